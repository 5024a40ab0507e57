using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Duplicar (CargarMarco 32764): copia el registro seleccionado en la pantalla de entrada
    /// de datos (la que deja su código en Hapf00Declaraciones.Duplicar y guarda antes de abrir
    /// esta pantalla) a otro contribuyente de la declaración en memoria, y vuelve a esa pantalla
    /// con el contribuyente de destino activo.
    /// </summary>
    public partial class HAPF00016Duplicar : PantallaMarco
    {
        /// <summary>
        /// Estado del registro a duplicar, tal como lo deja la pantalla llamante.
        /// </summary>
        private Estado estadoOrigen = new Estado();

        /// <summary>
        /// Contribuyente del registro a duplicar.
        /// </summary>
        private short numPerOrigen;

        public HAPF00016Duplicar()
        {
            try
            {
                InitializeComponent();
                // The calling screen saved its record and left the state pointing at it.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(this.estadoOrigen);
                this.numPerOrigen = this.estadoOrigen.numPer1 != 0 ? this.estadoOrigen.numPer1 : Hapf00Funciones.DameNumPerActivo();
                this.estadoOrigen.numPer1 = this.numPerOrigen;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void HAPF00016DuplicarLoad(object sender, EventArgs e)
        {
            try
            {
                this.Text = Hapf00Puente.ObtenerLiteral("btnMdiDuplicar");
                Hapf00UtilFunciones.Inicializar(this);
                Hapf00UtilFunciones.BloqMenu(this, true);

                cbo0Destino.Inicializar();
                foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
                {
                    string literal = Hapf00Declaraciones.ESEuskera ? contribuyente.LiteralE : contribuyente.LiteralC;
                    if (string.IsNullOrEmpty(contribuyente.LiteralC)) continue;
                    if (contribuyente.NumPer == this.numPerOrigen)
                        txt0Origen.Text = literal + " - " + contribuyente.ApeNom;
                    else
                        cbo0Destino.CargarDato(literal + " - " + contribuyente.ApeNom, contribuyente.NumPer.ToString(CultureInfo.InvariantCulture));
                }

                // Copying needs a record and another taxpayer to receive it.
                if (string.IsNullOrEmpty(this.estadoOrigen.nomTabla) || cbo0Destino.Items.Count == 0)
                {
                    btnDuplicar.Enabled = false;
                    Hapf00UtilFunciones.MsgError(572);
                }
                else
                    cbo0Destino.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnDuplicarClick(object sender, EventArgs e)
        {
            try
            {
                string valor = cbo0Destino.TextBD();
                if (string.IsNullOrEmpty(valor) || valor == ComboBoxConFormato.SinSeleccionar)
                {
                    Hapf00UtilFunciones.MsgError(6);
                    return;
                }
                // The receiving taxpayer's data for this entry is replaced.
                if (Hapf00UtilFunciones.MsgError(573, cbo0Destino.Text) != DialogResult.Yes)
                    return;

                short numPerDestino = Convert.ToInt16(valor, CultureInfo.InvariantCulture);
                Hapf00UtilFunciones.CursorEspera();
                DuplicarRegistros(this.estadoOrigen, numPerDestino);
                Hapf00Declaraciones.NumPerActivo = numPerDestino;
                Volver(true);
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
                Volver(false);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Vuelve a la pantalla que pidió duplicar (el resumen si no hay ninguna) y, tras copiar,
        /// recalcula el resumen con ella.
        /// </summary>
        private void Volver(bool pDuplicado)
        {
            HAPFFrmVentanaMarco marco = FormLlamante;
            short pantalla = Hapf00Declaraciones.Duplicar != 0 ? Hapf00Declaraciones.Duplicar : (short)1;
            Hapf00UtilFunciones.BloqMenu(this, false);
            Hapf00UtilFunciones.CargarMarco(marco, pantalla);
            if (pDuplicado && marco.PantallaMarco != null)
                Hapf00UtilFunciones.LlamadaCalculoResumen(Hapf00Declaraciones.ParametrosGenerales, marco.PantallaMarco);
            Hapf00Declaraciones.Duplicar = 0;
        }

        /// <summary>
        /// Copia en la persona pNumPerDestino los registros de la tabla del estado que cumplen el
        /// estado (su tabla, persona, tipo, elemento, actividad y secuencia). Los registros que el
        /// destino tuviera con esas mismas claves se sustituyen. Devuelve cuántos se han copiado.
        /// </summary>
        public static int DuplicarRegistros(Estado pEstadoOrigen, short pNumPerDestino)
        {
            Estado estadoCopia = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);
            try
            {
                Collection<Dictionary<string, object>[]> tabla = Hapf00Declaraciones.Carpeta00.GetTabla(pEstadoOrigen.nomTabla);

                pEstadoOrigen.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                Collection<Dictionary<string, object>> copias = new Collection<Dictionary<string, object>>();
                foreach (Dictionary<string, object> registro in HAPFUtilDiccionario.TablaCorrespondiente(tabla))
                {
                    if (Hapf00Puente.ComprobarEstado(registro, false))
                    {
                        Dictionary<string, object> copia = null;
                        HAPFUtilDiccionario.CopiarRegistroTabla(registro, ref copia);
                        copias.Add(copia);
                    }
                }
                if (copias.Count == 0) return 0;

                // Same keys, other person: what the receiving taxpayer had there goes first.
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = pNumPerDestino;
                Hapf00Puente.BorrarRegistros(tabla);
                Collection<Dictionary<string, object>> registros = HAPFUtilDiccionario.TablaCorrespondiente(tabla).ToCollection();
                foreach (Dictionary<string, object> copia in copias)
                {
                    Hapf00Puente.ModificarCampo(pEstadoOrigen.nomTabla, copia, "NUMPER", pNumPerDestino.ToString(CultureInfo.InvariantCulture));
                    registros.Add(copia);
                }
                HAPFUtilDiccionario.EstablecerTablaCorrespondiente(registros, tabla);
                Hapf00Puente.OrdenarTabla(tabla);
                Hapf00Declaraciones.DeclaracionModificada = true;
                return copias.Count;
            }
            finally
            {
                estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
    }
}
