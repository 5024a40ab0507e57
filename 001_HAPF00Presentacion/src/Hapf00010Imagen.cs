/*
 * Shows one contribuyente's images from the host and opens the chosen one. The load handler fills
 * the combo with the declaration's contribuyentes that have a DNI. The search handler sends the
 * selected DNI to HAPF00Host.TransNImagen and keeps the returned collection in the imagenes field,
 * adding one grid row per entry in the same order. The view button and a double click use the
 * current row index to pick the entry from that field and open its file. Each handler passes
 * exceptions to HAPF00UtilErrores.TratamientoError instead of letting them escape.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using FensaFen.Negocio;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using HAPFParametros = FensaFen.Negocio.HAPFParametros;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Imagen de la declaración (origen VALVATOR): lista las imágenes que el host tiene
    /// registradas para un contribuyente de la declaración (HAPF00Host.TransNImagen) y abre la
    /// elegida con el visor de imágenes configurado (parámetro RutaVisualizadorImagenes).
    /// </summary>
    public partial class Hapf00010Imagen : FormBase
    {
        /// <summary>
        /// Imágenes de la última consulta.
        /// </summary>
        private Collection<Hapf00DatosImagen> imagenes = new Collection<Hapf00DatosImagen>();

        /// <summary>
        /// Keeps the calling frame in FormLlamante; an exception from InitializeComponent is
        /// reported, not rethrown.
        /// </summary>
        public Hapf00010Imagen(HAPFFrmVentanaMarco pFormLlamante)
        {
            try
            {
                InitializeComponent();
                this.FormLlamante = pFormLlamante;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Hapf00010ImagenLoad(object sender, EventArgs e)
        {
            try
            {
                CentrarPantalla();
                // Viewing images is a consultation in itself, so the screen is never locked.
                Hapf00UtilFunciones.InicializarSinConsulta(this);
                // The menu literal may contain an ampersand for its access key, which is removed
                // for the title; an empty literal keeps the designer title.
                string titulo = Hapf00Puente.ObtenerLiteral("mnuCImagen").Replace("&", string.Empty);
                Hapf00UtilFunciones.CorregirCadenaMono(ref titulo);
                if (titulo.Length != 0) this.Text = titulo;

                cbo0Contribuyente.Inicializar();
                foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
                {
                    // The DNI is the value sent to the host, so a contribuyente without one cannot
                    // be searched and is skipped.
                    if (string.IsNullOrEmpty(contribuyente.Dni)) continue;
                    string literal = Hapf00Declaraciones.ESEuskera ? contribuyente.LiteralE : contribuyente.LiteralC;
                    // The shown text is the role literal in the current language, a dash and the
                    // name; the stored value is the DNI, which TextBD returns in BtnBuscarClick.
                    cbo0Contribuyente.CargarDato(literal + " - " + contribuyente.ApeNom, contribuyente.Dni);
                }
                // Preselects the first entry; with no entries the combo stays unselected and a
                // search gives message 6.
                if (cbo0Contribuyente.Items.Count > 0) cbo0Contribuyente.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnBuscarClick(object sender, EventArgs e)
        {
            try
            {
                string dni = cbo0Contribuyente.TextBD();
                if (string.IsNullOrEmpty(dni) || dni == ComboBoxConFormato.SinSeleccionar)
                {
                    Hapf00UtilFunciones.MsgError(6);
                    return;
                }

                Hapf00UtilFunciones.CursorEspera();
                // The grid and the field are cleared before the call, so a failed or empty search
                // leaves nothing to open and BtnVerClick answers message 46.
                dgv0Imagenes.Rows.Clear();
                imagenes = new Collection<Hapf00DatosImagen>();
                Hapf00SalidaProcAlma salida = new Hapf00SalidaProcAlma();
                bool correcto = HAPF00Host.TransNImagen(dni, salida);
                // The cursor is restored before any message box; the catch restores it too when
                // the call throws.
                Hapf00UtilFunciones.CursorDefecto();

                if (!correcto)
                {
                    // Both the host's free text and its coded message can appear, one after the
                    // other.
                    if (!string.IsNullOrEmpty(salida.TextoError))
                        MessageBox.Show(Environment.NewLine + salida.TextoError, Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (salida.CodigoMensajeError != 0)
                        Hapf00UtilFunciones.MsgError(salida.CodigoMensajeError);
                    return;
                }

                // A result that is not a collection of images is handled like an empty one:
                // message 574 with the contribuyente's shown text.
                Collection<Hapf00DatosImagen> registros = salida.DatosResultado as Collection<Hapf00DatosImagen>;
                if (registros == null || registros.Count == 0)
                {
                    Hapf00UtilFunciones.MsgError(574, cbo0Contribuyente.Text);
                    return;
                }

                // Rows are added in the field's order, which lets BtnVerClick read row i as
                // imagenes[i].
                imagenes = registros;
                foreach (Hapf00DatosImagen imagen in imagenes)
                {
                    // The date uses the current culture's short date pattern ("d").
                    dgv0Imagenes.Rows.Add(imagen.Ejercicio.ToString(CultureInfo.CurrentCulture),
                        imagen.Fecha.ToString("d", CultureInfo.CurrentCulture), imagen.Origen,
                        imagen.Numero.ToString(CultureInfo.CurrentCulture), imagen.Fichero);
                }
            }
            catch (Exception ex)
            {
                Hapf00UtilFunciones.CursorDefecto();
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnVerClick(object sender, EventArgs e)
        {
            try
            {
                // The index check covers a current row that has no entry in the last result.
                if (dgv0Imagenes.CurrentRow == null || dgv0Imagenes.CurrentRow.Index >= imagenes.Count)
                {
                    Hapf00UtilFunciones.MsgError(46);
                    return;
                }
                Hapf00DatosImagen imagen = imagenes[dgv0Imagenes.CurrentRow.Index];
                // The path is Ruta joined to Fichero; for the configured viewer it is passed in
                // quotes so a path with spaces stays one argument, and a viewer path that does not
                // exist gives message 489 instead.
                string fichero = Path.Combine(imagen.Ruta, imagen.Fichero);

                // Without a configured viewer the image opens with the program the system
                // associates with it.
                if (string.IsNullOrEmpty(HAPFParametros.RutaVisualizadorImagenes))
                    Process.Start(fichero);
                else if (!File.Exists(HAPFParametros.RutaVisualizadorImagenes))
                    Hapf00UtilFunciones.MsgError(489, HAPFParametros.RutaVisualizadorImagenes);
                else
                    Process.Start(HAPFParametros.RutaVisualizadorImagenes, "\"" + fichero + "\"");
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Dgv0ImagenesCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header, so double-clicking it opens nothing.
            if (e.RowIndex >= 0) BtnVerClick(sender, EventArgs.Empty);
        }

        private void BtnSalirClick(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
