using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
	/// <summary>
	/// Descripción breve de RadioButtonConFormato
	/// </summary>
	/// 
	public class RadioButtonConFormato : System.Windows.Forms.RadioButton
	{

		//Indica el texto que muestra el control
		private string strTextoAMostrar="";
		//Indica si el control es obligatorio
		private bool bolObligatorio=false;
		private string euskera="";
		//Indica el nombre del control
		private string nombre ="";
		//Indica el indice del control
		private int index=-1;
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public RadioButtonConFormato()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}
		public string Texto
		{
			get
			{
				return StrTextoAMostrar;
			}
			set
			{
				StrTextoAMostrar=value;
				// The caption is drawn by RadioButtonPaint from StrTextoAMostrar; Text is cleared
				// so the base control does not draw it a second time.
				this.Text = "";
			}
		}
		public string StrTextoAMostrar
		{
			get
			{
				return this.strTextoAMostrar;
			}
			set
			{
				this.strTextoAMostrar=value;
			}
		}
		public string Euskera
		{
			get
			{
				return this.euskera;
			}
			set
			{
				this.euskera=value;
			}
		}
		public bool Obligatorio
		{
			get
			{
				return this.bolObligatorio;
			}
			set
			{
				this.bolObligatorio=value;
			}
		}
		public override bool AutoSize
		{
			get
			{
				return base.AutoSize;
			}
			set
			{
				// Any value is ignored and AutoSize stays false, so the size stays where the
				// custom caption fits.
				base.AutoSize = false;
			}
		}
		//Eventos sobrecargados
		protected override void OnCheckedChanged(EventArgs e)
		{
			base.OnCheckedChanged (e);
			// After any check change the button leaves the tab order.
			TabStop = false;
			// Método que indica al validador que hubo cambios, si están autorizados empieza el proceso
			Hapf00UtilFunciones.ControlChanged(this);
		}
		protected override void OnPaint(PaintEventArgs pevent)
		{
			base.OnPaint (pevent);
		}
		/// <summary>
		/// Clicks on a disabled button do not reach the base handler, so Checked is not changed by
		/// them.
		/// </summary>
		protected override void OnClick(EventArgs e)
		{
			//sólo lanzamos el evento si el botón está habilitado
			if (this.Enabled) base.OnClick (e);
		}
		private void RadioButtonPaint(object sender, System.Windows.Forms.PaintEventArgs e) 
		{
			Pen p1 = new Pen(Color.Black);
			Graphics g = e.Graphics;
			Rectangle rect = ((RadioButton)sender).ClientRectangle;
			// With the check circle on the left, the text starts 15 pixels to the right to clear
			// it.
			if ((this.CheckAlign == ContentAlignment.BottomLeft)||(this.CheckAlign == ContentAlignment.MiddleLeft)||(this.CheckAlign == ContentAlignment.TopLeft))
				rect.Offset (15,0);
			else
				rect.Offset(0,0);
			g.DrawString(this.StrTextoAMostrar, this.Font, Brushes.Black, rect);

			if (!((RadioButton)sender).Enabled)
			{
				// The disabled look is painted over the base one: a 12x12 white circle with a dark
				// gray rim.
				Size s = new Size(12,12);
				Rectangle rectCirc = new Rectangle(rect.Location,s);
				// For MiddleLeft on a 24-pixel-high control, the circle top moves down 24/2 - 8 =
				// 4, then 1 more below.
				if (this.CheckAlign == ContentAlignment.MiddleLeft) 
					rectCirc.Y = rectCirc.Y + rect.Height/2 - 8 ;
				else if (this.CheckAlign == ContentAlignment.BottomLeft) 
					rectCirc.Y = rectCirc.Y + rect.Height - 14 ;

				// Undo the 15-pixel text offset so the circle sits at the left edge again.
				rectCirc.X = rectCirc.X - 15;
				rectCirc.Y = rectCirc.Y + 1;
				SolidBrush sb = new SolidBrush(Color.White);
				g.FillEllipse(sb, rectCirc);
				float f = 1.5f;
				Pen p = new Pen(System.Drawing.Color.DarkGray, f);
				g.DrawEllipse(p,rectCirc);
				if (((RadioButton)sender).Checked)
				{
					// A 6x6 dot inset 3 pixels sits in the middle of the 12x12 circle.
					Size scirc = new Size(6,6);
					Rectangle rectCirc1 = new Rectangle(rectCirc.Location,scirc);
					rectCirc1.X = rectCirc1.X + 3;
					rectCirc1.Y = rectCirc1.Y + 3;
					SolidBrush sb1 = new SolidBrush (Color.DarkGray);
					g.FillEllipse(sb1,rectCirc1);
				}
			}

		}
		#region Propiedades de control
		//A partir del Name, devolvemos el nombre del control
		public string Nombre 
		{
			get
			{
				if (nombre.Length == 0) 
					Hapf00UtilFunciones.ObtenerNombreIndex(this.Name, ref nombre, ref index);

				return nombre;
			}
		}
		//A partir del Name, devolvemos el indice del control
		public int Index
		{
			get
			{
				if (nombre.Length == 0) 
					Hapf00UtilFunciones.ObtenerNombreIndex(this.Name, ref nombre, ref index);

				return index;
			}
		}
		#endregion

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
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

		#region Código generado por el Diseñador de componentes
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Paint += new PaintEventHandler(this.RadioButtonPaint);
		}
		#endregion
	}
}
