/*
 * Holds the fixed codes the business layer compares against: one-letter and short string codes,
 * three-digit codes padded with zeros, six-character codes, folder names, and numbers for screens,
 * origins, payment modes and closing steps. Every member is a public const inside a static class,
 * so none of these classes can be instantiated, and none hold state or run code. A const value is
 * copied into each calling assembly when that assembly is compiled, so a changed value only
 * reaches other assemblies after they are rebuilt. Several classes use the same member name with
 * different values, so always read the class together with the name.
 */
namespace HAPF00.Negocio
{
    /// <summary>
    /// Access levels are one-letter strings, and C# string equality is ordinal and case-sensitive,
    /// so a lower-case "a" would not match Actualizacion.
    /// </summary>
    public static class Acceso
    {
        public const string Actualizacion = "A";
        public const string Consulta = "C";
        public const string SinAcceso = "B";
        public const string ErrorAcceso = "";
    }

    /// <summary>
    /// Every value is "btnMdi" followed by the member name, so Guardar holds "btnMdiGuardar" and
    /// SalirRenta holds "btnMdiSalirRenta". A new entry should keep the same pattern so that the
    /// value can still be built from the name.
    /// </summary>
    public static class BotonMdi
    {
        public const string Nueva = "btnMdiNueva";
        public const string Abrir = "btnMdiAbrir";
        public const string Borrar = "btnMdiBorrar";
        public const string Guardar = "btnMdiGuardar";
        public const string SalirDeclaracion = "btnMdiSalirDeclaracion";
        public const string Ayuda = "btnMdiAyuda";
        public const string Salir = "btnMdiSalir";
        public const string GuardarRenta = "btnMdiGuardarRenta";
        public const string CalcularRenta = "btnMdiCalcularRenta";
        public const string DeshacerRenta = "btnMdiDeshacerRenta";
        public const string DuplicarRenta = "btnMdiDuplicarRenta";
        public const string SalirRenta = "btnMdiSalirRenta";
        public const string PresentarRenta = "btnMdiPresentarRenta";
        public const string ImprimirRenta = "btnMdiImprimirRenta";
        public const string DatosFiscales = "btnMdiDatosFiscales";
        public const string AdjuntarDoc = "btnMdiAdjuntarDoc";

    }

    /// <summary>
    /// The codes are compared as whole six-character strings. The HFPT and HAPF groups share
    /// trailing digits, so Envios ("HFPT01") and AntecedentesRenta ("HAPF01") differ only in their
    /// first four letters.
    /// </summary>
    public static class CodigoAplicacion
    {
        public const string Envios = "HFPT01";
        public const string Antecedentes = "HFPT02";
        public const string AntecedentesRenta = "HAPF01";
        public const string EnviosRenta = "HAPF02";
        public const string AdjuntarDocumentacion = "HAPF04";
    }

