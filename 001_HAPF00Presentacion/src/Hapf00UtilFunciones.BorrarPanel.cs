/*
 * Deletes the record selected on a declaration screen after asking the user, then cleans up the
 * data tied to it and reloads the screen. Both BorrarPanel overloads follow the same path. They
 * confirm through MsgError, fetch the table named by Carpeta00.estado.nomTabla, delete through
 * HAPFUtilDiccionario.BorrarRegistros, run the follow-up deletions and renumbering for the current
 * tax and screen, then call CargarPantalla. Each follow-up works by rewriting the shared
 * Carpeta00.estado (nomTabla, numAct, numEle, tipo) before its GetTabla and BorrarRegistros calls,
 * so the order of those assignments decides which rows are removed. The PantallaMarco overload
 * picks the screen by runtime type, and the Form overload picks it by FormBase.Id.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using HAPF00.Negocio;
using HAPF00.Logica;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    public static partial class Hapf00UtilFunciones
    {

        #region Borrar

        /// <summary>
        /// Método genérico previo al borrado de registros {BorrarPanel}
        /// </summary>
        public static bool BorrarPanel(PantallaMarco pForm)
        {
            // Returns false only when the user declines the confirmation. Every other path returns
            // true, including one where the catch below handles an exception, so the result only
            // signals whether the user confirmed.
            try
            {
                // The form named FrmCR000 skips the question and goes straight to the deletion.
                if (pForm.Name != "FrmCR000")
                {
                    // Question 34 is the default prompt, and HapfFrm05SeleccionDetalle asks 47
                    // instead. Any answer other than Yes returns false before any table is
                    // touched.
                    int pantallaPregunta = 34;
                    if (pForm is HapfFrm05SeleccionDetalle) { pantallaPregunta = 47; }
                    if (MsgError(pantallaPregunta) != DialogResult.Yes) { return false; }
                }

                // Holds the table for whatever nomTabla the screen left in estado; the first
                // BorrarRegistros in either tax branch works on this one.
                Collection<Dictionary<string, object>[]> Tabla = Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla);

                // Only "PT" and "PF" delete anything. With any other ImpuestoActual the method
                // goes straight to CargarPantalla and still returns true.
                if (Hapf00Declaraciones.ImpuestoActual == "PT")
                {
                    bool viviendaHabitual = false;
                    // NumSec, the screen type and the habitual flag are all read before
                    // BorrarRegistros runs, so they describe the state before the deletion and are
                    // what the follow-up calls receive.
                    short NumSec = Hapf00Declaraciones.Carpeta00.estado.numSec;
                    int numPantalla = TipoPantalla();
                    if (numPantalla == 7) { viviendaHabitual = EsviviendaHabitual(); }
                    // The follow-up cleanup only happens when this returns true. A false result
                    // leaves the other tables and the numbering untouched, but the screen is still
                    // reloaded.
                    bool Borrado = HAPFUtilDiccionario.BorrarRegistros(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, Tabla);
                    if (Borrado)
                    {
                        // The cadastral reference for the deleted sequence number is removed
                        // whatever the PT screen type.
                        BorrarReferenciaCatastral(NumSec);
                        // Screen type 7 with the deleted record marked habitual clears its
                        // habitual-dwelling data and renumbers dwellings with 0. Type 7 otherwise
                        // renumbers with the sequence returned by NumSecViviendaHabitual. Type 1
                        // removes the cadastral reference again for the same NumSec and renumbers
                        // with 0. Any other type uses the generic OrdenarRegistros.
                        if (numPantalla == 7 & viviendaHabitual)
                        {
                            BorrarDatosViviendaHabitual(NumSec);
                            OrdenarRegistrosVivienda(0);
                        }
                        else if (numPantalla == 7)
                        {
                            // NumSec is overwritten here, so from this point on it no longer holds
                            // the deleted record's sequence number.
                            NumSec = 0;
                            NumSec = NumSecViviendaHabitual();
                            OrdenarRegistrosVivienda(NumSec);
                        }
                        else if (numPantalla == 1)
                        {
                            BorrarReferenciaCatastral(NumSec);
                            OrdenarRegistrosVivienda(0);
                        }
                        else
                        {
                            Hapf00Funciones.OrdenarRegistros();
                        }
                    }
                }
                else if (Hapf00Declaraciones.ImpuestoActual == "PF")
                {
                    bool Borrado = HAPFUtilDiccionario.BorrarRegistros(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, Tabla);
                    if (Borrado)
                    {
                        // Deleting an economic activity cascades to the child tables THAPF0AS,
                        // THAPF0AG, THAPF0AL and THAPF0AD in that order. Each deletion is passed
                        // the estado left by the activity deletion and is followed by
                        // OrdenarRegistros.
                        if (pForm is Hapfc1000ActividadesEconomicas)
                        {
                            // Renumbers the activity table before nomTabla is moved to the first
                            // child table.
                            Hapf00Funciones.OrdenarRegistros();
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0AS";
                            Tabla = Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla);
                            Borrado = HAPFUtilDiccionario.BorrarRegistros(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, Tabla);
                            Hapf00Funciones.OrdenarRegistros();
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0AG";
                            Tabla = Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla);
                            Borrado = HAPFUtilDiccionario.BorrarRegistros(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, Tabla);
                            Hapf00Funciones.OrdenarRegistros();
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0AL";
                            Tabla = Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla);
                            Borrado = HAPFUtilDiccionario.BorrarRegistros(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, Tabla);
                            Hapf00Funciones.OrdenarRegistros();
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0AD";
                            Tabla = Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla);
                            Borrado = HAPFUtilDiccionario.BorrarRegistros(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, Tabla);
                            Hapf00Funciones.OrdenarRegistros();
                            // THAPF0AP rows are matched by element number rather than by activity,
                            // so numAct is saved, copied into numEle and then zeroed. For example,
                            // deleting activity 3 runs this deletion with numAct 0 and numEle 3.
                            short auxActividad = Hapf00Declaraciones.Carpeta00.estado.numAct;
                            Hapf00Declaraciones.Carpeta00.estado.numAct = 0;
                            Hapf00Declaraciones.Carpeta00.estado.numEle = auxActividad;
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0AP";
                            Tabla = Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla);
                            Borrado = HAPFUtilDiccionario.BorrarRegistros(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, Tabla);
                            Hapf00Funciones.OrdenarRegistros();
                            // Points estado back at the activity table THAPF0AE, with numEle and
                            // numAct zeroed, before counting the activities that remain.
                            Hapf00Declaraciones.Carpeta00.estado.numEle = 0;
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0AE";
                            Hapf00Declaraciones.Carpeta00.estado.numAct = 0;
                            // When no activity is left, every INV95–INV99 and CRE95–CRE00 field of
                            // the THAPF0DD record, if there is one, is set to "0". nomTabla is
                            // then put back to THAPF0AE.
                            if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0AE) == 0)
                            {
                                // Borrado dudoso
                                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DD";
                                if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0DD) > 0)
                                {
                                    // Hapf00Puente.Tabla gives the THAPF0DD record as a field
                                    // dictionary, and each ModificarCampo writes the string "0"
                                    // into one named field of it.
                                    Dictionary<string, object> Pantalla = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DD);
                                    Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "INV95", "0");
                                    Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "INV96", "0");
                                    Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "INV97", "0");
                                    Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "INV98", "0");
                                    Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "INV99", "0");
                                    Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "CRE95", "0");
                                    Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "CRE96", "0");
                                    Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "CRE97", "0");
                                    Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "CRE98", "0");
                                    Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "CRE99", "0");
                                    Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "CRE00", "0");
                                }
                                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0AE";
                            }
                            var AuxThapf0AE = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0AE);
                            // This runs whether or not activities remain, so CRE95–CRE99 are
                            // zeroed after any activity deletion whenever THAPF0DD has a record.
                            // CRE00 and the INV fields are cleared only in the no-activity case
                            // above.
                            if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0DD) > 0)
                            {
                                Dictionary<string, object> Pantalla = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DD);
                                Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "CRE95", "0");
                                Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "CRE96", "0");
                                Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "CRE97", "0");
                                Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "CRE98", "0");
                                Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "CRE99", "0");
                            }
                            // Restores the activity number saved before the THAPF0AP step, so
                            // estado again carries it when the screen reloads.
                            Hapf00Declaraciones.Carpeta00.estado.numAct = auxActividad;
                        }
                        else if (pForm is HapfF3000AccionesYOtrosValores)
                        {
                            // Removes the THAPF0GD rows using tipo 0. It then leaves estado on
                            // THAPF0GP with tipo 3 for the reload that follows.
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0GD";
                            Hapf00Declaraciones.Carpeta00.estado.tipo = 0;
                            Tabla = Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla);
                            Borrado = HAPFUtilDiccionario.BorrarRegistros(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, Tabla);
                            Hapf00Funciones.OrdenarRegistros();
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0GP";
                            Hapf00Declaraciones.Carpeta00.estado.tipo = 3;
                        }
                        // The J1910 deduction elements (THAPF0AD) are entered only in the C1000
                        // tab HapfJ1910DeduccionActividadesEconomicas, a UserControl whose rows go
                        // with the activity (see C1000 above); no screen of its own reaches here.
                        else if (pForm is Hapfj1400DeduccionVivienda)
                        {
                            // Renumbers the table the record was just deleted from, before moving
                            // on to THAPF0VD.
                            Hapf00Funciones.OrdenarRegistros();
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0VD";
                            Tabla = Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla);
                            // THAPF0VD is renumbered only if rows were actually removed from it.
                            if (HAPFUtilDiccionario.BorrarRegistros(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, Tabla))
                            {
                                Hapf00Funciones.OrdenarRegistros();
                            }
                            // The loan identification is cleared for the element number in estado
                            // whether or not THAPF0VD had matching rows. nomTabla is then set back
                            // to THAPF0VH.
                            Hapf00Funciones.BorrarIdentificacionPrestamo((int)Hapf00Declaraciones.Carpeta00.estado.numEle, true);
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0VH";
                        }
                        else
                        {
                            // Every other PF screen only renumbers the table the record was
                            // deleted from.
                            Hapf00Funciones.OrdenarRegistros();
                        }
                    }
                }

                // The reload runs after any confirmed attempt, whether or not BorrarRegistros
                // removed anything.
                CargarPantalla(pForm, false);
            }
            catch (Exception ex)
            {
                // Exceptions are passed to TratamientoError and not rethrown. The estado fields
                // keep whatever values the cascade had reached when the exception occurred.
                HAPF00UtilErrores.TratamientoError(ex);
            }
            return true;
        }


        /// <summary>
        /// Same flow as the PantallaMarco overload, for a plain Form. In the PF branch the screen
        /// is identified by casting to FormBase and comparing Id, and HAPFJ1910 is handled in
        /// addition to the screens above.
        /// </summary>
        public static bool BorrarPanel(Form pForm){

            try
            {
                // Same confirmation rule as above. FrmCR000 skips it, HapfFrm05SeleccionDetalle
                // asks question 47, the rest ask 34, and any answer but Yes returns false.
                if (pForm.Name != "FrmCR000")
                {
                    int pantallaPregunta = 34;
                    if (pForm is HapfFrm05SeleccionDetalle) { pantallaPregunta = 47; }
                    if (MsgError(pantallaPregunta) != DialogResult.Yes) { return false; }
                }

                Collection<Dictionary<string, object>[]> Tabla = Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla);

                // The PT handling matches the other overload. NumSec and the habitual flag are
                // taken before the deletion, and the screen type chooses how the records are
                // renumbered.
                if (Hapf00Declaraciones.ImpuestoActual == "PT")
                {
                    bool viviendaHabitual = false;
                    short NumSec = Hapf00Declaraciones.Carpeta00.estado.numSec;
                    int numPantalla = TipoPantalla();
                    if (numPantalla == 7) { viviendaHabitual = EsviviendaHabitual(); }
                    bool Borrado = HAPFUtilDiccionario.BorrarRegistros(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, Tabla);
                    if (Borrado)
                    {
                        BorrarReferenciaCatastral(NumSec);
                        if (numPantalla == 7 & viviendaHabitual)
                        {
                            BorrarDatosViviendaHabitual(NumSec);
                            OrdenarRegistrosVivienda(0);
                        }
                        else if (numPantalla == 7)
                        {
                            NumSec = 0;
                            NumSec = NumSecViviendaHabitual();
                            OrdenarRegistrosVivienda(NumSec);
                        }
                        else if (numPantalla == 1)
                        {
                            BorrarReferenciaCatastral(NumSec);
                            OrdenarRegistrosVivienda(0);
                        }
                        else
                        {
                            Hapf00Funciones.OrdenarRegistros();
                        }
                    }
                }
                else if (Hapf00Declaraciones.ImpuestoActual == "PF")
                {
                    
                    bool Borrado = HAPFUtilDiccionario.BorrarRegistros(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, Tabla);
                    if (Borrado)
                    {
                        // The cast to FormBase throws InvalidCastException for any other kind of
                        // Form. The catch below handles it, but by then the first deletion has
                        // already happened.
                        if ((((FormBase)pForm)).Id == "HAPFC1000")
                        {
                            // Same activity cascade as above: THAPF0AS, THAPF0AG, THAPF0AL and
                            // THAPF0AD, then THAPF0AP keyed by the activity number moved into
                            // numEle, then the THAPF0DD zeroing.
                            Hapf00Funciones.OrdenarRegistros();
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0AS";
                            Tabla = Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla);
                            Borrado = HAPFUtilDiccionario.BorrarRegistros(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, Tabla);
                            Hapf00Funciones.OrdenarRegistros();
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0AG";
                            Tabla = Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla);
                            Borrado = HAPFUtilDiccionario.BorrarRegistros(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, Tabla);
                            Hapf00Funciones.OrdenarRegistros();
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0AL";
                            Tabla = Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla);
                            Borrado = HAPFUtilDiccionario.BorrarRegistros(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, Tabla);
                            Hapf00Funciones.OrdenarRegistros();
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0AD";
                            Tabla = Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla);
                            Borrado = HAPFUtilDiccionario.BorrarRegistros(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, Tabla);
                            Hapf00Funciones.OrdenarRegistros();
                            short auxActividad = Hapf00Declaraciones.Carpeta00.estado.numAct;
                            Hapf00Declaraciones.Carpeta00.estado.numAct = 0;
                            Hapf00Declaraciones.Carpeta00.estado.numEle = auxActividad;
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0AP";
                            Tabla = Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla);
                            Borrado = HAPFUtilDiccionario.BorrarRegistros(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, Tabla);
                            Hapf00Funciones.OrdenarRegistros();
                            Hapf00Declaraciones.Carpeta00.estado.numEle = 0;
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0AE";
                            Hapf00Declaraciones.Carpeta00.estado.numAct = 0;
                            // If no activity row remains, the THAPF0DD investment and credit
                            // fields INV95–INV99 and CRE95–CRE00 are reset to "0".
                            if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0AE) == 0)
                            {
                                // Borrado dudoso
                                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DD";
                                if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0DD) > 0)
                                {
                                    Dictionary<string, object> Pantalla = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DD);
                                    Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "INV95", "0");
                                    Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "INV96", "0");
                                    Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "INV97", "0");
                                    Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "INV98", "0");
                                    Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "INV99", "0");
                                    Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "CRE95", "0");
                                    Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "CRE96", "0");
                                    Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "CRE97", "0");
                                    Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "CRE98", "0");
                                    Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "CRE99", "0");
                                    Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "CRE00", "0");
                                }
                                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0AE";
                            }
                            var AuxThapf0AE = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0AE);
                            // CRE95–CRE99 are zeroed whenever THAPF0DD has a record, even if
                            // activities remain.
                            if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0DD) > 0)
                            {
                                Dictionary<string, object> Pantalla = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DD);
                                Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "CRE95", "0");
                                Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "CRE96", "0");
                                Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "CRE97", "0");
                                Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "CRE98", "0");
                                Hapf00Puente.ModificarCampo("THAPF0DD", Pantalla, "CRE99", "0");
                            }
                            // Puts back the activity number saved before the THAPF0AP deletion.
                            Hapf00Declaraciones.Carpeta00.estado.numAct = auxActividad;
                        }
                        else if ((((FormBase)pForm)).Id == "HAPFF3000")
                        {
                            // THAPF0GD cleanup uses tipo 0, and estado ends on THAPF0GP with tipo
                            // 3.
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0GD";
                            Hapf00Declaraciones.Carpeta00.estado.tipo = 0;
                            Tabla = Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla);
                            Borrado = HAPFUtilDiccionario.BorrarRegistros(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, Tabla);
                            Hapf00Funciones.OrdenarRegistros();
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0GP";
                            Hapf00Declaraciones.Carpeta00.estado.tipo = 3;
                        }
                        else if ((((FormBase)pForm)).Id == "HAPFJ1910")
                        {
                            // Nothing further is deleted for HAPFJ1910. The J1910 calculation is
                            // run again into a new AvisoError and warning collection, and then the
                            // form recalculates itself.
                            AvisoError AE = new AvisoError();
                            Collection<AvisoError> Avisos = new Collection<AvisoError>();
                            Hapf00Puente.CalculaJ1910(ref AE, ref Avisos);
                            // numAct and numEle are saved after CalculaJ1910 and restored after
                            // CalculaPantalla. Any changes the form's recalculation makes to these
                            // two fields are undone, while those made by CalculaJ1910 are kept.
                            short auxActividad = Hapf00Declaraciones.Carpeta00.estado.numAct;
                            short auxEle = Hapf00Declaraciones.Carpeta00.estado.numEle;
                            (((FormBase)pForm)).CalculaPantalla();
                            Hapf00Declaraciones.Carpeta00.estado.numEle = auxEle;
                            Hapf00Declaraciones.Carpeta00.estado.numAct = auxActividad;
                        }
                        else if ((((FormBase)pForm)).Id == "HAPFJ1400")
                        {
                            // Unlike the PantallaMarco overload, no OrdenarRegistros runs before
                            // switching to THAPF0VD, so the table holding the deleted record is
                            // not renumbered on this path.
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0VD";
                            Tabla = Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla);
                            if (HAPFUtilDiccionario.BorrarRegistros(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, Tabla))
                            {
                                Hapf00Funciones.OrdenarRegistros();
                            }
                            // The loan identification is removed for estado.numEle whether or not
                            // any THAPF0VD rows were deleted, and nomTabla returns to THAPF0VH.
                            Hapf00Funciones.BorrarIdentificacionPrestamo((int)Hapf00Declaraciones.Carpeta00.estado.numEle, true);
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0VH";
                            
                        }
                        else
                        {
                            // Other PF screens just renumber the table the record came from.
                            Hapf00Funciones.OrdenarRegistros();
                        }
                    }
                }

                // Reloads the form with false in every confirmed case, including when nothing was
                // deleted.
                CargarPantalla(pForm, false);
            }
            catch (Exception ex)
            {
                // Errors go to TratamientoError without being rethrown, and the method still
                // returns true.
                HAPF00UtilErrores.TratamientoError(ex);
            }
            return true;
        }


        #endregion Borrar

    }

}
