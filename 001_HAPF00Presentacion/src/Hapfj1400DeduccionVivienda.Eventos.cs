/*
 * Event handlers for the housing-deduction form. They manage the loan tabs, fill property and loan
 * fields from a pre-created record, and keep the cadastral reference parts and their mandatory
 * flags in step. They also check identity numbers, bank account parts and dates, and save before
 * moving to the deductions summary. Most edit handlers call PrestamosModificados or
 * OtrosPagosModificados so that changes are recorded. While tabs are being rebuilt the shared
 * cambiandoTabs flag is raised, and it is lowered before CargarDatosPrestamo reloads the selected
 * loan.
 */
#region *** using ***

using System;
using System.Windows.Forms;
using System.Globalization;
using HAPF00.Negocio;
using HAPF00.Logica;
using HAPF00.Utilidades;
using FensaFen.Utilidades;

#endregion

namespace HAPF00.Presentacion
{
	/// <summary>
	/// Form Principal
	/// </summary>
	public partial class Hapfj1400DeduccionVivienda : PantallaMarco
	{

		#region *** Eventos ***

		#region *** Eventos Boton Borrar ***

		/// <summary>
		/// Deletes the selected loan after the user confirms. Loans are numbered from 1, so tab
		/// index 0 is loan 1.
		/// </summary>
		void BtnBorrarPrestamoClick(object sender, EventArgs e)
		{

			try
			{
				if (Hapf00UtilFunciones.MsgError(34) == DialogResult.Yes)
				{
					BorrarDatosPrestamo(Convert.ToInt16(tabPrestamos.SelectedIndex + 1));
					cambiandoTabs = true;
					tabPrestamos.SuspendLayout();
					panelPrestamosYPagos.Visible = false;
					// With two tabs or fewer, no page is removed and only the loan's data is
					// cleared.
					if (tabPrestamos.TabCount > 2)
					{
						bool tabMasExiste = tabPrestamos.TabPages[tabPrestamos.TabPages.Count - 1].Text == "+";
						int tabPages = tabPrestamos.TabCount - (tabMasExiste ? 1 : 0);
						int indiceBorrar = tabPrestamos.SelectedIndex;
						int indiceSeleccionado = indiceBorrar;
						// Selection moves to a neighbour before RemoveAt, so the page being
						// removed is not the selected one. Example: tabs "1","2","3","+" give
						// tabPages 3; deleting index 2 selects 1, and deleting index 0 selects 1.
						if (indiceSeleccionado >= tabPages - 1) { indiceSeleccionado--; } else { indiceSeleccionado++; }
						tabPrestamos.SelectedIndex = indiceSeleccionado;
						tabPrestamos.TabPages.RemoveAt(indiceBorrar);

						// Renames the remaining loan tabs with the literal plus a consecutive
						// number, so the numbering has no gaps after a removal.
						for (int i = 0; i < tabPages - 1; i++)
						{
							tabPrestamos.TabPages[i].Text = string.Format(CultureInfo.InvariantCulture, "{0} {1}",
								Hapf00Puente.ObtenerLiteral("HAPFJ1400_t3"), i + 1);
							// Under the Mono runtime the selected tab's caption also gets a " (*)"
							// marker.
							if (Type.GetType("Mono.Runtime") != null && tabPrestamos.SelectedIndex == i) tabPrestamos.TabPages[tabPrestamos.SelectedIndex].Text += " (*)";
						}
						// Appends the "+" tab again if it was not present.
						if (!tabMasExiste) tabPrestamos.TabPages.Add(CrearTabPrestamo("+"));
						tabPrestamos.Refresh();
					}
				}
			}
			finally
			{
				// This finally block runs even when the user answers No. The panel is shown again
				// and the selected loan is reloaded in every case.
				panelPrestamosYPagos.Visible = true;
				tabPrestamos.PerformLayout();
				FormLlamante.RefrescoForzado(3000);
				cambiandoTabs = false;
				CargarDatosPrestamo();
			}
		}

		#endregion

		#region *** Eventos Botones Info ***

		/// <summary>
		/// Maps the clicked button's name to a message selector. Selector 0 shows message 343 and 1
		/// shows 352; any other value shows nothing.
		/// </summary>
		void BtnInfoIndexClick(object sender, EventArgs e)
		{
			try
			{
				string nombre = string.Empty;
				int mensaje = 0;
				Hapf00UtilFunciones.ObtenerNombreIndex(((BotonConFormato)sender).Name, ref nombre, ref mensaje);
				switch (mensaje)
				{
					case 0: Hapf00UtilFunciones.MsgError(343); break;
					case 1: Hapf00UtilFunciones.MsgError(352); break;
				}
			}
			catch (Exception) { throw; }
		}