    /// <summary>
    /// Each code is a three-digit string padded with leading zeros, and the number at the end of
    /// the member name repeats it, as in Rentafacil5 holding "005". Because these are strings, "5"
    /// or "05" will not equal Rentafacil5, so a number must be padded to three digits before it is
    /// compared. Several codes come in consecutive pairs with a shared stem, such as 020/021,
    /// 155/156 and 225/226.
    /// </summary>
    public static class CodigoImpuesto
    {
        public const string Cabecera1 = "001";
        public const string Rentafacil5 = "005";
        public const string DatosPersonales9 = "009";
        public const string DatosFamiliares10 = "010";
        public const string UnidFamMonoparental11 = "011";
        public const string RentasDietasExentas15 = "015";
        public const string TrabajoSujeto20 = "020";
        public const string TrabajoSujeto21 = "021";
        public const string EpsvPpMp25 = "025";
        public const string EpsvPpMpsPpa26 = "026";
        public const string ExcesoAportaPendientesEjerAnterior30 = "030";
        public const string ActividadEconomica35 = "035";
        public const string RegistroEntidades40 = "040";
        public const string CensoOpciones45 = "045";
        public const string PagosFraccionados50 = "050";
        public const string RendimientosActProfesional55 = "055";
        public const string RendimientosActAgricola60 = "060";
        public const string SubvencionIndemnizacionAgricola65 = "065";
        public const string CensoIva70 = "070";
        public const string Iva75 = "075";
        public const string IvaSimplificado80 = "080";
        public const string Urbana85 = "085";
        public const string TransComprasDonativos90 = "090";
        public const string CuentasAhorroVivienda95 = "095";
        public const string CreditoFiscalVivienda100 = "100";
        public const string PrestamosCreditosOperaciones105 = "105";
        public const string PorcenInteresesPrestamo110 = "110";
        public const string Donativos115 = "115";
        public const string Donativos116 = "116";
        public const string ArrendamientosInmuebles120 = "120";
        public const string Arrendamientos121 = "121";
        public const string CapitalMobiliario126 = "126";
        public const string CuentasBancarias130 = "130";
        public const string CapMobTransAmort135 = "135";
        public const string CapMobTransAmort136 = "136";
        public const string SegurosVida140 = "140";
        public const string Transmisiones145 = "145";
        public const string Premios150 = "150";
        public const string GanPerEnajenacion155 = "155";
        public const string GanPerEnajenacion156 = "156";
        public const string GanPerAdquisicion160 = "160";
        public const string GanPerAdquisicion161 = "161";
        public const string DomiciliacionBancaria165 = "165";
        public const string CatastroUrbanaIntercambio170 = "170";
        public const string LetrasTesoro175 = "175";
        public const string PerdidaDeducciones180 = "180";
        public const string TransmisionesIntercambio185 = "185";
        public const string AtribucionRentas190 = "190";
        public const string CuentasEuropa195 = "195";
        public const string SeguridadSocial200 = "200";
        public const string CuotaSindical205 = "205";
        public const string AportPartidosPoliticosObligatoria210 = "210";
        public const string AportPartidosPoliticosVoluntaria211 = "211";
        public const string PatrimonioProtegido215 = "215";
        public const string ActivosFinancierosAdquisiciones225 = "225";
        public const string ActivosFinancierosEnajenaciones226 = "226";
        public const string PartidasPendientesCompensar230 = "230";
        public const string ExcesosPrevisionSocial235 = "235";
        public const string ControlDeclaraciones240 = "240";
        public const string RentaBasicaEmancipacion250 = "250";
        public const string Justiprecios255 = "255";
        public const string RehabilitacionVivienda260 = "260";
        public const string BaseDeduccionVivienda270 = "270";
        public const string TransDerechos280 = "280";
        public const string TransSinRetencion290 = "290";
        public const string Vitalquiler300 = "300";
        public const string AlquilerViviendaHabitual310 = "310";
    }

    /// <summary>
    /// CodigoOrigen and OrigenTablaFechas both describe an origin, but they use different numbers
    /// for it. Valvator is 3 in one and 1 in the other, and Usuario is 999 in one and 4 in the other, so
    /// a value from one must never be passed where the other is expected.
    /// </summary>
    public static class CodigoOrigen
    {
        public const short Usuario = 999;
        /// <summary>
        /// ValvatorPdf is 4, which is also the value of OrigenTablaFechas.Usuario, so passing one
        /// where the other is expected still compiles and is read as a different origin.
        /// </summary>
        public const short Valvator = 3;
        public const short ValvatorPdf = 4;
    }

    /// <summary>
    /// The same two kinds of entity appear in OrigenTablaFechas as Banco 2 and Gestoria 3. Going
    /// from a letter here to a number there needs an explicit mapping.
    /// </summary>
    public static class EntidadColaboradora
    {
        public const string Banco = "B";
        public const string Gestoria = "G";
    }

    /// <summary>
    /// "C" is also the value of Acceso.Consulta and TipoDni.Cif, so a stray "C" is a valid value in
    /// all three classes.
    /// </summary>
    public static class EtiquetaDeclarante
    {
        public const string Titular = "T";
        public const string Conyuge = "C";
    }

    /// <summary>
    /// Impuesto and NumeroImpuesto name the same two taxes. Here they are two-letter strings ("PF",
    /// "PT"), while NumeroImpuesto uses shorts (100, 714), so one form cannot be used where the
    /// other is expected.
    /// </summary>
    public static class Impuesto
    {
        public const string Renta = "PF";
        public const string Patrimonio = "PT";
    }

