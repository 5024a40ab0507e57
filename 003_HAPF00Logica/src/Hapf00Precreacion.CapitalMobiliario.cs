/*
 * Builds the capital-income pre-creation rows of THAPF0MO for every contributor with a non-empty
 * LiteralC. The rows come from five permanent groups loaded by RellenarColeccion, plus one
 * THAPF0DD proration row when the group 126 totals call for it. The groups are walked in a fixed
 * order. For each selected row, the shared Carpeta00.estado gets a table, person, type and
 * sequence number, and RegistroValido searches the MO rows. A match has its amounts added to;
 * otherwise ModificarCampoPrecrea fills a new row from Hapf00Puente.Tabla. Per-type counters,
 * advanced only after a row is created, set the NUMSEC that later rows search for.
 */
namespace HAPF00.Logica
{
    using HAPF00.Negocio;
    using HAPF00.Utilidades;
    using VelreLor.Utilidades;
    using FensaFen.Logica;
    using FensaFen.Negocio;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;

    /// <summary>
    /// Precrear datos en carpeta de precreacion
    /// </summary>
    public static partial class Hapf00Precreacion
    {
        #region Methods

        /// <summary>
        /// Precrea Capital Mobiliario
        /// </summary>
        private static void PrecrearCapitalMobiliario()
        {
            // macrovariables
            Estado estadoAnterior = new Estado();
            // The shared estado is passed to CopiarEstado with a fresh Estado before anything
            // clears it. The finally block makes the opposite call, so the caller gets back the
            // shared state captured here whether the method ends normally or through an exception.
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAnterior);

