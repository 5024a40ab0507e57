#region

using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

#endregion

namespace HAPF00.Presentacion
{
    public static partial class Hapf00UtilFunciones
    {
        #region

        /// <summary>
        /// Takes no arguments and returns nothing. Its whole effect is on the THAPF0RD records
        /// reached through the shared access state. Exceptions are not rethrown but passed to
        /// HAPF00UtilErrores.TratamientoError.
        /// </summary>
        public static void VerificarDiscapacidad()
        {
            // The wait cursor stays on for the whole run. It is swapped out only around the final
            // message and is reset in the finally block.
            CursorEspera();

            // Holds a snapshot of the caller's access state, taken just below and copied back in
            // finally. The many key changes made here therefore do not reach the caller, even
            // after an exception.
            Estado estado = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);

                // Set by any branch that moves, rewrites, deletes or re-sorts a record. It decides
                // whether message 8663 is shown and the summary is recalculated at the end.
                bool indHayCambios = false;
                // Discapacidad del declarante
                short numEleMax = 0;

                // The first pass takes only persons with a non-empty LiteralC and a NumPer other
                // than 98. The second pass below skips only NumPer 98.
                foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
                {
                    // Nombre no puede estar en blanco
                    if (!string.IsNullOrEmpty(contribuyente.LiteralC) && contribuyente.NumPer != 98)
                    {
                        // inicializo estados de acceso
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                        // After BorrarEstado the keys are clean, so the FA read is keyed on table
                        // and person only. The numPer1 set here is kept through the tipo 3 and
                        // tipo 5 selects and is what the numPer1 < 3 test of the spouse branch
                        // sees.
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;

                        Dictionary<string, object> dicDatosFA = new Dictionary<string, object>();
                        // The FA row supplies INCJUD, PORMIN, MINPSI and GRADEP for the disability
                        // test, and later the identity and name fields. The empty dictionary
                        // created above is replaced at once.
                        dicDatosFA = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);

                        // Nuevo acceso a registros de Rentas Discapacidad
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
                        // Only the table and tipo change here, so the select returns this person's
                        // tipo 3 records. numPer1 still holds the person.
                        Hapf00Declaraciones.Carpeta00.estado.tipo = 3;
                        Dictionary<string, object>[] registros = {};
                        registros = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0RD);