    /// <summary>
    /// Each value is exactly its member name. CartaPago holds "CartaPago", the same string as
    /// NombreCarpeta.CartaPago, so the two classes share a value for different purposes.
    /// </summary>
    public static class Informes
    {
        public const string Borrador = "Borrador";
        public const string CartaPago = "CartaPago";
        public const string AcuseEnvio = "AcuseEnvio";
        public const string AcuseFichero = "AcuseFichero";
        public const string JustificanteSAS = "JustificanteSAS";
        public const string HojaFirmas = "HojaFirmas";
        public const string CopiaContribuyente = "CopiaContribuyente";
    }

    /// <summary>
    /// The two int codes start at 1, so an int left at its default of zero matches neither.
    /// </summary>
    public static class LanzarPantallaAntecedentes
    {
        public const int PorCodigo1 = 1;
        public const int DesdeELMenu2 = 2;
    }

    /// <summary>
    /// Top-level sections use small numbers, and their sub-screens are the parent number followed
    /// by more digits: DatosFamiliares 2 has 200, 201 and 202, Trabajo 3 has 31, and Deducciones 11
    /// has 1101 to 1130. The digits cannot be split mechanically. 100 belongs under ResumenGeneral
    /// 1 although it starts with CuotaIntegra's 10, and 201 sits under 2 although it starts with
    /// CompensacionPatrimonial's 20. All values shown are distinct.
    /// </summary>
    public static class MenuPantalla
    {
        /// <summary>
        /// SinPantalla is 0, the default of a short field, so an unset screen variable reads as no
        /// screen.
        /// </summary>
        public const short SinPantalla = 0;
        public const short ResumenGeneral = 1;
        public const short ResumenGeneralListado = 100;
        public const short DatosFamiliares = 2;
        public const short DatosFamiliaresDeclarantes = 200;
        public const short DatosFamiliaresDescendientes = 201;
        public const short DatosFamiliaresOtrasPersonas = 202;
        public const short Trabajo = 3;
        public const short RentasExentas = 31;
        public const short ActividadesEconomicas = 4;
        /// <summary>
        /// CapitalInMobiliario is 5 and its sub-screens are 500 to 503. The similarly spelled
        /// CapitalMobiliario is 6, with 61 to 69 and 601, so the two names must not be confused.
        /// </summary>
        public const short CapitalInMobiliario = 5;
        public const short ArrendamientoVivienda = 500;
        public const short ArrendamientoRestoInmuebles = 501;
        public const short ConstitucionCesionDerechosReales = 502;
        public const short CompensacionRendimientosNegativosDelAhorro = 503;
        public const short CapitalMobiliario = 6;
        public const short CapitalMobiliarioParticipacion = 61;
        public const short CapitalMobiliarioIntereses = 62;
        public const short CapitalMobiliarioObligaciones = 63;
        public const short CapitalMobiliarioOperaciones = 64;
        public const short CapitalMobiliarioRendimientos = 65;
        public const short CapitalMobiliarioOtrosRendimientos = 66;
        public const short CapitalMobiliarioSubarrendamiento = 67;
        public const short CapitalMobiliarioParticipacionEntidades = 68;
        public const short CapitalMobiliarioAportaciones = 69;
        public const short CapitalMobiliarioCompensacionRendimientosNegativosDelAhorro = 601;
        public const short GananciaPerdidas = 7;
        public const short GananciaPerdidasViviendaHabitual = 700;
        public const short GananciaPerdidasOtrosInmuebles = 701;
        public const short GananciasPerdidasAcciones = 702;
        public const short GananciasPerdidasDerechosSuscripcion = 703;
        public const short GananciasPerdidasFondosInversion = 704;
        public const short GananciasPerdidasOtrosBienesYDerechos = 705;
        public const short GananciasPerdidasPremiosYOtrasPerdidas = 706;
        public const short GananciasPerdidasVentasPrecioAplazado = 707;
        public const short GananciasPerdidasVentasBienesDesafAct = 708;
        public const short GananciaPerdidasAportacionesFinancierasSubordinadas = 709;
        public const short GananciasPerdidasResumen = 710;
        public const short GananciasPerdidasEjerAntPendCompensarGeneral = 711;
        public const short GananciasPerdidasEjerAntPendCompensarAhorro = 712;
        public const short GananciasPerdidasOtrasGananciasBIA = 713;
        public const short ImputacionRentas = 8;
        public const short ImputacionRentasUte = 800;
        public const short ImputacionRentasTfi = 801;
        public const short ImputacionRentasIi = 802;
        public const short Reducciones = 9;
        public const short ReduccionesPensionesCompensatorias = 900;
        public const short ReduccionesContribucionesEmpresariales = 901;
        public const short ReduccionesContribucionesEmpresarialesEjercicio = 902;
        public const short ReduccionesContribucionesEmpresarialesAnteriores = 903;
        public const short ReduccionesAportacionesDependencia = 904;
        public const short ReduccionesAportacionesDependenciaEjercicio = 905;
        public const short ReduccionesAportacionesDependenciaAnteriores = 906;
        public const short ReduccionesAportacionesConyuge = 907;
        public const short ReduccionesAportacionesConyugeEjercicio = 908;
        public const short ReduccionesAportacionesConyugeAnteriores = 909;
        public const short ReduccionesAportacionesDiscapacidad = 910;
        public const short ReduccionesAportacionesOtrosDiscapacidad = 911;
        public const short ReduccionesAportacionesOtrosDiscapacidadEjercicio = 912;
        public const short ReduccionesAportacionesOtrosDiscapacidadAnteriores = 913;
        public const short ReduccionesAportaciones3Grado = 914;
        public const short ReduccionesAportaciones3GradoEjercicio = 915;
        public const short ReduccionesAportaciones3GradoAnteriores = 916;
        public const short CuotaIntegra = 10;
        public const short Deducciones = 11;
        public const short DeduccionesFamiliares = 1101;
        public const short DeduccionesDescendientes = 1102;
        public const short DeduccionesAlimentacionHijos = 1103;
        public const short DeduccionesAscendientes = 1104;
        public const short DeduccionesDiscapacidadODependencia = 1105;
        public const short DeduccionesEdad = 1106;
        public const short DeduccionesViviendaHabitual = 1107;
        public const short DeduccionesAlquilerVivienda = 1108;
        public const short DeduccionesCuentaVivienda = 1109;
        public const short DeduccionesAdquisicionVivienda = 1110;
        public const short DeduccionesActividadesEconomicas = 1111;
        public const short DeduccionesInversiones = 1112;
        public const short DeduccionesTrabajadores = 1113;
        public const short DeduccionesPrestamos = 1114;
        public const short DeduccionesNuevaCreacion = 1115;
        public const short DeduccionesActividadesPrioritarias = 1116;
        public const short DeduccionesDonativos = 1117;
        public const short DeduccionesEstimacionDirecta = 1118;
        public const short DeduccionesMecenazgo = 1119;
        public const short DeduccionesOtras = 1120;
        public const short DeduccionesDobleImposicion = 1121;
        public const short DeduccionesCuotasSindicales = 1122;
        public const short DeduccionesPartidosPoliticos = 1123;
        public const short DeduccionesCapitalMobiliario = 1124;
        public const short DeduccionesAieyUte = 1125;
        public const short DeduccionesTfi = 1126;
        public const short DeduccionesPatrimonioProtegido = 1127;
        public const short DeduccionesExcesoImportesCreacion = 1128;
        public const short DeduccionesNuevaCreacionResumen = 1129;
        public const short DeduccionesActividadesEconomicasEjerAnteriores = 1130;
        public const short CuotaDiferencial = 12;
        public const short CuotaDiferencialIncremento = 121;
        /// <summary>
        /// ModalidaddeTributacion is 14 and OpcionTributaria is 13, so the order of declaration
        /// here is not the numeric order.
        /// </summary>
        public const short ModalidaddeTributacion = 14;
        public const short OpcionTributaria = 13;
        public const short DatosContables = 15;
        public const short FueradePlazo = 16;
        public const short Observaciones = 17;
        public const short CompensacionNegativaAnterior = 18;
        public const short CompensacionAhorroNegativaAnterior = 19;
        public const short CompensacionPatrimonial = 20;
        public const short CompensacionPerdidasBig = 21;
        public const short CompensacionPatrimonialesBig = 22;
        public const short LiquidacionProvisional = 23;
        public const short ExcesosAportaciones = 24;
        public const short CompensacionActividadesEconomicas = 25;
        /// <summary>
        /// The excess-contribution sub-screens fall under ExcesosAportaciones 24 in two runs, 2401
        /// to 2405 and 2411 to 2415. Each Conj entry is its counterpart plus 10, for example
        /// ExcesosAportacionesConyuge 2403 and ExcesosAportacionesConyugeConj 2413.
        /// </summary>
        public const short ExcesosAportacionesEmpresariales = 2401;
        public const short ExcesosAportacionesContribuyente = 2402;
        public const short ExcesosAportacionesConyuge = 2403;
        public const short ExcesosAportacionesOtrasPersonas = 2404;
        public const short ExcesosAportacionesSeguros = 2405;
        public const short ExcesosAportacionesEmpresarialesConj = 2411;
        public const short ExcesosAportacionesContribuyenteConj = 2412;
        public const short ExcesosAportacionesConyugeConj = 2413;
        public const short ExcesosAportacionesOtrasPersonasConj = 2414;
        public const short ExcesosAportacionesSegurosConj = 2415;
        public const short ResumenActividadesEconomicas = 41;
        /// <summary>
        /// Entries that are actions rather than screens count down from 32767, the largest value a
        /// short can hold, to 32755. A new action must take a lower value that stays clear of the
        /// screen numbers, because 32768 will not compile as a short constant.
        /// </summary>
        public const short NuevaAbrir = 32767;
        public const short Abrir = 32766;
        public const short CerrarDeclaracion = 32765;
        public const short Duplicar = 32764;
        public const short LecturaDnisGestBan= 32763;
        public const short Nueva = 32762;
        public const short DatosContablesMarco = 32761;
        public const short MotivacionLP = 32760;
        public const short LiquidacionProvisionalInternet = 32759;
        public const short AntecedentesRenta = 32758;
        public const short LecturaDnisDifa = 32757;
        public const short LecturaDnisPart = 32756;
        public const short AbrirValvator = 32755;
    }

