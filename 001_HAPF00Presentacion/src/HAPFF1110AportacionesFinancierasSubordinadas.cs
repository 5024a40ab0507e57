using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Logica;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
	/// <summary>
	/// Formulario para que el usuario introduzca información
	/// </summary>
	public partial class HAPFF1110AportacionesFinancierasSubordinadas : PantallaMarco
    {
        /// <summary>
        /// Valor por defecto del porcentaje
        /// </summary>
        private string cien = "100,00";

		/// <summary>
		/// Constructor por defecto de la clase
		/// </summary>
		public HAPFF1110AportacionesFinancierasSubordinadas()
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
		/// Cuando se carga la pantalla
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void HAPFF1110AportacionesFinancierasSubordinadasLoad(object sender, EventArgs e)
		{
			try 
			{   
                //Asignamos el campo por el que se va a moviendo el tag control
                tabControlContribuyentes.Campo = "txt1GABIDE";

                //Atamos el evento SelectedIndexChanged de nuestro control de pestañas a la función que implementa su manejador.
                tabControlContribuyentes.SelectedIndexChanged += TabContribuyenteSelectedIndexChanged;

                // The error provider is handed to the tab control before the panel is.
                tabControlContribuyentes.EpResultadoError = epResultadoError;
                
                //Le mandamos el panel de datos para que mueva los controles entre las pestañas
                tabControlContribuyentes.EstablecerPanelDatos(panel1);
                // The grid's columns and hidden rows must exist before CargarPantalla puts data
                // into the screen. RellenarDatosCarga sets the shared table state before that
                // load.
                InicializarGrid();
                RellenarDatosCarga();
                //Rellenamos las pestañas con los datos del excel
                Hapf00UtilFunciones.RellenarTabDeclarantes(this, tabControlContribuyentes);

                //Cargamos los campos de la pantalla con los datos del excel si procede
                Hapf00UtilFunciones.CargarPantalla(this, false);

				PreparaPantalla();

				// Padding runs after the load so that it counts the rows already filled.
				RellenarFilasGrid();
                
                //Tiene que ser el último que se ejecute: permite realizar la duplicación sobre la pantalla y si 
                //pueden guardarse los datos o no (si no está preparada la pantalla para guardar)
                Hapf00UtilFunciones.Inicializar(this);    
			} 
			catch (Exception)
			{
				throw;
			}
		}


        /// <summary>
        /// Se rellenan las filas del grid de la pantalla que está activa.
        /// </summary>
        /// <param name="pRegistroCargado">Indica si la pantalla maestro ya ha sido cargada o no</param>
        public override void InicializarCamposPantalla(Boolean pRegistroCargado)
        {
            try
            {
                RellenarFilasGrid();
            }
            catch (Exception)
            {
                throw;
            }
        }


		/// <summary>
		/// Método que prepara la pantalla
		/// </summary>
		void PreparaPantalla()
		{
			try
			{
                tabControlContribuyentes.SeleccionarContribuyente();
                
                // With StandardTab off, Tab moves between cells instead of leaving the grid.
                sdg1AportacionesFinancieras.StandardTab = false;

                btnResumen.Text = Hapf00Puente.ObtenerLiteral("HAPFF0000_Resumen");
            }
			catch(Exception)
			{
				throw;
			}
		}


        /// <summary>
        /// Metodo que rellena los datos de la carga
        /// </summary>
        void RellenarDatosCarga()
        {
            try
            {
                // Shared state is cleared, then given this screen's table and group type. numPer1
                // falls back to the active person only when it is 0.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0GP";
		        Hapf00Declaraciones.Carpeta00.estado.tipo = (short)Enumerados.EstadoTabla.Grupo1AportacionesSubordinadas;		
                if (Hapf00Declaraciones.Carpeta00.estado.numPer1 == 0)
			        Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
            }
            catch (Exception)
            {
                throw;
            }
        }
        

        /// <summary>
        /// Método que inicializa el Grid de la Pantalla
        /// </summary>
		void InicializarGrid()
		{
            // Configuramos el Grid para que no pueda  cambiarse el tamaño y para que este configurado igual que los demás
            Hapf00UtilFunciones.ConfigurarGrid(this.sdg1AportacionesFinancieras);
            this.sdg1AportacionesFinancieras.RowHeadersVisible = false;
            this.sdg1AportacionesFinancieras.ReadOnly = false;
            this.sdg1AportacionesFinancieras.SelectionMode = DataGridViewSelectionMode.CellSelect;

            InicializarGridAportaciones();

            this.sdg1AportacionesFinancieras.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(204, 6, 102);
            this.sdg1AportacionesFinancieras.ColumnHeadersDefaultCellStyle.BackColor = Color.White;
            this.sdg1AportacionesFinancieras.EnableHeadersVisualStyles = false;
        }


		/// <summary>
		/// Método que comprueba si hay campos obligatorios vacios
		/// </summary>
		/// <returns></returns>
		Boolean ComprobarObligatorio()
		{
            Boolean res = false;
			try
			{
                foreach (DataGridViewRow row in this.sdg1AportacionesFinancieras.Rows)
                {
                    // The hidden FILCAM and FILTIP rows are skipped.
                    if (row.Index >= 2)
                    {
                        foreach (DataGridViewCell cel in row.Cells)
                        {
                            if (cel.Style.BackColor == Color.Red)
                            {
                                res = true;
                                // txt0Obligatorio is hidden, and its Obligatorio flag mirrors
                                // whether any data cell is red. Enabled is only ever switched on
                                // here.
                                this.txt0Obligatorio.Enabled = true;
                            }
                        }
                    }
                }
                this.txt0Obligatorio.Obligatorio = res;
            }
			catch (Exception)
			{
				throw;
			}
            return res;
		}
        

        /// <summary>
        /// Función que nos inicializa la parte del primer grid de aportaciones subordinadas
        /// </summary>
        void InicializarGridAportaciones()
        {
            try
            {
                Hapf00UtilFunciones.AddColumnRejilla(this.sdg1AportacionesFinancieras, "", 40, true, false,
                                   DataGridViewContentAlignment.MiddleLeft, "NUMELE", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
                Hapf00UtilFunciones.AddColumnRejilla(this.sdg1AportacionesFinancieras, "", 150, true, false,
                                    DataGridViewContentAlignment.MiddleRight, "BESRET", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
                Hapf00UtilFunciones.AddColumnRejilla(this.sdg1AportacionesFinancieras, "", 150, true, false,
                                    DataGridViewContentAlignment.MiddleRight, "GABIDE", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
                Hapf00UtilFunciones.AddColumnRejilla(this.sdg1AportacionesFinancieras, "", 100, true, false,
                                    DataGridViewContentAlignment.MiddleRight, "PORCEN", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
                //La columna GABIGI se añade oculta
                Hapf00UtilFunciones.AddColumnRejilla(this.sdg1AportacionesFinancieras, "", 0, true, false,
                                    DataGridViewContentAlignment.MiddleRight, "GABIGI", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);
      
                Size s = new Size(445, 270);
                this.sdg1AportacionesFinancieras.Size = s;
                
                this.sdg1AportacionesFinancieras.Columns[1].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFE1100_t11");
                this.sdg1AportacionesFinancieras.Columns[2].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFF1110_t1");              
                this.sdg1AportacionesFinancieras.Columns[3].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFE1100_t13");              
                

                // Row 0 holds each column's field name and row 1 its type code. CellEndEdit and
                // EditingControlShowing read these rows to choose a format ("I" gets an amount
                // format, "P" a percentage). Every loop over data rows skips indexes below 2, so
                // both rows must stay first and in this column order.
                sdg1AportacionesFinancieras.Rows.Add(new Object[] { "txt1NUMELE", "txt1BESRET", "txt1GABIDE", "txt1PORCEN", "txt1GABIGI"});
                sdg1AportacionesFinancieras.Rows[0].Tag = "FILCAM";

                sdg1AportacionesFinancieras.Rows.Add(new Object[] { "", "I", "I", "P", "I"});
                sdg1AportacionesFinancieras.Rows[1].Tag = "FILTIP";
                
                sdg1AportacionesFinancieras.Rows[0].Visible = false;
                sdg1AportacionesFinancieras.Rows[1].Visible = false;

                // NUMELE holds the row numbers and cannot be edited.
                sdg1AportacionesFinancieras.Columns[0].ReadOnly = true;
                // GABIGI is derived in CellEndEdit and never shown.
                sdg1AportacionesFinancieras.Columns[4].Visible = false;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Método que rellena el filas del grid dejando si hay 2 datos deja una fila para rellenar y si
        /// no hay datos se queda en blanco toda la lista
        /// </summary>		
		public void RellenarFilasGrid()
		{
			try
			{
                // Rows cannot be added to a DataGridView with no columns, so nothing happens until
                // InicializarGridAportaciones has run.
                if (this.sdg1AportacionesFinancieras.Columns.Count > 0)
                {
                    Int32 NumeroFilasAdd = 0;
                    Int32 i = 0;
                    // Rows 0 and 1 are the hidden FILCAM and FILTIP rows, so numbering resumes at
                    // the number of data rows plus one and padding stops at twelve rows in all.
                    // With only the two hidden rows, rows 1 to 10 are added. With three data rows,
                    // rows 4 to 10 are added. With twelve or more rows nothing is added.
                    i = 1 + this.sdg1AportacionesFinancieras.Rows.Count - 2;
                    NumeroFilasAdd = 12 - this.sdg1AportacionesFinancieras.Rows.Count;
                    for (int x = i; x < i + NumeroFilasAdd; x++)
                    {
                        this.sdg1AportacionesFinancieras.Rows.Add(new Object[] { x.ToString(CultureInfo.InvariantCulture), "", "", "", ""});
                    }
                }
            }
			catch(Exception)
			{
				throw;
			}
		}
		
        
        /// <summary>
        /// Metodo que saca los Mensajes
        /// </summary>
		/// <param name="sender"></param>
        /// <param name="e"></param>		
		void BtnInfoIndexClick(object sender, EventArgs e)
		{
			try
			{          
                Hapf00UtilFunciones.MsgError(380);
            }
			catch(Exception)
			{
				throw;
			}
			
		}


        /// <summary>
        /// Si el botón de Tab de Declarantes es pulsado descartamos la tabla manualmente porque no cumple los requistios puestos para el Tag control.
        /// </summary>
		/// <param name="sender"></param>
        /// <param name="e"></param>
        void BotonTabDeclarantesClick(object sender, EventArgs e)
        {
            this.Tag = "0";
        }


        /// <summary>
        /// Evento que se produce cuando se cambia el contribuyente del tabControlContribuyentes. 
        /// </summary>
        /// <param name="sender">Objeto que envia el evento</param>
        /// <param name="e">Parámetros del evento</param>
        void TabContribuyenteSelectedIndexChanged(object sender, EventArgs e)
        {
            //Al cambiar el contribuyente en el tabControlContribuyentes ponemos Tag a 0 para que no guarde una tabla vacía que se ha creado 
            this.Tag = "0";     
            // The grid is padded again for the newly selected taxpayer.
            RellenarFilasGrid();
        }
         

        /// <summary>
        /// Evento que se ejecuta después de definir el valor de la celda 
        /// miramos el tipo de la columna en la fila 1 y ponemos el formato que le corresponde.
        /// </summary>
        /// <param name="sender">Objeto que envia el evento.</param>
        /// <param name="e">DataGridViewCellEventArgs.</param>
        private void GridCapitalPatrimonioCellEndEdit(Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        try {
                string tipo = sdg1AportacionesFinancieras[e.ColumnIndex, 1].Value as string;//ESTO TIENE EL TIPO
                
                if (tipo == "P" && sdg1AportacionesFinancieras[e.ColumnIndex, e.RowIndex].Value != null && !String.IsNullOrEmpty(sdg1AportacionesFinancieras[e.ColumnIndex, e.RowIndex].Value.ToString()))
                {
                    // Comprueba mayor que 100                    
                    if (HAPFUtilFunciones.Val(sdg1AportacionesFinancieras[e.ColumnIndex, e.RowIndex].Value) > 100)
                    {
                        Hapf00UtilFunciones.MsgError(1);
                        // Percentages over 100 are reset to 100,00, and the cell is made current
                        // again after the message.
                        sdg1AportacionesFinancieras[e.ColumnIndex, e.RowIndex].Value = cien;
                        sdg1AportacionesFinancieras.BeginInvoke(new MethodInvoker(delegate { sdg1AportacionesFinancieras.CurrentCell = sdg1AportacionesFinancieras[e.ColumnIndex, e.RowIndex]; }));
                    }
                    else // Comprueba = 0                    
                        if (HAPFUtilFunciones.Val(sdg1AportacionesFinancieras[e.ColumnIndex, e.RowIndex].Value) == 0)
                        {
                            // A zero percentage is replaced with 100,00. Column 3 is the only "P"
                            // column.
                            sdg1AportacionesFinancieras[3, e.RowIndex].Value = cien;
                        }
                        else
                        {
                            // Any other percentage is reformatted with grouping and two decimals
                            // in the current culture. For example, 12,5 becomes 12,50 where the
                            // comma is the decimal separator.
                            sdg1AportacionesFinancieras[e.ColumnIndex, e.RowIndex].Value = String.Format(CultureInfo.CurrentCulture, "{0:#,###,###,##0.00}", 
                                decimal.Parse(sdg1AportacionesFinancieras[e.ColumnIndex, e.RowIndex].Value.ToString(), CultureInfo.CurrentCulture));
                        }
                               
                        
                }
                else if (tipo == "I" && sdg1AportacionesFinancieras[e.ColumnIndex, e.RowIndex].Value != null && !String.IsNullOrEmpty(sdg1AportacionesFinancieras[e.ColumnIndex, e.RowIndex].Value.ToString()))
                {
                    string value = sdg1AportacionesFinancieras[e.ColumnIndex, e.RowIndex].Value.ToString();

                    if (tipo == "I")
                    {
                        decimal result;
                        result = 0;
                        //Comprobamos que se puede convertir a decimal
                        if (Decimal.TryParse(value, out result))
                        {
                            // Row 0 tells GABIDE, which takes a sign, apart from BESRET.
                            string celda = sdg1AportacionesFinancieras[e.ColumnIndex, 0].Value.ToString();
                            //Si estamos en la columna GABIDE ponemos formato importe con signo y si no formato importe sin signo
                            if (celda == "txt1GABIDE")
                            {
                                // The signed format gets one extra character for the sign,
                                // matching the limits EditingControlShowing gives while editing.
                                TextBoxConFormato t = new TextBoxConFormato();
                                t.Format = TBFormats.ImporteConSigno;
                                t.MaxLength = 23;
                                t.Text = value;
                                value = t.Text;
                            }
                            else
                            {
                                TextBoxConFormato t = new TextBoxConFormato();
                                t.Format = TBFormats.Importe;
                                t.MaxLength = 22;
                                t.Text = value;
                                value = t.Text;
                            }
                        }
                        else
                        {
                            // Text that does not parse as a decimal in the current culture is
                            // cleared.
                            value = string.Empty;
                        }
                    }                    
                    // The value is already a string, so the numeric pattern has no effect. The
                    // cell gets the text produced by TextBoxConFormato above, or empty text when
                    // it did not parse.
                    sdg1AportacionesFinancieras[e.ColumnIndex, e.RowIndex].Value = string.Format(CultureInfo.CurrentCulture, "{0:#,###,###,##0.00}", value, CultureInfo.CurrentCulture);
                }
                
                // Ponemos colores a la fila
                // Ponemos los campos obligatorios
                if (!string.IsNullOrEmpty(sdg1AportacionesFinancieras[1, e.RowIndex].Value as string))
                {
                    // A red background is the only required-field marker: ComprobarObligatorio
                    // looks for red cells and Guardar refuses to save while any remain. Once
                    // BESRET has a value, GABIDE is required.
                    if (string.IsNullOrEmpty(sdg1AportacionesFinancieras[2, e.RowIndex].Value as string))
                        sdg1AportacionesFinancieras[2, e.RowIndex].Style.BackColor = Color.Red;
                    else
                        sdg1AportacionesFinancieras[2, e.RowIndex].Style.BackColor = Color.White;
                }
                // Si la primera y segunda celda están vaciás ponemos la fila blanca y el campo 3 vacío
                if (string.IsNullOrEmpty(sdg1AportacionesFinancieras[1, e.RowIndex].Value as string) && string.IsNullOrEmpty(sdg1AportacionesFinancieras[2, e.RowIndex].Value as string))
                {
                    // A row with neither amount goes back to white and loses its percentage before
                    // the default below is considered.
                    sdg1AportacionesFinancieras[1, e.RowIndex].Style.BackColor = Color.White;
                    sdg1AportacionesFinancieras[2, e.RowIndex].Style.BackColor = Color.White;
                    sdg1AportacionesFinancieras[3, e.RowIndex].Value = string.Empty;
                }
                // Si encontramos algún campo con datos y el 3 vacío ponemos el 100 en el 3
                if ((!string.IsNullOrEmpty(sdg1AportacionesFinancieras[1, e.RowIndex].Value as string) ||
                   !string.IsNullOrEmpty(sdg1AportacionesFinancieras[2, e.RowIndex].Value as string)) &&
                   string.IsNullOrEmpty(sdg1AportacionesFinancieras[3, e.RowIndex].Value as string))
                {
                    // Any amount with no percentage defaults to 100,00.
                    sdg1AportacionesFinancieras[3, e.RowIndex].Value = cien;
                }
                                
                //Ponemos el valor en la última columna
                if (!string.IsNullOrEmpty(sdg1AportacionesFinancieras[2, e.RowIndex].Value as string) && (!string.IsNullOrEmpty(sdg1AportacionesFinancieras[3, e.RowIndex].Value as string)))
                {                    
                    // Hidden GABIGI is GABIDE times PORCEN over 100, stored as a decimal rather
                    // than as formatted text. For example, 1.000,00 at 50,00 gives 500. It is
                    // cleared whenever either input is empty.
                    sdg1AportacionesFinancieras[4, e.RowIndex].Value =  
                             Convert.ToDecimal(sdg1AportacionesFinancieras[2, e.RowIndex].Value, CultureInfo.CurrentCulture) *
                             Convert.ToDecimal(sdg1AportacionesFinancieras[3, e.RowIndex].Value, CultureInfo.CurrentCulture) / 100;
                }
                else
                {
                    sdg1AportacionesFinancieras[4, e.RowIndex].Value = string.Empty;
                }


                ComprobarObligatorio();

                // Tag "1" marks the screen as changed. Switching taxpayer tabs and the declarants
                // button reset it to "0".
                this.Tag = "1";
            }
		    catch (Exception)
		    {
		    	throw;
		    }
        }


        /// <summary>
        /// Método que guarda los datos de la pantalla
        /// </summary>		
        public override Boolean Guardar()
		{
		    Boolean res = false;
            string Campo = string.Empty;
		    try
            {
                // Cargamos Un campo en el control Tags.Campo que servirá para saber que grupo de la 
                // tabla se esta modificando para guardar solo la que toca.
                Campo = "txt1GABIDE";

                //Recorremos las filas y verificamos si las cantidades en la columna 1 son mayores que la columna 2 multiplicada por el TOPE_RETENCION_18 más UN_DURO
                foreach (DataGridViewRow row in this.sdg1AportacionesFinancieras.Rows)
                {
                    if (row.Index >= 2)
                    {
                        if (this.sdg1AportacionesFinancieras[1, row.Index].Value != null && this.sdg1AportacionesFinancieras[2, row.Index].Value != null)
                        {
                            // The save is rejected with message 8053 when BESRET exceeds GABIDE
                            // times TOPE_RETENCION_18 plus the UN_DURO allowance. Rows whose
                            // BESRET is zero are not checked. The return happens before the wait
                            // cursor is set and before required fields are checked.
                            if ((HAPFUtilFunciones.Val(sdg1AportacionesFinancieras[1, row.Index].Value) != 0) &&
                                (HAPFUtilFunciones.Val(sdg1AportacionesFinancieras[1, row.Index].Value) >
                                HAPFUtilFunciones.Val(Hapf00Declaraciones.ParametrosGenerales.Constantes["TOPE_RETENCION_18"]) * HAPFUtilFunciones.Val(sdg1AportacionesFinancieras[2, row.Index].Value) +
                                HAPFUtilFunciones.Val(Hapf00Declaraciones.ParametrosGenerales.Constantes["UN_DURO"])))

                            {
                                Hapf00UtilFunciones.MsgError(8053);
                                res = false;
                                return res;
                            }
                        }
                    }
                }

                Hapf00UtilFunciones.CursorEspera();
                //Si queda algún campo obligatorio sin rellenar no dejamos guardar
                if (ComprobarObligatorio())
                {
                    Hapf00UtilFunciones.MsgError(6);
                }
                else
                {
                    //Llamada a la función de guardar donde guardará las filas que no estén vacias
                    if (Hapf00UtilPuente.GuardarCancelarRenta(this, Campo, false, epResultadoError))
                    {
                        // After a successful save the grid is padded back to twelve rows.
                        RellenarFilasGrid();
                        res = true;
                    }
                }
		    }
		    catch (Exception)
		    {
		    	throw;
		    }
		     
		    
		     return res;
		}


        /// <summary>
        /// Método que calcula el resumen Individual en base a los datos de la pantalla
        /// </summary>		
        public override Boolean CalculaResumenIndividual()
		{
            return Hapf00UtilPuente.CalculaResumenIndividualF();
		}
        

        /// <summary>
        /// Método que calcula el resumen Conjunta en base a los datos de la pantalla
        /// </summary>		
        public override Boolean CalculaResumenConjunta()
		{
            return Hapf00UtilPuente.CalculaResumenIndividualF();
		}


		/// <summary>
		/// Método que Duplica los datos de la pantalla
		/// </summary>
        /// <returns> boolean que indique si la duplicacion se ha completado correctamente.</returns>
		public override Boolean Duplicar()
		{
            // The duplication type is set before the duplicate screen is shown for the calling
            // form.
            Hapf00Declaraciones.Duplicar = (short)Enumerados.TipoDuplicado.HAPFF1110AportacionesFinancierasSubordinadas_Duplicar;
            Hapf00UtilFunciones.MostrarPantallaDuplicar(this.FormLlamante);
					
            return true;
		}


        /// <summary>
        /// Evento que se ejecuta cuando se pulsa una celda y hace que el textbox cambie el formato
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBoxConFormato tsl = e.Control as TextBoxConFormato;
            int Col = this.sdg1AportacionesFinancieras.SelectedCells[0].ColumnIndex;
            // The type comes from hidden row 1 of the selected cell's column. Column 1 (BESRET)
            // takes unsigned amounts of up to 22 characters. Other "I" columns take signed amounts
            // of up to 23, matching CellEndEdit. Column 0 has an empty type and keeps its format.
            string tipo = this.sdg1AportacionesFinancieras[Col, 1].Value.ToString();

            if (tipo == "I")
            {
                if (Col == 1)
                {
                    tsl.Format = TBFormats.Importe;
                    tsl.MaxLength = 22;
                }
                else
                {
                    tsl.Format = TBFormats.ImporteConSigno;
                    tsl.MaxLength = 23;
                }
            }
            else if (tipo == "P")
                tsl.Format = TBFormats.Porcentaje;
        }


        /// <summary>
        /// Guarda los datos y abre la pantalla de lo pendiente de ejercicios anteriores.
        /// </summary>
		/// <param name="sender"></param>
        /// <param name="e"></param>
        void SSCmdPendienteClick(Object sender, EventArgs e)
        {
            try
            {
                // The pending-years dialog opens only after a successful save. The grid is padded
                // again either way, and errors are handled here rather than rethrown.
                if (Guardar())
                {
                    Hapff1111AportacionesFinancierasSubordinadas HAPFF1111 = new Hapff1111AportacionesFinancierasSubordinadas(this.FormLlamante);
                    HAPFF1111.ShowDialog();
                }

                RellenarFilasGrid();
            }
            catch (Exception objExcep)
            {
                HAPF00UtilErrores.TratamientoError(objExcep);
            }
        }
        

		/// <summary>
		/// Re-guardamos los datos y cargamos el marco 
		/// </summary>		
		/// <param name="sender"></param>
        /// <param name="e"></param>
		void BtnResumenClick(Object sender, System.EventArgs e)
		{
			try
			{
				if (Guardar())
				{
                    Hapf00UtilFunciones.CargarMarco(FormLlamante, (int)Enumerados.ModoMarco.Resumen);
				}
			}
			catch (PresentacionException)
			{
				throw;
			}
			catch (Exception exc)
			{
				HAPF00UtilErrores.TratamientoError(exc.Message + Environment.NewLine +
					"HAPFF1110AportacionesFinancierasSubordinadas.BtnResumenClick", false, true);
				throw;
			}
		}
		


	}

}
