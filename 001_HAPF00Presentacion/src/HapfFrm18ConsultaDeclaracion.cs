using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Forms;
using FensaFen.Negocio;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Consulta de declaración (CargarMarco 32755), origen VALVATOR: busca en el host las
    /// carpetas de un NIF (transacción HPA3) y abre la elegida con la opción del menú guardada en
    /// OpcionDeclaracion (HPA4: modificar, consultar, liquidación provisional, tratamiento de datos
    /// del PC) o la borra del host (opciones de eliminar). Para Patrimonio, la consulta (23) y la
    /// liquidación provisional nueva (21) buscan las declaraciones del NIF en DB2 (XHFPT007) y abren
    /// la elegida (XHFPT008); modificar (22) y eliminar (25) llevan, como LanzaMenu, a las
    /// declaraciones guardadas en el puesto (HapfFrm02Abrir).
    /// </summary>
    public partial class HapfFrm18ConsultaDeclaracion : PantallaMarco
    {
        /// <summary>
        /// Opción del menú con la que se abre la pantalla.
        /// </summary>
        private short opcion;

        /// <summary>
        /// Partes del NIF buscado.
        /// </summary>
        private string letra = string.Empty;
        private string numero = string.Empty;
        private string control = string.Empty;

        public HapfFrm18ConsultaDeclaracion(short pOpcion)
        {
            try
            {
                InitializeComponent();
                this.opcion = pOpcion;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void HapfFrm18ConsultaDeclaracionLoad(object sender, EventArgs e)
        {
            try
            {
                // Every Patrimonio option but the consultation (23) works on provisional settlements.
                if (Hapf00Declaraciones.ImpuestoActual == "PT") Hapf00Declaraciones.LiquidacionProvisional = this.opcion != 23;
                if (Hapf00Declaraciones.ImpuestoActual == "PT" && (this.opcion == 22 || this.opcion == 25))
                {
                    // Provisional settlements being worked on are kept locally; option 25 is the delete option.
                    BeginInvoke((MethodInvoker)delegate { Hapf00UtilFunciones.CargarMarco(FormLlamante, 32766, this.opcion == 25); });
                    return;
                }
                Hapf00UtilFunciones.Inicializar(this);
                btnEliminar.Visible = EsOpcionEliminar();
                btnAbrir.Visible = !EsOpcionEliminar();
                txt0NIF.Focus();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Options 2 and 5 delete a return (and a provisional settlement).
        /// </summary>
        private bool EsOpcionEliminar()
        {
            return this.opcion == 2 || this.opcion == 5;
        }

        private void BtnBuscarClick(object sender, EventArgs e)
        {
            try
            {
                if (txt0NIF.Text.Trim().Length == 0)
                {
                    Hapf00UtilFunciones.MsgError(189);
                    txt0NIF.Focus();
                    return;
                }
                string dni = string.Empty;
                letra = string.Empty;
                numero = string.Empty;
                control = string.Empty;
                if (!Hapf00UtilFunciones.ValidarDni(txt0NIF, ref letra, ref numero, ref control, ref dni)) return;
                if (Hapf00Declaraciones.ImpuestoActual == "PT") BuscarPatrimonio();
                else Buscar();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Lista las carpetas del NIF que devuelve el host.
        /// </summary>
        private void Buscar()
        {
            try
            {
                Hapf00UtilFunciones.CursorEspera();
                dgv0Carpetas.Rows.Clear();
                // No folder is open, so the request carries no folder number.
                Hapf00Declaraciones.Carpeta00.estado.numCar = string.Empty;
                Hapf00SalidaProcAlma resultado = new Hapf00SalidaProcAlma();
                if (!HAPF00Host.CarpetasDNI("HPA3", "67", HAPF00Host.ObtenerCadena(letra, numero, control, string.Empty), resultado))
                {
                    MostrarError(resultado);
                    return;
                }
                if (Hapf00Declaraciones.DatosCarpeta == null || Hapf00Declaraciones.DatosCarpeta.Count == 0)
                {
                    Hapf00UtilFunciones.MsgError(542);
                    return;
                }
                foreach (HAPF00DatosCarpeta carpeta in Hapf00Declaraciones.DatosCarpeta)
                    dgv0Carpetas.Rows.Add(carpeta.Ejerano, carpeta.NumCar, carpeta.CodNif, carpeta.NumPue, carpeta.FecEnv, carpeta.FecPre);
            }
            finally
            {
                Hapf00UtilFunciones.CursorDefecto();
            }
        }

        /// <summary>
        /// Lista las declaraciones de Patrimonio del NIF y del ejercicio que tiene DB2. El host
        /// numera la carpeta como CalcularNumCarpeta: ejercicio, puesto, fecha (aammdd) y número.
        /// </summary>
        private void BuscarPatrimonio()
        {
            try
            {
                Hapf00UtilFunciones.CursorEspera();
                dgv0Carpetas.Rows.Clear();
                string error = string.Empty;
                Collection<HAPF00NegocioXhfpt007> declaraciones = new HAPF00LogicaDB2().XHFPT007("T", HAPFDeclaraciones.AnnyoActual, letra, numero, control, "A", ref error);
                if (declaraciones == null || declaraciones.Count == 0)
                {
                    Hapf00UtilFunciones.MsgError(542);
                    return;
                }
                foreach (HAPF00NegocioXhfpt007 declaracion in declaraciones)
                {
                    DateTime fecha = DateTime.ParseExact(declaracion.Fecenv, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    string numCar = HAPFDeclaraciones.AnnyoActual.ToString("0000", CultureInfo.InvariantCulture) + Convert.ToInt16(declaracion.Puesto, CultureInfo.InvariantCulture).ToString("0000", CultureInfo.InvariantCulture)
                        + fecha.ToString("yyMMdd", CultureInfo.InvariantCulture) + Convert.ToInt16(declaracion.Numdec, CultureInfo.InvariantCulture).ToString("000", CultureInfo.InvariantCulture);
                    dgv0Carpetas.Rows.Add(HAPFDeclaraciones.AnnyoActual, numCar, declaracion.Dni, declaracion.Puesto, declaracion.Fecenv, declaracion.Fechagrabacion);
                }
            }
            finally
            {
                Hapf00UtilFunciones.CursorDefecto();
            }
        }

        /// <summary>
        /// Carga en memoria la declaración de Patrimonio elegida tal como la tiene DB2: en consulta,
        /// o como liquidación provisional nueva de esa carpeta (XHFPT008 opción 1), y va al resumen.
        /// </summary>
        private void AbrirPatrimonio()
        {
            if (dgv0Carpetas.CurrentRow == null)
            {
                Hapf00UtilFunciones.MsgError(94);
                return;
            }
            string numCar = dgv0Carpetas.CurrentRow.Cells[colCarpeta.Index].Value.ToString();
            string numEnl = string.Empty;
            string resto = string.Empty;
            string error = string.Empty;
            Hapf00Declaraciones.Carpeta00.estado.numCar = numCar;
            Hapf00UtilFunciones.InicializarCarpeta();
            if (!new HAPF00LogicaDB2().XHFPT008(numCar, this.opcion == 21 ? "1" : "2", "A", ref numEnl, ref resto, ref error))
            {
                Hapf00Declaraciones.Carpeta00.estado.numCar = string.Empty;
                if (error.Length != 0) MessageBox.Show(error, Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Hapf00Declaraciones.ParametrosGenerales.ESConsulta = this.opcion == 23;
            if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta) Hapf00UtilFunciones.MsgError(35);
            else
            {
                // The settlement keeps the folder it settles and gets its own link number when it is sent.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPTAUX";
                Dictionary<string, object> auxiliar = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfptAUX);
                Hapf00Puente.ModificarCampo("THFPTAUX", auxiliar, "LIQPROV", "S");
                Hapf00Puente.ModificarCampo("THFPTAUX", auxiliar, "NUMCAA", numCar);
                Hapf00Puente.ModificarCampo("THFPTAUX", auxiliar, "NUMENL", "0");
            }
            Hapf00Declaraciones.GenerarNivel = false;
            Hapf00UtilFunciones.IraSubPantalla(FormLlamante, null, new HapfFrm04Resumen(), false);
            FormLlamante.MostrarMenuRenta(true);
            FormLlamante.ActivarMenuDatosDeclarante(true);
        }

        private HAPF00DatosCarpeta CarpetaSeleccionada()
        {
            if (dgv0Carpetas.CurrentRow == null || Hapf00Declaraciones.DatosCarpeta == null ||
                dgv0Carpetas.CurrentRow.Index >= Hapf00Declaraciones.DatosCarpeta.Count)
            {
                Hapf00UtilFunciones.MsgError(94);
                return null;
            }
            return Hapf00Declaraciones.DatosCarpeta[dgv0Carpetas.CurrentRow.Index];
        }

        private void BtnAbrirClick(object sender, EventArgs e)
        {
            try
            {
                if (Hapf00Declaraciones.ImpuestoActual == "PT")
                {
                    AbrirPatrimonio();
                    return;
                }
                HAPF00DatosCarpeta carpeta = CarpetaSeleccionada();
                if (carpeta == null) return;
                Hapf00UtilFunciones.CursorEspera();

                // The local copy of the folder is replaced by the one the host sends for this
                // option, as in HapfFrm41Antecedentes.
                Hapf00Declaraciones.Carpeta00.estado.numCar = carpeta.NumCar;
                if (!Hapf00UtilFunciones.BorradoCarpetaTablasDatosRenta(carpeta.NumCar, false)) return;
                Hapf00SalidaProcAlma resultado = new Hapf00SalidaProcAlma();
                if (!HAPF00Host.CarpetasDNI("HPA4", HAPF00Host.ObtenerOpcion(), HAPF00Host.ObtenerCadena(letra, numero, control, string.Empty), resultado))
                {
                    Hapf00Declaraciones.Carpeta00.estado.numCar = string.Empty;
                    MostrarError(resultado);
                    return;
                }
                Hapf00UtilFunciones.CargarCarpeta();
                if (!Hapf00UtilFunciones.RecuperarDeclaracion()) return;

                Hapf00Declaraciones.ParametrosGenerales.ESConsulta = this.opcion == 7;
                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta) Hapf00UtilFunciones.MsgError(35);
                Hapf00Puente.TratamientoEsUnaLP();
                Hapf00Declaraciones.GenerarNivel = false;
                Hapf00UtilFunciones.ActivarNumPerCarga();
                Hapf00UtilFunciones.CargarMarco(FormLlamante, 1);
                FormLlamante.MostrarMenuRenta(true);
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

        private void BtnEliminarClick(object sender, EventArgs e)
        {
            try
            {
                HAPF00DatosCarpeta carpeta = CarpetaSeleccionada();
                if (carpeta == null) return;
                if (Hapf00UtilFunciones.MsgError(19) != DialogResult.Yes) return;

                Hapf00UtilFunciones.CursorEspera();
                Hapf00SalidaProcAlma resultado = new Hapf00SalidaProcAlma();
                if (!HAPF00Host.TransBorrarCarpeta(letra, numero, control, carpeta.NumCar, resultado))
                {
                    MostrarError(resultado);
                    return;
                }
                // Any local copy of the deleted folder goes too.
                Hapf00UtilFunciones.BorradoCarpetaTablasDatosRenta(carpeta.NumCar, false);
                Buscar();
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

        private void BtnCancelarClick(object sender, EventArgs e)
        {
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.numCar = string.Empty;
                Hapf00UtilFunciones.CargarMarco(FormLlamante, 32767, new object[0]);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Dgv0CarpetasCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && btnAbrir.Visible) BtnAbrirClick(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Shows the host's error text and message, as HapfFrm41Antecedentes does.
        /// </summary>
        private static void MostrarError(Hapf00SalidaProcAlma pResultado)
        {
            Hapf00UtilFunciones.CursorDefecto();
            if (!string.IsNullOrEmpty(pResultado.TextoError))
                MessageBox.Show(Environment.NewLine + pResultado.TextoError, Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (pResultado.CodigoMensajeError != 0)
                Hapf00UtilFunciones.MsgError(pResultado.CodigoMensajeError);
        }
    }
}