    /// <summary>
    /// Certificado is 1 here but 2 in TipoAutenticacion. Ninguna is 0, the default of an unset
    /// short.
    /// </summary>
    public static class ModalidadIdentificacionSede
    {
        public const short Ninguna = 0;
        public const short Certificado = 1;
        public const short UsuarioClave = 2;
        public const short JuegoBarcos = 3;
        public const short SinConexion = 4;
    }

    /// <summary>
    /// Payment modes are single letters, and the letter need not be the initial of the name: Pdf
    /// holds "F".
    /// </summary>
    public static class ModalidadPago
    {
        public const string CartaPago = "C";
        public const string Pasarela = "P";
        public const string Domiciliacion = "D";
        public const string Pdf = "F";
    }

    /// <summary>
    /// The value, not the member name, is the folder name. For example, Antecedentes holds
    /// "DatosFiscales".
    /// </summary>
    public static class NombreCarpeta
    {
        public const string Antecedentes = "DatosFiscales";
        public const string Envios = "Envios";
        public const string Informes = "Informes";
        public const string EliTmp = "EliTmp";
        public const string CopiaSeguridad = "CopiaSeguridad";
        public const string Plantillas = "Plantillas";
        public const string BD = "BD";
        public const string Pictures = "Pictures";
        public const string Manchas = "Machas";
        public const string Ayuda = "Ayuda";
        public const string CartaPago = "CartaPago";
        public const string DocAdjunta = "DocAdjunta";
    }