		#endregion

		#region *** Eventos Cargar Bienes Inmuebles ***

		private void BtnInmueblesClick(object sender, System.EventArgs e)
		{

			// The label and wait cursor are set, and DoEvents lets them paint before the lookup
			// blocks the UI thread.
			lblCargandoVivi.Visible = true;
			lblCargandoVivi.BringToFront();
			Hapf00UtilFunciones.CursorEspera();
			System.Windows.Forms.Application.DoEvents();
			if (Hapf00UtilFunciones.PrecrearBienesInmueblesVivienda(this.FormLlamante, 0, Contribuyente.Dni, out object registroPrecreado))
			{
				HAPF00.Negocio.Hapf00PrecrearBIVivienda precrear = (HAPF00.Negocio.Hapf00PrecrearBIVivienda)registroPrecreado;
				// Fields are filled only when a record came back with both an address and a DNI;
				// otherwise the form is left unchanged.
				if (precrear != null && !string.IsNullOrEmpty(precrear.Direccion) && !string.IsNullOrEmpty(precrear.Dni))
				{
					this.txt1DIRECC.Text = precrear.Direccion;
					this.txt1REFCAT1.Text = precrear.Referencia1;
					this.txt0REFCAT2.Text = precrear.Referencia2;
					this.txt1REFCAT3.Text = precrear.Referencia3;
					this.txt0REFCAT4.Text = precrear.Referencia4;
					this.txt0REFCAT5.Text = precrear.Referencia5;
					// Null and DateTime.MinValue both mean no date. Euskera mode writes yyyy-MM-dd
					// and the other mode writes dd-MM-yyyy.
					if (precrear.Fecha != null && precrear.Fecha != DateTime.MinValue)
						if (HAPF00.Negocio.Hapf00Declaraciones.ESEuskera)
							this.txt1FADQU1.Text = precrear.Fecha.Value.ToString("yyyy-MM-dd", CultureInfo.CurrentCulture);
						else
							this.txt1FADQU1.Text = precrear.Fecha.Value.ToString("dd-MM-yyyy", CultureInfo.CurrentCulture);
					this.txt1PORANT.Text = precrear.Porcentaje.ToString(CultureInfo.CurrentCulture);
				}
			}
			lblCargandoVivi.Visible = false;
			Hapf00UtilFunciones.CursorDefecto();
		}

		/// <summary>
		/// Turns a typed year into 1 January of that year. Example: "2015" becomes "01-01-2015", or
		/// "2015-01-01" in Euskera mode. When Val gives 0, the target is cleared.
		/// </summary>
		private void Txt0FREHA1Validated(object sender, EventArgs e)
		{
			if (HAPFUtilFunciones.Val(txt0FREHA1.Text) != 0)
			{
				if (HAPF00.Negocio.Hapf00Declaraciones.ESEuskera)
				{
					txt1FREHA1.Text = string.Format(CultureInfo.InvariantCulture, "{0}-01-01", txt0FREHA1.Text);
				}
				else
				{
					txt1FREHA1.Text = string.Format(CultureInfo.InvariantCulture, "01-01-{0}", txt0FREHA1.Text);
				}
			}
			else
			{
				txt1FREHA1.Text = string.Empty;
			}
		}

		private void Txt1REFCATTextChanged(object sender, EventArgs e)
		{
			// If any one of the five reference parts has a nonzero value, every part and the label
			// become mandatory; if all are zero, none are.
			bool obligatorio = (HAPFUtilFunciones.Val(txt1REFCAT1.Text) != 0 || HAPFUtilFunciones.Val(txt0REFCAT2.Text) != 0 || HAPFUtilFunciones.Val(txt1REFCAT3.Text) != 0 || HAPFUtilFunciones.Val(txt0REFCAT4.Text) != 0) || HAPFUtilFunciones.Val(txt0REFCAT5.Text) != 0;
			this.lblReferenciaCatastral.Obligatorio = obligatorio;
			this.txt1REFCAT1.Obligatorio = obligatorio;
			this.txt0REFCAT2.Obligatorio = obligatorio;
			this.txt1REFCAT3.Obligatorio = obligatorio;
			this.txt0REFCAT4.Obligatorio = obligatorio;
			this.txt0REFCAT5.Obligatorio = obligatorio;
			TextBoxConFormato tb = (TextBoxConFormato)sender;
			// Copies the second, fourth and fifth parts into their txt1 counterparts. The sender
			// must be a TextBoxConFormato, or the cast throws.
			if (tb == txt0REFCAT2) txt1REFCAT2.Text = tb.Text;
			if (tb == txt0REFCAT4) txt1REFCAT4.Text = tb.Text;
			if (tb == txt0REFCAT5) txt1REFCAT5.Text = tb.Text;
		}

