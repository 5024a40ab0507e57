/*
 * Edits a grid of ten numbered rows of amounts and a percentage inside the shared frame screen,
 * and checks, saves and calculates them through the Hapf00 helper and bridge classes. On load it
 * resets the shared load state in Hapf00Declaraciones.Carpeta00.estado and builds the grid with
 * two hidden rows that hold each column's field name and type; the helpers then fill the taxpayer
 * tabs and load the screen. The edit handlers read those hidden rows to pick a format, paint the
 * RENINT cell red when IMPRET is filled and RENINT is empty, and set Tag to "1".
 * ComprobarObligatorio turns any red cell into a block on saving, and the calculation overrides
 * call Hapf00Puente.CalculaE1300 and show its error code or else each warning code.
 */
namespace HAPF00.Presentacion
{
	using System;
	using System.Collections.ObjectModel;
	using System.Drawing;
	using System.Globalization;
	using System.Windows.Forms;
	using HAPF00.Logica;
	using FensaFen.Logica;
	using HAPF00.Negocio;
	using HAPF00.Utilidades;
	using FensaFen.Negocio;
	using FensaFen.Utilidades;

	/// <summary>
	/// Formulario HAPFE1300CapitalMobiliario
	/// </summary>
	public partial class HAPFE1300CapitalMobiliario : PantallaMarco
	{
		/// <summary>
		/// Variable local que contiene el error devuelto por la DLL
		/// </summary>
		private AvisoError error;

		/// <summary>
		/// Variable local que contiene los avisos devueltos por la DLL
		/// </summary>
		private Collection<AvisoError> avisos;

		/// <summary>
		/// Valor del porcentaje completo
		/// </summary>
		private string cien = "100,00";

