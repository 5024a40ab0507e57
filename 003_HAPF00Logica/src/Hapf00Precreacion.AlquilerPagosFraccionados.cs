/*
 * Fills declaration tables THAPF0GP, THAPF0CI, THAPF0DD and THAPF0TL from rows gathered for each
 * contribuyente, as part of the partial class Hapf00Precreacion. Each method saves the shared
 * Hapf00Declaraciones.Carpeta00.estado and then walks ListaContribuyentes, skipping those with an
 * empty LiteralC. For each one it splits the Dni with ValidarDniCif and fills one reused
 * collection through RellenarColeccion under a fixed code. For each row it sets estado fields
 * before reading a table row through Hapf00Puente, then writes fields with ModificarCampoPrecrea.
 * The saved estado is copied back in a finally block. Two methods queue numbered messages into the
 * caller's collection when a table already holds six rows, and failures other than LogicaException
 * are wrapped in one.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using VelreLor.Utilidades;
using FensaFen.Negocio;
using FensaFen.Logica;

namespace HAPF00.Logica
{
    /// <summary>
    /// Precreacion tablas tributarias
    /// </summary>
    public static partial class Hapf00Precreacion
    {
        /// <summary>
        /// Precreacion Vitalquiler
        /// </summary>
        /// <param name="pMensajesError">Coleccion de mensajes</param>
        private static void PrecrearSubvencionVitalquiler(Collection<object[]> pMensajesError)
        {
            // Snapshot of the shared estado. The finally block copies it back, so callers find
            // estado as it was whether this method returns or throws.
            Estado lEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(lEstado);
            try
            {
                //// declaraciones de variables
                string lDni = string.Empty;
                // These receive, by ref, the parts of each contribuyente's Dni from ValidarDniCif.
                // They are declared once and overwritten for every contribuyente.
                string lPrimerApellido = string.Empty;
                string lSegundoApellidoRazonSocial = string.Empty;
                string lNombre = string.Empty;

                //// tratamiento del estado 
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                //// lectura de la tabla
                Collection<Dictionary<string, object>> lColeccionTablas = 
                    new Collection<Dictionary<string, object>>();

                // Only contribuyentes with a non-empty LiteralC are processed. The split lDni and
                // lPrimerApellido are what RellenarColeccion receives to gather the rows under
                // code 300.
                foreach (Contribuyente lContribuyente in Hapf00Declaraciones.ListaContribuyentes)
                {
                    ////  en la tabla hay registros
                    if (!string.IsNullOrEmpty(lContribuyente.LiteralC))
                    {
                        //// desdoblar dni
                        int lRet = Hapf00UtilFuncionesGenerales.ValidarDniCif(lContribuyente.Dni, 
                            ref lDni, ref lPrimerApellido, ref lSegundoApellidoRazonSocial, ref lNombre);

                        //// leer tabla
                        RellenarColeccion("300", lColeccionTablas, lDni, lPrimerApellido);

                        //// tratamiento del estado 
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        // Element counter for THAPF0GP. It is set to zero again for every fila
                        // once the stored rows have been read.
                        short numeroElementos = 0;

                        //// recorrer coleccion           
                        foreach (Dictionary<string, object> lFila in lColeccionTablas)
                        { 
                            //// contar registros tabla

                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0GP";
                            // numPer1 and tipo 6 go on the shared estado ahead of the TablaSelect
                            // call, and the same two values later feed the NUMPER and TIPO match
                            // conditions.
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = lContribuyente.NumPer;
                            Hapf00Declaraciones.Carpeta00.estado.tipo = 6;

                            Dictionary<string, object>[] lDatosTablaAnterior = new Dictionary<string, object>[0];

                            #region THAPF0GP
                            // The table is read again for every fila rather than once per
                            // contribuyente, so the row count and the highest NUMELE are taken
                            // fresh each time.
                            lDatosTablaAnterior = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0GP);

                            #endregion

                            // The counter restarts from the highest NUMELE stored on each row, so
                            // the next element number is one past it.
                            numeroElementos = 0;
                            // Example: stored NUMELE values 1, 2 and 4 leave numeroElementos at 4,
                            // so a new element gets 5. An empty array leaves it at 0, so the first
                            // element gets 1.
                            foreach (Dictionary<string, object> lDatoNumero in lDatosTablaAnterior)
                                numeroElementos = Math.Max(numeroElementos, Convert.ToInt16(lDatoNumero["NUMELE"], CultureInfo.CurrentCulture));

                            // With exactly six stored rows, this fila is neither summed nor
                            // inserted. Message 494 is queued instead, once for each fila that
                            // hits this case.
                            if (lDatosTablaAnterior.Length == 6)
                            {
                                // Each message entry is a pair: a numeric code and a null second
                                // element.
                                object[] lMensaje = new object[] { 494, null };

                                pMensajesError.Add(lMensaje);
                            }
                            else
                            {

                                //// buscar si registro ya existe
                                Collection<Condicion> lCondiciones = new Collection<Condicion>();
                                // These are the conditions a stored row must meet to absorb this
                                // fila's amount: the same NUMPER and TIPO as estado, IDENTI equal
                                // to ENTDEC, PORCEN equal to PORPAR, and TIPELE 3. Every value is
                                // passed as a string formed with the current culture.
                                Condicion lCondicion = new Condicion();

                                lCondicion.Campo = "NUMPER";
                                lCondicion.Relacion = Relacion.Igual;
                                lCondicion.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numPer1, CultureInfo.CurrentCulture);
                                lCondiciones.Add(lCondicion);

                                lCondicion = new Condicion();
                                lCondicion.Campo = "TIPO";
                                lCondicion.Relacion = Relacion.Igual;
                                lCondicion.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.tipo, CultureInfo.CurrentCulture);
                                lCondiciones.Add(lCondicion);

                                lCondicion = new Condicion();
                                lCondicion.Campo = "IDENTI";
                                lCondicion.Relacion = Relacion.Igual;
                                lCondicion.Valor = Convert.ToString(lFila["ENTDEC"], CultureInfo.CurrentCulture);
                                lCondiciones.Add(lCondicion);

                                lCondicion = new Condicion();
                                lCondicion.Campo = "PORCEN";
                                lCondicion.Relacion = Relacion.Igual;
                                lCondicion.Valor = Convert.ToString(lFila["PORPAR"], CultureInfo.CurrentCulture);
                                lCondiciones.Add(lCondicion);

                                lCondicion = new Condicion();
                                lCondicion.Campo = "TIPELE";
                                lCondicion.Relacion = Relacion.Igual;
                                // TIPELE 3 is also the element type written on insertion below, so
                                // only elements of that type are merged.
                                lCondicion.Valor = "3";
                                lCondiciones.Add(lCondicion);


                                // Becomes true when any stored row meets the conditions. One match
                                // is enough to skip inserting a new element.
                                bool modificado = false;

                                foreach (Dictionary<string, object> dato in lDatosTablaAnterior)
                                {
                                    // Every stored row that meets the conditions gets IMPSUB
                                    // added, not only the first one.
                                    if (HAPFUtilCalculo.RegistroValido(Hapf00Declaraciones.ParametrosGenerales,
                                        Hapf00Declaraciones.Carpeta00.estado, dato, lCondiciones))
                                    {
                                        modificado = true;

                                        // Example: GABIGI 100.50 plus IMPSUB 20 gives 120.50,
                                        // which is written back as a current-culture string.
                                        decimal lImp = Convert.ToDecimal(dato["GABIGI"], CultureInfo.CurrentCulture) + Convert.ToDecimal(lFila["IMPSUB"], CultureInfo.CurrentCulture);
                                        ModificarCampoPrecrea("THAPF0GP", dato, "GABIGI", Convert.ToString(lImp, CultureInfo.CurrentCulture));
                                    }
                                }



                                //// introducir registro
                                if (!modificado)
                                {
                                    // The new element takes the number after the highest stored
                                    // NUMELE.
                                    numeroElementos += 1;

                                    // numEle is placed on the shared estado before Tabla is called
                                    // for the new row.
                                    Hapf00Declaraciones.Carpeta00.estado.numEle = numeroElementos;

                                    Dictionary<string, object> lFilaElemento = new Dictionary<string, object>();
                                    // The empty dictionary from the line above is replaced by the
                                    // one Tabla returns. The four fields set next carry the same
                                    // values used in the match conditions, with IMPSUB as the
                                    // starting GABIGI.
                                    lFilaElemento = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0GP);

                                    ModificarCampoPrecrea("THAPF0GP", lFilaElemento, "IDENTI", Convert.ToString(lFila["ENTDEC"], CultureInfo.CurrentCulture));
                                    ModificarCampoPrecrea("THAPF0GP", lFilaElemento, "GABIGI", Convert.ToString(lFila["IMPSUB"], CultureInfo.CurrentCulture));
                                    ModificarCampoPrecrea("THAPF0GP", lFilaElemento, "TIPELE", "3");
                                    ModificarCampoPrecrea("THAPF0GP", lFilaElemento, "PORCEN", Convert.ToString(lFila["PORPAR"], CultureInfo.CurrentCulture));
                                }
                            }
                        }
                    }
                }
            }
            catch (LogicaException)
            {
                // A LogicaException passes through unchanged, so it is not wrapped twice.
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, such as a FormatException from a non-numeric field or a
                // missing key in a row, is wrapped in a LogicaException.
                throw new LogicaException(ex);
            }
            finally
            {
                // Runs on success and on exception, copying the snapshot back into the shared
                // estado.
                lEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Precreacion Rendimientos inmuebles arrendados Bizigune
        /// </summary>
        /// <param name="pMensajesError">Coleccion de mensajes</param>
        private static void PrecrearRendsInmueblesArrendadosBizigune(Collection<object[]> pMensajesError)
        {
            // The same save and restore of the shared estado is done around the rows gathered
            // under code 121.
            Estado lEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(lEstado);
            try
            {
                //// declaraciones de variables
                string lDni = string.Empty;
                string lPrimerApellido = string.Empty;
                string lSegundoApellidoRazonSocial = string.Empty;
                string lNombre = string.Empty;

                //// tratamiento del estado 
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                //// lectura de la tabla
                Collection<Dictionary<string, object>> lColeccionTablas = 
                    new Collection<Dictionary<string, object>>();

                foreach (Contribuyente lContribuyente in Hapf00Declaraciones.ListaContribuyentes)
                {
                    ////  en la tabla hay registros
                    if (!string.IsNullOrEmpty(lContribuyente.LiteralC))
                    {
                        //// desdoblar dni
                        int lRet = Hapf00UtilFuncionesGenerales.ValidarDniCif(lContribuyente.Dni, 
                            ref lDni, ref lPrimerApellido, ref lSegundoApellidoRazonSocial, ref lNombre);

                        //// leer tabla
                        RellenarColeccion("121", lColeccionTablas, lDni, lPrimerApellido);

                        //// tratamiento del estado 
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        // Counter shared by all filas of one contribuyente. It is overwritten only
                        // when THAPF0CI returns rows, so an empty result keeps the previous value,
                        // which is 0 for the first fila.
                        short numeroElementos = 0;

                        //// recorrer coleccion           
                        foreach (Dictionary<string, object> lFila in lColeccionTablas)
                        {
                            //// contar registros tabla

                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CI";
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = lContribuyente.NumPer;
                            // tipo 1 and numPer1 are set on estado before THAPF0CI is read.
                            Hapf00Declaraciones.Carpeta00.estado.tipo = 1;

                            Dictionary<string, object>[] lDatosTablaAnterior = new Dictionary<string, object>[0];

                            #region THAPF0CI
                            lDatosTablaAnterior = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0CI);

                            #endregion

                            // Exactly six stored rows stop this fila, and message 495 is queued.
                            // There is no merging of matching rows here: each accepted fila adds a
                            // new element.
                            if (lDatosTablaAnterior.Length == 6)
                            {
                                object[] lMensaje = new object[] { 495, null };

                                pMensajesError.Add(lMensaje);
                            }
                            else
                            {
                                if (lDatosTablaAnterior.Length != 0)
                                {
                                    // Takes the NUMELE of the last row returned, not the highest,
                                    // so numbering follows the order TablaSelect gives. Example:
                                    // rows ending in NUMELE 3 make the new element 4.
                                    numeroElementos = Convert.ToInt16(lDatosTablaAnterior[lDatosTablaAnterior.Length - 1]["NUMELE"], CultureInfo.CurrentCulture);
                                }

                                //// introducir registro
                                numeroElementos += 1;

                                Hapf00Declaraciones.Carpeta00.estado.numEle = numeroElementos;

                                Dictionary<string, object> lFilaElemento = new Dictionary<string, object>();
                                lFilaElemento = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0CI);

                                // IDENTI is trimmed before it is written, and PRIMER and ARRANT
                                // are fixed to N for every element created here.
                                ModificarCampoPrecrea("THAPF0CI", lFilaElemento, "IDENTI", Convert.ToString(lFila["IDENTI"], CultureInfo.CurrentCulture).Trim());
                                ModificarCampoPrecrea("THAPF0CI", lFilaElemento, "PRIMER", "N");
                                ModificarCampoPrecrea("THAPF0CI", lFilaElemento, "ARRANT", "N");
                                // A zero PORTIT writes IMPORT 0, which avoids a
                                // DivideByZeroException in the decimal division. Otherwise IMPORT
                                // is RENTA divided by PORTIT, times the CIEN constant. Example:
                                // RENTA 3000 and PORTIT 50 give 60 times that constant.
                                if (Convert.ToDouble(lFila["PORTIT"], CultureInfo.CurrentCulture) == 0)
                                    ModificarCampoPrecrea("THAPF0CI", lFilaElemento, "IMPORT", "0");
                                else
                                    ModificarCampoPrecrea("THAPF0CI", lFilaElemento, "IMPORT", Convert.ToString((Convert.ToDecimal(lFila["RENTA"], CultureInfo.CurrentCulture) /
                                        Convert.ToDecimal(lFila["PORTIT"], CultureInfo.CurrentCulture) * Hapf00Declaraciones.ParametrosGenerales.Constantes["CIEN"]), CultureInfo.CurrentCulture));
                                // PORCEN stores PORTIT as received, formatted with the current
                                // culture.
                                ModificarCampoPrecrea("THAPF0CI", lFilaElemento, "PORCEN", Convert.ToString(lFila["PORTIT"], CultureInfo.CurrentCulture));
                            }
                        }
                    }
                }
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new LogicaException(ex);
            }
            finally
            {
                lEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Precreacion Alquiler Vivienda Habitual deduccion por alquiler vivienda habitual
        /// </summary>
        private static void PrecrearAlquilerViviendaHabitual()
        {
            // Takes no message collection, so this method reports problems only through
            // exceptions.
            Estado lEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(lEstado);
            try
            {
                //// declaraciones de variables
                string lDni = string.Empty;
                string lPrimerApellido = string.Empty;
                string lSegundoApellidoRazonSocial = string.Empty;
                string lNombre = string.Empty;

                //// tratamiento del estado 
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                //// lectura de la tabla
                Collection<Dictionary<string, object>> lColeccionTablas = new Collection<Dictionary<string, object>>();

                // Each contribuyente with a LiteralC gets its rows under code 310. Every row then
                // updates the contribuyente's title and deduction rows.
                foreach (Contribuyente lContribuyente in Hapf00Declaraciones.ListaContribuyentes)
                {
                    ////  en la tabla hay registros
                    if (!string.IsNullOrEmpty(lContribuyente.LiteralC))
                    {
                        //// desdoblar dni
                        int lRet = Hapf00UtilFuncionesGenerales.ValidarDniCif(lContribuyente.Dni, ref lDni, ref lPrimerApellido, ref lSegundoApellidoRazonSocial, ref lNombre);

                        //// leer tabla
                        RellenarColeccion("310", lColeccionTablas, lDni, lPrimerApellido);

                        foreach (Dictionary<string, object> lFila in lColeccionTablas)
                        {
                            //// leer tabla
                            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                            Hapf00Declaraciones.Carpeta00.estado.numDec = lContribuyente.NumPer;
                            // The title row is chosen with numDec and tipo 19. No element or
                            // sequence number is set.
                            Hapf00Declaraciones.Carpeta00.estado.tipo = 19;

                            Dictionary<string, object> lDatosTablaTitulo = new Dictionary<string, object>();

                            #region THAPF0TL
                            // The title row holds the address of each slot: TEXTOC for the first
                            // slot and TEXTOE for the second.
                            lDatosTablaTitulo = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);

                            #endregion

                            //// leer tabla
                            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DD";
                            // THAPF0DD is read with numPer1 only, not numDec.
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = lContribuyente.NumPer;

                            Dictionary<string, object> lDatosTablaFila = new Dictionary<string, object>();

                            #region THAPF0DD
                            lDatosTablaFila = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DD);
                            #endregion

                            //// Desdoblar dni
                            string lDatoTablaDni2 = string.Empty;
                            string lDatoTablaDni3 = string.Empty;
                            string lDatoTablaDni4 = string.Empty;
                            string lDatoTablaDni5 = string.Empty;
                            // Splits the arrendador's NIFARR into four parts with lRet reused.
                            // Only the first three parts are written below, into the NIF, DNI and
                            // CTR fields of the chosen slot.
                            lRet = Hapf00UtilFuncionesGenerales.ValidarDniCif(
                                Convert.ToString(lFila["NIFARR"], CultureInfo.CurrentCulture), 
                                ref lDatoTablaDni2, ref lDatoTablaDni3, ref lDatoTablaDni4, ref lDatoTablaDni5);
                            

                            // The slot choice rests only on IMPAL1 being zero. A zero amount sends
                            // the row to slot 1 and its address to TEXTOC. Otherwise slot 2 and
                            // TEXTOE are written, replacing whatever they held.
                            if (Convert.ToDecimal(lDatosTablaFila["IMPAL1"], CultureInfo.CurrentCulture) == 0)
                            {
                                ModificarCampoPrecrea("THAPF0DD", lDatosTablaFila, "NIFAR1", lDatoTablaDni2);
                                ModificarCampoPrecrea("THAPF0DD", lDatosTablaFila, "DNIAR1", lDatoTablaDni3);
                                ModificarCampoPrecrea("THAPF0DD", lDatosTablaFila, "CTRAR1", lDatoTablaDni4);
                                ModificarCampoPrecrea("THAPF0DD", lDatosTablaFila, "IMPAL1", Convert.ToString(lFila["IMPDED"], CultureInfo.CurrentCulture));
                                // DIRECC is trimmed before it goes into the title text. The same
                                // trim is applied in the slot 2 branch.
                                ModificarCampoPrecrea("THAPF0TL", lDatosTablaTitulo, "TEXTOC", (Convert.ToString(lFila["DIRECC"], CultureInfo.CurrentCulture)).Trim());
                            }
                            else
                            {
                                ModificarCampoPrecrea("THAPF0DD", lDatosTablaFila, "NIFAR2", lDatoTablaDni2);
                                ModificarCampoPrecrea("THAPF0DD", lDatosTablaFila, "DNIAR2", lDatoTablaDni3);
                                ModificarCampoPrecrea("THAPF0DD", lDatosTablaFila, "CTRAR2", lDatoTablaDni4);
                                ModificarCampoPrecrea("THAPF0DD", lDatosTablaFila, "IMPAL2", Convert.ToString(lFila["IMPDED"], CultureInfo.CurrentCulture));
                                ModificarCampoPrecrea("THAPF0TL", lDatosTablaTitulo, "TEXTOE", (Convert.ToString(lFila["DIRECC"], CultureInfo.CurrentCulture)).Trim());
                            }
                        }
                    }
                }
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new LogicaException(ex);
            }
            finally
            {
                lEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        //////
        ///// grupo:         Precreaciones
        ///// tipo tabla:    55 normal sobre globales
        //// descripcion:    Pagos Fraccionados IRPF       
        private static void PrecrearPagosFraccionados()
        {
            // The shared estado is saved here and restored in the finally block, as in the methods
            // above.
            Estado lEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(lEstado);
            try
            {
                //// declaraciones de variables
                string lDni = string.Empty;
                string lPrimerApellido = string.Empty;
                string lSegundoApellidoRazonSocial = string.Empty;
                string lNombre = string.Empty;

                //// tratamiento del estado 
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                //// lectura de la tabla
                Collection<Dictionary<string, object>> lColeccionTablas =
                    new Collection<Dictionary<string, object>>();

                foreach (Contribuyente lContribuyente in Hapf00Declaraciones.ListaContribuyentes)
                {
                    ////  en la tabla hay registros
                    if (!string.IsNullOrEmpty(lContribuyente.LiteralC))
                    {
                        //// desdoblar dni
                        int lRet = Hapf00UtilFuncionesGenerales.ValidarDniCif(lContribuyente.Dni,
                            ref lDni, ref lPrimerApellido, ref lSegundoApellidoRazonSocial, ref lNombre);

                        //// leer tabla
                        RellenarColeccion("050", lColeccionTablas, lDni, lPrimerApellido, false);

                        // For each contribuyente, lValido ends true only if no row has a VALIDAR
                        // other than S and at least one row is marked active. lActividad starts at
                        // zero for each contribuyente and sums the active CUOTA amounts.
                        bool lValido = false;
                        Hapf00TotalesActividad lActividad = new Hapf00TotalesActividad();

                        //// recorrer coleccion           
                        foreach (Dictionary<string, object> lFila in lColeccionTablas)
                        {
                            //// si falta algun dato, no se precrea.
                            if (Convert.ToString(lFila["VALIDAR"], CultureInfo.CurrentCulture) != "S")
                            {
                                // One row with incomplete data discards the whole contribuyente,
                                // including amounts already added from earlier rows. The break
                                // leaves lValido false, so nothing is written.
                                lValido = false;
                                break;
                            }

                            //// copiar datos
                            if (Convert.ToString(lFila["ACTIVO"], CultureInfo.CurrentCulture).Trim() == "*")
                            {
                                // Only rows whose trimmed ACTIVO is * count. Each CUOTA goes into
                                // Total and into exactly one bucket chosen by the trimmed TIPPAG,
                                // so Total always equals the sum of the five buckets.
                                lActividad.Total += Convert.ToDecimal(lFila["CUOTA"], CultureInfo.CurrentCulture);

                                switch (Convert.ToString(lFila["TIPPAG"], CultureInfo.CurrentCulture).Trim())
                                {
                                    case "P":
                                        lActividad.Profesional += Convert.ToDecimal(lFila["CUOTA"], CultureInfo.CurrentCulture);
                                        break;

                                    case "E":
                                        lActividad.Empresarial += Convert.ToDecimal(lFila["CUOTA"], CultureInfo.CurrentCulture);
                                        break;

                                    case "A":
                                        lActividad.Agricola += Convert.ToDecimal(lFila["CUOTA"], CultureInfo.CurrentCulture);
                                        break;

                                    case "I":
                                        lActividad.Inicio += Convert.ToDecimal(lFila["CUOTA"], CultureInfo.CurrentCulture);
                                        break;

                                    default:
                                        // Any TIPPAG other than P, E, A or I, including an empty
                                        // one, is added to Resto.
                                        lActividad.Resto += Convert.ToDecimal(lFila["CUOTA"], CultureInfo.CurrentCulture);
                                        break;
                                }

                                // An active row makes the contribuyente writable. If every row is
                                // inactive, lValido stays false.
                                lValido = true;
                            }
                        }

                        // estado is cleared only once, before the contribuyente loop. Here only
                        // nomTabla, numDec and tipo 17 are overwritten before the title row is
                        // read.
                        if (lValido)
                        {
                            //// leer tabla
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                            Hapf00Declaraciones.Carpeta00.estado.numDec = lContribuyente.NumPer;
                            Hapf00Declaraciones.Carpeta00.estado.tipo = 17;

                            Dictionary<string, object> lDatosTablaTitulo = new Dictionary<string, object>();

                            #region THAPF0TL
                            lDatosTablaTitulo = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);

                            #endregion

                            //// modificar campos
                            string lTotal = lActividad.Total.ToString("#,##0.00") + ";" +
                                            lActividad.Profesional.ToString("#,##0.00") + ";" +
                                            lActividad.Empresarial.ToString("#,##0.00") + ";" +
                                            lActividad.Agricola.ToString("#,##0.00") + ";" +
                                            lActividad.Inicio.ToString("#,##0.00") + ";" +
                                            lActividad.Resto.ToString("#,##0.00");
                            // TEXTOC holds six amounts joined by semicolons, in the order Total,
                            // Profesional, Empresarial, Agricola, Inicio, Resto. Each has two
                            // decimals and the separators of the current culture. Example: in a
                            // culture with comma grouping and dot decimals, P 1000 and E 500 give
                            // 1,500.00;1,000.00;500.00;0.00;0.00;0.00.
                            ModificarCampoPrecrea("THAPF0TL", lDatosTablaTitulo, "TEXTOC", lTotal);
                        }
                    }
                }
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new LogicaException(ex);
            }
            finally
            {
                lEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        //////
        ///// grupo:         Precreaciones
        ///// tipo tabla:    55 normal sobre globales
        //// descripcion:    Censo opciones especiales IRPF -- Estimación global         
        private static void PrecrearCensoOpciones()
        {
            // The shared estado is saved and restored around the rows gathered under code 045.
            Estado lEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(lEstado);
            try
            {
                //// declaraciones de variables
                string lDni = string.Empty;
                string lPrimerApellido = string.Empty;
                string lSegundoApellidoRazonSocial = string.Empty;
                string lNombre = string.Empty;

                //// tratamiento del estado 
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                //// lectura de la tabla
                Collection<Dictionary<string, object>> lColeccionTablas =
                    new Collection<Dictionary<string, object>>();

                foreach (Contribuyente lContribuyente in Hapf00Declaraciones.ListaContribuyentes)
                {
                    ////  en la tabla hay registros
                    if (!string.IsNullOrEmpty(lContribuyente.LiteralC))
                    {
                        //// desdoblar dni
                        int lRet = Hapf00UtilFuncionesGenerales.ValidarDniCif(lContribuyente.Dni,
                            ref lDni, ref lPrimerApellido, ref lSegundoApellidoRazonSocial, ref lNombre);

                        //// leer tabla
                        RellenarColeccion("045", lColeccionTablas, lDni, lPrimerApellido, false);

                        // lValido turns true at the first row whose VALIDAR is S and then stays
                        // true, so later rows are accepted whatever their VALIDAR. lContador
                        // numbers the accepted rows from 1 for each contribuyente.
                        bool lValido = false;
                        short lContador = 0;

                        //// recorrer coleccion           
                        foreach (Dictionary<string, object> lFila in lColeccionTablas)
                        {
                            string lTextoC = string.Empty;
                            string lTextoE = string.Empty;

                            //// si falta algun dato, no se precrea.
                            if (Convert.ToString(lFila["VALIDAR"], CultureInfo.CurrentCulture) != "S"
                                && !lValido)
                            {
                                // This is reached only while no valid row has been seen. The
                                // assignment changes nothing, and the row then takes the branch
                                // that writes N.
                                lValido = false;
                            }
                            else
                            {
                                // Example: rows with VALIDAR S, N, S are all accepted and get
                                // numSec 1, 2 and 3.
                                lContador += 1;

                                //// copiar datos
                                lTextoC = Convert.ToString(lFila["NUMEPI"], CultureInfo.CurrentCulture);

                                // TEXTOE takes the code of the first non-blank date, checked in
                                // the order FECEDN, FECEDS, FECEOM, FECEOC. With none filled it
                                // stays empty.
                                lTextoE = string.Empty;
                                if (Convert.ToString(lFila["FECEDN"], CultureInfo.CurrentCulture).Trim().Length != 0)
                                    lTextoE = "EDN";
                                else if (Convert.ToString(lFila["FECEDS"], CultureInfo.CurrentCulture).Trim().Length != 0)
                                    lTextoE = "EDS";
                                else if (Convert.ToString(lFila["FECEOM"], CultureInfo.CurrentCulture).Trim().Length != 0)
                                    lTextoE = "EOM";
                                else if (Convert.ToString(lFila["FECEOC"], CultureInfo.CurrentCulture).Trim().Length != 0)
                                    lTextoE = "EOC";

                                lValido = true;
                            }

                            if (lValido)
                            {
                                //// leer tabla
                                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                                Hapf00Declaraciones.Carpeta00.estado.numDec = lContribuyente.NumPer;
                                Hapf00Declaraciones.Carpeta00.estado.tipo = 23;
                                // Each accepted row is read and written under its own numSec,
                                // taken from the counter.
                                Hapf00Declaraciones.Carpeta00.estado.numSec = lContador;

                                Dictionary<string, object> lDatosTablaFila = new Dictionary<string, object>();

                                #region THAPF0TL
                                lDatosTablaFila = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);

                                #endregion

                                //// modificar campos                        

                                ModificarCampoPrecrea("THAPF0TL", lDatosTablaFila, "TEXTOC", lTextoC);
                                // Both text fields are written on each accepted row, even when
                                // TEXTOE is empty.
                                ModificarCampoPrecrea("THAPF0TL", lDatosTablaFila, "TEXTOE", lTextoE);
                            }
                            else
                            {
                                //// leer tabla
                                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                                // Only the first row of a contribuyente can get here, since any
                                // earlier row would already have made lValido true. The title row
                                // with numSec 1 then gets TEXTOC N.
                                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                                Hapf00Declaraciones.Carpeta00.estado.numDec = lContribuyente.NumPer;
                                Hapf00Declaraciones.Carpeta00.estado.tipo = 23;
                                Hapf00Declaraciones.Carpeta00.estado.numSec = 1;

                                Dictionary<string, object> lDatosTablaFila = new Dictionary<string, object>();
                                // Unlike the accepted branch, this branch does not write TEXTOE.
                                lDatosTablaFila = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);

                                //// modificar campos  
                                ModificarCampoPrecrea("THAPF0TL", lDatosTablaFila, "TEXTOC", "N");
                                // Stops processing rows for this contribuyente. The outer loop
                                // continues with the next one.
                                break;                                
                            }
                        }
                    }
                }
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new LogicaException(ex);
            }
            finally
            {
                lEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        //////
        ///// grupo:         Precreaciones
        ///// tipo tabla:    55 normal sobre globales
        //// descripcion:    IRPF Cuentas para domiciliaciones y devoluciones       
        private static void PrecrearCuentasDomiciliacionDevolucion()
        {
            // The shared estado is saved and restored around the rows gathered under code 130.
            Estado lEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(lEstado);
            try
            {
                //// declaraciones de variables
                string lDni = string.Empty;
                string lPrimerApellido = string.Empty;
                string lSegundoApellidoRazonSocial = string.Empty;
                string lNombre = string.Empty;

                //// tratamiento del estado 
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                //// lectura de la tabla
                Collection<Dictionary<string, object>> lColeccionTablas =
                    new Collection<Dictionary<string, object>>();

                foreach (Contribuyente lContribuyente in Hapf00Declaraciones.ListaContribuyentes)
                {
                    ////  en la tabla hay registros
                    if (!string.IsNullOrEmpty(lContribuyente.LiteralC))
                    {
                        //// desdoblar dni
                        int lRet = Hapf00UtilFuncionesGenerales.ValidarDniCif(lContribuyente.Dni,
                            ref lDni, ref lPrimerApellido, ref lSegundoApellidoRazonSocial, ref lNombre);

                        //// leer tabla
                        RellenarColeccion("130", lColeccionTablas, lDni, lPrimerApellido, false);

                        //// tratamiento del estado 
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        // Counts the accounts written for each contribuyente, so numSec restarts
                        // at 1 for each one.
                        short contadorElementos = 0;

                        //// recorrer coleccion           
                        foreach (Dictionary<string, object> lFila in lColeccionTablas)
                        {
                            // Only rows whose CTACCC is exactly * are written, with no trimming,
                            // so a padded value is skipped. Example: rows marked *, blank, * are
                            // written with numSec 1 and 2.
                            if (Convert.ToString(lFila["CTACCC"], CultureInfo.CurrentCulture) == "*")
                            {
                                //// leer tabla
                                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                                Hapf00Declaraciones.Carpeta00.estado.numDec = lContribuyente.NumPer;
                                Hapf00Declaraciones.Carpeta00.estado.tipo = 26;
                                // Convert.ToInt16 throws an OverflowException past 32767 accounts.
                                // The catch below wraps it in a LogicaException.
                                Hapf00Declaraciones.Carpeta00.estado.numSec = Convert.ToInt16(contadorElementos + 1, CultureInfo.CurrentCulture);

                                Dictionary<string, object> lDatosTablaFila = new Dictionary<string, object>();

                                #region THAPF0TL
                                lDatosTablaFila = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);

                                #endregion

                                //// modificar campos                                                           
                                ModificarCampoPrecrea("THAPF0TL", lDatosTablaFila, "NUMDEC", Convert.ToString(lContribuyente.NumPer, CultureInfo.CurrentCulture));
                                // The key fields NUMDEC, TIPO and NUMSEC are also written into the
                                // row itself, using the same values that were set on estado for
                                // the read.
                                ModificarCampoPrecrea("THAPF0TL", lDatosTablaFila, "TIPO", Convert.ToString((short)26, CultureInfo.CurrentCulture));
                                ModificarCampoPrecrea("THAPF0TL", lDatosTablaFila, "NUMSEC", Convert.ToString(contadorElementos + 1, CultureInfo.CurrentCulture));
                                // TEXTOC gets CUENTA untrimmed.
                                ModificarCampoPrecrea("THAPF0TL", lDatosTablaFila, "TEXTOC", Convert.ToString(lFila["CUENTA"], CultureInfo.CurrentCulture));

                                //// valores de control
                                contadorElementos++;
                            }
                        }
                    }
                }
            }
            catch (LogicaException)
            {
                // A LogicaException is rethrown as it is. Any other exception is wrapped below.
                throw;
            }
            catch (Exception ex)
            {
                throw new LogicaException(ex);
            }
            finally
            {
                // Restores the saved estado even when a row fails part way through a
                // contribuyente.
                lEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
    }
}
