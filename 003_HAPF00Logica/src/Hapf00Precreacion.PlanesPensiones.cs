/*
 * Precreates the THAPF0RD rows of folder 00 from each contributor's pension-scheme contributions,
 * which RellenarColeccion returns under code "026", and collects validation messages in
 * pMensajesError. PrecrearPlanesPensiones walks ListaContribuyentes and classifies each
 * contribution row by its TIPO. For each row it either adds IMPDED to the APORTA of every existing
 * THAPF0RD row that passes a set of Condicion entries checked by HAPFUtilCalculo.RegistroValido,
 * or builds a new row through Hapf00Puente.Tabla and ModificarCampoPrecrea. The shared
 * Carpeta00.estado is cleared and rewritten as the loop runs, and a saved copy is passed back to
 * it in the finally block whichever way the method exits.
 */
namespace HAPF00.Logica
{
    using HAPF00.Negocio;
    using HAPF00.Utilidades;
    using VelreLor.Utilidades;
    using FensaFen.Negocio;
    using FensaFen.Logica;
    using FensaFen.Utilidades;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;

    /// <summary>
    /// Clase con métodos estáticos para la precreación de la carpeta 00.
    /// </summary>
    public static partial class Hapf00Precreacion
    {
        #region Métodos Privados

        /// <summary>
        /// Handles the whole contributor list in one call. Messages are only appended, never
        /// removed, so pMensajesError must not be null and may already hold entries from earlier
        /// checks. Each appended item is a two-element array holding a numeric code and null.
        /// </summary>
        private static void PrecrearPlanesPensiones(Collection<object[]> pMensajesError)
        {
            // estadoAux holds the state as it was on entry. CopiarEstado is called from the live
            // estado into it here, and the reverse way in the finally block.
            FensaFen.Negocio.Estado estadoAux = new FensaFen.Negocio.Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAux);
            try
            {
                // These identifier variables are filled by reference from ValidarDniCif and live
                // outside the contributor loop. A pass that does not call ValidarDniCif for the
                // spouse therefore keeps the spouse values of an earlier pass.
                string tipoNif = string.Empty;
                string dni = string.Empty;
                string nif = string.Empty;
                string dniApo = string.Empty;
                string tipoNifConyuge = string.Empty;
                string dniConyuge = string.Empty;
                string nifConyuge = string.Empty;
                string dniApoConyuge = string.Empty;

                // listaAux receives the contributor's own contributions. listaConyuge receives a
                // second lookup with the same identifiers and the extra false argument.
                // listaConyugeAux receives the spouse's contributions, looked up by the spouse's
                // identifiers. All three are created once for the whole method, not once per
                // contributor.
                Collection<Dictionary<string, object>> listaAux = new Collection<Dictionary<string, object>>();
                Collection<Dictionary<string, object>> listaConyuge = new Collection<Dictionary<string, object>>();
                Collection<Dictionary<string, object>> listaConyugeAux = new Collection<Dictionary<string, object>>();

                // The estado is cleared after its entry copy is taken, so the lookups and
                // selections below start from a cleared state rather than from what the caller
                // left in it.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                ////Recorremos por cada contribuyente y añadimos los planes que tengan algún valor
                ////en SEGPRE a la lista de candidatos.
                foreach (var contribuyente in Hapf00Declaraciones.ListaContribuyentes)
                {
                    // Contributors whose LiteralC is null or empty are skipped entirely: no
                    // lookups, no messages and no THAPF0RD changes.
                    if (!string.IsNullOrEmpty(contribuyente.LiteralC))
                    {
                        // These per-contributor counters number the new THAPF0RD rows by family:
                        // numAportContrApo for APO, numAportContrAhorro for CON, numImputSist for
                        // DIS and numAportContrGSector for OTR. They restart at zero for each
                        // contributor, so each contributor's first new row of a family gets numEle
                        // 1.
                        short numAportContrApo = 0;
                        short numAportContrAhorro = 0;
                        short numAportContrGSector = 0;
                        short numImputSist = 0;
                        ////Cogemos los aportes por el DNI del contribuyente
                        Hapf00UtilFuncionesGenerales.ValidarDniCif(contribuyente.Dni, ref tipoNif, ref dni, ref nif, ref dniApo);
                        // ValidarDniCif splits the contributor's DNI into tipoNif, dni, nif and
                        // dniApo. Only tipoNif and dni are then used as lookup keys together with
                        // code "026".
                        RellenarColeccion("026", listaAux, tipoNif, dni);

                        ////Comprobamos tiene cónyuge
                        if (Hapf00Puente.Casado())
                        {
                            ////Cogemos los aportes por el DNI del conyuge
                            RellenarColeccion("026", listaConyuge, tipoNif, dni, false);
                            // incluirConyuge turns false only when the contributor is person 1 and
                            // the list holds no second contributor. In that case the spouse lookup
                            // is skipped and listaConyugeAux is not used for the check.
                            bool incluirConyuge = true;

                            int isCant = 0;
                            // The spouse is the other entry of ListaContribuyentes: person 1 pairs
                            // with index 1 and person 2 with index 0. Any other NumPer takes
                            // neither branch, which leaves incluirConyuge true and the spouse
                            // identifiers as they were.
                            if (contribuyente.NumPer == 1)
                            {
                                if (Hapf00Declaraciones.ListaContribuyentes.Count > 1)
                                {
                                    isCant = Hapf00UtilFuncionesGenerales.ValidarDniCif(
                                        Hapf00Declaraciones.ListaContribuyentes[1].Dni,
                                        ref tipoNifConyuge,
                                        ref dniConyuge,
                                        ref nifConyuge,
                                        ref dniApoConyuge);
                                }
                                else
                                {
                                    incluirConyuge = false;
                                }
                            }
                            else if (contribuyente.NumPer == 2)
                            {
                                // For person 2, the spouse identifiers come from the first entry
                                // of the list.
                                isCant = Hapf00UtilFuncionesGenerales.ValidarDniCif(
                                    Hapf00Declaraciones.ListaContribuyentes[0].Dni,
                                    ref tipoNifConyuge,
                                    ref dniConyuge,
                                    ref nifConyuge,
                                    ref dniApoConyuge);
                            }

                            if (incluirConyuge)
                            {
                                // The spouse's own contributions are fetched with the spouse's
                                // identifiers, and only when a spouse entry was resolved.
                                RellenarColeccion("026", listaConyugeAux, tipoNifConyuge, dniConyuge, false);
                            }

                            // registroSP is the single row used for the spouse check. listaConyuge
                            // is used when it holds exactly one row. Otherwise listaConyugeAux is
                            // used, but only if it holds exactly one row and the spouse was
                            // included. When both lists hold zero or several rows, no check is
                            // made.
                            Dictionary<string, object> registroSP = null;
                            if (listaConyuge.Count == 1)
                            {
                                registroSP = listaConyuge[0];
                            }
                            else if (listaConyugeAux.Count == 1 && incluirConyuge)
                            {
                                registroSP = listaConyugeAux[0];
                            }

                            if (registroSP != null)
                            {
                                // Message 534 is queued when the chosen spouse row has TIPO APO or
                                // DIS and an APOCON equal to 2400 as a decimal. For example,
                                // APOCON 2400 with TIPO DIS queues it, while APOCON 2399.99 or
                                // TIPO OTR does not.
                                if ((Convert.ToString(registroSP["TIPO"], CultureInfo.CurrentCulture) == "APO"
                                    || Convert.ToString(registroSP["TIPO"], CultureInfo.CurrentCulture) == "DIS")
                                    && Convert.ToDecimal(registroSP["APOCON"], CultureInfo.CurrentCulture) == 2400)
                                {
                                    object[] item = new object[]
                                    {
                                        534,
                                        null
                                    };

                                    pMensajesError.Add(item);
                                }
                            }
                        }

                        ////Recorremos los aportes a sistemas de previsión social
                        ////del contribuyente
                        foreach (Dictionary<string, object> filaSP in listaAux)
                        {
                            // Message 406 is queued for each contribution row whose IMPDED and
                            // APOCON differ after HAPFUtilFunciones.Val. The row is still
                            // processed below, so IMPDED 1500 with APOCON 2000 queues 406 and
                            // still carries 1500 into APORTA.
                            if (HAPFUtilFunciones.Val(filaSP["IMPDED"].ToString()) != HAPFUtilFunciones.Val(filaSP["APOCON"].ToString()))
                            {
                                object[] item = new object[]
                                {
                                    406,
                                    null
                                };

                                pMensajesError.Add(item);
                            }

                            short tipo = 0;
                            // Only rows with TIPO APO, DIS, OTR or SDE get through, plus CON when
                            // Hapf00Puente.Casado() is true. For an unmarried return a CON row
                            // fails this test and is ignored.
                            if (Convert.ToString(filaSP["TIPO"], CultureInfo.CurrentCulture) == "APO"
                                || Convert.ToString(filaSP["TIPO"], CultureInfo.CurrentCulture) == (Hapf00Puente.Casado() ? "CON" : string.Empty)
                                || Convert.ToString(filaSP["TIPO"], CultureInfo.CurrentCulture) == "DIS"
                                || Convert.ToString(filaSP["TIPO"], CultureInfo.CurrentCulture) == "OTR"
                                || Convert.ToString(filaSP["TIPO"], CultureInfo.CurrentCulture) == "SDE")
                            {
                                ////Calculamos el tipo
                                switch (Convert.ToString(filaSP["TIPO"], CultureInfo.CurrentCulture))
                                {
                                    // The TIPO text becomes the EnumTHAPF0RD value that is stored
                                    // in estado.tipo, used in the TIPO condition and used to
                                    // choose the branch of the second switch. tipo stays 0 for any
                                    // text not listed here.
                                    case "APO":
                                        tipo = EnumTHAPF0RD.PlanPPrecM00;
                                        break;

                                    case "CON":
                                        tipo = EnumTHAPF0RD.PlanPPrecC00;
                                        break;

                                    case "DIS":
                                        tipo = EnumTHAPF0RD.PlanPPPersDis;
                                        break;

                                    case "OTR":
                                        tipo = EnumTHAPF0RD.PlanPPrecOtr;
                                        break;

                                    case "SDE":
                                        tipo = EnumTHAPF0RD.PlaPenEmpSDeEJ;
                                        break;

                                    default:
                                        break;
                                }

                                // The estado is saved into estadoAuxAux and cleared before
                                // TablaSelect reads the THAPF0RD rows, and the saved copy is put
                                // back afterwards. The per-row fields are set only after that, so
                                // the clearing does not wipe them.
                                FensaFen.Negocio.Estado estadoAuxAux = new FensaFen.Negocio.Estado();
                                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAuxAux);
                                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                                // colAux is selected again for every contribution row rather than
                                // once per contributor.
                                Dictionary<string, object>[] colAux = new Dictionary<string, object>[0];
                                colAux = Hapf00Puente.TablaSelect(
                                    Hapf00Declaraciones.Carpeta00.thapf0RD);
                                estadoAuxAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

                                // estado, which is passed to RegistroValido, carries the table
                                // name, person number and type. numPer1 and tipo are also read
                                // back below to build the NUMPER and TIPO conditions.
                                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
                                Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;
                                Hapf00Declaraciones.Carpeta00.estado.tipo = tipo;

                                // registroRD records whether any existing row matched, which
                                // decides between adding to existing rows and creating a new one.
                                // It is set to false once before the switch and used by all three
                                // branches.
                                bool registroRD = false;
                                switch (tipo)
                                {
                                    // APO and CON share one branch. A row matches when NUMPER,
                                    // TIPO, NIFPER, DNIPER and CTRPER equal the contributor's
                                    // number, the type, and the entity's NIFENT, DNIENT and
                                    // CTRENT.
                                    case EnumTHAPF0RD.PlanPPrecM00:
                                    case EnumTHAPF0RD.PlanPPrecC00:

                                        Collection<Condicion> condiciones
                                            = new Collection<Condicion>();
                                        Condicion condicion = new Condicion();
                                        condicion.Campo = "NUMPER";
                                        condicion.Relacion = 1;
                                        condicion.Valor = Convert.ToString(
                                            Hapf00Declaraciones.Carpeta00.estado.numPer1, CultureInfo.CurrentCulture);
                                        condiciones.Add(condicion);

                                        condicion = new Condicion();
                                        condicion.Campo = "TIPO";
                                        condicion.Relacion = 1;
                                        condicion.Valor = Convert.ToString(
                                            Hapf00Declaraciones.Carpeta00.estado.tipo, CultureInfo.CurrentCulture);
                                        condiciones.Add(condicion);

                                        condicion = new Condicion();
                                        condicion.Campo = "NIFPER";
                                        condicion.Relacion = 1;
                                        // NIFENT goes through ConvierteLetra for the condition,
                                        // but the new row below stores NIFENT unconverted.
                                        condicion.Valor = Hapf00UtilFuncionesGenerales.ConvierteLetra(Convert.ToString(
                                            filaSP["NIFENT"], CultureInfo.CurrentCulture));
                                        condiciones.Add(condicion);

                                        condicion = new Condicion();
                                        condicion.Campo = "DNIPER";
                                        condicion.Relacion = 1;
                                        // ArreglarDNIdelHost reshapes DNIENT for the DNIPER column
                                        // using the converted NIFENT. When it returns "VACIO", the
                                        // raw DNIENT, trimmed, is used instead, so the condition
                                        // never holds that word.
                                        string valor = HAPFUtilEnvioDatosHost.ArreglarDNIdelHost(Convert.ToString(filaSP["DNIENT"], CultureInfo.CurrentCulture), "THAPF0RD", "DNIPER", Hapf00UtilFuncionesGenerales.ConvierteLetra(Convert.ToString(filaSP["NIFENT"], CultureInfo.CurrentCulture)));
                                        string valorCondicionIncluyente = (valor == "VACIO") ? Convert.ToString(filaSP["DNIENT"], CultureInfo.CurrentCulture).Trim() : valor.Trim();
                                        condicion.Valor = valorCondicionIncluyente;
                                        condiciones.Add(condicion);

                                        condicion = new Condicion();
                                        condicion.Campo = "CTRPER";
                                        condicion.Relacion = 1;
                                        condicion.Valor = Convert.ToString(filaSP["CTRENT"], CultureInfo.CurrentCulture);
                                        condiciones.Add(condicion);

                                        // Every row in colAux that meets all conditions gets
                                        // IMPDED added to its APORTA, not just the first match.
                                        // For example, APORTA 500 plus IMPDED 300 gives 800, and
                                        // with two matching rows both grow.
                                        foreach (Dictionary<string, object> registroRdAux in colAux)
                                        {
                                            ////Comprobamos la condicion incluyente en cada registro
                                            if (HAPFUtilCalculo.RegistroValido(
                                                Hapf00Declaraciones.ParametrosGenerales,
                                                Hapf00Declaraciones.Carpeta00.estado,
                                                registroRdAux,
                                                condiciones))
                                            {
                                                registroRD = true;

                                                ModificarCampoPrecrea(
                                                    "THAPF0RD",
                                                    registroRdAux,
                                                    "APORTA",
                                                    Convert.ToString(
                                                        Convert.ToDecimal(
                                                            registroRdAux["APORTA"], CultureInfo.CurrentCulture)
                                                            + Convert.ToDecimal(filaSP["IMPDED"], CultureInfo.CurrentCulture),
                                                        CultureInfo.CurrentCulture));
                                            }
                                        }

                                        // With no match, a new THAPF0RD row is built. numEle is
                                        // set on estado before Hapf00Puente.Tabla is called, from
                                        // the counter of the row's own family plus one. A
                                        // contributor's second new APO row gets 2, while that
                                        // contributor's first CON row still gets 1.
                                        if (!registroRD)
                                        {
                                            if (tipo == EnumTHAPF0RD.PlanPPrecM00)
                                            {
                                                // The counter plus one is an int, and
                                                // Convert.ToInt16 narrows it back. A value beyond
                                                // the short range throws OverflowException, which
                                                // the outer handler wraps in LogicaException.
                                                Hapf00Declaraciones.Carpeta00.estado.numEle = Convert.ToInt16(
                                                    numAportContrApo + 1, CultureInfo.CurrentCulture);
                                            }
                                            else
                                            {
                                                Hapf00Declaraciones.Carpeta00.estado.numEle = Convert.ToInt16(
                                                    numAportContrAhorro + 1, CultureInfo.CurrentCulture);
                                            }

                                            // Hapf00Puente.Tabla supplies the dictionary for the
                                            // new row. Each field is then written through
                                            // ModificarCampoPrecrea with the table name
                                            // "THAPF0RD".
                                            Dictionary<string, object> registro
                                                = new Dictionary<string, object>();
                                            registro = Hapf00Puente.Tabla(
                                                Hapf00Declaraciones.Carpeta00.thapf0RD);
                                            // The new row takes IMPDED as APORTA, and the entity's
                                            // NIFENT, trimmed DNIENT and CTRENT as its NIFPER,
                                            // DNIPER and CTRPER.
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "APORTA",
                                                Convert.ToString(filaSP["IMPDED"], CultureInfo.CurrentCulture));
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "NIFPER",
                                                Convert.ToString(filaSP["NIFENT"], CultureInfo.CurrentCulture));
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "DNIPER",
                                                Convert.ToString(filaSP["DNIENT"], CultureInfo.CurrentCulture).Trim());
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "CTRPER",
                                                Convert.ToString(filaSP["CTRENT"], CultureInfo.CurrentCulture));
                                            // SITCON is "3" for CON rows and empty for APO rows.
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "SITCON",
                                                tipo == EnumTHAPF0RD.PlanPPrecC00 ? "3" : string.Empty);

                                            // Each counter advances only when a row of its own
                                            // type is created.
                                            if (tipo == EnumTHAPF0RD.PlanPPrecM00)
                                            {
                                                numAportContrApo++;
                                            }
                                            else
                                            {
                                                numAportContrAhorro++;
                                            }
                                        }

