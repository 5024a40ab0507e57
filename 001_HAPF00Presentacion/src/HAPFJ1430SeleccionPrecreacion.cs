/*
 * Lists the elements of the given collection that are Hapf00PrecrearBIVivienda or
 * Hapf00PrecrearPrestamo, one row each, with the element kept in the row's Tag. Accept is enabled
 * only while a row is selected. Accept or double-click copies that Tag to datoSalida and closes
 * with OK; Cancel closes with Cancel.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// J1430: choice of the property (Hapf00PrecrearBIVivienda) or the loan (Hapf00PrecrearPrestamo)
    /// with which the housing deduction is pre-filled, when the fiscal data hold more than one. The
    /// chosen element is returned in <see cref="datoSalida"/> when the dialog closes with OK.
    /// </summary>
    public partial class HAPFJ1430SeleccionPrecreacion : FormBase
    {
        private readonly IEnumerable datos;

        public HAPFJ1430SeleccionPrecreacion()
        {
            InitializeComponent();
        }

        public HAPFJ1430SeleccionPrecreacion(HAPFFrmVentanaMarco pFormLlamante, object pDatos)
            : this()
        {
            FormLlamante = pFormLlamante;
            // A value that is not IEnumerable leaves datos null, which Load treats as an empty
            // list.
            datos = pDatos as IEnumerable;
        }

        /// <summary>
        /// Element chosen by the user; null until OK is pressed.
        /// </summary>
        public object datoSalida { get; private set; }

        private void HAPFJ1430SeleccionPrecreacionLoad(object sender, EventArgs e)
        {
            try
            {
                bool columnas = false;
                // Null data gives no rows, and elements of any other type are skipped.
                foreach (object dato in datos ?? new object[0])
                {
                    Hapf00PrecrearBIVivienda vivienda = dato as Hapf00PrecrearBIVivienda;
                    Hapf00PrecrearPrestamo prestamo = dato as Hapf00PrecrearPrestamo;
                    string[] linea;
                    if (vivienda != null)
                        linea = new[] { vivienda.Dni, vivienda.Referencia, vivienda.Direccion, vivienda.Porcentaje.ToString("0.00", CultureInfo.CurrentCulture), Fecha(vivienda.Fecha) };
                    else if (prestamo != null)
                        linea = new[] { prestamo.Dni, prestamo.EntidadPrestataria, prestamo.Operacion, prestamo.ImpPrincipal.ToString("#,##0.00", CultureInfo.CurrentCulture), Fecha(prestamo.FecConcesion) };
                    else
                        continue;

                    // Columns come from the first recognised element, with literal keys such as
                    // "HAPFJ1430_v0" to "HAPFJ1430_v4" or "p0" to "p4". Column 2 is 220 wide and
                    // the others 105.
                    if (!columnas)
                    {
                        // One column per shown value; the headers are the literals of this screen.
                        for (int columna = 0; columna < linea.Length; columna++)
                            lstPrecreacion.Columns.Add(Hapf00Puente.ObtenerLiteral(string.Format(CultureInfo.InvariantCulture, "HAPFJ1430_{0}{1}", vivienda != null ? "v" : "p", columna)), columna == 2 ? 220 : 105);
                        columnas = true;
                    }

                    ListViewItem elemento = new ListViewItem(linea);
                    elemento.Tag = dato;
                    lstPrecreacion.Items.Add(elemento);
                }

                // The first row is preselected, so Accept starts enabled whenever there is a row.
                if (lstPrecreacion.Items.Count > 0)
                    lstPrecreacion.Items[0].Selected = true;
                btnAceptar.Enabled = lstPrecreacion.SelectedItems.Count > 0;

                Hapf00UtilFunciones.Inicializar(this);
            }
            catch (Exception ex)
            {
                // Load errors are reported, not rethrown, so the dialog still opens.
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private static string Fecha(DateTime? fecha)
        {
            // A null date or DateTime.MinValue shows as empty; any other date shows as a short
            // date in the current culture.
            return fecha.HasValue && fecha.Value != DateTime.MinValue ? fecha.Value.ToString("d", CultureInfo.CurrentCulture) : string.Empty;
        }

        private void LstPrecreacionSelectedIndexChanged(object sender, EventArgs e)
        {
            btnAceptar.Enabled = lstPrecreacion.SelectedItems.Count > 0;
        }

        private void LstPrecreacionDoubleClick(object sender, EventArgs e)
        {
            // The check is needed because BtnAceptarClick reads SelectedItems[0].
            if (lstPrecreacion.SelectedItems.Count > 0)
                BtnAceptarClick(sender, e);
        }

        private void BtnAceptarClick(object sender, EventArgs e)
        {
            // This relies on Accept being disabled while nothing is selected.
            datoSalida = lstPrecreacion.SelectedItems[0].Tag;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnCancelarClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
