using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Catalogación DIFA (CargarMarco 32757): alta de una declaración nueva en origen VALVATOR.
    /// Se leen los NIF del declarante y del cónyuge (teclado o lector), se crean los registros de
    /// la unidad familiar (THAPF0FA, THAPF0CP) y se pasa a los antecedentes, que en este origen
    /// se piden al host (HapfFrm41Antecedentes). Hace lo mismo que HAPF00004LecturaDnisGestBan
    /// sin la descarga de la Sede Electrónica.
    /// </summary>
    public partial class HAPF00002LecturaDnisDifa : PantallaMarco
    {
        public HAPF00002LecturaDnisDifa()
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

        private void HAPF00002LecturaDnisDifaLoad(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.Inicializar(this);
                Hapf00UtilFunciones.BloqMenu(this, true);
                txt0CodNIFDIndex0.Focus();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Txt0CodNIFDValidating(object sender, CancelEventArgs e)
        {
            try
            {
                TextBoxConFormato tb = (TextBoxConFormato)sender;
                if (tb.Text.Trim().Length == 0) return;
                string letra = string.Empty, numero = string.Empty, control = string.Empty, dni = string.Empty;
                if (!Hapf00UtilFunciones.ValidarDni(tb, ref letra, ref numero, ref control, ref dni))
                {
                    e.Cancel = true;
                    tb.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnSiguienteClick(object sender, EventArgs e)
        {
            try
            {
                string dniTitular = txt0CodNIFDIndex0.Text.Trim();
                string dniConyuge = txt0CodNIFDIndex1.Text.Trim();
                if (dniTitular.Length == 0)
                {
                    Hapf00UtilFunciones.MsgError(125);
                    txt0CodNIFDIndex0.Focus();
                    return;
                }
                if (dniConyuge.Length != 0 && dniConyuge == dniTitular)
                {
                    Hapf00UtilFunciones.MsgError(488);
                    txt0CodNIFDIndex1.Focus();
                    return;
                }

                Hapf00UtilFunciones.CursorEspera();
                CrearUnidadFamiliar(dniTitular, dniConyuge);
                Hapf00UtilFunciones.BloqMenu(this, false);
                Hapf00UtilFunciones.LanzarPantallaAntecedentesRenta(FormLlamante, 1);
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

        private void BtnAnteriorClick(object sender, EventArgs e)
        {
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.numCar = string.Empty;
                Hapf00UtilFunciones.BloqMenu(this, false);
                Hapf00UtilFunciones.CargarMarco(FormLlamante, 32767, new object[0]);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Crea la carpeta nueva con el declarante (persona 1) y, si lo hay, el cónyuge
        /// (persona 2), como HAPF00004LecturaDnisGestBan.
        /// </summary>
        public static void CrearUnidadFamiliar(string pDniTitular, string pDniConyuge)
        {
            Collection<HAPF00Contribuyente> contribuyentes = new Collection<HAPF00Contribuyente>();
            HAPF00Contribuyente titular = new HAPF00Contribuyente();
            titular.Dni = pDniTitular;
            titular.CodRel = 1;
            titular.NumPer = 1;
            contribuyentes.Add(titular);
            bool hayConyuge = !string.IsNullOrEmpty(pDniConyuge);
            if (hayConyuge)
            {
                HAPF00Contribuyente conyuge = new HAPF00Contribuyente();
                conyuge.Dni = pDniConyuge;
                conyuge.CodRel = 2;
                conyuge.NumPer = 2;
                contribuyentes.Add(conyuge);
            }

            // A new return always starts as the family folder "11111111111111111".
            Hapf00Declaraciones.Carpeta00.estado.numCar = "11111111111111111";
            Hapf00UtilFunciones.CrearRegistrosFA(contribuyentes, hayConyuge, pDniTitular, hayConyuge ? pDniConyuge : string.Empty);
            Hapf00UtilFunciones.CrearRegistroCP(pDniTitular);
            // The family screen shows the civil status kept in THAPFAUX: married when a spouse was typed.
            Hapf00Funciones.ModificarDatosEstCivFA(true);
            Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();
        }
    }
}