                        // An empty result sends control to the else-if below, which looks at the
                        // tipo 5 records instead.
                        if (registros.Length != 0)
                        {
                            // This disability test appears in the same form four times in this
                            // method. It holds when INCJUD is "S", or PORMIN is at least 33 with
                            // MINPSI "S", or PORMIN is at least 65, or Val of GRADEP is non-zero.
                            // Example: INCJUD "N", PORMIN 40, MINPSI "N", GRADEP 0 gives false;
                            // with MINPSI "S" it gives true. PORMIN is parsed with the current
                            // culture. Here the test is negated, so tipo 3 records of someone
                            // without disability are moved.
                            if (!(Convert.ToString(dicDatosFA["INCJUD"], CultureInfo.CurrentCulture) == "S" ||
                                (Convert.ToString(dicDatosFA["INCJUD"], CultureInfo.CurrentCulture) != "S" &&
                                    Convert.ToDouble(dicDatosFA["PORMIN"], CultureInfo.CurrentCulture) >= 33 &&
                                    Convert.ToString(dicDatosFA["MINPSI"], CultureInfo.CurrentCulture) == "S") ||
                                (Convert.ToString(dicDatosFA["INCJUD"], CultureInfo.CurrentCulture) != "S" &&
                                    Convert.ToDouble(dicDatosFA["PORMIN"], CultureInfo.CurrentCulture) >= 65) ||
                                (Convert.ToString(dicDatosFA["INCJUD"], CultureInfo.CurrentCulture) != "S" &&
                                    HAPFUtilFunciones.Val(dicDatosFA["GRADEP"]) != 0)))
                            {
                                // se pasa de la linea 3 a la linea 5 el de la Declaración
                                foreach (Dictionary<string, object> registro in registros)
                                {
                                    // Moving to tipo 5 keeps the identity. Each NIFENT, DNIENT and
                                    // CTRENT value is copied into the matching PER field before
                                    // the ENT field is emptied. Swapping a copy with its clear
                                    // would lose the value.
                                    Hapf00Puente.ModificarCampo("THAPF0RD", registro, "TIPO", "5");
                                    Hapf00Puente.ModificarCampo("THAPF0RD", registro, "NIFPER", Convert.ToString(registro["NIFENT"], CultureInfo.CurrentCulture));
                                    Hapf00Puente.ModificarCampo("THAPF0RD", registro, "NIFENT", "");
                                    Hapf00Puente.ModificarCampo("THAPF0RD", registro, "DNIPER", Convert.ToString(registro["DNIENT"], CultureInfo.CurrentCulture));
                                    Hapf00Puente.ModificarCampo("THAPF0RD", registro, "DNIENT", "");
                                    Hapf00Puente.ModificarCampo("THAPF0RD", registro, "CTRPER", Convert.ToString(registro["CTRENT"], CultureInfo.CurrentCulture));
                                    Hapf00Puente.ModificarCampo("THAPF0RD", registro, "CTRENT", "");
                                }

                                // Set once after the loop. When the test holds and tipo 3 records
                                // exist, nothing is changed and the flag is left alone.
                                indHayCambios = true;
                            }
                        } // Si no hay registros se pasa de la linea 5 a la 3
                        else if (Convert.ToString(dicDatosFA["INCJUD"], CultureInfo.CurrentCulture) == "S" ||
                            (Convert.ToString(dicDatosFA["INCJUD"], CultureInfo.CurrentCulture) != "S" &&
                                Convert.ToDouble(dicDatosFA["PORMIN"], CultureInfo.CurrentCulture) >= 33 &&
                                Convert.ToString(dicDatosFA["MINPSI"], CultureInfo.CurrentCulture) == "S") ||
                            (Convert.ToString(dicDatosFA["INCJUD"], CultureInfo.CurrentCulture) != "S" &&
                                Convert.ToDouble(dicDatosFA["PORMIN"], CultureInfo.CurrentCulture) >= 65) ||
                            (Convert.ToString(dicDatosFA["INCJUD"], CultureInfo.CurrentCulture) != "S" &&
                                HAPFUtilFunciones.Val(dicDatosFA["GRADEP"]) != 0))                            
                        {
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
                            Hapf00Declaraciones.Carpeta00.estado.tipo = 5;
                            registros = new Dictionary<string, object>[0];
                            registros = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0RD);

                            // With no tipo 5 records either, nothing changes for this person in
                            // this step.
                            if (registros.Length != 0)
                            {
                                // se pasa de la linea 5 a la linea 3 el de la Declaración
                                foreach (Dictionary<string, object> registro in registros)
                                {
                                    // Exact inverse of the tipo 3 to 5 move. The PER values go
                                    // back into the ENT fields and the PER fields are emptied,
                                    // again copying before clearing.
                                    Hapf00Puente.ModificarCampo("THAPF0RD", registro, "TIPO", "3");
                                    Hapf00Puente.ModificarCampo("THAPF0RD", registro, "NIFENT", Convert.ToString(registro["NIFPER"], CultureInfo.CurrentCulture));
                                    Hapf00Puente.ModificarCampo("THAPF0RD", registro, "NIFPER", "");
                                    Hapf00Puente.ModificarCampo("THAPF0RD", registro, "DNIENT", Convert.ToString(registro["DNIPER"], CultureInfo.CurrentCulture));
                                    Hapf00Puente.ModificarCampo("THAPF0RD", registro, "DNIPER", "");
                                    Hapf00Puente.ModificarCampo("THAPF0RD", registro, "CTRENT", Convert.ToString(registro["CTRPER"], CultureInfo.CurrentCulture));
                                    Hapf00Puente.ModificarCampo("THAPF0RD", registro, "CTRPER", "");
                                }

                                indHayCambios = true;
                            }
                        }

                        // 2.- Discapacidad del cónyuge
                        // Cuando el número de personas es 1 o 2 y Casado es sí (se hará para cada uno de los casados)
                        if ((Hapf00Puente.Casado() == true) && Hapf00Declaraciones.Carpeta00.estado.numPer1 < 3)
                        {
                            // se accede a Fa que es donde van los datos del conyuge o conviviente
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                            // numPer1 still holds the current person, because the RD selects
                            // changed only nomTabla and tipo. Persons 1 and 2 are swapped so the
                            // FA read gets the other spouse; person 1 reads the FA row of person 2
                            // and the reverse.
                            if (Hapf00Declaraciones.Carpeta00.estado.numPer1 == 1)
                            {
                                Hapf00Declaraciones.Carpeta00.estado.numPer1 = 2;
                            }
                            else
                            {
                                Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1;
                            }

                            // Zeroed so that the tipo value left by the RD selects (3 or 5) and
                            // any numDec are not carried into the spouse's FA read.
                            Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                            Hapf00Declaraciones.Carpeta00.estado.tipo = 0;
                            dicDatosFA = new Dictionary<string, object>();
                            dicDatosFA = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);