                                        break;

                                    // DIS rows are matched on the entity columns NIFENT, DNIENT
                                    // and CTRENT instead of the person columns, besides NUMPER and
                                    // TIPO.
                                    case EnumTHAPF0RD.PlanPPPersDis:

                                        // condiciones, condicion, valor and
                                        // valorCondicionIncluyente are the variables declared in
                                        // the APO/CON section, because all sections share one
                                        // switch block. They are reassigned here, and condiciones
                                        // starts as a new collection so no earlier conditions
                                        // carry over.
                                        condiciones
                                            = new Collection<Condicion>();
                                        condicion = new Condicion();
                                        condicion.Campo = "NUMPER";
                                        condicion.Relacion = 1;
                                        condicion.Valor = Convert.ToString(
                                            Hapf00Declaraciones.Carpeta00.estado.numPer1, CultureInfo.CurrentCulture);
                                        condiciones.Add(condicion);

                                        condicion = new Condicion();
                                        condicion.Campo = "TIPO";
                                        condicion.Relacion = 1;
                                        condicion.Valor = Convert.ToString(
                                            Hapf00Declaraciones.Carpeta00.estado.tipo, CultureInfo.CurrentCulture);
                                        condiciones.Add(condicion);

                                        condicion = new Condicion();
                                        condicion.Campo = "NIFENT";
                                        condicion.Relacion = 1;
                                        condicion.Valor = Hapf00UtilFuncionesGenerales.ConvierteLetra(
                                            Convert.ToString(filaSP["NIFENT"], CultureInfo.CurrentCulture));
                                        condiciones.Add(condicion);