            // Everything below runs inside this try so the finally block restores the shared state
            // even when a conversion or a call fails. A LogicaException passes through as it is;
            // any other exception is wrapped in a new LogicaException.
            try
            {
                // variables locales
                string dniEmpresa = string.Empty;
                // These ref targets of ValidarDniCif are declared once, outside the contributor
                // loop, so each contributor's call starts from whatever the previous call left in
                // them. Only dniEmpresa and literalCEmpresa are read afterwards, as the keys
                // handed to RellenarColeccion.
                string literalCEmpresa = string.Empty;
                string iniciales = string.Empty;
                string naturaleza = string.Empty;
                // Every search of THAPF0MO sets this to false first and to true when
                // RegistroValido accepts an existing row. After the search it decides between
                // adding to that row and creating a new one, in all five groups.
                bool procesado = false;

                // macrovariables
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                // declaraciones arrays -registros de tablas temporales-
                Collection<Dictionary<string, object>> permanentes126 = new Collection<Dictionary<string, object>>();
                // One collection per permanent group is created once for the whole run and passed
                // to RellenarColeccion for each contributor with that group's code. The loops
                // below read fields such as MODELO, NATURAX, RENINT, RETING, BASRET, PORPAR,
                // VINCUL, REDTOS and CLAVAL by name. A missing key throws, and the outer catch
                // wraps that in LogicaException.
                Collection<Dictionary<string, object>> permanentes136 = new Collection<Dictionary<string, object>>();
                Collection<Dictionary<string, object>> permanentes140 = new Collection<Dictionary<string, object>>();
                Collection<Dictionary<string, object>> permanentes175 = new Collection<Dictionary<string, object>>();
                Collection<Dictionary<string, object>> permanentes290 = new Collection<Dictionary<string, object>>();

                // selección de contribuyentes
                foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
                {
                    // contribuyente válido
                    if (!string.IsNullOrEmpty(contribuyente.LiteralC))
                    {
                        // The contributor's Dni goes to ValidarDniCif, which writes dniEmpresa,
                        // literalCEmpresa, iniciales and naturaleza by reference. The five
                        // RellenarColeccion calls that follow select each group's records with the
                        // first two of those values.
                        int retorno = Hapf00UtilFuncionesGenerales.ValidarDniCif(contribuyente.Dni, ref dniEmpresa, ref literalCEmpresa, ref iniciales, ref naturaleza);

                        // Selección de los registros del grupo 126
                        RellenarColeccion("126", permanentes126, dniEmpresa, literalCEmpresa);

                        // Selección de los registros del grupo 136
                        RellenarColeccion("136", permanentes136, dniEmpresa, literalCEmpresa);

                        // Selección de los registros del grupo 140
                        RellenarColeccion("140", permanentes140, dniEmpresa, literalCEmpresa);

                        // Selección de los registros del grupo 175
                        RellenarColeccion("175", permanentes175, dniEmpresa, literalCEmpresa);

                        // Selección de los registros del grupo 290
                        RellenarColeccion("290", permanentes290, dniEmpresa, literalCEmpresa);

                        // variables de control de bucles
                        short secuencialPer126 = 1;
                        // The counters are declared inside the contributor loop, so every
                        // contributor starts each type at NUMSEC 1. Type 1 rows and the CLAPERX A
                        // type 6 rows read secuencialPer126. Other type 6 rows and group 136 read
                        // secuencialPer136, type 7 reads secuencialPer140, type 8 reads
                        // secuencialPer175, type 9 reads secuencialPer290, type 10 reads
                        // secuencialPer310 and type 13 reads secuencialPer330.
                        short secuencialPer136 = 1;
                        short secuencialPer140 = 1;
                        short secuencialPer175 = 1;
                        short secuencialPer290 = 1;
                        short secuencialPer310 = 1;
                        short secuencialPer330 = 1;

                        // variables de control de escritura de registros de carpeta de precreación
                        bool incrementoPer126 = false;
                        // Each flag records that a new row was created for its counter during the
                        // current pass. The counter advances only after the pass ends, so rows
                        // created in one pass for the same type share a NUMSEC, and later rows of
                        // that type in that pass search for that same NUMSEC.
                        bool incrementoPer136 = false;
                        bool incrementoPer140 = false;
                        bool incrementoPer175 = false;
                        bool incrementoPer290 = false;
                        bool incrementoPer310 = false;
                        bool incrementoPer330 = false;

                        // These are the proration accumulators for the current contributor. Only
                        // group 126 rows that end up with type 1 feed them, and the figures
                        // derived from them after the group 126 loop are written to THAPF0DD.
                        decimal sumatorioRenta = 0;
                        decimal gastoRenta = 0;
                        decimal generaRentaCapital = 0;
                        decimal gastosVendaTerrenos = 0;
                        decimal restoRenta = 0;
                        // submeatRenta sums the BASRET of exactly those rows whose RENINT went
                        // into gastoRenta. This means gastoRenta minus submeatRenta is the part of
                        // those incomes that the retention base did not cover.
                        decimal submeatRenta = 0;

                        // selección capital mobiliario
                        foreach (Dictionary<string, object> permanente126 in permanentes126)
                        {
                            // Se seleccionan los registros con retenciones o ingresos diferentes a cero.
                            if (Convert.ToDecimal(permanente126["RETING"], CultureInfo.CurrentCulture) != 0 || Convert.ToDecimal(permanente126["RENINT"], CultureInfo.CurrentCulture) != 0)
                            {
                                // macrovariables
                                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0MO";
                                // nomTabla and numPer1 are loaded before the type is chosen, so
                                // RegistroValido and ModificarCampoPrecrea get the table and
                                // person this row belongs to. numPer1 is also the value of the
                                // NUMPER filter built below.
                                Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;

                                #region Precrear registros
                                // The type and counter come from MODELO, CLAPERX and NATURAX,
                                // checked in this order. For model 193: A with 01-03 gives type 1
                                // on secuencialPer126, and A with 04, 05, 07 or 09 gives type 6 on
                                // secuencialPer126. B with 01-03, 05 or 06 gives type 6 on
                                // secuencialPer136, and B with 04 gives type 7. D with 01-06, and
                                // C with 01-04, 06, 07 or 12, give type 10. C with 13 gives type
                                // 6. Model 198 gives type 9 whatever the keys.
                                if (Convert.ToString(permanente126["MODELO"], CultureInfo.CurrentCulture) == "193" && Convert.ToString(permanente126["CLAPERX"], CultureInfo.CurrentCulture) == "A" && (Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "01" || Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "02" || Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "03"))
                                {
                                    // precreación en tipo registro 1
                                    Hapf00Declaraciones.Carpeta00.estado.tipo = 1;

                                    // número de secuencial
                                    Hapf00Declaraciones.Carpeta00.estado.numSec = secuencialPer126;
                                }
                                else if (Convert.ToString(permanente126["MODELO"], CultureInfo.CurrentCulture) == "193" && Convert.ToString(permanente126["CLAPERX"], CultureInfo.CurrentCulture) == "A" && (Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "04" || Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "05" || Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "07" || Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "09"))
                                {
                                    // precreación en tipo registro 6
                                    Hapf00Declaraciones.Carpeta00.estado.tipo = 6;

                                    // número de secuencial
                                    Hapf00Declaraciones.Carpeta00.estado.numSec = secuencialPer126;
                                }
                                else if (Convert.ToString(permanente126["MODELO"], CultureInfo.CurrentCulture) == "193" && Convert.ToString(permanente126["CLAPERX"], CultureInfo.CurrentCulture) == "B" && (Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "01" || Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "02" || Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "03" || Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "05" || Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "06"))
                                {
                                    // precreación en tipo registro 6
                                    Hapf00Declaraciones.Carpeta00.estado.tipo = 6;

                                    // número de secuencial
                                    Hapf00Declaraciones.Carpeta00.estado.numSec = secuencialPer136;
                                }
                                else if (Convert.ToString(permanente126["MODELO"], CultureInfo.CurrentCulture) == "193" && Convert.ToString(permanente126["CLAPERX"], CultureInfo.CurrentCulture) == "B" && Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "04")
                                {
                                    // precreación en tipo registro 7
                                    Hapf00Declaraciones.Carpeta00.estado.tipo = 7;

                                    // número de secuencial
                                    Hapf00Declaraciones.Carpeta00.estado.numSec = secuencialPer140;
                                }
                                else if (Convert.ToString(permanente126["MODELO"], CultureInfo.CurrentCulture) == "193" && Convert.ToString(permanente126["CLAPERX"], CultureInfo.CurrentCulture) == "D" && (Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "01" || Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "02" || Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "03" || Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "04" || Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "05" || Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "06"))
                                {
                                    // precreación en tipo registro 10
                                    Hapf00Declaraciones.Carpeta00.estado.tipo = 10;

                                    // número de secuencial
                                    Hapf00Declaraciones.Carpeta00.estado.numSec = secuencialPer310;
                                }
                                else if (Convert.ToString(permanente126["MODELO"], CultureInfo.CurrentCulture) == "193" && Convert.ToString(permanente126["CLAPERX"], CultureInfo.CurrentCulture) == "C" && (Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "01" || Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "02" || Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "03" || Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "04" || Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "06" || Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "07" || Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "12"))
                                {
                                    // precreación en tipo registro 10
                                    Hapf00Declaraciones.Carpeta00.estado.tipo = 10;

                                    // número de secuencial
                                    Hapf00Declaraciones.Carpeta00.estado.numSec = secuencialPer310;
                                }
                                else if (Convert.ToString(permanente126["MODELO"], CultureInfo.CurrentCulture) == "193" && Convert.ToString(permanente126["CLAPERX"], CultureInfo.CurrentCulture) == "C" && Convert.ToString(permanente126["NATURAX"], CultureInfo.CurrentCulture) == "13")
                                {
                                    // precreación en tipo registro 6
                                    Hapf00Declaraciones.Carpeta00.estado.tipo = 6;

                                    // número de secuencial
                                    Hapf00Declaraciones.Carpeta00.estado.numSec = secuencialPer136;
                                }
                                else if (Convert.ToString(permanente126["MODELO"], CultureInfo.CurrentCulture) == "198")
                                {
                                    // precreación en tipo registro 9
                                    Hapf00Declaraciones.Carpeta00.estado.tipo = 9;

                                    // número de secuencial
                                    Hapf00Declaraciones.Carpeta00.estado.numSec = secuencialPer290;
                                }
                                else
                                {
                                    // Type 0 marks a row that no branch above accepts. It is
                                    // neither written to THAPF0MO nor counted in the proration,
                                    // because both of those steps test the type.
                                    Hapf00Declaraciones.Carpeta00.estado.tipo = 0;
                                }

                                // tipo de registro válido
                                if (Hapf00Declaraciones.Carpeta00.estado.tipo != 0)
                                {
                                    // array de registros de la tabla -THAPF0MO-
                                    Dictionary<string, object>[] tabla = new Dictionary<string, object>[0];
                                    // The MO rows are fetched again for every source row. The
                                    // search below then compares each of them with the filters
                                    // built next, through RegistroValido.
                                    tabla = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0MO);

                                    // condiciones
                                    Collection<Condicion> condicion = new Collection<Condicion>();

                                    // RegistroValido receives these filters together with estado
                                    // and the general parameters, and decides for each MO row
                                    // whether it is the row to add to. All the filters are built
                                    // from the values just stored in estado and carry them as
                                    // current-culture text.
                                    Condicion filtro = new Condicion();
                                    filtro.Campo = "NUMPER";
                                    filtro.Relacion = 1;
                                    filtro.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numPer1, CultureInfo.CurrentCulture);
                                    condicion.Add(filtro);

                                    filtro = new Condicion();
                                    filtro.Campo = "TIPO";
                                    filtro.Relacion = 1;
                                    filtro.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.tipo, CultureInfo.CurrentCulture);
                                    condicion.Add(filtro);

                                    // NUMSEC is what separates rows of the same person and type.
                                    // It comes from the counter chosen with the type, so advancing
                                    // a counter is what makes later source rows start a new MO row
                                    // rather than search for the old one.
                                    filtro = new Condicion();
                                    filtro.Campo = "NUMSEC";
                                    filtro.Relacion = 1;
                                    filtro.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numSec, CultureInfo.CurrentCulture);
                                    condicion.Add(filtro);

                                    // inicializar la modificación de registros
                                    procesado = false;

                                    // selección de los registros de la tabla -THAPF0MO-
                                    foreach (Dictionary<string, object> registroMO in tabla)
                                    {
                                        // selección de los registros con los filtros efectuados
                                        if (HAPFUtilCalculo.RegistroValido(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, registroMO, condicion))
                                        {
                                            // modificar los datos de precreación
                                            procesado = true;
                                            // For model 193 the source amounts are added in full:
                                            // RENINT into RENINT and RETING into IMPRET. For model
                                            // 198 only the incoming amount is scaled by PORPAR per
                                            // cent, because multiplication and division bind
                                            // before the addition. For example, an existing RENINT
                                            // of 500, an incoming RENINT of 1000 and PORPAR 25
                                            // give 500 + 1000 × 25 / 100 = 750.
                                            if (Convert.ToString(permanente126["MODELO"], CultureInfo.CurrentCulture) == "193")
                                            {
                                                // modificar los importes de los registros de la carpeta de precreación
                                                ModificarCampoPrecrea("THAPF0MO", registroMO, "RENINT", Convert.ToString(Convert.ToDecimal(registroMO["RENINT"], CultureInfo.CurrentCulture) + Convert.ToDecimal(permanente126["RENINT"], CultureInfo.CurrentCulture), CultureInfo.CurrentCulture));
                                                // Amounts are written as text formatted with the
                                                // current culture and read back by Convert.ToDecimal
                                                // with that same culture. This keeps the decimal
                                                // separator consistent between each write and the
                                                // next read of the field.
                                                ModificarCampoPrecrea("THAPF0MO", registroMO, "IMPRET", Convert.ToString(Convert.ToDecimal(registroMO["IMPRET"], CultureInfo.CurrentCulture) + Convert.ToDecimal(permanente126["RETING"], CultureInfo.CurrentCulture), CultureInfo.CurrentCulture));
                                            }
                                            else if (Convert.ToString(permanente126["MODELO"], CultureInfo.CurrentCulture) == "198")
                                            {
                                                // imputar el porcentaje de participación.
                                                decimal cálculoTemp1 = Convert.ToDecimal(registroMO["RENINT"], CultureInfo.CurrentCulture) + Convert.ToDecimal(permanente126["RENINT"], CultureInfo.CurrentCulture) * Convert.ToDecimal(permanente126["PORPAR"], CultureInfo.CurrentCulture) / 100;

                                                // modificar los importes de los registros de la carpeta de precreación
                                                ModificarCampoPrecrea("THAPF0MO", registroMO, "RENINT", Convert.ToString(cálculoTemp1, CultureInfo.CurrentCulture));

                                                // Retention is scaled the same way as the income
                                                // above. With PORPAR 100 the result equals adding
                                                // RETING unchanged; with PORPAR 0 nothing is added.
                                                decimal cálculoTemp2 = Convert.ToDecimal(registroMO["IMPRET"], CultureInfo.CurrentCulture) + Convert.ToDecimal(permanente126["RETING"], CultureInfo.CurrentCulture) * Convert.ToDecimal(permanente126["PORPAR"], CultureInfo.CurrentCulture) / 100;

                                                // modificar los importes de los registros de la carpeta de precreación
                                                ModificarCampoPrecrea("THAPF0MO", registroMO, "IMPRET", Convert.ToString(cálculoTemp2, CultureInfo.CurrentCulture));
                                            }
                                        }
                                    }

                                    // precreación de un registro
                                    if (!procesado)
                                    {
                                        // incremento del secuencial de precreación
                                        switch (Hapf00Declaraciones.Carpeta00.estado.tipo)
                                        {
                                            // Only a newly created row sets a flag, and the switch
                                            // maps its type to a counter. A type 6 row from the
                                            // CLAPERX A branch searched with secuencialPer126 but
                                            // advances secuencialPer136. Any other type sets no
                                            // flag.
                                            case 1:
                                                incrementoPer126 = true;
                                                break;
                                            case 6:
                                                incrementoPer136 = true;
                                                break;
                                            case 7:
                                                incrementoPer140 = true;
                                                break;
                                            case 10:
                                                incrementoPer310 = true;
                                                break;
                                            case 9:
                                                incrementoPer290 = true;
                                                break;
                                            default:
                                                break;
                                        }

                                        // generar un registro temporal en la tabla -THAPF0MO-
                                        Dictionary<string, object> registro = new Dictionary<string, object>();
                                        // Hapf00Puente.Tabla supplies the new MO row, which then
                                        // replaces the empty dictionary allocated on the line
                                        // above. ModificarCampoPrecrea fills it field by field.
                                        registro = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0MO);

                                        // modificar los datos de precreación -rellenar el registro temporal de precreación-
                                        if (Convert.ToString(permanente126["MODELO"], CultureInfo.CurrentCulture) == "193")
                                        {
                                            // importes
                                            ModificarCampoPrecrea("THAPF0MO", registro, "RENINT", Convert.ToString(permanente126["RENINT"], CultureInfo.CurrentCulture));
                                            // A new model 193 row takes the source RENINT and
                                            // RETING unchanged. They are passed through
                                            // Convert.ToString as stored, without the decimal
                                            // conversion used when adding.
                                            ModificarCampoPrecrea("THAPF0MO", registro, "IMPRET", Convert.ToString(permanente126["RETING"], CultureInfo.CurrentCulture));
                                        }
                                        else if (Convert.ToString(permanente126["MODELO"], CultureInfo.CurrentCulture) == "198")
                                        {
                                            // participación
                                            decimal cálculoTemp1 = Convert.ToDecimal(permanente126["RENINT"], CultureInfo.CurrentCulture) * Convert.ToDecimal(permanente126["PORPAR"], CultureInfo.CurrentCulture) / 100;

                                            // importes
                                            ModificarCampoPrecrea("THAPF0MO", registro, "RENINT", Convert.ToString(cálculoTemp1, CultureInfo.CurrentCulture));

                                            // For model 198 the new row holds only the
                                            // participant's share. For example, RENINT 1000 and
                                            // RETING 190 with PORPAR 25 give RENINT 250 and IMPRET
                                            // 47.5.
                                            decimal cálculoTemp2 = Convert.ToDecimal(permanente126["RETING"], CultureInfo.CurrentCulture) * Convert.ToDecimal(permanente126["PORPAR"], CultureInfo.CurrentCulture) / 100;

                                            // importes
                                            ModificarCampoPrecrea("THAPF0MO", registro, "IMPRET", Convert.ToString(cálculoTemp2, CultureInfo.CurrentCulture));
                                        }

                                        // porcentaje de aplicación
                                        ModificarCampoPrecrea("THAPF0MO", registro, "PORTIR", "100");
                                        // Every new group 126 row gets PORTIR 100 with GENERA and
                                        // IMPGAS at 0. For model 198 the participation share is
                                        // already built into the amounts written above.
                                        ModificarCampoPrecrea("THAPF0MO", registro, "GENERA", "0");
                                        ModificarCampoPrecrea("THAPF0MO", registro, "IMPGAS", "0");
                                    }
                                }

