/*
 * A header that shows or hides an associated panel: clicking the title or either arrow picture
 * swaps the collapsed and expanded icons and, if PanelAsociado is set, hides it with row FilaTlp
 * of TlpContenedor at height 0 or shows it with height AltoTlp. TlpContenedor must be set whenever
 * PanelAsociado is.
 */
using System;
using System.Windows.Forms;
using FensaFen.Negocio;

namespace HAPF00.Presentacion
{
    public partial class LabelDesplegable : UserControl
    {
        public delegate bool ValidaClickHandler();
        /// <summary>
        /// When assigned, a click toggles only if this returns true; when null, every click
        /// toggles.
        /// </summary>
        public ValidaClickHandler ValidateClick;

        public bool Expandida
        {
            get { return expandida; }
            // Stores the opposite of the requested state because ContraerExtraer acts on the
            // current value and then flips it. For example, setting true runs the expanding branch
            // and leaves expandida true, and setting the same value again reapplies the visuals.
            set { expandida = !value;
                ContraerExtraer();
            }
        }

        public string Euskera
        {
            get { return euskera; }
            set { euskera = value;
                    lblTitulo.Euskera = euskera;}
        }
        public string Texto
        {
            get { return texto; }
            set { texto = value;
                    lblTitulo.Text = texto;}
        }

        /// <summary>
        /// Kept in its own field, so the getter returns only what was set here; Texto writes the
        /// same label, and whichever is set last is shown.
        /// </summary>
        public override string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
                lblTitulo.Text = text;
            }
        }
        private bool expandida;
        private string euskera;
        private string texto;
        private string text = string.Empty;

        public Panel PanelAsociado
        {
            get { return panelAsociado; }
            set { panelAsociado = value; }
        }
        public TableLayoutPanel TlpContenedor
        {
            get { return tlpContenedor; }
            set { tlpContenedor = value; }
        }
        public short FilaTlp
        {
            get { return filaTlp; }
            set { filaTlp = value; }
        }
        public float AltoTlp
        {
            get { return altoTlp; }
            set { altoTlp = value; }
        }
        private Panel panelAsociado;
        private TableLayoutPanel tlpContenedor;
        private short filaTlp;
        private float altoTlp;

        public LabelDesplegable()
        {
            InitializeComponent();
        }
        
        private void ContraerExtraerClick(object sender, EventArgs e)
        {
            if (ValidateClick == null || ValidateClick())
                ContraerExtraer();
        }
        private void ContraerExtraer()
        {
            if(expandida)
            {
                picExtendido.Visible = false;
                picContraido.Visible = true;
                if (panelAsociado != null)
                {
                    panelAsociado.Visible = false;
                    tlpContenedor.RowStyles[filaTlp].Height = 0;
                }
            }
            else
            {
                picExtendido.Visible = true;
                picContraido.Visible = false;
                if (panelAsociado != null)
                {
                    panelAsociado.Visible = true;
                    tlpContenedor.RowStyles[filaTlp].Height = altoTlp;
                }
            }
            expandida = !expandida;
        }

    }
}
