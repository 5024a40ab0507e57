using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using FensaFen.DAO;
using FensaFen.Logica;
using FensaFen.Negocio;
using HAPF00.Negocio;
using HAPF00.Logica;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Copia de seguridad: copia la base de datos de declaraciones en la carpeta de copias de
    /// seguridad (la que crea el arranque, u otra que elija el usuario) y anota la fecha y el
    /// número de declaraciones en THAPFCCS, que es lo que lee el aviso de copias del arranque.
    /// </summary>
    public partial class HAPFFrm20CopiaSeguridad : FormBase
    {
        public HAPFFrm20CopiaSeguridad()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void HAPFFrm20CopiaSeguridadLoad(object sender, EventArgs e)
        {
            try
            {
                CentrarPantalla();
                Hapf00UtilFunciones.Inicializar(this);
                // The window takes the caption of the menu item that opens it.
                string titulo = Hapf00Puente.ObtenerLiteral("mnuPECopiaSeguridad").Replace("&", string.Empty);
                Hapf00UtilFunciones.CorregirCadenaMono(ref titulo);
                if (titulo.Length != 0) this.Text = titulo;
                txt0Ruta.Text = Hapf00Paths.CopiaSeguridad;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnRutaClick(object sender, EventArgs e)
        {
            try
            {
                using (FolderBrowserDialog dialogo = new FolderBrowserDialog())
                {
                    if (Directory.Exists(txt0Ruta.Text)) dialogo.SelectedPath = txt0Ruta.Text;
                    if (dialogo.ShowDialog(this) == DialogResult.OK)
                        txt0Ruta.Text = dialogo.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnAceptarClick(object sender, EventArgs e)
        {
            try
            {
                if (txt0Ruta.Text.Trim().Length == 0)
                {
                    Hapf00UtilFunciones.MsgError(6);
                    txt0Ruta.Focus();
                    return;
                }

                Hapf00UtilFunciones.CursorEspera();
                string fichero = RealizarCopiaSeguridad(txt0Ruta.Text.Trim());
                Hapf00UtilFunciones.CursorDefecto();
                Hapf00UtilFunciones.MsgError(571, fichero);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                Hapf00UtilFunciones.CursorDefecto();
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnCancelarClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Copia la base de datos de declaraciones en pCarpeta con la fecha y hora en el nombre y
        /// registra la copia en THAPFCCS. Devuelve la ruta del fichero copiado.
        /// </summary>
        public static string RealizarCopiaSeguridad(string pCarpeta)
        {
            string origen = Path.Combine(HAPFNegocioConfig.DirBDDatos, HAPFNegocioConfig.DatosBDNameNH);
            Directory.CreateDirectory(pCarpeta);
            string destino = Path.Combine(pCarpeta,
                Path.GetFileNameWithoutExtension(HAPFNegocioConfig.DatosBDNameNH) + "_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) +
                Path.GetExtension(HAPFNegocioConfig.DatosBDNameNH));
            File.Copy(origen, destino, true);

            // THAPFCCS holds a single row keyed by the date of the last copy, so the old row is
            // replaced. The reminder setting (Control) is kept; a first copy switches it on.
            HAPFThapfccsOp opCcs = new HAPFThapfccsOp();
            Thapfccs anterior = opCcs.ObtenerDatos();
            Thapfccs ccs = new Thapfccs();
            ccs.Control = anterior != null && !string.IsNullOrEmpty(anterior.Control) ? anterior.Control : "S";
            ccs.Fecucs = DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            ccs.Numdecs = new HAPFThapf0DEOp().ObtenerTotalDeclaraciones();
            if (anterior != null)
                HAPFopLocator.GetInstance().DatosDAO.Ejecutar("DELETE FROM Thapfccs", new Dictionary<string, string>(), "A", "BdDatosRentaPatri");
            opCcs.ActualizarDatos(ccs);

            return destino;
        }
    }
}
