/*
 * A WinForms text box that restricts input to a chosen TBFormats value, normalises its text and
 * converts it to numbers or other bases. Every WM_CHAR reaching WndProc goes through Validar,
 * which builds the set of allowed characters from the format, the caret, the selection and the
 * existing separator and sign. The Text setter replays assigned values through that same filter
 * for the decimal formats and regroups amount and percentage text. OnValidating and OnLeave check
 * the whole text on exit, and PonerColor recolours the box after focus, enabled, read-only and
 * text changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Globalization;
using HAPF00.Logica;
using HAPF00.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
	/// <summary>
	/// Summary description for TextBoxConFormato.
	/// </summary>
	public class TextBoxConFormato : System.Windows.Forms.TextBox
	{
		/// <summary>
		/// Gates whether ProcessDialogKey records keystrokes into keyUltimaTecla.
		/// </summary>
		private bool bolLeerTeclado = true;
		/// <summary>
		/// Last key seen by ProcessDialogKey; OnTextChanged reads it so a Tab press does not
		/// trigger the automatic advance to the next control.
		/// </summary>
		private Keys keyUltimaTecla;
		protected TBFormats vFormat;
		
		/// <summary>
		/// Re-entry guard for the automatic focus move in OnTextChanged.
		/// </summary>
		private bool cambiandoFoco;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Characters with codes 8, 9 and 13, which Validar and the Format setter add to every
		/// allowed set.
		/// </summary>
		protected string controlKeys = Convert.ToChar(8).ToString() + Convert.ToChar(9).ToString() + Convert.ToChar(13).ToString();
		/// <summary>
		/// Allowed characters for the formats that Validar handles in its default branch; it is
		/// rebuilt only when Format is assigned.
		/// </summary>
		private string okValues;
		
		//Variables para los formatos especiales
		protected string vUserValues = "";
		/// <summary>
		/// Only ',' or '.' are accepted through DecSeparator.
		/// </summary>
		protected char vDecSeparator = ',';
		/// <summary>
		/// Overwritten with 2 whenever Format becomes Porcentaje, Importe or ImporteConSigno, so a
		/// custom Decimals value must be set after Format.
		/// </summary>
		protected byte vDecimals = 2;
		
		//Variables para la expresión regular
		protected string strError = "";
		
		protected bool bolMoveNext = true;
		/// <summary>
		/// Text captured on focus; Escape restores it.
		/// </summary>
		protected string strValorInicial = "";
		protected bool vGuardar = true;//Si el texto se debe guardar o no
		protected bool vPermitirGuardarCero = false;//Si se permite guardar el valor cero
		private bool bolObligatorio = false;
		private string nombre = "";
		private int index = -1;
		
		public TextBoxConFormato()
		{
			InitializeComponent();

			// Assigning Format also fills okValues and re-runs the Text setter, so the box starts
			// with a valid filter.
			Format = TBFormats.Normal;//Método que pone los valores por defecto
			
			//Pone el color si procede al control
			PonerColor();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		//Se sobrecarga el método para no tener que escribir código en cada formulario
		protected override bool ProcessDialogKey(Keys keyData)
		{
			try
			{
				bool bolPulsadaEscape = false;
				if (bolLeerTeclado)
				{
					keyUltimaTecla = keyData;
				}
				
				// Escape restores the text captured in OnGotFocus, with MoveNext switched off
				// meanwhile so OnTextChanged cannot jump to the next control; the Tab and
				// Shift+Tab sent afterwards move focus away and back again.
				if (keyData == Keys.Escape)
				{
					bool bolMoveNext1;
					bolMoveNext1 = this.bolMoveNext;
					this.bolMoveNext = false;
					this.Text = strValorInicial;
					this.bolMoveNext = bolMoveNext1;
                    SendKeys.Send("{tab}");
                    SendKeys.Send("+{tab}");
					bolPulsadaEscape = true;
				}
				else if (keyData == Keys.Enter)
				{
					bolPulsadaEscape = true;
				}
				
				// Returning true marks Escape and Enter as handled, so the base class never sees
				// them.
				if (bolPulsadaEscape)
					return true;
				else
				{
					// When one character is left before MaxLength, the key is rebuilt from the
					// first letter of its name, upper-cased and converted back to Keys; for
					// example Keys.A gives "A" and then Keys.A again, while a name such as
					// "NumPad5" gives "N".
					if (this.Text.Length + 1 == this.MaxLength)
					{
                        if (keyData.ToString() != "ShiftKey, Shift" && keyData.ToString() != "Back" && keyData.ToString() != "Tab")
						{
							string strUltimaTecla = UltimaTeclaPulsada(keyData);
							Keys _keyData =
								(Keys)TypeDescriptor.GetConverter(keyData).ConvertFrom(strUltimaTecla);
							return base.ProcessDialogKey(_keyData);
						}
                        else
                            return base.ProcessDialogKey(keyData);
					}
					else
						return base.ProcessDialogKey(keyData);
				}
			}
			catch(Exception)
			{
				// Any failure while handling the key reports it as not processed.
				return false;//No capturamos la exception porque si no vuelve a insertar en la sentencia(recursividad infinita)
			}
		}

		protected override void OnGotFocus(EventArgs e)
		{
			// Storing the text before anything else gives Escape the value to go back to.
			strValorInicial = this.Text;
			// A read-only box skips the base call, so no GotFocus event is raised for it.
			if (!this.ReadOnly)
				base.OnGotFocus (e);

			PonerColor();
			// Selecting the whole text makes the next keystroke replace the value.
			SelectionStart = 0;			
			SelectionLength = base.TextLength;
		}

		protected override void OnLostFocus(EventArgs e)
		{
			PonerColor();//Quitamos el color de foco
			
			if (!this.ReadOnly)
				base.OnLostFocus (e);
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged (e);
			PonerColor();
		}

		protected override void OnReadOnlyChanged(EventArgs e)
		{
			base.OnReadOnlyChanged (e);
			
			// Read-only boxes are taken out of the tab order; OnEnter applies the same rule.
			if (this.ReadOnly)
				this.TabStop = false ;
			else
				this.TabStop = true ;

			PonerColor();
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged (e);
			
			// Moves focus on automatically once the text fills MaxLength, unless the box is
			// read-only, lacks focus, Tab was the last key or MoveNext is false. cambiandoFoco
			// stops a nested TextChanged from starting a second move.
			if (!this.ReadOnly && this.Focused && keyUltimaTecla != Keys.Tab && Text.Length == this.MaxLength && MoveNext && !cambiandoFoco)
			{
				cambiandoFoco = true;
				FindForm().SelectNextControl(this,true,true,true,true);
				cambiandoFoco = false;
			}
			
			// This runs on every change, including each intermediate assignment the Text setter
			// makes while it rebuilds the value.
			Hapf00UtilFunciones.ControlChanged(this);//Indicamos que ha habido un cambio en el formulario
		}
		
		//La tecla pulsada es la que estamos pulsando
		private string UltimaTeclaPulsada(Keys tecla)
		{
			return tecla.ToString().Substring(0,1).Trim().ToUpper(System.Globalization.CultureInfo.CurrentCulture);
		}

		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// TextBoxConFormato
			// 
			this.ResumeLayout(false);

		}
		#endregion

		//Pone el color del componente
		private void PonerColor()
		{
			// Disabled or read-only boxes turn grey; enabled ones turn LightBlue while focused.
			// Under the "PT" value a required box that is empty and unfocused turns Salmon.
			if (!Enabled || this.ReadOnly)
				if (Hapf00Declaraciones.ImpuestoActual == "PT")
				{
					BackColor = Color.LightGray ;
				}
				else
				{
					BackColor = Color.FromArgb(224,224,224);
				}
			else
			{
				if (Hapf00Declaraciones.ImpuestoActual == "PT")
				{
					if (Focused)
						BackColor = Color.LightBlue ;
					else
						if (!Obligatorio || Text.Length > 0)
						BackColor = Color.FromKnownColor(KnownColor.Window) ;
					else
						BackColor = Color.Salmon;
				}
				else
				{
					if (Focused)
						BackColor = Color.LightBlue ;
					else
						BackColor = Color.FromKnownColor(KnownColor.Window) ;
				}
			}
		}
		
		//Se comprueba para ver si la tecla se debe permitir o no
		[System.Security.Permissions.EnvironmentPermission(System.Security.Permissions.SecurityAction.LinkDemand, Unrestricted=true)]
	private bool Validar(ref Message m)
		{
			// Returns whether the WM_CHAR in m may reach the base control and may rewrite m.WParam
			// so that key code 46 arrives as DecSeparator. Normal rejects only the apostrophe,
			// while AlfanumericoSinEspacio and Email reject only code 32. Every other format
			// builds an allowed set and tests the character against it.
			string values = "";
			switch(vFormat)
			{
				case TBFormats.Normal:
					if (m.WParam == (IntPtr)(int)System.Convert.ToChar("'",System.Globalization.CultureInfo.CurrentCulture))
						return false;
					return true;
				case TBFormats.AlfanumericoSinEspacio:
				case TBFormats.Email:
					if (m.WParam.ToInt32() != Convert.ToInt32(32))
						return true;
					return false;
				case TBFormats.Porcentaje:						
				case TBFormats.Importe:						
					// Amount and percentage formats start with control keys only;
					// ComprobarPosicion decides whether digits and the separator fit at the caret.
					values = controlKeys;
					if (m.WParam == (IntPtr)46)//Comprobamos el separador decimal
						m.WParam = (IntPtr)(int)DecSeparator;
					ComprobarPosicion(ref values);
					break;
				case TBFormats.ImporteConSigno:
					values = controlKeys;
					if (m.WParam == (IntPtr)46)//Comprobamos el separador decimal
						m.WParam = (IntPtr)(int)DecSeparator;
					ComprobarSigno(ref values);
					ComprobarPosicion(ref values);
					break;
				case TBFormats.EnteroConSigno:
					values = "1234567890" + controlKeys;
					ComprobarSigno(ref values);
					break;
				case TBFormats.DecimalSinSigno:
					values = "1234567890" + controlKeys;			
					if (m.WParam == (IntPtr)46)//Comprobamos el separador decimal
						m.WParam = (IntPtr)(int)DecSeparator;
					ComprobarComa(ref values);
					break;
				case TBFormats.DecimalConSigno:
					values = "1234567890" + controlKeys;
					if (m.WParam == (IntPtr)46)//Comprobamos el separador decimal
						m.WParam = (IntPtr)(int)DecSeparator;
					ComprobarComa(ref values);
					ComprobarSigno(ref values);
					break;
				case TBFormats.DecimalFijoSinSigno:
					values = controlKeys;
					if (m.WParam == (IntPtr)46)//Comprobamos el separador decimal
						m.WParam = (IntPtr)(int)DecSeparator;
					ComprobarPosicion(ref values);
					break;
				case TBFormats.DecimalFijoConSigno:
					values = controlKeys;
					if (m.WParam == (IntPtr)46)//Comprobamos el separador decimal
						m.WParam = (IntPtr)(int)DecSeparator;
					ComprobarSigno(ref values);
					ComprobarPosicion(ref values);
					break;
				default:
					// Binary, octal, hexadecimal, alphabetic, unsigned integer and Usuario use the
					// list prepared by the Format setter.
					values = okValues;
					break;
			}
			if (values.IndexOf((char)(int)m.WParam,0) >= 0)
				return true;
			return false;
		}

		//Devuelve si el formato es decimal
		private bool EsFormatoDecimal()
		{
			// Depends on DecimalSinSigno through DecimalFijoConSigno being contiguous in
			// TBFormats.
			if ((int)vFormat >= (int)TBFormats.DecimalSinSigno &&
				(int)vFormat <= (int)TBFormats.DecimalFijoConSigno)
				return true;
			return false;
		}

		/// <summary>
		/// Comprueba si se puede añadir la ",", dependiendo del separador decimal
		/// </summary>
		/// <param name="values">Los valores que se pueden introducir</param>
		private void ComprobarComa(ref string values)
		{
			// The separator is allowed when the text has none, or when the selection contains the
			// existing one and typing will replace it.
			if (base.Text.IndexOf(vDecSeparator,0) < 0)
				values += vDecSeparator.ToString();
			else
			{
				if (base.SelectedText.IndexOf(vDecSeparator,0) >= 0)
					values += vDecSeparator.ToString();
			}
		}
		
		/// <summary>
		/// Comprueba si se puede añadir el signo
		/// </summary>
		/// <param name="values">Los valores que se pueden introducir</param>
		private void ComprobarSigno(ref string values)
		{
			// A minus is allowed at position 0 of text without one, or in place of a selected
			// existing minus, so a value never holds two signs.
			if (base.Text.IndexOf('-') >= 0)
			{
				if (base.SelectedText.IndexOf('-') >= 0)
					values += '-'.ToString();
			}
			else
			{
				if (SelectionStart == 0)
					values += '-'.ToString();
			}
		}

		private void ComprobarPosicion(ref string values)
		{
			// The separator is offered only if at most vDecimals characters follow the selection.
			// For example, with "12345", two decimals and the caret at 3, 5 - 3 = 2 leaves room.
			if (base.Text.Length - (SelectionStart + base.SelectionLength) <= vDecimals)
				ComprobarComa(ref values);//Aseguramos un decimal en la última posición
			int p = base.Text.IndexOf(DecSeparator);
			if (p >= 0)
			{
				if (SelectionStart > p)//Estamos después del separador decimal
				{
					// Text.Length - p counts the separator itself, so with two decimals "12,3" (4
					// - 2 = 2) still takes a digit and "12,34" (3) does not.
					if (base.SelectionLength > 0 || base.Text.Length - p <= vDecimals)
						values += "0123456789";
				}
				else if (SelectionStart <= p)//Estamos antes del separador decimal
				{
					if (Format == TBFormats.Importe || Format == TBFormats.ImporteConSigno)
					{
						// Integer room for amounts: with MaxLength 15 and two decimals, max is 12
						// and max2 = 11 / 3 = 3. num2 counts '.' group marks already present, so
						// with none the limit is p < 9, and it grows as each mark is inserted.
						int max = this.MaxLength - vDecimals - 1;
						int max2 = (max - 1) / 3;
						string[] num = Text.Split(new char[]{'.'});
						int num2 = num.Length - 1;
						if (base.SelectionLength > 0 || p < (max - (max2 - num2)))
							values += "0123456789";
					}
					else
					{
						// Porcentaje with MaxLength 6 and two decimals allows p < 3, which means
						// three integer digits.
						if (base.SelectionLength > 0 || p < (this.MaxLength - 1 - vDecimals))
							values += "0123456789";
					}
				}
			}
			else//No hay separador decimal
			{
				if (Format == TBFormats.Importe || Format == TBFormats.ImporteConSigno)
				{
					int max = this.MaxLength - vDecimals - 1;
					int max2 = (max - 1) / 3;
					string[] num = Text.Split(new char[]{'.'});
					int num2 = num.Length - 1;
					if (base.Text.Length < (max - (max2 - num2)))
						values += "0123456789";
				}
				else
				{
					// Without a separator, fixed-decimal and percentage formats keep room for it
					// and the decimals; DecimalSinSigno and DecimalConSigno take digits freely.
					if (Format == TBFormats.DecimalFijoSinSigno || Format == TBFormats.DecimalFijoConSigno || Format == TBFormats.Porcentaje)
					{
						if (base.Text.Length < (this.MaxLength - vDecimals - 1))
							values += "0123456789";
					}
					else
						values += "0123456789";
				}
			}
		}
		
		//Se encarga de cambiar el separador decimal del texto
		private void ActualizarSeparador()
		{
			// Rebuilds the text with every ',' or '.' replaced by DecSeparator.
			char[] strValor = Text.ToCharArray();
			base.Text = "";
			for(int i=0;i<strValor.Length;i++)
			{
				if (strValor[i] == ',' || strValor[i] == '.')
					strValor[i] = DecSeparator;
				base.Text += strValor[i];
			}
		}
		
		/// <summary>
		/// Reads the text as a number in base pBase, going right to left, where digits parse
		/// directly and other characters become char - 65 + 10. For example, "101" in base 2 gives
		/// 1 + 0 + 4 = 5.
		/// </summary>
		private long BaseADecimal(int pBase)
		{
			char[] strValor = Text.ToUpper(System.Globalization.CultureInfo.CurrentCulture).ToCharArray();
			long Resultado = 0;
			double Valor = 0;
			for (int i=strValor.Length-1;i>=0;i--)
			{
				try
				{
					Valor = double.Parse(strValor[i].ToString(System.Globalization.CultureInfo.CurrentCulture),System.Globalization.CultureInfo.CurrentCulture);
				}
				catch(Exception)
				{
					Valor = strValor[i]-65 + 10;
				}
				Resultado += (long)(Math.Pow(pBase,(strValor.Length-1)-i)*Valor);
			}
			return Resultado;
		}
		
		private string DecimalABase(long num,int pBase)
		{
			// Builds the digits by repeated division, prepending each remainder; 10 in base 8
			// gives remainder 2, then 1, so "12". Remainders of 10 and above become char 55 + rem,
			// which BaseADecimal reverses with its 65-based offset.
			int rem = 0;
			string resultado = "";
			do
			{
				rem = (int)(num % pBase);
				if (rem < 10)
					resultado = rem.ToString(System.Globalization.CultureInfo.CurrentCulture) + resultado;
				else
					resultado = ((char)(55 + rem)).ToString(CultureInfo.CurrentCulture) + resultado;
				num /= pBase;
			}while(num != 0);
			return resultado;
		}
				
		//Comprobamos el texto para convertirlo
		public override string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				try
				{
					switch (vFormat)
					{
                        case TBFormats.Porcentaje:							
                        case TBFormats.Importe:							
                        case TBFormats.ImporteConSigno:
                            {
                         // For amount and percentage formats a numeric zero becomes empty unless
                         // PermitirGuardarCero is set.
                         if (value.Length != 0 && HAPFUtilFunciones.IsNumeric(value))
							{
                         if (Convert.ToDecimal(value, System.Globalization.CultureInfo.CurrentCulture) == decimal.Zero)
								{
									if (!PermitirGuardarCero)
										value = "";
								}
							}
                           break;
                            }
						default:
							break;
					}
				}
				catch
				{
					// If the check fails, the box falls back to Normal and assigns the value again
					// through this same setter.
					this.vFormat = TBFormats.Normal;
					Text = value;
				}
				
				if (value != null)
				{
					char[] strValor = value.ToCharArray();
					base.Text = "";
					Message message;

					int j = 0;
                    // Decimal formats replay each character as a synthetic WM_CHAR at position j,
                    // so only characters Validar would accept from the keyboard survive, and any
                    // ',' or '.' becomes DecSeparator. j advances for every character, including
                    // rejected ones.
                    if (Format == TBFormats.DecimalConSigno || Format == TBFormats.DecimalSinSigno || Format == TBFormats.DecimalFijoSinSigno || Format == TBFormats.DecimalFijoConSigno)
                    {
                        foreach (char values in strValor)
                        {
						//Controlamos la posición del cursor
						SelectionStart = j;
						j++;
						message = Message.Create(Handle,258,(IntPtr)(int)values,(IntPtr)0);
						if (Validar(ref message))
						{
							if ((values == '.' || values == ',') && values != DecSeparator)
								base.Text += DecSeparator;
							else
								base.Text += values;
						}
					}
                    }		
                    else
						base.Text = value;


                    // Amounts and percentages are regrouped with the current culture's group and
                    // decimal separators and vDecimals places. The recursive assignment runs this
                    // setter again, and that pass sees matching text and stops.
                    if (Format == TBFormats.Importe || Format == TBFormats.ImporteConSigno || Format == TBFormats.Porcentaje)
                    {
						string strDecimals = new string('0',int.Parse(vDecimals.ToString(System.Globalization.CultureInfo.CurrentCulture),System.Globalization.CultureInfo.CurrentCulture));
                        if (Text.Trim().Length > 0 && HAPFUtilFunciones.IsNumeric(Text))
                        {
                            if (Text != string.Format(System.Globalization.CultureInfo.CurrentCulture,"{0:#,###,###,##0." + strDecimals + "}", decimal.Parse(Text, System.Globalization.CultureInfo.CurrentCulture)))
                                Text = string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0:#,###,###,##0." + strDecimals + "}", decimal.Parse(Text, System.Globalization.CultureInfo.CurrentCulture));
                        }						
					}
               
				}
				else
					base.Text="";
				
				PonerColor();
			}
		}
		
		protected override void WndProc(ref Message m)
		{			
			// Only character messages are filtered; key-down and other messages always reach the
			// base control.
			if (m.Msg == 258)//WM_CHAR
			{
				if (this.Validar(ref m))
					base.WndProc (ref m);
			}
			else
				base.WndProc (ref m);
		}
	
		protected override void OnValidating(CancelEventArgs e)
		{
            try
            {
                base.OnValidating(e);
                string pattern = "";
                // Integer digit limit: MaxLength minus the separator and decimals. For example, 15
                // - 1 - 2 gives \d{1,12}(,\d{1,2})? for Importe, and signed formats take one place
                // for [+-].
                int max = 0;                
                if (Decimals > 0)
                    max = this.MaxLength - 1 - Decimals;
                else
                    max = this.MaxLength;

                switch (Format)
                {
                    case TBFormats.DecimalFijoSinSigno:
                    case TBFormats.Porcentaje:
                    case TBFormats.Importe:
                        {
                        pattern += "\\d{1," + max.ToString(System.Globalization.CultureInfo.CurrentCulture) + "}";
                        if (Decimals > 0)
                        {
                             pattern += "(," + "\\d{1," + Decimals.ToString(System.Globalization.CultureInfo.CurrentCulture) + "})?";
                        }
                        else
                        {
                             pattern += "(,\\d*)?";
                        }
                        break;
                        }
                    case TBFormats.DecimalFijoConSigno:
                    case TBFormats.ImporteConSigno:
                        max--;
                        pattern += "[+-]?";
                        pattern += "\\d{1," + max.ToString(System.Globalization.CultureInfo.CurrentCulture) + "}";
                        if (Decimals > 0)
                        {
                            pattern += "(," + "\\d{1," + Decimals.ToString(System.Globalization.CultureInfo.CurrentCulture) + "})?";
                        }
                        else
                        {
                            pattern += "(,\\d*)?";
                        }
                        break;
                    case TBFormats.Email:
                        pattern = "(([-\\w \\.]+)|(\"\"[-\\w \\.]+\"\") )?([\\w\\-\\.]+)@((\\[([0-9]{1,3}\\.){3}[0-9]{1,3}\\])|(([\\w\\-]+\\.)+)([a-zA-Z]{2,4}))";
                        break;
                }
                if (pattern.Length != 0 && Text.Length != 0)
                {
                    Regex expression = new Regex(pattern);
                    if (Format != TBFormats.Importe && Format != TBFormats.ImporteConSigno && Format != TBFormats.EnteroSinSigno)
                    {
                        // Regex.Match is not anchored, so the text passes only if the first match
                        // is the whole text.
                        if (expression.Match(Text).ToString() != Text)
                        {
                            e.Cancel = true;
                            if (strError != string.Empty)
                                MessageBox.Show(strError, Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0);

                        }
                    }
                    else
                    {
                        // Amount formats drop their '.' group marks before matching, because the
                        // pattern allows digits only.
                        string[] num = Text.ToString().Split(new char[] { '.' });
                        string numbers = "";
                        for (int ix = 0; ix < num.Length; ix++)
                        {
                            numbers += num[ix];
                        }

                        if (expression.Match(numbers).ToString() != numbers)
                        {
                            e.Cancel = true;
                            if (strError != string.Empty)
                                MessageBox.Show(strError, Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0);
                        }
                    }
                }

                if (!e.Cancel)
                {
                    if (Format == TBFormats.Importe || Format == TBFormats.ImporteConSigno || Format == TBFormats.Porcentaje)
                    {
                        string strDecimals = new string('0', int.Parse(vDecimals.ToString(System.Globalization.CultureInfo.CurrentCulture), System.Globalization.CultureInfo.CurrentCulture));
                        if (Text.Trim().Length > 0)
                        {
                            // A leading "." gets a "0" in front so decimal.Parse can read it.
                            if (Text.StartsWith("."))
                            {
                                string myString = Text.Insert(0, "0");

                                Text = myString;

                            }
                            if (Text != string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0:#,###,###,##0." + strDecimals + "}", decimal.Parse(Text, System.Globalization.CultureInfo.CurrentCulture)))
                            {
                                Text = string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0:#,###,###,##0." + strDecimals + "}", decimal.Parse(Text, System.Globalization.CultureInfo.CurrentCulture));
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, such as text decimal.Parse cannot read, keeps focus in the box.
                e.Cancel = true;
            }
		}
		
		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter (e);
			if (this.ReadOnly)
			{
				this.TabStop = false ;
			}
			else
				this.TabStop = true ;
		}

		protected override void OnLeave(EventArgs e)
		{
			decimal strText;
			strText = 0;
			
			if (Format == TBFormats.Porcentaje || Format == TBFormats.Importe || Format == TBFormats.ImporteConSigno)
			{
				// Amounts and percentages are rewritten with the fixed pattern "#,##0.00", or
				// emptied if they do not parse in the current culture.
				if (!decimal.TryParse(Text.Trim(), out strText))
					this.Text = string.Empty;

				else
					this.Text = strText.ToString("#,##0.00",System.Globalization.CultureInfo.CurrentCulture);

				if (vFormat == TBFormats.Porcentaje && Text.Length != 0)
				{
					// A percentage above 100 is rejected and cleared. The refocus task is not
					// awaited, so OnLeave returns at once, skips base.OnLeave, and focus comes
					// back after the delay.
					if (Valor > 100)
					{
						Hapf00UtilFunciones.MsgError(1);
						Text = string.Empty;
						WaitAsynchronouslyAsync(1);
						return;
					}
				}

			}
			base.OnLeave(e);
		}
		/// <summary>
		/// Waits millis milliseconds, then puts focus back in the box.
		/// </summary>
		public async Task WaitAsynchronouslyAsync(int millis)
		{
			await Task.Delay(millis);
			this.Focus();
		}
		public byte Decimals
		{
			get
			{
				return vDecimals;
			}
			set
			{
				vDecimals = value;
			}
		}

		public char DecSeparator
		{
			get
			{
				return vDecSeparator;
			}
			set
			{
				// Other characters are silently ignored; for decimal formats the current text is
				// rewritten to the new separator.
				if (value == ',' || value == '.')
				{
					vDecSeparator = value;
					if (EsFormatoDecimal())
					{
						char[] strValor = Text.ToCharArray();
						base.Text = "";
						for(int i=0;i<strValor.Length;i++)
						{
							if (strValor[i] == ',' || strValor[i] == '.')
							{
								strValor[i] = DecSeparator;
							}
							base.Text += strValor[i];
						}
					}
				}
			}
		}

		public TBFormats Format
		{
			get
			{
				return vFormat;
			}
			set
			{
				this.vFormat = value;
				// The first switch fills okValues, used by Validar's default branch, and the
				// second sets alignment, MaxLength and two decimals for percentage and amount
				// formats.
				switch(vFormat)
				{
					case TBFormats.Bynario:
						okValues = "01";//Bynario
						break;
					case TBFormats.Hexadecimal:
						okValues = "0123456789AaBbCcDdEeFf";//Hexadecimal
						break;
					case TBFormats.AlfabeticoSinEspacio:
						okValues = "abcdefghijklmnñopqrstuvwxyzáéíóúäëïöüàèìòùâêîôû";
                        okValues += okValues.ToUpper(System.Globalization.CultureInfo.CurrentCulture);
						break;
					case TBFormats.Octal:
						okValues = "01234567";//Octal
						break;
						
					case TBFormats.AlfabeticoConEspacio:
						okValues = "abcdefghijklmnñopqrstuvwxyzáéíóúäëïöüàèìòùâêîôû";
                        okValues = okValues + okValues.ToUpper(System.Globalization.CultureInfo.CurrentCulture) + " ";
						break;
					case TBFormats.EnteroSinSigno:
						okValues = "0123456789";//Integer
						break;
					case TBFormats.Usuario:
						
						okValues = vUserValues;
						break;
					default:
						okValues = "";
						break;
				}//Fin del switch
				okValues += controlKeys;//Añadimos siempre las teclas de control
				
				switch(vFormat)
				{
					case TBFormats.Porcentaje:
						this.TextAlign = HorizontalAlignment.Right ;
						this.MaxLength = 6;
                    	vDecimals = 2;
						break;
					case TBFormats.ImporteConSigno:
					case TBFormats.Importe:
						this.TextAlign = HorizontalAlignment.Right ;						
						this.MaxLength = 15;
                    	vDecimals = 2;
						break;
				}
				// Re-running the setter filters and reformats the existing text under the new
				// format.
				Text = base.Text;//Para que actualice los datos
			}
		}
		public string UserValues
		{
			get
			{
				return vUserValues;
			}
			set
			{
				// okValues copies vUserValues only when Format is assigned, so changing this alone
				// re-filters the text but not later keystrokes.
				vUserValues = value;
				if (vFormat == TBFormats.Usuario)
					Text = base.Text;
			}
		}
		public decimal Valor
		{
			get
			{
				// Empty text reads as zero; any other text goes through Convert.ToDecimal with the
				// current culture.
				if (base.Text == null)
				return (decimal.Zero);
				else
                if(base.Text.Length == 0)
                 return (decimal.Zero);
                else
				return Convert.ToDecimal(base.Text,System.Globalization.CultureInfo.CurrentCulture);
			}
		}
		//Propiedad que obtiene los errores
		public string Error
		{
			get
			{
				return strError;
			}
			set
			{
				strError = value;
			}
		}
		public bool MoveNext
		{
			get
			{
				return bolMoveNext;
			}
			set
			{
				bolMoveNext = value;
			}
		}
		public TextBoxConFormato Clone()
		{
			object valor;
			// Creates a new instance of the runtime type, then copies every instance field
			// declared from that type up to TextBoxConFormato, stopping before TextBox, so TextBox
			// state such as Text is not transferred.
			Type myType = System.Type.GetType(this.GetType().AssemblyQualifiedName);
			TextBoxConFormato clon =
				(TextBoxConFormato) Activator.CreateInstance(myType);
			for (Type t = this.GetType(); t != typeof(TextBoxConFormato).BaseType; t = t.BaseType)
			foreach (FieldInfo fi in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) 
			{
				valor = fi.GetValue(this); 
				// Set value of field in cloned type 
				fi.SetValue(clon, valor); 
			}
			return clon;
		}
		
		public bool Obligatorio
		{
			get
			{
				return bolObligatorio;
			}
			set
			{
				bolObligatorio = value;
				PonerColor();
			}
		}
		
		public string Nombre
		{
			get
			{
				// Nombre and Index share one lazily filled cache, taken from Name the first time
				// either is read while nombre is empty.
				if (nombre.Length == 0)
					Hapf00UtilFunciones.ObtenerNombreIndex(Name,ref nombre,ref index);
				return nombre;
			}
		}
		
		public int Index
		{
			get
			{
				if (nombre.Length == 0)
					Hapf00UtilFunciones.ObtenerNombreIndex(Name,ref nombre,ref index);
				return index;
			}
		}
		
		//Si el textbox se debe guardar o no
		public bool Guardar
		{
			get
			{
				return vGuardar;
			}
			set
			{
				vGuardar = value;
			}
		}
		
		//Si el textbox permite guardar el valor cero
		public bool PermitirGuardarCero
		{
			get
			{
				return vPermitirGuardarCero;
			}
			set
			{
				vPermitirGuardarCero = value;
			}
		}
		
		/// <summary>
		/// Returns a double for every format. Base formats use BaseADecimal, and text formats fall
		/// back to 0 on parse failure. Integer formats let parse errors through, including on empty
		/// text. Decimal formats turn '.' into ',' before parsing, while amount formats keep '.'
		/// and allow group separators.
		/// </summary>
		public double ToDecimal()
		{
			char[] strValor;
			string strnumber;
			double valor;
			
			switch(vFormat)
			{
				case TBFormats.Hexadecimal:
					valor = this.BaseADecimal(16);
					break;
				case TBFormats.Octal:
					valor = this.BaseADecimal(8);
					break;
				case TBFormats.Bynario:
					valor = this.BaseADecimal(2);
					break;
				case TBFormats.Normal:
				case TBFormats.AlfanumericoSinEspacio:
				case TBFormats.AlfabeticoConEspacio:
				case TBFormats.AlfabeticoSinEspacio:
				case TBFormats.Usuario:
					try
					{
						valor = double.Parse(this.Text,System.Globalization.CultureInfo.CurrentCulture);
					}
					catch(Exception)
					{
						valor = 0d;
					}
					break;
				case TBFormats.EnteroSinSigno:
				case TBFormats.EnteroConSigno:
					valor = double.Parse(this.Text,System.Globalization.CultureInfo.CurrentCulture);
					break;
				default:
					strValor = this.Text.ToCharArray();
					strnumber = "";
					bool bolImporte = vFormat == TBFormats.Importe || vFormat == TBFormats.ImporteConSigno || vFormat == TBFormats.Porcentaje;
					for (int i=0;i<strValor.Length;i++)
					{
						//Comprobamos el separador decimal
						if (strValor[i] == '.' && !bolImporte)
							strValor[i] = ',';
						strnumber += strValor[i];
					}
					valor =
						double.Parse(strnumber,bolImporte ? NumberStyles.Float | NumberStyles.AllowThousands : NumberStyles.Float ,System.Globalization.CultureInfo.CurrentCulture);
					break;
			}
			return valor;
		}
		public long ToInt64()
		{
			// The cast drops any fractional part of ToDecimal.
			return (long)this.ToDecimal();
		}
		
		public string ToOctal()
		{
			// ToOctal, ToHexadecimal and ToBynary reread the text through ToInt64, so they share
			// its parsing rules and exceptions.
			return this.DecimalABase(this.ToInt64(),8);
		}

		public string ToHexadecimal()
		{
			return this.DecimalABase(this.ToInt64(),16);
		}

		public string ToBynary()
		{
			return this.DecimalABase(this.ToInt64(),2);
		}
	
	}
}