                            // Same disability test, now applied to the spouse's FA data read just
                            // above.
                            if (Convert.ToString(dicDatosFA["INCJUD"], CultureInfo.CurrentCulture) == "S" ||
                                (Convert.ToString(dicDatosFA["INCJUD"], CultureInfo.CurrentCulture) != "S" &&
                                    Convert.ToDouble(dicDatosFA["PORMIN"], CultureInfo.CurrentCulture) >= 33 &&
                                    Convert.ToString(dicDatosFA["MINPSI"], CultureInfo.CurrentCulture) == "S") ||
                                (Convert.ToString(dicDatosFA["INCJUD"], CultureInfo.CurrentCulture) != "S" &&
                                    Convert.ToDouble(dicDatosFA["PORMIN"], CultureInfo.CurrentCulture) >= 65) ||
                                (Convert.ToString(dicDatosFA["INCJUD"], CultureInfo.CurrentCulture) != "S" &&
                                    HAPFUtilFunciones.Val(dicDatosFA["GRADEP"]) != 0))
                            {
                                // se pasa de la linea 6 a la linea 2 el del conyuge o conviviente
                                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
                                // numPer1 returns to the current person. The tipo 6 records are
                                // the declarant's own, not those of the spouse whose FA row was
                                // read.
                                Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;
                                Hapf00Declaraciones.Carpeta00.estado.tipo = 6;
                                registros = new Dictionary<string, object>[0];
                                registros = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0RD);

