/*
 * Pre-fills the work-income table THAPF0TR of the tax form for each taxpayer that has a LiteralC,
 * by folding rows that RellenarColeccion brings from tables 021, 026, 205, 015, 210 and 211 into
 * that taxpayer's THAPF0TR rows. Both methods work through the shared
 * Hapf00Declaraciones.Carpeta00.estado object: they set its nomTabla, numPer1 and numSec, call
 * Hapf00Puente.TablaSelect to list rows or Hapf00Puente.Tabla to get one row, and write fields
 * back through ModificarCampoPrecrea. Because that state is shared, each method snapshots it first
 * and copies the snapshot back in a finally block, even when an exception escapes.
 * PrecrearRendimientosTrabajo matches payment and entity rows to payer rows by NUMPER, NIFPAG,
 * DNIPAG and CTRPAG, and adds a new row after the highest NUMSEC when none matches; donations and
 * table 205 fees go onto the row with NUMSEC 1. PrecrearAportacionesPartidosPoliticos adds
 * contributions to the row with the highest RINDIN.
 */
namespace HAPF00.Logica
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using HAPF00.Negocio;
    using FensaFen.Negocio;
    using FensaFen.Logica;
    using FensaFen.Utilidades;
    using VelreLor.Utilidades;
    using HAPF00.Utilidades;

    /// <summary>
    /// Clase que contiene los métodos de precreación de los datos del formulario de renta
    /// </summary>
    public static partial class Hapf00Precreacion
    {
        /// <summary>
        /// Método que Precrea los rendimientos del trabajo (de pagos a cuenta, donativos, funcionarios de carrera en el extranjero y entidades)
        /// </summary>
        /// <param name="pMensajesError">Colección de mensajes que pueden generarse</param>
        private static void PrecrearRendimientosTrabajo(Collection<object[]> pMensajesError)
        {
            // Snapshot of the shared estado, taken before any change. The finally block copies it
            // back, so the BorrarEstado calls and the nomTabla, numPer1 and numSec values set
            // below never reach the caller.
            Estado estadoAux = new Estado();
            /* Copiamos el estado actual al objeto estadoAux, para poder recuperarlo al final de la operación */
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAux);
            // A LogicaException passes through unchanged and every other exception is wrapped in
            // one. In both cases the finally block restores estado before the exception leaves.
            try
            {
                /* Borramos los datos de la tabla interna THAPF0TR, para usarla para traspasarla al host */
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // Declared outside the taxpayer loop, so the whole call adds at most one message
                // 321. It comes from the first payment row whose OBSERV is an asterisk, even when
                // several taxpayers have such rows.
                bool lDonativoAnticipadoEncontrado = false;
                // Reset before each search and set when RegistroValido accepts at least one row.
                // When it stays false, a new row is created instead of an existing one being
                // updated.
                bool lFlag;
                /* Declaramos e inicializamos las variables necesarias para la comprobación del DNI */
                string lDniAux = string.Empty;
                // Filled through ref by ValidarDniCif for each taxpayer. Only lDniAux and lNifAux
                // are then passed to RellenarColeccion; the other two receive values but are not
                // read here.
                string lNifAux = string.Empty;
                string lDniAuxNr = string.Empty;
                string lDniAuxOrtog = string.Empty;

                /* Creamos los objetos necesarios para hacer las selecciones de registros de las tablas necesarias */
                Collection<Dictionary<string, object>> lListaPagos021 = new Collection<Dictionary<string, object>>();
                // The four collections are created once for the whole call. For each qualifying
                // taxpayer they are handed to RellenarColeccion, with tables 021, 026, 205 and 015
                // in that order.
                Collection<Dictionary<string, object>> lListaDonativos026 = new Collection<Dictionary<string, object>>();
                Collection<Dictionary<string, object>> lListaFunCarrera = new Collection<Dictionary<string, object>>();
                Collection<Dictionary<string, object>> lListaEntidades = new Collection<Dictionary<string, object>>();

                /* Para cada contribuyente en la lista de contribuyentes de la declaración */
                foreach (Contribuyente lContribuyente in Hapf00Declaraciones.ListaContribuyentes)
                {
                    /* Sólo se hace PreCreación si el contribuyente tiene Literal C */
                    if (!string.IsNullOrEmpty(lContribuyente.LiteralC))
                    {
                        /* Validamos el dni de la declaración */
                        Hapf00UtilFuncionesGenerales.ValidarDniCif(
                            lContribuyente.Dni, ref lDniAux, ref lNifAux, ref lDniAuxNr, ref lDniAuxOrtog);

                        /* Obtenemos los datos de las tablas necesarias para hacer la PreCreación de los rendimientos del trabajo */
                        /* Obtenemos los pagos a cuentas */
                        RellenarColeccion("021", lListaPagos021, lDniAux, lNifAux);

                        /* Obtenemos los donativos */
                        RellenarColeccion("026", lListaDonativos026, lDniAux, lNifAux);

                        /* Obtenemos las entidades publicas */
                        RellenarColeccion("205", lListaFunCarrera, lDniAux, lNifAux);

                        /* Obtenemos las Entidades (Aportaciones EPSVS y Seguros) */
                        RellenarColeccion("015", lListaEntidades, lDniAux, lNifAux);

                        /* Borramos los datos de la tabla interna para introducir los datos de la precreación */
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        // Points the shared estado at THAPF0TR and this taxpayer's NumPer right
                        // after clearing it, before TablaSelect reads the rows.
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TR";
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = lContribuyente.NumPer;
                        Dictionary<string, object>[] lRegistros = new Dictionary<string, object>[] { };
                        // This first read only serves to find the highest NUMSEC. The payment loop
                        // reads the table again on each pass, so rows written by earlier passes
                        // can take part in the match.
                        lRegistros = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TR);
                        /* Buscamos el numero de secuencia más alto. Usamos ese valor +1 para los 
                         * siguientes registros nuevos insertados utilizando la tabla TR 
                         */
                        Int16 lNumSecMax = 0;
                        // Example: rows with NUMSEC 1, 3 and 2 leave lNumSecMax at 3, so the first
                        // payer row added below gets sequence 4. With no rows it stays 0 and the
                        // first new row gets 1.
                        foreach (Dictionary<string, object> lRegistro in lRegistros)
                        {
                            // Convert.ToInt16 throws OverflowException for a NUMSEC above 32767.
                            // The outer catch turns that into a LogicaException.
                            if (lNumSecMax < Convert.ToInt16(lRegistro["NUMSEC"], CultureInfo.CurrentCulture))
                            {
                                lNumSecMax = Convert.ToInt16(lRegistro["NUMSEC"], CultureInfo.CurrentCulture);
                            }
                        }

                        /* Si hay pagos a cuenta sumamos sus importes a los registros que coincidan con el pagador,
                         * los registros que intervengan se guardan en la tabla temporal.*/
                        foreach (Dictionary<string, object> lRegistroPago in lListaPagos021)
                        {
                            /* Borramos los datos de la tabla interna para introducir los datos de la precreación */
                            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                            // Each payment starts from a cleared estado pointed again at THAPF0TR
                            // and the same taxpayer, then re-reads the rows before matching.
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TR";
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = lContribuyente.NumPer;
                            lRegistros = new Dictionary<string, object>[] { };
                            lRegistros = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TR);

                            /* Filtramos el registro que se va a usar de la tabla temp. */
                            Collection<Condicion> lFiltro = new Collection<Condicion>();
                            // The filter has four conditions, NUMPER, NIFPAG, DNIPAG and CTRPAG,
                            // each with Relacion 1. RegistroValido decides for each row whether it
                            // satisfies them.
                            Condicion lCondicion = new Condicion();
                            lCondicion.Campo = "NUMPER";
                            lCondicion.Relacion = 1;
                            // The person number comes from estado.numPer1, which was just set from
                            // the taxpayer's NumPer.
                            lCondicion.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numPer1, CultureInfo.CurrentCulture);
                            lFiltro.Add(lCondicion);

                            lCondicion = new Condicion();
                            lCondicion.Campo = "NIFPAG";
                            lCondicion.Relacion = 1;
                            // NIFPAG from the payment passes through ConvierteLetra both here and
                            // when a new row is created. This builds the filter value and the
                            // stored value the same way.
                            lCondicion.Valor = Hapf00UtilFuncionesGenerales.ConvierteLetra(Convert.ToString(lRegistroPago["NIFPAG"], CultureInfo.CurrentCulture));
                            lFiltro.Add(lCondicion);

                            lCondicion = new Condicion();
                            lCondicion.Campo = "DNIPAG";
                            lCondicion.Relacion = 1;
                            // ArreglarDNIdelHost receives the raw DNIPAG, the target table and
                            // field names and the payment's NIFPAG. Its result is both the filter
                            // value and, for a new row, the stored DNIPAG.
                            string lAux = HAPFUtilEnvioDatosHost.ArreglarDNIdelHost(Convert.ToString(lRegistroPago["DNIPAG"], CultureInfo.InvariantCulture), "THAPF0TR", "DNIPAG", Convert.ToString(lRegistroPago["NIFPAG"], CultureInfo.InvariantCulture));

                            // When ArreglarDNIdelHost answers VACIO, the trimmed raw DNIPAG is
                            // used instead. For example, a payment DNIPAG of "  1234 " becomes
                            // "1234".
                            lAux = lAux == "VACIO" ? Convert.ToString(lRegistroPago["DNIPAG"], CultureInfo.InvariantCulture).Trim() : lAux;

                            lCondicion.Valor = lAux;
                            lFiltro.Add(lCondicion);

                            lCondicion = new Condicion();
                            lCondicion.Campo = "CTRPAG";
                            lCondicion.Relacion = 1;
                            lCondicion.Valor = Convert.ToString(lRegistroPago["CTRPAG"], CultureInfo.CurrentCulture);
                            lFiltro.Add(lCondicion);

                            // Every row that passes the filter gets the payment added. If several
                            // rows share the same payer key, each of them is incremented.
                            lFlag = false;
                            foreach (Dictionary<string, object> lRegistro in lRegistros)
                            {
                                if (HAPFUtilCalculo.RegistroValido(
                                    Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, lRegistro, lFiltro))
                                {
                                    // Marks that the payer already has a row, so the creation
                                    // branch below is skipped for this payment.
                                    lFlag = true;

                                    /* Sumamos los pagos a cuenta en la tabla temporal */
                                    ModificarCampoPrecrea(
                                        "THAPF0TR",
                                        lRegistro,
                                        "RETDIN",
                                        Convert.ToString(Convert.ToDecimal(lRegistroPago["RETENC"], CultureInfo.CurrentCulture) +
                                        Convert.ToDecimal(lRegistro["RETDIN"], CultureInfo.CurrentCulture), CultureInfo.CurrentCulture));
                                    // RETDIN adds the payment's RETENC, RINDIN adds PERCEP and
                                    // SEGSOC adds GASTOS. Example: RINDIN 1000.00 plus PERCEP
                                    // 250.50 gives 1250.50. Convert.ToDecimal returns 0 for a null
                                    // field, so a missing amount adds nothing. The sum is written
                                    // back as text in the current culture, so under a Spanish
                                    // culture it appears as 1250,50.
                                    ModificarCampoPrecrea(
                                        "THAPF0TR",
                                        lRegistro,
                                        "RINDIN",
                                        Convert.ToString(Convert.ToDecimal(lRegistroPago["PERCEP"], CultureInfo.CurrentCulture) +
                                        Convert.ToDecimal(lRegistro["RINDIN"], CultureInfo.CurrentCulture), CultureInfo.CurrentCulture));
                                    ModificarCampoPrecrea(
                                        "THAPF0TR",
                                        lRegistro,
                                        "SEGSOC",
                                        Convert.ToString(Convert.ToDecimal(lRegistroPago["GASTOS"], CultureInfo.CurrentCulture) +
                                        Convert.ToDecimal(lRegistro["SEGSOC"], CultureInfo.CurrentCulture), CultureInfo.CurrentCulture));
                                }
                            }

                            /* No hay registro del pagador, añadimos uno*/
                            if (!lFlag)
                            {
                                // The new payer row takes the next free sequence. lNumSecMax + 1
                                // is computed as int and then narrowed, so 32767 + 1 throws and
                                // ends the whole precreation with a LogicaException.
                                Hapf00Declaraciones.Carpeta00.estado.numSec = Convert.ToInt16((lNumSecMax + 1), CultureInfo.CurrentCulture);
                                Dictionary<string, object> lDatos = new Dictionary<string, object>();
                                // Tabla is called after numSec is set. The payment amounts and
                                // payer key are then written one by one into the dictionary it
                                // returns.
                                lDatos = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TR);
                                ModificarCampoPrecrea("THAPF0TR", lDatos, "RETDIN", Convert.ToString(lRegistroPago["RETENC"], CultureInfo.CurrentCulture));
                                ModificarCampoPrecrea("THAPF0TR", lDatos, "RINDIN", Convert.ToString(lRegistroPago["PERCEP"], CultureInfo.CurrentCulture));
                                ModificarCampoPrecrea("THAPF0TR", lDatos, "SEGSOC", Convert.ToString(lRegistroPago["GASTOS"], CultureInfo.CurrentCulture));
                                // The payer key is stored with the same ConvierteLetra and DNIPAG
                                // treatment as the filter above. A later payment or entity with
                                // the same payer can then match this row.
                                ModificarCampoPrecrea("THAPF0TR", lDatos, "NIFPAG", Hapf00UtilFuncionesGenerales.ConvierteLetra(Convert.ToString(lRegistroPago["NIFPAG"], CultureInfo.CurrentCulture)));
                                ModificarCampoPrecrea("THAPF0TR", lDatos, "DNIPAG", lAux);
                                ModificarCampoPrecrea("THAPF0TR", lDatos, "CTRPAG", Convert.ToString(lRegistroPago["CTRPAG"], CultureInfo.CurrentCulture));
                                // Advancing the maximum stops later payments, and the entity loop
                                // further down, from taking the sequence just used.
                                lNumSecMax++;
                            }

                            /* Miramos si en la tabla se ha introducido algún registro en giro directo, si es así mostramos el literal L. 
                             * De este modo hacemos coordinación entre Host y Browser */
                            if (Convert.ToString(lRegistroPago["OBSERV"], CultureInfo.CurrentCulture).Trim() == "*" && !lDonativoAnticipadoEncontrado)
                            {
                                // Raising the flag before building the message stops later
                                // asterisk rows, in this or any later taxpayer, from adding it
                                // again.
                                lDonativoAnticipadoEncontrado = true;
                                string[] lDatosLiteralDonativoAnticipado = new string[1];
                                lDatosLiteralDonativoAnticipado[0] = Convert.ToString(lRegistroPago["OBSDESC"], CultureInfo.CurrentCulture);
                                object[] lArrayDatos = new object[2];
                                // The message entry is an object array: a message code followed by
                                // a string array of its arguments, which here holds only OBSDESC.
                                lArrayDatos[0] = 321;
                                lArrayDatos[1] = lDatosLiteralDonativoAnticipado;

                                pMensajesError.Add(lArrayDatos);
                            }
                        }

                        /* Borramos los datos de la tabla interna para introducir los datos de la precreación.
                         * Los mostramos en los espacios EPSEMP y DNIENT, NIFENT, CTRENT */
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        // Only donation rows whose TIPO is exactly EMP are used; every other TIPO
                        // is skipped. Unlike the payment loop, estado is cleared once before this
                        // loop and not for each donation.
                        foreach (Dictionary<string, object> lRegistroDonativo in lListaDonativos026)
                        {
                            if (Convert.ToString(lRegistroDonativo["TIPO"], CultureInfo.CurrentCulture) == "EMP")
                            {
                                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TR";
                                Hapf00Declaraciones.Carpeta00.estado.numPer1 = lContribuyente.NumPer;
                                // Donations are not matched to their payer. They go on this
                                // taxpayer's row with NUMSEC 1, chosen by the NUMPER and NUMSEC
                                // filter below.
                                Hapf00Declaraciones.Carpeta00.estado.numSec = 1;

                                Collection<Condicion> lConjuntoCondiciones = new Collection<Condicion>();
                                Condicion lCondicion = new Condicion();
                                lCondicion.Campo = "NUMPER";
                                lCondicion.Relacion = 1;
                                lCondicion.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numPer1);
                                lConjuntoCondiciones.Add(lCondicion);
                                lCondicion = new Condicion();
                                lCondicion.Campo = "NUMSEC";
                                lCondicion.Relacion = 1;
                                lCondicion.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numSec);
                                lConjuntoCondiciones.Add(lCondicion);

                                lRegistros = new Dictionary<string, object>[] { };
                                // Read again for each donation, after estado has been set to this
                                // taxpayer and sequence 1.
                                lRegistros = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TR);
                                lFlag = false;
                                foreach (Dictionary<string, object> lRegistro in lRegistros)
                                {
                                    if (HAPFUtilCalculo.RegistroValido(
                                            Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, lRegistro, lConjuntoCondiciones))
                                    {
                                        lFlag = true;
                                        // IMPDED is added to EPSEMP on the matched row. Example:
                                        // EPSEMP 300 plus IMPDED 150 gives 450.
                                        ModificarCampoPrecrea(
                                            "THAPF0TR",
                                            lRegistro,
                                            "EPSEMP",
                                            Convert.ToString(Convert.ToDecimal(lRegistro["EPSEMP"], CultureInfo.CurrentCulture) +
                                            Convert.ToDecimal(lRegistroDonativo["IMPDED"], CultureInfo.CurrentCulture), CultureInfo.CurrentCulture));
                                        // Convert.ToString returns an empty string for a null
                                        // DNIENT. NIFENT, DNIENT and CTRENT are therefore
                                        // overwritten only when the donation names an entity;
                                        // otherwise the row keeps the values it had.
                                        if (!string.IsNullOrEmpty(Convert.ToString(lRegistroDonativo["DNIENT"], CultureInfo.CurrentCulture)))
                                        {
                                            ModificarCampoPrecrea("THAPF0TR", lRegistro, "NIFENT", Convert.ToString(lRegistroDonativo["NIFENT"], CultureInfo.CurrentCulture));
                                            ModificarCampoPrecrea("THAPF0TR", lRegistro, "DNIENT", Convert.ToString(lRegistroDonativo["DNIENT"], CultureInfo.CurrentCulture));
                                            ModificarCampoPrecrea("THAPF0TR", lRegistro, "CTRENT", Convert.ToString(lRegistroDonativo["CTRENT"], CultureInfo.CurrentCulture));
                                        }
                                    }
                                }

                                /* Añadimos un registro auxiliar porque no se ha encontrado ningún resumen de percepciones */
                                if (!lFlag)
                                {
                                    // When there is no NUMSEC 1 row, a row is built at numSec 1,
                                    // which is still set from above. It gets the fixed payer
                                    // values NIFPAG 0, DNIPAG 00000001 and CTRPAG R, plus the
                                    // donation amount and entity fields.
                                    Dictionary<string, object> lDatos = new Dictionary<string, object>();
                                    lDatos = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TR);
                                    ModificarCampoPrecrea("THAPF0TR", lDatos, "EPSEMP", Convert.ToString(lRegistroDonativo["IMPDED"], CultureInfo.CurrentCulture));
                                    ModificarCampoPrecrea("THAPF0TR", lDatos, "NIFPAG", "0");
                                    ModificarCampoPrecrea("THAPF0TR", lDatos, "DNIPAG", "00000001");
                                    ModificarCampoPrecrea("THAPF0TR", lDatos, "CTRPAG", "R");
                                    ModificarCampoPrecrea("THAPF0TR", lDatos, "NIFENT", Convert.ToString(lRegistroDonativo["NIFENT"], CultureInfo.CurrentCulture));
                                    ModificarCampoPrecrea("THAPF0TR", lDatos, "DNIENT", Convert.ToString(lRegistroDonativo["DNIENT"], CultureInfo.CurrentCulture));
                                    ModificarCampoPrecrea("THAPF0TR", lDatos, "CTRENT", Convert.ToString(lRegistroDonativo["CTRENT"], CultureInfo.CurrentCulture));
                                }
                            }
                        }

                        /* Borramos los datos de la tabla interna para introducir los datos de la precreación.
                         * Sumamos las cuotas anuales de los funcionarios de carrera en el espacio CUOSIN */
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        // Every row from table 205 is added into CUOSIN of the row with NUMSEC 1.
                        // There is no TIPO check and no entity fields are written.
                        foreach (Dictionary<string, object> lRegistroFunCarrera in lListaFunCarrera)
                        {
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TR";
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = lContribuyente.NumPer;
                            // numSec is fixed at 1 for the NUMSEC condition and for the Tabla call
                            // in the creation branch.
                            Hapf00Declaraciones.Carpeta00.estado.numSec = 1;

                            Collection<Condicion> lConjuntoCondiciones = new Collection<Condicion>();
                            Condicion lCondicion = new Condicion();
                            lCondicion.Campo = "NUMPER";
                            lCondicion.Relacion = 1;
                            lCondicion.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numPer1);
                            lConjuntoCondiciones.Add(lCondicion);
                            lCondicion = new Condicion();
                            lCondicion.Campo = "NUMSEC";
                            lCondicion.Relacion = 1;
                            lCondicion.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numSec);
                            lConjuntoCondiciones.Add(lCondicion);

                            lRegistros = new Dictionary<string, object>[] { };
                            lRegistros = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TR);
                            lFlag = false;
                            foreach (Dictionary<string, object> lRegistro in lRegistros)
                            {
                                if (HAPFUtilCalculo.RegistroValido(
                                        Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, lRegistro, lConjuntoCondiciones))
                                {
                                    lFlag = true;
                                    // CUOANU is added to the current CUOSIN. Example: CUOSIN 40
                                    // plus CUOANU 120 gives 160.
                                    ModificarCampoPrecrea(
                                        "THAPF0TR",
                                        lRegistro,
                                        "CUOSIN",
                                        Convert.ToString(Convert.ToDecimal(lRegistro["CUOSIN"], CultureInfo.CurrentCulture) +
                                        Convert.ToDecimal(lRegistroFunCarrera["CUOANU"], CultureInfo.CurrentCulture), CultureInfo.CurrentCulture));
                                }
                            }

                            /* Añadimos un registro auxiliar porque no se ha encontrado ningún resumen de percepciones */
                            if (!lFlag)
                            {
                                // This is the same fallback as for donations: a row at numSec 1
                                // with the fixed payer values, holding only CUOANU in CUOSIN.
                                Dictionary<string, object> lDatos = new Dictionary<string, object>();
                                lDatos = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TR);
                                ModificarCampoPrecrea("THAPF0TR", lDatos, "CUOSIN", Convert.ToString(lRegistroFunCarrera["CUOANU"], CultureInfo.CurrentCulture));
                                ModificarCampoPrecrea("THAPF0TR", lDatos, "NIFPAG", "0");
                                ModificarCampoPrecrea("THAPF0TR", lDatos, "DNIPAG", "00000001");
                                ModificarCampoPrecrea("THAPF0TR", lDatos, "CTRPAG", "R");
                            }
                        }

                        /* Borramos los datos de la tabla interna para introducir los datos de la precreación.
                         * Sumamos los gastos de las entidades en el espacio SEGSOC del registro del pagador */
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        // Entity rows from table 015 are matched to their payer in the same way as
                        // the payments, by NUMPER, NIFPAG, DNIPAG and CTRPAG, but only GASTOS is
                        // added, into SEGSOC.
                        foreach (Dictionary<string, object> lRegistroEntidad in lListaEntidades)
                        {
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TR";
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = lContribuyente.NumPer;
                            lRegistros = new Dictionary<string, object>[] { };
                            // The rows are read again for each entity, after nomTabla and numPer1
                            // have been set again on the cleared estado.
                            lRegistros = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TR);

                            /* Filtramos el registro que se va a usar de la tabla temp. */
                            Collection<Condicion> lFiltro = new Collection<Condicion>();
                            Condicion lCondicion = new Condicion();
                            lCondicion.Campo = "NUMPER";
                            lCondicion.Relacion = 1;
                            lCondicion.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numPer1);
                            lFiltro.Add(lCondicion);

                            lCondicion = new Condicion();
                            lCondicion.Campo = "NIFPAG";
                            lCondicion.Relacion = 1;
                            lCondicion.Valor = Hapf00UtilFuncionesGenerales.ConvierteLetra(Convert.ToString(lRegistroEntidad["NIFPAG"], CultureInfo.CurrentCulture));
                            lFiltro.Add(lCondicion);

                            lCondicion = new Condicion();
                            lCondicion.Campo = "DNIPAG";
                            lCondicion.Relacion = 1;
                            // DNIPAG is normalised in the same way as for payments, including the
                            // VACIO fallback. A row created by a payment with the same payer key
                            // can then be matched.
                            string lAux = HAPFUtilEnvioDatosHost.ArreglarDNIdelHost(Convert.ToString(lRegistroEntidad["DNIPAG"], CultureInfo.InvariantCulture), "THAPF0TR", "DNIPAG", Convert.ToString(lRegistroEntidad["NIFPAG"], CultureInfo.InvariantCulture));

                            lAux = lAux == "VACIO" ? Convert.ToString(lRegistroEntidad["DNIPAG"], CultureInfo.InvariantCulture).Trim() : lAux;

                            lCondicion.Valor = lAux;
                            lFiltro.Add(lCondicion);

                            lCondicion = new Condicion();
                            lCondicion.Campo = "CTRPAG";
                            lCondicion.Relacion = 1;
                            lCondicion.Valor = Convert.ToString(lRegistroEntidad["CTRPAG"], CultureInfo.CurrentCulture);
                            lFiltro.Add(lCondicion);

                            lFlag = false;
                            foreach (Dictionary<string, object> lRegistro in lRegistros)
                            {
                                if (HAPFUtilCalculo.RegistroValido(
                                    Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, lRegistro, lFiltro))
                                {
                                    lFlag = true;
                                    // Example: SEGSOC already holding 60 from a payment's GASTOS,
                                    // plus entity GASTOS 40, gives 100.
                                    ModificarCampoPrecrea(
                                        "THAPF0TR",
                                        lRegistro,
                                        "SEGSOC",
                                        Convert.ToString(Convert.ToDecimal(lRegistroEntidad["GASTOS"], CultureInfo.CurrentCulture) +
                                        Convert.ToDecimal(lRegistro["SEGSOC"], CultureInfo.CurrentCulture), CultureInfo.CurrentCulture));
                                }
                            }

                            /* No hay registro del pagador, añadimos uno */
                            if (!lFlag)
                            {
                                // This continues the same counter as the payment loop. If payments
                                // already took sequences 4 and 5, the first unmatched entity gets
                                // 6.
                                Hapf00Declaraciones.Carpeta00.estado.numSec = Convert.ToInt16((lNumSecMax + 1), CultureInfo.CurrentCulture);
                                Dictionary<string, object> lDatos = new Dictionary<string, object>();
                                lDatos = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TR);
                                ModificarCampoPrecrea("THAPF0TR", lDatos, "SEGSOC", Convert.ToString(lRegistroEntidad["GASTOS"], CultureInfo.CurrentCulture));
                                ModificarCampoPrecrea("THAPF0TR", lDatos, "NIFPAG", Hapf00UtilFuncionesGenerales.ConvierteLetra(Convert.ToString(lRegistroEntidad["NIFPAG"], CultureInfo.CurrentCulture)));
                                // lAux holds the DNIPAG built for this entity's filter, so the
                                // stored key equals the one that failed to match.
                                ModificarCampoPrecrea("THAPF0TR", lDatos, "DNIPAG", lAux);
                                ModificarCampoPrecrea("THAPF0TR", lDatos, "CTRPAG", Convert.ToString(lRegistroEntidad["CTRPAG"], CultureInfo.CurrentCulture));
                                // Keeps the next unmatched entity of this taxpayer from reusing
                                // the sequence just taken.
                                lNumSecMax++;
                            }
                        }
                    }
                }
            }
            catch (LogicaException)
            {
                // This is already the layer's own exception type, so it is rethrown with a plain
                // throw, which keeps its stack trace.
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, such as an InvalidCastException or OverflowException from the
                // conversions above, is wrapped so that callers only see LogicaException.
                throw new LogicaException(ex);
            }
            finally
            {
                // Runs on success and failure alike and copies the snapshot back over the shared
                // estado.
                estadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Método que Precrea las aportaciones a partidos politicos
        /// </summary>
        private static void PrecrearAportacionesPartidosPoliticos()
        {
            // Same snapshot of the shared estado as in the work-income method; the finally block
            // below restores it whatever happens.
            Estado estadoAux = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAux);
            // The exception handling matches the work-income method: a LogicaException is rethrown
            // and anything else is wrapped.
            try
            {
                /* Declaramos e inicializamos las variables necesarias para la comprobación del DNI */
                string lDniAux = string.Empty;
                // Filled through ref by ValidarDniCif for each taxpayer with a LiteralC. Only
                // lDniAux and lNifAux are passed on to RellenarColeccion.
                string lNifAux = string.Empty;
                string lDniAuxNr = string.Empty;
                string lDniAuxOrtog = string.Empty;

                /* Creamos los objetos necesarios para hacer las selecciones de registros de las tablas necesarias */
                Collection<Dictionary<string, object>> lListaOrgPol = new Collection<Dictionary<string, object>>();
                // Both collections are created once and passed to RellenarColeccion for each
                // qualifying taxpayer, for tables 210 and 211 in turn.
                Collection<Dictionary<string, object>> lListaDeflacion = new Collection<Dictionary<string, object>>();
                
                /* Borramos los datos de la tabla interna THAPF0TR, para usarla para traspasarla al host */
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                /* Para cada contribuyente en la lista de contribuyentes de la declaración */
                foreach (Contribuyente lContribuyente in Hapf00Declaraciones.ListaContribuyentes)
                {
                    /* Sólo se hace PreCreación si el contribuyente tiene Literal C */
                    if (!string.IsNullOrEmpty(lContribuyente.LiteralC))
                    {
                        /* Validamos el dni de la declaración */
                        Hapf00UtilFuncionesGenerales.ValidarDniCif(
                            lContribuyente.Dni, ref lDniAux, ref lNifAux, ref lDniAuxNr, ref lDniAuxOrtog);

                        /* Obtenemos los datos de las tablas necesarias para hacer la PreCreación de las aportaciones */
                        /* Obtenemos las aportaciones a partidos politicos */
                        RellenarColeccion("210", lListaOrgPol, lDniAux, lNifAux);

                        /* Obtenemos las aportaciones a fundaciones y asociaciones declaradas de utilidad publica */
                        RellenarColeccion("211", lListaDeflacion, lDniAux, lNifAux);

                        /* Buscamos el registro con el vigente o  el último, al que añadirle los deducibles encontrados aquí */
                        foreach (Dictionary<string, object> lRegistroOrgPol in lListaOrgPol)
                        {
                            // Each contribution starts from a cleared estado pointed at THAPF0TR
                            // and this taxpayer. It then lists the taxpayer's rows with no further
                            // filter.
                            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TR";
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = lContribuyente.NumPer;
                            Dictionary<string, object>[] lRegistros = new Dictionary<string, object>[] { };
                            lRegistros = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TR);
                            bool lFlag = false;
                            // lRin starts at -1 so that a row with RINDIN 0 is still chosen. The
                            // strict > keeps the first of several rows sharing the highest RINDIN:
                            // rows with RINDIN 500 at NUMSEC 1, 1200 at NUMSEC 2 and 1200 at
                            // NUMSEC 3 pick NUMSEC 2.
                            decimal lRin = -1;
                            foreach (Dictionary<string, object> lRegistro in lRegistros)
                            {
                                // Any row at all marks that the taxpayer has a row the
                                // contribution can go on.
                                lFlag = true;

                                if (Convert.ToDecimal(lRegistro["RINDIN"], CultureInfo.CurrentCulture) > lRin)
                                {
                                    // The chosen row is recorded only in estado.numSec. The Tabla
                                    // call below uses it as it stands.
                                    Hapf00Declaraciones.Carpeta00.estado.numSec = Convert.ToInt16(lRegistro["NUMSEC"], CultureInfo.CurrentCulture);
                                    lRin = Convert.ToDecimal(lRegistro["RINDIN"], CultureInfo.CurrentCulture);
                                }
                            }

                            // When the taxpayer has no THAPF0TR row, nothing is written for this
                            // table 210 contribution; there is no creation branch here.
                            if (lFlag)
                            {
                                Dictionary<string, object> lDatos = new Dictionary<string, object>();
                                // Tabla is called with numSec left at the chosen row. ORGPOL
                                // becomes its current value plus APORTA; for example, 50 plus 25
                                // gives 75.
                                lDatos = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TR);
                                ModificarCampoPrecrea(
                                    "THAPF0TR",
                                    lDatos,
                                    "ORGPOL",
                                    Convert.ToString(Convert.ToDecimal(lDatos["ORGPOL"], CultureInfo.CurrentCulture) +
                                    Convert.ToDecimal(lRegistroOrgPol["APORTA"], CultureInfo.CurrentCulture), CultureInfo.CurrentCulture));
                            }
                        }

                        /* Buscamos el registro con el vigente o  el último, al que añadirle los deducibles encontrados aquí */
                        foreach (Dictionary<string, object> lRegistroDeflacion in lListaDeflacion)
                        {
                            // Contributions from table 211 use the same row choice as table 210,
                            // by highest RINDIN, but add into DEFJUR.
                            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TR";
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = lContribuyente.NumPer;
                            Dictionary<string, object>[] lRegistros = new Dictionary<string, object>[] { };
                            lRegistros = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TR);

                            bool lFlag = false;
                            // The same -1 start and the same strict comparison apply as in the
                            // table 210 loop.
                            decimal lRin = -1;
                            foreach (Dictionary<string, object> lRegistro in lRegistros)
                            {
                                lFlag = true;

                                if (Convert.ToDecimal(lRegistro["RINDIN"], CultureInfo.CurrentCulture) > lRin)
                                {
                                    // As in the table 210 loop, the chosen row is carried only in
                                    // estado.numSec.
                                    Hapf00Declaraciones.Carpeta00.estado.numSec = Convert.ToInt16(lRegistro["NUMSEC"], CultureInfo.CurrentCulture);
                                    lRin = Convert.ToDecimal(lRegistro["RINDIN"], CultureInfo.CurrentCulture);
                                }
                            }

                            if (lFlag)
                            {
                                Dictionary<string, object> lDatos = new Dictionary<string, object>();
                                lDatos = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TR);
                                // DEFJUR becomes the chosen row's current value plus APORTA.
                                // Example: DEFJUR 100 plus APORTA 30 gives 130.
                                ModificarCampoPrecrea(
                                    "THAPF0TR",
                                    lDatos,
                                    "DEFJUR",
                                    Convert.ToString(Convert.ToDecimal(lDatos["DEFJUR"], CultureInfo.CurrentCulture) +
                                    Convert.ToDecimal(lRegistroDeflacion["APORTA"], CultureInfo.CurrentCulture), CultureInfo.CurrentCulture));
                            }
                            else
                            {
                                // No hay registro con percepciones activo, añadimos un registro nuevo
                                Hapf00Declaraciones.Carpeta00.estado.numSec = 1;
                                // With no row at all, a new row is built at numSec 1. It gets
                                // NIFPAG as a single space, DNIPAG 00000001 and CTRPAG R, and
                                // DEFJUR holds APORTA alone.
                                Dictionary<string, object> lDatos = new Dictionary<string, object>();
                                lDatos = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TR);
                                ModificarCampoPrecrea("THAPF0TR", lDatos, "NIFPAG", " ");
                                ModificarCampoPrecrea("THAPF0TR", lDatos, "DNIPAG", "00000001");
                                ModificarCampoPrecrea("THAPF0TR", lDatos, "CTRPAG", "R");
                                ModificarCampoPrecrea(
                                        "THAPF0TR",
                                        lDatos,
                                        "DEFJUR",
                                        Convert.ToString(lRegistroDeflacion["APORTA"], CultureInfo.CurrentCulture));
                            }
                        }
                    }
                }
            }
            catch (LogicaException)
            {
                // The layer's own exception is rethrown unchanged.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped in LogicaException for the caller.
                throw new LogicaException(ex);
            }
            finally
            {
                // The snapshot is copied back over the shared estado on every exit path.
                estadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
    }
}
