using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Motivos de la liquidación provisional de Patrimonio: lista los motivos de encabezado ("E")
    /// y de pie ("P") del catálogo (DB2 XHASD023) con los ya asignados al enlace NUMENL marcados
    /// (XHASD022) y asigna los que se marquen (XHASD022 alta), como hace
    /// HapfFrm13CerrarDeclaracion con los motivos automáticos. Modal desde HapfFrm13 (se cierra
    /// su ventana) o en el marco desde HAPFFrm30FueraCampania (vuelve al resumen).
    /// </summary>
    public partial class HAPFFrm42MotivosLP : PantallaMarco
    {
        /// <summary>
        /// Tipos de dato de los motivos: encabezado y pie.
        /// </summary>
        private static readonly string[] TiposMotivo = { "E", "P" };

        /// <summary>
        /// Enlace de la liquidación provisional.
        /// </summary>
        private string numEnl;

        /// <summary>
        /// Motivos ya asignados, por tipo y código.
        /// </summary>
        private Collection<string> asignados = new Collection<string>();

        public HAPFFrm42MotivosLP(string pNumEnl)
        {
            try
            {
                InitializeComponent();
                this.numEnl = pNumEnl;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        public HAPFFrm42MotivosLP(string pNumEnl, HAPFFrmVentanaMarco pFormLlamante)
            : this(pNumEnl)
        {
            // Shown in a modal window, the screen cannot take the frame from its parent form.
            this.FormLlamante = pFormLlamante;
        }

        private void HAPFFrm42MotivosLPLoad(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.Inicializar(this);
                Hapf00UtilFunciones.CursorEspera();
                CargarMotivos();
                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    dgv0Motivos.ReadOnly = true;
                    btnGuardar.Enabled = false;
                    Hapf00UtilFunciones.CursorDefecto();
                    Hapf00UtilFunciones.MsgError(135);
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                Hapf00UtilFunciones.CursorDefecto();
            }
        }

        /// <summary>
        /// Rellena la rejilla con el catálogo; un motivo de varias líneas se muestra entero.
        /// </summary>
        private void CargarMotivos()
        {
            HAPF00LogicaDB2 logicaDB2 = new HAPF00LogicaDB2();
            string error = string.Empty;
            string idioma = Hapf00Declaraciones.ESEuskera ? "E" : "C";
            dgv0Motivos.Rows.Clear();
            asignados.Clear();
            foreach (string tipo in TiposMotivo)
            {
                Collection<HAPF00NegocioXhasd022> motivosEnlace = logicaDB2.XHASD022("C", "PT", this.numEnl, tipo, "", "", "", ref error);
                if (!string.IsNullOrEmpty(error)) throw new PresentacionException(error);
                if (motivosEnlace != null)
                    foreach (HAPF00NegocioXhasd022 motivo in motivosEnlace)
                        asignados.Add(tipo + motivo.Coddat.Trim());

                Collection<HAPF00NegocioXhasd023> catalogo = logicaDB2.XHASD023("C", "PT", tipo, "", ref error);
                if (!string.IsNullOrEmpty(error)) throw new PresentacionException(error);
                if (catalogo == null) continue;

                string codigo = null;
                DataGridViewRow fila = null;
                foreach (HAPF00NegocioXhasd023 linea in catalogo)
                {
                    string texto = idioma == "E" ? linea.Textoe : linea.Textoc;
                    if (linea.Coddat.Trim() != codigo)
                    {
                        codigo = linea.Coddat.Trim();
                        bool asignado = asignados.Contains(tipo + codigo);
                        int indice = dgv0Motivos.Rows.Add(asignado, tipo, codigo, (texto ?? string.Empty).Trim());
                        fila = dgv0Motivos.Rows[indice];
                        // A motive already assigned stays assigned.
                        fila.Cells[0].ReadOnly = asignado;
                    }
                    else
                        fila.Cells[3].Value = fila.Cells[3].Value + " " + (texto ?? string.Empty).Trim();
                }
            }
        }

        private void BtnGuardarClick(object sender, EventArgs e)
        {
            try
            {
                dgv0Motivos.EndEdit();
                HAPF00LogicaDB2 logicaDB2 = new HAPF00LogicaDB2();
                foreach (DataGridViewRow fila in dgv0Motivos.Rows)
                {
                    string tipo = fila.Cells[1].Value.ToString();
                    string codigo = fila.Cells[2].Value.ToString();
                    if (!Convert.ToBoolean(fila.Cells[0].Value, CultureInfo.InvariantCulture) || asignados.Contains(tipo + codigo)) continue;

                    // Each motive of a data type takes the next sequence of the link.
                    int secuencia = 1;
                    foreach (string asignado in asignados)
                        if (asignado.StartsWith(tipo, StringComparison.Ordinal)) secuencia++;
                    string error = string.Empty;
                    logicaDB2.XHASD022ExeNQ("A", "PT", this.numEnl, tipo, codigo, secuencia.ToString(CultureInfo.InvariantCulture), "0", ref error);
                    if (!string.IsNullOrEmpty(error))
                    {
                        MessageBox.Show(error, Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    asignados.Add(tipo + codigo);
                }
                Salir();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnSalirClick(object sender, EventArgs e)
        {
            try
            {
                Salir();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Closes the modal window, or goes back to the summary in the frame.
        /// </summary>
        private void Salir()
        {
            Form contenedor = this.Parent as Form;
            if (contenedor != null)
                contenedor.Close();
            else
                Hapf00UtilFunciones.IraSubPantalla(FormLlamante, null, new HapfFrm04Resumen(), false);
        }
    }
}