                                // Type 1 rows add their full RENINT to sumatorioRenta whether they
                                // merged into an existing MO row or created one. Only model 193
                                // rows with CLAPERX A and NATURAX 01 to 03 reach this type.
                                if (Hapf00Declaraciones.Carpeta00.estado.tipo == 1)
                                {
                                    // Se calcula el sumatorio de rendimientos para la prorrata, solo se habrán seleccionado los registros de ingresos con clave "A" y naturaleza "01", "02" o "03".
                                    sumatorioRenta += Convert.ToDecimal(permanente126["RENINT"], CultureInfo.CurrentCulture);

                                    // Se calcula el sumatorio de gastos para la prorrata según la base de retención.
                                    if (Convert.ToString(permanente126["TIPO"], CultureInfo.CurrentCulture) == "DIN" && Convert.ToDecimal(permanente126["RENINT"], CultureInfo.CurrentCulture) != Convert.ToDecimal(permanente126["BASRET"], CultureInfo.CurrentCulture)
                                        || Convert.ToString(permanente126["TIPO"], CultureInfo.CurrentCulture) == "ESP" && Convert.ToDecimal(permanente126["RENINT"], CultureInfo.CurrentCulture) - Convert.ToDecimal(permanente126["RETING"], CultureInfo.CurrentCulture) != Convert.ToDecimal(permanente126["BASRET"], CultureInfo.CurrentCulture))
                                    {
                                        // A row counts as expense when its retention base differs
                                        // from its income: for TIPO DIN when BASRET is not RENINT,
                                        // and for ESP when BASRET is not RENINT minus RETING.
                                        // Because && binds tighter than ||, each TIPO is paired
                                        // with its own test. For example, ESP with RENINT 1000,
                                        // RETING 190 and BASRET 810 is not counted; with BASRET
                                        // 800 it adds 1000 and 800. Other TIPO values never count.
                                        gastoRenta += Convert.ToDecimal(permanente126["RENINT"], CultureInfo.CurrentCulture);
                                        submeatRenta += Convert.ToDecimal(permanente126["BASRET"], CultureInfo.CurrentCulture);
                                    }
                                }
                                #endregion
                            }
                        }

                        #region Cálculos del resto de la prorrata
                        // The proration row is written only when the type 1 total exceeds the
                        // EXENCI constant and some of it counted as expense. The gastoRenta test
                        // also keeps the later division by gastoRenta from dividing by zero.
                        if (sumatorioRenta > Convert.ToDecimal(Hapf00Declaraciones.ParametrosGenerales.Constantes["EXENCI"], CultureInfo.CurrentCulture) && gastoRenta > 0)
                        {
                            // macrovarible
                            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                            // BorrarEstado runs first so that no type or sequence number from the
                            // group 126 loop stays in estado while the THAPF0DD row is filled for
                            // this person.
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DD";
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;

                            // generar un registro temporal en la tabla -THAPF0DD-
                            Dictionary<string, object> registroDD = new Dictionary<string, object>();
                            // The share above EXENCI is split in proportion of expense income to
                            // all type 1 income. For example, sumatorioRenta 3000, EXENCI 1000,
                            // gastoRenta 1200 and submeatRenta 1000 give generaRentaCapital 2000 ×
                            // 1200 / 3000 = 800. restoRenta is then (1200 − 1000) × 800 / 1200 ≈
                            // 133.33.
                            registroDD = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DD);

                            // cálculos
                            generaRentaCapital = (sumatorioRenta - Convert.ToDecimal(Hapf00Declaraciones.ParametrosGenerales.Constantes["EXENCI"], CultureInfo.CurrentCulture)) * (gastoRenta / sumatorioRenta);
                            // gastosVendaTerrenos is always 0 at this point, so RESTM2 is written
                            // as 0.
                            gastosVendaTerrenos = 0;
                            restoRenta = (gastoRenta - submeatRenta) * (generaRentaCapital / gastoRenta);

                            // GANPM2, RESTM2 and IMPSAT receive the three figures as
                            // current-culture text. When the condition above fails, no THAPF0DD
                            // row is requested for this contributor.
                            ModificarCampoPrecrea("THAPF0DD", registroDD, "GANPM2", Convert.ToString(generaRentaCapital, CultureInfo.CurrentCulture));
                            ModificarCampoPrecrea("THAPF0DD", registroDD, "RESTM2", Convert.ToString(gastosVendaTerrenos, CultureInfo.CurrentCulture));
                            ModificarCampoPrecrea("THAPF0DD", registroDD, "IMPSAT", Convert.ToString(restoRenta, CultureInfo.CurrentCulture));
                        }
                        #endregion

                        #region Incremento de los secuenciales de precreación
                        // The group 126 counters advance once per contributor after the loop,
                        // however many rows were created, because each flag only says that at
                        // least one row was. secuencialPer175 and secuencialPer330 are not touched
                        // by group 126.
                        if (incrementoPer126)
                        {
                            secuencialPer126++;
                        }
                        // Advancing secuencialPer136 and secuencialPer310 here means that, when
                        // group 126 created a row of that type, the group 136 passes search for
                        // the next NUMSEC rather than the one group 126 used.
                        if (incrementoPer136)
                        {
                            secuencialPer136++;
                        }
                        if (incrementoPer140)
                        {
                            secuencialPer140++;
                        }
                        if (incrementoPer290)
                        {
                            secuencialPer290++;
                        }
                        if (incrementoPer310)
                        {
                            secuencialPer310++;
                        }
                        #endregion

                        #region Selección de los registros del grupo 136
                        // seleccionado is declared once here and reused by the group 140 loops.
                        // Each row sets it in every branch, so no value carries over from one row
                        // to the next.
                        bool seleccionado = false;
                        // Three passes split the group 136 rows: pass 1 takes a non-blank VINCUL,
                        // pass 2 a blank VINCUL with BASRET of 0 or more, and pass 3 a blank
                        // VINCUL with a negative BASRET. When pass 2 creates a row, pass 3
                        // searches for the next NUMSEC. For example, unlinked BASRET 100 and −40
                        // with secuencialPer136 at 1 create type 6 rows with NUMSEC 1 and 2.
                        for (short opcion = 1; opcion <= 3; opcion++)
                        {
                            // The flags are reset at the start of each pass, so a counter advances
                            // only for rows created in that pass.
                            incrementoPer136 = false;
                            incrementoPer310 = false;

                            // incializar los datos de selección de registros
                            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                            // selección de los registros
                            foreach (Dictionary<string, object> permanente136 in permanentes136)
                            {
                                // Se seleccionan los registros con retenciones o importes diferentes a cero.
                                if (Convert.ToDecimal(permanente136["RETING"], CultureInfo.CurrentCulture) != 0 || Convert.ToDecimal(permanente136["BASRET"], CultureInfo.CurrentCulture) != 0)
                                {
                                    // Only rows with a non-zero RETING or BASRET take part. A
                                    // VINCUL of blanks counts as unlinked, because of the Trim
                                    // before IsNullOrEmpty.
                                    if (opcion == 1 && !string.IsNullOrEmpty(Convert.ToString(permanente136["VINCUL"], CultureInfo.CurrentCulture).Trim()))
                                    {
                                        seleccionado = true;
                                    }
                                    else if (opcion == 2 && string.IsNullOrEmpty(Convert.ToString(permanente136["VINCUL"], CultureInfo.CurrentCulture).Trim()) && Convert.ToDecimal(permanente136["BASRET"], CultureInfo.CurrentCulture) >= 0)
                                    {
                                        seleccionado = true;
                                    }
                                    else if (opcion == 3 && string.IsNullOrEmpty(Convert.ToString(permanente136["VINCUL"], CultureInfo.CurrentCulture).Trim()) && Convert.ToDecimal(permanente136["BASRET"], CultureInfo.CurrentCulture) < 0)
                                    {
                                        seleccionado = true;
                                    }
                                    else
                                    {
                                        // Each non-zero row satisfies exactly one pass's test, so
                                        // it is written once across the three passes and skipped
                                        // in the other two.
                                        seleccionado = false;
                                    }

                                    // registro seleccionado
                                    if (seleccionado)
                                    {
                                        // macrovariables
                                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0MO";
                                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;

                                        #region Precrear registros
                                        // Linked rows are written as type 10 on secuencialPer310
                                        // and unlinked ones as type 6 on secuencialPer136, the
                                        // same counters that group 126 used for those types.
                                        if (!string.IsNullOrEmpty(Convert.ToString(permanente136["VINCUL"], CultureInfo.CurrentCulture).Trim()))
                                        {
                                            // precreación en tipo registro 10
                                            Hapf00Declaraciones.Carpeta00.estado.tipo = 10;

                                            // número de secuencial
                                            Hapf00Declaraciones.Carpeta00.estado.numSec = secuencialPer310;
                                        }
                                        else
                                        {
                                            // precreación en tipo registro 6
                                            Hapf00Declaraciones.Carpeta00.estado.tipo = 6;

                                            // número de secuencial
                                            Hapf00Declaraciones.Carpeta00.estado.numSec = secuencialPer136;
                                        }

                                        // array de registros de la tabla -THAPF0MO-
                                        Dictionary<string, object>[] tabla = new Dictionary<string, object>[0];
                                        tabla = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0MO);

                                        // condiciones
                                        Collection<Condicion> condicion = new Collection<Condicion>();

                                        Condicion filtro = new Condicion();
                                        filtro.Campo = "NUMPER";
                                        filtro.Relacion = 1;
                                        filtro.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numPer1, CultureInfo.CurrentCulture);
                                        condicion.Add(filtro);

                                        filtro = new Condicion();
                                        filtro.Campo = "TIPO";
                                        filtro.Relacion = 1;
                                        filtro.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.tipo, CultureInfo.CurrentCulture);
                                        condicion.Add(filtro);

                                        filtro = new Condicion();
                                        filtro.Campo = "NUMSEC";
                                        filtro.Relacion = 1;
                                        filtro.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numSec, CultureInfo.CurrentCulture);
                                        condicion.Add(filtro);

                                        // inicializar la modificación de registros
                                        procesado = false;

                                        // selección de los registros de la tabla -THAPF0MO-
                                        foreach (Dictionary<string, object> registroMO in tabla)
                                        {
                                            // selección de los registros con los filtros efectuados
                                            if (HAPFUtilCalculo.RegistroValido(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, registroMO, condicion))
                                            {
                                                // modificar los datos de precreación
                                                procesado = true;

                                                // modificar los importes de los registros de la carpeta de precreación
                                                ModificarCampoPrecrea("THAPF0MO", registroMO, "RENINT", Convert.ToString(Convert.ToDecimal(registroMO["RENINT"], CultureInfo.CurrentCulture) + Convert.ToDecimal(permanente136["BASRET"], CultureInfo.CurrentCulture), CultureInfo.CurrentCulture));
                                                // Group 136 rows carry their income in BASRET rather
                                                // than RENINT, so BASRET is what accumulates into
                                                // the MO row's RENINT, alongside RETING into IMPRET.
                                                ModificarCampoPrecrea("THAPF0MO", registroMO, "IMPRET", Convert.ToString(Convert.ToDecimal(registroMO["IMPRET"], CultureInfo.CurrentCulture) + Convert.ToDecimal(permanente136["RETING"], CultureInfo.CurrentCulture), CultureInfo.CurrentCulture));
                                            }
                                        }

                                        // precreación de un registro
                                        if (!procesado)
                                        {
                                            // incremento del secuencial de precreación
                                            if (Hapf00Declaraciones.Carpeta00.estado.tipo == 6)
                                            {
                                                // Only types 6 and 10 can be set in this group, so
                                                // these two flags cover every new row it creates.
                                                incrementoPer136 = true;
                                            }
                                            else if (Hapf00Declaraciones.Carpeta00.estado.tipo == 10)
                                            {
                                                incrementoPer310 = true;
                                            }

                                            // generar un registro temporal en la tabla -THAPF0MO-
                                            Dictionary<string, object> registro = new Dictionary<string, object>();
                                            registro = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0MO);

                                            // modificación del registro temporal
                                            ModificarCampoPrecrea("THAPF0MO", registro, "RENINT", Convert.ToString(permanente136["BASRET"], CultureInfo.CurrentCulture));
                                            ModificarCampoPrecrea("THAPF0MO", registro, "IMPRET", Convert.ToString(permanente136["RETING"], CultureInfo.CurrentCulture));

                                            // porcentaje de aplicación
                                            ModificarCampoPrecrea("THAPF0MO", registro, "PORTIR", "100");
                                            // A new group 136 row gets PORTIR 100 and zero GENERA
                                            // and IMPGAS, like a new group 126 row.
                                            ModificarCampoPrecrea("THAPF0MO", registro, "GENERA", "0");
                                            ModificarCampoPrecrea("THAPF0MO", registro, "IMPGAS", "0");
                                        }
                                        #endregion
                                    }
                                }
                            }

                            // incremento de los secuenciales de precreación
                            if (incrementoPer136)
                            {
                                // Advancing after each of the three passes means a counter can
                                // grow by up to three per contributor in this group, once for each
                                // pass that created a row of its type.
                                secuencialPer136++;
                            }
                            if (incrementoPer310)
                            {
                                secuencialPer310++;
                            }
                        }
                        #endregion

                        #region Selección de los registros del grupo 140
                        // Two passes split the group 140 rows by the sign of BASRET: pass 1 takes
                        // 0 or more, pass 2 takes negatives. Unlike group 136, rows are not
                        // filtered on non-zero amounts, so a BASRET of 0 is taken in pass 1.
                        for (short opcion = 1; opcion <= 2; opcion++)
                        {
                            // Only incrementoPer175 is reset per pass, because every selected row
                            // here is type 8 on secuencialPer175.
                            incrementoPer175 = false;

                            // incializar los datos de selección de registros
                            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                            // selección de los registros
                            foreach (Dictionary<string, object> permanente140 in permanentes140)
                            {
                                // Se seleccionan los registros según el signo de la base de retención.
                                if (opcion == 1 && Convert.ToDecimal(permanente140["BASRET"], CultureInfo.CurrentCulture) >= 0)
                                {
                                    seleccionado = true;
                                }
                                else if (opcion == 2 && Convert.ToDecimal(permanente140["BASRET"], CultureInfo.CurrentCulture) < 0)
                                {
                                    seleccionado = true;
                                }
                                else
                                {
                                    // Every group 140 row is taken in exactly one of the two
                                    // passes, decided only by the sign of its BASRET.
                                    seleccionado = false;
                                }

                                #region Precrear registros
                                if (seleccionado)
                                {
                                    // macrovariables
                                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0MO";
                                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;

                                    // macrovariables  (tipo es distinto a 6 y 10)
                                    Hapf00Declaraciones.Carpeta00.estado.tipo = 8;

                                    // número de secuencial
                                    Hapf00Declaraciones.Carpeta00.estado.numSec = secuencialPer175;

                                    // array de registros de la tabla -THAPF0MO-
                                    Dictionary<string, object>[] tabla = new Dictionary<string, object>[0];
                                    tabla = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0MO);

                                    // condiciones
                                    Collection<Condicion> condicion = new Collection<Condicion>();

                                    Condicion filtro = new Condicion();
                                    filtro.Campo = "NUMPER";
                                    filtro.Relacion = 1;
                                    filtro.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numPer1, CultureInfo.CurrentCulture);
                                    condicion.Add(filtro);

                                    filtro = new Condicion();
                                    filtro.Campo = "TIPO";
                                    filtro.Relacion = 1;
                                    filtro.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.tipo, CultureInfo.CurrentCulture);
                                    condicion.Add(filtro);

                                    filtro = new Condicion();
                                    filtro.Campo = "NUMSEC";
                                    filtro.Relacion = 1;
                                    filtro.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numSec, CultureInfo.CurrentCulture);
                                    condicion.Add(filtro);

                                    // inicializar la modificación de registros
                                    procesado = false;

                                    // selección de los registros de la tabla -THAPF0MO-
                                    foreach (Dictionary<string, object> registroMO in tabla)
                                    {
                                        // selección de los registros con los filtros efectuados
                                        if (HAPFUtilCalculo.RegistroValido(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, registroMO, condicion))
                                        {
                                            // modificar los datos de precreación
                                            procesado = true;

                                            // modificar los importes de los registros de la carpeta de precreación
                                            ModificarCampoPrecrea("THAPF0MO", registroMO, "RENINT", Convert.ToString(Convert.ToDecimal(registroMO["RENINT"], CultureInfo.CurrentCulture) + Convert.ToDecimal(permanente140["BASRET"], CultureInfo.CurrentCulture), CultureInfo.CurrentCulture));

                                            // Retention is added only when BASRET is positive.
                                            // Rows with a zero or negative base add income but
                                            // leave IMPRET as it is.
                                            if (Convert.ToDecimal(permanente140["BASRET"], CultureInfo.CurrentCulture) > 0)
                                            {
                                                ModificarCampoPrecrea("THAPF0MO", registroMO, "IMPRET", Convert.ToString(Convert.ToDecimal(registroMO["IMPRET"], CultureInfo.CurrentCulture) + Convert.ToDecimal(permanente140["RETING"], CultureInfo.CurrentCulture), CultureInfo.CurrentCulture));
                                            }
                                        }
                                    }

                                    // precreación de un registro
                                    if (!procesado)
                                    {
                                        // incremento del secuencial de precreación
                                        incrementoPer175 = true;

                                        // generar un registro temporal en la tabla -THAPF0MO-
                                        Dictionary<string, object> registro = new Dictionary<string, object>();
                                        registro = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0MO);

                                        ModificarCampoPrecrea("THAPF0MO", registro, "RENINT", Convert.ToString(permanente140["BASRET"], CultureInfo.CurrentCulture));

                                        // A new row takes BASRET as its RENINT, but IMPRET is
                                        // written only for a positive base. For a zero or negative
                                        // base, the row keeps whatever IMPRET Tabla supplied.
                                        if (Convert.ToDecimal(permanente140["BASRET"], CultureInfo.CurrentCulture) > 0)
                                        {
                                            ModificarCampoPrecrea("THAPF0MO", registro, "IMPRET", Convert.ToString(permanente140["RETING"], CultureInfo.CurrentCulture));
                                        }

                                        // porcentaje de aplicación
                                        ModificarCampoPrecrea("THAPF0MO", registro, "PORTIR", "100");
                                        // New group 140 rows get PORTIR 100 and GENERA 0. IMPGAS
                                        // is not written for this group.
                                        ModificarCampoPrecrea("THAPF0MO", registro, "GENERA", "0");
                                    }
                                }
                                #endregion
                            }

                            // incremento del secuencial de precreación
                            if (incrementoPer175)
                            {
                                // The counter advances after each sign pass, so when pass 1
                                // creates a row, the negatives of pass 2 go to the next type 8
                                // NUMSEC.
                                secuencialPer175++;
                            }
                        }
                        #endregion

                        #region Selección de los registros del grupo 175
                        // Group 175 is a single pass over rows with a non-zero RENINT, written as
                        // type 9 on secuencialPer290, the counter that model 198 rows of group 126
                        // also use. The flag is reset here so that only rows created in this group
                        // advance it below.
                        incrementoPer290 = false;

                        // incializar los datos de selección de registros
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                        // selección de los registros
                        foreach (Dictionary<string, object> permanente175 in permanentes175)
                        {
                            // Se seleccionan los registros con importes diferentes a cero.
                            if (Convert.ToDecimal(permanente175["RENINT"], CultureInfo.CurrentCulture) != 0)
                            {
                                #region Precrear registros
                                // macrovariables
                                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0MO";
                                // Each group 175 row sets table, person, type 9 and the current
                                // secuencialPer290 before its search, because BorrarEstado above
                                // cleared them.
                                Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;

                                // macrovariables
                                Hapf00Declaraciones.Carpeta00.estado.tipo = 9;

                                // número de secuencial
                                Hapf00Declaraciones.Carpeta00.estado.numSec = secuencialPer290;

                                // array de registros de la tabla -THAPF0MO-
                                Dictionary<string, object>[] tabla = new Dictionary<string, object>[0];
                                tabla = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0MO);

                                // condiciones
                                Collection<Condicion> condicion = new Collection<Condicion>();

                                Condicion filtro = new Condicion();
                                filtro.Campo = "NUMPER";
                                filtro.Relacion = 1;
                                filtro.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numPer1, CultureInfo.CurrentCulture);
                                condicion.Add(filtro);

                                filtro = new Condicion();
                                filtro.Campo = "TIPO";
                                filtro.Relacion = 1;
                                filtro.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.tipo, CultureInfo.CurrentCulture);
                                condicion.Add(filtro);

                                filtro = new Condicion();
                                filtro.Campo = "NUMSEC";
                                filtro.Relacion = 1;
                                filtro.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numSec, CultureInfo.CurrentCulture);
                                condicion.Add(filtro);

                                // inicializar la modificación de registros
                                procesado = false;

                                // selección de los registros de la tabla -THAPF0MO-
                                foreach (Dictionary<string, object> registroMO in tabla)
                                {
                                    // selección de los registros con los filtros efectuados
                                    if (HAPFUtilCalculo.RegistroValido(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, registroMO, condicion))
                                    {
                                        // modificar los datos de precreación
                                        procesado = true;

                                        // modificar los importes de los registros de la carpeta de precreación
                                        ModificarCampoPrecrea("THAPF0MO", registroMO, "RENINT", Convert.ToString(Convert.ToDecimal(registroMO["RENINT"], CultureInfo.CurrentCulture) + Convert.ToDecimal(permanente175["RENINT"], CultureInfo.CurrentCulture), CultureInfo.CurrentCulture));
                                    }
                                }

                                // precreación de un registro
                                if (!procesado)
                                {
                                    // incremento del secuencial de precreación
                                    incrementoPer290 = true;

                                    // generar un registro temporal en la tabla -THAPF0MO-
                                    Dictionary<string, object> registro = new Dictionary<string, object>();
                                    // Only RENINT is written for group 175. IMPRET is neither
                                    // added on a match nor set on a new row.
                                    registro = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0MO);

                                    // modificación del registro temporal
                                    ModificarCampoPrecrea("THAPF0MO", registro, "RENINT", Convert.ToString(permanente175["RENINT"], CultureInfo.CurrentCulture));

                                    // porcentaje de aplicación
                                    ModificarCampoPrecrea("THAPF0MO", registro, "PORTIR", "100");
                                    ModificarCampoPrecrea("THAPF0MO", registro, "GENERA", "0");
                                }
                                #endregion
                            }
                        }
                        #endregion

                        #region Incremento del secuencial de precreación
                        // Advancing once after group 175 means that, when it created a row, the
                        // type 9 rows of group 290 search for a later NUMSEC.
                        if (incrementoPer290)
                        {
                            secuencialPer290++;
                        }
                        #endregion

                        #region Selección de los registros del grupo 290
                        // incializar los datos de selección de registros
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                        // selección de los registros
                        foreach (Dictionary<string, object> permanente290 in permanentes290)
                        {
                            // inicializar los incrementos de secuencial
                            incrementoPer290 = false;
                            // Unlike the earlier groups, the flags are reset and the counters
                            // advanced for every single group 290 row. Each row that creates an MO
                            // row therefore moves its type to the next NUMSEC before the following
                            // row is looked at.
                            incrementoPer330 = false;

                            // macrovariables
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0MO";
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;

                            #region Precrear registros
                            // CLAVAL B gives type 9 and K gives type 13. Any other value leaves
                            // estado.tipo as the previous row, or the BorrarEstado call before the
                            // loop, left it.
                            switch (Convert.ToString(permanente290["CLAVAL"], CultureInfo.CurrentCulture))
                            {
                                case "B":
                                    Hapf00Declaraciones.Carpeta00.estado.tipo = 9;
                                    break;
                                case "K":
                                    Hapf00Declaraciones.Carpeta00.estado.tipo = 13;
                                    break;
                                default:
                                    break;
                            }

                            // inicializar el campo secundario
                            Hapf00Declaraciones.Carpeta00.estado.numSec = 0;

                            // número de registros precreados
                            if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0MO) >= 5)
                            {
                                // macrovariables
                                Hapf00Declaraciones.Carpeta00.estado.numSec = 5;

                                // generar un registro temporal en la tabla -THAPF0MO-
                                Dictionary<string, object> registro = new Dictionary<string, object>();
                                // NumeroRegistrosTabla receives the whole MO table, with no NUMPER
                                // or type filter. At five or more rows there is no search: NUMSEC
                                // is fixed at 5, and a row from Tabla gets RENINT × PORTIR / CIEN
                                // + REDTOS. For example, RENINT 200, PORTIR 50, CIEN 100 and
                                // REDTOS 30 give 130.
                                registro = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0MO);

                                decimal cálculo = Convert.ToDecimal(registro["RENINT"], CultureInfo.CurrentCulture) * Convert.ToDecimal(registro["PORTIR"], CultureInfo.CurrentCulture) / Hapf00Declaraciones.ParametrosGenerales.Constantes["CIEN"] + Convert.ToDecimal(permanente290["REDTOS"], CultureInfo.CurrentCulture);

                                // modificar el importe
                                ModificarCampoPrecrea("THAPF0MO", registro, "RENINT", Convert.ToString(cálculo, CultureInfo.CurrentCulture));
                                // The old percentage is folded into RENINT above and PORTIR is
                                // then set to 100. No flag is set in this branch, so no counter
                                // advances.
                                ModificarCampoPrecrea("THAPF0MO", registro, "PORTIR", "100");
                            }
                            else
                            {
                                // Below five rows, NUMSEC comes from the type's counter:
                                // secuencialPer290 for type 9 and secuencialPer330 for type 13.
                                // Any other type keeps the 0 set just before.
                                switch (Hapf00Declaraciones.Carpeta00.estado.tipo)
                                {
                                    case 9:
                                        Hapf00Declaraciones.Carpeta00.estado.numSec = secuencialPer290;
                                        break;
                                    case 13:
                                        Hapf00Declaraciones.Carpeta00.estado.numSec = secuencialPer330;
                                        break;
                                    default:
                                        break;
                                }

                                // array de registros de la tabla -THAPF0MO-
                                Dictionary<string, object>[] tabla = new Dictionary<string, object>[0];
                                tabla = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0MO);

                                // condiciones
                                Collection<Condicion> condicion = new Collection<Condicion>();

                                Condicion filtro = new Condicion();
                                filtro.Campo = "NUMPER";
                                filtro.Relacion = 1;
                                filtro.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numPer1, CultureInfo.CurrentCulture);
                                condicion.Add(filtro);

                                filtro = new Condicion();
                                filtro.Campo = "TIPO";
                                filtro.Relacion = 1;
                                filtro.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.tipo, CultureInfo.CurrentCulture);
                                condicion.Add(filtro);

                                filtro = new Condicion();
                                filtro.Campo = "NUMSEC";
                                filtro.Relacion = 1;
                                filtro.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numSec, CultureInfo.CurrentCulture);
                                condicion.Add(filtro);

                                // A fourth filter adds PORTIR, valued with this row's PORPAR, to
                                // the conditions RegistroValido checks along with person, type and
                                // NUMSEC.
                                filtro = new Condicion();
                                filtro.Campo = "PORTIR";
                                filtro.Relacion = 1;
                                filtro.Valor = Convert.ToString(permanente290["PORPAR"], CultureInfo.CurrentCulture);
                                condicion.Add(filtro);

                                // inicializar la modificación de registros
                                procesado = false;

                                // selección de los registros de la tabla -THAPF0MO-
                                foreach (Dictionary<string, object> registroMO in tabla)
                                {
                                    // selección de los registros con los filtros efectuados
                                    if (HAPFUtilCalculo.RegistroValido(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, registroMO, condicion))
                                    {
                                        // A matching row takes the amount only when its RENINT and
                                        // REDTOS have the same strict sign. A zero on either side
                                        // fails both tests, so unless another matching row passes,
                                        // procesado stays false and a new MO row is created.
                                        if (Convert.ToDecimal(registroMO["RENINT"], CultureInfo.CurrentCulture) > 0 && Convert.ToDecimal(permanente290["REDTOS"], CultureInfo.CurrentCulture) > 0
                                            || Convert.ToDecimal(registroMO["RENINT"], CultureInfo.CurrentCulture) < 0 && Convert.ToDecimal(permanente290["REDTOS"], CultureInfo.CurrentCulture) < 0)
                                        {
                                            // modificar los datos de precreación
                                            procesado = true;

                                            // REDTOS is grossed up before the addition, because
                                            // division and multiplication bind first. For example,
                                            // RENINT 400, REDTOS 30, PORPAR 50 and CIEN 100 give
                                            // 400 + 30 / 50 × 100 = 460. A PORPAR of 0 throws
                                            // DivideByZeroException, which the outer catch wraps
                                            // in LogicaException.
                                            decimal cálculo = Convert.ToDecimal(registroMO["RENINT"], CultureInfo.CurrentCulture) + Convert.ToDecimal(permanente290["REDTOS"], CultureInfo.CurrentCulture) / Convert.ToDecimal(permanente290["PORPAR"], CultureInfo.CurrentCulture) * Hapf00Declaraciones.ParametrosGenerales.Constantes["CIEN"];

                                            // modificar los importes de los registros de la carpeta de precreación
                                            ModificarCampoPrecrea("THAPF0MO", registroMO, "RENINT", Convert.ToString(cálculo, CultureInfo.CurrentCulture));
                                        }
                                    }
                                }

                                // precreación de un registro
                                if (!procesado)
                                {
                                    // incremento del secuencial de precreación
                                    switch (Hapf00Declaraciones.Carpeta00.estado.tipo)
                                    {
                                        case 9:
                                            incrementoPer290 = true;
                                            break;
                                        case 13:
                                            incrementoPer330 = true;
                                            break;
                                        default:
                                            break;
                                    }

                                    // generar un registro temporal en la tabla -THAPF0MO-
                                    Dictionary<string, object> registro = new Dictionary<string, object>();
                                    // A new row stores the grossed-up REDTOS as RENINT and PORPAR
                                    // as PORTIR. For example, REDTOS 30 and PORPAR 50 give RENINT
                                    // 60 and PORTIR 50.
                                    registro = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0MO);

                                    // modificación del registro temporal
                                    ModificarCampoPrecrea("THAPF0MO", registro, "RENINT", Convert.ToString(Convert.ToDecimal(permanente290["REDTOS"], CultureInfo.CurrentCulture) / Convert.ToDecimal(permanente290["PORPAR"], CultureInfo.CurrentCulture) * Hapf00Declaraciones.ParametrosGenerales.Constantes["CIEN"], CultureInfo.CurrentCulture));

                                    // porcentaje de aplicación
                                    ModificarCampoPrecrea("THAPF0MO", registro, "PORTIR", Convert.ToString(permanente290["PORPAR"], CultureInfo.CurrentCulture));
                                    ModificarCampoPrecrea("THAPF0MO", registro, "GENERA", "0");
                                }
                            }
                            #endregion

                            #region Incremento de los secuenciales de precreación
                            // The flags were reset at the top of this iteration, so each created
                            // row advances its own counter at once, and the next group 290 row of
                            // the same type searches for the following NUMSEC.
                            if (incrementoPer290)
                            {
                                secuencialPer290++;
                            }
                            if (incrementoPer330)
                            {
                                secuencialPer330++;
                            }
                            #endregion
                        }
                        #endregion
                    }
                }
            }
            catch (LogicaException)
            {
                // A LogicaException from any call above is rethrown unchanged, so the general
                // catch that follows does not wrap it a second time.
                throw;
            }
            catch (Exception ex)
            {
                // error interno
                throw new LogicaException(ex);
            }
            finally
            {
                // macrovariables
                estadoAnterior.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        #endregion
    }
}
