/*
 * Edits the wealth-tax cuota reduction screen on table THFPT0DE, plus one "S"/"N" field, DECINCO,
 * that lives in table THFPTPER and is shown as a pair of radio buttons. The state object in
 * Hapf00Declaraciones.Carpeta00.estado is shared by every step. It names the table the screen
 * works on. LeerDecinco and GuardarDecinco switch it to THFPTPER only for the duration of their
 * call and then put it back. Calculate and save write DECINCO before handing off to
 * GuardarCancelar. A successful save or cancel returns to HapfFrm04Resumen.
 */
using System;
using System.Collections.Generic;
using FensaFen.Negocio;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Patrimonio: minoración de la cuota por el límite conjunto con el IRPF (casilla 50 del
    /// resumen). Se introducen los importes que lee CalculaMinorCuota del motor (THFPT0DE
    /// IMPOR40, 43, 45 y 47, y THFPTPER.DECINCO) y se muestran los que calcula (39 a 50).
    /// Sigue el modelo de HapfFrm09ImpuestosExtranjeros.
    /// </summary>
    public partial class HapfFrm08Minoracion : PantallaMarco
    {
        public HapfFrm08Minoracion()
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

        /// <summary>
        /// The state is cleared and pointed at THFPT0DE before CargarPantalla, so the screen loads
        /// from that table. The radio buttons are set afterwards, because LeerDecinco restores that
        /// same THFPT0DE state when it finishes.
        /// </summary>
        private void HapfFrm08MinoracionLoad(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.BloqMenu(this, true);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0DE";
                Hapf00UtilFunciones.CargarPantalla(this, true);
                this.Text = Hapf00Puente.ObtenerLiteral("Tipo50");
                Hapf00UtilFunciones.Inicializar(this);
                Hapf00UtilFunciones.CargarDeclarante(txt0CodNIFD, txt0NombreD);
                // A blank DECINCO counts as "S" in the engine.
                if (LeerDecinco() == "N") opt0DECINCOIndex1.Checked = true;
                else opt0DECINCOIndex0.Checked = true;
                // In consultation mode, focus goes to the save/cancel button with index 1.
                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta) btnGuardarCancelarIndex1.Focus();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// DECINCO is stored before GuardarCancelar runs, so the calculation sees the option
        /// currently selected on screen rather than the stored one.
        /// </summary>
        private void BtnCalcularClick(object sender, EventArgs e)
        {
            try
            {
                GuardarDecinco(opt0DECINCOIndex1.Checked ? "N" : "S");
                Hapf00UtilPuente.GuardarCancelar(this, 0, false, "", false, false);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnGuardarCancelarClick(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the save button; any other index skips writing DECINCO.
                int index = ((BotonConFormato)sender).Index;
                // The choice is written on the working level, which the save keeps and a
                // cancel discards.
                if (index == 0) GuardarDecinco(opt0DECINCOIndex1.Checked ? "N" : "S");
                // The menu is unlocked and the summary screen opened only when GuardarCancelar
                // returns true. Otherwise the user stays on this form with the menu still locked.
                if (Hapf00UtilPuente.GuardarCancelar(this, index, true, "", true, false))
                {
                    Hapf00UtilFunciones.BloqMenu(this, false);
                    Hapf00UtilFunciones.IraSubPantalla(FormLlamante, this, new HapfFrm04Resumen(), false);
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Runs the wealth-tax engine on the shared declaration data. TablaActual is passed by ref,
        /// so the engine may replace it. A nonzero intRetorno shows an error message but still
        /// returns true; false comes only from an exception.
        /// </summary>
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

        /// <summary>
        /// Copies the current state, switches to THFPTPER and returns DECINCO trimmed. The finally
        /// block restores the copy even if the read throws, so the caller keeps its THFPT0DE
        /// context.
        /// </summary>
        private static string LeerDecinco()
        {
            Estado estadoCopia = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPTPER";
                return Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfptPER)["DECINCO"].ToString().Trim();
            }
            finally
            {
                estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Uses the same copy, switch and restore pattern as LeerDecinco, but writes pValor ("S" or
        /// "N") into DECINCO instead of reading it.
        /// </summary>
        private static void GuardarDecinco(string pValor)
        {
            Estado estadoCopia = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPTPER";
                Dictionary<string, object> registro = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfptPER);
                Hapf00Puente.ModificarCampo("THFPTPER", registro, "DECINCO", pValor);
            }
            finally
            {
                estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
    }
}
