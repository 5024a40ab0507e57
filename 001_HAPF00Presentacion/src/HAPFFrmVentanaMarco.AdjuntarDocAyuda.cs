/*
 * Handles the main window's attach-document, preferences and help menu actions, and releases its
 * components on disposal. The attach-document path works on the shared state in
 * Hapf00Declaraciones.Carpeta00.estado. It snapshots that state first and restores it in a finally
 * block, so each early return or exception leaves it as it was. Before the attach dialog opens,
 * the handler checks that a case number exists and, when the origin is the user, inspects the
 * THAPF0TL records. Any failed check shows a numbered error message and stops.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text.RegularExpressions;

using FensaFen.Logica;
using HAPF00.Logica;
using HAPF00.Negocio;
using FensaFen.Negocio;
using HAPF00.Utilidades;
using CorpPanAccesoSede;

namespace HAPF00.Presentacion
{
    public partial class HAPFFrmVentanaMarco : FormBase
    {


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposes designer-created components only on explicit disposal, then lets the
                // base form release its own resources.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Eventos Menú

        #region Boton ADJ. DOC
        private void BotonAdjuntarDoc()
        {
            Estado auxEstado = new Estado();
            // Snapshot of the shared state taken before any check, so the finally block can put it
            // back whichever way the method exits.
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(auxEstado);
            try
            {
                if (string.IsNullOrEmpty(Hapf00Declaraciones.Carpeta00.estado.numCar))
                {
                    Hapf00UtilFunciones.MsgError(127);
                    return;
                }
                // For the Valvator origin outside consultation mode, the saved state is put back
                // before saving, and a fresh snapshot is taken afterwards. The finally block
                // therefore restores the state as it stands after BotonGuardarRenta.
                if (Hapf00Declaraciones.OrigenValvator && !Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    auxEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                    BotonGuardarRenta();
                    auxEstado = new Estado();
                    Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(auxEstado);
                }
                // That fixed case number is refused unless the origin is the user.
                if (!Hapf00Declaraciones.OrigenUsuario && Hapf00Declaraciones.Carpeta00.estado.numCar == "11111111111111111")
                {
                    Hapf00UtilFunciones.MsgError(455);
                    return;
                }
                if (Hapf00Declaraciones.OrigenUsuario)
                {
                    bool hayEnvio = false;
                    bool hayJustificanteSAS = false;
                    // The shared state is cleared and pointed at table THAPF0TL with type 35 while
                    // the records are inspected. The finally block undoes this.
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                    Hapf00Declaraciones.Carpeta00.estado.tipo = 35;
                    if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0TL) > 0)
                    {
                        Dictionary<string, object> datos = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);
                        if (datos != null && datos.Count > 0)
                        {
                            // Matches four digits followed by a slash anywhere in the string, for
                            // example "1234/".
                            Regex esEnvio = new Regex(@"\d\d\d\d/");
                            if (Hapf00Funciones.ExisteRegistro0TL(35, (string s) => esEnvio.IsMatch(s), null))
                            {
                                hayEnvio = true;
                            }
                            // Needs four digits, a slash, one or more digits, a slash and "SAS",
                            // for example "1234/5/SAS". Any string matching this also matches the
                            // send pattern, so hayEnvio is set too.
                            Regex esJustificanteSAS = new Regex(@"\d\d\d\d/\d+/SAS");
                            if (Hapf00Funciones.ExisteRegistro0TL(35, (string s) => esJustificanteSAS.IsMatch(s), null))
                            {
                                hayJustificanteSAS = true;
                            }

                            // A SAS receipt blocks attaching even when a send exists. Without
                            // either, error 511 is shown. If the table data comes back null or
                            // empty, no check fails and the dialog still opens.
                            if (hayJustificanteSAS)
                            {
                                Hapf00UtilFunciones.MsgError(509);
                                return;
                            }
                            else if (!hayEnvio)
                            {
                                Hapf00UtilFunciones.MsgError(511);
                                return;
                            }
                        }
                    }
                    else
                    {
                        // An empty THAPF0TL table stops the user origin with error 501.
                        Hapf00UtilFunciones.MsgError(501);
                        return;
                    }
                }

                // The modal dialog receives this form and is disposed once it closes.
                HAPF00032AdjuntarDoc frm = new HAPF00032AdjuntarDoc(this);
                frm.ShowDialog(this);
                frm.Dispose();
            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
            finally
            {
                // Runs after every return and after a caught exception as well.
                auxEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        #endregion




        #region Boton PREFERENCIAS

        private void MnuIdiomaSimuladorClick(object sender, EventArgs e)
        {
            try
            {
                // Preferences can only be opened while no case number is loaded.
                if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length > 0)
                {
                    Hapf00UtilFunciones.MsgError(4);
                    return;
                }

                HAPF00033Preferencias frm = new HAPF00033Preferencias();
                frm.ShowDialog(this);
                frm.Dispose();

            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }
        #endregion




        #region Boton AYUDA

        private void MnuAAyudaClick(object sender, EventArgs e)
        {
            try
            {
                // Opens help for this window, with false as the second argument.
                Hapf00UtilFunciones.BotonAyuda(this, false);

            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }

        private void MnuAsistenciaTecnicaClick(object sender, EventArgs e)
        {
            try
            {
                // Opens the technical-assistance page through the shell. Launch failures go to the
                // common error handler.
                Process.Start("http://www.hacienda-foral.example/renta/AsistenciaTecnica");
            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }
        #endregion
        #endregion
    }
}