		#endregion

		private void Txt0DNIValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				TextBoxConFormato tb = (TextBoxConFormato)sender;
				string nif = "";
				string tipoIdentificacionSAP = string.Empty;
				string codigoPais = string.Empty;
				string idCensal = string.Empty;
				// An empty box passes validation untouched.
				if (tb.Text.Length > 0)
				{
					if (!Hapf00UtilFunciones.ValidarDni(tb, ref nif, ref tipoIdentificacionSAP, ref codigoPais, ref idCensal))
					{
						// Cancelling keeps focus in the box until the value is valid.
						e.Cancel = true;
						return;
					}
					// The typed value is replaced by the identifier that ValidarDni returns in
					// idCensal.
					tb.Text = idCensal;
					this.epResultadoError.SetError(tb, string.Empty);
				}
			}
			catch (Exception) { throw; }
		}

		private void Txt0IdentidadTextChanged(object sender, EventArgs e)
		{
			// In consulta mode, identity edits neither mark loans as modified nor lock fields.
			if (HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.ESConsulta) return;
			PrestamosModificados();
			BloquearCamposIdentificacion();
		}

		private void Txt0PrestamosTextChanged(object sender, EventArgs e)
		{
			PrestamosModificados();
		}

		private void Txt0PrestamosValidated(object sender, System.EventArgs e)
		{
			// Defaults the ownership percentage to 100 when a principal is entered and the
			// percentage is zero.
			if (HAPFUtilFunciones.Val(txt0IMPPRI.Text) != 0 && HAPFUtilFunciones.Val(txt0PORTIT.Text) == 0) txt0PORTIT.Text = "100";
		}

		#region *** Evento Cargar Prestamos y Pagos ***

		private void BtnPrestamosClick(object sender, System.EventArgs e)
		{
			Hapf00UtilFunciones.CursorEspera();
			System.Windows.Forms.Application.DoEvents();

			// Mode 1 asks for loan data. After filling, the destination combo is set to "A" and
			// all four account parts are cleared before any are refilled.
			if (Hapf00UtilFunciones.PrecrearBienesInmueblesYPrestamoValvator(this.FormLlamante, 1, Contribuyente.Dni, out object registroPrecreado))
			{
				HAPF00.Negocio.Hapf00PrecrearPrestamo precrear = (HAPF00.Negocio.Hapf00PrecrearPrestamo)registroPrecreado;
				if (precrear != null)
				{
					this.txt0PORTIT.Text = precrear.PorTitularidad.ToString(CultureInfo.CurrentCulture);
					this.txt0IMPPRI.Text = precrear.ImpPrincipal.ToString(CultureInfo.CurrentCulture);
					this.txt0AMORTI.Text = precrear.Amortizacion.ToString(CultureInfo.CurrentCulture);
					this.txt0INTERE.Text = precrear.Intereses.ToString(CultureInfo.CurrentCulture);
					if (precrear.FecConcesion != null && precrear.FecConcesion != DateTime.MinValue)
						if (HAPF00.Negocio.Hapf00Declaraciones.ESEuskera)
							this.txt0FECCON.Text = precrear.FecConcesion.Value.ToString("yyyy-MM-dd", CultureInfo.CurrentCulture);
						else
							this.txt0FECCON.Text = precrear.FecConcesion.Value.ToString("dd-MM-yyyy", CultureInfo.CurrentCulture);
					this.cbo0DESTIN.PosicionarEN("A");
					this.txt0CCCENT.Text = string.Empty;
					this.txt0CCCSUC.Text = string.Empty;
					this.txt0CCCDIG.Text = string.Empty;
					this.txt0CCCCTA.Text = string.Empty;
					// Splits an account of at least 20 characters into parts at offsets 0-3, 4-7,
					// 8-9 and 10-19. Example: "12345678901234567890" gives "1234", "5678", "90",
					// "1234567890". The parts are kept only if all are numeric and
					// ValidarDigCtrlEeff returns 0.
					if (precrear.Cuenta.Length > 19)
					{
						string entidad = precrear.Cuenta.Substring(0, 4);
						string oficina = precrear.Cuenta.Substring(4, 4);
						string dc = precrear.Cuenta.Substring(8, 2);
						string numero = precrear.Cuenta.Substring(10, 10);
						if ((HAPFUtilFunciones.IsNumeric(entidad) && HAPFUtilFunciones.IsNumeric(oficina) && HAPFUtilFunciones.IsNumeric(dc) && HAPFUtilFunciones.IsNumeric(numero)))
						{
							int dcValido = Hapf00UtilFunciones.ValidarDigCtrlEeff(entidad, oficina, dc, numero);
							if (dcValido == 0)
							{
								this.txt0CCCENT.Text = entidad;
								this.txt0CCCSUC.Text = oficina;
								this.txt0CCCDIG.Text = dc;
								this.txt0CCCCTA.Text = numero;
							}
						}
					}
					// If the account could not be split and checked, the raw string goes into
					// txt0IDEN instead.
					if (string.IsNullOrEmpty(txt0CCCCTA.Text))
					{
						this.txt0IDEN.Text = precrear.Cuenta;
					}
				}
			}
			Hapf00UtilFunciones.CursorDefecto();
		}
		#endregion

		#region *** Eventos Otros Pagos y Precrear ***

		private void Txt0IMPPAGValidated(object sender, System.EventArgs e)
		{
			// Same default of 100 for the payment percentage, then other payments are marked as
			// changed.
			if (HAPFUtilFunciones.Val(txt0IMPPAG.Text) != 0 && HAPFUtilFunciones.Val(txt0PORCEN.Text) == 0) txt0PORCEN.Text = "100";
			OtrosPagosModificados();
		}

		#endregion

		#region *** Eventos Entidad Financiera ***

		private void Txt0CCCValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{

			// Checking starts only once all four account parts are filled; partial input passes.
			if (!string.IsNullOrEmpty(txt0CCCENT.Text) && !string.IsNullOrEmpty(txt0CCCSUC.Text) && !string.IsNullOrEmpty(txt0CCCDIG.Text) && !string.IsNullOrEmpty(txt0CCCCTA.Text))
			{
				if (!(HAPFUtilFunciones.IsNumeric(txt0CCCENT.Text) && HAPFUtilFunciones.IsNumeric(txt0CCCSUC.Text) && HAPFUtilFunciones.IsNumeric(txt0CCCDIG.Text) && HAPFUtilFunciones.IsNumeric(txt0CCCCTA.Text)))
				{
					Hapf00UtilFunciones.MsgError(350);
					e.Cancel = true;
				}
				// Each part is padded with "0" to 4, 4, 2 and 10 characters before the check-digit
				// test, so the test always sees the full layout.
				txt0CCCENT.Text = HAPFUtilFunciones.AjustarD(txt0CCCENT.Text, 4, "0");
				txt0CCCSUC.Text = HAPFUtilFunciones.AjustarD(txt0CCCSUC.Text, 4, "0");
				txt0CCCDIG.Text = HAPFUtilFunciones.AjustarD(txt0CCCDIG.Text, 2, "0");
				txt0CCCCTA.Text = HAPFUtilFunciones.AjustarD(txt0CCCCTA.Text, 10, "0");
				int dcValido = Hapf00UtilFunciones.ValidarDigCtrlEeff(txt0CCCENT.Text, txt0CCCSUC.Text, txt0CCCDIG.Text, txt0CCCCTA.Text);
				if (dcValido != 0)
				{
					Hapf00UtilFunciones.MsgError(350);
					e.Cancel = true;
				}
			}
			// Loans are marked modified whatever the validation outcome.
			PrestamosModificados();
		}
		#endregion

		#endregion

		#region *** Métodos Protegidos ***
		

		private bool ValidarBorrarClick()
		{
			return true;
		}

		private bool ValidarCambiarNumEleClick()
		{
			// The && means CreditoFiscalBaseDeducVivienda runs only after GuardarDatosPrestamo
			// succeeds.
			return GuardarDatosPrestamo() && CreditoFiscalBaseDeducVivienda();
		}

		private void Txt1FADQU1Leave(object sender, System.EventArgs e)
		{
			DateTime seleccionada;
			// Only dates that parse are checked. A year later than AnnyoActual shows message 323,
			// clears the box and returns focus to it.
			if (DateTime.TryParse(txt1FADQU1.Text, out seleccionada))
			{
				if (!string.IsNullOrEmpty(txt1FADQU1.Text.Trim()))
				{
					if (Convert.ToInt16(Convert.ToDateTime(txt1FADQU1.Text, CultureInfo.CurrentCulture).Year, CultureInfo.InvariantCulture) > FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual)
					{
						Hapf00UtilFunciones.MsgError(323);
						txt1FADQU1.Text = string.Empty;
						txt1FADQU1.Focus();
					}
				}
			}
		}

		/// <summary>
		/// Same rule as the first acquisition date, for the second one.
		/// </summary>
		private void Txt1FADQU2Leave(object sender, System.EventArgs e)
		{
			DateTime seleccionada;
			if (DateTime.TryParse(txt1FADQU2.Text, out seleccionada))
			{
				if (!string.IsNullOrEmpty(txt1FADQU2.Text.Trim()))
				{
					if (Convert.ToInt16(Convert.ToDateTime(txt1FADQU2.Text, CultureInfo.CurrentCulture).Year, CultureInfo.InvariantCulture) > FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual)
					{
						Hapf00UtilFunciones.MsgError(323);
						txt1FADQU2.Text = string.Empty;
						txt1FADQU2.Focus();
					}
				}
			}
		}

		/// <summary>
		/// Same year limit for the concession date, with message 324.
		/// </summary>
		private void Txt0FECCONLeave(object sender, System.EventArgs e)
		{
			DateTime seleccionada;
			if (DateTime.TryParse(txt0FECCON.Text, out seleccionada))
			{
				if (!string.IsNullOrEmpty(txt0FECCON.Text.Trim()))
				{
					if (Convert.ToInt16(Convert.ToDateTime(txt0FECCON.Text, CultureInfo.CurrentCulture).Year, CultureInfo.InvariantCulture) > FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual)
					{
						Hapf00UtilFunciones.MsgError(324);
						txt0FECCON.Text = string.Empty;
						txt0FECCON.Focus();
					}
				}
			}
		}

		public override bool Duplicar()
		{
			// The same code 1110 is used as SubPantalla when going to the deductions summary.
			HAPF00.Negocio.Hapf00Declaraciones.Duplicar = (short)1110;
			Hapf00UtilFunciones.MostrarPantallaDuplicar(this.FormLlamante);
			return true;
		}

		#endregion

		#region *** Metodos Privados ***

		#region *** Botones Resumen - Deducciones ***

		private void Btn0ResumenDeduccionesClick(object sender, System.EventArgs e)
		{
			// A Tag of "1" forces the declaration to count as modified before saving. If Guardar
			// fails, navigation stops.
			if (Tag != null && Tag.ToString() == "1")
				HAPF00.Negocio.Hapf00Declaraciones.DeclaracionModificada = true;
			bool guardar = Guardar();
			if (!guardar) return;

			HAPF00.Negocio.Hapf00Declaraciones.SubPantalla = (short)1110; //PATH PARA VOLVER A PASAR PANTALLA RESUMEN DEDUCCIONES
			// Loads frame 1 with no arguments; SubPantalla, set just before, decides where
			// returning leads.
			Hapf00UtilFunciones.CargarMarco(this.FormLlamante, (short)1, new object[0]);
		}
		#endregion

		#region *** Eventos de Modificacion de Campos ***

		private void Txt1VALCATTextChanged(object sender, EventArgs e)
		{
			// Only for Valvator-sourced data does a cadastral value make the calculation date
			// mandatory.
			if (HAPF00.Negocio.Hapf00Declaraciones.OrigenValvator)
			{
				// Each text change updates the flags, so clearing the value makes both fields
				// optional again.
				this.lblFechaCalculo.Obligatorio = !string.IsNullOrEmpty(txt1VALCAT.Text);
				this.txt0FREHA1.Obligatorio = !string.IsNullOrEmpty(txt1VALCAT.Text);
			}
		}

		private void Cbo0DestinSelectedIndexChanged(object sender, EventArgs e)
		{
			// Changing the destination marks loans as modified.
			PrestamosModificados();
		}

		#endregion

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit Dispose, not from a finalizer
			// call.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}
	}
}
