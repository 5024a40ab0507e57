/*
 * Provides a Windows Forms button whose look comes from a fixed catalogue of presets. Assigning
 * Tamanio runs a chain of independent checks and applies the matching preset's dimensions, font,
 * alignment, flat style and colours on top of whatever the button already has. The constructor
 * sets a left-aligned image, right-aligned text and a bold 8.25-point font before any preset is
 * applied. Nombre and Index are derived lazily from the control's Name through
 * Hapf00UtilFunciones.ObtenerNombreIndex and share the nombre and index fields as a cache. Click
 * is raised only while the button is enabled.
 */
namespace HAPF00.Presentacion
{
    #region USING
    using System;
    using System.Windows;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;
    #endregion USING

    /// <summary>
    /// Nombre: BotonConFormato
    /// Ancestor: Button
    /// Descripcion: Botón con formato
    /// </summary>
    [Description("Componente Botón con formato")]
    public class BotonConFormato : System.Windows.Forms.Button
    {
        /// <summary>
        /// Backing field for AutoTeclaRapida, true for every new button; within this class only
        /// that property's accessors read or write it.
        /// </summary>
        bool mboolAutoTeclaRepida = true;

        #region TIPO TAMANIO

        /// <summary>
        /// Enumeracion que modela el tamanio del boton.
        /// </summary>
        public enum TipoTamanio
        {
            /// <summary>
            /// Tamaño Normal Sin Texto
            /// </summary>
            NormalSinTexto,

            /// <summary>
            /// Tamaño Normal Con Texto
            /// </summary>
            Normal,

            /// <summary>
            /// Tamaño Normal Con Texto Nuevo Diseño
            /// </summary>
            NormalR,

            /// <summary>
            /// Gets the same 135 by 40 box and 9.75-point regular font as NormalR, but the setter
            /// also centres the text.
            /// </summary>
            NormalCentradoR,

            /// <summary>
            /// Tamaño Normal Con Texto Nuevo Diseño
            /// </summary>
            PeqR,

            /// <summary>
            /// The Tamanio setter has no branch for this value, so choosing it only records it in
            /// tam and leaves the size, font and colours as they were.
            /// </summary>
            NormalRGris,
            /// <summary>
            /// Tamaño Intermedio
            /// </summary>
            Intermedio,

            /// <summary>
            /// Tamaño Largo
            /// </summary>
            Largo,

            /// <summary>
            /// Keeps Largo's 175 width and 36 height and adds the 9.75-point regular font and
            /// visual-style back colour.
            /// </summary>
            LargoR,

            /// <summary>
            /// Is 175 by 40 with centred text, which is 4 pixels taller than LargoR.
            /// </summary>
            LargoCentradoR,

            /// <summary>
            /// Tamaño Más Largo
            /// </summary>
            Maslargo,

            /// <summary>
            /// Is 205 by 40 with the 9.75-point regular font, which is 4 pixels taller than
            /// Maslargo.
            /// </summary>
            MaslargoR,

            /// <summary>
            /// Is the largest preset, 295 wide by 48 high, with the 9.75-point regular font.
            /// </summary>
            GrandeR,

            /// <summary>
            /// Tamaño Normal Más Fino
            /// </summary>
            Normalfino,

            /// <summary>
            /// Botón de Información
            /// </summary>
            Info,

            /// <summary>
            /// Botón de Información nuevo diseño
            /// </summary>
            InfoR,

            /// <summary>
            /// Botón de Subpantalla
            /// </summary>
            Subpantalla,

            /// <summary>
            /// Botón de Subpantalla nuevo diseño
            /// </summary>
            SubpantallaR,

            /// <summary>
            /// Botón de Panel
            /// </summary>
            Panel,

            /// <summary>
            /// Botón de Imagen
            /// </summary>
            BotonImagen,

            /// <summary>
            /// Botón de Imagen nuevo diseño
            /// </summary>
            BotonImagenR,

            /// <summary>
            /// Tamaño Largo Más Fino
            /// </summary>
            Largofino,

            /// <summary>
            /// Tamaño de Pestaña activa
            /// </summary>
            TabR,

            /// <summary>
            /// Tamaño de Pestaña inactiva
            /// </summary>
            TabDesactivoR,

            /// <summary>
            /// Tamaño de Botón cuadrado con texto
            /// </summary>
            BotoneraConTextoR,

            /// <summary>
            /// Tamaño de Botón cuadrado sin texto
            /// </summary>
            BotoneraSinTextoR,

            /// <summary>
            /// Botón para llamar a otra ventana
            /// </summary>
            LibreR,

            /// <summary>
            /// Botón con imagen que llama a otra ventana
            /// </summary>
            SoloImagen,

