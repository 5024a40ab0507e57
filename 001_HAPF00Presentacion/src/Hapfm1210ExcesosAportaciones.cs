/*
 * Fills five rows of excess-contribution titles from literals and turns a click on a row's
 * individual or joint button into a screen number that CargarMarco loads for the calling form. The
 * load handler sets the texts and the joint column's visibility first, then runs the shared
 * initializer. All ten row buttons share one click handler, which works out the row and column
 * from the clicked button's Name.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// M1210: choice of the excess contributions to show (M1220). Each kind opens 2401 to 2405 for
    /// the individual returns and 2411 to 2415 for the joint return, which exists only when the
    /// return has one.
    /// </summary>
    public partial class Hapfm1210ExcesosAportaciones : PantallaMarco
    {
        public Hapfm1210ExcesosAportaciones()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void Hapfm1210ExcesosAportacionesLoad(object sender, EventArgs e)
        {
            try
            {
                PreparaPantalla();
                Hapf00UtilFunciones.Inicializar(this);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void PreparaPantalla()
        {
            // HAPFM1220_t05 to t09 are the titles of the five excess screens.
            LabelConFormato[] excesos = { lblExcesoIndex0, lblExcesoIndex1, lblExcesoIndex2, lblExcesoIndex3, lblExcesoIndex4 };
            BotonConFormato[] conjuntas = { btnConjuntaIndex0, btnConjuntaIndex1, btnConjuntaIndex2, btnConjuntaIndex3, btnConjuntaIndex4 };
            bool existeConjunta = Hapf00Puente.ExisteConjunta();
            for (int indice = 0; indice < excesos.Length; indice++)
            {
                excesos[indice].Text = Hapf00Puente.ObtenerLiteral("HAPFM1220_t0" + (indice + 5).ToString(CultureInfo.InvariantCulture));
                // The joint buttons and the Conjunta header use the same flag, so with no joint
                // return no screen in the 2411 range can be opened from here.
                conjuntas[indice].Visible = existeConjunta;
            }
            lblConjunta.Visible = existeConjunta;
            lblIndividual.Text = Hapf00Puente.ObtenerLiteral("Eti_Individual");
            lblConjunta.Text = Hapf00Puente.ObtenerLiteral("Eti_Conjunta");
            btnVolver.Text = Hapf00Puente.ObtenerLiteral("HAPFH0000_Resumen");
        }

        private void BtnExcesoClick(object sender, EventArgs e)
        {
            string nombre = string.Empty;
            int indice = 0;
            Hapf00UtilFunciones.ObtenerNombreIndex(((BotonConFormato)sender).Name, ref nombre, ref indice);

            // Joint buttons start at 2411 and any other name at 2401, plus the row index. For
            // example, a result of "btnConjunta" and 3 gives screen 2414.
            short pantalla = (short)((nombre == "btnConjunta" ? 2411 : 2401) + indice);
            Hapf00UtilFunciones.CargarMarco(FormLlamante, pantalla, new object[0]);
        }

        private void BtnVolverClick(object sender, EventArgs e)
        {
            // Volver sends the calling form back to screen 1 with no arguments.
            Hapf00UtilFunciones.CargarMarco(FormLlamante, 1, new object[0]);
        }
    }
}