    public static class NumeroImpuesto
    {
        public const short Renta = 100;
        public const short Patrimonio = 714;
    }

    /// <summary>
    /// Date-record origins are numbered 0 to 4, with Vacio as the zero default. These numbers
    /// differ from CodigoOrigen even where the names match.
    /// </summary>
    public static class OrigenTablaFechas
    {
        public const short Vacio = 0;
        public const short Valvator = 1;
        public const short Banco = 2;
        public const short Gestoria = 3;
        public const short Usuario = 4;
    }

    public static class ProcesoCerrarDeclaracion
    {
        /// <summary>
        /// The leading zeros in 00 to 03 are only formatting; C# has no octal integer literals, so
        /// these are the decimals 0 to 3. Cancelado takes 0, the value an unassigned int field
        /// starts with.
        /// </summary>
        public const int Cancelado = 00;
        public const int Generar = 01;
        public const int GenerarListar = 02;
        public const int NoCerrar = 03;
    }

    /// <summary>
    /// The number at the end of each name repeats its value, as in Email4 being 4, except AsuntoLP,
    /// which is 36. The values 6, 12, 21, 27 and 33 have no name in this class.
    /// </summary>
    public static class Tipo0TL
    {
        public const short Observacion1 = 1;
        public const short MotivosLP2 = 2;
        public const short Movil3 = 3;
        public const short Email4 = 4;
        public const short Oficina5 = 5;
        public const short Nrc7 = 7;
        public const short NumPeticion8 = 8;
        public const short CodigoPago9 = 9;
        public const short NumReferencia10 = 10;
        public const short RVoluntario11 = 11;
        public const short IdentificacionNif1Vivienda13 = 13;
        public const short IdentificacionNif2Vivienda14 = 14;
        public const short Identificacion15 = 15;
        public const short ModalidadPago16 = 16;
        public const short PagosFraccionados17 = 17;
        public const short Borrador18 = 18;
        public const short DireccionAlquiler19 = 19;
        public const short ExtemporaneasManual20 = 20;
        public const short FechaIngreso22 = 22;
        public const short CensoOpciones23 = 23;
        public const short ValorInmueble24 = 24;
        public const short PendienteVivienda25 = 25;
        public const short CuentaDevolucion26 = 26;
        public const short Ibanok28 = 28;
        public const short ModalidadPagoPositivas29 = 29;
        public const short ReferenciaCatastral30 = 30;
        public const short DatosPago31 = 31;
        public const short CtoFiscalConsum32 = 32;
        public const short SistemaOperativo34 = 34;
        public const short RegistroEntrada35 = 35;
        public const short AsuntoLP = 36;
    }