		/// <summary>
		/// Initializes a new instance of the <see cref="HAPFE1300CapitalMobiliario"/> class.
		/// </summary>
		public HAPFE1300CapitalMobiliario()
		{
			try
			{
				this.InitializeComponent();
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		#region Eventos

		/// <summary>
		/// Evento que salta al cargar la pantalla
		/// </summary>
		/// <param name="sender">Un parámetro del tipo <see cref="System.Object"/></param>
		/// <param name="e">Un parámetro del tipo <see cref="System.EventArgs"/></param>
		private void HAPFE1300CapitalMobiliarioLoad(object sender, EventArgs e)
		{
			try
			{
				// The same field name is passed as the focus field when Guardar saves.
				tabControlContribuyentes.Campo = "txt1RENINT";
				this.error = new AvisoError();
				this.avisos = new Collection<AvisoError>();

				// Switching taxpayer resets the modified flag kept in Tag; see
				// TabContribuyenteSelectedIndexChanged.
				tabControlContribuyentes.SelectedIndexChanged += new EventHandler(this.TabContribuyenteSelectedIndexChanged);
				tabControlContribuyentes.EpResultadoError = epResultadoError;
				tabControlContribuyentes.EstablecerPanelDatos(this.panel1);

				// The columns and the two hidden rows must exist first, because RellenarFilasGrid
				// and every cell handler index rows 0 and 1 and columns 0 to 4 directly.
				this.InicializarGrid();
				// Recupera datos de Carga
				RellenarDatosCarga();
				Hapf00UtilFunciones.RellenarTabDeclarantes(this, tabControlContribuyentes);
				Hapf00UtilFunciones.CargarPantalla(this, false);
				PreparaPantalla();
				Hapf00UtilFunciones.Inicializar(this);
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		
		#endregion

		#region Inicialización de la Pantalla

		/// <summary>
		/// Metodo para preparar la pantalla
		/// </summary>
		private void PreparaPantalla()
		{
			try
			{
				//declaración por defecto
                tabControlContribuyentes.SeleccionarContribuyente();
				// With StandardTab off, the Tab key moves between grid cells instead of leaving
				// the grid for the next control.
				this.sdg1CapitalPatrimonio.StandardTab = false;
				// Replaces the designer text "&Volver" with the literal for the summary button.
				this.btnResumen.Text = Hapf00Puente.ObtenerLiteral("HAPFE1000_Resumen");
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Rellena los datos de carga de la pantalla
		/// </summary>
		private static void RellenarDatosCarga()
		{
			// Works only on the shared static load state, so it must run before
			// Hapf00UtilFunciones.CargarPantalla reads that state.
			try
			{
				// Datos de Carga
				Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
				// Tells the shared load state which table and screen type to load; the values are
				// kept as given.
				Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0MO";
				Hapf00Declaraciones.Carpeta00.estado.tipo = 13;
				// Rellena el Periodo si no lo tiene porque llama desde un menu
                if (Hapf00Declaraciones.Carpeta00.estado.numPer1 == 0)
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
				// A period already set by the caller is kept; only a zero period is replaced by
				// the active one. The element number is always reset to 0.
				Hapf00Declaraciones.Carpeta00.estado.numEle = 0;
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		
		#endregion

		#region Metodos
		/// <summary>
		/// Inicializa los campos de la pantalla
		/// </summary>
		/// <param name="pRegistroCargado">Un parámetro del tipo <see cref="System.Boolean"/></param>
		public override void InicializarCamposPantalla(bool pRegistroCargado)
		{
			// Ignores pRegistroCargado and only tops the grid up to its fixed ten data rows and
			// marks their delete cells.
			this.RellenarFilasGrid();
		}

        /// <summary>
        /// Scans the visible data rows for cells painted red by GridCapitalPatrimonioCellEndEdit.
        /// It returns true if any is found and copies the result to the hidden txt0Obligatorio box.
        /// Guardar and BtnResumenClick refuse to save while it returns true.
        /// </summary>
        private bool ComprobarObligatorio()
        {
            bool bError = false;
            try
            {
                foreach (DataGridViewRow drRow in this.sdg1CapitalPatrimonio.Rows)
                {
                    // Rows 0 and 1 are the hidden name and type rows and are never checked.
                    if (drRow.Index >= 2)
                    {
                        foreach (DataGridViewCell dgvCell in drRow.Cells)
                        {
                            if (dgvCell.Style.BackColor == Color.Red)
                                bError = true;
                        }
                    }
                }
                txt0Obligatorio.Obligatorio = bError;
            }
            catch (Exception ex)
            {
                throw;
            }
            return bError;
        }

		/// <summary>
		/// Inicializa el grid de la pantalla
		/// </summary>
		private void InicializarGrid()
		{
			Hapf00UtilFunciones.ConfigurarGrid(sdg1CapitalPatrimonio);
            sdg1CapitalPatrimonio.RowHeadersVisible = false;
			sdg1CapitalPatrimonio.ReadOnly = false;
			sdg1CapitalPatrimonio.SelectionMode = DataGridViewSelectionMode.CellSelect;

			// Column order is fixed and the handlers rely on it: 0 sequence number, 1 IMPRET, 2
			// RENINT, 3 PORTIR, 4 delete button.
			Hapf00UtilFunciones.AddColumnRejilla(sdg1CapitalPatrimonio, "", 40, true, false, DataGridViewContentAlignment.MiddleLeft, "NUMSEC", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            Hapf00UtilFunciones.AddColumnRejilla(sdg1CapitalPatrimonio, "", 150, true, false, DataGridViewContentAlignment.MiddleRight, "IMPRET", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            Hapf00UtilFunciones.AddColumnRejilla(sdg1CapitalPatrimonio, "", 150, true, false, DataGridViewContentAlignment.MiddleRight, "RENINT", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
            Hapf00UtilFunciones.AddColumnRejilla(sdg1CapitalPatrimonio, "", 100, true, false, DataGridViewContentAlignment.MiddleRight, "PORTIR", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);

            // The delete column is the last one, so GridCapitalPatrimonioCellContentClick clears
            // every column between the sequence number and this one.
            this.sdg1CapitalPatrimonio.Columns.Add(new ColumnaBorrar());

			this.sdg1CapitalPatrimonio.Size = new Size(470, 270);

			this.sdg1CapitalPatrimonio.Columns[1].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFE1100_t11");
			this.sdg1CapitalPatrimonio.Columns[2].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFE1100_t12");
			this.sdg1CapitalPatrimonio.Columns[3].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFE1100_t13");
            this.sdg1CapitalPatrimonio.Columns[4].ToolTipText = Hapf00Puente.ObtenerLiteral("btnBorrar");

			//Anyadir una fila con nombre de campo a la grid
			this.sdg1CapitalPatrimonio.Rows.Add(new object[] { "txt1NUMSEC", "txt1IMPRET", "txt1RENINT", "txt1PORTIR" });
			this.sdg1CapitalPatrimonio.Rows[0].Tag = "FILCAM";

			//Anyadir una fila con tipo de campo a la grid
			this.sdg1CapitalPatrimonio.Rows.Add(new object[] { "", "I", "I", "P" });
			this.sdg1CapitalPatrimonio.Rows[1].Tag = "FILTIP";

			this.sdg1CapitalPatrimonio.Rows[0].Visible = false;
			this.sdg1CapitalPatrimonio.Rows[1].Visible = false;

			// The sequence numbers are filled by RellenarFilasGrid and cannot be edited.
			this.sdg1CapitalPatrimonio.Columns[0].ReadOnly = true;
			this.sdg1CapitalPatrimonio.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(204,6,102);
			this.sdg1CapitalPatrimonio.ColumnHeadersDefaultCellStyle.BackColor = Color.White;
			this.sdg1CapitalPatrimonio.EnableHeadersVisualStyles = false;
		}

		/// <summary>
		/// Rellena las filas de la grid
		/// </summary>
		private void RellenarFilasGrid()
		{
			try
			{
				// Numbering continues after the rows already present, and rows are added only
				// until the grid holds 12 rows (2 hidden plus 10 data). Starting from the 2 hidden
				// rows, iFilasPadre is 1 and 10 rows numbered 1 to 10 are added. With 5 rows
				// present, iFilasPadre is 4 and rows 4 to 10 are added. With 12 rows, the count is
				// 0 and nothing is added.
				int iFilasPadre = 0;
				int iRestaFilas = 0;
				iRestaFilas = this.sdg1CapitalPatrimonio.Rows.Count - 2; //menos las columnas de campos y tipos
				iFilasPadre = iRestaFilas + 1;
				iRestaFilas = 12 - this.sdg1CapitalPatrimonio.Rows.Count;
				for (int iIndex = iFilasPadre; iIndex < iFilasPadre + iRestaFilas; iIndex++)
				{
					this.sdg1CapitalPatrimonio.Rows.Add(new object[] { iIndex.ToString(CultureInfo.InvariantCulture), "", "", "", "" });
				}

                // Rows 2 to 11 are the ten data rows. Each gets "X" in the delete column and a
                // grey sequence cell, so this loop needs the 12 rows the loop above guarantees.
                for (int i = 1; i <= 10; i++)
                {
                    this.sdg1CapitalPatrimonio[4, i + 1].Value = "X";
                    this.sdg1CapitalPatrimonio[0, i + 1].Style.BackColor = System.Drawing.Color.LightGray;
                }
            }
			catch (Exception ex)
			{
				throw;
			}
		}
		#endregion

		#region Eventos Controles

		/// <summary>
		/// Al cambiar de contribuyente deberá volver a crgar la pantalla
		/// </summary>
		private void TabContribuyenteSelectedIndexChanged(object sender, EventArgs e)
		{
			// "0" clears the modified flag that the edit and delete handlers set to "1".
			this.Tag = "0";
		}

		/// <summary>
		/// Evento al salir de la celda
		/// </summary>
		/// <param name="sender">Un parámetro del tipo <see cref="System.Object"/></param>
		/// <param name="e">Un parámetro del tipo <see cref="System.EventArgs"/></param>
		private void GridCapitalPatrimonioCellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
                // The column's type comes from hidden row 1; columns of any other type skip
                // straight to the row rules below.
                string sTipo = this.sdg1CapitalPatrimonio[e.ColumnIndex, 1].Value as string;
                if (sTipo == "P" && this.sdg1CapitalPatrimonio[e.ColumnIndex, e.RowIndex].Value != null &&
                    !string.IsNullOrEmpty(this.sdg1CapitalPatrimonio[e.ColumnIndex, e.RowIndex].Value.ToString()))
				{
					// A percentage above 100 is reported and replaced by "100,00". The cell is
					// selected again through BeginInvoke, so the change runs after this event
					// returns, because the grid does not allow CurrentCell to change while its
					// end-edit event is running.
					if (HAPFUtilFunciones.Val(this.sdg1CapitalPatrimonio[e.ColumnIndex, e.RowIndex].Value) > 100)
					{
						Hapf00UtilFunciones.MsgError((int)AvisoPresentacion.PorcentajeIncorrecto);
						this.sdg1CapitalPatrimonio[e.ColumnIndex, e.RowIndex].Value = cien;
						this.sdg1CapitalPatrimonio.BeginInvoke(new MethodInvoker(() => this.sdg1CapitalPatrimonio.CurrentCell = this.sdg1CapitalPatrimonio[e.ColumnIndex, e.RowIndex]));
					}
					else if (HAPFUtilFunciones.Val(this.sdg1CapitalPatrimonio[e.ColumnIndex, e.RowIndex].Value) == 0)
					{
						this.sdg1CapitalPatrimonio[3, e.RowIndex].Value = cien;						
					}
					else
					{
						// Parses and reprints in the current culture with two decimals, so with a
						// comma decimal culture "12,5" becomes "12,50".
						this.sdg1CapitalPatrimonio[e.ColumnIndex, e.RowIndex].Value = string.Format(CultureInfo.CurrentCulture, "{0:#,###,###,##0.00}", decimal.Parse(this.sdg1CapitalPatrimonio[e.ColumnIndex, e.RowIndex].Value.ToString(), CultureInfo.CurrentCulture));
					}
				}
                else if (sTipo == "I" && this.sdg1CapitalPatrimonio[e.ColumnIndex, e.RowIndex].Value != null
                    && !String.IsNullOrEmpty(this.sdg1CapitalPatrimonio[e.ColumnIndex, e.RowIndex].Value.ToString()))
				{
					string sNumero = this.sdg1CapitalPatrimonio[e.ColumnIndex, e.RowIndex].Value.ToString();
					if (sTipo == "I")
					{
                        decimal valido = default(decimal);
                        // Text that does not parse as a decimal in the current culture is cleared.
                        // Text that does is passed through a temporary TextBoxConFormato with the
                        // same format and length that EditingControlShowing gives the live editor,
                        // and that box's Text is kept.
                        if (decimal.TryParse(sNumero, out valido))
                        {
                            string sCampo = this.sdg1CapitalPatrimonio[e.ColumnIndex, 0].Value.ToString();
                            if (sCampo == "txt1RENINT")
                            {
                                TextBoxConFormato txtNumero = new TextBoxConFormato();
                                txtNumero.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
                                txtNumero.MaxLength = 23;
                                txtNumero.Text = sNumero;
                                sNumero = txtNumero.Text;
                            }
                            else
                            {
                                TextBoxConFormato txtNumero = new TextBoxConFormato();
                                txtNumero.Format = HAPF00.Presentacion.TBFormats.Importe;
                                txtNumero.MaxLength = 22;
                                txtNumero.Text = sNumero;
                                sNumero = txtNumero.Text;
                            }
                        }
                        else
                        {
                            sNumero = String.Empty;
                        }
					}
                    // Because sNumero is a string, the numeric pattern does not apply to it and
                    // the text from above is stored as it is.
                    this.sdg1CapitalPatrimonio[e.ColumnIndex, e.RowIndex].Value = string.Format(CultureInfo.CurrentCulture, "{0:#,###,###,##0.00}", sNumero, CultureInfo.CurrentCulture);
				}

                // Row rules, run after every edit. RENINT turns red when IMPRET has a value and
                // RENINT does not. Values that are not strings count as empty.
                if (!string.IsNullOrEmpty(this.sdg1CapitalPatrimonio[1, e.RowIndex].Value as string))
                {
                    if (string.IsNullOrEmpty(this.sdg1CapitalPatrimonio[2, e.RowIndex].Value as string))
                        this.sdg1CapitalPatrimonio[2, e.RowIndex].Style.BackColor = Color.Red;
                    else
                        this.sdg1CapitalPatrimonio[2, e.RowIndex].Style.BackColor = Color.White;
                }

                // A row with both amounts empty loses its red marks and its percentage.
                if (string.IsNullOrEmpty(this.sdg1CapitalPatrimonio[1, e.RowIndex].Value as string) &&
                    string.IsNullOrEmpty(this.sdg1CapitalPatrimonio[2, e.RowIndex].Value as string))
                {
                    this.sdg1CapitalPatrimonio[1, e.RowIndex].Style.BackColor = Color.White;
                    this.sdg1CapitalPatrimonio[2, e.RowIndex].Style.BackColor = Color.White;
                    this.sdg1CapitalPatrimonio[3, e.RowIndex].Value = string.Empty;
                }

                // A row with either amount filled and no percentage gets "100,00". For example,
                // typing 500 in IMPRET alone leaves RENINT red and PORTIR at 100,00, and saving is
                // then blocked.
                if ((!string.IsNullOrEmpty(this.sdg1CapitalPatrimonio[1, e.RowIndex].Value as string) ||
                    !string.IsNullOrEmpty(this.sdg1CapitalPatrimonio[2, e.RowIndex].Value as string)) &&
                    string.IsNullOrEmpty(this.sdg1CapitalPatrimonio[3, e.RowIndex].Value as string))
                {
                    this.sdg1CapitalPatrimonio[3, e.RowIndex].Value = cien;
                }

                // Updates the hidden mandatory flag at once, so it follows the latest edit.
                this.ComprobarObligatorio();

				this.Tag = "1";	// Valores Modificados
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Evento click en celda
		/// </summary>
		/// <param name="sender">Un parámetro del tipo <see cref="System.Object"/></param>
		/// <param name="e">Un parámetro del tipo <see cref="System.EventArgs"/></param>
		private void GridCapitalPatrimonioCellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			SortedDataGridView dg = (SortedDataGridView)sender;
			// Only the delete button column reacts, and header clicks (row -1) are ignored.
			if (dg.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
			{
				this.Tag = "1";
				foreach (DataGridViewCell celda in dg.Rows[e.RowIndex].Cells)
				{
					// Clears columns 1 to 3 and keeps the sequence number and the delete button.
					// Resetting the colour also drops any red mark, so the cleared row no longer
					// blocks saving. ComprobarObligatorio is not called here, so the hidden flag
					// is only refreshed on the next check.
					if (celda.ColumnIndex > 0 && celda.ColumnIndex < this.sdg1CapitalPatrimonio.Columns.Count - 1)
					{
						//hay columnas que no se pueden poner vacio
						if (celda is DataGridViewTextBoxCell)
						{
							celda.Value = string.Empty;
							celda.Style.BackColor = System.Drawing.Color.White;
						}
						if (celda is DataGridViewCheckBoxCell)
						{
							celda.Value = false;
							celda.Style.BackColor = System.Drawing.Color.White;
						}
					}
				}
			}
		}

		/// <summary>
		/// Método que guarda en el persistente
		/// </summary>
		/// <returns>Un parámetro del tipo <see cref="System.Boolean"/></returns>
		public override bool Guardar()
		{
			// On a successful check the save goes through Hapf00UtilPuente.GuardarCancelarRenta
			// with RENINT as the focus field. Any red cell shows ObligatorioKO and returns false
			// without saving.
			string sControlFoco = "txt1RENINT";
			bool blnGuardar = false;
			try
			{
				Hapf00UtilFunciones.CursorEspera();
                if (this.ComprobarObligatorio())
                    Hapf00UtilFunciones.MsgError((int)AvisoPresentacion.ObligatorioKO);
                else
                    blnGuardar = Hapf00UtilPuente.GuardarCancelarRenta(this, sControlFoco, false, this.epResultadoError);
			}
			catch (Exception ex)
			{
				throw;
			}
			return blnGuardar;
		}

		/// <summary>
		/// Método para calcular el resumen conjunta
		/// </summary>
		/// <returns>Un tipo <see cref="System.Boolean"/></returns>
		public override bool CalculaResumenConjunta()
		{
			try
			{
				// Only LogicaException is turned into an error message and false; other exceptions
				// propagate.
				return Hapf00UtilPuente.CalculaResumenConjuntaE();
			}
			catch (LogicaException eLogicaException)
			{
				HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(eLogicaException);
				return false;
			}
		}

		/// <summary>
		/// Método para cálcular el resumen individual
		/// </summary>
		/// <returns>Un parámetro del tipo <see cref="System.Boolean"/></returns>
		public override bool CalculaResumenIndividual()
		{
			try
			{
				bool bCalcula = false;
				// error and avisos are replaced before each call so that codes from an earlier
				// calculation are not shown again. Warnings are shown only when the error code is
				// 0. The individual summary runs only if CalculaE1300 returned true.
				this.error = new AvisoError();
				this.avisos = new Collection<AvisoError>();
                bCalcula = Hapf00Puente.CalculaE1300(ref this.error, ref this.avisos);
				if (this.error.Codigo != 0)
				{
					Hapf00UtilFunciones.MsgError(this.error.Codigo);
				}
				else if (this.avisos.Count > 0)
				{
					foreach (AvisoError varError in this.avisos)
					{
						Hapf00UtilFunciones.MsgError(varError.Codigo);
					}
				}
				if (bCalcula)
					bCalcula = Hapf00UtilPuente.CalculaResumenIndividualE();
				return bCalcula;
			}
			catch (LogicaException eLogicaException)
			{
				HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(eLogicaException);
				return false;
			}
		}

		/// <summary>
		/// Evento que calcula una pantalla
		/// </summary>
		/// <returns>Un parámetro del tipo <see cref="System.Boolean"/></returns>
		public override bool CalculaPantalla()
		{
			try
			{
				bool bCalcula = false;
				// Same steps as CalculaResumenIndividual without the summary, and here every
				// exception propagates.
				this.error = new AvisoError();
				this.avisos = new Collection<AvisoError>();
                bCalcula = Hapf00Puente.CalculaE1300(ref this.error, ref this.avisos);
				if (this.error.Codigo != 0)
				{
					Hapf00UtilFunciones.MsgError(this.error.Codigo);
				}
				else if (this.avisos.Count > 0)
				{
					foreach (AvisoError varError in this.avisos)
					{
						Hapf00UtilFunciones.MsgError(varError.Codigo);
					}
				}
				return bCalcula;
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Método para duplicar datos de pantalla
		/// </summary>
		/// <returns>Un parámetro del tipo <see cref="System.Boolean"/></returns>
		public override bool Duplicar()
		{
			// Records this screen in the shared Duplicar setting before opening the duplicate
			// screen on the calling form; the result is always true.
			Hapf00Declaraciones.Duplicar = (int)Hapf00Tipos.DuplicarPantallas.Pantalla1300;
			Hapf00UtilFunciones.MostrarPantallaDuplicar(this.FormLlamante);
			return true;
		}

		private void EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// Chooses the editor format from the current column's hidden name and type rows. The
			// cast assumes the editing control is a TextBoxConFormato, as created for these
			// columns.
			int iColum = this.sdg1CapitalPatrimonio.CurrentCell.ColumnIndex;
			string sTipo = this.sdg1CapitalPatrimonio[iColum, 1].Value.ToString();
			string sCampo = this.sdg1CapitalPatrimonio[iColum, 0].Value.ToString();
			if (sTipo == "I")
			{
				// The text is read before the format changes and written back afterwards.
				object sNumero = ((HAPF00.Presentacion.TextBoxConFormato)e.Control).Text;
				// RENINT allows a sign and 23 characters; the other amount allows 22 characters
				// and no sign.
				if (sCampo == "txt1RENINT")
				{
					((HAPF00.Presentacion.TextBoxConFormato)e.Control).Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
					((HAPF00.Presentacion.TextBoxConFormato)e.Control).MaxLength = 23;
				}
				else
				{
					((HAPF00.Presentacion.TextBoxConFormato)e.Control).Format = HAPF00.Presentacion.TBFormats.Importe;
					((HAPF00.Presentacion.TextBoxConFormato)e.Control).MaxLength = 22;
				}
				((HAPF00.Presentacion.TextBoxConFormato)e.Control).Text = sNumero as string;
			}
			else if (sTipo == "P")
			{
				((HAPF00.Presentacion.TextBoxConFormato)e.Control).Format = HAPF00.Presentacion.TBFormats.Importe;
				((HAPF00.Presentacion.TextBoxConFormato)e.Control).MaxLength = 6;
			}
		}

		private void SSCmdPendienteClick(object sender, System.EventArgs e)
		{
			try
			{
                // The screen is saved first, and the pending screen opens modally only if the save
                // succeeded.
                if (this.Guardar())
                {
                    HAPFE1310CapitalMobiliario f1310 = new HAPFE1310CapitalMobiliario(this.FormLlamante);
                    f1310.ShowDialog();
                }
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Evento click sobre el botón para ir a resumen
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnResumenClick(object sender, System.EventArgs e)
		{
			try
			{
                // Same mandatory check as Guardar, but saves with no focus field and then loads
                // the summary menu on the calling form.
                if (this.ComprobarObligatorio())
                {
                    Hapf00UtilFunciones.MsgError((int)AvisoPresentacion.ObligatorioKO);
                }
                else
                {
                    if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, this.epResultadoError))
                    {
                        Hapf00UtilFunciones.CargarMarco(this.FormLlamante, (int)Hapf00Tipos.Menus.Resumen, new object[] { });
                    }
                }
			}
			catch (PresentacionException pe)
			{
				// PresentacionException is rethrown unchanged; any other exception is first logged
				// with its message and the method name, then rethrown.
				throw;
			}
			catch (Exception ex)
			{
				HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "Hapfe1100CapitalMobiliario.BtnResumenClick", false, true);
				throw;
			}
		}

		#endregion

	}
}