                                        condicion = new Condicion();
                                        condicion.Campo = "DNIENT";
                                        condicion.Relacion = 1;
                                        // DNIENT is reshaped as in the APO/CON branch, with
                                        // "DNIPER" passed as the column name. A "VACIO" result
                                        // again falls back to the trimmed raw DNIENT.
                                        valor = HAPFUtilEnvioDatosHost.ArreglarDNIdelHost(Convert.ToString(filaSP["DNIENT"], CultureInfo.CurrentCulture), "THAPF0RD", "DNIPER", Hapf00UtilFuncionesGenerales.ConvierteLetra(Convert.ToString(filaSP["NIFENT"], CultureInfo.CurrentCulture)));
                                        valorCondicionIncluyente = (valor == "VACIO") ? Convert.ToString(filaSP["DNIENT"], CultureInfo.CurrentCulture).Trim() : valor.Trim();
                                        condicion.Valor = valorCondicionIncluyente;
                                        condiciones.Add(condicion);

                                        condicion = new Condicion();
                                        condicion.Campo = "CTRENT";
                                        condicion.Relacion = 1;
                                        condicion.Valor = Convert.ToString(filaSP["CTRENT"], CultureInfo.CurrentCulture);
                                        condiciones.Add(condicion);

                                        // Matching rows are accumulated exactly as in the APO/CON
                                        // branch: each match gains IMPDED.
                                        foreach (Dictionary<string, object> registroRdAux in colAux)
                                        {
                                            ////Comprobamos la condicion incluyente en cada registro
                                            if (HAPFUtilCalculo.RegistroValido(
                                                Hapf00Declaraciones.ParametrosGenerales,
                                                Hapf00Declaraciones.Carpeta00.estado,
                                                registroRdAux,
                                                condiciones))
                                            {
                                                registroRD = true;

                                                ModificarCampoPrecrea(
                                                    "THAPF0RD",
                                                    registroRdAux,
                                                    "APORTA",
                                                    Convert.ToString(
                                                        Convert.ToDecimal(
                                                            registroRdAux["APORTA"], CultureInfo.CurrentCulture)
                                                            + Convert.ToDecimal(filaSP["IMPDED"], CultureInfo.CurrentCulture),
                                                        CultureInfo.CurrentCulture));
                                            }
                                        }

