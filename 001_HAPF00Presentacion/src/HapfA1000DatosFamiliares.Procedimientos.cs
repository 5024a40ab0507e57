/*
 * Handles the family-data screen: it sizes the dependency panel, locks or unlocks the Index1
 * fields from the cbo0ESTCIV code, validates the representative's NIF and all identity and date
 * fields, and writes civil status, representative and FAMNUM back to the THAPFAUX and THAPF0FA
 * tables. The ESTCIV codes "C" and "P" are always treated alike. They fill or clear the Index1
 * person and unlock or lock its fields. Each method that reads or writes a table through
 * Hapf00Puente first saves a copy of the shared Carpeta00.estado and clears it. It then sets
 * nomTabla and numPer1 as needed, works on the table, and puts the saved state back in finally, so
 * callers see the state they started with.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

#endregion

namespace HAPF00.Presentacion
{
    public partial class HapfA1000DatosFamiliares : PantallaMarco
    {
        #region " Funciones "

        /// <summary>
        /// Works out the panel height as the larger of two stacked column heights, one for the
        /// Index0 controls and one for the Index1 controls. Each column starts from a fixed 6 * 20
        /// + 20 = 140 and adds 30 for every optional control that is visible. For example, with
        /// three Index0 controls and one Index1 control visible, the heights are 140 + 90 = 230 and
        /// 140 + 30 = 170, so the panel gets 230. The largest possible value is 140 + 7 * 30 = 350,
        /// which fits easily in Int16.
        /// </summary>
        private void AjustarPanelDependencia()
        {
            Int16 posYNecesario = 6 * 20 + 20;
            if (cbo1GRADEPIndex0.Visible) posYNecesario += 30;
            if (txt1PORMINIndex0.Visible) posYNecesario += 30;
            if (chk1RENUNIndex0.Visible) posYNecesario += 30;
            if (btnCuidadoresIndex0.Visible) posYNecesario += 30;
            if (chk1TRAACTIndex0.Visible) posYNecesario += 30;
            if (chk1MINPSIIndex0.Visible) posYNecesario += 30;
            if (chk1DIFICULIndex0.Visible) posYNecesario += 30;

            Int16 posY1Necesario = 6 * 20 + 20;
            if (cbo1GRADEPIndex1.Visible) posY1Necesario += 30;
            if (txt1PORMINIndex1.Visible) posY1Necesario += 30;
            if (chk1RENUNIndex1.Visible) posY1Necesario += 30;
            if (btnCuidadoresIndex1.Visible) posY1Necesario += 30;
            if (chk1TRAACTIndex1.Visible) posY1Necesario += 30;
            if (chk1MINPSIIndex1.Visible) posY1Necesario += 30;
            if (chk1DIFICULIndex1.Visible) posY1Necesario += 30;

            pnlDependencia.Height = (int)(posYNecesario > posY1Necesario ? posYNecesario : posY1Necesario);
            // The label's height is kept equal to the panel's, so it has to be set after the panel
            // height changes.
            lblDependencia.AltoTlp = pnlDependencia.Height;
        }
        #endregion " Funciones "

        #region " Procedimientos "

        private void PreparaPantalla()
        {
            // The four date boxes parse and show dates in the current culture. Validaciones relies
            // on the same culture when it parses its fixed lower bound.
            txt1FECNACIndex0.Culture = CultureInfo.CurrentCulture;
            txt1FECNACIndex1.Culture = CultureInfo.CurrentCulture;
            txt1FECFALIndex0.Culture = CultureInfo.CurrentCulture;
            txt1FECFALIndex1.Culture = CultureInfo.CurrentCulture;

            lblDomicilioConyuge.Expandida = true;
            lblDomicilioDeclarante.Expandida = true;
            lblDependencia.Expandida = true;
        }

        /// <summary>
        /// Sets the Index1 person number and relation from the ESTCIV code. It then locks the
        /// Index1 fields for any code other than "C" or "P" and unlocks them for those two.
        /// </summary>
        private void ComprobarCasado()
        {

            if (cbo0ESTCIV.TextBD() == "C" || cbo0ESTCIV.TextBD() == "P")
            {
                txt1NUMPERIndex1.Text = "2";
                txt1RELACIIndex1.Text = "CO";
            }
            else
            {
                txt1NUMPERIndex1.Text = string.Empty;
                txt1RELACIIndex1.Text = string.Empty;
            }

            // pModo true means locked. Any code other than "C" or "P" therefore locks the Index1
            // fields and also clears their values and error marks.
            HabilitarCamposConyuge(!(cbo0ESTCIV.TextBD() == "C" || cbo0ESTCIV.TextBD() == "P"));

            // Because of the short-circuit, BorrarConyuge is called only for codes other than "C"
            // and "P". The per-person data for person 2 is wiped only when it returns true.
            if (!(cbo0ESTCIV.TextBD() == "C" || cbo0ESTCIV.TextBD() == "P") && Hapf00UtilFunciones.BorrarConyuge(this, cbo0ESTCIV.TextBD()))
            {
                HAPF00.Logica.Hapf00Funciones.BorrarCU_CV(2, "CU", "ANUALI");
                HAPF00.Logica.Hapf00Funciones.InicializarCU_CV(2, "CU", "NUMDES");
                HAPF00.Logica.Hapf00Funciones.InicializarCU_CV(2, "CV", "NUMDES");
            }
        }

        private void ComprobarCambioESTCIV()
        {
            // Receives the saved copy of Carpeta00.estado. The finally block writes it back after
            // BorrarEstado has cleared the shared state for the lookups below.
            Estado estado = new Estado();

            try
			{
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);

                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0CP) > 0)
                {
                    //comprobamos que está seleccionado VALVATOR
                    if (Hapf00Declaraciones.OrigenValvator && Hapf00Declaraciones.EsUnaLP == "N" && Convert.ToInt16(Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0CP, "ORIGEN"), CultureInfo.CurrentCulture) == 500)
                    {

                        // This applies only when OrigenValvator is set, EsUnaLP is "N" and ORIGEN is
                        // 500. If ORIGEN cannot be converted, the exception is handled by the
                        // catch below.
                        if (cbo0ESTCIV.TextBD() == "C" || cbo0ESTCIV.TextBD() == "P")
                        {
                                //comprobamos si está casado -> REGIMEN DE BIENES = SEPARACION                                
                                txt1CODRELIndex1.Text = "2"; //REGIMEN DE BIENES = SEPARACION DE BIENES
                            
                        }
                        else
                        {
                            string civilState = Hapf00UtilFunciones.EstadoCivilAux();

                            //Comprobamos que el estado civil es el mismo que en VALVATOR
                            if (civilState == "C" && (cbo0ESTCIV.TextBD() == "L" || cbo0ESTCIV.TextBD() == "D") ||
                                //añadimos que sea una pareja de hecho e intente guardar el estado como soltero
                                civilState == "P" && cbo0ESTCIV.TextBD() == "S")
                            {
                                // Only reports the mismatch. The combo keeps the value the user
                                // picked, and nothing here stops the caller from going on.
                                Hapf00UtilFunciones.MsgError(215);
                            }

                        }
                    }
                }

            }
			catch (Exception ex)
			{
                HAPF00UtilErrores.TratamientoError(ex);
			}
            finally
			{
                // Runs even after an exception has been handled, so the shared state is always
                // restored.
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
			}
        }
        
        /// <summary>
        /// For "C" or "P", copies every Index0 address and contact field into the matching Index1
        /// field. The economic regime comes from cbo1REGECO's database code and not from a text
        /// box. Any other code blanks all the Index1 fields.
        /// </summary>
        private void IgualaValores()
        {
            if (cbo0ESTCIV.TextBD() == "C" || cbo0ESTCIV.TextBD() == "P")
            {
                txt1NOMPROIndex1.Text = txt1NOMPROIndex0.Text;
                txt1CODPOSIndex1.Text = txt1CODPOSIndex0.Text;
                txt1NOMMUNIndex1.Text = txt1NOMMUNIndex0.Text;
                txt1NOMENTIndex1.Text = txt1NOMENTIndex0.Text;
                txt1NOMCALIndex1.Text = txt1NOMCALIndex0.Text;
                txt1PORTALIndex1.Text = txt1PORTALIndex0.Text;
                txt1LETPORIndex1.Text = txt1LETPORIndex0.Text;
                txt1ESCALEIndex1.Text = txt1ESCALEIndex0.Text;
                txt1PISOIndex1.Text = txt1PISOIndex0.Text;
                txt1MANOIndex1.Text = txt1MANOIndex0.Text;
                txt1NUMTELIndex1.Text = txt1NUMTELIndex0.Text;
                txt1ESTCIVIndex1.Text = txt1ESTCIVIndex0.Text;
                txt1REGECOIndex1.Text = cbo1REGECO.TextBD();
            }
            else
            {
                txt1NOMPROIndex1.Text = string.Empty;
                txt1CODPOSIndex1.Text = string.Empty;
                txt1NOMMUNIndex1.Text = string.Empty;
                txt1NOMENTIndex1.Text = string.Empty;
                txt1NOMCALIndex1.Text = string.Empty;
                txt1PORTALIndex1.Text = string.Empty;
                txt1LETPORIndex1.Text = string.Empty;
                txt1ESCALEIndex1.Text = string.Empty;
                txt1PISOIndex1.Text = string.Empty;
                txt1MANOIndex1.Text = string.Empty;
                txt1NUMTELIndex1.Text = string.Empty;
                txt1ESTCIVIndex1.Text = string.Empty;
                txt1REGECOIndex1.Text = string.Empty;
            }
        }
        
        /// <summary>
        /// Locks the Index1 controls when pModo is true and unlocks them when it is false. When
        /// locking, it first clears their error marks and values, so no stale entry or error icon
        /// stays behind a read-only control.
        /// </summary>
        private void HabilitarCamposConyuge(bool pModo)
        {

            // Identity and address fields are touched only when locking, or when CODREL is 0. When
            // unlocking with a non-zero CODREL, these fields keep whatever lock
            // BloquearControlesVALVATOR gave them.
            if (pModo ||
                txt1CODRELIndex1.Valor == 0)
            {
                // Values are cleared only on the locking path. Unlocking leaves whatever text is
                // already there.
                if (pModo)
                {
                    //Al deshabilitar controles, ponemos a 0 todos sus campos antes de deshabilitar
                    epResultadoError.SetError(txt0DNIIndex1, string.Empty);
                    epResultadoError.SetError(txt0NOMBREIndex1, string.Empty);
                    epResultadoError.SetError(txt0APE1Index1, string.Empty);
                    epResultadoError.SetError(txt0APE2Index1, string.Empty);
                    epResultadoError.SetError(txt1FECNACIndex1, string.Empty);
                    epResultadoError.SetError(cbo1SEXOIndex1, string.Empty);
                    epResultadoError.SetError(cbo1REGECO, string.Empty);

                    txt1PORMINIndex1.Text = string.Empty;
                    txt1FECFALIndex1.Text = string.Empty;
                    txt1FECNACIndex1.Text = string.Empty;
                    txt1ESTCIVIndex1.Text = string.Empty;
                }

                //deshabilitar para modificar por el usuario ciertos campos rellenados automáticamente
                Hapf00UtilFunciones.EstablecerBloqueado(txt0DNIIndex1, pModo, lblNifConyuge);
                Hapf00UtilFunciones.EstablecerBloqueado(txt0APE1Index1, pModo, lblApellido1Conyuge);
                Hapf00UtilFunciones.EstablecerBloqueado(txt0APE2Index1, pModo, lblApellido2Conyuge);
                Hapf00UtilFunciones.EstablecerBloqueado(txt0NOMBREIndex1, pModo, lblNombreConyuge);

                Hapf00UtilFunciones.EstablecerBloqueado(txt1NOMPROIndex1, pModo);
                Hapf00UtilFunciones.EstablecerBloqueado(txt1CODPOSIndex1, pModo);
                Hapf00UtilFunciones.EstablecerBloqueado(txt1NOMMUNIndex1, pModo);
                Hapf00UtilFunciones.EstablecerBloqueado(txt1NOMENTIndex1, pModo);
                Hapf00UtilFunciones.EstablecerBloqueado(txt1NOMCALIndex1, pModo);
                Hapf00UtilFunciones.EstablecerBloqueado(txt1PORTALIndex1, pModo);
                Hapf00UtilFunciones.EstablecerBloqueado(txt1LETPORIndex1, pModo);
                Hapf00UtilFunciones.EstablecerBloqueado(txt1ESCALEIndex1, pModo);
                Hapf00UtilFunciones.EstablecerBloqueado(txt1PISOIndex1, pModo);
                Hapf00UtilFunciones.EstablecerBloqueado(txt1NUMTELIndex1, pModo);

                Hapf00UtilFunciones.EstablecerBloqueado(txt1MANOIndex1, pModo);
            }
           

            //según el estado civil no valida fecha nacimiento
            txt1FECNACIndex1.Obligatorio = !pModo;

            // These controls follow pModo whatever the CODREL value is, unlike the identity and
            // address block above.
            Hapf00UtilFunciones.EstablecerBloqueado(txt1NUMPERIndex1, pModo);
            Hapf00UtilFunciones.EstablecerBloqueado(txt1PORMINIndex1, pModo);
            Hapf00UtilFunciones.EstablecerBloqueado(txt1FECNACIndex1, pModo);
            Hapf00UtilFunciones.EstablecerBloqueado(txt1FECFALIndex1, pModo);
            Hapf00UtilFunciones.EstablecerBloqueado(chk1AYUDAMIndex1, pModo);
            Hapf00UtilFunciones.EstablecerBloqueado(cbo1REGECO, pModo);
            Hapf00UtilFunciones.EstablecerBloqueado(cbo1SEXOIndex1, pModo);
            Hapf00UtilFunciones.EstablecerBloqueado(cbo1GRADEPIndex1, pModo);
            Hapf00UtilFunciones.EstablecerBloqueado(txt1CODRELIndex1, pModo);
            Hapf00UtilFunciones.EstablecerBloqueado(chk1INCJUDIndex1, pModo);
        }

        /// <summary>
        /// Makes the fields read-only when their values came from CODREL or OrigenValvator. This
        /// method only ever sets ReadOnly to true, apart from txt1NUMTELIndex1 and the DNI lines.
        /// So a lock set here is not undone by calling it again after CODREL becomes 0.
        /// </summary>
        private void BloquearControlesVALVATOR()
        {
            // A non-zero CODREL makes that person's NIF read-only. The check runs whether or not
            // OrigenValvator is set.
            txt0DNIIndex0.ReadOnly = txt1CODRELIndex0.Valor != 0;
            txt0DNIIndex1.ReadOnly = txt1CODRELIndex1.Valor != 0;

            // Address labels for both persons are locked as a block whenever OrigenValvator is
            // set, whatever the CODREL values are.
            if (Hapf00Declaraciones.OrigenValvator)
            {
                lblProvinciaDeclarante.Bloqueado = true;
                lblProvinciaConyuge.Bloqueado = true;

                lblCodPostalDeclarante.Bloqueado = true;
                lblCodPostalConyuge.Bloqueado = true;

                lblMunicipioDeclarante.Bloqueado = true;
                lblMunicipioConyuge.Bloqueado = true;

                lblEntidadDeclarante.Bloqueado = true;
                lblEntidadConyuge.Bloqueado = true;

                lblCalleDeclarante.Bloqueado = true;
                lblCalleConyuge.Bloqueado = true;

                lblPortalDeclarante.Bloqueado = true;
                lblPortalConyuge.Bloqueado = true;

                lblLetraDeclarante.Bloqueado = true;
                lblLetraConyuge.Bloqueado = true;

                lblEscaleraDeclarante.Bloqueado = true;
                lblEscaleraConyuge.Bloqueado = true;

                lblPisoDeclarante.Bloqueado = true;
                lblPisoConyuge.Bloqueado = true;

                lblManoDeclarante.Bloqueado = true;
                lblManoConyuge.Bloqueado = true;

                // When Casado is true, the Index1 phone and the work label stay editable, even if
                // the Index1 block below locks the other Index1 fields.
                if (Hapf00Puente.Casado())
                {
                    lblTrabajaConyuge.Bloqueado = false;
                    txt1NUMTELIndex1.ReadOnly = false;
                }

                // A non-zero CODREL for a person locks that person's name and full address. The
                // Index0 and Index1 blocks are checked separately.
                if (txt1CODRELIndex0.Valor != 0)
                {
                    txt0APE1Index0.ReadOnly = true;
                    txt0APE2Index0.ReadOnly = true;
                    txt0NOMBREIndex0.ReadOnly = true;
                    txt1NOMPROIndex0.ReadOnly = true;
                    txt1CODPOSIndex0.ReadOnly = true;
                    txt1NOMMUNIndex0.ReadOnly = true;
                    txt1NOMENTIndex0.ReadOnly = true;
                    txt1NOMCALIndex0.ReadOnly = true;
                    txt1PORTALIndex0.ReadOnly = true;
                    txt1LETPORIndex0.ReadOnly = true;
                    txt1ESCALEIndex0.ReadOnly = true;
                    txt1PISOIndex0.ReadOnly = true;
                    txt1MANOIndex0.ReadOnly = true;
                }

                if (txt1CODRELIndex1.Valor != 0)
                {
                    txt0APE1Index1.ReadOnly = true;
                    txt0APE2Index1.ReadOnly = true;
                    txt0NOMBREIndex1.ReadOnly = true;
                    txt1NOMPROIndex1.ReadOnly = true;
                    txt1CODPOSIndex1.ReadOnly = true;
                    txt1NOMMUNIndex1.ReadOnly = true;
                    txt1NOMENTIndex1.ReadOnly = true;
                    txt1NOMCALIndex1.ReadOnly = true;
                    txt1PORTALIndex1.ReadOnly = true;
                    txt1LETPORIndex1.ReadOnly = true;
                    txt1ESCALEIndex1.ReadOnly = true;
                    txt1PISOIndex1.ReadOnly = true;
                    txt1MANOIndex1.ReadOnly = true;
                }

            }
        }

        /// <summary>
        /// Método usado para cargar el representante (NIF)
        /// </summary>
        private void CargarRepresentante()
        {
            // Receives the saved copy of Carpeta00.estado. numPer1 98 is the person number under
            // which the representative's THAPF0FA record is read here and written in
            // GuardarRepresentante.
            Estado estado = new Estado();

            try
			{
                //Comprobamos si el tercero ha facilitado alguna información del representante (FA)
				Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);

                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.numPer1 = 98;

                // The NIF is filled in only when exactly one representative record exists. With
                // zero records or more than one, the box is left as it is.
                if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0FA) == 1)
                {

                    Dictionary<string, object> persona = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);

                    // Builds the displayed NIF from three stored parts. GuardarRepresentante
                    // stores these same parts, taken from the Hapf00DniNif that validation fills.
                    txt0CodNIFR.Text = HAPFUtilFunciones.ComponerDni(persona["LETNIF"].ToString(),
                        persona["CODDNI"].ToString(), persona["CODCTR"].ToString());

                    // A loaded representative is unlocked so it can be edited, even if
                    // ObligatorioRepresentante would otherwise lock the box.
                    Hapf00UtilFunciones.EstablecerBloqueado(txt0CodNIFR, false, lblRepresentante);
                }

            }
			catch (Exception ex)
			{
                HAPF00UtilErrores.TratamientoError(ex);
			}
            finally
			{
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
			}
        }

        /// <summary>
        /// Fills txt0NombreR from a host lookup of the representative's NIF. On failure it shows
        /// whichever error text or code came back and clears the name.
        /// </summary>
        private void ObtenerDatosRepresentante()
        {
            // The lookup runs only for a non-empty NIF that passes validation, and only when
            // OrigenValvator is set.
            if (!string.IsNullOrEmpty(txt0CodNIFR.Text) && ValidarDNIRepresentante() &&
                Hapf00Declaraciones.OrigenValvator)
            {
                Hapf00SalidaProcAlma resultado = new Hapf00SalidaProcAlma();

                if (HAPF00Host.ObtenerDatosDni(txt0CodNIFR.Text, resultado))
                {
                    // The result is a two-dimensional string array. Row 3 starts the name, and
                    // rows 1 and 2 are appended, each after a space, only when they are not blank
                    // after Trim. For example, row 3 "A", row 1 "B" and an empty row 2 give "A B".
                    string[,] persona = (string[,])resultado.DatosResultado;
                    txt0NombreR.Text = persona[3, 1].Trim();
                    if (!string.IsNullOrEmpty(persona[1, 1].Trim()))
                        txt0NombreR.Text += " " + persona[1, 1].Trim();
                    if (!string.IsNullOrEmpty(persona[2, 1].Trim()))
                        txt0NombreR.Text += " " + persona[2, 1].Trim();
                }
                else
                {
                    // Both messages can appear for one failure. The text error shows first, in a
                    // standard message box, and then the coded message if CodigoMensajeError is
                    // non-zero.
                    if (!string.IsNullOrEmpty(resultado.TextoError))
                        MessageBox.Show(Environment.NewLine + resultado.TextoError, "Atención",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    if (resultado.CodigoMensajeError != 0)
                        Hapf00UtilFunciones.MsgError(resultado.CodigoMensajeError);

                    txt0NombreR.Text = string.Empty;
                }

            }
        }

        /// <summary>
        /// Convenience overload for callers that need only the yes/no result. GuardarRepresentante
        /// uses the other overload so that it can read the NIF parts filled into its own
        /// Hapf00DniNif.
        /// </summary>
        private bool ValidarDNIRepresentante()
        {
            Hapf00DniNif dniNif = new Hapf00DniNif();

            return ValidarDNIRepresentante(dniNif);
        }

        /// <summary>
        /// An empty NIF counts as valid. A non-empty one must pass ValidarDniRenta, which reports
        /// through epResultadoError, and it must differ from both persons' DNIs.
        /// </summary>
        private bool ValidarDNIRepresentante(Hapf00DniNif dniNif)
        {
            bool isOk = true;

            if (!string.IsNullOrEmpty(txt0CodNIFR.Text))
            {
                if (
                    !Hapf00UtilFunciones.ValidarDniRenta(txt0CodNIFR,
                        dniNif, epResultadoError))
                    isOk = false;
                else
                {
                    epResultadoError.SetError(txt0CodNIFR, string.Empty);
                    // A match with Index1 shows message 77. Any other match, with Index0 only,
                    // shows 76. Both representative boxes are then cleared and focus returns to
                    // the NIF box.
                    if (txt0CodNIFR.Text == txt0DNIIndex0.Text || txt0CodNIFR.Text == txt0DNIIndex1.Text)
                    {
                        Hapf00UtilFunciones.MsgError(txt0CodNIFR.Text == txt0DNIIndex1.Text ? 77 : 76);
                        txt0CodNIFR.Text = string.Empty;
                        txt0NombreR.Text = string.Empty;
                        txt0CodNIFR.Focus();
                        isOk = false;
                    }
                }
            }
            return isOk;
        }

        /// <summary>
        /// The representative box becomes required and editable if any of three cases holds. First,
        /// the Index0 person is under 18 on 31 December of AnnyoActual. Second, the code is "C" or
        /// "P" and both persons have a FECFAL in AnnyoActual. Third, a non-empty code other than
        /// "C" or "P" has an Index0 FECFAL in AnnyoActual.
        /// </summary>
        private void ObligatorioRepresentante()
        {
            bool mostrarRepresentante = (
                (HAPFUtilFunciones.IsDate(txt1FECNACIndex0.Text) && HAPFUtilFunciones.CalculaEdad(
                txt1FECNACIndex0.Fecha.ToString("dd-MM-yyyy"), "31-12-" + HAPFDeclaraciones.AnnyoActual) < 18) ||
                ((cbo0ESTCIV.TextBD() == "C" || cbo0ESTCIV.TextBD() == "P") &&
                HAPFUtilFunciones.IsDate(txt1FECFALIndex0.Text) && txt1FECFALIndex0.Fecha.Year == HAPFDeclaraciones.AnnyoActual &&
                HAPFUtilFunciones.IsDate(txt1FECFALIndex1.Text) && txt1FECFALIndex1.Fecha.Year == HAPFDeclaraciones.AnnyoActual)
                ||
                (!string.IsNullOrEmpty(cbo0ESTCIV.Text) && cbo0ESTCIV.TextBD() != "C" && cbo0ESTCIV.TextBD() != "P" &&
                HAPFUtilFunciones.IsDate(txt1FECFALIndex0.Text) && txt1FECFALIndex0.Fecha.Year == HAPFDeclaraciones.AnnyoActual)
                );

            if (mostrarRepresentante)
            {
                Hapf00UtilFunciones.EstablecerBloqueado(txt0CodNIFR, false, lblRepresentante);

                txt0CodNIFR.Obligatorio = true;
            }
            else
            {
                // Locking also empties the NIF and drops the required flag, so a locked, blank box
                // does not fail validation. txt0NombreR is not cleared here.
                Hapf00UtilFunciones.EstablecerBloqueado(txt0CodNIFR, true, lblRepresentante);

                txt0CodNIFR.Text = string.Empty;
                txt0CodNIFR.Obligatorio = false;
            }
        }

        /// <summary>
        /// Runs its checks in a fixed order and returns false at the first failure, after marking
        /// or focusing the offending control. The same resultado object is reused by every later
        /// host call, and each call overwrites its code and data. pNoVerificarDatosHijos is passed
        /// to VerificarHijos and also skips the final ValidarDnisOtroProgenitor check.
        /// </summary>
        private bool Validaciones(bool pNoVerificarDatosHijos)
        {
            Hapf00SalidaProcAlma resultado;

            if (!Hapf00UtilFunciones.ComprobarObligatoriosRenta(Controles, true, epResultadoError))
                return false;

            // Compares the raw text, so two DNIs that differ only in formatting are not caught
            // here.
            if (txt0DNIIndex0.Text == txt0DNIIndex1.Text)
            {
                epResultadoError.SetError(txt0DNIIndex1, Hapf00Puente.ObtenerLiteral("msg_0076"));
                return false;
            }

            // Duplicate DNI checks run only when there is at least one THAPF0FA record. The Index1
            // DNI is checked only when it has been entered.
            if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0FA) > 0)
            {
                if (!Hapf00UtilFunciones.VerificarDnisDuplicados(1, txt0DNIIndex0, epResultadoError))
                    return false;

                if (
                    !string.IsNullOrEmpty(txt0DNIIndex1.Text) &&
                    !Hapf00UtilFunciones.VerificarDnisDuplicados(2, txt0DNIIndex1, epResultadoError))
                    return false;
            }


            // A FECFAL, when present, must fall in AnnyoActual, the same year that
            // ObligatorioRepresentante tests.
            if (!string.IsNullOrEmpty(txt1FECFALIndex0.Text) && txt1FECFALIndex0.Fecha.Year != HAPFDeclaraciones.AnnyoActual)
            {
                epResultadoError.SetError(txt1FECFALIndex0,
                    Hapf00Puente.ObtenerLiteral("msg_0201"));
                txt1FECFALIndex0.Focus();
                return false;
            }

            // The Index0 birth date is compared without an emptiness test, unlike the Index1 one
            // below. Day and month in the bound are both 01, so it parses to the same date whether
            // the culture puts the day or the month first.
            if (txt1FECNACIndex0.Fecha < Convert.ToDateTime("01/01/1900", CultureInfo.CurrentCulture))
            {
                epResultadoError.SetError(txt1FECNACIndex0,
                    Hapf00Puente.ObtenerLiteral("msg_0202"));
                txt1FECNACIndex0.Focus();
                return false;
            }

            if (!string.IsNullOrEmpty(txt1FECFALIndex1.Text) && txt1FECFALIndex1.Fecha.Year != HAPFDeclaraciones.AnnyoActual)
            {
                epResultadoError.SetError(txt1FECFALIndex1,
                    Hapf00Puente.ObtenerLiteral("msg_0201"));
                txt1FECFALIndex1.Focus();
                return false;
            }

            if (!string.IsNullOrEmpty(txt1FECNACIndex1.Text) &&
                txt1FECNACIndex1.Fecha < Convert.ToDateTime("01/01/1900", CultureInfo.CurrentCulture))
            {
                epResultadoError.SetError(txt1FECNACIndex1,
                    Hapf00Puente.ObtenerLiteral("msg_0202"));
                txt1FECNACIndex1.Focus();
                return false;
            }

            resultado = new Hapf00SalidaProcAlma();

            if (!Hapf00Funciones.VerificarHijos(pNoVerificarDatosHijos, resultado))
            {
                // Code 491 is the only case that also passes TextoError to the message.
                if (resultado.CodigoMensajeError == 491)
                {
                    Hapf00UtilFunciones.MsgError(resultado.CodigoMensajeError, resultado.TextoError);
                }
                else
                {
                    Hapf00UtilFunciones.MsgError(resultado.CodigoMensajeError);
                }

                return false;
            }

            // The ficticious-DNI check applies only when CODREL is 0. A non-zero CODREL skips it,
            // just as it makes the DNI read-only in BloquearControlesVALVATOR.
            if (txt1CODRELIndex0.Valor == 0)
            {
                if (!Hapf00Funciones.ValidarDniFicticio(txt0DNIIndex0.Text, false, resultado))
                {
                    string mensajeError;
                    // When DatosResultado is present, its string array supplies the message
                    // parameters. Otherwise the plain message for the code is used.
                    if (!(resultado.DatosResultado is null))
                    {
                        string[] datosResultado = (string[])resultado.DatosResultado;
                        mensajeError = Hapf00UtilFunciones.MensajeMsgError(resultado.CodigoMensajeError, datosResultado);
                    }
                    else
                    {
                        mensajeError = Hapf00UtilFunciones.MensajeMsgError(resultado.CodigoMensajeError);
                    }

                    epResultadoError.SetError(txt0DNIIndex0, mensajeError);
                    txt0DNIIndex0.Focus();
                    return false;
                }
            }


            if (txt1CODRELIndex1.Valor == 0)
            {
                if (!Hapf00Funciones.ValidarDniFicticio(txt0DNIIndex1.Text, false, resultado))
                {
                    string mensajeError;
                    if (!(resultado.DatosResultado is null))
                    {
                        string[] datosResultado = (string[])resultado.DatosResultado;
                        mensajeError = Hapf00UtilFunciones.MensajeMsgError(resultado.CodigoMensajeError, datosResultado);
                    }
                    else
                    {
                        mensajeError = Hapf00UtilFunciones.MensajeMsgError(resultado.CodigoMensajeError);
                    }

                    epResultadoError.SetError(txt0DNIIndex1, mensajeError);
                    txt0DNIIndex1.Focus();
                    return false;
                }
            }

            // Unlike the two persons' DNIs, a failure for the representative NIF is shown as a
            // message box and not on epResultadoError.
            if (!string.IsNullOrEmpty(txt0CodNIFR.Text) && !Hapf00Funciones.ValidarDniFicticio(txt0CodNIFR.Text, false, resultado))
            {
                if (!(resultado.DatosResultado is null))
                {
                    string[] datosResultado = (string[])resultado.DatosResultado;
                    Hapf00UtilFunciones.MsgError(resultado.CodigoMensajeError, datosResultado);
                }
                else
                {
                    Hapf00UtilFunciones.MsgError(resultado.CodigoMensajeError);
                }

                txt0CodNIFR.Focus();

                return false;
            }

            if (!pNoVerificarDatosHijos)
            {
                if (!Hapf00Funciones.ValidarDnisOtroProgenitor(resultado))
                {
                    Hapf00UtilFunciones.MsgError(resultado.CodigoMensajeError);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Writes the cbo0ESTCIV code into the THAPFAUX record for person 1. When an Index1 DNI
        /// exists, it also writes it for person 2, with Tabla called again after numPer1 changes to
        /// 2.
        /// </summary>
        private void GuardarDatosPersonales()
        {
            Estado estado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
            try
			{
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPFAUX";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1;

                var hashtable = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapfAUX);
                Hapf00Puente.ModificarCampo("THAPFAUX", hashtable, "ESTCIV", cbo0ESTCIV.TextBD());

                if (!string.IsNullOrEmpty(txt0DNIIndex1.Text))
                {
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = 2;
                    hashtable = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapfAUX);
                    Hapf00Puente.ModificarCampo("THAPFAUX", hashtable, "ESTCIV", cbo0ESTCIV.TextBD());

                }
            }
			catch (Exception ex)
			{
                HAPF00UtilErrores.TratamientoError(ex);
			}
			finally
			{
                // The shared state is restored even if a write throws, so numPer1 does not stay at
                // 1 or 2.
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
			}
        }

        /// <summary>
        /// Saves or removes the representative record under person number 98, the number
        /// CargarRepresentante reads. An empty NIF deletes the THAPF0FA records. A NIF that fails
        /// ValidarDNIRepresentante writes nothing and leaves any existing record as it is.
        /// </summary>
        private void GuardarRepresentante()
        {
            Estado estado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);

            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = 98;
            try
			{

                if (string.IsNullOrEmpty(txt0CodNIFR.Text))
                {
                    Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0FA);
                }
                else
                {
                    Hapf00DniNif dninif = new Hapf00DniNif();
                    // Validation fills dninif with the NIF split into LETNIF, CODDNI and CODCTR,
                    // which are then stored as separate fields.
                    if (ValidarDNIRepresentante(dninif))
                    {
                        Dictionary<string, object> persona = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);

                        Hapf00Puente.ModificarCampo("THAPF0FA", persona, "TIPPER", "6");
                        Hapf00Puente.ModificarCampo("THAPF0FA", persona, "REAL", "S");
                        Hapf00Puente.ModificarCampo("THAPF0FA", persona, "LETNIF", dninif.LetNif);
                        Hapf00Puente.ModificarCampo("THAPF0FA", persona, "CODDNI", dninif.CodDni);
                        Hapf00Puente.ModificarCampo("THAPF0FA", persona, "CODCTR", dninif.CodCtr);
                    }
                }
            }
			catch (Exception ex)
			{
                HAPF00UtilErrores.TratamientoError(ex);
			}
            finally
			{
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
			}
        }

        /// <summary>
        /// Sets FAMNUM to "S" or "N" from chk1FAMNUM on every record that TablaSelect returns from
        /// THAPF0FA. With no records, nothing is changed.
        /// </summary>
        private void GuardarFamNumUnidadFamiliar()
        {
            Estado estado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);

            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

            Dictionary<string, object>[] persona = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA);

            try
			{
                
                foreach (Dictionary<string, object> dicPersona in persona)
			    {
                    Hapf00Puente.ModificarCampo("THAPF0FA", dicPersona, "FAMNUM", chk1FAMNUM.Checked ? "S" : "N");
                }
            }
            catch (Exception ex)
			{
                HAPF00UtilErrores.TratamientoError(ex);
			}
            finally
			{
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                // Called in finally after the state is restored, so the records are pushed back
                // even when a ModificarCampo call throws partway through the loop.
                Hapf00Puente.VolcarATablaActual(persona);
			}
        }
        #endregion "Procedimientos"
    }
}