    /// <summary>
    /// Envios is 0, so a short left at zero reads as Envios rather than as no access type.
    /// </summary>
    public static class TipoAccesoSede
    {
        public const short Envios = 0;
        public const short Antecedentes = 1;
        public const short AdjuntarDocumentacion = 2;
    }

    /// <summary>
    /// Unlike most of the numeric classes here, these values are int, so storing them in a short
    /// needs a cast. SinDatosFiscales is the zero default.
    /// </summary>
    public static class TipoAltaEC

    {
        public const int SinDatosFiscales = 0;
        public const int ConDatosFiscalesClaves = 1;
        public const int ConDatosFiscalesCertificado = 2;
    }

    /// <summary>
    /// Values start at 2, so neither 0 nor 1 names a type. Certificado is 2 here but 1 in
    /// ModalidadIdentificacionSede.
    /// </summary>
    public static class TipoAutenticacion
    {
        public const short Certificado = 2;
        public const short UsuarioPassword = 3;
    }

    /// <summary>
    /// ListaryGuardar is 0 and so matches an unset short; the other five values run from 1 to 5.
    /// </summary>
    public static class TipoCierre
    {
        public const short ListaryGuardar = 0;
        public const short TransmitirInternet = 1;
        public const short Borrador = 2;
        public const short Anular = 3;
        public const short ConsultarDC = 4;
        public const short GuardarDesdeMdi = 5;
    }

    /// <summary>
    /// The conditions are digit strings, not numbers, so they must be compared as the text "1", "2"
    /// or "3".
    /// </summary>
    public static class TipoCondicionGrid
    {
        public const string MayorQueCero = "1";
        public const string MenorQueCeroYPositivo = "2";
        public const string CouLiqNegativa = "3";
    }

    /// <summary>
    /// Dni is "D", the same letter as TipoLiquidacion.Definitiva and ModalidadPago.Domiciliacion.
    /// </summary>
    public static class TipoDni
    {
        public const string Cif = "C";
        public const string Dni = "D";
    }

    /// <summary>
    /// Propuesta is "P", the same letter as ModalidadPago.Pasarela.
    /// </summary>
    public static class TipoLiquidacion
    {
        public const string Propuesta = "P";
        public const string Definitiva = "D";
    }

    /// <summary>
    /// The two screen types are numbered from 1, so 0 is neither of them.
    /// </summary>
    public static class TipoPantalla
    {
        public const short Cuidadores = 1;
        public const short Convividores = 2;
    }

    /// <summary>
    /// PrecreaVivienda is 0, so an unset short selects it; the values run from 0 to 2.
    /// </summary>
    public static class TipoPrecreacion
    {
        public const short PrecreaVivienda = 0;
        public const short PrecreaPrestamo = 1;
        public const short PrecreaInmuebles = 2;
    }
}
