using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Forms;
using HAPF00.Utilidades;
using ENEstado = FensaFen.Negocio.Estado;
using HAPDeclaracion = HAPF00.Negocio.Hapf00Declaraciones;
using HAPPuente = HAPF00.Logica.Hapf00Puente;
using HAPUtils = FensaFen.Utilidades.HAPFUtilFunciones;
using HAPDiccionario = FensaFen.Utilidades.HAPFUtilDiccionario;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Clase estatica con los metodos de utilidad que podran ser usados en todas las capas
    /// </summary>
    public static partial class Hapf00UtilFunciones
    {
        /// <summary>
        /// Rellena la pantalla pForm con los datos del contribuyente activo
        /// </summary>
        /// <param name="pForm">Pantalla a rellenar</param>
        /// <param name="pCrearNivel">Si es cierto genera los niveles de este programa.</param>
        /// <returns>Devuelve si existe informacion para el usuario/empresa y la pantalla en curso</returns>
        public static bool CargarPantalla(Form pForm, bool pCrearNivel = false)
        {
            bool bRetorno = false;
            int iCampo = 0;
            int iPosicionAmpliada = 0;
            int indice = 0;
            short iNumRegistros = 0;
            short iIndicadorPersonaFisica = 0;
            short[] pos = new short[7];
            string sNomTabla = "";
            Collection<Dictionary<string, object>[]> col;
            Dictionary<string, object>[] dics;
            string sNombreCampo = "";
            int posicion = 0;
            try
            {
                /* La tabla LQ esta llena -> el contribuyente 99 no existe por lo que se ha guardado su informacion en THAPFAUX */
                if (HAPDeclaracion.ListaContribuyentes.Count > 0 )
                {
                    ENEstado estadoAux = new ENEstado();
                    try
                    {
                        // The global state is saved and then restored in finally, because
                        // selecting THAPF0LQ overwrites nomTabla and the rest of the code depends
                        // on the caller's state.
                        HAPDeclaracion.Carpeta00.estado.CopiarEstado(estadoAux);
                        HAPDeclaracion.Carpeta00.estado.BorrarEstado();
                        HAPDeclaracion.Carpeta00.estado.nomTabla = "THAPF0LQ";  /* Esto solo funcionara bien para el PF */
                        Dictionary<string, object>[] dic = new Dictionary<string, object>[0];
                        dic = HAPPuente.TablaSelect(HAPDeclaracion.Carpeta00.thapf0LQ);
                        foreach (Dictionary<string, object> d in dic)
                        {
                            // NUMDEC 99 is the joint taxpayer and is never in ListaContribuyentes,
                            // so it is excluded from the orphan check.
                            short iNumDec = Convert.ToInt16(d["NUMDEC"], CultureInfo.CurrentCulture);
                            if (iNumDec != 99)
                            {
                                bool cbExiste = false;
                                foreach (var contra in HAPDeclaracion.ListaContribuyentes)
                                {
                                    /* Si el contribuyente existe con iNumDec mostramos */
                                    if (iNumDec == contra.NumPer && !string.IsNullOrEmpty(contra.LiteralC))
                                    {
                                        cbExiste = true;
                                        break;
                                    }
                                }
                                // An LQ row whose NUMDEC matches no taxpayer with a LiteralC is
                                // only reported. Loading continues either way.
                                if (!cbExiste)
                                {
                                    MessageBox.Show("Se ha creado un registro erroneo en la tabla THAPF0LQ con NUMDEC: " + iNumDec, 
                                        HAPPuente.ObtenerLiteral("litError"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        estadoAux.CopiarEstado(HAPDeclaracion.Carpeta00.estado);
                    }
                }

                // -1 marks an empty slot in pos. The DE branch below only fills the slots for real
                // taxpayers.
                for (int i = 0; i < pos.Length; i++)
                    pos[i] = -1;

                // The flag stays true while controls are filled, and every exit path resets it,
                // including the early return in the inner catch.
                HAPDeclaracion.CargandoPantalla = true;
                /* Limpiar la pantalla antes de rellenar */
                LimpiarPantalla(((FormBase)pForm).Controles);
                if (pCrearNivel)
                {
                    HAPUtils.GenerarNivel(HAPDeclaracion.GenerarNivel, HAPDeclaracion.Carpeta00);
                }
                sNomTabla = HAPDeclaracion.Carpeta00.estado.nomTabla;
                col = HAPDeclaracion.Carpeta00.GetTabla(sNomTabla);
                // Only the last snapshot of the collection is loaded into TablaActual, because it
                // holds the current values.
                dics = col[col.Count - 1];
                HAPPuente.VolcarATablaActual(dics);
                if (HAPDeclaracion.Carpeta00.estado.nomTabla == "THAPF0LQ" || HAPDeclaracion.Carpeta00.estado.nomTabla == "THAPFAUX")
                {
                    /* Contribuyentes activos */
                    indice = 9;
                    iIndicadorPersonaFisica = HAPUtils.NumeroContribuyentes(HAPDeclaracion.ListaContribuyentes);
                }
                else if (HAPDeclaracion.Carpeta00.estado.nomTabla == "THAPF0DE")
                {
                    dics = HAPDiccionario.TablaCorrespondiente(HAPDeclaracion.Carpeta00.thapf0DE);
                    HAPDeclaracion.Carpeta00.estado.BorrarEstado();
                    iNumRegistros = 0;
                    // Records the indices of the DE rows whose FA record has REAL = "S", in order.
                    // pos has 7 slots, so more than 7 real taxpayers would overflow it.
                    for (int j = 0; j < dics.Length; j += 1)
                    {
                        var datos = new Dictionary<string, object>();
                        datos = dics[j];
                        // numPer1 is set before each ValorCampo call so that the lookup on
                        // THAPF0FA reads the FA record of this row's taxpayer.
                        HAPDeclaracion.Carpeta00.estado.numPer1 = Convert.ToInt16(datos["NUMDEC"], CultureInfo.InvariantCulture);
                        if (HAPPuente.ValorCampo(HAPDeclaracion.Carpeta00.thapf0FA, "REAL") == "S")
                        {
                            pos[iNumRegistros] = Convert.ToInt16(j, CultureInfo.InvariantCulture);  
                            iNumRegistros += 1;
                        }
                    }
                    // The DE state was cleared above to iterate by person, so the table name and
                    // numPer1 are put back before the control loop reads nomTabla.
                    HAPDeclaracion.Carpeta00.estado.nomTabla = "THAPF0DE";  /* Esto solo funcionara bien para el PF */
                    HAPDeclaracion.Carpeta00.estado.numPer1 = 0;
                    indice = dics.Length;
                }
                else
                {
                    indice = HAPDeclaracion.TablaActual.Count;
                }

                // With no records the controls stay cleared and the method reports that there is
                // nothing to show. InicializarCamposPantalla, the initial values and the tags
                // still run.
                if (indice == 0)
                {
                    bRetorno = false;
                }
                else
                {
                    bRetorno = true;

                    #region "Aqui empieza el bucle de tratamiento de la pantalla"
                    foreach (Control c in ((FormBase)pForm).Controles)//Recorre todos los controles de la pantalla
                    {
                        
                        if (CampoDETabla(c) || EsDataGridView(c) || EsUltraGrid(c))
                        {
                            // Control names carry a numeric suffix that gives the record position.
                            // A negative position, meaning no suffix, falls back to record 0.
                            ObtenerNombreIndex(c.Name, ref sNombreCampo, ref posicion);
                            iCampo = posicion;
                            if (iCampo < 0)
                                iCampo = 0;

                            if (HAPDeclaracion.Carpeta00.estado.nomTabla == "THAPF0LQ" || HAPDeclaracion.Carpeta00.estado.nomTabla == "THAPFAUX")
                            {
                                iPosicionAmpliada = iCampo; 
                                // iCampo is reduced modulo 9 only for the existence test against
                                // indice, which is 9 for these tables. The actual row index is
                                // iPosicionAmpliada, and it is restored inside the "iCampo <
                                // indice" branch.
                                iCampo %= 9;
                                // Column arithmetic for LQ/AUX: a control suffix selects a
                                // taxpayer slot and suffixes above 8 belong to a second block of
                                // eight. Example with 2 active taxpayers: suffix 10 gives (10-1)%8
                                // = 1, which is within 0..1, so it maps to 2+10%8 = 4, or to 5
                                // when a joint record exists.
                                if (((iPosicionAmpliada - 1) % 8) <= (iIndicadorPersonaFisica - 1))  /* El C#. comienza por el indice 0 */
                                {
                                    /* El contribuyente existe o es el contribuyente 99 */
                                    if (HAPPuente.ExisteConjunta())
                                        iPosicionAmpliada = iPosicionAmpliada > 8 ? iIndicadorPersonaFisica + 1 + iPosicionAmpliada % 8 : iPosicionAmpliada;
                                    else
                                        iPosicionAmpliada = iPosicionAmpliada > 8 ? iIndicadorPersonaFisica + iPosicionAmpliada % 8 : iPosicionAmpliada;
                                   
                                }
                                else if (((iPosicionAmpliada - 1) % 8) == 7 && HAPPuente.ExisteConjunta()) 
                                {
                                    // Slot 8 of each block is the joint taxpayer 99. Example with
                                    // 2 taxpayers: suffix 8 maps to column 3 and suffix 16 maps to
                                    // (2+1)*2 = 6, which matches the doubled layout used for the
                                    // second block.
                                    iPosicionAmpliada = iPosicionAmpliada == 8 ? iIndicadorPersonaFisica + 1 : (iIndicadorPersonaFisica + 1) * 2;  /* Obtenemos la columna donde situaremos el 99 */
                                }
                                else  
                                {
                                    // 99 is a sentinel that is always at least indice here, so the
                                    // "iCampo < indice" check skips this control and leaves it
                                    // blank.
                                    iCampo = 99;  /* El contribuyente no existe y no es el contribuyente 99 */
                                }
                            }
                            else if (HAPDeclaracion.Carpeta00.estado.nomTabla == "THAPF0DE") /* Esta solo funcionara bien en PF todos */
                            {
                                if (iCampo != 8) /* Todos Conjunta */
                                {
                                    if (HAPPuente.ESIndividual() == 2) /* Declaracion Individual */
                                    {
                                        // pos maps the n-th real taxpayer to its row in the DE
                                        // records, as built above. A -1 slot means there is no
                                        // such taxpayer, so the control is skipped.
                                        if (pos[iCampo] != -1) iCampo = pos[iCampo];
                                        else iCampo = 99;
                                    }
                                    else /* Todos Individual - Declaracion Conjunta */
                                    {
                                        iCampo = 99;
                                    }
                                }
                                else /* Cuando es Conjunta siempre toca la ultima posicion */
                                {
                                    if (HAPPuente.ESIndividual() == 1) iCampo = 1;
                                    else iCampo = 99;
                                }
                            }
                            /* Solo ejecutaremos el si iCampo es menor que el numero de la coleccion de registros de la carpeta solicitada */
                            if (iCampo < indice)
                            {
                                if (HAPDeclaracion.Carpeta00.estado.nomTabla == "THAPF0LQ" || HAPDeclaracion.Carpeta00.estado.nomTabla == "THAPFAUX")
                                    iCampo = iPosicionAmpliada;
                                // The first 4 characters are the control's type prefix, and the
                                // rest matches the column name in upper case.
                                sNombreCampo = sNombreCampo.Substring(4).ToUpper(CultureInfo.CurrentCulture);//Quitamos el pre del control y lo volvemos a mayusculas
                                try
                                {
                                    /* Hacemos el try para ver el el campo existe en la tabla se da este caso si el contribuyente
                                     * aun no ha sido añadido al estado ni guardado en base de datos por lo que lo dara como que no existe
                                     * Se hara de manera automatica ya que en el estado anterior se llamaba al metodo tratarPantalla con el indicador 
                                     * de modo pasado como true */
                                    if (c is TextBoxConFormato)
                                    {

                                        // Fields whose name starts with DNI go through
                                        // CargarCampoDNI, which receives the whole record rather
                                        // than the single value.
                                        if (sNombreCampo.Substring(0, 3) == "DNI")
                                            ((TextBoxConFormato)c).Text = CargarCampoDNI(HAPDeclaracion.TablaActual[iCampo], sNombreCampo);
                                        else if (HAPDeclaracion.Carpeta00.estado.nomTabla == "THFPTVAL" && (sNombreCampo == "NUMTIT" || sNombreCampo == "VALUNI"))
                                        {
                                            ((TextBoxConFormato)c).Text = Convert.ToDecimal(HAPDeclaracion.TablaActual[iCampo][sNombreCampo], CultureInfo.CurrentCulture).ToString("#0.######", CultureInfo.CurrentCulture);
                                        }
                                        else if (HAPDeclaracion.Carpeta00.estado.nomTabla == "THFPTVAL" && sNombreCampo == "NUMCUEN")
                                        {
                                            ((TextBoxConFormato)c).Text = Convert.ToDecimal(HAPDeclaracion.TablaActual[iCampo][sNombreCampo], CultureInfo.CurrentCulture).ToString("##########", CultureInfo.CurrentCulture);
                                        }
                                        else 
                                        {
                                            ((TextBoxConFormato)c).Text = HAPDeclaracion.TablaActual[iCampo][sNombreCampo].ToString();
                                        }
                                            
                                    }
                                    else if (c is ControlFecha)
                                    {
                                        string sFecha = "";
                                        if (HAPDeclaracion.TablaActual[iCampo][sNombreCampo].ToString().Length != 0)
                                        {
                                            // Stored dates are parsed with the invariant culture
                                            // and shown in the user's culture. An empty value
                                            // leaves the control blank.
                                            sFecha = Convert.ToDateTime(HAPDeclaracion.TablaActual[iCampo][sNombreCampo], CultureInfo.InvariantCulture).ToString(CultureInfo.CurrentCulture);
                                        }
                                        ((ControlFecha)c).Text = sFecha;

                                    }
                                    else if (c is ComboBoxConFormato)
                                    {
                                        if (HAPDeclaracion.TablaActual[iCampo][sNombreCampo].ToString().Length != 0)
                                            ((ComboBoxConFormato)c).PosicionarEN(HAPDeclaracion.TablaActual[iCampo][sNombreCampo].ToString());
                                    }
                                    else if (c is CheckBoxConFormato)
                                    {
                                        if (HAPDeclaracion.TablaActual[iCampo][sNombreCampo].ToString() == "S")
                                            ((CheckBoxConFormato)c).Checked = true;
                                        else
                                            ((CheckBoxConFormato)c).Checked = false;
                                    }
                                    else if (c is SortedDataGridView)
                                        RellenarDataGridView((SortedDataGridView)c);
                                    else if (c is Infragistics.Win.UltraWinGrid.UltraGrid)
                                        RellenarUltraGrid(c);
                                    else
                                    {
                                        /* Si llegamos a este punto entonces el tipo de control no se encuentra mapeado, en todo caso no pasara nunca */
                                        MessageBox.Show("El control " + c.Name + " es de un tipo no soportado.", HAPPuente.ObtenerLiteral("litError"),
                                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    }
                                }
                                catch (Exception)
                                {
                                    // A missing column or an out-of-range record aborts the whole
                                    // load after a message, and the method returns false for the
                                    // screen.
                                    HAPDeclaracion.CargandoPantalla = false;
                                    MessageBox.Show("No existe campo '" + c.Name + "(" + iCampo + ")'", HAPPuente.ObtenerLiteral("litError"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    return false;
                                }
                            }
                        }
                    }
                    #endregion
                }

                /* Puesto que al cargar el estado inicial le añadimos el registros correspondiente para que se muestre y al iniciar el tratamiento de la
                 * pantalla en curso lo primero es mirar si ha habido cambios y generara un registro nuevo */
                ((FormBase)pForm).InicializarCamposPantalla(bRetorno);

                HAPDeclaracion.valoresIniciales = new Collection<Dictionary<string, object>>();
                // The snapshot of the values as loaded is taken after InicializarCamposPantalla,
                // so later comparisons start from the values shown on screen.
                RellenarColeccion(pForm, HAPDeclaracion.valoresIniciales);

                InicializarTag(pForm);
                
                // GenerarNivel is left true only for the PT tax, so the next load in PT will
                // generate levels again.
                if (HAPDeclaracion.ImpuestoActual == "PT") HAPDeclaracion.GenerarNivel = true;
                else HAPDeclaracion.GenerarNivel = false;

                HAPDeclaracion.CargandoPantalla = false;
                return bRetorno;
            }
            catch (Exception ex)
            {
                HAPDeclaracion.CargandoPantalla = false;
                MessageBox.Show(ex.Message + Environment.NewLine + "Hapf00UtilFunciones.CargarPantalla", HAPPuente.ObtenerLiteral("litError"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return false;
            }
        }

        /// <summary>
        /// Método que obtiene la columna del grid en la que hay que poner el NumPer de una persona
        /// </summary>
        /// <param name="pGrid">Grid en cuestión</param>
        /// <param name="inicio">Primera columna en la que hay que partir para buscar el NumPer</param>
        /// <returns>int con el numero de columna donde habrá que situar el valor del NumPer</returns>
        private static int ObtenerColumnaNumPerGrid(SortedDataGridView pGrid, int inicio)
        {
            int numeroColumna = inicio;

            // Button columns are skipped, so the returned index is the first non-button column at
            // or after inicio. It can equal Columns.Count if no such column exists.
            while (numeroColumna < pGrid.Columns.Count && pGrid.Columns[numeroColumna] is DataGridViewButtonColumn)
                numeroColumna = numeroColumna + 1;

            return numeroColumna;
        }

        /// <summary>
        /// Método que rellena dos filas de un grid con los NumPer de todos los contribuyentes y el DNI/Nombre
        /// según proceda para referenciarlos
        /// </summary>
        /// <param name="pGrid">Grid que hay que rellenar de datos</param>
        /// <param name="pConjunta">Indicador que señaliza si la declaración es conjunta
        ///                         para mostrar la línea extra con los datos de la misma</param>
        public static void RellenarNumPerGrid(SortedDataGridView pGrid, bool pConjunta)
        {
            int numeroColumna = ObtenerColumnaNumPerGrid(pGrid, 2);//Saltamos las dos primeras columnas que son la cabecera y la de separación

            if (pConjunta)
            {
                if (HAPPuente.ExisteConjunta())
                {
                    // Row 1 holds the NumPer used to match records, and row 0 holds the visible
                    // label. The joint declaration always uses NumPer 99.
                    pGrid[numeroColumna, 1].Value = 99;
                    pGrid[numeroColumna, 0].Value = HAPPuente.ObtenerLiteral("Eti_Conjunta");
                }
            }
            else
            {
                foreach (var c in HAPDeclaracion.ListaContribuyentes)
                {
                    // Only taxpayers with a LiteralC or LiteralE get a column, and the next column
                    // is searched after each one so that button columns are skipped.
                    if (!string.IsNullOrEmpty(c.LiteralC) || !string.IsNullOrEmpty(c.LiteralE))
                    {
                        pGrid[numeroColumna, 1].Value = c.NumPer;
                        string sNombre = string.Empty;
                        string sApellido1 = string.Empty;
                        string sApellido2 = string.Empty;

                        /* Evitando mostrar la coma de apellidos y nombre de contribuyente vacio. */
                        HAPUtils.SepararNombreApellidos(c.ApeNom, ref sNombre, ref sApellido1, ref sApellido2);
                        // When the name is empty, the split leaves only the separating commas.
                        // They are cleared so the DNI is shown instead of a bare comma.
                        if (sApellido2 == "," || sApellido2 == ",,")
                        {
                            sApellido2 = string.Empty;
                        }
                        if (string.IsNullOrEmpty(sApellido2) && string.IsNullOrEmpty(sNombre) && string.IsNullOrEmpty(sApellido1))
                        {
                            pGrid[numeroColumna, 0].Value = c.Dni;
                        }
                        else
                        {
                            // Names are shown in the order sApellido2, sNombre, sApellido1 as
                            // returned by SepararNombreApellidos.
                            pGrid[numeroColumna, 0].Value = string.Format("{0} {1} {2}", sApellido2, sNombre, sApellido1);
                        }

                        numeroColumna = ObtenerColumnaNumPerGrid(pGrid, numeroColumna + 1);
                    }
                }
            }

            pGrid.Rows[0].DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(0xCC, 0x06, 0x66); //pink
            pGrid.Rows[0].DefaultCellStyle.SelectionForeColor = pGrid.Rows[0].DefaultCellStyle.ForeColor;
        }

        /// <summary>
        /// Metodo de rellenar al que se le pasa una rejilla independientemente de si es DataGridView o UltraGrid
        /// sin usar clases para las rejillas para operarlas de manera individualizada
        /// </summary>
        /// <param name="pCcontrol">Rejilla a rellenar con los datos activos</param>
        private static void RellenarDataGridView(SortedDataGridView pCcontrol)
        {
            try
            {
                Collection<Dictionary<string, object>> DatosAMostrar = new Collection<Dictionary<string, object>>();

                if (pCcontrol.Name == "dgv1Descendientes")
                {
                    // Each special grid temporarily replaces the global state and TablaActual to
                    // read another table, then restores both. Without the restore, the rest of the
                    // screen would read the wrong table.
                    ENEstado estado = new ENEstado();
                    Collection<Dictionary<string, object>> aux = HAPDeclaracion.TablaActual;
                    HAPDeclaracion.Carpeta00.estado.CopiarEstado(estado);
                    try
                    {
                    HAPDeclaracion.Carpeta00.estado.BorrarEstado();
                    HAPDeclaracion.Carpeta00.estado.nomTabla = "THAPF0FA";
                    // numPer1 3 through numPer2 97 selects the relative records of the family
                    // table.
                    HAPDeclaracion.Carpeta00.estado.numPer1 = 3;
                    HAPDeclaracion.Carpeta00.estado.numPer2 = 97;
                    Collection<Dictionary<string, object>[]> fa = HAPDeclaracion.Carpeta00.GetTabla("THAPF0FA");
                    HAPPuente.VolcarATablaActual(fa[fa.Count - 1]);
                    foreach (var item in HAPDeclaracion.TablaActual)
                    {
                        if (Convert.ToString(item["RELACI"], CultureInfo.CurrentCulture) == "A" ||
                            Convert.ToString(item["RELACI"], CultureInfo.CurrentCulture) == "D" ||
                            Convert.ToString(item["RELACI"], CultureInfo.CurrentCulture) == "C" ||
                            Convert.ToString(item["RELACI"], CultureInfo.CurrentCulture) == "HA" ||
                            Convert.ToString(item["RELACI"], CultureInfo.CurrentCulture) == "HD" ||
                            Convert.ToString(item["RELACI"], CultureInfo.CurrentCulture) == "HC" ||
                            Convert.ToString(item["RELACI"], CultureInfo.CurrentCulture) == "XD" ||
                            Convert.ToString(item["RELACI"], CultureInfo.CurrentCulture) == "XC" ||
                            Convert.ToString(item["RELACI"], CultureInfo.CurrentCulture) == "OT" ||
                            Convert.ToInt16(item["CODREL"], CultureInfo.CurrentCulture) != 0)
                        {
                            DatosAMostrar.Add(item);
                        }
                    }
                    }
                    finally
                    {
                    estado.CopiarEstado(HAPDeclaracion.Carpeta00.estado);
                    HAPDeclaracion.TablaActual = aux;
                    }
                }
                else if (pCcontrol.Name == "dgv1OtrasPersonas")
                {
                    ENEstado estado = new ENEstado();
                    Collection<Dictionary<string, object>> aux = HAPDeclaracion.TablaActual;
                    HAPDeclaracion.Carpeta00.estado.CopiarEstado(estado);
                    HAPDeclaracion.Carpeta00.estado.BorrarEstado();
                    HAPDeclaracion.Carpeta00.estado.nomTabla = "THAPF0FA";
                    HAPDeclaracion.Carpeta00.estado.numPer1 = 3;
                    HAPDeclaracion.Carpeta00.estado.numPer2 = 97;
                    Collection<Dictionary<string, object>[]> fa = HAPDeclaracion.Carpeta00.GetTabla("THAPF0FA");
                    HAPPuente.VolcarATablaActual(fa[fa.Count - 1]);
                    foreach (var item in HAPDeclaracion.TablaActual)
                    {
                        if ((Convert.ToString(item["RELACI"], CultureInfo.CurrentCulture) == "AC" ||
                           Convert.ToString(item["RELACI"], CultureInfo.CurrentCulture) == "M1" ||
                           Convert.ToString(item["RELACI"], CultureInfo.CurrentCulture) == "M2"))
                        {
                            DatosAMostrar.Add(item);
                        }
                    }
                    estado.CopiarEstado(HAPDeclaracion.Carpeta00.estado);
                    HAPDeclaracion.TablaActual = aux;
                }
                else if (pCcontrol.Name == "dgv1Cuidadores") //grid de cuidadores
                {
                    RellenarGridCuidadoresConvividores(pCcontrol);
                }
                else if (pCcontrol.Name == "msg1Acciones") //grid de Acciones
                {
                    DatosAMostrar = ObtenerDatosGridAcciones();
                }
                else if (pCcontrol.Name == "sdg1Donativos") //grid de Donativos (Parti clipada al PRI)
                {
                    ENEstado estado = new ENEstado();
                    Collection<Dictionary<string, object>> aux = HAPDeclaracion.TablaActual;
                    HAPDeclaracion.Carpeta00.estado.CopiarEstado(estado);
                    HAPDeclaracion.Carpeta00.estado.BorrarEstado();
                    HAPDeclaracion.Carpeta00.estado.nomTabla = "THAPF0RD";
                    // The selection keeps the caller's numPer1 but forces tipo 92.
                    HAPDeclaracion.Carpeta00.estado.numPer1 = estado.numPer1;
                    HAPDeclaracion.Carpeta00.estado.tipo = 92; /* Codigo que la identifica la participacion clipada */
                    Collection<Dictionary<string, object>[]> dc = HAPDeclaracion.Carpeta00.GetTabla("THAPF0RD");
                    HAPPuente.VolcarATablaActual(dc[dc.Count - 1]);
                    foreach (var item in HAPDeclaracion.TablaActual)
                    {
                        DatosAMostrar.Add(item);
                    }

                    estado.CopiarEstado(HAPDeclaracion.Carpeta00.estado);
                    HAPDeclaracion.TablaActual = aux;
                }
                else if (pCcontrol.Name== "sdg1Motivos") //grid de Tipos Motivos del del expediente
                {
                    ENEstado estado = new ENEstado();
                    Collection<Dictionary<string, object>> aux = HAPDeclaracion.TablaActual;
                    HAPDeclaracion.Carpeta00.estado.CopiarEstado(estado);
                    HAPDeclaracion.Carpeta00.estado.BorrarEstado();
                    HAPDeclaracion.Carpeta00.estado.nomTabla = "THAPF0MS";
                    // The MS selection keeps only the caller's numDec.
                    HAPDeclaracion.Carpeta00.estado.numDec = estado.numDec;
                    Collection<Dictionary<string, object>[]> dc = HAPDeclaracion.Carpeta00.GetTabla("THAPF0MS");
                    HAPPuente.VolcarATablaActual(dc[dc.Count - 1]);
                    foreach (var item in HAPDeclaracion.TablaActual)
                    {
                        DatosAMostrar.Add(item);
                    }

                    estado.CopiarEstado(HAPDeclaracion.Carpeta00.estado);
                    HAPDeclaracion.TablaActual = aux;
                }
                else if (HAPDeclaracion.Carpeta00.estado.nomTabla == "THAPFAUX" &&
                         (pCcontrol.Name == "msg0EmpNuevaCreacionConj" || pCcontrol.Name == "msg0EmpNuevaCreacionInd"))
                {
                    // Columns 0 and 1 are the header and the separator. From column 2 on, each
                    // column's row 1 holds the NUMPER used to find its record, and at most one
                    // record is taken per column.
                    for (int numeroPersona = 2; numeroPersona < pCcontrol.Columns.Count; numeroPersona++)
                    {
                        foreach (var c in HAPDeclaracion.TablaActual)
                        {
                            /* Encontramos la persona que buscamos en THAPFAUX para cada columna del grid a mostrar */
                            if (Convert.ToInt16(c["NUMPER"]) == Convert.ToInt16(pCcontrol[numeroPersona, 1].Value))
                            {
                                DatosAMostrar.Add(c);
                                break;
                            }
                        }
                    }
                }
                else if (HAPDeclaracion.Carpeta00.estado.nomTabla == "THAPF0LQ" || HAPDeclaracion.Carpeta00.estado.nomTabla == "THAPFAUX")
                {
                    string sTabla = HAPDeclaracion.Carpeta00.estado.nomTabla; //Guardamos por si en algun punto necesitamos la misma tabla en el estado
                    
                    Collection<Dictionary<string, object>> aux = new Collection<Dictionary<string, object>>();

                    // Taxpayer columns are matched against LQ by NUMDEC, so while on AUX the LQ
                    // snapshot is loaded and TablaActual is restored afterwards.
                    if (HAPDeclaracion.Carpeta00.estado.nomTabla == "THAPFAUX")//Si trabajamos con la tabla de changelog necesitamos la tabla LQ tambien
                    {
                        aux = HAPDeclaracion.TablaActual;
                        Dictionary<string, object>[] dc = HAPDeclaracion.Carpeta00.thapf0LQ[HAPDeclaracion.Carpeta00.thapf0LQ.Count - 1];
                        HAPPuente.VolcarATablaActual(dc);
                    }
                    
                    for (int numeroPersona = 2; numeroPersona < pCcontrol.Columns.Count; numeroPersona++)
                    {
                        foreach (var c in HAPDeclaracion.TablaActual)
                        {
                            /* Encontramos la persona que buscamos en la tabla activa para cada columna del grid a mostrar */
                            if (Convert.ToInt16(c["NUMDEC"]) == Convert.ToInt16(pCcontrol[numeroPersona, 1].Value))
                            {
                                DatosAMostrar.Add(c);
                                break;
                            }
                        }
                    }

                    //Si trabajamos con la tabla de changelog, reponemos su valor en el estado
                    if (sTabla == "THAPFAUX")
                    {
                        HAPDeclaracion.Carpeta00.estado.nomTabla = "THAPFAUX";
                        HAPDeclaracion.TablaActual = aux;
                    }
                    
                }
                else if (HAPDeclaracion.Carpeta00.estado.nomTabla == "THAPF0FA" || HAPDeclaracion.Carpeta00.estado.nomTabla == "THAPF0MO"
                    || HAPDeclaracion.Carpeta00.estado.nomTabla == "THAPF0TL" || HAPDeclaracion.Carpeta00.estado.nomTabla == "THAPF0GP"
                    || HAPDeclaracion.Carpeta00.estado.nomTabla == "THFPT0DE" || HAPDeclaracion.Carpeta00.estado.nomTabla == "THFPTBIE"
                    || HAPDeclaracion.Carpeta00.estado.nomTabla == "THFPTVAL" || HAPDeclaracion.Carpeta00.estado.nomTabla == "THAPF0AP") /* El bucle empezara desde la posicion cero si el numero de personas es diez nos queda pendiente el tema de las ampliadas */
                {
                    for (int i = 0; i < HAPDeclaracion.TablaActual.Count; i++)
                    {
                        DatosAMostrar.Add(HAPDeclaracion.TablaActual[i]);
                    }
                }

                // Cuidadores was already filled by its own routine. Note that the comparison uses
                // "sdg0Motivos" while the branch above handles "sdg1Motivos".
                if (pCcontrol.Name != "dgv1Cuidadores" && pCcontrol.Name != "sdg0Motivos")
                {
                    // The fourth character of the control name selects the layout: "1" fills the
                    // grid horizontally, and any other value fills it vertically.
                    if (pCcontrol.Name.Substring(3, 1) == "1")
                        RellenarDataGridViewHorizontal(pCcontrol, DatosAMostrar);
                    /* En el caso de HAPEHA00.PF pasamos la lista de diccionarios invertida para que el 
                     * 0.SegundoTitular, el 1.PrimerTitular y el 2.- TitularUnico se muestren correctamente en sus columnas correspondientes */
                    else if (HAPDeclaracion.ImpuestoActual == "PF")
                    {
                        // PF uses the renta variant, which takes the list in reverse so each
                        // holder lands in its column.
                        RellenarDataGridViewVerticalRenta(pCcontrol, DatosAMostrar);
                    }
                    else
                        RellenarDataGridViewVertical(pCcontrol, DatosAMostrar);
                }
            }
            catch (Exception ex)
            {
                // Errors are passed to the shared handler and not rethrown, so CargarPantalla goes
                // on with the other controls.
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
    }
}
