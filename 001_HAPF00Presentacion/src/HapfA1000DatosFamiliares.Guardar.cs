#region USO
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;
#endregion

namespace HAPF00.Presentacion
{
    /// <summary>
    /// PANTALLA DE DATOS FAMILIARES
    /// </summary>
    public partial class HapfA1000DatosFamiliares : PantallaMarco
    {
        /// <summary>
        /// VALIDA Y GUARDA LOS DATOS PERTENECIENTES A LA PANTALLA
        /// </summary>
        /// <returns>indica si se efectuó correctamente el guardado</returns>
        public override bool Guardar()
        {
            Hapf00UtilFunciones.CursorEspera();
            // The flag passed in is true in consult mode or when the destination is 2, 200, 201 or
            // 202. The same destinations let the screen be left at the end even if the save flow
            // fails.
            if (!Validaciones((HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.ESConsulta || destino == 201 || destino == 202 || destino == 200 || destino == 2))) return false;

            Hapf00SalidaProcAlma hapSalPaPar = new Hapf00SalidaProcAlma();
            //valida los dni y nie introducidos     
            if (!HAPF00.Utilidades.Hapf00UtilFuncionesGenerales.ValidarLetraK(txt1LETNIFIndex0.Text, txt1CODDNIIndex0.Text, txt1CODCTRIndex0.Text, Convert.ToDateTime(txt1FECNACIndex0.Text,CultureInfo.CurrentCulture), hapSalPaPar))
            {
                String[] datos = (String[])hapSalPaPar.DatosResultado;                
                Hapf00UtilFunciones.MsgError(hapSalPaPar.CodigoMensajeError, datos);
                return false;
            }
            else
            {
                // The spouse's identifier is checked only when a spouse DNI was entered. A single
                // filer skips this step.
                if (!String.IsNullOrEmpty(txt0DNIIndex1.Text))
                {
                    if (!HAPF00.Utilidades.Hapf00UtilFuncionesGenerales.ValidarLetraK(txt1LETNIFIndex1.Text, txt1CODDNIIndex1.Text, txt1CODCTRIndex1.Text, Convert.ToDateTime(txt1FECNACIndex1.Text, CultureInfo.CurrentCulture), hapSalPaPar))
                    {
                        String[] datos = (String[])hapSalPaPar.DatosResultado;
                        Hapf00UtilFunciones.MsgError(hapSalPaPar.CodigoMensajeError, datos);
                        return false;
                    }
                }
                // For nodes 2, 200 and 201 the family unit check is skipped. The flag is set back
                // to true on every exit after this point, so the skip lasts for one save only.
                if(HAPF00.Negocio.Hapf00Declaraciones.NodoPulsado == 2 || HAPF00.Negocio.Hapf00Declaraciones.NodoPulsado == 200 || HAPF00.Negocio.Hapf00Declaraciones.NodoPulsado == 201)
                {
                    RealizarValidacionUnidadFamiliar=false;
                }
                // The host check on the family unit runs only for OrigenValvator.
                if (HAPF00.Negocio.Hapf00Declaraciones.OrigenValvator && RealizarValidacionUnidadFamiliar)
                {
                    if (!ValidarUnidadFamiliar())
                    {
                        RealizarValidacionUnidadFamiliar = true;
                        return false;
                    }                    
                }
                
                // Write order: CP, personal data, representative, family number. The economic
                // regime field is only worked out after these writes.
                RealizarValidacionUnidadFamiliar = true;
                CrearRegistroCP();
                GuardarDatosPersonales();
                GuardarRepresentante();
                GuardarFamNumUnidadFamiliar();
                // A disabled regime combo clears the value. An empty TextBD also clears it, since
                // both sides of the test are the same call. Otherwise the stored code is copied.
                if (!cbo1REGECO.Enabled)
                    txt1REGECOIndex1.Text = String.Empty;
                else if (String.IsNullOrEmpty(cbo1REGECO.TextBD()) || String.IsNullOrEmpty(cbo1REGECO.TextBD()))
                    txt1REGECOIndex1.Text = String.Empty;
                else
                    txt1REGECOIndex1.Text = cbo1REGECO.TextBD();

                bool siguiente = false;

                // The follow-on record updates run only when the renta save succeeds and the
                // carer/relative check passes.
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, "txt1NUMPERIndex", false, epResultadoError))
                {
                    Hapf00Puente.TratamientoCuidadoresConvividores();
                    if (Hapf00UtilFunciones.ValidarCuidadoresParientes())
                    {
                        // The taxpayer list is rebuilt before ActualizarDatosRD, which walks that
                        // list. The duplicate cleanup runs last, so it sees every record written
                        // before it.
                        HAPF00.Negocio.Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();
                        Hapf00Puente.GenerarRegsLQAux();
                        
                        GenerarRegCP();
                        InicializarParamA2100(); //borro el campo NUMDES(numero de discapacitados) de A2100 si es Casado
                        Hapf00UtilFunciones.VerificarDiscapacidad();
                        ActualizarDatosRD(); //cambia los nombres y apellidos en los registros de RD de los miembros de la unidad familiar
                        GenerarRegistroOficina();
                        ControlarRegistrosRepetidos();
                        siguiente = true;
                    }
                }
                // The destinations 2, 200, 201 and 202 still count as success when the save chain
                // did not finish.
                if (!siguiente)
                {
                    siguiente =   destino == 201 || destino == 202 || destino == 200 || destino == 2;
                }
                Hapf00UtilFunciones.CursorDefecto();
                return siguiente;
            }
        }

        /// <summary>
        /// This check applies only to a civil status of "C" or "P". Any other status, or an empty
        /// one, returns true without calling the host.
        /// </summary>
        private bool ValidarUnidadFamiliar()
        {
            bool retorno = false;
            if (!string.IsNullOrEmpty(cbo0ESTCIV.Text))
            {
                if (cbo0ESTCIV.TextBD() == "C" || cbo0ESTCIV.TextBD() == "P")
                {
                    string litNif0 = string.Empty;
                    string codDni0 = string.Empty;
                    string codCtr0 = string.Empty;
                    string dni0 = string.Empty;
                    // The return length is not used. Only the ref outputs are read.
                    int len = Hapf00UtilFuncionesGenerales.ValidarDniCif(txt0DNIIndex0.Text, ref litNif0, ref codDni0, ref codCtr0, ref dni0);

                    string codDni0S = Hapf00Funciones.ArreglarDniAlHost(
                        codDni0            
                        , 8
                        , "THAPF0FA"
                        , "CODDNI"
                        , litNif0
                        , "LETNIF"
                        );
                    // When ArreglarDniAlHost returns "VACIO", the raw number is left-padded with
                    // zeros to 8 digits, for example "1234" becomes "00001234".
                    if (codDni0S == "VACIO")
                    {
                        codDni0S = codDni0.PadLeft(8, '0');
                    }
                    
                    
                    string litNif1 = string.Empty;
                    string codDni1 = string.Empty;
                    string codCtr1 = string.Empty;
                    string dni1 = string.Empty;
                    len = Hapf00UtilFuncionesGenerales.ValidarDniCif(txt0DNIIndex1.Text, ref litNif1, ref codDni1, ref codCtr1, ref dni1);

                    string codDni1S = Hapf00Funciones.ArreglarDniAlHost(
                        codDni1
                        , 8
                        , "THAPF0FA"
                        , "CODDNI"
                        , litNif1
                        , "LETNIF"
                        );
                    if (codDni1S == "VACIO")
                    {
                        codDni1S = codDni1.PadLeft(8, '0');
                    }

                    // The key is the filer's letter, then the filer's 8-digit number, then the
                    // spouse's letter and 8-digit number. An empty letter becomes "0". The key is
                    // padded with spaces to 90 characters. Example: "0" + "00001234" + "X" +
                    // "00005678" gives 18 characters followed by 72 spaces.
                    string sDniConyuge = litNif0.Trim().PadLeft(1, '0') + codDni0S + litNif1.Trim().PadLeft(1, '0') + codDni1S;
                    sDniConyuge = sDniConyuge.PadRight(90, ' ');
                    Hapf00SalidaProcAlma hapSalPaPar = new Hapf00SalidaProcAlma();
                    // Mode "V" with the current year and NUMPER 0. A false result shows the host's
                    // error code and stops the save.
                    if (!Hapf00Funciones.LlamarXhapf042("V", /*annyo=*/HAPFDeclaraciones.AnnyoActual, sDniConyuge //llamada al hapf042
                        , /*NumPer por defecto*/0, HAPF00.Negocio.Hapf00Declaraciones.UsuarioHost, FensaFen.Negocio.
                        HAPFParametros.Origen, hapSalPaPar))
                    {
                        Hapf00UtilFunciones.MsgError(hapSalPaPar.CodigoMensajeError);
                        return retorno;
                    }
                }
            }
            retorno = true;
            return retorno;
        }

        /// <summary>
        /// Genera el registro de la carpeta CP
        /// </summary>
        private void GenerarRegCP()
        {
            Estado estadoAux = new Estado();
            try
            {
                HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAux);
                // The CP record is filled only when OrigenUsuario is set. The spouse is read as
                // the FA row with NUMPER 1.
                if (HAPF00.Negocio.Hapf00Declaraciones.OrigenUsuario)
                {
                    HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CP";

                    Dictionary<string, object> tabCorrespondiente = Hapf00Puente.Tabla(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.thapf0CP);

                    HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";       //RELACION CON EL CONYUGE
                    HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1;

                    Dictionary<string, object> tabDecConyugeCorrespondiente = Hapf00Puente.Tabla(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.thapf0FA);

                    Hapf00Puente.ModificarCampo("THAPF0CP", tabCorrespondiente, "DNIFAM", Convert.ToString(tabDecConyugeCorrespondiente["CODDNI"], CultureInfo.CurrentCulture));
                    Hapf00Puente.ModificarCampo("THAPF0CP", tabCorrespondiente, "CTRFAM", Convert.ToString(tabDecConyugeCorrespondiente["CODCTR"], CultureInfo.CurrentCulture));
                    Hapf00Puente.ModificarCampo("THAPF0CP", tabCorrespondiente, "LETFAM", Convert.ToString(tabDecConyugeCorrespondiente["LETNIF"], CultureInfo.CurrentCulture));
                    // STATU1 is set to "S" only if it is blank. An existing value is kept.
                    if (string.IsNullOrEmpty(tabCorrespondiente["STATU1"].ToString().Trim()))
                        Hapf00Puente.ModificarCampo("THAPF0CP", tabCorrespondiente, "STATU1", "S");
                }
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                estadoAux.CopiarEstado(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado);
            }
        }


        /// <summary>
        /// For status "C", NUMDES is reset to "0" in every FA row whose RELACI is "M2". The status
        /// is read from the FA row with NUMPER 1.
        /// </summary>
        private void InicializarParamA2100()
        {
            Estado estadoAux = new Estado();
            try
            {
                HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAux);
                HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1;
                if (Hapf00Puente.ValorCampo(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.thapf0FA, "ESTCIV") == "C")
                {
                    Dictionary<string, object>[] tablaAux = HAPFUtilDiccionario.TablaCorrespondiente(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.thapf0FA);
                    foreach (Dictionary<string, object> tabCorrespondiente in tablaAux)
                    {
                        if (Convert.ToString(tabCorrespondiente["RELACI"], CultureInfo.CurrentCulture) == "M2")
                        {
                            Hapf00Puente.ModificarCampo("THAPF0FA", tabCorrespondiente, "NUMDES", "0");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                estadoAux.CopiarEstado(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        private void ActualizarDatosRD()
        {
            Estado estadoAux = new Estado();
            try
            {
                HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAux); foreach (Contribuyente contribuyente in HAPF00.Negocio.Hapf00Declaraciones.ListaContribuyentes)
                {
                    // Members without LiteralC are skipped, and so is NUMPER 98.
                    if (!string.IsNullOrEmpty(contribuyente.LiteralC) && contribuyente.NumPer != 98)
                    {
                        string apel1Cont = string.Empty;
                        string apel2Cont = string.Empty;
                        string nombreCont = string.Empty;
                        HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                        HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;
                        Dictionary<string, object> tablaAux = new Dictionary<string, object>();
                        tablaAux = Hapf00Puente.Tabla(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.thapf0FA);
                        HAPFUtilFunciones.SepararNombreApellidos(Convert.ToString(tablaAux["APENOM"], CultureInfo.CurrentCulture), ref apel1Cont, ref apel2Cont, ref nombreCont);
                        // Only RD records of types 2, 7 and 91 are updated. A name is rewritten
                        // only where the letter, number and control code all match after trimming.
                        short[] tipoRD = new short[3] { 2, 7, 91 };
                        foreach (short t_rd in tipoRD)
                        {
                            HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
                            HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
                            HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.tipo = t_rd;
                            Dictionary<string, object>[] tabRDarray = new Dictionary<string, object>[0];
                            tabRDarray = Hapf00Puente.TablaSelect(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.thapf0RD);
                            foreach (Dictionary<string, object> tabRD in tabRDarray)
                            {
                                if ((Convert.ToString(tabRD["NIFPER"], CultureInfo.CurrentCulture).Trim() == Convert.ToString(tablaAux["LETNIF"], CultureInfo.CurrentCulture).Trim()) && (Convert.ToString(tabRD["DNIPER"], CultureInfo.CurrentCulture).Trim() == Convert.ToString(tablaAux["CODDNI"], CultureInfo.CurrentCulture).Trim()) && (Convert.ToString(tabRD["CTRPER"], CultureInfo.CurrentCulture).Trim() == Convert.ToString(tablaAux["CODCTR"], CultureInfo.CurrentCulture).Trim()))
                                {
                                    Hapf00Puente.ModificarCampo("THAPF0RD", tabRD, "APEL1", apel1Cont);
                                    Hapf00Puente.ModificarCampo("THAPF0RD", tabRD, "APEL2", apel2Cont);
                                    Hapf00Puente.ModificarCampo("THAPF0RD", tabRD, "NOMBRE", nombreCont);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                estadoAux.CopiarEstado(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado);
            }
        }



        /// <summary>
        /// The office parameter is written into TEXTOC of the TL record of type 5.
        /// </summary>
        private void GenerarRegistroOficina()
        {
            Estado estadoAux = new Estado();
            try
            {
                HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAux);
                HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.tipo = 5;
                Dictionary<string, object> tabRegistro = Hapf00Puente.Tabla(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.thapf0TL);
                Hapf00Puente.ModificarCampo("THAPF0TL", tabRegistro, "TEXTOC", Convert.ToString(HAPFParametros.Oficina, CultureInfo.CurrentCulture));

            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                estadoAux.CopiarEstado(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Removes duplicate FA rows one at a time until none remain.
        /// </summary>
        private void ControlarRegistrosRepetidos()
        {
            Estado estadoAux = new Estado();
            try
            {
                HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAux);

                bool registroBorrado;
                do
                {
                    registroBorrado = false;
                    HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                    Dictionary<string, object>[] tabCorrespondiente = Hapf00Puente.TablaSelect(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.thapf0FA);

                    // Restart rule: after any deletion the table is reread and the scan starts
                    // again from the first pair, because deleting a row changes the indexes in the
                    // array just read. The do/while ends only on a full pass that deletes nothing.
                    // Each pass deletes one record.
                    for (short r = 0; r < tabCorrespondiente.Length - 1 && !registroBorrado; r++)
                    {
                        // Only pairs with x > r are visited, so each pair is compared once.
                        // Example: with 4 rows the pairs are (0,1),(0,2),(0,3),(1,2),(1,3),(2,3).
                        for (short x = Convert.ToInt16(r + 1, CultureInfo.CurrentCulture); x < tabCorrespondiente.Length && !registroBorrado; x++)
                        {
                            if (r != x)
                            {
                                bool mismaPersona = false;
                                // Rows whose RELACI is "CU" or "CV" on either side are never
                                // treated as duplicates, even when their identifiers match.
                                if (!(Convert.ToString(tabCorrespondiente[r]["RELACI"], CultureInfo.CurrentCulture) == "CU" ||
                                    Convert.ToString(tabCorrespondiente[r]["RELACI"], CultureInfo.CurrentCulture) == "CV" ||
                                    Convert.ToString(tabCorrespondiente[x]["RELACI"], CultureInfo.CurrentCulture) == "CU" ||
                                    Convert.ToString(tabCorrespondiente[x]["RELACI"], CultureInfo.CurrentCulture) == "CV"))
                                {
                                    // A pair counts as the same entry when LETNIF and CODDNI match
                                    // and the first row's LETNIF and CODDNI are not empty. It also
                                    // counts when both rows are "DE", both are "CO", or both have
                                    // NUMPER 1 or both NUMPER 2. The empty check keeps rows
                                    // without an identifier from matching one another.
                                    if (
                                        (Convert.ToString(tabCorrespondiente[r]["LETNIF"], CultureInfo.CurrentCulture).Trim() == Convert.ToString(tabCorrespondiente[x]["LETNIF"], CultureInfo.CurrentCulture).Trim() &&
                                        Convert.ToString(tabCorrespondiente[r]["CODDNI"], CultureInfo.CurrentCulture).Trim() == Convert.ToString(tabCorrespondiente[x]["CODDNI"], CultureInfo.CurrentCulture).Trim() &&

                                        !string.IsNullOrEmpty(Convert.ToString(tabCorrespondiente[r]["LETNIF"], CultureInfo.CurrentCulture)) &&
                                        !string.IsNullOrEmpty(Convert.ToString(tabCorrespondiente[r]["CODDNI"], CultureInfo.CurrentCulture))) ||

                                        (Convert.ToString(tabCorrespondiente[r]["RELACI"], CultureInfo.CurrentCulture) == "DE" && Convert.ToString(tabCorrespondiente[x]["RELACI"], CultureInfo.CurrentCulture) == "DE") ||
                                        (Convert.ToString(tabCorrespondiente[r]["RELACI"], CultureInfo.CurrentCulture) == "CO" && Convert.ToString(tabCorrespondiente[x]["RELACI"], CultureInfo.CurrentCulture) == "CO") ||
                                        (Convert.ToString(tabCorrespondiente[r]["NUMPER"], CultureInfo.CurrentCulture) == "1" && Convert.ToString(tabCorrespondiente[x]["NUMPER"], CultureInfo.CurrentCulture) == "1") ||
                                        (Convert.ToString(tabCorrespondiente[r]["NUMPER"], CultureInfo.CurrentCulture) == "2" && Convert.ToString(tabCorrespondiente[x]["NUMPER"], CultureInfo.CurrentCulture) == "2"))
                                    {
                                        // Two rows with the same NUMPER cannot be told apart by
                                        // number. Deleting them needs the renumbering path further
                                        // down.
                                        if (Convert.ToInt16(tabCorrespondiente[r]["NUMPER"], CultureInfo.CurrentCulture) == Convert.ToInt16(tabCorrespondiente[x]["NUMPER"], CultureInfo.CurrentCulture)) mismaPersona = true;

                                        short indicePersonaEnDobleFila = 0;
                                        //Si el conyuge está "no catalogado" y el de más abajo está catalogado o si el conyuge tiene valor de R_452 (COD_REL) 
                                        // mayor que "no catalogado" y el de más abajo es no catalogado --> Uso el valor del catalogado
                                        if (Convert.ToInt16(tabCorrespondiente[r]["CODREL"], CultureInfo.CurrentCulture) == 0 && Convert.ToInt16(tabCorrespondiente[x]["CODREL"], CultureInfo.CurrentCulture) != 0)
                                            indicePersonaEnDobleFila = r;
                                        else if (Convert.ToInt16(tabCorrespondiente[r]["CODREL"], CultureInfo.CurrentCulture) != 0 && Convert.ToInt16(tabCorrespondiente[x]["CODREL"], CultureInfo.CurrentCulture) == 0)
                                        {
                                            indicePersonaEnDobleFila = x;
                                        }
                                        else
                                        {
                                            if (mismaPersona)
                                            {
                                                indicePersonaEnDobleFila = x;
                                            }
                                            //Si el conyuge tiene un número de persona mayor --> Borro el conyuge, en caso contrario borro el que está más abajo
                                            else if (Convert.ToInt16(tabCorrespondiente[r]["NUMPER"], CultureInfo.CurrentCulture) > Convert.ToInt16(tabCorrespondiente[x]["NUMPER"], CultureInfo.CurrentCulture))
                                            {
                                                indicePersonaEnDobleFila = r;
                                            }
                                            else
                                            {
                                                indicePersonaEnDobleFila = x;
                                            }
                                        }
                                        HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                                        // The removal goes by NUMPER. With equal NUMPER, deleting
                                        // by number would also reach the row that should stay, so
                                        // the marked row first gets the unique NUMPER 9999 and
                                        // then only that number is deleted.
                                        if (mismaPersona)
                                        {
                                            //Hacemos un cambio de estado para que no borre la carpeta 0 (que ya estará ubicado en el que no deseamos borrar, y no sabrá
                                            //borrar el que realmente se ha marcado. Así lo hacemos borrando el NUMPER del registro a borra lo borramos con un número 9999 y 
                                            // luego lo borramos con 9999)
                                            HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                                            Hapf00Puente.ModificarCampo("THAPF0FA", tabCorrespondiente[indicePersonaEnDobleFila], "NUMPER", "9999");
                                            HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numPer1 = 9999;
                                            Hapf00Puente.BorrarRegistros(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.thapf0FA);
                                        }
                                        else
                                        {
                                            // Rows with distinct NUMPER are removed through
                                            // BorrarContribuyente, which is given the NUMPER of
                                            // the chosen row.
                                            HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(tabCorrespondiente[indicePersonaEnDobleFila]["NUMPER"], CultureInfo.CurrentCulture);
                                            Hapf00UtilFunciones.BorrarContribuyente(this, false);
                                        }
                                        registroBorrado = true;
                                    }
                                }
                            }
                        }
                    }
                } while (registroBorrado);

            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                estadoAux.CopiarEstado(HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado);
            }
        }


        #region "Eventos"
        /// <summary>
        ///Carga la pantalla del navegador
        /// </summary>
        /// <param name="sender">Accion que produce la llamada a este método</param>
        /// <param name="e">Evento que produce la llamada a este método</param>
        private void HapfA1000DatosFamiliaresLoad(object sender, EventArgs e)
        {
            try
            {
                RellenarCombos();
                RellenarDatosCarga();
                Hapf00UtilFunciones.CargarPantalla(this, false);
                PreparaPantalla();
                Hapf00UtilFunciones.Inicializar(this);
                HAPF00.Negocio.Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();
                // Node 13 is painted red only when a folder is loaded and the tax option is
                // applied.
                if (HAPF00.Negocio.Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0)
                {
                    if (Hapf00UtilFunciones.OpcionTributariaAplicada())
                    {
                        short nodoDatosDeducibles = 13;
                        FormLlamante.PintarNodo(nodoDatosDeducibles.ToString(), Color.Red);
                    }
                }
                Hapf00UtilFunciones.GuardarSalir(this, true);
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        #endregion

        #region "Eventos del DNI"

        /// <summary>
        /// Evento que se dispara cuando se valida el texto del DNI del conyuge
        /// que se ha introducido. Por otra parte rellena los campos auxiliares
        /// para poder elaborar los registros de la unidad familiar
        /// </summary>
        /// <param name="sender">Objeto que invoca este método</param>
        /// <param name="e">Evento que se produce al llamar a este método</param>
        private void Txt0DNIConyugeValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A non-empty DNI must be exactly 9 characters long. An empty value passes this
                // test and goes on to ValidarDniRenta.
                if (txt0DNIIndex1.Text.Length > 0 && txt0DNIIndex1.Text.Length != 9)
                {
                    epResultadoError.SetError(txt0DNIIndex1, Hapf00Puente.ObtenerLiteral("msg_0085"));
                    e.Cancel = true;
                    return;
                }
                HAPF00.Negocio.Hapf00DniNif hapDNINIF = new HAPF00.Negocio.Hapf00DniNif();
                if (!Hapf00UtilFunciones.ValidarDniRenta(txt0DNIIndex1, hapDNINIF, epResultadoError))
                {
                    e.Cancel = true;
                    return;
                }
                epResultadoError.SetError(txt0DNIIndex1, "");

                
                // The hidden letter, number and control fields feed the family records, so they
                // are refreshed only after the DNI has been validated.
                txt1LETNIFIndex1.Text = hapDNINIF.LetNif;
                txt1CODDNIIndex1.Text = hapDNINIF.CodDni;
                txt1CODCTRIndex1.Text = hapDNINIF.CodCtr;

                ValidarDNIRepresentante();
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }

        }

        /// <summary>
        /// Evento que se dispara cuando se valida el texto del DNI del declarante
        /// que se ha introducido. Por otra parte rellena los campos auxiliares
        /// para poder elaborar los registros de la unidad familiar
        /// </summary>
        /// <param name="sender">Objeto que invoca este método</param>
        /// <param name="e">Evento que se produce al llamar a este método</param>
        private void Txt0DNIDeclaranteValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Same 9-character rule as for the spouse.
                if (txt0DNIIndex0.Text.Length > 0 && txt0DNIIndex0.Text.Length != 9)
                {
                    epResultadoError.SetError(txt0DNIIndex0, Hapf00Puente.ObtenerLiteral("msg_0085"));
                    e.Cancel = true;
                    return;
                }
                HAPF00.Negocio.Hapf00DniNif hapDNINIF = new HAPF00.Negocio.Hapf00DniNif();
                if (!Hapf00UtilFunciones.ValidarDniRenta(txt0DNIIndex0, hapDNINIF, epResultadoError))
                {
                    e.Cancel = true;
                    return;
                }
                epResultadoError.SetError(txt0DNIIndex0, "");

                txt1LETNIFIndex0.Text = hapDNINIF.LetNif;
                txt1CODDNIIndex0.Text = hapDNINIF.CodDni;
                txt1CODCTRIndex0.Text = hapDNINIF.CodCtr;

                ValidarDNIRepresentante();
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }

        }

        #endregion

        #region"Eventos de datos personales"

        /// <summary>
        /// Evento que se dispara al salir de los campos de apellidos y nombre del declarante
        /// y compone con ellos el campo APENOM del declarante
        /// </summary>
        /// <param name="sender">Clase que invoca este método</param>
        /// <param name="e">Evento que se produce al llamar a este método de forma habitual</param>
        private void TxtNomApeDeclaranteLeave(object sender, EventArgs e)
        {
            try
            {
                txt1APENOMIndex0.Text = String.Format("{0},{1},{2}", txt0APE1Index0.Text, txt0APE2Index0.Text, txt0NOMBREIndex0.Text);

                // With all three parts empty, the value is just ",,", and it is cleared so the
                // field counts as empty. Commas cannot be typed (see TxtNomApeKeyPress), so the
                // comma works as a safe separator.
                if (txt1APENOMIndex0.Text.Trim() == ",,")
                    txt1APENOMIndex0.Text = String.Empty;
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento que se dispara al salir de los campos de apellidos y nombre del cónyuge
        /// y compone con ellos el campo APENOM del cónyuge
        /// </summary>
        /// <param name="sender">Clase que invoca este método</param>
        /// <param name="e">Evento que se produce al llamar a este método de forma habitual</param>
        private void TxtNomApeConyugeLeave(object sender, EventArgs e)
        {
            try
            {
                txt1APENOMIndex1.Text = String.Format("{0},{1},{2}", txt0APE1Index1.Text, txt0APE2Index1.Text, txt0NOMBREIndex1.Text);

                if (txt1APENOMIndex1.Text.Trim() == ",,")
                    txt1APENOMIndex1.Text = String.Empty;
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        #endregion

        #region"Resto de eventos"

        /// <summary>
        /// MUESTRA UN MENSAJE INFORMATIVO SEGÚN EL BOTÓN DE INFORMACIÓN PULSADO
        /// </summary>
        /// <param name="sender">Clase que produce la llamada a este método</param>
        /// <param name="e">Evento que se produce al llamar a este método</param>
        private void BtnInfoIndexClick(object sender, EventArgs e)
        {
            try
            {
                String nombre = String.Empty;
                int index = 0;
                Hapf00UtilFunciones.ObtenerNombreIndex(((BotonConFormato)sender).Name, ref nombre, ref index);
                switch (index)
                {
                    case 0:
                    case 1:
                        Hapf00UtilFunciones.MsgError(75);
                        break;
                    case 2:
                    case 3:
                        Hapf00UtilFunciones.MsgError(212);
                        break;
                    case 4:
                    case 5:
                        Hapf00UtilFunciones.MsgError(212);
                        break;
                    case 6:
                    case 7:
                        Hapf00UtilFunciones.MsgError(213);
                        break;
                    case 8:
                    case 9:
                        Hapf00UtilFunciones.MsgError(214);
                        break;
                    case 10:
                    case 11:
                        Hapf00UtilFunciones.MsgError(218);
                        break;
                }
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Cambia el valor del campo estado civil de la parte del declarante y hace el cambio del mismo en el campo estado civil de
        /// la parte del cónyuge y si pasa a casado y no tenía dirección propia la cogerá de la parte del declarante
        /// </summary>
        /// <param name="sender">Clase que produce la llamada a este método</param>
        /// <param name="e">Evento que se produce al llamar a este método de forma habitual</param>
        private void Cbo0ESTCIVSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Changes made while the screen loads are ignored, so loading data does not start
                // the status logic.
                if (HAPF00.Negocio.Hapf00Declaraciones.CargandoPantalla) return;
                if (!string.IsNullOrEmpty(cbo0ESTCIV.TextBD()))
                {
                    ComprobarCasado();

                    ObligatorioRepresentante();
                    ComprobarCambioESTCIV();
                    // "P" is stored as "C" in the filer's field. Other codes are copied as they
                    // are.
                    if (cbo0ESTCIV.TextBD() == "P")
                    {
                        txt1ESTCIVIndex0.Text = "C";
                    }
                    else
                    {
                        txt1ESTCIVIndex0.Text = cbo0ESTCIV.TextBD();
                    }
                    IgualaValores();
                    ActualizaConyugeCampos();
                    VisibleConyugeAportaDoc(false);
                    AjustarPanelDependencia();
                }
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// SI EL ESTADO CIVIL HA CAMBIADO DE C/P A S/V/D Y HAY PARIENTES/CUIDADORES DEL CONYUGE,
        /// QUE SON CATALOGADOS, SE LE MUESTRA UN MENSAJE DE AVISO
        /// </summary>
        /// <param name="sender">Clase que produce la llamada a este método</param>
        /// <param name="e">Evento que se produce al llamar a este método</param>
        private void Cbo0ESTCIVDropDown(object sender, EventArgs e)
        {
            try
            {
                // The warning appears only for a non-LP return (EsUnaLP "N") that is being
                // modified, with OrigenValvator, spouse relatives present and a current status of C or
                // P.
                if (HAPF00.Negocio.Hapf00Declaraciones.EsUnaLP == "N" && Hapf00UtilFunciones.ModificacionRentaFacil())
                {
                    if (HAPF00.Negocio.Hapf00Declaraciones.OrigenValvator)
                    {
                        //Si hay parientes/cuidadores/convivientes del conyuge
                        if (Hapf00UtilFunciones.HayFamiliaresDelConyuge() && cbo0ESTCIV.Text != string.Empty)
                        {
                            //Si el estado civil actual es casado o pareja
                            if (cbo0ESTCIV.TextBD() == "C" || cbo0ESTCIV.TextBD() == "P")
                            {
                                Hapf00UtilFunciones.MsgError(216);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Muestra un mensaje de aviso cuando se marca el check de cambio de estado civil
        /// </summary>
        /// <param name="sender">Clase que produce la llamada a este método</param>
        /// <param name="e">Evento que se produce al llamar a este método</param>
        private void Chk1CAMCIVClick(object sender, EventArgs e)
        {
            try
            {
                if (chk1CAMCIV.Checked) Hapf00UtilFunciones.MsgError(217);
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Actualiza los campos indicados de la parte del declarante y cónyuge
        /// </summary>
        /// <param name="sender">Clase que produce la llamada a este método</param>
        /// <param name="e">Evento que se produce al llamar a este método de forma habitual</param>
        private void CtlActualiza(object sender, EventArgs e)
        {
            try
            {
                if (HAPF00.Negocio.Hapf00Declaraciones.CargandoPantalla) return;
                Control ctl = (Control)sender;
                epResultadoError.SetError((Control)sender, "");

                String nombre = String.Empty;
                int index = 0;
                Hapf00UtilFunciones.ObtenerNombreIndex(ctl.Name, ref nombre, ref index);
                // Index 0 of the control name means the filer. Any other index updates the spouse.
                if (index == 0) ActualizaDeclaranteCampos();
                else ActualizaConyugeCampos();

                AjustarPanelDependencia();
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// permite eliminar la entrada de la coma en los nombres y los apellidos
        /// </summary>
        private void TxtNomApeKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == ',')
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        #endregion
    }
}
