/*
 * Shows a fixed list of 14 data groups that can be pre-filled ("precreated") into a tax return,
 * and runs that precreation when the user confirms. When the form loads, the shared
 * Hapf00Declaraciones.Carpeta00 folder is asked which data groups are available for the current
 * taxpayer; each returned code raises the Tag of one or more checkboxes, and only tagged rows are
 * shown, already checked. The confirm handler optionally prunes and resets tables, calls
 * Hapf00Precreacion.Precrear with the checked flags, normalises the family-member records, runs
 * the calculations, and on success saves the return and loads the next frame of the calling
 * window. Most helpers share the single Carpeta00.estado cursor: they copy it into a local Estado,
 * clear it, point it at a table or person, edit records, and copy the saved state back so the
 * caller's position is kept.
 */
namespace HAPF00.Presentacion {
    using HAPF00.Logica;
    using HAPF00.Negocio;
    using HAPF00.Utilidades;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;
    using Properties;
    using System.Collections.ObjectModel;


    /// <summary>
    /// The class couples to many presentation, business and utility types, so the maintainability
    /// coupling rule is suppressed for it.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Nº de referencias de clases igual o superior a 21")]
    public class Hapf00021Precreacion : HAPF00.Presentacion.FormBase {

        #region VARIABLES - CONSTANTES LOCALES
        /// <summary>
        /// Number of precreation rows; it is the length of both control arrays and matches table
        /// rows 1 to 14 of tlpPrecreacion, so all three must change together.
        /// </summary>
        const short maxPrecreacion = 14;
        /// <summary>
        /// Checkboxes indexed 0 to 13; each Tag holds 0 or 1 after CargarPantalla and decides
        /// whether the row is shown.
        /// </summary>
        CheckBoxConFormato[] arrayChk0Precreacion;
        /// <summary>
        /// Labels in the same index order as the checkboxes, so index i of both arrays is one
        /// visual row.
        /// </summary>
        LabelConFormato[] arrayLblPrecreacion;

        // 4- Inicio Creacion Hacienda Foral
        private LabelConFormato lblPrecreacionIndex0;
        private LabelConFormato lblPrecreacionIndex1;
        private LabelConFormato lblPrecreacionIndex2;
        private LabelConFormato lblPrecreacionIndex3;
        private LabelConFormato lblPrecreacionIndex4;
        private LabelConFormato lblPrecreacionIndex5;
        private LabelConFormato lblPrecreacionIndex6;
        private LabelConFormato lblPrecreacionIndex7;
        private LabelConFormato lblPrecreacionIndex8;
        private LabelConFormato lblPrecreacionIndex9;
        private LabelConFormato lblPrecreacionIndex10;
        private LabelConFormato lblPrecreacionIndex11;
        private LabelConFormato lblPrecreacionIndex12;
        private LabelConFormato lblPrecreacionIndex13;
        private System.Windows.Forms.Panel pnlPrecreacion;
        private System.Windows.Forms.TableLayoutPanel tlpPrecreacion;
        private System.Windows.Forms.Panel pnlBotones;
        private System.Windows.Forms.TableLayoutPanel tlpBotones;
        private BotonConFormato btnPrecrear;
        private BotonConFormato btnVolver;
        private BotonConFormato btnSiguiente;
        private BotonConFormato btnAnterior;
        private CheckBoxConFormato chk0PrecreacionIndex0;
        private CheckBoxConFormato chk0PrecreacionIndex1;
        private CheckBoxConFormato chk0PrecreacionIndex2;
        private CheckBoxConFormato chk0PrecreacionIndex3;
        private CheckBoxConFormato chk0PrecreacionIndex4;
        private CheckBoxConFormato chk0PrecreacionIndex5;
        private CheckBoxConFormato chk0PrecreacionIndex6;
        private CheckBoxConFormato chk0PrecreacionIndex7;
        private CheckBoxConFormato chk0PrecreacionIndex8;
        private CheckBoxConFormato chk0PrecreacionIndex9;
        private CheckBoxConFormato chk0PrecreacionIndex10;
        private CheckBoxConFormato chk0PrecreacionIndex11;
        private CheckBoxConFormato chk0PrecreacionIndex12;
        private CheckBoxConFormato chk0PrecreacionIndex13;
        private HAPF00.Presentacion.ErrorProviderConFormato epResultadoError;
        // 4- Fin Creacion Hacienda Foral

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region DELEGATES - EVENTOS LOCALES

        #endregion
        #region CONSTRUCTOR - DISPOSE

        /// <summary>
        /// Builds the designer controls, then groups them into the two arrays in index order, which
        /// the loops in CargarPantalla, DistribuirControles and Validar rely on. The calling frame
        /// is kept in FormLlamante for the menu and frame loading done after a successful
        /// precreation.
        /// </summary>
        public Hapf00021Precreacion(HAPFFrmVentanaMarco pFormLlamante) {
            try {
                // Llamada necesaria para el Diseñador.
                this.InitializeComponent();

                // Añadir cualquier constructor de código situado después de la llamada a InitializeComponent().
                this.arrayChk0Precreacion = new CheckBoxConFormato[] { this.chk0PrecreacionIndex0, this.chk0PrecreacionIndex1, this.chk0PrecreacionIndex2, this.chk0PrecreacionIndex3, this.chk0PrecreacionIndex4, this.chk0PrecreacionIndex5, this.chk0PrecreacionIndex6, this.chk0PrecreacionIndex7, this.chk0PrecreacionIndex8, this.chk0PrecreacionIndex9, this.chk0PrecreacionIndex10, this.chk0PrecreacionIndex11, this.chk0PrecreacionIndex12, this.chk0PrecreacionIndex13 };
                // Order here must match arrayChk0Precreacion exactly; a swap would show or hide a
                // label beside the wrong checkbox.
                this.arrayLblPrecreacion = new LabelConFormato[] { this.lblPrecreacionIndex0, this.lblPrecreacionIndex1, this.lblPrecreacionIndex2, this.lblPrecreacionIndex3, this.lblPrecreacionIndex4, this.lblPrecreacionIndex5, this.lblPrecreacionIndex6, this.lblPrecreacionIndex7, this.lblPrecreacionIndex8, this.lblPrecreacionIndex9, this.lblPrecreacionIndex10, this.lblPrecreacionIndex11, this.lblPrecreacionIndex12, this.lblPrecreacionIndex13 };
                this.FormLlamante = pFormLlamante;
            } catch (System.Exception e) {
                // A failure while building the form is passed to the shared error handler rather
                // than thrown to the caller.
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(e);
            } // Fin de captura de excepciones
        }
        #endregion
        #region PROPERTIES

        #endregion
        #region METODOS
        /// <summary>
        /// Chooses which button pair is visible. For user, bank or gestoria origin the
        /// Anterior/Siguiente pair is shown; otherwise Precreación/Volver. Siguiente is wired to
        /// the same click handler as Precreación and Anterior to the same one as Volver, so both
        /// modes run the same actions under different captions.
        /// </summary>
        private void PreparaPantalla() {
            CentrarPantalla();

            if ((Hapf00Declaraciones.OrigenUsuario) || (Hapf00Declaraciones.OrigenBanco) || (Hapf00Declaraciones.OrigenGestoria)) {
                this.btnAnterior.Visible = true;
                this.btnSiguiente.Visible = true;
                this.btnPrecrear.Visible = false;
                this.btnVolver.Visible = false;
            } else {
                this.btnAnterior.Visible = false;
                this.btnSiguiente.Visible = false;
                this.btnPrecrear.Visible = true;
                this.btnVolver.Visible = true;
            }
        }

