using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Pestaña "Libros registro" de Hapfc1000 (C3200). La legalización (LIBLEG, FECLEG) es del
    /// registro THAPF0AE de la actividad, que carga y guarda la pantalla de actividades; los datos
    /// de cada libro (volumen, folio, asiento y fecha) son del registro THAPF0AL de la actividad, que
    /// esta pestaña lee y escribe a través de Hapf00Libro.
    /// </summary>
    public partial class HapfC3200Libros : UserControl
    {
        /// <summary>
        /// Prefijos de los campos de THAPF0AL de cada libro.
        /// </summary>
        private static readonly string[] libros = { "VEN", "COM", "ING", "GAS", "INV", "FON" };

        public HapfC3200Libros()
        {
            InitializeComponent();

            chk1LIBLEG.Texto = Hapf00Puente.ObtenerLiteral("HAPFC3200_t1");
            lblFechaLegalizacion.Text = Hapf00Puente.ObtenerLiteral("HAPFC3200_t2");
            chk0LIBROS.Texto = Hapf00Puente.ObtenerLiteral("HAPFC3200_t3");
            lblVolumen.Text = Hapf00Puente.ObtenerLiteral("HAPFC3200_t4");
            lblFolio.Text = Hapf00Puente.ObtenerLiteral("HAPFC3200_t5");
            lblAsiento.Text = Hapf00Puente.ObtenerLiteral("HAPFC3200_t6");
            lblFecha.Text = Hapf00Puente.ObtenerLiteral("HAPFC3200_t7");
            lblLibroVentas.Text = Hapf00Puente.ObtenerLiteral("HAPFC3200_t8");
            lblLibroCompras.Text = Hapf00Puente.ObtenerLiteral("HAPFC3200_t9");
            lblLibroIngresos.Text = Hapf00Puente.ObtenerLiteral("HAPFC3200_t10");
            lblLibroGastos.Text = Hapf00Puente.ObtenerLiteral("HAPFC3200_t11");
            lblLibroInversiones.Text = Hapf00Puente.ObtenerLiteral("HAPFC3200_t12");
            lblLibroProvisiones.Text = Hapf00Puente.ObtenerLiteral("HAPFC3200_t13");
        }

        /// <summary>
        /// Control de la pantalla con el nombre dado (los de los libros se llaman txt0 + campo).
        /// </summary>
        private Control Campo(string pCampo)
        {
            return Controls.Find("txt0" + pCampo, true)[0];
        }

        /// <summary>
        /// Las actividades profesionales (ACTIVI 2) llevan los libros de ingresos, gastos, bienes de
        /// inversión y provisiones de fondos; las demás, los de ventas e ingresos, compras y gastos
        /// y bienes de inversión. Después se muestran los datos guardados de la actividad.
        /// </summary>
        public void InicializarCamposPantalla(string pTipEst, string pActivi)
        {
            bool profesional = pActivi == "2";
            foreach (Control control in new Control[] { lblLibroVentas, txt0VENVOL, txt0VENFOL, txt0VENASI, txt0VENFEC,
                                                        lblLibroCompras, txt0COMVOL, txt0COMFOL, txt0COMASI, txt0COMFEC })
                control.Visible = !profesional;
            foreach (Control control in new Control[] { lblLibroIngresos, txt0INGVOL, txt0INGFOL, txt0INGASI, txt0INGFEC,
                                                        lblLibroGastos, txt0GASVOL, txt0GASFOL, txt0GASASI, txt0GASFEC,
                                                        lblLibroProvisiones, txt0FONVOL, txt0FONFOL, txt0FONASI, txt0FONFEC })
                control.Visible = profesional;

            CargarLibros();
        }

        /// <summary>
        /// Muestra el registro THAPF0AL de la actividad, si existe.
        /// </summary>
        private void CargarLibros()
        {
            Estado estadoOld = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoOld);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0AL";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = estadoOld.numPer1;
                Hapf00Declaraciones.Carpeta00.estado.numAct = estadoOld.numAct;

                chk0LIBROS.Checked = false;
                foreach (string libro in libros)
                {
                    Campo(libro + "VOL").Text = string.Empty;
                    Campo(libro + "FOL").Text = string.Empty;
                    Campo(libro + "ASI").Text = string.Empty;
                    Campo(libro + "FEC").Text = string.Empty;
                }

                if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0AL) == 0)
                    return;

                Dictionary<string, object> registro = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0AL);
                chk0LIBROS.Checked = Convert.ToString(registro["LIBROS"], CultureInfo.CurrentCulture) == Hapf00Literales.constantesCampos.SN_S;
                foreach (string libro in libros)
                {
                    foreach (string dato in new string[] { "VOL", "FOL", "ASI" })
                    {
                        double numero = HAPFUtilFunciones.Val(registro[libro + dato]);
                        Campo(libro + dato).Text = numero == 0 ? string.Empty : numero.ToString("0", CultureInfo.CurrentCulture);
                    }
                    string fecha = Convert.ToString(registro[libro + "FEC"], CultureInfo.CurrentCulture);
                    if (fecha.Length != 0)
                        Campo(libro + "FEC").Text = Convert.ToDateTime(fecha, CultureInfo.InvariantCulture).ToString(CultureInfo.CurrentCulture);
                }
            }
            finally
            {
                estadoOld.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Pasa los datos de los libros a pLibro. Devuelve si hay algo que guardar: algún dato, o un
        /// registro anterior que puede haber quedado vacío.
        /// </summary>
        public bool GuardarLibro(Hapf00Libro pLibro)
        {
            pLibro.Libros = chk0LIBROS.Checked ? Hapf00Literales.constantesCampos.SN_S : Hapf00Literales.constantesCampos.SN_N;
            pLibro.VenVol = txt0VENVOL.Text;
            pLibro.VenFol = txt0VENFOL.Text;
            pLibro.VenAsi = txt0VENASI.Text;
            pLibro.VenFec = Fecha(txt0VENFEC);
            pLibro.ComVol = txt0COMVOL.Text;
            pLibro.ComFol = txt0COMFOL.Text;
            pLibro.ComAsi = txt0COMASI.Text;
            pLibro.ComFec = Fecha(txt0COMFEC);
            pLibro.IngVol = txt0INGVOL.Text;
            pLibro.IngFol = txt0INGFOL.Text;
            pLibro.IngAsi = txt0INGASI.Text;
            pLibro.IngFec = Fecha(txt0INGFEC);
            pLibro.GasVol = txt0GASVOL.Text;
            pLibro.GasFol = txt0GASFOL.Text;
            pLibro.GasAsi = txt0GASASI.Text;
            pLibro.GasFec = Fecha(txt0GASFEC);
            pLibro.InvVol = txt0INVVOL.Text;
            pLibro.InvFol = txt0INVFOL.Text;
            pLibro.InvAsi = txt0INVASI.Text;
            pLibro.InvFec = Fecha(txt0INVFEC);
            pLibro.FonVol = txt0FONVOL.Text;
            pLibro.FonFol = txt0FONFOL.Text;
            pLibro.FonAsi = txt0FONASI.Text;
            pLibro.FonFec = Fecha(txt0FONFEC);

            if (chk0LIBROS.Checked)
                return true;
            foreach (string libro in libros)
                foreach (string dato in new string[] { "VOL", "FOL", "ASI", "FEC" })
                    if (!string.IsNullOrEmpty(Campo(libro + dato).Text.Trim()))
                        return true;

            Estado estadoOld = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoOld);
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0AL";
                return Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0AL) > 0;
            }
            finally
            {
                estadoOld.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Fecha de un control como se guarda en la tabla (yyyy-MM-dd), o vacía.
        /// </summary>
        private static string Fecha(ControlFecha pFecha)
        {
            string fecha = pFecha.Fecha.ToString("yyyy-MM-dd", CultureInfo.CurrentCulture);
            return fecha == "0001-01-01" ? string.Empty : fecha;
        }

        /// <summary>
        /// Escribe pLibro en el registro THAPF0AL del contribuyente y la actividad del estado, que
        /// se crea si no existe.
        /// </summary>
        public void GuardarCamposManuales(Hapf00Libro pLibro)
        {
            Estado estadoOld = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoOld);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0AL";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = estadoOld.numPer1;
                Hapf00Declaraciones.Carpeta00.estado.numAct = estadoOld.numAct;
                Dictionary<string, object> registro = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0AL);

                Hapf00Puente.ModificarCampo("THAPF0AL", registro, "LIBROS", pLibro.Libros);
                string[] valores = { pLibro.VenVol, pLibro.VenFol, pLibro.VenAsi, pLibro.VenFec,
                                     pLibro.ComVol, pLibro.ComFol, pLibro.ComAsi, pLibro.ComFec,
                                     pLibro.IngVol, pLibro.IngFol, pLibro.IngAsi, pLibro.IngFec,
                                     pLibro.GasVol, pLibro.GasFol, pLibro.GasAsi, pLibro.GasFec,
                                     pLibro.InvVol, pLibro.InvFol, pLibro.InvAsi, pLibro.InvFec,
                                     pLibro.FonVol, pLibro.FonFol, pLibro.FonAsi, pLibro.FonFec };
                string[] datos = { "VOL", "FOL", "ASI", "FEC" };
                for (int i = 0; i < valores.Length; i++)
                    Hapf00Puente.ModificarCampo("THAPF0AL", registro, libros[i / 4] + datos[i % 4], valores[i] ?? string.Empty);
            }
            catch (Exception e)
            {
                Hapf00Puente.Excepcion(e);
                throw;
            }
            finally
            {
                estadoOld.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
    }
}