                                        // A new DIS row is numbered from numImputSist plus one. It
                                        // carries the entity identifiers, an empty SITCON, and the
                                        // MINPSI, INCJUD and PORMIN values of the contribution
                                        // row.
                                        if (!registroRD)
                                        {
                                            Hapf00Declaraciones.Carpeta00.estado.numEle = Convert.ToInt16(
                                                numImputSist + 1, CultureInfo.CurrentCulture);

                                            Dictionary<string, object> registro
                                                = new Dictionary<string, object>();
                                            registro = Hapf00Puente.Tabla(
                                                Hapf00Declaraciones.Carpeta00.thapf0RD);
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "APORTA",
                                                Convert.ToString(filaSP["IMPDED"], CultureInfo.CurrentCulture));
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "NIFENT",
                                                Convert.ToString(filaSP["NIFENT"], CultureInfo.CurrentCulture));
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "DNIENT",
                                                Convert.ToString(filaSP["DNIENT"], CultureInfo.CurrentCulture).Trim());
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "CTRENT",
                                                Convert.ToString(filaSP["CTRENT"], CultureInfo.CurrentCulture));
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "SITCON", string.Empty);
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "MINPSI",
                                                Convert.ToString(filaSP["MINPSI"], CultureInfo.CurrentCulture));
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "INCJUD",
                                                Convert.ToString(filaSP["INCJUD"], CultureInfo.CurrentCulture));
                                            // PORMIN is divided by the CIEN general constant
                                            // before it is stored. With a constant of 100, a
                                            // PORMIN of 33 is stored as 0.33.
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "PORMIN",
                                                Convert.ToString(
                                                    (Convert.ToDecimal(filaSP["PORMIN"], CultureInfo.CurrentCulture)
                                                        / Hapf00Declaraciones.ParametrosGenerales.Constantes["CIEN"]), CultureInfo.CurrentCulture));

                                            // Only a created DIS row advances numImputSist; rows
                                            // that were accumulated into existing ones leave it
                                            // unchanged.
                                            numImputSist++;
                                        }

                                        break;

                                    // OTR rows are matched on the beneficiary: NIFPER and DNIPER
                                    // come from NIFBEN and DNIBEN, while the CTRENT condition
                                    // still comes from the entity.
                                    case EnumTHAPF0RD.PlanPPrecOtr:

                                        condiciones
                                            = new Collection<Condicion>();
                                        condicion = new Condicion();
                                        condicion.Campo = "NUMPER";
                                        condicion.Relacion = 1;
                                        condicion.Valor = Convert.ToString(
                                            Hapf00Declaraciones.Carpeta00.estado.numPer1, CultureInfo.CurrentCulture);
                                        condiciones.Add(condicion);

                                        condicion = new Condicion();
                                        condicion.Campo = "TIPO";
                                        condicion.Relacion = 1;
                                        condicion.Valor = Convert.ToString(
                                            Hapf00Declaraciones.Carpeta00.estado.tipo, CultureInfo.CurrentCulture);
                                        condiciones.Add(condicion);

                                        condicion = new Condicion();
                                        condicion.Campo = "NIFPER";
                                        condicion.Relacion = 1;
                                        condicion.Valor = Hapf00UtilFuncionesGenerales.ConvierteLetra(Convert.ToString(
                                            filaSP["NIFBEN"], CultureInfo.CurrentCulture));
                                        condiciones.Add(condicion);

                                        condicion = new Condicion();
                                        condicion.Campo = "DNIPER";
                                        condicion.Relacion = 1;
                                        // The beneficiary's DNIBEN is reshaped with the converted
                                        // NIFBEN. A "VACIO" result falls back to the trimmed raw
                                        // DNIBEN.
                                        valor = HAPFUtilEnvioDatosHost.ArreglarDNIdelHost(Convert.ToString(filaSP["DNIBEN"], CultureInfo.CurrentCulture), "THAPF0RD", "DNIPER", Hapf00UtilFuncionesGenerales.ConvierteLetra(Convert.ToString(filaSP["NIFBEN"], CultureInfo.CurrentCulture)));
                                        valorCondicionIncluyente = (valor == "VACIO") ? Convert.ToString(filaSP["DNIBEN"], CultureInfo.CurrentCulture).Trim() : valor.Trim();
                                        condicion.Valor = valorCondicionIncluyente;
                                        condiciones.Add(condicion);

                                        condicion = new Condicion();
                                        condicion.Campo = "CTRENT";
                                        condicion.Relacion = 1;
                                        condicion.Valor = Convert.ToString(filaSP["CTRENT"], CultureInfo.CurrentCulture);
                                        condiciones.Add(condicion);

                                        foreach (Dictionary<string, object> registroRdAux in colAux)
                                        {
                                            ////Comprobamos la condicion incluyente en cada registro
                                            if (HAPFUtilCalculo.RegistroValido(
                                                Hapf00Declaraciones.ParametrosGenerales,
                                                Hapf00Declaraciones.Carpeta00.estado,
                                                registroRdAux,
                                                condiciones))
                                            {
                                                registroRD = true;

                                                ModificarCampoPrecrea(
                                                    "THAPF0RD",
                                                    registroRdAux,
                                                    "APORTA",
                                                    Convert.ToString(
                                                        Convert.ToDecimal(
                                                            registroRdAux["APORTA"], CultureInfo.CurrentCulture)
                                                            + Convert.ToDecimal(filaSP["IMPDED"], CultureInfo.CurrentCulture),
                                                        CultureInfo.CurrentCulture));
                                            }
                                        }

                                        // A new OTR row is numbered from numAportContrGSector plus
                                        // one and stores both sides. The beneficiary goes into
                                        // NIFPER, DNIPER and CTRPER (the last taken from CTRBEN),
                                        // and the entity goes into NIFENT, DNIENT and CTRENT.
                                        if (!registroRD)
                                        {
                                            Hapf00Declaraciones.Carpeta00.estado.numEle = Convert.ToInt16(
                                                numAportContrGSector + 1, CultureInfo.CurrentCulture);

                                            Dictionary<string, object> registro
                                                = new Dictionary<string, object>();
                                            registro = Hapf00Puente.Tabla(
                                                Hapf00Declaraciones.Carpeta00.thapf0RD);
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "APORTA",
                                                Convert.ToString(filaSP["IMPDED"], CultureInfo.CurrentCulture));
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "NIFPER",
                                                Convert.ToString(filaSP["NIFBEN"], CultureInfo.CurrentCulture));
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "DNIPER",
                                                Convert.ToString(filaSP["DNIBEN"], CultureInfo.CurrentCulture).Trim());
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "CTRPER",
                                                Convert.ToString(filaSP["CTRBEN"], CultureInfo.CurrentCulture));
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "NIFENT",
                                                Convert.ToString(filaSP["NIFENT"], CultureInfo.CurrentCulture));
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "DNIENT",
                                                Convert.ToString(filaSP["DNIENT"], CultureInfo.CurrentCulture).Trim());
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "CTRENT",
                                                Convert.ToString(filaSP["CTRENT"], CultureInfo.CurrentCulture));
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "SITCON", string.Empty);
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "MINPSI",
                                                Convert.ToString(filaSP["MINPSI"], CultureInfo.CurrentCulture));
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "INCJUD",
                                                Convert.ToString(filaSP["INCJUD"], CultureInfo.CurrentCulture));
                                            // PORMIN is scaled by the CIEN constant in the same
                                            // way as in the DIS branch.
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "PORMIN",
                                                Convert.ToString(
                                                    (Convert.ToDecimal(filaSP["PORMIN"], CultureInfo.CurrentCulture)
                                                        / Hapf00Declaraciones.ParametrosGenerales.Constantes["CIEN"]), CultureInfo.CurrentCulture));
                                            // RELPAR, like MINPSI and INCJUD, is copied as text
                                            // from the contribution row.
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "RELPAR",
                                                Convert.ToString(filaSP["RELPAR"], CultureInfo.CurrentCulture));

                                            // SepararNombreApellidos splits APENOM into the two
                                            // surnames and the given name through ref arguments.
                                            // These start empty, so any part the call leaves unset
                                            // is stored as an empty string.
                                            string apel1 = string.Empty;
                                            string apel2 = string.Empty;
                                            string nombre = string.Empty;
                                            HAPFUtilFunciones.SepararNombreApellidos(
                                                Convert.ToString(filaSP["APENOM"], CultureInfo.CurrentCulture), ref apel1, ref apel2, ref nombre);

                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "APEL1",
                                                apel1);
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "APEL2",
                                                apel2);
                                            ModificarCampoPrecrea(
                                                "THAPF0RD", registro, "NOMBRE",
                                                nombre);

                                            // Only this branch advances numAportContrGSector, so
                                            // OTR rows do not shift the APO, CON or DIS numbering.
                                            numAportContrGSector++;
                                        }

                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch (LogicaException)
            {
                // LogicaException is rethrown unchanged so the general handler below does not wrap
                // it a second time.
                throw;
            }
            catch (Exception exception)
            {
                // Any other exception, such as a conversion failure from Convert.ToDecimal or
                // Convert.ToInt16 or a missing field key in a contribution row, is wrapped in
                // LogicaException. As a result, only LogicaException leaves the try block.
                throw new LogicaException(exception);
            }
            finally
            {
                // This runs on success and on both exception paths. It passes the entry state held
                // in estadoAux back to Carpeta00.estado, replacing the per-row values the loop
                // wrote into it.
                estadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        #endregion

    }
}