            /// <summary>
            /// Botón para llamar a otra ventana
            /// </summary>
            LibreC
        }
        #endregion

        /// <summary>
        /// Starts as an empty string and changes only through the Euskera setter, which stores the
        /// value as given.
        /// </summary>
        string euskera = "";

        #region CONSTRUCTOR
        /// <summary>
        /// Constructor de la clase
        /// </summary> 
        public BotonConFormato()
        {
            // Runs first so the TextChanged subscription is in place before the appearance
            // defaults below are assigned.
            this.InitializeComponent();
            // The default layout puts the image on the left and the text on the right. Presets
            // such as NormalCentradoR, TabR or BotoneraSinTextoR later override one or both
            // alignments.
            ImageAlign = ContentAlignment.MiddleLeft;
            TextAlign = ContentAlignment.MiddleRight;
            //Establecemos la fuente del Botón.
            Font = new Font("Microsoft Sans Serif", (float)8.25, FontStyle.Bold | FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            // GrowOnly only matters while AutoSize is on. AutoSize is switched off next, so the
            // size stays whatever Width and Height, or a preset, last set.
            AutoSizeMode = AutoSizeMode.GrowOnly;
            this.AutoSize = false;
        }
        #endregion

        #region PROPIEDADES

        #region Euskera
        /// <summary>
        /// Guardar el Euskera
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
        /// Indica si el boton estará dentro de una colección de botones cuyos atajos de teclado proceden de
        /// sus teclas de acceso rápido definidas como propiedad Text. Por defecto establece 
        /// que dichas propiedades se asocia a este componente evitando así que
        /// no sea necesario personaliza el comportamiento de sus atajo en el formulario
        /// </summary> 
        public bool AutoTeclaRapida
        {
            get
            {
                return mboolAutoTeclaRepida;
            }
            set
            {
                mboolAutoTeclaRepida = value;
            }
        }

        #region Tamanio

        /// <summary>
        /// Starts as Normal without going through the setter, so a new button keeps the base Button
        /// size until Tamanio is assigned.
        /// </summary>
        private TipoTamanio tam = TipoTamanio.Normal;
        /// <summary>
        /// Propiedad que define el tamanio del botón
        /// <seealso cref="TipoTamanio" />
        /// </summary> 
        public TipoTamanio Tamanio
        {
            get { return tam; }
            set
            {
                // The value is stored first, then each if below is tested in turn. Only one can
                // match, so at most one preset is applied. Presets only assign properties and
                // never reset them, so settings from an earlier preset, such as centred text or
                // white flat colours, persist unless the new preset overwrites them. For example,
                // switching from NormalCentradoR to NormalR keeps the centred text.
                tam = value;
                // Normal sets 103 by 36 and keeps the font set in the constructor.
                if (value == TipoTamanio.Normal)
                {
                    Height = 36;
                    Width = 103;
                }
                // NormalR sets 135 by 40 with a new 9.75-point regular font.
                // UseVisualStyleBackColor true lets the visual style paint the background.
                if (value == TipoTamanio.NormalR)
                {
                    this.Height = 40;
                    this.Width = 135;
                    this.Font = new Font("Roboto", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.UseVisualStyleBackColor = true;
                }
                if (value == TipoTamanio.NormalCentradoR)
                {
                    this.Height = 40;
                    this.Width = 135;
                    this.Font = new Font("Roboto", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.UseVisualStyleBackColor = true;
                }
                // PeqR sets 105 by 36, which is 2 pixels wider than Normal, and uses the
                // 9.75-point regular font.
                if (value == TipoTamanio.PeqR)
                {
                    this.Height = 36;
                    this.Width = 105;
                    this.Font = new Font("Roboto", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.UseVisualStyleBackColor = true;
                }
                // BotoneraConTextoR sets 150 by 36 with the standard style, a 1-pixel grey
                // (102,102,102) border, and a white back colour for the normal, pressed and hover
                // states.
                if (value == TipoTamanio.BotoneraConTextoR)
                {
                    this.Height = 36;
                    this.Width = 150;
                    this.Font = new Font("Roboto", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    FlatStyle = FlatStyle.Standard;
                    FlatAppearance.BorderSize = 1;
                    FlatAppearance.BorderColor = Color.FromArgb(0x66, 0x66, 0x66);
                    this.BackColor = System.Drawing.Color.White;
                    this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
                    this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
                }
                // BotoneraSinTextoR assigns no size, so the button keeps its current width and
                // height. It clears Text and centres the image, and otherwise repeats
                // BotoneraConTextoR's border and white colours.
                if (value == TipoTamanio.BotoneraSinTextoR)
                {
                    FlatStyle = FlatStyle.Standard;
                    FlatAppearance.BorderSize = 1;
                    FlatAppearance.BorderColor = Color.FromArgb(0x66, 0x66, 0x66);
                    ImageAlign = ContentAlignment.MiddleCenter;
                    Text = string.Empty;
                    this.BackColor = System.Drawing.Color.White;
                    this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
                    this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;                    
                }

                // NormalSinTexto gives a narrow 40 by 36 box. Unlike BotoneraSinTextoR, it leaves
                // Text untouched.
                if (value == TipoTamanio.NormalSinTexto)
                {
                    Height = 36;
                    Width = 40;
                }
                // Intermedio, Largo and Maslargo all use height 36 and step the width through 138,
                // 175 and 205.
                if (value == TipoTamanio.Intermedio)
                {
                    Height = 36;
                    Width = 138;
                }
                if (value == TipoTamanio.Largo)
                {
                    Height = 36;
                    Width = 175;
                }
                if (value == TipoTamanio.LargoR)
                {
                    this.Height = 36;
                    this.Width = 175;
                    this.Font = new Font("Roboto", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.UseVisualStyleBackColor = true;
                }
                if (value == TipoTamanio.LargoCentradoR)
                {
                    this.Height = 40;
                    this.Width = 175;
                    this.Font = new Font("Roboto", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.TextAlign = ContentAlignment.MiddleCenter;
                    this.UseVisualStyleBackColor = true;
                }
                if (value == TipoTamanio.Maslargo)
                {
                    this.Height = 36;
                    this.Width = 205;
                }
                if (value == TipoTamanio.MaslargoR)
                {
                    this.Height = 40;
                    this.Width = 205;
                    this.Font = new Font("Roboto", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.UseVisualStyleBackColor = true;
                }
                if (value == TipoTamanio.GrandeR)
                {
                    this.Height = 48;
                    this.Width = 295;
                    this.Font = new Font("Roboto", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.UseVisualStyleBackColor = true;
                }
                // Normalfino and Largofino are the 23-pixel-high variants, at widths 103 and 200.
                if (value == TipoTamanio.Normalfino)
                {
                    Height = 23;
                    Width = 103;
                }
                // Info gives a 24 by 21 icon button. Text is cleared so only the resource image
                // shows, centred.
                if (value == TipoTamanio.Info)
                {
                    Height = 21;
                    Width = 24;
                    ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    Text = string.Empty;
                    Image = HAPF00.Presentacion.Properties.Resources.informacion;
                }
                // InfoR gives a 20 by 20 borderless flat button whose back, pressed and hover
                // colours are all white, so the icon sits on a plain background in every state.
                if (value == TipoTamanio.InfoR)
                {
                    Height = 20;
                    Width = 20;
                    ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    Text = string.Empty;
                    Image = HAPF00.Presentacion.Properties.Resources.Ico_Info;
                    FlatAppearance.BorderSize = 0;
                    FlatStyle = FlatStyle.Flat;
                    this.BackColor = System.Drawing.Color.White;
                    this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
                    this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
                }
                // Subpantalla and SubpantallaR share the 24 by 21 centred, text-free layout and
                // differ only in which resource image they load.
                if (value == TipoTamanio.Subpantalla)
                {
                    Height = 21;
                    Width = 24;
                    ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    Text = "";
                    Image = HAPF00.Presentacion.Properties.Resources.flecha;
                }
                if (value == TipoTamanio.SubpantallaR)
                {
                    Height = 21;
                    Width = 24;
                    ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    Text = "";
                    Image = HAPF00.Presentacion.Properties.Resources.flechaR;
                }
                // Panel uses the same 24 by 21 text-free layout but assigns no image, so Image
                // stays whatever was set before.
                if (value == TipoTamanio.Panel)
                {
                    Height = 21;
                    Width = 24;
                    ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    Text = "";
                }
                // BotonImagen sets a 55 by 55 square with the text cleared and the image centred.
                // The image itself is not assigned here.
                if (value == TipoTamanio.BotonImagen)
                {
                    Height = 55;
                    Width = 55;
                    ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    Text = "";
                }
                // BotonImagenR sets a 28 by 28 borderless flat square with white colours in the
                // normal, pressed and hover states.
                if(value == TipoTamanio.BotonImagenR)
                {
                    this.Height = 28;
                    this.Width = 28;
                    FlatStyle = FlatStyle.Flat;
                    FlatAppearance.BorderSize = 0;
                    ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    Text = string.Empty;
                    this.BackColor = System.Drawing.Color.White;
                    this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
                    this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
                }
                if (value == TipoTamanio.Largofino)
                {
                    Height = 23;
                    Width = 200;
                }
                // TabR sets 220 by 40 with centred bold text in a fixed foreground colour, and a
                // white flat style with a grey border.
                if ( value == TipoTamanio.TabR )
                {
                    this.Height = 40;
                    this.Width = 220;
                    TextAlign = ContentAlignment.MiddleCenter;
                    this.ForeColor = Color.FromArgb(0xCC, 0x06, 0x66);
                    this.Font = new Font("Roboto", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    this.BackColor = System.Drawing.Color.White;
                    this.FlatStyle = FlatStyle.Flat;
                    this.FlatAppearance.BorderColor = Color.FromArgb ( 0x66, 0x66, 0x66 );
                    this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
                    this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
                }

                // TabDesactivoR shares TabR's width and text colour but is 4 pixels lower, uses
                // regular weight and has a light grey (224,224,224) background in every state.
                // Alternating the two presets gives the active and inactive tab looks.
                if (value == TipoTamanio.TabDesactivoR)
                {
                    this.Height = 36;
                    this.Width = 220;
                    TextAlign = ContentAlignment.MiddleCenter;
                    this.ForeColor = Color.FromArgb(0xCC, 0x06, 0x66);
                    this.Font = new Font("Roboto", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.BackColor = Color.FromArgb(224, 224, 224);
                    this.FlatStyle = FlatStyle.Flat;
                    this.FlatAppearance.BorderColor = Color.FromArgb(102, 102, 102);
                    this.FlatAppearance.MouseDownBackColor = Color.FromArgb(224, 224, 224);
                    this.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 224, 224);
                }

                // LibreR changes only the font and the back-colour handling, keeping the current
                // size and alignment.
                if (value == TipoTamanio.LibreR)
                {
                    this.Font = new Font("Roboto", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.UseVisualStyleBackColor = true;
                }
                // SoloImagen only centres the image. Size, text and font are left unchanged.
                if (value == TipoTamanio.SoloImagen)
                {                    
                    ImageAlign = ContentAlignment.MiddleCenter;
                }

                // LibreC does the same as LibreR and also centres the text.
                if (value == TipoTamanio.LibreC)
                {
                    this.Font = new Font("Roboto", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    this.UseVisualStyleBackColor = true;
                    this.TextAlign = ContentAlignment.MiddleCenter;
                }
            }
        }
        #endregion Tamanio

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Sobreescritura del método Dispose
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Child components are released only on an explicit Dispose call. During finalization,
            // only the base cleanup runs.
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Cache shared by Nombre and Index. An empty nombre means the values have not been
        /// computed yet, and index stays -1 until then.
        /// </summary>
        private string nombre = string.Empty;
        private int index = -1;
        public string Nombre
        {
            get
            {
                // Both getters use this same test, so whichever is read first fills both fields
                // through the ref parameters. As long as nombre stays empty, every read repeats
                // the call.
                if (nombre.Length == 0)
                    Hapf00UtilFunciones.ObtenerNombreIndex(this.Name, ref nombre, ref index);
                return nombre;
            }
        }

        public int Index
        {
            get
            {
                // Reading Index alone also fills nombre, so a later Nombre read uses the cached
                // value.
                if (nombre.Length == 0)
                    Hapf00UtilFunciones.ObtenerNombreIndex(this.Name, ref nombre, ref index);
                return index;
            }
        }

        #endregion

        #region INITIALIZECOMPONENT
        /// <summary>
        /// Called from the constructor. It wraps the TextChanged subscription in SuspendLayout and
        /// ResumeLayout(false), which resumes without forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            base.SuspendLayout();
            this.TextChanged += new System.EventHandler(this.BotonConFormatoTextChanged);
            base.ResumeLayout(false);
        }
        #endregion

        #region EVENTOS

        #region OnPaint

        /// <summary>
        /// Sobrecarga del método OnPaint
        /// <seealso cref="OnPaint"/>
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            // Painting is handed unchanged to Button.
            base.OnPaint(pevent);
        }
        #endregion

        #region OnClick

        /// <summary>
        /// Sobrecarga del método OnClick
        /// <seealso cref="OnClick"/>
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            // Click subscribers are notified only while the button is enabled. A disabled button
            // swallows the call.
            if (this.Enabled)
                base.OnClick(e);
        }
        #endregion

        #region BotonConFormatoTextChanged

        /// <summary>
        /// Sobrecarga del método BotonConFormatoTextChanged
        /// <seealso cref="BotonConFormatoTextChanged"/>
        /// </summary>
        private void BotonConFormatoTextChanged(object sender, EventArgs e)
        {
            Button b = (Button)sender;
        }
        #endregion

        #endregion
    }
}
