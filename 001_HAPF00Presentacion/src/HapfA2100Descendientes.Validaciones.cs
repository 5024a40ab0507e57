/*
 * Validates the data entered for one person on this screen before it is stored, and shows, hides
 * or requires fields according to the relation code chosen. Validaciones runs its checks in a
 * fixed order and stops at the first one that fails. Each failure puts a message on the
 * ErrorProvider epResultadoError beside the control concerned, usually moves focus there, and
 * makes the method return false. Several helpers point the shared cursor
 * Hapf00Declaraciones.Carpeta00.estado at the FA table for the person in txt1NUMPER, read or
 * delete through Hapf00Puente, and then restore the cursor from a saved copy so that callers see
 * it unchanged. The remaining methods refresh field visibility by relation, create or update
 * cuidadores records, and handle the buttons for navigation and adding a person.
 */
namespace HAPF00.Presentacion
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Windows.Forms;

    using HAPF00.Logica;
    using HAPF00.Negocio;
    using HAPF00.Utilidades;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;

    /// <summary>
    /// Clase Hapf00A2100_Descendientes
    /// </summary>
    public partial class HapfA2100Descendientes : PantallaMarco
    {
        #region Comportamiento

        /// Validaciones
        /// Validar que el DNI es un formato correcto y que esta formateado con el guion de separacion letras-numeros
        /// Validar que el DNI no se repite en otra relación.
        /// Validar que el DNI del otro progenitor no se repite en otra relación.
        /// Validar que no se repite el NIF
        /// Si el DNI es vacio y hay justificantes en el sistema por esa persona que lo avisen.
        /// Validar que la fecha se informa entre 1900 a la fecha actual
        /// Validar que si la relación es B1 o B2 su fecha nacimiento es mayor de 18 años o esta incapacitado judicial.
        /// Validar que si la relación es B1 o B2 su fecha nacimiento no es mayor de 30 años no es persona dependiente y es discapacitado
        /// Validar que si la relación es D1 y C1 y es menor de 18 años debe estar incapacitado judicial-- OBLIGATORIO
        /// Validar que si esta 'Paga pensión alimenticia al otro progenitor' checTk, el importe es obligatorio mayor de 0 
        /// Validar que si el Parentesco se permira poner el valor obligatorio
        /// Validar que la fecha de obtención de la calificación es del año actual.
        /// Validar que el declarante tiene mas de 14 años y el primer digito del documento de identidad es un 'K'.
        /// <param name="pValidar">False para que los mensajes de error al validar agregar descendientes.</param>
        /// <returns>True si es correcta la validación.</returns>
        private bool Validaciones(bool pValidar)
        {
            // retorno stays false until the last step, so every early return in this method
            // reports a failed validation.
            bool retorno = false;

            // The format check runs first because ValidarDni also rewrites txt0CodDni into its
            // normalized form and fills txt1LETNIF, txt1CODDNI and txt1CODCTR. The duplicate
            // checks and the final 'K' letter check below read those values.
            if (!ValidarDni()) return retorno;
            if (!ValidarDniVacioJustificantes()) return retorno;

            // The limit of five people with DNI is checked only for relation codes A, D and C.
            // Every other relation skips it.
            if (txt1RELACI.Text == "A" || txt1RELACI.Text == "D" || txt1RELACI.Text == "C")
            {
                if (!ValidarCincoDescendientesConDni()) return retorno;
            }

            // txt1NUMPER is parsed as a short and passed with the person's own DNI box. The text
            // must therefore hold a valid number at this point, or short.Parse throws.
            if (!Hapf00UtilFunciones.VerificarDnisDuplicados(short.Parse(txt1NUMPER.Text, CultureInfo.InvariantCulture), txt0CodDni, epResultadoError)) return retorno;
            // The other progenitor's DNI goes through the same duplicate check, but with person
            // number 0 instead of this person's number.
            if (!Hapf00UtilFunciones.VerificarDnisDuplicados(0, txt0CodDniP, epResultadoError)) return retorno;

            // The other progenitor's DNI may not equal the person's own DNI. Both are trimmed
            // before comparing, and the check is skipped when the progenitor box is empty.
            if (!string.IsNullOrEmpty(txt0CodDniP.Text) && txt0CodDniP.Text.Trim() == txt0CodDni.Text.Trim())
            {
                epResultadoError.SetError(txt0CodDniP, Hapf00Puente.ObtenerLiteral("msg_0224"));
                return retorno;
            }

            // The extra before-1900 test runs only when the helper rejects the birth date. Any
            // other reason for rejection falls through, and validation continues.
            if (!Hapf00UtilFunciones.ValidarFechaNacimiento(txt1FECNAC.Text, txt0CodDni.Text))
            {
                if (Convert.ToDateTime(txt1FECNAC.Text, CultureInfo.CurrentCulture).CompareTo(Convert.ToDateTime("01/01/1900", CultureInfo.CurrentCulture)) < 0)
                {
                    epResultadoError.SetError(txt1FECNAC, Hapf00Puente.ObtenerLiteral("msg_0202"));
                    txt1FECNAC.Focus();
                    return retorno;
                }
            }

            // The age used by the relation rules is measured at 31 December of the declaration
            // year. For example, with AnnyoActual 2025 and a birth date of 15/06/2007, CalculaEdad
            // receives "15-06-2007" and "31-12-2025".
            string fec = Convert.ToDateTime(txt1FECNAC.Text, CultureInfo.CurrentCulture).ToString("dd-MM-yyyy");
            string anterior = "31-12-" + HAPFDeclaraciones.AnnyoActual;
            int edad = HAPFUtilFunciones.CalculaEdad(fec, anterior);

            // pValidar controls the fictitious-DNI checks and the cuidadores check. When it is
            // false, all three are skipped and validation goes straight on to the relation rules.
            if (pValidar)
            {
                bool esFicticio = false;
                Hapf00SalidaProcAlma pSalida = new Hapf00SalidaProcAlma();
                // When the DNI is rejected, pSalida holds the message code and, if DatosResultado
                // is set, a string array of arguments for that message.
                if (!Hapf00Funciones.ValidarDniFicticio(txt0CodDni.Text.Trim(), esFicticio, pSalida))
                {
                    if (pSalida.DatosResultado != null)
                    {
                        string[] arrayAux = (string[])pSalida.DatosResultado;
                        epResultadoError.SetError(txt0CodDni, Hapf00UtilFunciones.MensajeMsgError(pSalida.CodigoMensajeError, arrayAux));
                        txt0CodDni.Focus();
                    }
                    else
                    {
                        epResultadoError.SetError(txt0CodDni, Hapf00UtilFunciones.MensajeMsgError(pSalida.CodigoMensajeError));
                    }

                    return retorno;
                }

                // The other progenitor's DNI is checked the same way, reusing the same pSalida
                // instance. Any error is attached to txt0CodDniP.
                if (!Hapf00Funciones.ValidarDniFicticio(txt0CodDniP.Text.Trim(), esFicticio, pSalida))
                {
                    if (pSalida.DatosResultado != null)
                    {
                        string[] arrayAux = (string[])pSalida.DatosResultado;
                        epResultadoError.SetError(txt0CodDniP, Hapf00UtilFunciones.MensajeMsgError(pSalida.CodigoMensajeError, arrayAux));
                        txt0CodDniP.Focus();
                    }
                    else
                    {
                        epResultadoError.SetError(txt0CodDniP, Hapf00UtilFunciones.MensajeMsgError(pSalida.CodigoMensajeError));
                    }

                    return retorno;
                }

                //// cuidados
                if (btnCuidadores.Visible && (cbo0Relaci.TextBD() == "AC" || cbo0Relaci.TextBD() == "M1" ||
                    cbo0Relaci.TextBD() == "OT"))
                {
                    // This check runs only while the cuidadores button is visible and the relation
                    // is AC, M1 or OT. Any non-zero result for this person blocks the save, and
                    // the error is attached to the button.
                    if (Hapf00Funciones.ValidarParentescoCuidadoresInformado(Convert.ToInt16(txt1NUMPER.Text, CultureInfo.CurrentCulture)) != 0)
                    {
                        epResultadoError.SetError(btnCuidadores, Hapf00Puente.ObtenerLiteral("msg_0233"));
                        btnCuidadores.Focus();
                        return retorno;
                    }
                }
            }

            // The relation rules depend on edad. A, D and C form one group; HA, HD, HC and OT form
            // the other. Any other code skips this switch.
            switch (txt1RELACI.Text)
            {
                case "A":
                case "D":
                case "C":

                    //// Incapacitado judicial es obligatorio si es mayor de edad.
                    if (18 <= edad)
                    {
                        // For A, D and C, a person aged 18 or more at year end must have the
                        // incapacitado judicial box checked.
                        if (!chk1INCJUD.Checked)
                        {
                            epResultadoError.SetError(txt1FECNAC, Hapf00Puente.ObtenerLiteral("msg_0225"));
                            txt1FECNAC.Focus();
                            return retorno;
                        }
                    }

                    // When chk1PREDEC is unchecked, the declarant's FA record is read to decide
                    // whether message 226 applies.
                    if (!chk1PREDEC.Checked)
                    {
                        // The shared cursor is saved into estado and cleared. Only numPer1 is
                        // kept, with numDec 0 and the FA table selected. It is restored at the
                        // line that copies estado back, before the return below can be reached.
                        Estado estado = new Estado();
                        Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = DatosFijos.Tablas.Thapf0Fa;
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = estado.numPer1;
                        Hapf00Declaraciones.Carpeta00.estado.numDec = 0;

                        bool esRealDeclarante = false;
                        if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0FA) != 0)
                        {
                            Dictionary<string, object> infoDeclarante = new Dictionary<string, object>();
                            infoDeclarante = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
                            // esRealDeclarante is set only when an FA record exists and its REAL
                            // column equals DatosFijos.ValoresCampos.SabasSi.
                            if (Convert.ToString(infoDeclarante["REAL"], CultureInfo.CurrentCulture) == DatosFijos.ValoresCampos.SabasSi)
                            {
                                esRealDeclarante = true;
                            }
                        }

                        estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

                        // The operator & evaluates both sides. Message 226 is shown when
                        // ESIndividual returns 2 and the FA record is marked REAL.
                        if (Hapf00Puente.ESIndividual() == 2 & esRealDeclarante)
                        {
                            Hapf00UtilFunciones.MsgError(226);
                            return retorno;
                        }
                    }

                    break;
                case "HA":
                case "HD":
                case "HC":
                case "OT":
                    // For HA, HD and HC the age rule is the reverse of the one above: under 18
                    // requires incapacitado judicial. OT skips this rule but still reaches the
                    // 30-year rule below.
                    if (txt1RELACI.Text != "OT")
                    {
                        //// Incapacitado judicial es obligatorio si es menor de edad.
                        if (18 > edad)
                        {
                            if (!chk1INCJUD.Checked)
                            {
                                epResultadoError.SetError(txt1FECNAC, Hapf00Puente.ObtenerLiteral("msg_0225"));
                                txt1FECNAC.Focus();
                                return retorno;
                            }
                        }
                    }

                    // tieneConDuda is true when the calificación date txt1FECFAL falls on or
                    // before the person's 30th birthday. For example, birth 10/03/1995 and
                    // calificación 01/02/2025 give a 30th birthday of 10/03/2025, so it is true.
                    // It stays false when either date is empty.
                    bool tieneConDuda = false;
                    if (!string.IsNullOrEmpty(txt1FECFAL.Text) && !string.IsNullOrEmpty(txt1FECNAC.Text))
                    {
                        DateTime fecnac = Convert.ToDateTime(txt1FECNAC.Text, CultureInfo.CurrentCulture);
                        DateTime fecfal = Convert.ToDateTime(txt1FECFAL.Text, CultureInfo.CurrentCulture);
                        tieneConDuda = fecfal <= fecnac.AddYears(30);
                    }

                    //// Mayor de 30 años no es persona dependiente y no es discapacitado.
                    if (30 <= edad && !tieneConDuda && HAPFUtilFunciones.Val(txt1PORMIN.Text) < 33 && ObtenerGradep() == 0 && !chk1INCJUD.Checked)
                    {
                        // This error fires only when all of these hold: age is 30 or more, there
                        // is no calificación by age 30, the disability percentage is under 33, the
                        // dependency grade is 0, and incapacitado judicial is unchecked.
                        epResultadoError.SetError(txt1FECNAC, Hapf00Puente.ObtenerLiteral("msg_0225"));
                        txt1FECNAC.Focus();
                        return retorno;
                    }

                    break;
            }

            //// segunda validacion fecha obtención de calificación
            if (!string.IsNullOrEmpty(txt1FECFAL.Text))
            {
                // A calificación date, if given, must fall within the declaration year
                // AnnyoActual. Any other year is rejected.
                if (Convert.ToDateTime(txt1FECFAL.Text, CultureInfo.CurrentCulture).Year != HAPFDeclaraciones.AnnyoActual)
                {
                    epResultadoError.SetError(txt1FECFAL, Hapf00Puente.ObtenerLiteral("msg_0201"));
                    txt1FECFAL.Focus();
                    return retorno;
                }
            }

            //// tercera validacion fecha nacimiento
            if (!string.IsNullOrEmpty(txt1FECNAC.Text))
            {
                // A birth year after the declaration year is rejected. This date is parsed with
                // es-ES culture, so the day comes before the month.
                if (Convert.ToDateTime(txt1FECNAC.Text, CultureInfo.GetCultureInfo("es-ES")).Year > HAPFDeclaraciones.AnnyoActual)
                {
                    epResultadoError.SetError(txt1FECNAC, Hapf00Puente.ObtenerLiteral("msg_0227"));
                    txt1FECNAC.Focus();
                    return retorno;
                }
            }

            //// se marca renuncia automaticamente si tiene porcentaje de discapacidad, incapacidad judicial o dependencia y no esta renunciado
            if (!chk0Renun.Checked && (!((
                string.IsNullOrEmpty(txt1PORMIN.Text) || Convert.ToDouble(txt1PORMIN.Text, CultureInfo.CurrentCulture) == 0) && !chk1INCJUD.Checked) || ObtenerGradep() != 0))
            {
                //// si no esta renunciado se le indica que se ha renunciado.
                txt1RENUN.Text = DatosFijos.ValoresCampos.SabasSi;
            }

            ////// validaciones sobre importes
            if (chk0PagaPension.Checked && (string.IsNullOrEmpty(txt1Anuali.Text) || Convert.ToDouble(txt1Anuali.Text, CultureInfo.CurrentCulture) == 0))
            {
                // Just above, txt1RENUN is set to SabasSi when renuncia is unchecked and there is
                // a non-zero disability percentage, incapacitado judicial, or a non-zero
                // dependency grade. That change stays even if a later check fails. Here, a checked
                // pension box requires a non-empty, non-zero annual amount.
                epResultadoError.SetError(txt1Anuali, Hapf00Puente.ObtenerLiteral("msg_0228"));
                txt1Anuali.Focus();
                return retorno;
            }

            // This applies only when editing an existing person (alta false). A visible parentesco
            // combo must hold a non-zero value, and message 229 receives the label text in single
            // quotes as its argument.
            if (!alta && cbo0Pariente.Visible && (string.IsNullOrEmpty(cbo0Pariente.TextBD()) || Convert.ToInt16(cbo0Pariente.TextBD(), CultureInfo.CurrentCulture) == 0))
            {
                string[] arrayAux = new string[1];
                arrayAux[0] = "'" + lblPariente.Text + "'";
                Hapf00UtilFunciones.MsgError(229, arrayAux);
                return retorno;
            }

            if (!string.IsNullOrEmpty(txt1FECNAC.Text))
            {
                // This uses the same year-end age as above. A person aged 14 or more may not have
                // the letter K in txt1LETNIF, and the error is attached to the DNI box.
                string fecNac = Convert.ToDateTime(txt1FECNAC.Text, CultureInfo.CurrentCulture).ToString("dd-MM-yyyy");
                string annyoActual = "31-12-" + HAPFDeclaraciones.AnnyoActual;
                if (HAPFUtilFunciones.CalculaEdad(fecNac, annyoActual) >= 14)
                {
                    if (txt1LETNIF.Text.ToUpper() == "K")
                    {
                        epResultadoError.SetError(txt0CodDni, Hapf00Puente.ObtenerLiteral("msg_0230"));
                        txt0CodDni.Focus();
                        return retorno;
                    }
                }
            }

            // Only reached when every check above has passed.
            retorno = true;

            return retorno;
        }
        #endregion

        #region Comportamiento segunda parte

        /// <summary>
        /// ValidarDni
        /// </summary>        
        /// <returns>Retorna true or false</returns>
        private bool ValidarDni()
        {
            // Any exception is passed to TratamientoError, and the method then returns true.
            try
            {
                bool retorno = true;
                string pLetra = string.Empty;
                string pNumero = string.Empty;
                string txtLetraControl = string.Empty;
                string stringDniCif = string.Empty;
                // An empty DNI is accepted here. The three part fields then receive empty strings,
                // because pLetra, pNumero and txtLetraControl keep their initial values.
                if (!string.IsNullOrEmpty(txt0CodDni.Text.Trim()))
                {
                    Hapf00DniNif hapf00DniNif = new Hapf00DniNif();
                    bool esFicticio = false;
                    // Only a trimmed value of exactly 9 characters reaches the parser. Any other
                    // length is rejected without calling it.
                    if (txt0CodDni.Text.Trim().Length != 9)
                    {
                        retorno = false;
                    }
                    else
                    {
                        // ValidarDniCif splits the text into letter, number and control letter and
                        // returns a formatted string. Results 1, 2 and 3 count as failures. Any
                        // other result is accepted, and the box is overwritten with the formatted
                        // form.
                        int validacionDni = Hapf00UtilFuncionesGenerales.ValidarDniCif(txt0CodDni.Text, ref pLetra, ref pNumero, ref txtLetraControl, ref stringDniCif);
                        if (validacionDni == 1 || validacionDni == 2 || validacionDni == 3)
                        {
                            retorno = false;
                        }
                        else
                        {
                            txt0CodDni.Text = stringDniCif;
                        }
                    }

                    if (!retorno)
                    {
                        epResultadoError.SetError(txt0CodDni, Hapf00Puente.ObtenerLiteral("msg_0009"));
                        txt0CodDni.Focus();
                    }
                }

                // A letter of "0" from the parser is shown as empty. These three assignments run
                // whether or not validation failed, so the fields show whatever the parser
                // produced.
                txt1LETNIF.Text = pLetra != "0" ? pLetra : string.Empty;
                txt1CODDNI.Text = pNumero;
                txt1CODCTR.Text = txtLetraControl;

                return retorno;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return true;
            }
        }

        /// <summary>
        /// Eliminar registros sin DNI.
        /// </summary>
        /// <returns>Retorna true or false</returns>
        private bool EliminarRegistrosSinDni()
        {
            // Deletes this person's rows in the folder's other tables when the DNI box is now
            // empty but the stored FA record had a CODDNI. It always returns true.
            bool retorno = false;
            Estado estado = new Estado();
            // The cursor is saved but not cleared, so numPer1 and the other fields stay as the
            // caller left them while the FA table is queried.
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);

            Hapf00Declaraciones.Carpeta00.estado.nomTabla = DatosFijos.Tablas.Thapf0Fa;
            if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0FA) > 0)
            {
                Dictionary<string, object> infoFalta = new Dictionary<string, object>();
                infoFalta = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
                if (string.IsNullOrEmpty(txt0CodDni.Text) && !string.IsNullOrEmpty(Convert.ToString(infoFalta["CODDNI"], CultureInfo.CurrentCulture)))
                {
                    // Every folder table is visited except the eight excluded ones, which include
                    // FA itself. For each of the others, the current person's records are deleted.
                    foreach (string strTabla in Hapf00Declaraciones.Carpeta00.Tablas())
                    {
                        if (strTabla != DatosFijos.Tablas.Thapfcab &&
                            strTabla != DatosFijos.Tablas.Thapf0Tc &&
                            strTabla != DatosFijos.Tablas.Thapf0Aa &&
                            strTabla != DatosFijos.Tablas.Thapf0Da &&
                            strTabla != DatosFijos.Tablas.Thapf0Ga &&
                            strTabla != DatosFijos.Tablas.Thapf0Av &&
                            strTabla != DatosFijos.Tablas.Thapf0Td &&
                            strTabla != DatosFijos.Tablas.Thapf0Fa)
                        {
                            // nomTabla is switched to the table being visited so that GetTabla and
                            // BorrarRegistros work on it.
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = strTabla;
                            switch (Hapf00Declaraciones.Carpeta00.estado.nomTabla)
                            {
                                case DatosFijos.Tablas.Thapf0Lq:
                                case DatosFijos.Tablas.Thapf0De:
                                case DatosFijos.Tablas.Thapf0Ms:
                                case DatosFijos.Tablas.Thapf0Tl:
                                    // In the Lq, De, Ms and Tl tables the person number moves into
                                    // numDec during the delete, and numPer1 is set to 0. The
                                    // second switch swaps them back, so the next table starts from
                                    // the same person number.
                                    Hapf00Declaraciones.Carpeta00.estado.numDec = Hapf00Declaraciones.Carpeta00.estado.numPer1;
                                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
                                    break;
                            }

                            Collection<Dictionary<string, object>[]> dic = Hapf00Declaraciones.Carpeta00.GetTabla(strTabla);
                            Hapf00Puente.BorrarRegistros(dic);

                            switch (Hapf00Declaraciones.Carpeta00.estado.nomTabla)
                            {
                                case DatosFijos.Tablas.Thapf0Lq:
                                case DatosFijos.Tablas.Thapf0De:
                                case DatosFijos.Tablas.Thapf0Ms:
                                case DatosFijos.Tablas.Thapf0Tl:
                                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Declaraciones.Carpeta00.estado.numDec;
                                    Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                                    break;
                            }
                        }
                    }
                }
            }

            // The original cursor is restored whether or not anything was deleted.
            estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

            retorno = true;
            return retorno;
        }

        /// <summary>
        /// Validar DNI vacio y justificantes.
        /// </summary>
        /// <returns>Retorna true o false</returns>
        private bool ValidarDniVacioJustificantes()
        {
            // Rejects an empty DNI when the person already has justificantes in the system. The
            // message is msg_0231.
            bool retorno = false;
            Estado estado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);

            // The cursor is cleared except for the person number, with numDec 0, so that
            // PersonaConJustificantes looks at this person only. It is restored before returning.
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = estado.numPer1;
            Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
            if (string.IsNullOrEmpty(txt0CodDni.Text) && Hapf00Puente.PersonaConJustificantes())
            {
                epResultadoError.SetError(txt0CodDni, Hapf00Puente.ObtenerLiteral("msg_0231"));
                txt0CodDni.Focus();
            }
            else
            {
                retorno = true;
            }

            estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            return retorno;
        }

        /// <summary>
        /// Validar 5 hijos con DNI.
        /// </summary>
        /// <returns>Retorna true o false.</returns>
        private bool ValidarCincoDescendientesConDni()
        {
            // Limits how many people may gain a DNI. The count runs only when an FA record exists,
            // the screen now has a DNI and the stored CODDNI is empty. In every other case the
            // check passes.
            bool retorno = false;
            Estado estado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);

            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = DatosFijos.Tablas.Thapf0Fa;
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = estado.numPer1;
            Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
            if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0FA) == 0)
            {
                retorno = true;
            }
            else
            {
                Dictionary<string, object> infoFalta = new Dictionary<string, object>();
                infoFalta = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
                // new short() is 0, so the count starts from zero.
                short numhPrimerygSegundo = new short();
                if (!string.IsNullOrEmpty(txt0CodDni.Text.Trim()) && string.IsNullOrEmpty(Convert.ToString(infoFalta["CODDNI"], CultureInfo.CurrentCulture)))
                {
                    foreach (Contribuyente t in Hapf00Declaraciones.ListaContribuyentes)
                    {
                        // Counts contributors with a person number above 2 and a non-empty
                        // LiteralC. With 5 such contributors the save is blocked with message 232;
                        // with 4 it passes.
                        if (t.NumPer > 2 && !string.IsNullOrEmpty(t.LiteralC))
                        {
                            numhPrimerygSegundo++;
                        }
                    }

                    if (numhPrimerygSegundo >= 5)
                    {
                        Hapf00UtilFunciones.MsgError(232);
                        txt0CodDni.Focus();
                    }
                    else
                    {
                        retorno = true;
                    }
                }
                else
                {
                    retorno = true;
                }
            }

            // The cursor is restored on every path before the result is returned.
            estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            return retorno;
        }

        /// <summary>
        /// TratamientoSalirPormin
        /// Se al salir del porceminaje sin informar relavente se marcara D2.
        /// Si se informa personas dependiemntes se marcara D1.
        /// Si el porcentaje es mayor que cero se pondrá CkStatus como "S"
        /// </summary>
        private void TratamientoSalirPormin()
        {
            // Runs after the disability percentage changes, in a fixed order: worker data, then
            // the disability checkbox, then dependent fields, then the psychological-disability
            // check.
            ActualizaTrabajador();

            ActualizaStatusDiscapacidad();

            ActualizaCampos();

            //// se comprueba si debe ser discapacitado mínusvalía psíquica
            ActualizaMinPsiquica();
        }

        /// <summary>
        /// Actualizar el checkbox para estatos de discapacidad.
        /// </summary>
        private void ActualizaStatusDiscapacidad()
        {
            if (!string.IsNullOrEmpty(txt1PORMIN.Text))
            {
                if (Convert.ToDouble(txt1PORMIN.Text, CultureInfo.CurrentCulture) != 0)
                    chk1STTMIN.Checked = true;
                else
                    chk1STTMIN.Checked = false;
            }
        }

        /// <summary>
        /// Guardar pariente conviviente
        /// Validación del parentesco, para tratar el asunto de cuidadores.
        /// </summary>
        /// <param name="pdatosPantalla">Recibe la pantalla.</param>
        private void GuardarParienteConvive(Hapf00OtrosMiembros pdatosPantalla)
        {
            // Runs only outside consulta mode, for relation OT, and when the record is new or was
            // opened without a parentesco. Pariente "1" links the person to the declarant, "2" to
            // the spouse, and "3" to both.
            if (!Hapf00Declaraciones.ParametrosGenerales.ESConsulta && (alta || alEntrarSinParentesco) && pdatosPantalla.Relaci == "OT")
            {
                if (pdatosPantalla.Pariente == "1" || pdatosPantalla.Pariente == "3")
                {
                    HAPFDatosContriFA datosTitular = new HAPFDatosContriFA();
                    datosTitular.LetNif = datosDeclarante.LetNif;
                    datosTitular.CodDni = datosDeclarante.CodDni;
                    datosTitular.CodCtr = datosDeclarante.CodCtr;
                    datosTitular.ApeNom = datosDeclarante.ApeNom;
                    // The declarant always goes in as person number 1, with name and NIF parts
                    // copied from datosDeclarante. The other member carries only NIF parts and its
                    // own person number.
                    datosTitular.NumPer = 1;

                    HAPFDatosContriFA datosOtrosMiembros = new HAPFDatosContriFA();
                    datosOtrosMiembros.LetNif = pdatosPantalla.LetNif;
                    datosOtrosMiembros.CodDni = pdatosPantalla.CodDni;
                    datosOtrosMiembros.CodCtr = pdatosPantalla.CodCtr;
                    datosOtrosMiembros.NumPer = pdatosPantalla.NumPer;

                    Hapf00Puente.GenerarRegistroFA("7", datosTitular, datosOtrosMiembros, "CV");
                }

                if (pdatosPantalla.Pariente == "2" || pdatosPantalla.Pariente == "3")
                {
                    HAPFDatosContriFA datosConyugue = new HAPFDatosContriFA();
                    datosConyugue.LetNif = datosConyuge.LetNif;
                    datosConyugue.CodDni = datosConyuge.CodDni;
                    datosConyugue.CodCtr = datosConyuge.CodCtr;
                    datosConyugue.ApeNom = datosConyuge.ApeNom;
                    // The spouse goes in as person number 2, with data copied from datosConyuge.
                    // The same "7" and "CV" arguments are used as for the declarant.
                    datosConyugue.NumPer = 2;

                    HAPFDatosContriFA datosOtrosMiembros = new HAPFDatosContriFA();
                    datosOtrosMiembros.LetNif = pdatosPantalla.LetNif;
                    datosOtrosMiembros.CodDni = pdatosPantalla.CodDni;
                    datosOtrosMiembros.CodCtr = pdatosPantalla.CodCtr;
                    datosOtrosMiembros.NumPer = pdatosPantalla.NumPer;

                    Hapf00Puente.GenerarRegistroFA("7", datosConyugue, datosOtrosMiembros, "CV");
                }

                // The flag is cleared so that a second save of the same record does not generate
                // the links again.
                alEntrarSinParentesco = false;
            }
        }

        /// <summary>
        /// ValidarCambioCuidadores
        /// Validación del parentesco cambiado para cuidadores
        /// </summary>  
        /// <param name="pDatosPantalla">Recibe la pantalla</param>
        private void ValidarCambioCuidadores(Hapf00OtrosMiembros pDatosPantalla)
        {
            // New records need nothing here. For an existing AC, M1 or OT record,
            // TratamientoCuidadoresConvividores runs only when the parentesco changed from a
            // non-empty previous value.
            if (alta)
            {
            }
            else
            {
                switch (pDatosPantalla.Relaci)
                {
                    case "AC":
                    case "M1":
                    case "OT":
                        if (parienteAnterior != pDatosPantalla.Pariente
                            && !string.IsNullOrEmpty(parienteAnterior))
                        {
                            Hapf00Puente.TratamientoCuidadoresConvividores(pDatosPantalla.NumPer);
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Cargar Datos de la pantalla para el mantenimiento
        /// </summary>
        private void CargarDatosMantenimiento()
        {
            // Loads the selected grid row into the form and then applies the same display refresh
            // that a relation change triggers.
            BajarDatosFilaGridParaMantenimiento();

            alEntrarSinParentesco = false;

            // The pension box is ticked from the stored amount, but not for XD or XC, whose layout
            // is drawn by PintarPantallaHijosNoConviven instead.
            if (txt1Anuali.Valor > 0 && txt1RELACI.Text != "XD" && txt1RELACI.Text != "XC")
                chk0PagaPension.Checked = true;
            if (txt1RELACI.Text == "XD" || txt1RELACI.Text == "XC")
                PintarPantallaHijosNoConviven();

            // msgDniObligatorio is set before DniObligatorio runs, on every load.
            msgDniObligatorio = true;
            DniObligatorio();

            CamposNoEditables();
            // The closing calls match those at the end of TratamientoCamposSegunRelacion, so a
            // loaded record and a newly chosen relation end up with the same field states.
            TratamientoSalirPormin();
            BotonCuidadores();
            AjustarPanelDependencia();
            ComboPariente();
        }

        /// <summary>
        /// Tratamiento de campos según la relación.
        /// </summary>
        private void TratamientoCamposSegunRelacion()
        {
            // An empty combo clears the relation code and skips all visibility changes below.
            if (string.IsNullOrEmpty(cbo0Relaci.TextBD()))
            {
                txt1RELACI.Text = string.Empty;
            }
            else
            {
                txt1RELACI.Text = Convert.ToString(cbo0Relaci.SelectedValue, CultureInfo.CurrentCulture);

                // The required flags for pension and the other progenitor's DNI are reset first.
                // Only the XD/XC branch further down sets them back to true.
                lblImpPension.Obligatorio = false;
                txt1Anuali.Obligatorio = false;
                lblNifOtroProgenitor.Obligatorio = false;
                txt0CodDniP.Obligatorio = false;

                string estadoCivil;
                switch (txt1RELACI.Text)
                {
                    case "D":
                    case "C":
                        estadoCivil = Hapf00Funciones.ObtenerEstadoCivil();
                        VisiblePariente(false);
                        VisibleIncapacitadoJudicial(true);
                        VisibleAdoptadoResolucionJudicial(false);
                        VisibleDificultad(false);
                        lblCabOtraInformacion.Visible = true;
                        lblCabOtraInformacion.Expandida = true;
                        VisiblePresentaAcuerdo(false);
                        VisibleConvive(true);
                        VisibleRecibe(true);
                        VisiblePaga(true);
                        txt1PORMIN.Obligatorio = false;
                        lblImpPension.Text = Hapf00Puente.ObtenerLiteral("A2100_t19");
                        // For D and C, the pension field is shown only when the annual amount is
                        // present and non-zero. The same applies to HD and HC below.
                        if (string.IsNullOrEmpty(txt1Anuali.Text))
                        {
                            VisiblePension(false);
                        }
                        else if (Convert.ToDecimal(txt1Anuali.Text, CultureInfo.CurrentCulture) == 0)
                        {
                            VisiblePension(false);
                        }
                        else
                        {
                            VisiblePension(true);
                        }

                        lblImpPension.Obligatorio = false;
                        txt1Anuali.Obligatorio = false;

                        VisibleOtroProgenitor(true);
                        lblNifOtroProgenitor.Obligatorio = false;
                        txt0CodDniP.Obligatorio = false;
                        break;

                    case "A":
                    case "HA":
                        VisiblePariente(false);
                        // A and HA share this layout, except that only A shows the incapacitado
                        // judicial checkbox.
                        if (txt1RELACI.Text == "A")
                        {
                            VisibleIncapacitadoJudicial(true);
                        }
                        else if (txt1RELACI.Text == "HA")
                        {
                            VisibleIncapacitadoJudicial(false);
                        }

                        VisibleAdoptadoResolucionJudicial(false);
                        VisibleDificultad(false);
                        lblCabOtraInformacion.Expandida = false;
                        lblCabOtraInformacion.Visible = false;
                        VisibleConvive(false);
                        VisibleRecibe(false);
                        VisiblePaga(false);
                        txt1PORMIN.Obligatorio = false;
                        VisiblePension(false);
                        // For A, HA and OT the other progenitor's DNI is emptied and hidden, so no
                        // stale value reaches the duplicate or equality checks in Validaciones.
                        VaciarOcultarDniP();
                        break;

                    case "HD":
                    case "HC":
                        estadoCivil = Hapf00Funciones.ObtenerEstadoCivil();
                        VisiblePariente(false);
                        VisiblePresentaAcuerdo(false);
                        VisibleConvive(true);
                        VisibleRecibe(true);
                        VisiblePaga(true);
                        VisibleAdoptadoResolucionJudicial(false);
                        VisibleIncapacitadoJudicial(false);
                        txt1PORMIN.Obligatorio = false;
                        lblImpPension.Visible = true;
                        if (!string.IsNullOrEmpty(txt1Anuali.Text) && Convert.ToDecimal(txt1Anuali.Text, CultureInfo.CurrentCulture) != 0)
                        {
                            VisiblePension(true);
                        }
                        else
                        {
                            VisiblePension(false);
                        }

                        lblImpPension.Obligatorio = false;
                        txt1Anuali.Obligatorio = false;
                        VisibleOtroProgenitor(true);
                        lblNifOtroProgenitor.Obligatorio = false;
                        txt0CodDniP.Obligatorio = false;
                        break;

                    case "OT":
                        VisiblePariente(true);
                        // OT shows the parentesco combo and locks the non-editable fields. The
                        // "otra información" header and the pension fields stay hidden.
                        CamposNoEditables();
                        VisibleIncapacitadoJudicial(true);
                        lblCabOtraInformacion.Visible = false;
                        lblCabOtraInformacion.Expandida = false;
                        VisibleConvive(false);
                        VisibleRecibe(false);
                        VisiblePaga(false);
                        VisibleAdoptadoResolucionJudicial(false);
                        txt1PORMIN.Obligatorio = false;
                        VisiblePension(false);
                        VaciarOcultarDniP();
                        break;
                }

                // XD and XC have no case in the switch. Their layout comes from
                // PintarPantallaHijosNoConviven and the block below.
                if (txt1RELACI.Text == "XD" || txt1RELACI.Text == "XC")
                    PintarPantallaHijosNoConviven();

                //// mensaje obligatoriedad DNI
                DniObligatorio();

                //// si es biologico dos no convive esta marcado como renunciado y no hay mas opción.
                if (txt1RELACI.Text == "XD" || txt1RELACI.Text == "XC")
                {
                    // For XD and XC the renuncia checkbox is hidden and forced on, and txt1RENUN
                    // is set to SabasNo. The pension amount and the other progenitor's DNI become
                    // required.
                    VisibleRenun(false);
                    chk0Renun.Checked = true;
                    txt1RENUN.Text = DatosFijos.ValoresCampos.SabasNo;

                    lblImpPension.Obligatorio = true;
                    txt1Anuali.Obligatorio = true;
                    lblNifOtroProgenitor.Obligatorio = true;
                    txt0CodDniP.Obligatorio = true;
                }

                // The closing refresh runs only when a relation is selected.
                TratamientoSalirPormin();
                BotonCuidadores();
                AjustarPanelDependencia();
                ComboPariente();
            }
        }

        #endregion Comportamiento segunda parte
        #region Eventos

        /// <summary>
        /// Evento click del boton BtnContenedorDeclaranteConyuge
        /// Acceso a la pantalla de relación de declarante y conyuge.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BtnDeclaranteConyugeClick(object sender, EventArgs e)
        {
            try
            {
                // destino is stored in the form's field, the caller is told which option is
                // selected, and then the frame is loaded.
                destino = 200;
                FormLlamante.SeleccionarOpcion(destino);
                Hapf00UtilFunciones.CargarMarco(FormLlamante, 2);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// BtnContenedorOtrosMiembro_Click.
        /// </summary>        
        /// <param name="sender">Recibe el boton</param>
        /// <param name="e">Recibe argumento del evento</param>
        private void BtnOtrasPersonasClick(object sender, EventArgs e)
        {
            try
            {
                // When OrigenValvator is set, ValidarUnidadFamiliar must pass before moving to
                // option 202. Otherwise the move is unconditional.
                if (Hapf00Declaraciones.OrigenValvator)
                {
                    if (ValidarUnidadFamiliar())
                    {
                        destino = 202;
                        FormLlamante.SeleccionarOpcion(destino);
                        Hapf00UtilFunciones.CargarMarco(FormLlamante, destino);
                    }
                }
                else
                {
                    destino = 202;
                    FormLlamante.SeleccionarOpcion(destino);
                    Hapf00UtilFunciones.CargarMarco(FormLlamante, destino);
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento btnAñadirDescendientes_Click
        /// Añador descendiente: Accion en el evento.
        /// . Crear un nuevo registro con el número de persona siguiente.
        /// . Habilitar formulario.
        /// . Deshabilitar la botonera para modificar, borrar, etc.
        /// . Establecer foco en el DNI
        /// </summary>
        /// <param name="sender">Recibe el boton</param>
        /// <param name="e">Recibe argumento del evento</param>
        private void BtnAñadirDescendientesClick(object sender, EventArgs e)
        {
            try
            {
                // At 13 grid rows, message 291 is shown and no person is added.
                if (dgv1Descendientes.Rows.Count == 13)
                {
                    Hapf00UtilFunciones.MsgError(291);
                    return;
                }

                // alta marks the form as creating a new record, and the current table buffer
                // starts empty.
                alta = true;
                Hapf00Declaraciones.TablaActual = new Collection<Dictionary<string, object>>();

                // The new person number is the highest existing one plus one; for example, after
                // person 5 comes 6. numPer2 is reset to 0.
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(ObtenerUltimoNumper() + 1, CultureInfo.CurrentCulture);
                Hapf00Declaraciones.Carpeta00.estado.numPer2 = 0;

                txt1NUMPER.Text = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numPer1, CultureInfo.CurrentCulture);

                // The form is enabled and configured before the old values are cleared, so
                // BorrarDatos works on a form already laid out for the new record.
                ActivarMantenimientoDescendientes(true);
                ConfigurarPantalla();
                BorrarDatos();

                // After the record's level is generated, salirSinGuardar marks that leaving now
                // would drop unsaved data. Focus moves to the DNI only when that box is enabled.
                Hapf00Puente.GenerarNivel();
                salirSinGuardar = true;
                if (txt0CodDni.Enabled) txt0CodDni.Focus();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        #endregion
    }
}
