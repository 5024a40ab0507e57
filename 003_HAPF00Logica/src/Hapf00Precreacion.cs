/*
 * Precreates a tax return's data in its declaration tables from supplied records, with each block
 * of work switched on by a boolean flag. Precrear runs the chosen steps in a fixed order and then
 * a set of steps that always run. The two family steps shown work on table THAPF0FA (family unit
 * rows) and THAPF0LQ (pensioner mark), and both use the shared
 * Hapf00Declaraciones.Carpeta00.estado to choose the table. Each of them copies that estado on
 * entry and restores it in a finally block, so callers get it back as it was. Error messages are
 * gathered in the caller's collection as object arrays of {code, string[] parameters}.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using HAPF00.Negocio;
using FensaFen.Negocio;
using FensaFen.Logica;
using FensaFen.Utilidades;
using VelreLor.Utilidades;
using HAPF00.Utilidades;
using System.Collections.ObjectModel;

namespace HAPF00.Logica
{
    public static partial class Hapf00Precreacion
    {
        /// <summary>
        /// Runs each precreation step whose flag is true, in the order written, and adds messages
        /// to pMensajesError. Several steps share one flag: pUnidadFamiliar also runs
        /// PrecrearPensionista, pPartidasPendientes runs three compensation steps,
        /// pGananciasPerdidasPatrimoniales runs four steps and pAlquilerVivienda runs three. The
        /// final seven calls, from PrecrearPagosFraccionados through PrecrearRentasExentas, have no
        /// flag and run on every call.
        /// </summary>
        public static void Precrear(
            bool pUnidadFamiliar,
            bool pRendimientosTrabajo,
            bool pPartidosPoliticos,
            bool pEpsv,
            bool pDonaciones,
            bool pCapitalMobiliario,
            bool pCuentasBancarias,
            bool pDomiciliacionBancaria,
            bool pExcesos,
            bool pPartidasPendientes,
            bool pPrestamoViviendaHabitual,
            bool pCuentaVivienda,
            bool pAlquilerVivienda,
            bool pGananciasPerdidasPatrimoniales,
            Collection<object[]> pMensajesError)
        {
            // Only when the return is flagged as OrigenValvator and the ORIGEN field of the CP
            // table, read through Val, equals 500 is the first input taxpayer deleted through
            // BorrarContribuyenteRentafacil. This happens before any step, so the deletion cannot
            // remove data created by this call. It indexes Contribuyentes[0], so the input must
            // hold at least one taxpayer.
            if (Hapf00Declaraciones.OrigenValvator
                && HAPFUtilFunciones.Val(Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0CP, "ORIGEN")) == 500)
            {
                Hapf00Funciones
                    .BorrarContribuyenteRentafacil(Hapf00Declaraciones.Entrada.Contribuyentes[0].NumPer);
            }
            if (pUnidadFamiliar)
            {
                // Must run before PrecrearPensionista. The pensioner step looks up THAPF0FA rows
                // by id, and this step may add those rows and also regenerates
                // ListaContribuyentes.
                PrecrearUnidadFamiliar(pMensajesError);
                PrecrearPensionista();
            }
            if (pRendimientosTrabajo)
            {
                PrecrearRendimientosTrabajo(pMensajesError);
            }
            if (pPartidosPoliticos)
            {
                PrecrearAportacionesPartidosPoliticos();
            }
            if (pEpsv)
            {
                PrecrearPlanesPensiones(pMensajesError);
            }
            if (pDonaciones)
            {
                PrecrearDonaciones();
            }
            if (pCapitalMobiliario)
            {
                PrecrearCapitalMobiliario();
            }
            if (pCuentasBancarias)
            {
                PrecrearCuentasBancarias();
            }
            if (pDomiciliacionBancaria)
            {
                PrecrearDomiciliacion();
            }
            if (pExcesos)
            {
                PrecrearExcesos();
            }
            if (pPartidasPendientes)
            {
                // All three compensation steps run together under the single pending-items flag.
                PrecrearCompensacionPerdidasPatrimonial();
                PrecrearCompensacionBasesLiquidablesNegativas();
                PrecrearCompensacionRendimientosNegativosAhorro();
            }
            if (pCuentaVivienda)
            {
                PrecrearCuentaVivienda();
            }
            if (pGananciasPerdidasPatrimoniales)
            {
                PrecrearFondosInversion();
                PrecrearPremios();
                PrecrearDerechosSuscripcionPreferente();
                PrecrearAcciones(pMensajesError);
            }
            //Prestamo
            if (pPrestamoViviendaHabitual)
            {
                // The loan step runs after the capital-gains steps and before any deletion step
                // below.
                PrecrearPrestamoViviendaHabitual();
            }

            if (pExcesos)
            {
                // BorrarExcesos runs only after all the flagged creation steps above, not straight
                // after PrecrearExcesos, so it works on the data those steps left behind.
                BorrarExcesos();
            }


            if (pEpsv)
            {
                // Same ordering as the excess deletion: BorrarAportacionesConyuge runs after every
                // flagged creation step, including PrecrearPlanesPensiones under the same pEpsv
                // flag.
                BorrarAportacionesConyuge();
            }
            //Vivienda

            if (pAlquilerVivienda)
            {
                // The three rental steps run in this order and only under pAlquilerVivienda. Only
                // the first two of them receive the message collection.
                PrecrearSubvencionVitalquiler(pMensajesError);
                PrecrearRendsInmueblesArrendadosBizigune(pMensajesError);
                PrecrearAlquilerViviendaHabitual();
            }
            // From here to the end, every step runs whatever the flags are.
            PrecrearPagosFraccionados();

            PrecrearCensoOpciones();

            PrecrearCuentasDomiciliacionDevolucion();

            PrecrearInmueblesBotonViviendaHabitual();

            PrecrearCreditoFiscalConsumido();

            PrecrearAsignacionTributaria();
            
            InicializarCPDE();
            
            PrecrearRentasExentas();
        }

        /// <summary>
        /// Public entry that precreates the refund and direct-debit accounts of one given taxpayer.
        /// It hands the taxpayer straight to PrecrearCuentasDomicDevolContri.
        /// </summary>
        public static void PrecrearCuentasDomicDevolRentaFacil(Contribuyente contri)
        {
            PrecrearCuentasDomicDevolContri(contri);
        }

        /// <summary>
        /// The method visits each taxpayer whose LiteralC is not empty and loads the family members
        /// found by RellenarColeccion. For each member it finds a matching THAPF0FA row and passes
        /// it to TratarDatosFam in mode "P", or creates a new row and passes it in mode "A". On an
        /// OrigenValvator return it then adds messages 523 or 524, one per member id, and finally
        /// rebuilds ListaContribuyentes from the tables.
        /// </summary>
        private static void PrecrearUnidadFamiliar(Collection<object[]> pMensajesError)
        {
            Estado estadoAux = new Estado();
            // Snapshot of the shared estado. The finally block copies it back, so every
            // BorrarEstado and nomTabla change below is undone even when an exception escapes.
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAux);
            try
            {
                String dni = String.Empty;
                String apellido1 = String.Empty;
                String apellido2 = String.Empty;
                String nombre = String.Empty;

                Collection<Dictionary<String, Object>> listaContribuyentesTemp
                    = new Collection<Dictionary<String, Object>>();
                // Holds the DNICON values that already produced a message. It is created once for
                // all taxpayers, so a member who appears under several taxpayers is reported only
                // once.
                Dictionary<String, Object> mensajesAgrupar = new Dictionary<String, Object>();
                foreach (Contribuyente contri in Hapf00Declaraciones.ListaContribuyentes)
                {
                    //si no está vacio
                    if (!String.IsNullOrEmpty(contri.LiteralC))
                    {
                        // Resets estado and points it at THAPF0FA before the rows are selected.
                        // Any table value estado held from earlier would otherwise carry into the
                        // select.
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                        Dictionary<string, Object>[] tabla = Hapf00Puente
                                    .TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA);
                        // Splits the taxpayer's Dni into the by-ref outputs. Only dni and
                        // apellido1 are used afterwards, as the key for RellenarColeccion.
                        int retorno = Hapf00UtilFuncionesGenerales
                            .ValidarDniCif(contri.Dni, ref dni, ref apellido1, ref apellido2, ref nombre);

                        // Fills listaContribuyentesTemp with the member records for this taxpayer.
                        // Each record is read below by its keys DNICON, RELACIX, LETNIFP, CODDNIP,
                        // CODCTRP, APENOM and MENSDED.
                        RellenarColeccion("009,010", listaContribuyentesTemp, dni, apellido1);

                        Collection<Condicion> listaCondiciones1 = new Collection<Condicion>();
                        Collection<Condicion> listaCondiciones2 = new Collection<Condicion>();
                        Condicion condicion = new Condicion();
                        foreach (Dictionary<String, Object> reg3 in listaContribuyentesTemp)
                        {
                            String dni1 = String.Empty;
                            String apellido11 = String.Empty;
                            String apellido21 = String.Empty;
                            String nombre1 = String.Empty;
                            //Validamos Dni vs Nif
                            retorno = Hapf00UtilFuncionesGenerales.ValidarDniCif(
                                Convert.ToString(reg3["DNICON"], CultureInfo.CurrentCulture),
                                ref dni1, ref apellido11, ref apellido21, ref nombre1);
                            // The member's DNICON is split into dni1 and apellido11, and both go
                            // through ConvierteLetra and ConvierteDni. The converted values are
                            // what the LETNIF and CODDNI conditions compare against, so row
                            // matching depends on the same conversion having been used when the
                            // rows were written.
                            dni1 = Hapf00UtilFuncionesGenerales.ConvierteLetra(dni1);
                            apellido11 = Hapf00UtilFuncionesGenerales.ConvierteDni(dni1, apellido11);

                            // relacion and the three "P" fields are used only to tell rows apart
                            // when the relation is CU or CV.
                            String relacion = Convert.ToString(reg3["RELACIX"], CultureInfo.CurrentCulture).Trim();
                            String letraUNIF = Hapf00UtilFuncionesGenerales.ConvierteLetra(
                                Convert.ToString(reg3["LETNIFP"], CultureInfo.CurrentCulture).Trim());
                            String codigoUNIF = Convert.ToString(reg3["CODDNIP"], CultureInfo.CurrentCulture).Trim();
                            String codigoControl = Convert.ToString(reg3["CODCTRP"], CultureInfo.CurrentCulture).Trim();
                            bool existeEnUnidadFamiliar = false;
                            
                            //añadimos condiciones de busqueda x nif 
                            listaCondiciones1 = new Collection<Condicion>();
                            listaCondiciones2 = new Collection<Condicion>();
                            // A member has no id when dni1 is "0" or empty and DNICON is blank.
                            // Such a member is matched by APENOM together with the empty id
                            // fields, so two members without an id but with different names still
                            // map to different rows.
                            if ((dni1 == "0" || String.IsNullOrEmpty(dni1))
                                && String.IsNullOrEmpty(Convert.ToString(reg3["DNICON"], CultureInfo.CurrentCulture).Trim()))
                            {
                                condicion = new Condicion();
                                condicion.Campo = "APENOM";
                                condicion.Relacion = 1;
                                condicion.Valor = Convert.ToString(reg3["APENOM"], CultureInfo.CurrentCulture).Trim();
                                listaCondiciones1.Add(condicion);

                                condicion = new Condicion();
                                condicion.Campo = "LETNIF";
                                condicion.Relacion = 1;
                                condicion.Valor = dni1;
                                listaCondiciones1.Add(condicion);

                                condicion = new Condicion();
                                condicion.Campo = "CODDNI";
                                condicion.Relacion = 1;
                                // For letter "E" the CODDNI value is right-padded with spaces to 8
                                // characters, so "1234" is compared as "1234    ". Any other
                                // letter compares apellido11 as it is.
                                condicion.Valor = dni1 == "E" ? apellido11.PadRight(8, ' ') : apellido11;
                                listaCondiciones1.Add(condicion);

                                condicion = new Condicion();
                                condicion.Campo = "APENOM";
                                condicion.Relacion = 1;
                                condicion.Valor = Convert.ToString(reg3["APENOM"], CultureInfo.CurrentCulture).Trim();
                                listaCondiciones2.Add(condicion);

                                condicion = new Condicion();
                                condicion.Campo = "LETNIF";
                                condicion.Relacion = 1;
                                // Examples: dni1 "" is looked up as " ", dni1 " " is looked up as
                                // "", and any other value such as "E" is used unchanged.
                                switch (dni1)
                                {
                                    case "":
                                        condicion.Valor = " ";
                                        break;
                                    case " ":
                                        condicion.Valor = "";
                                        break;
                                    default:
                                        condicion.Valor = dni1;
                                        break;
                                }
                                listaCondiciones2.Add(condicion);

                                condicion = new Condicion();
                                condicion.Campo = "CODDNI";
                                condicion.Relacion = 1;
                                condicion.Valor = dni1 == "E" ? apellido11.PadRight(8, ' ') : apellido11;
                                listaCondiciones2.Add(condicion);
                            }
                            else
                            {
                                condicion = new Condicion();
                                condicion.Campo = "LETNIF";
                                condicion.Relacion = 1;
                                condicion.Valor = dni1;
                                listaCondiciones1.Add(condicion);

                                condicion = new Condicion();
                                condicion.Campo = "CODDNI";
                                condicion.Relacion = 1;
                                condicion.Valor = dni1 == "E" ? apellido11.PadRight(8, ' ') : apellido11;
                                listaCondiciones1.Add(condicion);

                                condicion = new Condicion();
                                condicion.Campo = "LETNIF";
                                condicion.Relacion = 1;
                                switch (dni1)
                                {
                                    case "":
                                        condicion.Valor = " ";
                                        break;
                                    case " ":
                                        condicion.Valor = "";
                                        break;
                                    default:
                                        condicion.Valor = dni1;
                                        break;
                                }
                                listaCondiciones2.Add(condicion);

                                condicion = new Condicion();
                                condicion.Campo = "CODDNI";
                                condicion.Relacion = 1;
                                condicion.Valor = dni1 == "E" ? apellido11.PadRight(8, ' ') : apellido11;
                                listaCondiciones2.Add(condicion);
                            }

                            // Highest NUMPER among the rows scanned. The scan stops at the first
                            // match, but the value is used only when nothing matched, and in that
                            // case every row was scanned.
                            short maxNumperFa = 0;
                            foreach (Dictionary<String, object> reg0 in tabla)
                            {
                                if (maxNumperFa < Convert.ToInt16(reg0["NUMPER"], CultureInfo.InvariantCulture))
                                {
                                    maxNumperFa = Convert.ToInt16(reg0["NUMPER"], CultureInfo.CurrentCulture);
                                }
                                if (HAPFUtilCalculo.RegistroValido(
                                    Hapf00Declaraciones.ParametrosGenerales,
                                    Hapf00Declaraciones.Carpeta00.estado, reg0, listaCondiciones1)
                                    || HAPFUtilCalculo.RegistroValido(
                                    Hapf00Declaraciones.ParametrosGenerales,
                                    Hapf00Declaraciones.Carpeta00.estado, reg0, listaCondiciones2))
                                {
                                    // A CU or CV member also needs the row's RELACI, LETNIFP,
                                    // CODDNIP and CODCTRP to equal its own. CODDNIP values are
                                    // compared through Val rather than as text. If any of these
                                    // differs, the scan goes on, so a later row may match or a new
                                    // row is created. For any other relation, the first row
                                    // matched by id is taken.
                                    if (relacion == "CU" || relacion == "CV")
                                    {
                                        if (Convert.ToString(reg0["RELACI"], CultureInfo.CurrentCulture).Trim()
                                            == relacion.Trim())
                                        {
                                            if (Convert.ToString(reg0["LETNIFP"], CultureInfo.CurrentCulture).Trim()
                                                == letraUNIF.Trim())
                                            {
                                                if (HAPFUtilFunciones.Val(reg0["CODDNIP"])
                                                    == HAPFUtilFunciones.Val(codigoUNIF))
                                                {
                                                    if (Convert.ToString(reg0["CODCTRP"], CultureInfo.CurrentCulture).Trim()
                                                        == codigoControl.Trim())
                                                    {
                                                        existeEnUnidadFamiliar = true;
                                                        // The matched existing row is passed in mode "P",
                                                        // and the break keeps one member from updating two
                                                        // rows.
                                                        TratarDatosFam("P", reg0, reg3, dni1, apellido11, apellido21);
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        existeEnUnidadFamiliar = true;
                                        TratarDatosFam("P", reg0, reg3, dni1, apellido11, apellido21);
                                        break;
                                    }
                                }
                            }
                            if (!existeEnUnidadFamiliar)
                            {
                                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                                // The new NUMPER is the highest NUMPER plus one, then clamped. DE
                                // and CO are capped at 2, and every other relation is raised to at
                                // least 3. Examples: highest 1 gives 2, which DE keeps and another
                                // relation turns into 3. Highest 4 gives 5, which DE turns into 2
                                // and another relation keeps. An empty table gives 1 for DE.
                                maxNumperFa++;
                                if (maxNumperFa > 2 
                                    && (Convert.ToString(reg3["RELACIX"], CultureInfo.CurrentCulture) == "DE" 
                                    || Convert.ToString(reg3["RELACIX"], CultureInfo.CurrentCulture) == "CO"))
                                    maxNumperFa = 2;
                                if (maxNumperFa < 3 
                                    && Convert.ToString(reg3["RELACIX"], CultureInfo.CurrentCulture) != "DE" 
                                    && Convert.ToString(reg3["RELACIX"], CultureInfo.CurrentCulture) != "CO")
                                    maxNumperFa = 3;
                                // The computed number is placed in estado.numPer1 before Tabla is
                                // called to obtain the new row. That row is then filled by
                                // TratarDatosFam in mode "A".
                                Hapf00Declaraciones.Carpeta00.estado.numPer1 = maxNumperFa;
                                
                                Dictionary<String, Object> registro = Hapf00Puente
                                        .Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
                                TratarDatosFam("A", registro, reg3, dni1, apellido11, apellido21);
                                                                
                                // THAPF0FA is re-read after each insertion. Later members of the
                                // same taxpayer then see the new row, both when matching and when
                                // computing maxNumperFa. Without this, two members could be given
                                // the same NUMPER, or the same person could be added twice.
                                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                                tabla = Hapf00Puente
                                        .TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA);
                            }
                        }
                        // Same call as above for this taxpayer, but with the trailing argument
                        // false.
                        RellenarColeccion("009,010", listaContribuyentesTemp, dni, apellido1, false);
                        // Only for OrigenValvator. MENSDED "1" or "3" gives message 523, and "2"
                        // gives 524, each with DNICON as its single parameter. The first message
                        // recorded for a DNICON wins, so an id that already got 523 never also
                        // gets 524.
                        if (Hapf00Declaraciones.OrigenValvator)
                        {
                            Collection<Condicion> listaCondiciones3 = new Collection<Condicion>();
                            Condicion condicion2 = new Condicion();
                            condicion2.Campo = "MENSDED";
                            condicion2.Relacion = 1;
                            condicion2.Valor = "1";
                            listaCondiciones3.Add(condicion2);
                            Collection<Condicion> listaCondiciones4 = new Collection<Condicion>();
                            condicion2 = new Condicion();
                            condicion2.Campo = "MENSDED";
                            condicion2.Relacion = 1;
                            condicion2.Valor = "3";
                            listaCondiciones4.Add(condicion2);
                            Collection<Condicion> listaCondiciones5 = new Collection<Condicion>();
                            condicion2 = new Condicion();
                            condicion2.Campo = "MENSDED";
                            condicion2.Relacion = 1;
                            condicion2.Valor = "2";
                            listaCondiciones5.Add(condicion2);

                            foreach (Dictionary<String, Object> reg3 in listaContribuyentesTemp)
                            {
                                if (HAPFUtilCalculo.RegistroValido(
                                           Hapf00Declaraciones.ParametrosGenerales,
                                           Hapf00Declaraciones.Carpeta00.estado, reg3, listaCondiciones3)
                                           || HAPFUtilCalculo.RegistroValido(
                                           Hapf00Declaraciones.ParametrosGenerales,
                                           Hapf00Declaraciones.Carpeta00.estado, reg3, listaCondiciones4))
                                {
                                    if (!ExisteElemento(mensajesAgrupar, Convert.ToString(reg3["DNICON"], CultureInfo.CurrentCulture)))
                                    {
                                        string[] pParametros = { Convert.ToString(reg3["DNICON"], CultureInfo.CurrentCulture) };
                                        object[] error = { 523, pParametros };
                                        pMensajesError.Add(error);
                                        mensajesAgrupar.Add(Convert.ToString(reg3["DNICON"], CultureInfo.CurrentCulture),
                                            Convert.ToString(reg3["DNICON"], CultureInfo.CurrentCulture));
                                    }
                                }
                                else if (HAPFUtilCalculo.RegistroValido(
                                    Hapf00Declaraciones.ParametrosGenerales,
                                    Hapf00Declaraciones.Carpeta00.estado, reg3, listaCondiciones5))
                                {
                                    if (!ExisteElemento(mensajesAgrupar, Convert.ToString(reg3["DNICON"], CultureInfo.CurrentCulture)))
                                    {
                                        string[] pParametros = { Convert.ToString(reg3["DNICON"], CultureInfo.CurrentCulture) };
                                        object[] error = { 524, pParametros };
                                        pMensajesError.Add(error);
                                        mensajesAgrupar.Add(Convert.ToString(reg3["DNICON"], CultureInfo.CurrentCulture),
                                            reg3["DNICON"]);
                                    }
                                }
                            }
                        }
                    }
                }

                // Actualizamos el array de ListaContribuyentes
                Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();

            }
            catch (LogicaException)
            {
                // A LogicaException passes through unchanged, and any other exception is wrapped
                // in one below. Callers therefore only see LogicaException.
                throw;
            }
            catch (Exception e)
            {
                throw new LogicaException(e);
            }
            finally
            {
                // Restores the estado saved on entry. The next Precrear step then starts from the
                // same estado this step received.
                estadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        /// <summary>
        /// For each taxpayer whose LiteralC is not empty, takes the members whose NFPENS is exactly
        /// "S" and looks up each one's THAPF0FA row by id. That row's NUMPER becomes NUMDEC in
        /// THAPF0LQ, where NFPENS is set to "1" on every matching row, or on a newly created row if
        /// none matches. A member whose family row is not found is skipped.
        /// </summary>
        private static void PrecrearPensionista()
        {
            Estado estadoAux = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAux);
            try
            {
                String dni = String.Empty;
                String apellido1 = String.Empty;
                String apellido2 = String.Empty;
                String nombre = String.Empty;

                Collection<Dictionary<String, Object>> listaContribuyentesTemp
                    = new Collection<Dictionary<String, Object>>();
                foreach (Contribuyente contri in Hapf00Declaraciones.ListaContribuyentes)
                {
                    //si no está vacio
                    if (!String.IsNullOrEmpty(contri.LiteralC))
                    {
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                        // The empty array is only a starting value and is replaced by the select
                        // just below.
                        Dictionary<string, Object>[] tablaFA = new Dictionary<string, object>[0];

                        tablaFA = Hapf00Puente
                                    .TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA);

                        int retorno = Hapf00UtilFuncionesGenerales
                            .ValidarDniCif(contri.Dni, ref dni, ref apellido1, ref apellido2, ref nombre);

                        // The same member lookup as in PrecrearUnidadFamiliar. Because that step
                        // may have added rows, the ids found here can now resolve to THAPF0FA
                        // rows.
                        RellenarColeccion("009,010", listaContribuyentesTemp, dni, apellido1);


                        Collection<Condicion> listaCondicionesFA = new Collection<Condicion>();
                        Condicion condicionFA = new Condicion();
                        foreach (Dictionary<String, Object> reg3 in listaContribuyentesTemp)
                        {
                            if (Convert.ToString(reg3["NFPENS"], CultureInfo.CurrentCulture) == "S")
                            {
                                String dniAux = String.Empty;
                                String apellido1Aux = String.Empty;
                                String apellido2Aux = String.Empty;
                                String nombreAux = String.Empty;
                                // The member's DNICON is split the same way as the taxpayer's id.
                                // The three parts are the key that DevuelveRegFaPorDni uses to
                                // find the family row.
                                retorno = Hapf00UtilFuncionesGenerales.ValidarDniCif(
                                    Convert.ToString(reg3["DNICON"], CultureInfo.CurrentCulture),
                                    ref dniAux, ref apellido1Aux, ref apellido2Aux, ref nombreAux);
                                Dictionary<String, Object> regLQ = new Dictionary<string, Object>();
                                regLQ = DevuelveRegFaPorDni(dniAux, apellido1Aux, apellido2Aux);
                                // An empty dictionary means no THAPF0FA row has this id, and the
                                // member is then left without a pensioner mark.
                                if (regLQ.Count != 0)
                                {
                                    short numPer = Convert.ToInt16(regLQ["NUMPER"], CultureInfo.CurrentCulture);
                                    String numCar = Convert.ToString(regLQ["NUMCAR"], CultureInfo.CurrentCulture);
                                    // estado is switched to THAPF0LQ with numDec set to the
                                    // member's NUMPER before the select. The finally block later
                                    // undoes this switch.
                                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";
                                    Hapf00Declaraciones.Carpeta00.estado.numDec = numPer;
                                    Dictionary<string, Object>[] tablaLQ = new Dictionary<string, object>[0];
                                    tablaLQ = Hapf00Puente
                                                .TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0LQ);

                                    // The condition compares NUMDEC with NUMPER as text, in the
                                    // current culture.
                                    listaCondicionesFA = new Collection<Condicion>();
                                    condicionFA = new Condicion();
                                    condicionFA.Campo = "NUMDEC";
                                    condicionFA.Relacion = 1;
                                    condicionFA.Valor = Convert.ToString(numPer, CultureInfo.CurrentCulture);
                                    listaCondicionesFA.Add(condicionFA);
                                    bool existe = false;
                                    // There is no break, so every THAPF0LQ row with this NUMDEC
                                    // gets NFPENS "1". existe then records that at least one row
                                    // did.
                                    foreach (Dictionary<String, Object> reg3a in tablaLQ)
                                    {
                                        if (HAPFUtilCalculo.RegistroValido(
                                    Hapf00Declaraciones.ParametrosGenerales,
                                    Hapf00Declaraciones.Carpeta00.estado, reg3a, listaCondicionesFA))
                                        {
                                            existe = true;
                                            ModificarCampoPrecrea("THAPF0LQ", reg3a, "NFPENS", "1");
                                        }
                                    }
                                    // When no row had this NUMDEC, a new THAPF0LQ row is obtained
                                    // from Tabla. NUMDEC is written first and NFPENS second, so
                                    // the new row is tied to the member's NUMPER.
                                    if (!existe)
                                    {
                                        Dictionary<String, Object> registroLQ = new Dictionary<string, Object>();
                                        registroLQ = Hapf00Puente
                                                .Tabla(Hapf00Declaraciones.Carpeta00.thapf0LQ);
                                        ModificarCampoPrecrea("THAPF0LQ", registroLQ, "NUMDEC"
                                            , Convert.ToString(numPer, CultureInfo.CurrentCulture));
                                        ModificarCampoPrecrea("THAPF0LQ", registroLQ, "NFPENS", "1");
                                    }
                                }
                            }
                            
                        }
                    }
                }
            }
            catch (LogicaException)
            {
                // A LogicaException is rethrown as it is, and any other exception is wrapped in a
                // LogicaException.
                throw;
            }
            catch (Exception e)
            {
                throw new LogicaException(e);
            }
            finally
            {
                // The estado saved on entry is put back, whether the loop finished or threw.
                estadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

    }
}
