/*
 * Keeps shared state in static members, so the whole process sees one copy. This covers
 * screen-loading, origin and status flags, the current tax, contributor and folder collections,
 * host and EC user and key values, payment, calculation, Fechas and Cuotas objects, and fixed
 * codes and enums that reuse screen and option numbers. Carpeta00, ParametrosGenerales,
 * ParametroCalculo, PasarelaPago, valoresIniciales, valoresFinales and EstadoResumen are built
 * when the type is initialized. Most other reference members, such as ListaContribuyentes, Fechas,
 * Cuotas, Entrada and DatosCarpeta, stay null until a caller assigns them. Values persist until
 * overwritten, since no member here resets the others.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections;
using System.Drawing;
using FensaFen.Negocio;

namespace HAPF00.Negocio
{
    public static class Hapf00Declaraciones
    {
        public static bool PreprandoPantalla { get; set; } // Esta en estado de preaparar pantalla se rellenan campos internos pero no se realizan calculos.
        /// <summary>
        /// A mutable static field, not readonly, so any code can replace the shared colour for
        /// every later reader.
        /// </summary>
        public static Color ColorDiseñoTexto = Color.FromArgb(70, 102, 153);

        private static string impuestoActual = "";
        public static string ImpuestoActual
        {
            get { return impuestoActual; }
            set { impuestoActual = value; }
        }

        private static bool cargandoPantalla = false;

        /// <summary>
        /// Created once at type initialization with the argument true; the same instance is shared
        /// until a caller assigns a new one.
        /// </summary>
        public static FensaFen.Negocio.Carpeta Carpeta00 = new FensaFen.Negocio.Carpeta(true);

        /// <summary>
        /// valoresIniciales and valoresFinales start as empty collections of name-to-value maps,
        /// while TablaActual starts null and must be assigned before use.
        /// </summary>
        public static Collection<Dictionary<string, Object>> valoresIniciales = new Collection<Dictionary<string, object>>();
        public static Collection<Dictionary<string, Object>> valoresFinales = new Collection<Dictionary<string, object>>();
        public static Collection<Dictionary<string, Object>> TablaActual;

        public static bool CargandoPantalla
        {
            get { return cargandoPantalla; }
            set { cargandoPantalla = value; }
        }

        private static bool esEuskera = false;
        public static bool ESEuskera
        {
            get { return esEuskera; }
            set { esEuskera = value; }
        }

        /// <summary>
        /// Both objects are created at type initialization and shared, so a setting changed on one
        /// is seen by every other user of this class.
        /// </summary>
        public static FensaFen.Negocio.Generales ParametrosGenerales = new FensaFen.Negocio.Generales();
        public static FensaFen.Negocio.ParametroCalculo ParametroCalculo = new FensaFen.Negocio.ParametroCalculo();

        /// <summary>
        /// The four Origen flags are independent booleans. Nothing here keeps them mutually
        /// exclusive, so several can be true at once.
        /// </summary>
        private static bool origenGestoria = false;
        public static bool OrigenGestoria
        {
            get { return origenGestoria; }
            set { origenGestoria = value; }
        }

        private static bool origenBanco = false;
        public static bool OrigenBanco
        {
            get { return origenBanco; }
            set { origenBanco = value; }
        }

        private static bool origenValvator = false;
        public static bool OrigenValvator
        {
            get { return origenValvator; }
            set { origenValvator = value; }
        }

        private static bool origenUsuario = false;
        public static bool OrigenUsuario
        {
            get { return origenUsuario; }
            set { origenUsuario = value; }
        }

        /// <summary>
        /// Starts null, so a caller must assign a collection before reading it or adding to it.
        /// </summary>
        private static Collection<Contribuyente> listaContribuyentes;
        public static Collection<Contribuyente> ListaContribuyentes
        {
            get { return listaContribuyentes; }
            set { listaContribuyentes = value; }
        }

        private static bool generarNivel = false;
        public static bool GenerarNivel
        {
            get { return generarNivel; }
            set { generarNivel = value; }
        }

        private static short subPantalla = 0;
        public static short SubPantalla
        {
            get { return subPantalla; }
            set { subPantalla = value; }
        }

        private static short secuencia = 0;
        public static short Secuencia
        {
            get { return secuencia; }
            set { secuencia = value; }
        }

        /// <summary>
        /// numCarGuardada starts null rather than empty, so calling a string method on it before
        /// assignment throws NullReferenceException.
        /// </summary>
        private static string numCarGuardada;
        public static string NumCarGuardada
        {
            get { return numCarGuardada; }
            set { numCarGuardada = value; }
        }

        /// <summary>
        /// Fechas and Cuotas are public fields left null until assigned.
        /// </summary>
        public static HAPFFechas Fechas;

        public static Collection<HAPFCuota> Cuotas;

        /// <summary>
        /// CodSede and CodConexion are auto-properties starting at 0. They match the CodigoSede and
        /// CodigoConexion carried by HAPF00Contribuyente only if a caller copies the values across.
        /// </summary>
        public static int CodSede { get; set; }

        public static int CodConexion { get; set; }

        private static string pcaliban = string.Empty;
        public static string PcalIban
        {
            get { return pcaliban; }
            set { pcaliban = value; }
        }

        private static string luaPC;
        public static string LuaPC
        {
            get { return luaPC; }
            set { luaPC = value; }
        }

        /// <summary>
        /// UsuarioHost and ClaveHost start as empty strings and stay in static memory for the life
        /// of the process once set.
        /// </summary>
        private static string usuarioHost = "";
        public static string UsuarioHost
        {
            get { return usuarioHost; }
            set { usuarioHost = value; }
        }

        private static string claveHost = "";
        public static string ClaveHost
        {
            get { return claveHost; }
            set { claveHost = value; }
        }

        /// <summary>
        /// EnvioInternet starts null while PasarelaPago is created up front, so only PasarelaPago
        /// can be used without an earlier assignment.
        /// </summary>
        private static Hapf00EnvioInternet envioInternet;
        public static Hapf00EnvioInternet EnvioInternet
        {
            get { return envioInternet; }
            set { envioInternet = value; }
        }

        private static HAPF00PasarelaPago pasarelaPago = new HAPF00PasarelaPago();
        public static HAPF00PasarelaPago PasarelaPago
        {
            get { return pasarelaPago; }
            set { pasarelaPago = value; }
        }

        private static bool representacionVoluntaria = false;
        public static bool RepresentacionVoluntaria
        {
            get { return representacionVoluntaria; }
            set { representacionVoluntaria = value; }
        }

        private static bool descargaDirecta = false;
        public static bool DescargaDirecta
        {
            get { return descargaDirecta; }
            set { descargaDirecta = value; }
        }

        private static string dniAutorizador;
        public static string DniAutorizador
        {
            get { return dniAutorizador; }
            set { dniAutorizador = value; }
        }

        /// <summary>
        /// Public field left null; an IList must be assigned before lines can be added.
        /// </summary>
        public static IList<string> lineasGrid;

        public static short NodoPulsado;  //Nodo del árbol de navegación al que se ha saltado para llamar a la pantalla actual.

        private static int tipoAltaEntidadColaboradora = 0;//0 No E.C 1-Alta E.C 2-Alta EC que resume un Grupo
        public static int TipoAltaEC
        {
            get { return tipoAltaEntidadColaboradora; }
            set { tipoAltaEntidadColaboradora = value; }
        }

        private static string codTecnico = string.Empty;
        public static string CodTecnico
        {
            get { return codTecnico; }
            set { codTecnico = value; }
        }

        private static string tecnicoEC;
        public static string TecnicoEC
        {
            get { return tecnicoEC; }
            set { tecnicoEC = value; }
        }

        private static string claveEC;
        public static string ClaveEC
        {
            get { return claveEC; }
            set { claveEC = value; }
        }

        private static HAPF00Entrada entrada;
        public static HAPF00Entrada Entrada
        {
            get { return entrada; }
            set { entrada = value; }
        }

        /// <summary>
        /// Starts at 0, so the value alone cannot tell index 0 apart from nothing chosen yet.
        /// </summary>
        private static int certificadoSeleccionado;
        public static int CertificadoSeleccionado
        {
            get { return certificadoSeleccionado; }
            set { certificadoSeleccionado = value; }
        }

        /// <summary>
        /// AutoConInteresesoRecargo, ModalidadPagoAuto and EsUnaLP are strings starting null.
        /// EsUnaLP and the bool LiquidacionProvisional are set independently of each other.
        /// </summary>
        private static string autoConInteresesoRecargo;
        public static string AutoConInteresesoRecargo
        {
            get { return autoConInteresesoRecargo; }
            set { autoConInteresesoRecargo = value; }
        }

        private static string codTecnicoLiqProv;
        public static string CodTecnicoLiqProv
        {
            get { return codTecnicoLiqProv; }
            set { codTecnicoLiqProv = value; }
        }

        private static bool liquidacionProvisional = false;
        public static bool LiquidacionProvisional
        {
            get { return liquidacionProvisional; }
            set { liquidacionProvisional = value; }
        }

        private static string modalidadPagoAuto;
        public static string ModalidadPagoAuto
        {
            get { return modalidadPagoAuto; }
            set { modalidadPagoAuto = value; }
        }

        private static string esUnaLP;
        public static string EsUnaLP
        {
            get { return esUnaLP; }
            set { esUnaLP = value; }
        }

        private static short numPerActivo = 0;
        public static short NumPerActivo
        {
            get { return numPerActivo; }
            set { numPerActivo = value; }
        }

        /// <summary>
        /// These are string codes, so a check must compare against the text "0", "1" or "X", not
        /// against numbers.
        /// </summary>
        public const string NOModificado = "0";
        public const string Modificado1 = "1";
        public const string PanelMarcado = "X";
        /// <summary>
        /// A const string of seventeen '1' characters; because it is const, its value is copied
        /// into each calling assembly at compile time.
        /// </summary>
        public const string NumCarInicial = "11111111111111111";

        /// <summary>
        /// ListarGuardar to Cancelar are the ints 0 to 3. They form a different set from the short
        /// Guardar0 and Cancelar1 further down, where cancelling is 1 rather than 3, so the two
        /// sets must not be mixed.
        /// </summary>
        public const int ListarGuardar = 0;
        public const int Internet = 1;
        public const int Borrador = 2;
        public const int Cancelar = 3;
        /// <summary>
        /// Kept as text, so a caller must parse it before comparing it with a date.
        /// </summary>
        public const string FecMinNacimiento = "01/01/1900";
        /// <summary>
        /// CaracteresObserv, LineasTlibreMot, LineasMotivos and MaxLengthLinea are plain limits
        /// that nothing here enforces.
        /// </summary>
        public const int CaracteresObserv = 5000;
        public const int LineasTlibreMot = 10;
        public const int LineasMotivos = 10;
        public const int MaxLengthLinea = 85;
        public const string estDirNormal = "1";
        public const string estDirSimGeneral = "3";
        public const string estDirSimp4251 = "5";
        public const string estDirSimpAgricola = "6";
        public const string estDirSimpForestal = "9";

        /// <summary>
        /// Return types in the numbering of HAPFUtilFunciones.ESIndividual (1 joint, 2 individual).
        /// </summary>
        public enum eTipoDeclaracion
        {
            /// <summary>
            /// Only the value 3 is named, so casting 1 or 2 gives an unnamed enum value, and
            /// Enum.IsDefined returns false for those.
            /// </summary>
            Fraccionamiento = 3
        }

        /// <summary>Screens that the accounting data screen goes on to (CargarMarco codes).</summary>
        public enum PantallaPro
        {
            /// <summary>
            /// Each member takes its number from a MenuPantalla constant, so the enum stays equal
            /// to those codes. FinProceso here and LlamadaMenu.CargaPrincipal both equal
            /// MenuPantalla.NuevaAbrir.
            /// </summary>
            Inicio = MenuPantalla.ResumenGeneral,
            Hapfm12008CuentasTributacion = MenuPantalla.ModalidaddeTributacion,
            FinProceso = MenuPantalla.NuevaAbrir
        }

        /// <summary>Screens the main window loads (CargarMarco codes).</summary>
        public enum LlamadaMenu
        {
            CargaPrincipal = MenuPantalla.NuevaAbrir,
            ConsultarGenerales = MenuPantalla.AbrirValvator
        }

        /// <summary>LanzaMenu option that starts a return of each tax.</summary>
        public enum LlamadaPantalla
        {
            /// <summary>
            /// Converting PATRIMONIO to int gives Hapf00Constantes.OPCION_NUEVA.
            /// </summary>
            PATRIMONIO = Hapf00Constantes.OPCION_NUEVA
        }

        public enum Fases
        {
            /// <summary>
            /// Fase0 has no explicit value and so is 0, which is also what default(Fases) returns.
            /// </summary>
            Fase0
        }

        /// <summary>THAPF0GP record types; the calculation of screen F9000 reads type 9.</summary>
        public enum EstadoGrupo
        {
            /// <summary>
            /// Cast to int it gives 9, while default(EstadoGrupo) is 0, which has no name.
            /// </summary>
            Individual = 9
        }

        #region Variables especificas para mejora de la declaracion preconfeccionada
        /// <summary>
        /// The flags in this region start false or 0 and change only when callers set them; this
        /// class does not reset them between declarations.
        /// </summary>
        private static bool cambiosGrabados = false;
        public static bool CambiosGrabados
        {
            get { return cambiosGrabados; }
            set { cambiosGrabados = value; }
        }

        private static bool nuevaDeclaracion = false;
        public static bool NuevaDeclaracion
        {
            get { return nuevaDeclaracion; }
            set { nuevaDeclaracion = value; }
        }

        private static bool nuevaDeclaracionAnterior = false;
        public static bool NuevaDeclaracionAnterior
        {
            get { return nuevaDeclaracionAnterior; }
            set { nuevaDeclaracionAnterior = value; }
        }

        private static short opcionDeclaracionAnterior = 0;
        public static short OpcionDeclaracionAnterior
        {
            get { return opcionDeclaracionAnterior; }
            set { opcionDeclaracionAnterior = value; }
        }

        private static bool epdfPofiIgual0002 = false;
        public static bool EpdfPofiIgual0002
        {
            get { return epdfPofiIgual0002; }
            set { epdfPofiIgual0002 = value; }
        }

        public const short Guardar0 = 0;
        public const short Cancelar1 = 1;

        /// <summary>
        /// Starts at Guardar0. Only Guardar0 (0) and Cancelar1 (1) are defined, yet any other short
        /// value is accepted without complaint.
        /// </summary>
        private static short tipoCierre = Guardar0;
        public static short TipoCierre
        {
            get { return tipoCierre; }
            set { tipoCierre = value; }
        }
        public const string FilaCampos = "FILCAM";
        public const string FilaTipos = "FILTIP";

        /// <summary>
        /// Starts null, and holds the HAPF00DatosCarpeta rows once a caller assigns a collection.
        /// </summary>
        private static Collection<HAPF00DatosCarpeta> datosCarpeta;
        public static Collection<HAPF00DatosCarpeta> DatosCarpeta
        {
            get { return datosCarpeta; }
            set { datosCarpeta = value; }
        }

        private static short duplicar;
        public static short Duplicar
        {
            get { return duplicar; }
            set { duplicar = value; }
        }

        private static bool declaracionModificada = false;
        public static bool DeclaracionModificada
        {
            get { return declaracionModificada; }
            set { declaracionModificada = value; }
        }
        #endregion
        #region Mejoras M750_PC_VALVATOR_Envios
        /// <summary>
        /// Because these are const, their values are compiled into every assembly that references
        /// them, so changing one means rebuilding those callers too.
        /// </summary>
        public const string PasswordPlantillas = "<template-password>";
        public const string PasswordZip = "<zip-password>";
        /// <summary>
        /// These are file names with no directory, so where they resolve depends on the caller's
        /// working directory or on the path it combines them with.
        /// </summary>
        public const string LogRenta = "THAPFLOG.txt";
        public const string LogPatrimonio = "THFPTLOG.txt";
        #endregion

        #region Cuidados desde/hasta
        /// <summary>
        /// A two-slot array whose elements start null; assigning a different array through the
        /// setter can change the length that readers rely on.
        /// </summary>
        private static string[] epigrafes = new string[2];
        public static string[] Epigrafes
        {
            get { return epigrafes; }
            set { epigrafes = value; }
        }
        private static Collection<Hapf00FiltroCuidadoresConvividores> filtrosCuidadoresConvividores;
        public static Collection<Hapf00FiltroCuidadoresConvividores> FiltrosCuidadoresConvividores
        {
            get { return filtrosCuidadoresConvividores; }
            set { filtrosCuidadoresConvividores = value; }
        }
        #endregion

        private static short opcionPrecreacion = 0;
        public static short OpcionPrecreacion
        {
            get { return opcionPrecreacion; }
            set { opcionPrecreacion = value; }
        }

        /// <summary>
        /// Starts empty, and indexing a key not yet added throws KeyNotFoundException, so readers
        /// should use TryGetValue or ContainsKey.
        /// </summary>
        private static Dictionary<int, bool> estadoResumen = new Dictionary<int, bool>();
        public static Dictionary<int, bool> EstadoResumen
        {
            get { return estadoResumen; }
            set { estadoResumen = value; }
        }
        /// <summary>
        /// Starts null. Its keys are object arrays, which Dictionary compares by reference, so a
        /// lookup finds an entry only when given the same array instance that was added, not an
        /// array with equal contents.
        /// </summary>
        private static Dictionary<object[], decimal> variablesTR;
        public static Dictionary<object[], decimal> VariablesTR
        {
            get { return variablesTR; }
            set { variablesTR = value; }
        }
        //retenciones e ingresos a cuenta irpf
        private static decimal importeMinimoFraccionable = 0;
        public static decimal ImporteMinimoFraccionable
        {
            get { return importeMinimoFraccionable; }
            set { importeMinimoFraccionable = value; }
        }
        /// <summary>
        /// Contribuyentes que presentan la declaración.
        /// </summary>
        private static Collection<Contribuyente> listaContribuyentesPresentan;
        /// <summary>
        /// Starts null and is a separate collection from ListaContribuyentes, so filling one does
        /// not fill the other.
        /// </summary>
        public static Collection<Contribuyente> ListaContribuyentesPresentan
        {
            get { return listaContribuyentesPresentan; }
            set { listaContribuyentesPresentan = value; }
        }
    }
}
