/*
 * Sets up and loads the descendants screen of this partial form and re-evaluates the field rules
 * that depend on the relation code in txt1RELACI and the birth date in txt1FECNAC. CargarPantalla
 * calls ConfigurarPantalla first to set a default layout, then fills the combos and grid and loads
 * the stored values. It then applies, in order, the rules for DNI obligation, the carers button,
 * the relative combo and the other parent's NIF. The lookups into the THAPF0FA table share the
 * global Carpeta00.estado, so each one saves and clears that state and then copies the saved state
 * back. IraPantallaCuidadoresConvividores validates and saves the screen before it opens the
 * carers dialog as a modal window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

using HAPF00.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using FensaFen.Logica;
using HAPF00.Utilidades;
using HAPF00.Negocio;
using FensaFen.DAO;


namespace HAPF00.Presentacion
{
    /// <summary>
    /// Pantalla de descendientes (A2100)
    /// </summary>
    public partial class HapfA2100Descendientes : PantallaMarco
    {
        #region Atributos y Constantes

        /// <summary>
        /// NUMPER del declarante
        /// </summary>
        const short NUMPER_DECLARANTE = 1;

        #endregion

        #region Metodos

        /// <summary>
        /// Metodos que ajusta la pantalla de descendientes
        /// </summary>
        private void ConfigurarPantalla()
        {
            // Default layout. Personal data and dependency controls are shown, and every control
            // that depends on the relation or a checkbox is hidden. The later rule methods in
            // CargarPantalla switch these on as needed.
            pnlDescendientes.Visible = true;
            // Titulo
            lblCabDatosPersonales.Expandida = true;
            lblNif.Visible = true;
            lblNif.Obligatorio = false;
            txt0CodDni.Visible = true;
            txt0CodDni.Obligatorio = false;
            lblNombre.Visible = true;
            txt0Nombre.Visible = true;
            lblApellido1.Visible = true;
            txt0Apellido1.Visible = true;
            lblApellido2.Visible = true;
            txt0Apellido2.Visible = true;
            lblRelaci.Visible = true;
            cbo0Relaci.Visible = true;
            lblFecNac.Visible = true;
            txt1FECNAC.Visible = true;
            lblFecFal.Visible = true;
            txt1FECFAL.Visible = true;
            lblPreDec.Visible = true;
            chk1PREDEC.Visible = true;
            lblSexo.Visible = true;
            cbo1Sexo.Visible = true;

            // These helpers hide whole groups of label/field pairs. They are reset here so that a
            // screen reused for another descendant does not keep controls shown by the previous
            // one.
            VisiblePariente(false);
            VisiblePension(false);
            VisibleOtroProgenitor(false);
            lblImpPension.Visible = false;
            txt1Anuali.Visible = false;

            lblNifOtroProgenitor.Visible = false;
            txt0CodDniP.Visible = false;

            // Dependencia
            lblCabDiscapacidad.Expandida = true;
            lblDependencia.Visible = true;
            cbo1Gradep.Visible = true;
            lblDiscapacidad.Visible = true;
            txt1PORMIN.Visible = true;
            btnInfoPormin.Visible = true;
            lblPuntos.Visible = false;
            txt1PUNTOS.Visible = false;
            btnInfoPuntos.Visible = false;

            VisibleRenun(false);
            lblTrabaja.Visible = false;
            chk1TRAACT.Visible = false;
            lblDificultad.Visible = false;
            chk1DIFICUL.Visible = false;
            lblDiscapsiquica.Visible = false;
            chk1MINPSI.Visible = false;
            VisibleIncapacitadoJudicial(false);
            lblAdoptado.Visible = false;
            chk1ADOPTA.Visible = false;
            chk1AYUDAM.Visible = false;

            VisibleCuidadores(false);

            // Otra información
            lblCabOtraInformacion.Expandida = false;
            // The whole "other information" section starts hidden and collapsed. Only the group
            // helpers below can bring its controls back.
            lblCabOtraInformacion.Visible = false;

            VisiblePresentaAcuerdo(false);
            VisibleConvive(false);
            VisibleRecibe(false);
            VisiblePaga(false);

            //Ajustar los paneles porque las propiedades Anchor y Dock no respetan esta pantalla
            AjustarPanelDatosPersonales();
            AjustarPanelDependencia();
            AjustarPanelOtraInformacion();
        }


        /// <summary>
        /// Metodo que monta la pantalla de descendientes
        /// </summary>
        private void CargarPantalla()
        {
            // This must run first: the rule methods called later only turn controls on, so the
            // layout has to start from this hidden baseline.
            ConfigurarPantalla();
            // These flags are reset before any values are loaded. DniObligatorio, BotonCuidadores
            // and ComboPariente read or set them later in this method.
            alEntrarSinParentesco = false;
            chk0RenunVisible = true;
            guardando = false;

            // The combos are filled before Hapf00UtilFunciones.CargarPantalla puts the stored
            // values into the controls, so that those values can be positioned in the combo lists.
            RellenarCombos();
            Hapf00Puente.TratamientoCuidadoresConvividores();
            InicializarGridDescendientes();

            // The screen is loaded with false passed. After this call txt1RELACI, txt1Anuali and
            // the checkboxes hold the stored record, and the rules below depend on them.
            Hapf00UtilFunciones.CargarPantalla(this, false);

            // The pension checkbox is derived from the loaded amount. A positive txt1Anuali ticks
            // chk0PagaPension for any relation except XD and XC. For example, 1200 with relation
            // HA ticks it, while 0 or relation XD leaves it as loaded. NifOtroProgenitor relies on
            // this at the end.
            if (txt1Anuali.Valor > 0 && txt1RELACI.Text != "XD" && txt1RELACI.Text != "XC")
            {
                chk0PagaPension.Checked = true;
            }

            // The grid stays hidden while the DNI, name, disability and row-colour columns are
            // filled, and it is shown again only after the contributor list is rebuilt.
            dgv1Descendientes.Visible = false;

            CargarDni(dgv1Descendientes);
            CargarNombreApellidos(dgv1Descendientes);
            CargarPorminGradep(dgv1Descendientes);
            PonerColorFilasGrid();
            Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();
            btnAñadirDescendientes.Text = Hapf00Puente.ObtenerLiteral("A1000_btnAnadir");
            dgv1Descendientes.Visible = true;
            
            Hapf00UtilFunciones.Inicializar(this);

            // XD and XC are handled by their own repaint method, which runs after Inicializar so
            // that it works on the initialised controls.
            if (txt1RELACI.Text == "XD" || txt1RELACI.Text == "XC")
            {
                PintarPantallaHijosNoConviven();
            }

            // Setting msgDniObligatorio to true lets DniObligatorio show the missing-DNI error
            // once on entry if the descendant is 14 or older.
            msgDniObligatorio = true;
            DniObligatorio();
            CamposNoEditables();
            BotonCuidadores();
            ComboPariente();

            // The screen leaves add mode before the relation-dependent rules run, so ComboPariente
            // takes its lookup branch and TratamientoCamposSegunRelacion sees an existing record.
            alta = false;

            // Expandir ambos
            lblCabDatosPersonales.Expandida = true;
            lblCabDiscapacidad.Expandida = true;

            // The panels are realigned again because the rule methods above change which controls
            // are visible and both headers are now expanded.
            TratamientoCamposSegunRelacion();
            ActualizaCampos();
            ActivarMantenimientoDescendientes(false);

            AjustarPanelDatosPersonales();
            AjustarPanelDependencia();
            AjustarPanelOtraInformacion();

            // In consultation mode no new descendant can be added, so the add button is hidden
            // after the rest of the layout is complete.
            if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
            {
                btnAñadirDescendientes.Visible = false;
            }

            // This runs last because it reads chk0PagaPension, which may have been ticked from
            // txt1Anuali above.
            NifOtroProgenitor();
        }


        /// <summary>
        /// Metodo que controla si el campo del dni del pariente está visible y es obligatorio
        /// </summary>
        private void DniObligatorio()
        {
            // The first pass sets the obligation from the relation alone. Only HA, HD, HC and AC
            // make the DNI obligatory and set Tag to "1". Every other code, including an empty
            // one, clears the obligation.
            switch(txt1RELACI.Text)
            {
                case "HA":
                case "HD":
                case "HC":
                case "AC":
                    lblNif.Obligatorio = true;
                    txt0CodDni.Obligatorio = true;
                    this.Tag = "1";
                    break;
                case "M1":
                case "M2":
                case "OT":
                    lblNif.Obligatorio = false;
                    txt0CodDni.Obligatorio = false;
                    break;
                case "":
                    lblNif.Obligatorio = false;
                    txt0CodDni.Obligatorio = false;
                    break;
                default:
                    lblNif.Obligatorio = false;
                    txt0CodDni.Obligatorio = false;
                    break;
            }

            // When a birth date is present, the age replaces the result of the relation switch.
            // Age is measured at the last day of the current tax year
            // (HAPFDeclaraciones.AnnyoActual), so someone who turns 14 at any point in that year
            // counts as 14.
            if (!(string.IsNullOrEmpty(txt1FECNAC.Text)))
            {
                // The date is normalised to dd-MM-yyyy because CalculaEdad receives both dates as
                // strings in that format.
                string fechaNacimiento = Convert.ToDateTime(txt1FECNAC.Text, CultureInfo.CurrentCulture).ToString("dd-MM-yyyy");
                string ultimaFechaAñoRentaDesde = "31-12-" + HAPFDeclaraciones.AnnyoActual;

                // At 14 or more the DNI is obligatory whatever the relation. Under 14 it is
                // optional, even for HA or AC. Tag is not cleared in the under-14 branch, so a "1"
                // set by the switch above remains.
                if (HAPFUtilFunciones.CalculaEdad(fechaNacimiento, ultimaFechaAñoRentaDesde) >= 14)
                {
                    // Error 207 is shown only when the DNI field is empty and the one-shot flag is
                    // set. The flag is then cleared so that repeated calls do not show the message
                    // again.
                    if (txt1CODDNI.Text == string.Empty && msgDniObligatorio)
                    {
                        Hapf00UtilFunciones.MsgError(207);
                    }

                    msgDniObligatorio = false;
                    lblNif.Obligatorio = true;
                    txt0CodDni.Obligatorio = true;
                    this.Tag = "1";
                }
                else
                {
                    // Resetting the flag here re-arms the message, so a later change of birth date
                    // that makes the DNI obligatory will warn again.
                    msgDniObligatorio = true;
                    lblNif.Obligatorio = false;
                    txt0CodDni.Obligatorio = false;
                }
            }

            // Whenever the DNI ends up optional, the flag is re-armed, including when no birth
            // date was entered.
            if (!(txt0CodDni.Obligatorio)) 
            {
                msgDniObligatorio = true;
            }
        }


        /// <summary>
        /// Metodo que deja las etiquetas y el combo de grado de parentesco de solo lectura cuando son modificables
        /// </summary>
        private void CamposNoEditables()
        {
            // Only an existing record being modified is locked. In add mode both combos stay
            // editable.
            if (this.modificar)
            {
                // The relation can be changed only while no value is stored for it: a non-empty
                // TextBD() means it was already saved, so the combo is disabled. The relative
                // combo is always locked in modify mode.
                bool yaGrabado = !(string.IsNullOrEmpty(cbo0Relaci.TextBD()));
                lblRelaci.Bloqueado = yaGrabado;
                cbo0Relaci.Enabled = !yaGrabado;
                lblPariente.Bloqueado = true;
                cbo0Pariente.Enabled = false;
            }
        }


        /// <summary>
        /// Permite la visibilidad del boton de cuidadores
        /// </summary>
        private void BotonCuidadores()
        {
            // The carers button is shown only when renunciation is allowed and not ticked, and the
            // relation is HA, AC, M1, M2 or OT. Any other relation, or a ticked chk0Renun, hides
            // it.
            if (chk0RenunVisible && !(chk0Renun.Checked) && ((txt1RELACI.Text == "HA") || (txt1RELACI.Text == "AC") ||
                (txt1RELACI.Text == "M1") || (txt1RELACI.Text == "M2") || (txt1RELACI.Text == "OT")))
            {
                VisibleCuidadores(true);

                if (txt1RELACI.Text == "XD" || txt1RELACI.Text == "XC")
                    lblCuidadores.Text = Hapf00Puente.ObtenerLiteral("A2100_t32");
            }
            else
            {
                VisibleCuidadores(false);
            }
        }


        /// <summary>
        /// Metodo que controla el combo y el label parentesco dependiendo de la relacion del descendiente
        /// </summary>
        private void ComboPariente()
        {
            string seleccion = string.Empty;
            string nombre = string.Empty;
            string apellido1 = string.Empty;
            string apellido2 = string.Empty;
            // The current relative selection is kept only when the user changes something after
            // loading. During loading it stays empty, because the value will come from the table
            // lookup below.
            if (!Hapf00Declaraciones.CargandoPantalla)
            {
                seleccion = cbo0Pariente.TextBD();
            }
            // The combo is cleared before it is rebuilt, so the entries always match the current
            // relation and birth date.
            cbo0Pariente.Inicializar();
            
            // A relative is chosen only for AC, M1 and OT, and only once a birth date exists,
            // because the entries are filtered by comparison with that date.
            if ((txt1RELACI.Text == "AC" || txt1RELACI.Text == "M1" || txt1RELACI.Text == "OT") && !string.IsNullOrEmpty(txt1FECNAC.Text))
            {
                string datos1 = string.Empty;
                string datos2 = string.Empty;

                // The declarant's entry is built from the THAPF0FA row with NUMPER 1. Each field
                // is read by a separate call, and each call scans the table and saves and restores
                // the shared state.
                datosDeclarante.LetNif = DevuelveValorFaPorNumPer(NUMPER_DECLARANTE, "LETNIF");
                datosDeclarante.CodDni = DevuelveValorFaPorNumPer(NUMPER_DECLARANTE, "CODDNI");
                datosDeclarante.CodCtr = DevuelveValorFaPorNumPer(NUMPER_DECLARANTE, "CODCTR");
                datosDeclarante.ApeNom = DevuelveValorFaPorNumPer(NUMPER_DECLARANTE, "APENOM");
                HAPFUtilFunciones.SepararNombreApellidos(datosDeclarante.ApeNom, ref nombre, ref apellido1, ref apellido2);
                // Entry text is the literal, the composed NIF, then second surname, first name and
                // first surname, joined by " - " and spaces.
                datos1 = Hapf00Puente.ObtenerLiteral("cboCon_t1") + " - " + HAPFUtilFunciones.ComponerDni(datosDeclarante.LetNif, datosDeclarante.CodDni, datosDeclarante.CodCtr) + " - " + apellido2 + " " + nombre + " " + apellido1;
                if (string.IsNullOrEmpty(txt1FECNAC.Text))
                {
                    datos1 = string.Empty;
                }
                else
                {
                    // A declarant who died before the descendant was born cannot be a parent, so
                    // that entry is emptied. An empty or minimum-value death date keeps it.
                    if (DevuelveValorFaPorNumPer(NUMPER_DECLARANTE, "FECFAL") != string.Empty && Convert.ToDateTime(DevuelveValorFaPorNumPer(NUMPER_DECLARANTE, "FECFAL"), CultureInfo.CurrentCulture) != DateTime.MinValue)
                    {
                        if (Convert.ToDateTime(DevuelveValorFaPorNumPer(NUMPER_DECLARANTE, "FECFAL")).CompareTo(Convert.ToDateTime(txt1FECNAC.Text, CultureInfo.CurrentCulture)) < 0)
                            datos1 = string.Empty;
                    }
                }

                // The spouse entry (NUMPER 2) is offered only when Hapf00Puente.Casado(true) is
                // true, and it uses the same death-date filter as the declarant.
                if (Hapf00Puente.Casado(true))
                {
                    datosConyuge.LetNif = DevuelveValorFaPorNumPer(2, "LETNIF");
                    datosConyuge.CodDni = DevuelveValorFaPorNumPer(2, "CODDNI");
                    datosConyuge.CodCtr = DevuelveValorFaPorNumPer(2, "CODCTR");
                    datosConyuge.ApeNom = DevuelveValorFaPorNumPer(2, "APENOM");
                    HAPFUtilFunciones.SepararNombreApellidos(datosConyuge.ApeNom, ref nombre, ref apellido1, ref apellido2);
                    datos2 = Hapf00Puente.ObtenerLiteral("cboCon_t2") + " - " + HAPFUtilFunciones.ComponerDni(datosConyuge.LetNif, datosConyuge.CodDni, datosConyuge.CodCtr) + " - " + apellido2 + " " + nombre + " " + apellido1;
                    if (string.IsNullOrEmpty(txt1FECNAC.Text) || Convert.ToDateTime(txt1FECNAC.Text, CultureInfo.CurrentCulture) == DateTime.MinValue)
                    {
                        datos2 = string.Empty;
                    }
                    else
                    {
                        if (DevuelveValorFaPorNumPer(2, "FECFAL") != string.Empty && Convert.ToDateTime(DevuelveValorFaPorNumPer(2, "FECFAL"), CultureInfo.CurrentCulture) != DateTime.MinValue)
                        {
                            if (Convert.ToDateTime(DevuelveValorFaPorNumPer(2, "FECFAL")).CompareTo(Convert.ToDateTime(txt1FECNAC.Text, CultureInfo.CurrentCulture)) < 0)
                                datos2 = string.Empty;
                        }
                    }
                }

                // Entries are added with codes "1" for the declarant and "2" for the spouse. An
                // emptied entry is not added, so the combo may end up with no items.
                if (!string.IsNullOrEmpty(datos1))
                {
                    cbo0Pariente.CargarDato(datos1, "1");
                }
                if (!string.IsNullOrEmpty(datos2))
                {
                    cbo0Pariente.CargarDato(datos2, "2");
                }
                switch (txt1RELACI.Text.Trim())
                {
                    case "OT":
                        // For OT, code "3" (both) is offered only when both the declarant and the
                        // spouse entries survived the filters.
                        if (!(string.IsNullOrEmpty(datos1)) && !(string.IsNullOrEmpty(datos2)))
                        {
                            cbo0Pariente.CargarDato(Hapf00Puente.ObtenerLiteral("A2100_t30"), "3");
                        }
                        lblPariente.Text = Hapf00Puente.ObtenerLiteral("A2100_t31");
                        break;
                    case "AC":
                        lblPariente.Text = Hapf00Puente.ObtenerLiteral("A2100_t28");
                        break;
                    case "M1":
                        lblPariente.Text = Hapf00Puente.ObtenerLiteral("A2100_t29");
                        break;
                }

                // For an existing record, the selection is derived from the stored table. It looks
                // for a row whose ANUALI equals this descendant's NUMPER, with NUMDES 1 or 2 and
                // RELACI "CV". The inline comment treats these as the two parents.
                if (!(this.alta))
                {
                    //Afecta a padre y a madre
                    bool existePadre = ExisteEnFa(Convert.ToInt16(txt1NUMPER.Text, CultureInfo.CurrentCulture), 1, "CV");
                    bool existeMadre = ExisteEnFa(Convert.ToInt16(txt1NUMPER.Text, CultureInfo.CurrentCulture), 2, "CV");

                    // When neither row exists, the record has no stored relative, so the combo is
                    // unlocked and alEntrarSinParentesco records that the screen opened without
                    // one.
                    if (!(existePadre) && !(existeMadre))
                    {
                        alEntrarSinParentesco = true;
                        Hapf00UtilFunciones.EstablecerBloqueado(cbo0Pariente, false, lblPariente);
                    }

                    // AC and M1 take one relative, preferring "1" over "2". OT with both rows
                    // present selects "3". For example, with rows for both NUMDES 1 and 2 and
                    // relation OT, the result is "3", and with relation AC it is "1".
                    switch (txt1RELACI.Text.Trim())
                    {
                        case "AC":
                        case "M1":
                            if (existePadre)
                                cbo0Pariente.PosicionarEN("1");
                            else if (existeMadre)
                                cbo0Pariente.PosicionarEN("2");
                            break;
                        case "OT":
                            if (existePadre && existeMadre)
                                cbo0Pariente.PosicionarEN("3");
                            else if (existePadre)
                                cbo0Pariente.PosicionarEN("1");
                            else if (existeMadre)
                                cbo0Pariente.PosicionarEN("2");
                            break;
                    }
                    // parienteAnterior keeps the selection as loaded, so the stored value can
                    // later be compared with what the user picks.
                    parienteAnterior = cbo0Pariente.TextBD();
                }
                else
                {
                    // In add mode, the selection saved at the start is restored into the rebuilt
                    // list.
                    cbo0Pariente.PosicionarEN(seleccion);
                }
                
                VisiblePariente(true);
            }
            else
            {
                VisiblePariente(false);
            }
        }


        /// <summary>
        /// Metodo que devuelve el valor de un campo de la tabla THAPF0FA en función de un NUMPER
        /// </summary>
        /// <param name="pNumPer">NUMPER</param>
        /// <param name="pCampo">Nombre del campo</param>
        private string DevuelveValorFaPorNumPer(short pNumPer, string pCampo)
        {
            string sValorCampo = string.Empty;

            // The global state is saved and cleared before the select and copied back after it, so
            // the caller's selection state is unchanged once the lookup returns.
            Estado estadoAux = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAux);
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

            // The first row whose NUMPER matches wins, and the rest of the table is not scanned.
            // If no row matches, the result is an empty string, and ComboPariente treats that as
            // "no death date".
            foreach (Dictionary<string, object> dicRow in Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA))
            {
                if ((Convert.ToInt16(dicRow["NUMPER"], CultureInfo.CurrentCulture)) == pNumPer)
                {
                    sValorCampo = Convert.ToString(dicRow[pCampo], CultureInfo.CurrentCulture);
                    break;
                }
            }

            // The saved state is copied back into the shared object, undoing the clear above.
            estadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
          
            return sValorCampo;
        }


        /// <summary>
        /// Metodo que busca en la tabla de descendiente
        /// </summary>
        /// <param name="pAnuali">Anualidad</param>
        /// <param name="pNumDes">Descendiente</param>
        /// <param name="pRelaci">Relacion</param>
        /// <returns>Boolean</returns>
        private bool ExisteEnFa(short pAnuali, short pNumDes, string pRelaci)
        {
            bool sExiste = false;

            Estado estadoAux = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAux);
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

            foreach (Dictionary<string, object> dicRow in Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA))
            {
                // Every stored field is converted before comparison: ANUALI as a decimal against
                // the short argument, NUMDES as a short, and RELACI as exact, case-sensitive text.
                // The loop stops at the first match. The shared state is saved and restored as in
                // DevuelveValorFaPorNumPer.
                if (Convert.ToDecimal(dicRow["ANUALI"], CultureInfo.CurrentCulture) == pAnuali &&
                    Convert.ToInt16(dicRow["NUMDES"], CultureInfo.CurrentCulture) == pNumDes &&
                    Convert.ToString(dicRow["RELACI"], CultureInfo.CurrentCulture) == pRelaci)
                {
                    sExiste = true;
                    break;
                }
            }

            estadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

            return sExiste;
        }


        /// <summary>
        /// Metodo para ir a la pantalla de cuidadores/convividores
        /// </summary>
        /// <param name="pTipoPantallaDestino">Tipo de pantalla</param>
        /// <returns>Whether la pantalla se abre correctamente o se ha dado un error</returns>
        private bool IraPantallaCuidadoresConvividores(short pTipoPantallaDestino)
        {
            //Archivar y validar
            Estado estadoAux = new Estado();
            // The method returns false whenever validation stops the flow. It becomes true only
            // after the save, and the dialog only if CalculaPantalla succeeds, have run.
            bool bValidado = false;

            try
            {
                // The shared state is redirected to THAPF0FA and to this descendant's NUMPER for
                // the save and the dialog. The finally block restores the caller's state on every
                // path, including the early returns.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAux);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = Int16.Parse(txt1NUMPER.Text, System.Globalization.CultureInfo.InvariantCulture);

                // Required fields are checked first, with errors shown on epResultadoError. In
                // consultation mode the birth-date check and Validaciones are skipped.
                if (Hapf00UtilFunciones.ComprobarObligatoriosRenta(this, true, epResultadoError))
                {
                    if (!Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                    {
                        // The carers screen needs a valid birth date, so an empty or invalid one
                        // stops the flow with an error on the field and moves focus to it.
                        if (string.IsNullOrEmpty(txt1FECNAC.Text) || !txt1FECNAC.ESFechaValida)
                        {
                            epResultadoError.SetError(txt1FECNAC, Hapf00Puente.ObtenerLiteral("msg_0048"));
                            txt1FECNAC.Focus();
                            return bValidado;
                        }

                        if (!Validaciones(false))
                            return bValidado;
                    }
                  
                    // Records without a DNI are removed only in edit mode. If
                    // EliminarRegistrosSinDni returns false, nothing is saved and the method
                    // returns false.
                    if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta || EliminarRegistrosSinDni())
                    {
                        // The relative selection is captured before the save because
                        // GuardarPantalla and the dialog can change the combo. It is restored
                        // afterwards.
                        string msg = cbo0Pariente.TextBD();
                        bool esCons = Hapf00Declaraciones.ParametrosGenerales.ESConsulta;

                        // While the dialog is open, consultation mode is derived from whether the
                        // accept button is visible. The original flag is kept in esCons and
                        // restored after the dialog.
                        Hapf00Declaraciones.ParametrosGenerales.ESConsulta = !(btnAceptar.Visible);

                        // The rows of THAPF0FA are copied into the current table, and the screen
                        // is saved before recalculation, so the carers dialog sees the current
                        // data.
                        Hapf00Puente.VolcarATablaActual((Dictionary<string, object>[])Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA));

                        Hapf00UtilPuente.GuardarPantalla(this, 1, false);

                        // The dialog opens only if recalculation succeeds. ShowDialog blocks until
                        // it closes, and the lines below then update this screen.
                        if (CalculaPantalla())
                        {
                            Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();
                            Hapf00Declaraciones.SubPantalla = pTipoPantallaDestino;
                            HapfA3000CuidadoresConvividores frmCuidadoresConvividores = new HapfA3000CuidadoresConvividores(Hapf00Declaraciones.Carpeta00.estado.numPer1);
                            frmCuidadoresConvividores.ShowDialog();
                        }

                        // modificar comes from the temporary consultation flag, so a record that
                        // went through the dialog in edit mode is treated as existing and alta is
                        // cleared.
                        modificar = !Hapf00Declaraciones.ParametrosGenerales.ESConsulta;
                        alta = false;

                        // The real consultation flag is restored before the combo and locks are
                        // reapplied.
                        Hapf00Declaraciones.ParametrosGenerales.ESConsulta = esCons;

                        cbo0Pariente.PosicionarEN(msg);
                        CamposNoEditables();
                        parienteAnterior = msg;
                        bValidado = true;
                    }
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Any exception other than PresentacionException is wrapped in one. An existing
                // PresentacionException is rethrown unchanged.
                throw (new PresentacionException(ex));
            }
            finally
            {
                // This runs even after an early return or an exception, so the shared state always
                // returns to its value on entry.
                estadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            return bValidado;
        }


        /// <summary>
        /// BuscarNumFila
        /// </summary>
        /// <param name="pNumper">NUMPER</param>
        /// <returns></returns>
        private Int16 BuscarNumFilaEnGrid(Int16 pNumper)
        {
            Int16 numFilaEncontrada = 0;
            Int16 fila = 0;

            // The search starts at row 2, so the first two grid rows are never matched. Column 0
            // holds the NUMPER.
            for (fila = (short)2; fila < dgv1Descendientes.Rows.Count; fila++)
            {
                if (Convert.ToInt16(dgv1Descendientes.Rows[fila].Cells[0].Value, CultureInfo.CurrentCulture) == pNumper)
                {
                    numFilaEncontrada = fila;
                    break;
                }
            }

            // When no row matches, the row count is returned, which is one past the last index.
            // For example, a grid with 5 rows and no match returns 5.
            if (numFilaEncontrada == 0)
            {
                numFilaEncontrada = Convert.ToInt16(dgv1Descendientes.Rows.Count, CultureInfo.CurrentCulture);
            }

            return numFilaEncontrada;
        }


        /// <summary>
        /// Metodo para poner en blanco y ocultar los controles correspondientes al dni y al codigo de contribuyente del otro progenitor.
        /// </summary>
        private void VaciarOcultarDniP()
        {
            // The displayed NIF is cleared together with its three stored parts, letter, number
            // and control code, so no stale value of the other parent is saved.
            lblNifOtroProgenitor.Bloqueado = true;
            lblNifOtroProgenitor.Visible = false;
            txt0CodDniP.Visible = false;
            txt0CodDniP.Enabled = false;
            txt0CodDniP.Text = string.Empty;
            txt1LetNifP.Text = string.Empty;
            txt1CodDniP.Text = string.Empty;
            txt1CodCtrP.Text = string.Empty;
        }


        /// <summary>
        /// Metodo que mira si el campos de nif del progenitor está visible y sea obligatorio
        /// </summary>
        private void NifOtroProgenitor()
        {
            // XD and XC always require the other parent's NIF. For other relations it is required
            // only when at least one of chk1RECANU, chk0PagaPension or chk1CAMCIV is ticked. Only
            // the obligation changes here, not visibility.
            if (txt1RELACI.Text == "XD" || txt1RELACI.Text == "XC")
            {
                lblNifOtroProgenitor.Obligatorio = true;
                txt0CodDniP.Obligatorio = true;
            }
            else
            {
                // The rule is re-evaluated from scratch each time, so unticking all three boxes
                // makes the NIF optional again.
                if (chk1RECANU.Checked || chk0PagaPension.Checked || chk1CAMCIV.Checked)
                {
                    lblNifOtroProgenitor.Obligatorio = true;
                    txt0CodDniP.Obligatorio = true;
                }
                else
                {
                    lblNifOtroProgenitor.Obligatorio = false;
                    txt0CodDniP.Obligatorio = false;
                }
            }
        }

        #endregion
    }
}