        /// <summary>
        /// Decides which rows are offered. Every Tag is reset to 0 first, so only codes returned by
        /// this call can show a row; if ObtenerQueDatosSePuedenPrecrear returns false, all 14 rows
        /// stay hidden and Validar will fail until something is checked.
        /// </summary>
        private void CargarPantalla() {
            for (short i = 0; i < maxPrecreacion; i++) {
                this.arrayChk0Precreacion[i].Tag = 0;
            }

            // The Windows login name is sent as the user, except for the three remote origins,
            // which send the fixed value "WWWW" instead.
            string stringUsuario = Environment.UserName;
            if ((Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenBanco) || Hapf00Declaraciones.OrigenGestoria) {
                stringUsuario = "WWWW";
            }

            // The cleared state is given the first taxpayer's NumPer so the FA record read next
            // belongs to that person.
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Declaraciones.Entrada.Contribuyentes[0].NumPer;

            var pos = new Dictionary<string, object>();
            pos = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
            // LETNIF, CODDNI and CODCTR must exist in the record returned by Tabla, since the
            // dictionary indexer throws on a missing key.
            string letNif = System.Convert.ToString(pos["LETNIF"], System.Globalization.CultureInfo.CurrentCulture);
            string codDni = System.Convert.ToString(pos["CODDNI"], System.Globalization.CultureInfo.CurrentCulture);
            string codCtr = System.Convert.ToString(pos["CODCTR"], System.Globalization.CultureInfo.CurrentCulture);

            Hapf00SalidaProcAlma colocacion = new Hapf00SalidaProcAlma();
            if (Hapf00Funciones.ObtenerQueDatosSePuedenPrecrear(stringUsuario, letNif, codDni, codCtr, colocacion)) {
                // The result data is expected to be a collection of code strings; any other type
                // makes this cast throw.
                Collection<string> lista = (Collection<string>)colocacion.DatosResultado;

                // Several codes can map to the same row and one code can raise more than one row;
                // a row raised twice stays at 1, and codes not listed are ignored. Example: the
                // list {"026", "165"} sets Tags at indexes 1, 2 and 6, so only those three rows
                // appear.
                foreach (string dato in lista) {
                    switch (dato) {
                        case "009":
                        case "010":
                            this.chk0PrecreacionIndex0.Tag = 1;
                            break;
                        case "015":
                        case "021":
                        case "205":
                            this.chk0PrecreacionIndex1.Tag = 1;
                            break;
                        case "210":
                        case "211":
                            // Codes "210" and "211" raise index 11, not a row next to the
                            // work-income codes above it.
                            this.chk0PrecreacionIndex11.Tag = 1;
                            break;
                        case "026":
                            // "026" raises both the work-income row (index 1) and the index 2 row.
                            this.chk0PrecreacionIndex1.Tag = 1;
                            this.chk0PrecreacionIndex2.Tag = 1;
                            break;
                        case "116":
                            this.chk0PrecreacionIndex3.Tag = 1;
                            break;
                        // Inicio TERRAZA (antes era 136)
                        case "126":
                        case "136":
                        case "140":
                        case "175":
                        case "290":
                            // Fin TERRAZA
                            this.chk0PrecreacionIndex4.Tag = 1;
                            break;
                        case "130":
                            this.chk0PrecreacionIndex5.Tag = 1;
                            break;
                        // Inicio LANBIDE (antes era 165)
                        case "165":
                            this.chk0PrecreacionIndex6.Tag = 1;
                            break;
                        // Fin LANBIDE
                        case "235":
                            this.chk0PrecreacionIndex7.Tag = 1;
                            break;
                        // Inicio TERRAZA 
                        // Se pinta la misma casilla con dos claves diferentes
                        case "230":
                            // "230" raises index 12 only; it is not grouped with the index 8 codes
                            // below.
                            this.chk0PrecreacionIndex12.Tag = 1;
                            break;
                        case "105":
                        case "270":
                            this.chk0PrecreacionIndex8.Tag = 1;
                            break;
                        case "095":
                            this.chk0PrecreacionIndex9.Tag = 1;
                            break;
                        // Codes "121", "300" and "310" all raise index 13.
                        case "121":
                        // 16: Lanbide Autoliquidaciones Operacion
                        case "300":
                        // 23: Findir Autoliquidaciones Contnormal
                        case "310":
                            // Fin TERRAZA
                            this.chk0PrecreacionIndex13.Tag = 1;
                            break;
                        // Codes "150", "156", "280" and "226" all raise index 10.
                        case "150":
                        case "156":
                        // 16: Acreditaciones de gastos de Lanbide
                        case "280":
                        // 23: Findir. Acreditaciones Operacion
                        case "226":
                            //23: Gogor. Retribuciones Especiales a Ponentes y Arbitros
                            this.chk0PrecreacionIndex10.Tag = 1;
                            break;
                    }
                }
            }

            // Layout is applied only after every Tag is final.
            DistribuirControles();
        }

        /// <summary>
        /// Shows and pre-checks rows whose Tag is 1 and hides the rest. Hidden rows keep whatever
        /// Checked value they had, which the designer leaves as false.
        /// </summary>
        private void DistribuirControles() {
            for (short i = 0; i < maxPrecreacion; i++) {
                // Tag is stored as a boxed int by CargarPantalla; ToInt16 converts it back for the
                // comparison.
                if (System.Convert.ToInt16(this.arrayChk0Precreacion[i].Tag, System.Globalization.CultureInfo.CurrentCulture) == 1) {
                    this.arrayLblPrecreacion[i].Visible = true;
                    this.arrayChk0Precreacion[i].Visible = true;
                    this.arrayChk0Precreacion[i].Checked = true;
                } else {
                    this.arrayLblPrecreacion[i].Visible = false;
                    this.arrayChk0Precreacion[i].Visible = false;
                    // Table row 0 is the 30-pixel top margin, so checkbox i sits in row i + 1; for
                    // example index 0 is row 1. Setting the height to 0 collapses the gap so
                    // visible rows close up.
                    this.tlpPrecreacion.RowStyles[i + 1].Height = 0;
                }
            }

        }

        /// <summary>
        /// Returns true as soon as one checkbox is checked and false when none are, stopping at the
        /// first hit.
        /// </summary>
        private bool Validar() {
            bool precreacionSeleccionada = false;

            for (short i = 0; i < maxPrecreacion; i++) {
                if (this.arrayChk0Precreacion[i].Checked == true) {
                    precreacionSeleccionada = true;
                    break;
                } // Fin si Check1PrecreacionIndex(i).Checked = True
            } // Fin de i

            return precreacionSeleccionada;
        }

        // Inicio OPTIMIZACION (3/5/16)
        // Hay que borrar los miembros FA que no declaran para poder actualizar los datos.
        private bool BorrarMiembrosFaNoDeclaran()
        {
            // The result is set to true only after the pruning finishes; an exception from the
            // conversions propagates to the caller instead.
            bool funcionOk = false;

            // The current cursor is saved and cleared so the FA table can be read without a person
            // or declaration filter, and restored once the table is rewritten.
            Estado estado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
            Dictionary<string, object>[] diccionarios = new Dictionary<string, object>[0];
            diccionarios = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);
            Collection<Dictionary<string, object>> coleccionDiccionario = new Collection<Dictionary<string, object>>();
            // Keeps a family record only when REAL is "S" and TIPPER is 1 or 3; every other record
            // is dropped. Example: a record with REAL "S" and TIPPER 2 is removed, as is one with
            // REAL "N" and TIPPER 1.
            foreach (Dictionary<string, object> campo1 in diccionarios)
            {
                if (Convert.ToString(campo1["REAL"], CultureInfo.CurrentCulture) == "S")
                {
                    // TIPPER is converted twice; a value that is not numeric throws here.
                    if (Convert.ToInt16(campo1["TIPPER"], CultureInfo.CurrentCulture)==1 || Convert.ToInt16(campo1["TIPPER"], CultureInfo.CurrentCulture) == 3)
                    {
                        coleccionDiccionario.Add(campo1);
                    }
                }

            }
            // Inicio Optimizacion-Percontribuyente
            Hapf00Declaraciones.Carpeta00.thapf0FA[1] = coleccionDiccionario.ToArray();
            // Fin Optimizacion-Percontribuyente
            estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            funcionOk = true;
            return funcionOk;
        }

        // Fin OPTIMIZACION (3/5/16)