                                if (registros.Length != 0)
                                {
                                    foreach (Dictionary<string, object> registro in registros)
                                    {
                                        // Asks for the next free element number among tipo 2 lines
                                        // of the record's NUMPER. A value above 6 means there is
                                        // no room, and the record is then deleted instead of
                                        // moved.
                                        short numero = SiguienteNumEleLibre(Hapf00Declaraciones.Carpeta00.thapf0RD, Convert.ToInt16(registro["NUMPER"], CultureInfo.CurrentCulture), 2);
                                        if (numero <= 6)
                                        {
                                            string apellido1 = string.Empty;
                                            string apellido2 = string.Empty;
                                            string nombre = string.Empty;
                                            // The record's old element number is kept before
                                            // NUMELE is overwritten. It tells OrdenarRegistros
                                            // which tipo 6 position was vacated.
                                            numEleMax = Convert.ToInt16(registro["NUMELE"], CultureInfo.CurrentCulture);
                                            // The spouse's APENOM is split by reference into two
                                            // surnames and a name, written below to APEL1, APEL2
                                            // and NOMBRE.
                                            HAPFUtilFunciones.SepararNombreApellidos(Convert.ToString(dicDatosFA["APENOM"], CultureInfo.CurrentCulture),
                                                ref apellido1, ref apellido2, ref nombre);
                                            // Rewrites the record as a tipo 2 line for the spouse.
                                            // It moves to the free element number, RELPAR "C"
                                            // marks it as a spouse or cohabitant line, SITCON is
                                            // emptied, and PORMIN, MINPSI and INCJUD come from the
                                            // spouse's FA row.
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "NUMELE", Convert.ToString(numero));
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "TIPO", "2");
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "PORMIN", Convert.ToString(dicDatosFA["PORMIN"], CultureInfo.CurrentCulture));
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "APEL1", apellido1);
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "APEL2", apellido2);
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "NOMBRE", nombre);
                                            // The record's current PER identity is copied into the
                                            // ENT fields first. Only then do the PER fields take
                                            // the spouse's LETNIF, CODDNI and CODCTR, so this
                                            // order must be kept.
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "NIFENT", Convert.ToString(registro["NIFPER"], CultureInfo.CurrentCulture));
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "DNIENT", Convert.ToString(registro["DNIPER"], CultureInfo.CurrentCulture));
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "CTRENT", Convert.ToString(registro["CTRPER"], CultureInfo.CurrentCulture));
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "NIFPER", Convert.ToString(dicDatosFA["LETNIF"], CultureInfo.CurrentCulture));
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "DNIPER", Convert.ToString(dicDatosFA["CODDNI"], CultureInfo.CurrentCulture));
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "CTRPER", Convert.ToString(dicDatosFA["CODCTR"], CultureInfo.CurrentCulture));
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "RELPAR", "C");
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "SITCON", string.Empty);
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "MINPSI", Convert.ToString(dicDatosFA["MINPSI"], CultureInfo.CurrentCulture));
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "INCJUD", Convert.ToString(dicDatosFA["INCJUD"], CultureInfo.CurrentCulture));

                                            // Almacenamos el estado de acceso
                                            Estado estadoAcceso = new Estado();
                                            // The access state is saved before re-keying for
                                            // OrdenarRegistros and restored right after. The next
                                            // record of this loop, and the rest of the method,
                                            // therefore keep the keys chosen above.
                                            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAcceso);

                                            // Accedemos a la línea que interesa para dejar ordenadas, las líneas de tipo 6 (cunyugue y/o convivientes), de este período/declarante
                                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
                                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(registro["NUMPER"], CultureInfo.CurrentCulture);
                                            Hapf00Declaraciones.Carpeta00.estado.tipo = 6;
                                            // numEle gets the element number the record left. For
                                            // example, if it was element 3 of tipo 6, the tipo 6
                                            // lines are re-sorted around the gap at 3.
                                            Hapf00Declaraciones.Carpeta00.estado.numEle = numEleMax;

                                            //Realizamos el ordenamiento de registros
                                            Hapf00Funciones.OrdenarRegistros();

                                            estadoAcceso.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                                        }
                                        else
                                        {
                                            // se almacena el estado de acceso
                                            Estado estadoAcceso = new Estado();
                                            // No free tipo 2 position, so the record is deleted.
                                            // Access is keyed on its own NUMPER, TIPO (still 6)
                                            // and NUMELE, and the saved state is restored
                                            // afterwards.
                                            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAcceso);

                                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
                                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(registro["NUMPER"], CultureInfo.CurrentCulture);
                                            Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(registro["TIPO"], CultureInfo.CurrentCulture);
                                            Hapf00Declaraciones.Carpeta00.estado.numEle = Convert.ToInt16(registro["NUMELE"], CultureInfo.CurrentCulture);

                                            // se borran
                                            Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0RD);
                                            estadoAcceso.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                                        }
                                    }

                                    // Set whenever tipo 6 records were found, whether each was
                                    // moved or deleted.
                                    indHayCambios = true;
                                }

                            } // Si no hay discapacidad se pasa de la linea 2 a la 6
                            else
                            {
                                // Spouse without disability: the declarant's tipo 2 records are
                                // read so that any spouse line there can go back to tipo 6.
                                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
                                Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;
                                Hapf00Declaraciones.Carpeta00.estado.tipo = 2;
                                registros = new Dictionary<string, object>[0];
                                registros = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0RD);

                                // Only rows with RELPAR "C" are handled. Other tipo 2 lines of
                                // family members are left for the second pass.
                                foreach (Dictionary<string, object> registro in registros)
                                {
                                    // todos los registros de tipo 2 que sean conyuges o convivientes, se pasan a la 6 ya que no hay discapacidad.
                                    if (Convert.ToString(registro["RELPAR"], CultureInfo.CurrentCulture) == "C")
                                    {
                                        // Se verifican los 6 elementos a ver si existe alguno
                                        short numero = SiguienteNumEleLibre(Hapf00Declaraciones.Carpeta00.thapf0RD, Convert.ToInt16(registro["NUMPER"], CultureInfo.CurrentCulture), 6);
                                        if (numero <= 6)
                                        {
                                            // Old NUMELE is kept so that the tipo 2 lines can be
                                            // re-sorted around the position this record leaves.
                                            numEleMax = Convert.ToInt16(registro["NUMELE"], CultureInfo.CurrentCulture);
                                            // se puede pasar el registro a la 6 (y se modifica).
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "NUMELE", Convert.ToString(numero, CultureInfo.CurrentCulture));
                                            // Turns the record back into a bare tipo 6 line.
                                            // PORMIN becomes "0", and the names, RELPAR, MINPSI
                                            // and INCJUD are emptied.
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "TIPO", "6");
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "PORMIN", "0");
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "APEL1", string.Empty);
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "APEL2", string.Empty);
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "NOMBRE", string.Empty);
                                            // The ENT identity is copied back into the PER fields
                                            // before the ENT fields are cleared on the following
                                            // lines.
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "NIFPER", Convert.ToString(registro["NIFENT"], CultureInfo.CurrentCulture));
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "DNIPER", Convert.ToString(registro["DNIENT"], CultureInfo.CurrentCulture));
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "CTRPER", Convert.ToString(registro["CTRENT"], CultureInfo.CurrentCulture));
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "NIFENT", string.Empty);
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "DNIENT", string.Empty);
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "CTRENT", string.Empty);
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "RELPAR", string.Empty);
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "MINPSI", string.Empty);
                                            Hapf00Puente.ModificarCampo("THAPF0RD", registro, "INCJUD", string.Empty);

                                            // Almacenamos el estado de acceso
                                            Estado estadoAcceso = new Estado();
                                            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAcceso);

                                            // Accedemos a la línea que interesa para dejar ordenadas, las líneas de tipo 2 (Resto miembros), de este período/declarante
                                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
                                            // Re-sorts the tipo 2 lines of this NUMPER starting
                                            // from the vacated element, then restores the saved
                                            // state.
                                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(registro["NUMPER"], CultureInfo.CurrentCulture);
                                            Hapf00Declaraciones.Carpeta00.estado.tipo = 2;
                                            Hapf00Declaraciones.Carpeta00.estado.numEle = numEleMax;

                                            //Realizamos el ordenamiento de registros
                                            Hapf00Funciones.OrdenarRegistros();

                                            estadoAcceso.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                                        }
                                        else
                                        {
                                            // Almacenamos el estado de acceso
                                            Estado estadoAcceso = new Estado();
                                            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAcceso);

                                            // Accedemos a la línea que interesa para dejar ordenadas, las líneas de tipo 2 (Resto miembros), de este período/declarante
                                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
                                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(registro["NUMPER"], CultureInfo.CurrentCulture);
                                            // The record's TIPO was not modified, so this still
                                            // reads 2.
                                            Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(registro["TIPO"], CultureInfo.CurrentCulture);
                                            Hapf00Declaraciones.Carpeta00.estado.numEle = numEleMax;

                                            //Realizamos el ordenamiento de registros
                                            Hapf00Funciones.OrdenarRegistros();

                                            estadoAcceso.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                                        }

                                        // Set for every spouse row found, whether or not it could
                                        // be moved.
                                        indHayCambios = true;
                                    }
                                }
                            }
                        }
                    }
                }

                // The second pass runs after all first-pass moves, so it sees records just moved
                // to tipo 2. It does not require LiteralC to be filled.
                foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
                {
                    if (contribuyente.NumPer != 98)
                    {
                        // 3.- Discapacidad de Resto de Miembros Familia Numerosa
                        // Nuevo acceso a la tabla
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;
                        // numDec and tipo are zeroed because the state still holds values from the
                        // first pass or from the previous person.
                        Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                        Hapf00Declaraciones.Carpeta00.estado.tipo = 0;
                        Dictionary<string, object> dicDatosFA = new Dictionary<string, object>();
                        dicDatosFA = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);

                        // Nuevo acceso a registros de Rentas Discapacidad
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
                        // The RD selects here use numPer1 0 and numDec 0 rather than this person's
                        // number. Records are matched to the person afterwards by identity fields,
                        // not by NUMPER.
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
                        Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                        // Tipo 2 and tipo 91 are scanned in that order, with one select for each.
                        Collection<short> listaTipos = new Collection<short>();
                        listaTipos.Add(2);
                        listaTipos.Add(91);
                        foreach (short tipo in listaTipos)
                        {
                            Hapf00Declaraciones.Carpeta00.estado.tipo = tipo;
                            Dictionary<string, object>[] registros = new Dictionary<string, object>[0];
                            registros = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0RD);

                            // All three trimmed pairs must be equal: NIFPER with LETNIF, DNIPER
                            // with CODDNI and CTRPER with CODCTR. Equal NIF and DNI with a
                            // different control code therefore do not match.
                            foreach (Dictionary<string, object> registro in registros)
                            {
                                // Se buscan los que tengan el mismo NIF y CONTROL por lo tanto con todo (NIF, DNI y CONTROL)
                                if (Convert.ToString(registro["NIFPER"], CultureInfo.CurrentCulture).Trim() ==
                                    Convert.ToString(dicDatosFA["LETNIF"], CultureInfo.CurrentCulture).Trim() &&
                                    Convert.ToString(registro["DNIPER"], CultureInfo.CurrentCulture).Trim() ==
                                    Convert.ToString(dicDatosFA["CODDNI"], CultureInfo.CurrentCulture).Trim() &&
                                    Convert.ToString(registro["CTRPER"], CultureInfo.CurrentCulture).Trim() ==
                                    Convert.ToString(dicDatosFA["CODCTR"], CultureInfo.CurrentCulture).Trim())
                                {
                                    // Si está el renta de discapacidad se modifica la información de discapacidad y grado de dependencia
                                    if (Convert.ToString(dicDatosFA["INCJUD"], CultureInfo.CurrentCulture) == "S" || (Convert.ToString(dicDatosFA["INCJUD"], CultureInfo.CurrentCulture) != "S" &&
                                        Convert.ToDouble(dicDatosFA["PORMIN"], CultureInfo.CurrentCulture) >= 33 && Convert.ToString(dicDatosFA["MINPSI"], CultureInfo.CurrentCulture) == "S") || (Convert.ToString(dicDatosFA["INCJUD"], CultureInfo.CurrentCulture) != "S" && Convert.ToDouble(dicDatosFA["PORMIN"], CultureInfo.CurrentCulture) >= 65) || (Convert.ToString(dicDatosFA["INCJUD"], CultureInfo.CurrentCulture) != "S" && HAPFUtilFunciones.Val(dicDatosFA["GRADEP"]) != 0))
                                    {
                                        // The person still meets the test, so the record's
                                        // disability fields are refreshed from FA, with GRADEP
                                        // stored in SITCON. This branch does not set the change
                                        // flag.
                                        Hapf00Puente.ModificarCampo("THAPF0RD", registro, "PORMIN", Convert.ToString(dicDatosFA["PORMIN"], CultureInfo.CurrentCulture));
                                        Hapf00Puente.ModificarCampo("THAPF0RD", registro, "INCJUD", Convert.ToString(dicDatosFA["INCJUD"], CultureInfo.CurrentCulture));
                                        Hapf00Puente.ModificarCampo("THAPF0RD", registro, "MINPSI", Convert.ToString(dicDatosFA["MINPSI"], CultureInfo.CurrentCulture));
                                        Hapf00Puente.ModificarCampo("THAPF0RD", registro, "SITCON", Convert.ToString(dicDatosFA["GRADEP"], CultureInfo.CurrentCulture));
                                    }
                                    else
                                    {
                                        // Si no está se borrará el registro de Rentas Discapacidad
                                        // Nuevo acceso a registro Renta Discapacidad
                                        Estado estado1 = new Estado();
                                        // The person no longer meets the test. The state is saved,
                                        // re-keyed on the record's own NUMPER, TIPO and NUMELE for
                                        // the delete and re-sort, then restored for the next
                                        // record and tipo.
                                        Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado1);

                                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
                                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(registro["NUMPER"], CultureInfo.CurrentCulture);
                                        Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(registro["TIPO"], CultureInfo.CurrentCulture);
                                        Hapf00Declaraciones.Carpeta00.estado.numEle = Convert.ToInt16(registro["NUMELE"], CultureInfo.CurrentCulture);

                                        // Deletion comes first, and OrdenarRegistros then runs
                                        // with the same keys to close the gap left at NUMELE.
                                        Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0RD);
                                        
                                        //Realizamos el ordenamiento de registros
                                        Hapf00Funciones.OrdenarRegistros();
                                        
                                        estado1.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

                                        indHayCambios = true;
                                    }
                                }
                            }
                        }
                    }
                }

                // On any change, the default cursor is shown while message 8663 is raised. The
                // wait cursor returns for the summary recalculation with "H0000".
                if (indHayCambios)
                {
                    CursorDefecto();
                    MsgError(8663);
                    CursorEspera();

                    // Se vuelve a calcular el cálculo resumen
                    Hapf00Puente.LlamadaCalculoResumen("H0000");
                }
            }
            catch (Exception exception)
            {
                // Any exception from the steps above ends processing here without being rethrown.
                // Changes made before it are not undone by this method.
                HAPF00UtilErrores.TratamientoError(exception);
            }
            finally
            {
                // Puts back the caller's access state on every path, including after an exception,
                // and then resets the cursor.
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                CursorDefecto();
            }
        }

        #endregion
    }
}
