using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Patrimonio: detalle de un bien inmueble urbano o rústico o de un fideicomiso (THFPTBIE).
    /// Es el equivalente de HapfFrm07Detalle para estos tipos: situación o descripción,
    /// referencia catastral, fecha de adquisición, porcentaje de titularidad y valor. En los
    /// inmuebles urbanos la referencia catastral se guarda en THFPT0TL (tipo ClaveBien), que es
    /// donde la lee HapfFrm05SeleccionDetalle, y la vivienda habitual en THFPT0TL tipo 24.
    /// </summary>
    public partial class HapfFrm06Detalle : PantallaMarco
    {
        /// <summary>
        /// THFPT0TL type that marks the habitual dwelling (declaration 1, NUMSEC of the asset).
        /// </summary>
        private const short TipoViviendaHabitual = 24;

        public HapfFrm06Detalle()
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

        private void HapfFrm06DetalleLoad(object sender, EventArgs e)
        {
            try
            {
                // As HapfFrm07Detalle, on the level of the list, which this screen's save or cancel closes.
                Hapf00UtilFunciones.CargarPantalla(this);
                // Same title as the detail screen of the other asset types.
                this.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM07");
                Hapf00UtilFunciones.Inicializar(this);
                PreparaPantalla();
                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta) btnGuardarCancelarIndex1.Focus();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private bool EsUrbana()
        {
            int tipoPantalla = Hapf00UtilFunciones.TipoPantalla();
            return tipoPantalla == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.Urbana ||
                   tipoPantalla == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.UrbanaComplementaria;
        }

        private void PreparaPantalla()
        {
            Hapf00UtilFunciones.BloqMenu(this, true);
            lblTipo.Text = Hapf00UtilFunciones.LabelTipo();
            Hapf00UtilFunciones.CargarDeclarante(txt0CodNIFD, txt0NombreD);

            // Same captions as the columns of the asset list.
            bool urbana = EsUrbana();
            int tipoPantalla = Hapf00UtilFunciones.TipoPantalla();
            lblDESCRIP.Text = Hapf00Puente.ObtenerLiteral(tipoPantalla == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.Fideicomiso ? "HAPFFRM05_t02" : "HAPFFRM05_t01");
            lblREFCAT.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM05_t03");
            lblFECCON.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM05_t04");
            lblPORTIT.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM05_t05");
            lblVALPAR.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM05_t06");

            // Urban assets keep the cadastral reference in THFPT0TL; the others in REFCAT.
            txt1REFCAT.Visible = !urbana;
            txt0REFCATU.Visible = urbana;
            if (urbana) txt0REFCATU.Text = LeerTexto((short)Hapf00UtilFunciones.TiposTexto.ClaveBien, Hapf00Declaraciones.Carpeta00.estado.tipo);

            // Only the urban assets of type 1 can be the habitual dwelling.
            chk0VIVHAB.Visible = Hapf00Declaraciones.Carpeta00.estado.tipo == 1;
            if (chk0VIVHAB.Visible) chk0VIVHAB.Checked = Hapf00UtilFunciones.EsviviendaHabitual();

            CalcularValTotal();
        }

        /// <summary>
        /// Index 0 is Guardar and index 1 is Cancelar.
        /// </summary>
        private void BtnGuardarCancelarClick(object sender, EventArgs e)
        {
            try
            {
                int indice = ((BotonConFormato)sender).Index;
                if (indice == 0)
                {
                    CalcularValParticipacion();
                    // The texts are written on the working level, which the save keeps and a
                    // cancel discards.
                    short tipo = Hapf00Declaraciones.Carpeta00.estado.tipo;
                    if (EsUrbana()) GuardarTexto((short)Hapf00UtilFunciones.TiposTexto.ClaveBien, tipo, txt0REFCATU.Text.Trim());
                    if (chk0VIVHAB.Visible) GuardarViviendaHabitual(chk0VIVHAB.Checked);
                }

                if (Hapf00UtilPuente.GuardarCancelar(this, indice, true, "", true, false))
                {
                    // As in HapfFrm07Detalle, the saved sequence goes back to the list.
                    if (indice == 0) Hapf00Declaraciones.Secuencia = Hapf00Declaraciones.Carpeta00.estado.numSec;
                    else Hapf00Declaraciones.Secuencia = 0;
                    Hapf00UtilFunciones.BloqMenu(this, false);
                    Hapf00UtilFunciones.IraSubPantalla(FormLlamante, this, new HapfFrm05SeleccionDetalle(), false);
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        public override bool CalculaPantalla()
        {
            try
            {
                string strError = "";
                int intRetorno = 0;
                VelreLor.Presentacion.HAPFPatrimonio objPatrimonio = new VelreLor.Presentacion.HAPFPatrimonio();
                objPatrimonio.CalculaPatrimonio(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00, Hapf00Declaraciones.Cuotas, ref Hapf00Declaraciones.TablaActual, ref intRetorno, ref strError);
                if (intRetorno != 0) Hapf00UtilFunciones.MsgError(intRetorno);
                return true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        private void TxtValidating(object sender, CancelEventArgs e)
        {
            try
            {
                CalcularValParticipacion();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Valor de participación = valor total x % de titularidad / 100, como en HapfFrm07Detalle.
        /// </summary>
        private void CalcularValParticipacion()
        {
            decimal total = (decimal)HAPFUtilFunciones.Val(txt0VALTOT.Text);
            decimal porcentaje = (decimal)HAPFUtilFunciones.Val(txt1PORTIT.Text);
            txt1VALPAR.Text = (total * porcentaje / 100).ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Valor total a partir del valor de participación y el porcentaje, al abrir la pantalla.
        /// </summary>
        private void CalcularValTotal()
        {
            decimal porcentaje = (decimal)HAPFUtilFunciones.Val(txt1PORTIT.Text);
            decimal total = porcentaje != 0 ? (decimal)HAPFUtilFunciones.Val(txt1VALPAR.Text) * 100 / porcentaje : 0;
            txt0VALTOT.Text = total.ToString(CultureInfo.CurrentCulture);
        }

        private static string LeerTexto(short pTipo, short pNumDec)
        {
            Estado estadoCopia = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.numCar = estadoCopia.numCar;
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";
                Hapf00Declaraciones.Carpeta00.estado.numDec = pNumDec;
                Hapf00Declaraciones.Carpeta00.estado.tipo = pTipo;
                Hapf00Declaraciones.Carpeta00.estado.numSec = estadoCopia.numSec;
                foreach (Dictionary<string, object> registro in Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0TL))
                {
                    if (Convert.ToInt16(registro["NUMSEC"], CultureInfo.InvariantCulture) == estadoCopia.numSec)
                        return registro["TEXTOC"].ToString();
                }
                return string.Empty;
            }
            finally
            {
                estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Writes (or, when empty, removes) the THFPT0TL text of this asset.
        /// </summary>
        private static void GuardarTexto(short pTipo, short pNumDec, string pTexto)
        {
            Estado estadoCopia = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.numCar = estadoCopia.numCar;
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";
                Hapf00Declaraciones.Carpeta00.estado.numDec = pNumDec;
                Hapf00Declaraciones.Carpeta00.estado.tipo = pTipo;
                Hapf00Declaraciones.Carpeta00.estado.numSec = estadoCopia.numSec;
                if (pTexto.Length == 0)
                    Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thfpt0TL);
                else
                {
                    Dictionary<string, object> registro = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfpt0TL);
                    Hapf00Puente.ModificarCampo("THFPT0TL", registro, "TEXTOC", pTexto);
                }
            }
            finally
            {
                estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// There is one habitual dwelling: marking this asset unmarks any other.
        /// </summary>
        private static void GuardarViviendaHabitual(bool pMarcar)
        {
            if (pMarcar)
            {
                short otra = Hapf00UtilFunciones.NumSecViviendaHabitual();
                if (otra != 0 && otra != Hapf00Declaraciones.Carpeta00.estado.numSec)
                {
                    short numSec = Hapf00Declaraciones.Carpeta00.estado.numSec;
                    Hapf00Declaraciones.Carpeta00.estado.numSec = otra;
                    try { GuardarTexto(TipoViviendaHabitual, 1, string.Empty); }
                    finally { Hapf00Declaraciones.Carpeta00.estado.numSec = numSec; }
                }
            }
            GuardarTexto(TipoViviendaHabitual, 1, pMarcar ? "S" : string.Empty);
        }
    }
}