        private void InicializarColeccionesPrecrear()
        {
            // Empties every folder table except the eight listed in the switch, so earlier data
            // does not mix with the new precreation. The cursor is cleared before and after, so
            // this method does not keep the caller's state.
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            foreach (string tabla in Hapf00Declaraciones.Carpeta00.Tablas())
            {
                switch (tabla)
                {
                    case "THAPFCAB":
                    case "THAPF0AA":
                    case "THAPF0GA":
                    case "THAPF0DA":
                    case "THAPF0AV":
                    case "THAPF0FA":
                    case "THAPF0CP":
                    case "THAPF0TL":
                        break;
                    default:
                        // nomTabla is set to each table before its records are removed, because
                        // the removal works against the current state.
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = tabla;
                        Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.GetTabla(tabla));
                        break;
                }

                // THAPF0CP itself keeps its records, but its TIPDEC field is blanked.
                if (tabla == "THAPF0CP")
                {
                    Dictionary<string, object> Registro = new Dictionary<string, object>();
                    Registro = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0CP);
                    Hapf00Puente.ModificarCampo("THAPF0CP", Registro, "TIPDEC", string.Empty);
                }
            }
            // Leaves the cursor cleared for the next steps of the click handler.
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
        }

        // Dato fecha descarga que mantiene la fecha de la precreacion. Si es VALVATOR informamos la fecha.
        private void InformarFechaDescargaValvator() {
            // Stamps every FA record's RENT00 field with today's date as eight digits in year,
            // month, day order, under a cleared cursor, and then restores the caller's state.
            FensaFen.Negocio.Estado estado = new FensaFen.Negocio.Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

            Dictionary<string, object>[] diccionarios = new Dictionary<string, object>[0];
            diccionarios = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);
            foreach (Dictionary<string, object> campo1 in diccionarios) {
                // The date is taken inside the loop, so records written across midnight could
                // differ by one day.
                string fechaDescarga = System.DateTime.Now.ToString("yyyyMMdd", CultureInfo.CurrentCulture);
                Hapf00Puente.ModificarCampo("THAPF0FA", campo1, "RENT00", fechaDescarga);
            }

            estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
        }

        #region Metodos Precreacion
        /// <summary>
        /// Saves and clears the cursor before targeting THAPFAUX, and restores it after, so the
        /// caller's position is unchanged.
        /// </summary>
        private void ModificarPrecreacion() {
            Estado estado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            // Marks the AUX record of person 1 with PRECREA "S". The caller does this only for VALVATOR
            // origin.
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPFAUX";
            // Person 1 is fixed here, not taken from the taxpayer list.
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1;
            var registro = new Dictionary<string, object>();
            registro = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapfAUX);
            Hapf00Puente.ModificarCampo("THAPFAUX", registro, "PRECREA", "S");
            estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
        }

        /// <summary>
        /// Pads each FA member's APENOM so it holds at least two commas, giving the later fields
        /// their separators. Examples: "A B" becomes "A B,,"; "A,B" has one comma, so IndexOf
        /// equals LastIndexOf and it becomes "A,B,"; "A,B,C" is left unchanged. Empty or all-blank
        /// names are skipped.
        /// </summary>
        private void CorregirApeNom() {
            Estado estado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

            // Inicio Optimizacion-Percontribuyente
            Dictionary<string, object>[] diccionarios = new Dictionary<string, object>[0];
            diccionarios = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);
            foreach (Dictionary<string, object> campo1 in diccionarios) {
                // numDec follows the member being edited so each write goes to that member's
                // declaration.
                Hapf00Declaraciones.Carpeta00.estado.numDec = Convert.ToInt16(campo1["NUMPER"], CultureInfo.CurrentCulture);
                // Fin Optimizacion-Percontribuyente
                string valor = Convert.ToString(campo1["APENOM"], CultureInfo.CurrentCulture);
                // Trim is used only for the emptiness test; the value written back keeps its
                // original spacing.
                if (!string.IsNullOrEmpty(valor.Trim())) {
                    int num = valor.IndexOf(",");
                    //INC. 21/09/09
                    if (num == -1) {
                        valor += ",,";
                        Hapf00Puente.ModificarCampo("THAPF0FA", campo1, "APENOM", valor);
                    } else {
                       int num2 = valor.LastIndexOf(",");
                       //INC. 21/09/09
                        if (num2 <= num) {
                            valor += ",";
                            Hapf00Puente.ModificarCampo("THAPF0FA", campo1, "APENOM", valor);
                        }  
                    }
                }
            }

            estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
        }

        /// <summary>
        /// Swaps the D/C letter in RELACI (D to C, HD to HC, XD to XC and the reverse) for family
        /// records. Nothing changes until the first record where person 1 is "CO" or person 2 is
        /// "DE"; from that record on every later record is swapped, since the flag is never reset.
        /// </summary>
        private void CorregirHijos() {
            Estado estado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

            // Inicio Optimizacion-Percontribuyente
            Dictionary<string, object>[] diccionarios = new Dictionary<string, object>[0];
            diccionarios = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);
            bool empezarAModificar = false;
            foreach (Dictionary<string, object> campo1 in diccionarios) {
                // The declaration number follows each record before any write, as in
                // CorregirApeNom.
                Hapf00Declaraciones.Carpeta00.estado.numDec = Convert.ToInt16(campo1["NUMPER"], CultureInfo.CurrentCulture);
                // Fin Optimizacion-Percontribuyente
                if (((Convert.ToInt16(campo1["NUMPER"], System.Globalization.CultureInfo.CurrentCulture) == 1) && (Convert.ToString(campo1["RELACI"], System.Globalization.CultureInfo.CurrentCulture) == "CO")) ||
                    ((Convert.ToInt16(campo1["NUMPER"], System.Globalization.CultureInfo.CurrentCulture) == 2) && (Convert.ToString(campo1["RELACI"], System.Globalization.CultureInfo.CurrentCulture) == "DE"))) {
                    // The trigger compares RELACI without trimming, while the switch below trims
                    // it, so padded values can still be swapped but will not start the swapping.
                    empezarAModificar = true;
                }
                if (empezarAModificar) {
                    switch (Convert.ToString(campo1["RELACI"], CultureInfo.CurrentCulture).Trim()) {
                        case "D":
                            Hapf00Puente.ModificarCampo("THAPF0FA", campo1, "RELACI", "C");
                            break;
                        case "C":
                            Hapf00Puente.ModificarCampo("THAPF0FA", campo1, "RELACI", "D");
                            break;
                        case "HD":
                            Hapf00Puente.ModificarCampo("THAPF0FA", campo1, "RELACI", "HC");
                            break;
                        case "HC":
                            Hapf00Puente.ModificarCampo("THAPF0FA", campo1, "RELACI", "HD");
                            break;
                        case "XD":
                            Hapf00Puente.ModificarCampo("THAPF0FA", campo1, "RELACI", "XC");
                            break;
                        case "XC":
                            Hapf00Puente.ModificarCampo("THAPF0FA", campo1, "RELACI", "XD");
                            break;
                    }
                }
            }

            estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
        }
        /// <summary>
        /// Runs the precreation calculations in two phases and returns true only if neither phase
        /// reports a blocking error. The list of taxpayers is rebuilt first, because the
        /// per-taxpayer calculation works on it.
        /// </summary>
        private bool LanzarCalculosRecuperar()
        {
            bool calculosOk = false;
            bool recuperar = true;

            Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();

            AvisoError avisoError = new AvisoError();
            Collection<AvisoError> avisoErrorColecion = new Collection<AvisoError>();
            // A phase counts as failed only when the call returns false and the returned code is
            // non-zero; a false result with code 0 is treated as success.
            if (!Hapf00Puente.CalculosPrecreacionPorContribuyente(ref avisoError,ref avisoErrorColecion))
            {
                if (avisoError.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(avisoError.Codigo);
                    recuperar = false;
                }
            }

            // Non-blocking warnings are always shown, even after a blocking error, and entries
            // with code 0 are skipped.
            foreach (AvisoError errorNoBloqueante in avisoErrorColecion)
            {
                if (errorNoBloqueante.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(errorNoBloqueante.Codigo);
                }
            }

            // The return is recovered and the summary phase runs only when the per-taxpayer phase
            // did not fail.
            if (recuperar)
            {
                Hapf00UtilFunciones.RecuperarDeclaracion();

                avisoError = new AvisoError();
                avisoErrorColecion = new Collection<AvisoError>();
                if (!Hapf00Puente.CalculosPrecreacionResumen(ref avisoError, ref avisoErrorColecion))
                {
                    if (avisoError.Codigo != 0)
                    {
                        Hapf00UtilFunciones.MsgError(avisoError.Codigo);
                        recuperar = false;
                    }
                }

                foreach (AvisoError errorNoBloqueante in avisoErrorColecion)
                {
                    if (errorNoBloqueante.Codigo != 0)
                    {
                        Hapf00UtilFunciones.MsgError(errorNoBloqueante.Codigo);
                    }
                }
            }

            // On failure the folder's rent data tables are removed for the current folder number
            // before returning false.
            if (recuperar)
                calculosOk = true;
            else
                Hapf00UtilFunciones.BorradoCarpetaTablasDatosRenta(Hapf00Declaraciones.Carpeta00.estado.numCar, false);

            return calculosOk;
        }

        #endregion
        #endregion
        #region EVENTOS DEL FORMULARIO
        /// <summary>
        /// Handles both Precreación and Siguiente. It checks that something is selected, opens a
        /// data level, optionally prunes and resets tables, precreates the checked groups,
        /// normalises names and relationships, and runs the calculations. On success it saves the
        /// return and opens the next frame; on failure it resets the level. The form is closed in
        /// both cases.
        /// </summary>
        private void BtnPrecrearClick(object sender, EventArgs e) {
            try {
                // Inicio de proteccion
                if (!this.Validar()) {
                    // Message 4022 is shown when no row is checked, and nothing else runs.
                    Hapf00UtilFunciones.MsgError(4022);
                } else {
                    Hapf00UtilFunciones.CursorEspera();

                    // A new data level is opened here; it is either copied and removed on success
                    // or reset to level 0 on failure, further down.
                    HAPFUtilFunciones.GenerarNivel(true, Hapf00Declaraciones.Carpeta00);

                    // Pruning of non-declaring members and resetting of tables only happen for
                    // declaration option 4 when EsUnaLP is "S"; the prune must run first because
                    // the reset keeps THAPF0FA.
                    if ((Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 4) && (Hapf00Declaraciones.EsUnaLP == "S"))
                    {
                        // Borramos los datos del miembro que no declara
                        BorrarMiembrosFaNoDeclaran();

                        // Inicializamos las colecciones donde se van a almacenar los datos de la precreacion y del calculo realizado de cada contribuyente
                        InicializarColeccionesPrecrear();
                    }

                    Collection<object[]> salida = new Collection<object[]>();
                    // The flags are passed in Precrear's parameter order, not in array index
                    // order: index 11 comes third and index 12 comes tenth, so reordering the rows
                    // needs this call checked too.
                    Hapf00Precreacion.Precrear(this.chk0PrecreacionIndex0.Checked, this.chk0PrecreacionIndex1.Checked, this.chk0PrecreacionIndex11.Checked, this.chk0PrecreacionIndex2.Checked, this.chk0PrecreacionIndex3.Checked, this.chk0PrecreacionIndex4.Checked, this.chk0PrecreacionIndex5.Checked, this.chk0PrecreacionIndex6.Checked, this.chk0PrecreacionIndex7.Checked, this.chk0PrecreacionIndex12.Checked, this.chk0PrecreacionIndex8.Checked, this.chk0PrecreacionIndex9.Checked, this.chk0PrecreacionIndex13.Checked, this.chk0PrecreacionIndex10.Checked, salida);

                    // Each output entry holds an error number at [0] and an optional string array
                    // of values at [1]; number 0 is skipped, and values are passed only when
                    // present.
                    foreach (object[] mensajeError in salida)
                    {
                        short errorNumero = Convert.ToInt16(mensajeError[0], CultureInfo.CurrentCulture);
                        string[] errorValores = (string[])mensajeError[1];

                        if (errorNumero != 0)
                        {
                            if (errorValores != null)
                                Hapf00UtilFunciones.MsgError(errorNumero, errorValores);
                            else
                                Hapf00UtilFunciones.MsgError(errorNumero);
                        }
                    }

                    // VALVATOR
                    if (Hapf00Declaraciones.OrigenValvator) {
                        // VALVATOR origin stamps RENT00 on each FA record and marks the AUX
                        // record; any other origin uses the shared download-date routine.
                        this.InformarFechaDescargaValvator();
                        this.ModificarPrecreacion();
                    } else {
                        Hapf00Funciones.InformarFechaDescarga();
                    }

                    // Names are padded before relationships are swapped, and both finish before
                    // the calculations read the FA data.
                    this.CorregirApeNom();
                    this.CorregirHijos();
                    if (this.LanzarCalculosRecuperar())
                    {
                        // Only after successful calculations is the new level kept.
                        HAPFUtilFunciones.CopiarBorrarUltimoNivel(Hapf00Declaraciones.Carpeta00, true);

                        if (Hapf00Declaraciones.OrigenValvator) {
                            // If this VALVATOR step returns false the handler returns at once,
                            // skipping the steps below and the Close.
                            if (!Hapf00Funciones.LlamarXhapf003()) return;
                        }

                        Hapf00Funciones.EliminarAntecedentes();
                        Hapf00UtilFunciones.CursorDefecto();
                        // The calling frame's rent menu is enabled before saving, and the form Tag
                        // "0" tells later code that no taxpayer is being presented.
                        FormLlamante.MostrarMenuRenta(true);

                        // No nos vamos a presentar ningun contribuyente
                        Tag = "0";

                        /* Si existe alguna validacion hay que hacerla antes de guardar o cancelar */
                        if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                        {
                            // Guardamos el numero de contribuyente que se ha presentado
                            Hapf00Declaraciones.NumPerActivo = Hapf00Declaraciones.Entrada.Contribuyentes[0].NumPer;

                            // For VALVATOR with ORIGEN 500, persons 1 and 2 among the presenters are
                            // set to TIPPER 1 and REAL "S" before frame 1 is loaded. Otherwise
                            // frame 2 is loaded.
                            if ((Hapf00Declaraciones.OrigenValvator) && (HAPFUtilFunciones.Val(Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0CP, "ORIGEN")) == 500))
                            {
                                // Cuando es presentador, darle Aceptar, Imprimir y Presentar Telematico a la precreacion
                                AsignarTipperPrecreados(Hapf00Declaraciones.ListaContribuyentesPresentan);

                                // Frame 1 is loaded after the TIPPER and REAL changes, so it reads
                                // the updated members.
                                Hapf00UtilFunciones.CargarMarco(FormLlamante, 1);
                            }
                            else
                            {
                                Hapf00UtilFunciones.CargarMarco(FormLlamante, 2);
                            }
                        }

                        // The return is marked as modified after successful calculations, whether
                        // or not the save call above returned true.
                        Hapf00Declaraciones.DeclaracionModificada = true;
                    }
                    else
                    {
                        // On calculation failure the tables go back to level 0, dropping the level
                        // opened before precreation.
                        HAPFUtilFunciones.ModificarNivelTablas(Hapf00Declaraciones.Carpeta00, 0);
                        Hapf00UtilFunciones.CursorDefecto();
                    }
                    // The form closes on both the success and failure paths.
                    this.Close();
                    // Fin de proteccion
                }
            }  catch (PresentacionException) {
                // Presentation exceptions are passed up unchanged; any other exception is reported
                // with the handler name and the form stays open.
                throw;
            } catch (System.Exception ex) { // Captura de excepciones
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "Hapf00021Precreacion.BtnPrecrearClick", false, true);
            } // Fin de captura de excepciones
        }

        // Inicio Asignacion tipper precreados
        private void AsignarTipperPrecreados(Collection<Contribuyente> listaContribuyentesPresntan) {
            // Sets TIPPER "1" and REAL "S" on the FA records of persons 1 and 2 when they are in
            // the given list; other NumPer values are ignored. The saved cursor is restored in
            // finally, so it comes back even when a write fails, and other failures are wrapped in
            // PresentacionException.
            Estado estado = new Estado();

            try {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                // numDec 0 and nomTabla THAPF0FA are fixed for the loop; only numPer1 changes, to
                // select each person's record.
                Hapf00Declaraciones.Carpeta00.estado.numDec = 0;

                foreach (Contribuyente contribuyente in listaContribuyentesPresntan) {
                    if ((contribuyente.NumPer == 1) || (contribuyente.NumPer == 2)) {
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;
                        
                        Dictionary<string, object> diccionario = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
                        Hapf00Puente.ModificarCampo("THAPF0FA", diccionario, "TIPPER", "1");
                        Hapf00Puente.ModificarCampo("THAPF0FA", diccionario, "REAL", "S");
                    }
                }
            } catch (PresentacionException) {
                throw;
            } catch (Exception ex) {
                throw new PresentacionException(ex);
            } finally {
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        // Fin Asignacion tipper precreados

        private void BtnVolverClick(object sender, EventArgs e) {
            try {
                // Closing is the whole action, so leaving here makes no changes to the folder.
                this.Close();
            } catch (PresentacionException) {
                throw;
            } catch (System.Exception ex) {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "Hapf00021Precreacion.BtnVolverClick", false, true);
            }
        }

        /// <summary>
        /// Load order matters: the cursor is pointed at THAPF0CP before the shared screen load, the
        /// buttons are chosen, then rows are tagged and laid out, and finally the form is
        /// initialised against the CP table.
        /// </summary>
        private void Hapf00021PrecreacionLoad(object sender, EventArgs e) {
            try {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                /* Inicializa la el fichero */
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CP";
                /* Carga los controles de la pantalla */
                Hapf00UtilFunciones.CargarPantalla(this, false);

                this.PreparaPantalla();

                // Consulta todos los campos para realizar la precreaciones y rellena el check correspondiente
                this.CargarPantalla();

                // Inicializa a la tabla CP
                Hapf00UtilFunciones.Inicializar(this);

            } catch (System.Exception ex) { // Captura de excepciones
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "Hapf00021Precreacion.Hapf00021PrecreacionLoad", false, true);
            } // Fin de captura de excepciones
        }
        #endregion
        #region METODOS DEL FORMULARIO
        /// <summary>
        /// Codigo generado por el Diseñador de Windows Forms
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            // The components container holds the error provider; it is disposed only on an
            // explicit dispose.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a button strip of five columns (one stretching spacer, then Anterior, Siguiente,
        /// Precreación and Volver) and a 16-row table. Rows 0 and 15 are 30-pixel margins and rows
        /// 1 to 14 are 40 pixels each, with checkbox i in column 1 and label i in column 2 of row i
        /// + 1. Siguiente and Anterior are bound to the Precreación and Volver handlers, and Load
        /// is bound to Hapf00021PrecreacionLoad.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Hapf00021Precreacion));
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.tlpBotones = new System.Windows.Forms.TableLayoutPanel();
            this.btnPrecrear = new HAPF00.Presentacion.BotonConFormato();
            this.btnVolver = new HAPF00.Presentacion.BotonConFormato();
            this.btnSiguiente = new HAPF00.Presentacion.BotonConFormato();
            this.btnAnterior = new HAPF00.Presentacion.BotonConFormato();
            this.pnlPrecreacion = new System.Windows.Forms.Panel();
            this.tlpPrecreacion = new System.Windows.Forms.TableLayoutPanel();
            this.lblPrecreacionIndex13 = new HAPF00.Presentacion.LabelConFormato();
            this.lblPrecreacionIndex12 = new HAPF00.Presentacion.LabelConFormato();
            this.lblPrecreacionIndex11 = new HAPF00.Presentacion.LabelConFormato();
            this.lblPrecreacionIndex10 = new HAPF00.Presentacion.LabelConFormato();
            this.lblPrecreacionIndex9 = new HAPF00.Presentacion.LabelConFormato();
            this.lblPrecreacionIndex8 = new HAPF00.Presentacion.LabelConFormato();
            this.lblPrecreacionIndex7 = new HAPF00.Presentacion.LabelConFormato();
            this.lblPrecreacionIndex6 = new HAPF00.Presentacion.LabelConFormato();
            this.lblPrecreacionIndex5 = new HAPF00.Presentacion.LabelConFormato();
            this.lblPrecreacionIndex4 = new HAPF00.Presentacion.LabelConFormato();
            this.lblPrecreacionIndex3 = new HAPF00.Presentacion.LabelConFormato();
            this.lblPrecreacionIndex2 = new HAPF00.Presentacion.LabelConFormato();
            this.lblPrecreacionIndex1 = new HAPF00.Presentacion.LabelConFormato();
            this.lblPrecreacionIndex0 = new HAPF00.Presentacion.LabelConFormato();
            this.chk0PrecreacionIndex0 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.chk0PrecreacionIndex1 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.chk0PrecreacionIndex2 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.chk0PrecreacionIndex3 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.chk0PrecreacionIndex4 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.chk0PrecreacionIndex5 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.chk0PrecreacionIndex6 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.chk0PrecreacionIndex7 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.chk0PrecreacionIndex8 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.chk0PrecreacionIndex9 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.chk0PrecreacionIndex10 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.chk0PrecreacionIndex11 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.chk0PrecreacionIndex12 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.chk0PrecreacionIndex13 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(this.components);
            this.pnlBotones.SuspendLayout();
            this.tlpBotones.SuspendLayout();
            this.pnlPrecreacion.SuspendLayout();
            this.tlpPrecreacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBotones
            // 
            this.pnlBotones.Controls.Add(this.tlpBotones);
            this.pnlBotones.Location = new System.Drawing.Point(23, 658);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(933, 60);
            this.pnlBotones.TabIndex = 29;
            // 
            // tlpBotones
            // 
            this.tlpBotones.ColumnCount = 5;
            this.tlpBotones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBotones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpBotones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpBotones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpBotones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpBotones.Controls.Add(this.btnPrecrear, 3, 1);
            this.tlpBotones.Controls.Add(this.btnVolver, 4, 1);
            this.tlpBotones.Controls.Add(this.btnSiguiente, 2, 1);
            this.tlpBotones.Controls.Add(this.btnAnterior, 1, 1);
            this.tlpBotones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBotones.Location = new System.Drawing.Point(0, 0);
            this.tlpBotones.Name = "tlpBotones";
            this.tlpBotones.RowCount = 3;
            this.tlpBotones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tlpBotones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBotones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tlpBotones.Size = new System.Drawing.Size(933, 60);
            this.tlpBotones.TabIndex = 0;
            // 
            // btnPrecrear
            // 
            this.btnPrecrear.AutoTeclaRapida = true;
            this.btnPrecrear.Euskera = "Au&rretik sortua";
            this.btnPrecrear.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrecrear.Image = ((System.Drawing.Image)(resources.GetObject("btnPrecrear.Image")));
            this.btnPrecrear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrecrear.Location = new System.Drawing.Point(654, 10);
            this.btnPrecrear.Name = "btnPrecrear";
            this.btnPrecrear.Size = new System.Drawing.Size(135, 40);
            this.btnPrecrear.TabIndex = 30;
            this.btnPrecrear.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnPrecrear.Text = "Pre&creación";
            this.btnPrecrear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrecrear.UseVisualStyleBackColor = true;
            this.btnPrecrear.Click += new System.EventHandler(this.BtnPrecrearClick);
            // 
            // btnVolver
            // 
            this.btnVolver.AutoTeclaRapida = true;
            this.btnVolver.Euskera = "&Itzuli";
            this.btnVolver.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVolver.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Volver;
            this.btnVolver.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVolver.Location = new System.Drawing.Point(795, 10);
            this.btnVolver.Name = "btnVolver";
            this.btnVolver.Size = new System.Drawing.Size(135, 40);
            this.btnVolver.TabIndex = 31;
            this.btnVolver.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnVolver.Text = "&Volver";
            this.btnVolver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVolver.UseVisualStyleBackColor = true;
            this.btnVolver.Click += new System.EventHandler(this.BtnVolverClick);
            // 
            // btnSiguiente
            // 
            this.btnSiguiente.AutoTeclaRapida = true;
            this.btnSiguiente.Euskera = "Hurrengoa";
            this.btnSiguiente.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSiguiente.Image = ((System.Drawing.Image)(resources.GetObject("btnSiguiente.Image")));
            this.btnSiguiente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSiguiente.Location = new System.Drawing.Point(513, 10);
            this.btnSiguiente.Name = "btnSiguiente";
            this.btnSiguiente.Size = new System.Drawing.Size(135, 40);
            this.btnSiguiente.TabIndex = 29;
            this.btnSiguiente.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnSiguiente.Text = "Siguiente";
            this.btnSiguiente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSiguiente.UseVisualStyleBackColor = true;
            this.btnSiguiente.Click += new System.EventHandler(this.BtnPrecrearClick);
            // 
            // btnAnterior
            // 
            this.btnAnterior.AutoTeclaRapida = true;
            this.btnAnterior.Euskera = "Aurrekoa";
            this.btnAnterior.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnterior.Image = ((System.Drawing.Image)(resources.GetObject("btnAnterior.Image")));
            this.btnAnterior.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnterior.Location = new System.Drawing.Point(372, 10);
            this.btnAnterior.Name = "btnAnterior";
            this.btnAnterior.Size = new System.Drawing.Size(135, 40);
            this.btnAnterior.TabIndex = 28;
            this.btnAnterior.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnAnterior.Text = "Anterior";
            this.btnAnterior.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnterior.UseVisualStyleBackColor = true;
            this.btnAnterior.Click += new System.EventHandler(this.BtnVolverClick);
            // 
            // pnlPrecreacion
            // 
            this.pnlPrecreacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPrecreacion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPrecreacion.Controls.Add(this.tlpPrecreacion);
            this.pnlPrecreacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.pnlPrecreacion.Location = new System.Drawing.Point(22, 23);
            this.pnlPrecreacion.Name = "pnlPrecreacion";
            this.pnlPrecreacion.Size = new System.Drawing.Size(933, 619);
            this.pnlPrecreacion.TabIndex = 28;
            // 
            // tlpPrecreacion
            // 
            this.tlpPrecreacion.ColumnCount = 4;
            this.tlpPrecreacion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.01048F));
            this.tlpPrecreacion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.821804F));
            this.tlpPrecreacion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75.15723F));
            this.tlpPrecreacion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.01048F));
            this.tlpPrecreacion.Controls.Add(this.lblPrecreacionIndex13, 2, 14);
            this.tlpPrecreacion.Controls.Add(this.lblPrecreacionIndex12, 2, 13);
            this.tlpPrecreacion.Controls.Add(this.lblPrecreacionIndex11, 2, 12);
            this.tlpPrecreacion.Controls.Add(this.lblPrecreacionIndex10, 2, 11);
            this.tlpPrecreacion.Controls.Add(this.lblPrecreacionIndex9, 2, 10);
            this.tlpPrecreacion.Controls.Add(this.lblPrecreacionIndex8, 2, 9);
            this.tlpPrecreacion.Controls.Add(this.lblPrecreacionIndex7, 2, 8);
            this.tlpPrecreacion.Controls.Add(this.lblPrecreacionIndex6, 2, 7);
            this.tlpPrecreacion.Controls.Add(this.lblPrecreacionIndex5, 2, 6);
            this.tlpPrecreacion.Controls.Add(this.lblPrecreacionIndex4, 2, 5);
            this.tlpPrecreacion.Controls.Add(this.lblPrecreacionIndex3, 2, 4);
            this.tlpPrecreacion.Controls.Add(this.lblPrecreacionIndex2, 2, 3);
            this.tlpPrecreacion.Controls.Add(this.lblPrecreacionIndex1, 2, 2);
            this.tlpPrecreacion.Controls.Add(this.lblPrecreacionIndex0, 2, 1);
            this.tlpPrecreacion.Controls.Add(this.chk0PrecreacionIndex0, 1, 1);
            this.tlpPrecreacion.Controls.Add(this.chk0PrecreacionIndex1, 1, 2);
            this.tlpPrecreacion.Controls.Add(this.chk0PrecreacionIndex2, 1, 3);
            this.tlpPrecreacion.Controls.Add(this.chk0PrecreacionIndex3, 1, 4);
            this.tlpPrecreacion.Controls.Add(this.chk0PrecreacionIndex4, 1, 5);
            this.tlpPrecreacion.Controls.Add(this.chk0PrecreacionIndex5, 1, 6);
            this.tlpPrecreacion.Controls.Add(this.chk0PrecreacionIndex6, 1, 7);
            this.tlpPrecreacion.Controls.Add(this.chk0PrecreacionIndex7, 1, 8);
            this.tlpPrecreacion.Controls.Add(this.chk0PrecreacionIndex8, 1, 9);
            this.tlpPrecreacion.Controls.Add(this.chk0PrecreacionIndex9, 1, 10);
            this.tlpPrecreacion.Controls.Add(this.chk0PrecreacionIndex10, 1, 11);
            this.tlpPrecreacion.Controls.Add(this.chk0PrecreacionIndex11, 1, 12);
            this.tlpPrecreacion.Controls.Add(this.chk0PrecreacionIndex12, 1, 13);
            this.tlpPrecreacion.Controls.Add(this.chk0PrecreacionIndex13, 1, 14);
            this.tlpPrecreacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrecreacion.Location = new System.Drawing.Point(0, 0);
            this.tlpPrecreacion.Name = "tlpPrecreacion";
            this.tlpPrecreacion.RowCount = 16;
            this.tlpPrecreacion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpPrecreacion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrecreacion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrecreacion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrecreacion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrecreacion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrecreacion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrecreacion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrecreacion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrecreacion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrecreacion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrecreacion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrecreacion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrecreacion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrecreacion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrecreacion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpPrecreacion.Size = new System.Drawing.Size(931, 617);
            this.tlpPrecreacion.TabIndex = 0;
            // 
            // lblPrecreacionIndex13
            // 
            this.lblPrecreacionIndex13.Bloqueado = false;
            this.lblPrecreacionIndex13.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPrecreacionIndex13.Euskera = "Etxebizitzaren alokairua";
            this.lblPrecreacionIndex13.Location = new System.Drawing.Point(140, 550);
            this.lblPrecreacionIndex13.Name = "lblPrecreacionIndex13";
            this.lblPrecreacionIndex13.Obligatorio = false;
            this.lblPrecreacionIndex13.Size = new System.Drawing.Size(693, 40);
            this.lblPrecreacionIndex13.TabIndex = 27;
            this.lblPrecreacionIndex13.Text = "Alquiler de vivienda";
            this.lblPrecreacionIndex13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrecreacionIndex12
            // 
            this.lblPrecreacionIndex12.Bloqueado = false;
            this.lblPrecreacionIndex12.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPrecreacionIndex12.Euskera = "Konpentsatu / aplikatu gabe dauden partidak";
            this.lblPrecreacionIndex12.Location = new System.Drawing.Point(140, 510);
            this.lblPrecreacionIndex12.Name = "lblPrecreacionIndex12";
            this.lblPrecreacionIndex12.Obligatorio = false;
            this.lblPrecreacionIndex12.Size = new System.Drawing.Size(693, 40);
            this.lblPrecreacionIndex12.TabIndex = 25;
            this.lblPrecreacionIndex12.Text = "Partidas pendientes de compensar/aplicar";
            this.lblPrecreacionIndex12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrecreacionIndex11
            // 
            this.lblPrecreacionIndex11.Bloqueado = false;
            this.lblPrecreacionIndex11.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPrecreacionIndex11.Euskera = "Alderdi politikoentzako ekarpenak";
            this.lblPrecreacionIndex11.Location = new System.Drawing.Point(140, 470);
            this.lblPrecreacionIndex11.Name = "lblPrecreacionIndex11";
            this.lblPrecreacionIndex11.Obligatorio = false;
            this.lblPrecreacionIndex11.Size = new System.Drawing.Size(693, 40);
            this.lblPrecreacionIndex11.TabIndex = 23;
            this.lblPrecreacionIndex11.Text = "Aportaciones a Partidos Políticos";
            this.lblPrecreacionIndex11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrecreacionIndex10
            // 
            this.lblPrecreacionIndex10.Bloqueado = false;
            this.lblPrecreacionIndex10.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPrecreacionIndex10.Euskera = "Ondare Irabaziak eta Galerak";
            this.lblPrecreacionIndex10.Location = new System.Drawing.Point(140, 430);
            this.lblPrecreacionIndex10.Name = "lblPrecreacionIndex10";
            this.lblPrecreacionIndex10.Obligatorio = false;
            this.lblPrecreacionIndex10.Size = new System.Drawing.Size(693, 40);
            this.lblPrecreacionIndex10.TabIndex = 21;
            this.lblPrecreacionIndex10.Text = "Ganancias y pérdidas patrimoniales";
            this.lblPrecreacionIndex10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrecreacionIndex9
            // 
            this.lblPrecreacionIndex9.Bloqueado = false;
            this.lblPrecreacionIndex9.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPrecreacionIndex9.Euskera = "Etxebizitza kontua";
            this.lblPrecreacionIndex9.Location = new System.Drawing.Point(140, 390);
            this.lblPrecreacionIndex9.Name = "lblPrecreacionIndex9";
            this.lblPrecreacionIndex9.Obligatorio = false;
            this.lblPrecreacionIndex9.Size = new System.Drawing.Size(693, 40);
            this.lblPrecreacionIndex9.TabIndex = 19;
            this.lblPrecreacionIndex9.Text = "Cuenta vivienda";
            this.lblPrecreacionIndex9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrecreacionIndex8
            // 
            this.lblPrecreacionIndex8.Bloqueado = false;
            this.lblPrecreacionIndex8.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPrecreacionIndex8.Euskera = "Ohizko etxebizitzako mailegua";
            this.lblPrecreacionIndex8.Location = new System.Drawing.Point(140, 350);
            this.lblPrecreacionIndex8.Name = "lblPrecreacionIndex8";
            this.lblPrecreacionIndex8.Obligatorio = false;
            this.lblPrecreacionIndex8.Size = new System.Drawing.Size(693, 40);
            this.lblPrecreacionIndex8.TabIndex = 17;
            this.lblPrecreacionIndex8.Text = "Préstamo Vivienda habitual";
            this.lblPrecreacionIndex8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrecreacionIndex7
            // 
            this.lblPrecreacionIndex7.Bloqueado = false;
            this.lblPrecreacionIndex7.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPrecreacionIndex7.Euskera = "Aurreko urteetako ekarpenen soberakin aplikatu gabeak";
            this.lblPrecreacionIndex7.Location = new System.Drawing.Point(140, 310);
            this.lblPrecreacionIndex7.Name = "lblPrecreacionIndex7";
            this.lblPrecreacionIndex7.Obligatorio = false;
            this.lblPrecreacionIndex7.Size = new System.Drawing.Size(693, 40);
            this.lblPrecreacionIndex7.TabIndex = 15;
            this.lblPrecreacionIndex7.Text = "Excesos de aportaciones pendientes de años anteriores";
            this.lblPrecreacionIndex7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrecreacionIndex6
            // 
            this.lblPrecreacionIndex6.Bloqueado = false;
            this.lblPrecreacionIndex6.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPrecreacionIndex6.Euskera = "Bankuan helbideratzea";
            this.lblPrecreacionIndex6.Location = new System.Drawing.Point(140, 270);
            this.lblPrecreacionIndex6.Name = "lblPrecreacionIndex6";
            this.lblPrecreacionIndex6.Obligatorio = false;
            this.lblPrecreacionIndex6.Size = new System.Drawing.Size(693, 40);
            this.lblPrecreacionIndex6.TabIndex = 13;
            this.lblPrecreacionIndex6.Text = "Domiciliación bancaria";
            this.lblPrecreacionIndex6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrecreacionIndex5
            // 
            this.lblPrecreacionIndex5.Bloqueado = false;
            this.lblPrecreacionIndex5.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPrecreacionIndex5.Euskera = "Banku kontuen etekina";
            this.lblPrecreacionIndex5.Location = new System.Drawing.Point(140, 230);
            this.lblPrecreacionIndex5.Name = "lblPrecreacionIndex5";
            this.lblPrecreacionIndex5.Obligatorio = false;
            this.lblPrecreacionIndex5.Size = new System.Drawing.Size(693, 40);
            this.lblPrecreacionIndex5.TabIndex = 11;
            this.lblPrecreacionIndex5.Text = "Rendimientos de cuentas bancarias";
            this.lblPrecreacionIndex5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrecreacionIndex4
            // 
            this.lblPrecreacionIndex4.Bloqueado = false;
            this.lblPrecreacionIndex4.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPrecreacionIndex4.Euskera = "Kapital higikorraren etekina";
            this.lblPrecreacionIndex4.Location = new System.Drawing.Point(140, 190);
            this.lblPrecreacionIndex4.Name = "lblPrecreacionIndex4";
            this.lblPrecreacionIndex4.Obligatorio = false;
            this.lblPrecreacionIndex4.Size = new System.Drawing.Size(693, 40);
            this.lblPrecreacionIndex4.TabIndex = 9;
            this.lblPrecreacionIndex4.Text = "Rendimientos de capital mobiliario";
            this.lblPrecreacionIndex4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrecreacionIndex3
            // 
            this.lblPrecreacionIndex3.Bloqueado = false;
            this.lblPrecreacionIndex3.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPrecreacionIndex3.Euskera = "Emariak";
            this.lblPrecreacionIndex3.Location = new System.Drawing.Point(140, 150);
            this.lblPrecreacionIndex3.Name = "lblPrecreacionIndex3";
            this.lblPrecreacionIndex3.Obligatorio = false;
            this.lblPrecreacionIndex3.Size = new System.Drawing.Size(693, 40);
            this.lblPrecreacionIndex3.TabIndex = 7;
            this.lblPrecreacionIndex3.Text = "Donativos";
            this.lblPrecreacionIndex3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrecreacionIndex2
            // 
            this.lblPrecreacionIndex2.Bloqueado = false;
            this.lblPrecreacionIndex2.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPrecreacionIndex2.Euskera = "BGAE, PP eta GAM";
            this.lblPrecreacionIndex2.Location = new System.Drawing.Point(140, 110);
            this.lblPrecreacionIndex2.Name = "lblPrecreacionIndex2";
            this.lblPrecreacionIndex2.Obligatorio = false;
            this.lblPrecreacionIndex2.Size = new System.Drawing.Size(693, 40);
            this.lblPrecreacionIndex2.TabIndex = 5;
            this.lblPrecreacionIndex2.Text = "EPSV, PP y MPS";
            this.lblPrecreacionIndex2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrecreacionIndex1
            // 
            this.lblPrecreacionIndex1.Bloqueado = false;
            this.lblPrecreacionIndex1.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPrecreacionIndex1.Euskera = "Lanaren etekinak";
            this.lblPrecreacionIndex1.Location = new System.Drawing.Point(140, 70);
            this.lblPrecreacionIndex1.Name = "lblPrecreacionIndex1";
            this.lblPrecreacionIndex1.Obligatorio = false;
            this.lblPrecreacionIndex1.Size = new System.Drawing.Size(693, 40);
            this.lblPrecreacionIndex1.TabIndex = 3;
            this.lblPrecreacionIndex1.Text = "Rendimientos de trabajo";
            this.lblPrecreacionIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrecreacionIndex0
            // 
            this.lblPrecreacionIndex0.Bloqueado = false;
            this.lblPrecreacionIndex0.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPrecreacionIndex0.Euskera = "Familiaren datuak";
            this.lblPrecreacionIndex0.Location = new System.Drawing.Point(140, 30);
            this.lblPrecreacionIndex0.Name = "lblPrecreacionIndex0";
            this.lblPrecreacionIndex0.Obligatorio = false;
            this.lblPrecreacionIndex0.Size = new System.Drawing.Size(693, 40);
            this.lblPrecreacionIndex0.TabIndex = 1;
            this.lblPrecreacionIndex0.Text = "Datos Familiares";
            this.lblPrecreacionIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk0PrecreacionIndex0
            // 
            this.chk0PrecreacionIndex0.BolPrimeraVez = true;
            this.chk0PrecreacionIndex0.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk0PrecreacionIndex0.Euskera = "";
            this.chk0PrecreacionIndex0.Location = new System.Drawing.Point(96, 33);
            this.chk0PrecreacionIndex0.Name = "chk0PrecreacionIndex0";
            this.chk0PrecreacionIndex0.Obligatorio = false;
            this.chk0PrecreacionIndex0.Size = new System.Drawing.Size(38, 34);
            this.chk0PrecreacionIndex0.StrTextoAMostrar = "";
            this.chk0PrecreacionIndex0.TabIndex = 0;
            this.chk0PrecreacionIndex0.Texto = "";
            this.chk0PrecreacionIndex0.UseVisualStyleBackColor = true;
            // 
            // chk0PrecreacionIndex1
            // 
            this.chk0PrecreacionIndex1.BolPrimeraVez = true;
            this.chk0PrecreacionIndex1.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk0PrecreacionIndex1.Euskera = "";
            this.chk0PrecreacionIndex1.Location = new System.Drawing.Point(96, 73);
            this.chk0PrecreacionIndex1.Name = "chk0PrecreacionIndex1";
            this.chk0PrecreacionIndex1.Obligatorio = false;
            this.chk0PrecreacionIndex1.Size = new System.Drawing.Size(38, 34);
            this.chk0PrecreacionIndex1.StrTextoAMostrar = "";
            this.chk0PrecreacionIndex1.TabIndex = 2;
            this.chk0PrecreacionIndex1.Texto = "";
            this.chk0PrecreacionIndex1.UseVisualStyleBackColor = true;
            // 
            // chk0PrecreacionIndex2
            // 
            this.chk0PrecreacionIndex2.BolPrimeraVez = true;
            this.chk0PrecreacionIndex2.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk0PrecreacionIndex2.Euskera = "";
            this.chk0PrecreacionIndex2.Location = new System.Drawing.Point(96, 113);
            this.chk0PrecreacionIndex2.Name = "chk0PrecreacionIndex2";
            this.chk0PrecreacionIndex2.Obligatorio = false;
            this.chk0PrecreacionIndex2.Size = new System.Drawing.Size(38, 34);
            this.chk0PrecreacionIndex2.StrTextoAMostrar = "";
            this.chk0PrecreacionIndex2.TabIndex = 4;
            this.chk0PrecreacionIndex2.Texto = "";
            this.chk0PrecreacionIndex2.UseVisualStyleBackColor = true;
            // 
            // chk0PrecreacionIndex3
            // 
            this.chk0PrecreacionIndex3.BolPrimeraVez = true;
            this.chk0PrecreacionIndex3.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk0PrecreacionIndex3.Euskera = "";
            this.chk0PrecreacionIndex3.Location = new System.Drawing.Point(96, 153);
            this.chk0PrecreacionIndex3.Name = "chk0PrecreacionIndex3";
            this.chk0PrecreacionIndex3.Obligatorio = false;
            this.chk0PrecreacionIndex3.Size = new System.Drawing.Size(38, 34);
            this.chk0PrecreacionIndex3.StrTextoAMostrar = "";
            this.chk0PrecreacionIndex3.TabIndex = 6;
            this.chk0PrecreacionIndex3.Texto = "";
            this.chk0PrecreacionIndex3.UseVisualStyleBackColor = true;
            // 
            // chk0PrecreacionIndex4
            // 
            this.chk0PrecreacionIndex4.BolPrimeraVez = true;
            this.chk0PrecreacionIndex4.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk0PrecreacionIndex4.Euskera = "";
            this.chk0PrecreacionIndex4.Location = new System.Drawing.Point(96, 193);
            this.chk0PrecreacionIndex4.Name = "chk0PrecreacionIndex4";
            this.chk0PrecreacionIndex4.Obligatorio = false;
            this.chk0PrecreacionIndex4.Size = new System.Drawing.Size(38, 34);
            this.chk0PrecreacionIndex4.StrTextoAMostrar = "";
            this.chk0PrecreacionIndex4.TabIndex = 8;
            this.chk0PrecreacionIndex4.Texto = "";
            this.chk0PrecreacionIndex4.UseVisualStyleBackColor = true;
            // 
            // chk0PrecreacionIndex5
            // 
            this.chk0PrecreacionIndex5.BolPrimeraVez = true;
            this.chk0PrecreacionIndex5.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk0PrecreacionIndex5.Euskera = "";
            this.chk0PrecreacionIndex5.Location = new System.Drawing.Point(96, 233);
            this.chk0PrecreacionIndex5.Name = "chk0PrecreacionIndex5";
            this.chk0PrecreacionIndex5.Obligatorio = false;
            this.chk0PrecreacionIndex5.Size = new System.Drawing.Size(38, 34);
            this.chk0PrecreacionIndex5.StrTextoAMostrar = "";
            this.chk0PrecreacionIndex5.TabIndex = 10;
            this.chk0PrecreacionIndex5.Texto = "";
            this.chk0PrecreacionIndex5.UseVisualStyleBackColor = true;
            // 
            // chk0PrecreacionIndex6
            // 
            this.chk0PrecreacionIndex6.BolPrimeraVez = true;
            this.chk0PrecreacionIndex6.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk0PrecreacionIndex6.Euskera = "";
            this.chk0PrecreacionIndex6.Location = new System.Drawing.Point(96, 273);
            this.chk0PrecreacionIndex6.Name = "chk0PrecreacionIndex6";
            this.chk0PrecreacionIndex6.Obligatorio = false;
            this.chk0PrecreacionIndex6.Size = new System.Drawing.Size(38, 34);
            this.chk0PrecreacionIndex6.StrTextoAMostrar = "";
            this.chk0PrecreacionIndex6.TabIndex = 12;
            this.chk0PrecreacionIndex6.Texto = "";
            this.chk0PrecreacionIndex6.UseVisualStyleBackColor = true;
            // 
            // chk0PrecreacionIndex7
            // 
            this.chk0PrecreacionIndex7.BolPrimeraVez = true;
            this.chk0PrecreacionIndex7.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk0PrecreacionIndex7.Euskera = "";
            this.chk0PrecreacionIndex7.Location = new System.Drawing.Point(96, 313);
            this.chk0PrecreacionIndex7.Name = "chk0PrecreacionIndex7";
            this.chk0PrecreacionIndex7.Obligatorio = false;
            this.chk0PrecreacionIndex7.Size = new System.Drawing.Size(38, 34);
            this.chk0PrecreacionIndex7.StrTextoAMostrar = "";
            this.chk0PrecreacionIndex7.TabIndex = 14;
            this.chk0PrecreacionIndex7.Texto = "";
            this.chk0PrecreacionIndex7.UseVisualStyleBackColor = true;
            // 
            // chk0PrecreacionIndex8
            // 
            this.chk0PrecreacionIndex8.BolPrimeraVez = true;
            this.chk0PrecreacionIndex8.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk0PrecreacionIndex8.Euskera = "";
            this.chk0PrecreacionIndex8.Location = new System.Drawing.Point(96, 353);
            this.chk0PrecreacionIndex8.Name = "chk0PrecreacionIndex8";
            this.chk0PrecreacionIndex8.Obligatorio = false;
            this.chk0PrecreacionIndex8.Size = new System.Drawing.Size(38, 34);
            this.chk0PrecreacionIndex8.StrTextoAMostrar = "";
            this.chk0PrecreacionIndex8.TabIndex = 16;
            this.chk0PrecreacionIndex8.Texto = "";
            this.chk0PrecreacionIndex8.UseVisualStyleBackColor = true;
            // 
            // chk0PrecreacionIndex9
            // 
            this.chk0PrecreacionIndex9.BolPrimeraVez = true;
            this.chk0PrecreacionIndex9.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk0PrecreacionIndex9.Euskera = "";
            this.chk0PrecreacionIndex9.Location = new System.Drawing.Point(96, 393);
            this.chk0PrecreacionIndex9.Name = "chk0PrecreacionIndex9";
            this.chk0PrecreacionIndex9.Obligatorio = false;
            this.chk0PrecreacionIndex9.Size = new System.Drawing.Size(38, 34);
            this.chk0PrecreacionIndex9.StrTextoAMostrar = "";
            this.chk0PrecreacionIndex9.TabIndex = 18;
            this.chk0PrecreacionIndex9.Texto = "";
            this.chk0PrecreacionIndex9.UseVisualStyleBackColor = true;
            // 
            // chk0PrecreacionIndex10
            // 
            this.chk0PrecreacionIndex10.BolPrimeraVez = true;
            this.chk0PrecreacionIndex10.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk0PrecreacionIndex10.Euskera = "";
            this.chk0PrecreacionIndex10.Location = new System.Drawing.Point(96, 433);
            this.chk0PrecreacionIndex10.Name = "chk0PrecreacionIndex10";
            this.chk0PrecreacionIndex10.Obligatorio = false;
            this.chk0PrecreacionIndex10.Size = new System.Drawing.Size(38, 34);
            this.chk0PrecreacionIndex10.StrTextoAMostrar = "";
            this.chk0PrecreacionIndex10.TabIndex = 20;
            this.chk0PrecreacionIndex10.Texto = "";
            this.chk0PrecreacionIndex10.UseVisualStyleBackColor = true;
            // 
            // chk0PrecreacionIndex11
            // 
            this.chk0PrecreacionIndex11.BolPrimeraVez = true;
            this.chk0PrecreacionIndex11.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk0PrecreacionIndex11.Euskera = "";
            this.chk0PrecreacionIndex11.Location = new System.Drawing.Point(96, 473);
            this.chk0PrecreacionIndex11.Name = "chk0PrecreacionIndex11";
            this.chk0PrecreacionIndex11.Obligatorio = false;
            this.chk0PrecreacionIndex11.Size = new System.Drawing.Size(38, 34);
            this.chk0PrecreacionIndex11.StrTextoAMostrar = "";
            this.chk0PrecreacionIndex11.TabIndex = 22;
            this.chk0PrecreacionIndex11.Texto = "";
            this.chk0PrecreacionIndex11.UseVisualStyleBackColor = true;
            // 
            // chk0PrecreacionIndex12
            // 
            this.chk0PrecreacionIndex12.BolPrimeraVez = true;
            this.chk0PrecreacionIndex12.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk0PrecreacionIndex12.Euskera = "";
            this.chk0PrecreacionIndex12.Location = new System.Drawing.Point(96, 513);
            this.chk0PrecreacionIndex12.Name = "chk0PrecreacionIndex12";
            this.chk0PrecreacionIndex12.Obligatorio = false;
            this.chk0PrecreacionIndex12.Size = new System.Drawing.Size(38, 34);
            this.chk0PrecreacionIndex12.StrTextoAMostrar = "";
            this.chk0PrecreacionIndex12.TabIndex = 24;
            this.chk0PrecreacionIndex12.Texto = "";
            this.chk0PrecreacionIndex12.UseVisualStyleBackColor = true;
            // 
            // chk0PrecreacionIndex13
            // 
            this.chk0PrecreacionIndex13.BolPrimeraVez = true;
            this.chk0PrecreacionIndex13.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk0PrecreacionIndex13.Euskera = "";
            this.chk0PrecreacionIndex13.Location = new System.Drawing.Point(96, 553);
            this.chk0PrecreacionIndex13.Name = "chk0PrecreacionIndex13";
            this.chk0PrecreacionIndex13.Obligatorio = false;
            this.chk0PrecreacionIndex13.Size = new System.Drawing.Size(38, 34);
            this.chk0PrecreacionIndex13.StrTextoAMostrar = "";
            this.chk0PrecreacionIndex13.TabIndex = 26;
            this.chk0PrecreacionIndex13.Texto = "";
            this.chk0PrecreacionIndex13.UseVisualStyleBackColor = true;
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // Hapf00021Precreacion
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 730);
            this.Controls.Add(this.pnlBotones);
            this.Controls.Add(this.pnlPrecreacion);
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "Hapf00021Precreacion";
            this.Text = "HAPF00021Precreacion";
            this.Load += new System.EventHandler(this.Hapf00021PrecreacionLoad);
            this.pnlBotones.ResumeLayout(false);
            this.tlpBotones.ResumeLayout(false);
            this.pnlPrecreacion.ResumeLayout(false);
            this.tlpPrecreacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
