/*
 * Extends the Windows Forms check box so that its caption is held in StrTextoAMostrar rather than
 * in Text, and is drawn by a Paint handler wired in InitializeComponent. Setting Texto stores the
 * caption and blanks the base text, so only the handler's black text appears. Checking or
 * unchecking raises the base event and then notifies Hapf00UtilFunciones.ControlChanged. Nombre
 * and Index are derived lazily from Name and cached together.
 */
namespace HAPF00.Presentacion
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;

    /// <summary>
    /// Nombre: CheckBoxConFormato
    /// Ancestor: CheckBox
    /// Descripción: Componente para gestionar los campos a modo de checkbox
    /// </summary>		
    public class CheckBoxConFormato : System.Windows.Forms.CheckBox
    {
        #region Variables

        private bool bolObligatorio;
        public bool Obligatorio
        {
            get
            {
                return bolObligatorio;
            }
            set
            {
                bolObligatorio = value;
            }
        }
        #endregion

        #region CONSTRUCTOR

        public CheckBoxConFormato()
        {
            InitializeComponent();
        }
        #endregion

        #region PROPIEDADES

        #region Texto

        private string strTextoAMostrar = "";

        public string Texto
        {
            get { return StrTextoAMostrar; }
            set
            {
                StrTextoAMostrar = value;
                // Keeping the native caption empty leaves CheckBoxPaint as the only thing drawing
                // text, so the caption is not painted twice.
                base.Text = "";
            }
        }
        #endregion

        #region StrTextoAMostrar

        /// <summary>
        /// Reads and writes the same field as Texto, but its setter leaves base.Text untouched.
        /// </summary>
        public string StrTextoAMostrar
        {
            get { return strTextoAMostrar; }
            set
            {
                strTextoAMostrar = value;
            }
        }
        #endregion

        #region BolPrimeraVez

        private bool bolPrimeraVez = true;
        public bool BolPrimeraVez
        {
            get { return bolPrimeraVez; }
            set
            {
                bolPrimeraVez = value;
            }
        }
        #endregion
        private string euskera = "";

        #region Euskera
        /// <summary>
        /// Guardar el texto en euskera
        /// </summary> 
        public String Euskera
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
        #endregion
        /// <summary>
        /// The setter ignores the incoming value and always passes false to the base, so AutoSize
        /// cannot be turned on through this property.
        /// </summary>
        public override bool AutoSize
        {
            get
            {
                return base.AutoSize;
            }

            set
            {
                base.AutoSize = false;
            }
        }

        private string nombre = string.Empty;
        private int index = -1;
        public string Nombre
        {
            get
            {
                // Whichever of Nombre or Index is read first fills both cached fields through the
                // ref parameters.
                if (nombre.Length == 0)
                    Hapf00UtilFunciones.ObtenerNombreIndex(this.Name, ref nombre, ref index);
                return nombre;
            }
        }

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
        
        #region EVENTOS

        #region Subimos el comportamiento del evento de cambio al padre
        protected override void OnCheckedChanged(System.EventArgs e)
        {
            base.OnCheckedChanged(e);
            // Runs after the base event, so CheckedChanged subscribers see the new state before
            // the shared change notification.
            Hapf00UtilFunciones.ControlChanged(this);
        }

        #endregion Subimos el comportamiento del evento de cambio al padre

        #region OnPaint

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
        }
        #endregion

        #region PintarTexto

        private void CheckBoxPaint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;

            //Se saca el rectangulo del componente en cuestion
            Rectangle r = ((System.Windows.Forms.CheckBox)sender).ClientRectangle;
            // When the box is on the left, the text rectangle moves 20 pixels right to clear the
            // glyph. For other alignments it starts at the client origin. For example, with
            // MiddleLeft a 100-pixel-wide client area draws its text starting at x = 20.
            if (CheckAlign == ContentAlignment.BottomLeft ||
                 CheckAlign == ContentAlignment.MiddleLeft ||
                 CheckAlign == ContentAlignment.TopLeft)
                r.Offset(20, 0);

            else r.Offset(0, 0);
            


            //Y se escribe el texto...
            g.DrawString(StrTextoAMostrar, this.Font, System.Drawing.Brushes.Black, r);
        }
        #endregion

        #endregion

        #region Miembros de IDisposable

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose call. The base cleanup
            // always follows.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CheckBoxPaint);
        }
        #endregion
    }
}
