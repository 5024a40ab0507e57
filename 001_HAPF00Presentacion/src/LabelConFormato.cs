using System;
using System.ComponentModel;
using System.Windows.Forms;
using HAPF00.Utilidades;
using HAPF00.Negocio;

namespace HAPF00.Presentacion
{
	/// <summary>
	/// Descripción breve de LabelConFormato
	/// </summary>
	public class LabelConFormato : System.Windows.Forms.Label
	{
		//Indica el nombre del control
		private string nombre = string.Empty;
		//Indica el indice del control
		private int index = -1;
		private string euskera = string.Empty;
		//Indica si el control es obligatorio
		private bool obligatorio = false;
		//Indica si el control está bloqueado
		private bool bloqueado = false;
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public LabelConFormato()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}
		//A partir del Name, devolvemos el nombre del control
		public string Nombre 
		{
			get
			{
				// Name is parsed once, on first read; after that the cached nombre and index are
				// kept even if Name changes. If parsing leaves nombre empty, it is tried again on
				// every read.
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
				// Same lazy parse as Nombre, so either property may be read first; index stays -1
				// until the parse sets it.
				if (nombre.Length == 0) 
					Hapf00UtilFunciones.ObtenerNombreIndex(this.Name, ref nombre, ref index);

				return index;
			}
		}
		public string Euskera 
		{
			get
			{
				return euskera;
			}
			set
			{
				euskera = value;
			}
		}
		public bool Obligatorio 
		{
			get
			{
				return obligatorio;
			}
			set
			{
				// Si estoy metiendo o sacando una label a la lista de obligatorios,
				// compruebo el bloqueado
				obligatorio = value;

				HacerObligatorio();
			}
		}
		public bool Bloqueado 
		{
			get
			{
				return bloqueado;
			}
			set
			{
				// Si estoy metiendo o sacando una label a la lista de obligatorios,
				// compruebo el bloqueado
				bloqueado = value;

				HacerObligatorio();				
			}
		}
		private void HacerObligatorio()
		{
			// The marker is only added or removed while the current tax is "PF"; under any other
			// tax, setting these flags leaves Image as it was.
			if (Hapf00Declaraciones.ImpuestoActual=="PF")
			{
				// The asterisk shows only when the field is required and not blocked, so both
				// setters call this to keep the image in step.
				if (!bloqueado && obligatorio)
				{
					this.Image = HAPF00.Presentacion.Properties.Resources.Asterisco;
					this.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
					// With AutoSize on, the label would shrink to the text and could hide the
					// right-aligned asterisk.
					this.AutoSize = false;
				}
				else
				{
					this.Image = null;
				}
			}
		}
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
		}
		#endregion
	}
}
