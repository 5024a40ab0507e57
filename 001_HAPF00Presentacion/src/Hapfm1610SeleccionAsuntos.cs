/*
 * Lets the user pick a subject number for one taxpayer. Load shows the taxpayer's name, reads the
 * stored "a/b/c" text for that person and splits it into three boxes. Accept requires all three
 * boxes to hold unsigned integers, writes them back in the same slash-separated form, flags the
 * declaration as modified and closes with OK. Both table helpers temporarily take over the shared
 * folder state Carpeta00.estado, and they always restore it, even when the query throws.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using FensaFen.Negocio;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Selección del asunto (año, número y secuencia) al que se vincula la liquidación
    /// provisional de un contribuyente. Se guarda en THAPF0TL tipo 36 (NUMDEC = persona) como
    /// "año/número/secuencia", que es lo que lee ControlLiquidacionProvisional.EstablecerDatosAsunto.
    /// </summary>
    public partial class Hapfm1610SeleccionAsuntos : FormBase
    {
        /// <summary>
        /// THAPF0TL type of the subject record.
        /// </summary>
        private const short TipoAsuntoLP = 36;

        /// <summary>
        /// Control de liquidación provisional del contribuyente.
        /// </summary>
        private ControlLiquidacionProvisional control;

        public Hapfm1610SeleccionAsuntos(ControlLiquidacionProvisional pControl, HAPFFrmVentanaMarco pFormLlamante)
        {
            try
            {
                InitializeComponent();
                // The control and calling form are kept only after InitializeComponent succeeds;
                // Load then reads the taxpayer's name and person number through this control.
                this.control = pControl;
                this.FormLlamante = pFormLlamante;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Hapfm1610SeleccionAsuntosLoad(object sender, EventArgs e)
        {
            try
            {
                CentrarPantalla();
                Hapf00UtilFunciones.Inicializar(this);
                txt0Contribuyente.Text = control.Contribuyente.ApeNom;

                // With no stored record LeerAsunto returns an empty string, which splits into one
                // part, so the boxes stay blank; a stored "7/15/2" fills them with 7, 15 and 2.
                string[] partes = LeerAsunto(control.Contribuyente.NumPer).Split('/');
                if (partes.Length == 3)
                {
                    txt0AnyoAsunto.Text = partes[0];
                    txt0NumAsunto.Text = partes[1];
                    txt0SecuenAsunto.Text = partes[2];
                }
                // Focus goes to the first box so typing can start at once, whether or not values
                // were loaded.
                txt0AnyoAsunto.Focus();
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
                int anyo, numero, secuencia;
                TextBoxConFormato[] campos = { txt0AnyoAsunto, txt0NumAsunto, txt0SecuenAsunto };
                foreach (TextBoxConFormato campo in campos)
                {
                    // A box holding only spaces counts as empty; the first empty box gets message
                    // 6 and the focus, and nothing is saved.
                    if (campo.Text.Trim().Length == 0)
                    {
                        Hapf00UtilFunciones.MsgError(6);
                        campo.Focus();
                        return;
                    }
                }
                // NumberStyles.None accepts only digits, so "-1", "1.5", "1,000" or a value above
                // int.MaxValue fails here with message 41; outer spaces are already trimmed.
                if (!int.TryParse(txt0AnyoAsunto.Text.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out anyo) ||
                    !int.TryParse(txt0NumAsunto.Text.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out numero) ||
                    !int.TryParse(txt0SecuenAsunto.Text.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out secuencia))
                {
                    Hapf00UtilFunciones.MsgError(41);
                    return;
                }

                // The flag and the OK result are set only after the save returns; if GuardarAsunto
                // throws, the catch reports it and the form stays open unflagged.
                GuardarAsunto(control.Contribuyente.NumPer, anyo, numero, secuencia);
                Hapf00Declaraciones.DeclaracionModificada = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnCancelarClick(object sender, EventArgs e)
        {
            // Cancel closes without touching THAPF0TL, so any stored subject text is left as it
            // was.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Texto del asunto guardado para la persona, o vacío.
        /// </summary>
        private static string LeerAsunto(short pNumPer)
        {
            Estado estadoCopia = new Estado();
            // The caller's folder state is copied before being cleared, and the finally block
            // copies it back, so the caller keeps its table position after this query.
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                Hapf00Declaraciones.Carpeta00.estado.numDec = pNumPer;
                Hapf00Declaraciones.Carpeta00.estado.tipo = TipoAsuntoLP;
                Dictionary<string, object>[] regs0TL = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TL);
                // Only the first returned record is used; a null TEXTOC gives an empty string,
                // like having no record at all.
                return regs0TL.Length != 0 && regs0TL[0]["TEXTOC"] != null ? regs0TL[0]["TEXTOC"].ToString() : string.Empty;
            }
            finally
            {
                estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Guarda el asunto de la persona en THAPF0TL tipo 36, creando el registro si no existe.
        /// </summary>
        public static void GuardarAsunto(short pNumPer, int pAnyo, int pNumero, int pSecuencia)
        {
            Estado estadoCopia = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                Hapf00Declaraciones.Carpeta00.estado.numDec = pNumPer;
                Hapf00Declaraciones.Carpeta00.estado.tipo = TipoAsuntoLP;
                // Tabla is used here instead of TablaSelect because this call returns the single
                // record whose TEXTOC field is then changed.
                Dictionary<string, object> reg0TL = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);
                // Invariant formatting keeps the digits free of group separators, so 7, 15 and 2
                // become "7/15/2", the same three-part form that Load splits back on '/'.
                Hapf00Puente.ModificarCampo("THAPF0TL", reg0TL, "TEXTOC",
                    string.Format(CultureInfo.InvariantCulture, "{0}/{1}/{2}", pAnyo, pNumero, pSecuencia));
            }
            finally
            {
                estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
    }
}
