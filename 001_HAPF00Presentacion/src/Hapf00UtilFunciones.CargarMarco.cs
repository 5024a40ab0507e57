using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Utilidades = HAPF00.Utilidades;
using HAPF00.Logica;
using HAPF00.Negocio;
using FensaFen.Negocio;


namespace HAPF00.Presentacion
{
    /// <summary>
    /// Clase con funciones estáticas de utilidad para pantallas
    /// </summary>
    public static partial class Hapf00UtilFunciones
    {
        /// <summary>
        /// Añade cada control de la lista de controles a la colección no jerarquizada de controles y 
        /// crea los diccionarios que permiten el acceso rápido a los arrays de controles digitalizados.
        /// </summary>
        /// <param name="control">Control a añadir a la colección de controles</param>
        /// <param name="pControles">Colección de controles no jerarquizada</param>        
        /// <param name="pCtrTxt">Diccionario de controles TextBox digitalizados</param>
        /// <param name="pCtrBot">Diccionario de controles Button digitalizados</param>
        /// <param name="pCtrChk">Diccionario de controles CheckBox digitalizados</param>
        /// <param name="pCtrLbl">Diccionario de controles Label digitalizados</param>
        /// <param name="pCtrCbo">Diccionario de controles ComboBox digitalizados</param>
        /// <param name="pCtrFec">Diccionario de controles Fecha digitalizados</param>
        /// <param name="pCtrRad">Diccionario de controles RadioButton digitalizados</param>
        /// <param name="pMenus">Diccionario de menús</param>
        /// <param name="pBotonesBarra">Diccionario de botones de barras de herramientas</param>
        /// <param name="pImagenes">Diccionario de imagenes</param>
        public static void AnnadirControlArrayControles(Control control, Collection<Control> pControles,
           Dictionary<String, Collection<TextBoxConFormato>> pCtrTxt,
           Dictionary<String, Collection<BotonConFormato>> pCtrBot,
           Dictionary<String, Collection<CheckBoxConFormato>> pCtrChk,
           Dictionary<String, Collection<LabelConFormato>> pCtrLbl,
           Dictionary<String, Collection<ComboBoxConFormato>> pCtrCbo,
           Dictionary<String, Collection<ControlFecha>> pCtrFec,
           Dictionary<String, Collection<RadioButtonConFormato>> pCtrRad,
           Dictionary<String, ToolStripMenuItem> pMenus,
           Dictionary<String, ToolStripButton> pBotonesBarra,
           Dictionary<string, PictureBox> pImagenes)
        {
            String nombre = "";
            int index = -1;

            // El control actual solo sería necesario si el control raíz no fuera un Form
            // Menú.: Es mejor que sea así para que hagan falta menos comprobaciones de jerarquía
            // Si el control actual no se encuentra en la colección de controles, se añade
            if (!pControles.Contains(control))
            {
                // Si el control tiene hijos, hay que añadirlos recursivamente
                // Las excepciones se tratan en las funciones llamadas y menos especializadas
                if (control.HasChildren)
                    AnnadirArrayControles(control.Controls, pControles, 
                    pCtrTxt, pCtrBot, pCtrChk, pCtrLbl, pCtrCbo, pCtrFec, pCtrRad,
                    pMenus, pBotonesBarra, pImagenes);

                // The control is added to the flat collection only after its children, so a parent
                // always appears after its descendants. The Contains check keeps a control that is
                // reached twice from being listed twice.
                pControles.Add(control);
            }

            // Dependiendo de qué tipo de control se trate, se añade a uno de los 
            // diccionarios de colecciones de controles digitalizados
            if (control is TextBoxConFormato)
            {
                nombre = ((TextBoxConFormato)control).Nombre;
                index = ((TextBoxConFormato)control).Index;

                // Hay controles TextBox que no están relacionados con la opción abierta (están bien definidos pero no se usan)
                if (index != -1)
                {
                    if (!pCtrTxt.ContainsKey(nombre))
                        pCtrTxt.Add(nombre, new Collection<TextBoxConFormato>());

                    Collection<TextBoxConFormato> llCtrTxt = pCtrTxt[nombre];

                    // No puedo asumir que los Index se suministren en orden, así que puede que sea necesario 
                    // añadir Nothing en la colección para poder emplazar el control en la posición Index siguiente
                    for (int i = llCtrTxt.Count; i <= index; i++)
                        llCtrTxt.Add(null);

                    // Añade el control a la colección
                    llCtrTxt[index] = (TextBoxConFormato)control;
                }
            }
            else if (control is BotonConFormato)
            {
                nombre = ((BotonConFormato)control).Nombre;
                index = ((BotonConFormato)control).Index;

                // Hay controles Button que no están relacionados con la opción abierta (están bien definidos pero no se usan)
                if (index != -1)
                {
                    if (!pCtrBot.ContainsKey(nombre))
                        pCtrBot.Add(nombre, new Collection<BotonConFormato>());

                    Collection<BotonConFormato> llCtrBot = pCtrBot[nombre];

                    // No puedo asumir que los Index se suministren en orden, así que puede que sea necesario 
                    // añadir Nothing en la colección para poder emplazar el control en la posición Index siguiente
                    for (int i = llCtrBot.Count; i <= index; i++)
                        llCtrBot.Add(null);

                    // Añade el control a la colección
                    llCtrBot[index] = (BotonConFormato)control;
                }    
            }
            else if (control is CheckBoxConFormato)
            {
                nombre = ((CheckBoxConFormato)control).Nombre;
                index = ((CheckBoxConFormato)control).Index;

                // Hay controles CheckBox que no están relacionados con la opción abierta (están bien definidos pero no se usan)
                if (index != -1)
                {
                    if (!pCtrChk.ContainsKey(nombre))
                        pCtrChk.Add(nombre, new Collection<CheckBoxConFormato>());

                    Collection<CheckBoxConFormato> llCtrChk = pCtrChk[nombre];

                    // No puedo asumir que los Index se suministren en orden, así que puede que sea necesario 
                    // añadir Nothing en la colección para poder emplazar el control en la posición Index siguiente
                    for (int i = llCtrChk.Count; i <= index; i++)
                        llCtrChk.Add(null);

                    // Añade el control a la colección
                    llCtrChk[index] = (CheckBoxConFormato)control;    
                }   
            }
            else if (control is LabelConFormato)
            {
                nombre = ((LabelConFormato)control).Nombre;
                index = ((LabelConFormato)control).Index;

                // Hay controles Label que no están relacionados con la opción abierta (están bien definidos pero no se usan)
                if (index != -1)
                {
                    if (!pCtrLbl.ContainsKey(nombre))
                        pCtrLbl.Add(nombre, new Collection<LabelConFormato>());

                    Collection<LabelConFormato> llCtrLbl = pCtrLbl[nombre];

                    // No puedo asumir que los Index se suministren en orden, así que puede que sea necesario 
                    // añadir Nothing en la colección para poder emplazar el control en la posición Index siguiente
                    for (int i = llCtrLbl.Count; i <= index; i++)
                        llCtrLbl.Add(null);

                    // Añade el control a la colección
                    llCtrLbl[index] = (LabelConFormato)control;    
                }   
            }
            else if (control is ComboBoxConFormato)
            {
                nombre = ((ComboBoxConFormato)control).Nombre;
                index = ((ComboBoxConFormato)control).Index;

                // Hay controles ComboBox que no están relacionados con la opción abierta (están bien definidos pero no se usan)
                if (index != -1)
                {
                    if (!pCtrCbo.ContainsKey(nombre))
                        pCtrCbo.Add(nombre, new Collection<ComboBoxConFormato>());

                    Collection<ComboBoxConFormato> llCtrCbo = pCtrCbo[nombre];

                    // No puedo asumir que los Index se suministren en orden, así que puede que sea necesario 
                    // añadir Nothing en la colección para poder emplazar el control en la posición Index siguiente
                    for (int i = llCtrCbo.Count; i <= index; i++)
                        llCtrCbo.Add(null);

                    // Añade el control a la colección
                    llCtrCbo[index] = (ComboBoxConFormato)control;    
                }                        
            }
            else if (control is ControlFecha)
            {
                nombre = ((ControlFecha)control).Nombre;
                index = ((ControlFecha)control).Index;

                // Hay controles ControlFecha que no están relacionados con la opción abierta (están bien definidos pero no se usan)
                if (index != -1)
                {
                    if (!pCtrFec.ContainsKey(nombre))
                        pCtrFec.Add(nombre, new Collection<ControlFecha>());

                    Collection<ControlFecha> llCtrFec = pCtrFec[nombre];

                    // No puedo asumir que los Index se suministren en orden, así que puede que sea necesario 
                    // añadir Nothing en la colección para poder emplazar el control en la posición Index siguiente
                    for (int i = llCtrFec.Count; i <= index; i++)
                        llCtrFec.Add(null);

                    // Añade el control a la colección
                    llCtrFec[index] = (ControlFecha)control;    
                } 
            }
            else if (control is RadioButtonConFormato)
            {
                nombre = ((RadioButtonConFormato)control).Nombre;
                index = ((RadioButtonConFormato)control).Index;

                // Hay controles RadioButton que no están relacionados con la opción abierta (están bien definidos pero no se usan)
                if (index != -1)
                {
                    if (!pCtrRad.ContainsKey(nombre))
                        pCtrRad.Add(nombre, new Collection<RadioButtonConFormato>());

                    Collection<RadioButtonConFormato> llCtrRad = pCtrRad[nombre];

                    // No puedo asumir que los Index se suministren en orden, así que puede que sea necesario 
                    // añadir Nothing en la colección para poder emplazar el control en la posición Index siguiente
                    for (int i = llCtrRad.Count; i <= index; i++)
                        llCtrRad.Add(null);

                    // Añade el control a la colección
                    llCtrRad[index] = (RadioButtonConFormato)control;
                }   
            }
            else if (control is MenuStrip)
            {
                foreach (ToolStripItem item in ((MenuStrip)control).Items)
                {
                    // Dictionary.Add throws on a duplicate key, so two menu items with the same
                    // Name, or a menu processed twice, stop the whole traversal. The cast also
                    // assumes that every top-level item is a ToolStripMenuItem.
                    pMenus.Add(item.Name, (ToolStripMenuItem)item);

                    // Bucle de los elementos del menu
                    foreach (object estaOpcion in ((ToolStripMenuItem)item).DropDownItems)
                    {
                        // The test is for ToolStripDropDownItem but the cast is to
                        // ToolStripMenuItem, so any other drop-down item type throws an
                        // InvalidCastException here. Separators are skipped by this test.
                        if (estaOpcion is ToolStripDropDownItem)
                        {
                            pMenus.Add(((ToolStripMenuItem)estaOpcion).Name, (ToolStripMenuItem)estaOpcion);

                            // Only three menu levels are indexed: top level, submenu and
                            // sub-submenu. Deeper items are never added to pMenus.
                            foreach (object hija in ((ToolStripMenuItem)estaOpcion).DropDownItems)
                            {
                                if (hija is ToolStripDropDownItem)
                                {
                                    pMenus.Add(((ToolStripMenuItem)hija).Name, (ToolStripMenuItem)hija);
                                }
                            }
                        }
                    }
                }    
            }
            else if (control is ToolStrip)
            {
                foreach (object itm in ((ToolStrip)control).Items)
                {
                    if (itm is ToolStripButton)
                    {
                        // Only ToolStripButton items are indexed. A repeated button Name throws on
                        // Add, the same as for menus.
                        pBotonesBarra.Add(((ToolStripButton)itm).Name, (ToolStripButton)itm);
                    }
                }
            }
            else if (control is PictureBox)
            {
                // These two images are left out of pImagenes by name. Every other PictureBox is
                // indexed, and a duplicate Name throws.
                if (control.Name != "picExtendido" && control.Name != "picContraido")
                    pImagenes.Add(control.Name, (PictureBox)control);
            }
            else
            {
                // Comprobar que los elementos aquí añadidos no tienen que tratarse
                if (!(
                    control is Panel ||
                    control is TabControl ||
                    control is LabelDesplegable ||
                    control is TabControlPaneles ||
                    control is TabControlContribuyentes
                    ))
                {
                    // Comprobar que los elementos aquí añadidos no generan un error
                    if (!(control.Parent != null && (control.Parent is ControlFecha) ||
                        control.Parent is System.Windows.Forms.DataGridView ||
                        control is System.Windows.Forms.DataGridView ||
                        control.Parent is SortedDataGridView ||
                        control is SortedDataGridView ||
                        control is StatusStrip ||
                        control is MdiClient ||
                        control is PictureBox ||
                        control is ProgressBar ||
                        control is PanelAntecedentes ||
                        control is TreeView ||
                        control is Splitter ||
                        control is UltraGrid ||
                        control is GroupBox ||
                        control is GroupBox ||
                        control is ControlDatosContables ||
                        control is ListView ||
                        control is TextBox ||
                        control is Hapfc1200SociedadCivil ||
                        control is Hapfc2000DatosEconomicos ||
                        control is Hapfc3000RendimientoNeto ||
                        control is HapfJ1910DeduccionActividadesEconomicas ||
                        control is HapfC3200Libros ||
                        control is ControlLiquidacionProvisional)
                        )
                        
                        MessageBox.Show(control.Name + " no es un tipo de control soportado.", Hapf00Puente.ObtenerLiteral("litError"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0);
               }
            }
        }

        /// <summary>
        /// Añade una colección de controles a la colección no jerarquizada de controles y 
        /// crea los diccionarios que permiten el acceso rápido a los arrays de controles digitalizados.
        /// </summary>
        /// <param name="pColControles">Colección de controles a añadir</param>
        /// <param name="pControles">Colección de controles no jerarquizada</param>        
        /// <param name="pCtrTxt">Diccionario de controles TextBox digitalizados</param>
        /// <param name="pCtrBot">Diccionario de controles Button digitalizados</param>
        /// <param name="pCtrChk">Diccionario de controles CheckBox digitalizados</param>
        /// <param name="pCtrLbl">Diccionario de controles Label digitalizados</param>
        /// <param name="pCtrCbo">Diccionario de controles ComboBox digitalizados</param>
        /// <param name="pCtrFec">Diccionario de controles Fecha digitalizados</param>
        /// <param name="pCtrRad">Diccionario de controles RadioButton digitalizados</param>
        /// <param name="pMenus">Diccionario de menús</param>
        /// <param name="pBotonesBarra">Diccionario de botones de barras de herramientas</param>
        /// <param name="pImagenes">Diccionario de imagenes</param>
        public static void AnnadirArrayControles(Control.ControlCollection pColControles, Collection<Control> pControles,
            Dictionary<String, Collection<TextBoxConFormato>> pCtrTxt,
            Dictionary<String, Collection<BotonConFormato>> pCtrBot,
            Dictionary<String, Collection<CheckBoxConFormato>> pCtrChk,
            Dictionary<String, Collection<LabelConFormato>> pCtrLbl,
            Dictionary<String, Collection<ComboBoxConFormato>> pCtrCbo,
            Dictionary<String, Collection<ControlFecha>> pCtrFec,
            Dictionary<String, Collection<RadioButtonConFormato>> pCtrRad,
            Dictionary<String, ToolStripMenuItem> pMenus,
            Dictionary<String, ToolStripButton> pBotonesBarra,
            Dictionary<string, PictureBox> pImagenes
            )
        {
            try
            {
                // Recorre cada control de la lista
                foreach (Control control in pColControles)
                {
                    // Any exception thrown while walking the collection stops the loop and goes to
                    // TratamientoError. The controls after the failing one are not indexed, and
                    // the dictionaries are left partly filled.
                    AnnadirControlArrayControles(control, pControles, pCtrTxt, pCtrBot, pCtrChk, pCtrLbl, pCtrCbo,
                        pCtrFec, pCtrRad, pMenus, pBotonesBarra, pImagenes);
                }
            }
            catch (Exception excepcion)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(excepcion);
            }
        }

        /// <summary>
        /// Crea una instancia de un pantalla y la muestra en el formulario llamante en en panel correspondiente.
        /// </summary>
        /// <param name="pFormLlamante">Formulario llamante</param>
        /// <param name="pMenuPantalla">Constante que identifica la pantalla</param>   
        /// <param name="args">Parámetros de llamada a la pantalla.
        /// Ejemplos:
        /// CargarMarco(this,17) // este formulario en la opción 17
        /// CargarMarco(this,3,xmlDoc,bolCalculo). xmlDoc: información que se pasa de input a la opción 30. bolCalculo: adicional de calculo automatico</param> 
        public static void CargarMarco(HAPFFrmVentanaMarco pFormLlamante, short pMenuPantalla, params object[] args)
        {
            try
            {
                                                                               
                // The previous screen is removed and the toolbar is disabled before the switch
                // runs. Every case that wants the toolbar must enable it again itself, and a case
                // that creates no screen leaves the panel empty.
                pFormLlamante.pnlMarco.Controls.Clear();
                pFormLlamante.HabilitarBotonera(false, false);
                
                PantallaMarco pantalla = null;
                                
                switch (pMenuPantalla)
                {
                    // The 327xx codes are action screens such as new, open, close, duplicate and
                    // consultation. Several of them read args by position with a direct cast, so a
                    // caller must pass the expected types or an InvalidCastException is thrown.
                    case 32767: // Nuevo/Abrir
                        pantalla = new HapfFrm01NuevaAbrir();
                        break;

                    case 32766: // Abrir
                        pantalla = new HapfFrm02Abrir((bool)args[0]);
                        break;

                    case 32762: // Abrir Sede
                        pantalla = new HAPF00022Abrir((bool)args[0]);
                        break;

                    case 32765: // Cerrar ventana
                        pantalla = new HapfM2100CerrarDeclaracion();
                        break;

                    case 32764: // Duplicar declaración
                        pantalla = new HAPF00016Duplicar();
                        break;

                    case 32763: // Gestion de Banco
                        pantalla = new HAPF00004LecturaDnisGestBan(Convert.ToInt16(HAPFParametros.IdentificacionSedeElectronica));
                        break;                    

                    case 32758: // Antecedentes
                        // The non-Windows screen for this case needs both Mono and
                        // SistemaAplicacion equal to "Mac". Mono on any other system still gets
                        // the Windows screen.
                        if (Type.GetType("Mono.Runtime") != null && HAPF00UtilConstantes.Instancia.SistemaAplicacion == "Mac")
                            pantalla = new HapfFrm41AntecedentesNoWindows();
                        else
                            pantalla = new HapfFrm41Antecedentes();
                        break;

                    case 32757: // Catalogación DIFA
                        pantalla = new HAPF00002LecturaDnisDifa();
                        break;                   

                    case 32756: //Presentación: Empleado a Presentar Predeclarado                       
                        // Expects args[0] as a bool and args[1] as a short. Passing an int literal
                        // here makes the unboxing cast fail.
                        pantalla = new HAPF00003LecturaDnisPart((bool)args[0], (short)args[1]);                        
                        break;
                    case 32755: //Presentación: Consulta de Declaración
                        pantalla = new HapfFrm18ConsultaDeclaracion((short)args[0]);
                        break;

                    case 1: // Resumen General
                    case 14:                     
                        pFormLlamante.HabilitarBotonera(true, false, false, false);
                        // Type.GetType("Mono.Runtime") is non-null only when running on Mono, and
                        // that choice selects the non-Windows version of the screen.
                        if (Type.GetType("Mono.Runtime") == null)
                            pantalla = new Hapfm1000ResumenGeneralWindows();
                        else
                            pantalla = new Hapfm1000ResumenGeneralNoWindows();
                        break;

                    case 100: // Resumen General llamada desde el marco
                        pFormLlamante.HabilitarBotonera(true, false, false, false);
                        if (Type.GetType("Mono.Runtime") == null)
                            pantalla = new Hapfm1000ResumenGeneralWindows((String)args[0]);
                        else
                            pantalla = new Hapfm1000ResumenGeneralNoWindows((String)args[0]);
                        break;

                    case 2: // Datos Familiares
                    case 200:
                        // El control Hapfa1000DatosFamiliares requiere un tiempo excesivo de carga a su tamaño por defecto
                        pFormLlamante.WindowState = FormWindowState.Maximized;
                        pFormLlamante.HabilitarBotonera(true, false);
                        pantalla = new HapfA1000DatosFamiliares();
                        break;

                    case 201: // Descendientes
                        pantalla = new HapfA2100Descendientes();
                        break;

                    case 202: // Otras personas convivencia
                        pantalla = new HapfA2200OtrasPersonas();
                        break;
                        
                    case  31: // Rentas Exentas        
                        pantalla = new Hapfb2000RentasExentas();
                        break;

                    case 3: // Rendimientos del Trabajo                      
                    case 1123:
                        pFormLlamante.HabilitarBotonera(true, false);
                        pantalla = new HapfB1000RendimientosTrabajo();                        
                        break;
                    case 4: // Actividades Económicas (datos generales)
                    case 1112:
                    case 1118:
                        // SubPantalla records which option opened the shared screen. The screens
                        // reached by several codes read it to decide what to show, so it must be
                        // set before they are constructed.
                        Hapf00Declaraciones.SubPantalla = pMenuPantalla;
                        pantalla = new Hapfc1000ActividadesEconomicas();
                        break;

                    case 5: // Datos Capital Inmobiliario
                        pFormLlamante.HabilitarBotonera(false, true);
                        pantalla = new HapfD0000CapitalInmobiliario();
                        break;

                    case 500: //  Arrendamiento de Viviendas
                        pFormLlamante.HabilitarBotonera(true, false);
                        pantalla = new HapfD1000ArrendamientoVivienda();
                        break;

                    case 501: // Arrendamientos resto inmuebles
                        pFormLlamante.HabilitarBotonera(true, false);
                        pantalla = new HapfD2000ArrendamientoRestoInmuebles();
                        break;

                    case 502: // Constitución/cesión derechos reales
                        pFormLlamante.HabilitarBotonera(true, false);
                        pantalla = new HapfD3000ConstitucionCesionDerechosReales();
                        break;

                    case 6: // Capital Mobiliario
                    case 1124:
                        pFormLlamante.HabilitarBotonera(false, true);
                        pantalla = new Hapfe1000CapitalMobiliario();                       
                        break;

                    case 61://Capital Mobilitario: Titular de la Declaracion
                    case 62://Capital Mobilitario: Conyuge de la Declaracion
                    case 63://Capital Mobilitario: Persona por Cuya Cuenta se Perciben las Rentas
                    case 64://Capital Mobilitario: Depositaria de las Rentas ó Gestor de Participaciones en Fondos de Inversión
                    case 65://Capital Mobilitario: Ordenante
                    case 66://Capital Mobilitario: Acreditativo del Depositario y de la Retención
                    // Only code 63 enables the toolbar. The other codes that share this screen
                    // keep it disabled from the start of the method.
                    case 68:
                        if (pMenuPantalla == 63)
                            pFormLlamante.HabilitarBotonera(true, false);
                        Hapf00Declaraciones.SubPantalla = pMenuPantalla;
                        pantalla = new Hapfe1100CapitalMobiliario();
                        break;

                    case 67:
                        pFormLlamante.HabilitarBotonera(true, false);
                        pantalla = new Hapfe1200CapitalMobiliario();
                        break;                     
                    
                    case 69:
                        pantalla = new HAPFE1300CapitalMobiliario();
                        break;
                    case 601:
                        // Sets sub-screen 503 and then reloads the summary screen through
                        // recursion. pantalla stays null here, so the outer call adds nothing to
                        // the panel.
                        Hapf00Declaraciones.SubPantalla = 503;
                        CargarMarco(pFormLlamante, 1);
                        break;

                    case 9: // Deducciones Circustancias Personales y Familiares
                    case 10: // Deducciones por inversión en vivienda habitual
                    case 11: // Deducciones por maternidad
                    case 12: // Deducciones por obra o servicio doméstico
                    case 41: // Rendimientos de Base Imponible del Ahorro
                    case 503: // Deducciones sobre la adquisición de vivienda
                    case 1101: // Deducciones por otros excesos
                    case 1102: // Deducciones por otros excesos: Ayudas consanguineos
                    case 1103: // Deducciones por otros excesos: Gastos entidades sin fines lucrativos
                    case 1104: // Deducciones por otros excesos: Gastos defensa jurídica violencia de genero
                    case 1105: // Deducciones por otros excesos: Gastos defensa jurídica discriminación por orientación sexual
                    case 1106: // Deducciones por otros excesos: Gastos defensa jurídica por discriminación por razon remuneración
                    case 1107: // Deducciones por otros excesos: Gastos defensa jurídica por discriminación por razon de mediación
                    case 1111: // Deducciones por otros excesos: Gastos por traslados forzosos a otros municipios
                    case 1116: // Deducciones por otros excesos: Deducción por vehículos eléctricos o pila de combustible o hibridos enchufables adquiridos hasta 31/12/2014
                    case 1120: // Deducciones por otros excesos: Deducción por vehículos eléctricos adquiridos a partir del 01/01/2015
                        // These deduction codes do not open their own screen. They store the code
                        // in SubPantalla and show the general summary, which reads it.
                        Hapf00Declaraciones.SubPantalla = pMenuPantalla;
                        CargarMarco(pFormLlamante, 1);
                        break;

                    case 121: // Cuota diferencial
                        pFormLlamante.HabilitarBotonera(true, false);
                        pantalla = new HAPFK3000CuotaDiferencial();
                        break;

                    case 7: //Ganacias/Perdidas Patromoniales
                        pantalla = new Hapff0000GananciasPerdidasPatrimoniales();
                        break;

                    case 700://Transmision de Viviendas:830-01 y 02
                    case 701://Transmision de Viviendas: 833
                    case 705://La envuevlve el bucle debido a las opciones anteriores
                        pFormLlamante.HabilitarBotonera(true, true);
                        Hapf00Declaraciones.SubPantalla = pMenuPantalla;
                        pantalla = new HapfF1000Vivienda();
                        break;

                    case 709: //Transmision de Viviendas: Datos Economicos                        
                        pFormLlamante.HabilitarBotonera(false, true);
                        pantalla = new HAPFF1110AportacionesFinancierasSubordinadas();
                        // The summary is calculated only when the pending duplication is marked
                        // with this same code.
                        if (Hapf00Declaraciones.Duplicar == 709)
                        {
                            LlamadaCalculoResumen(Hapf00Declaraciones.ParametrosGenerales, pantalla);
                        }
                        break;

                    case 702: //Acciones y Otros Valores
                        pFormLlamante.HabilitarBotonera(true, true);
                        pantalla = new HapfF3000AccionesYOtrosValores();
                        break;

                    case 703://Propiedad Intelectual
                    case 704://Informacion y otros 
                    case 713://Operaciones de Cobertura
                        pFormLlamante.HabilitarBotonera(true, true);
                        Hapf00Declaraciones.SubPantalla = pMenuPantalla;
                        pantalla = new HapfF4000FondosDeInverison();
                        break;

                    case 706://Premios y Otras Perdidas
                        pFormLlamante.HabilitarBotonera(true, false);
                        pantalla = new HapfF6000PremiosYOtrasPerdidas();
                        break;

                    case 707://Venta con precio Aplazado
                        pantalla = new HapfF8000VentasPrecioAplazado();
                        break;

                    case 708://Venta de Bienes y Derechos Realizada en Desafectados de Actividad Economica
                        pantalla = new Hapff9000VentaBienesDesafActiv();
                        break;

                    case 21: // Resumen Ganancias y Perdidas Patrimoniales
                    case 710: // Resumen Ganancias y Perdidas Patrimoniales
                        if (Type.GetType("Mono.Runtime") == null)
                            pantalla = new HapfF0001ResumenGananciasYPerdidasWindows();
                        else
                            pantalla = new HapfF0001ResumenGananciasYPerdidasNoWindows();
                        break;

                    case 711: // Perdidas ejercicios anteriores
                    case 712:
                        Hapf00Declaraciones.SubPantalla = pMenuPantalla;
                        pantalla = new Hapff7110PerdidaEjerciciosAntComp();
                        break;

                    case 8: // Imputaciones de Rentas Inmobilarias                    
                        // Diferenciamos los 3 tipos de IRI
                    case 1125:
                    case 1126:
                        pantalla = new Hapfg0000SeleccionImputacionRentas();
                        break;

                    case 800:
                    case 801:
                    case 802:
                        Hapf00Declaraciones.SubPantalla = pMenuPantalla;
                        pantalla = new Hapfg1000ImputacionRentas();
                        break;

                    case 900: // Retenciones e Ingresos a Cuenta
                        pantalla = new Hapfh1000PensionesCompensatorias();
                        break;

                    case 902:
                        pantalla = new Hapfh3110ContribucionesEmpresarialesEjercicio();
                        break;

                    case 903:
                    case 906:
                    case 909:
                    case 913:
                    case 916:
                        pFormLlamante.HabilitarBotonera(true, false);
                        Hapf00Declaraciones.SubPantalla = pMenuPantalla;
                        pantalla = new Hapfh4000ExcesosEjercicios();
                        break;

                    case 905:
                        // topeAportacionUtilizado is declared inside this case but is assigned
                        // again by cases 908 and 910, because all switch cases share one scope.
                        int topeAportacionUtilizado = 0;

                        if (Hapf00Funciones.EsDependenciaDiscapacidad(Hapf00Funciones.DameNumPerActivo()))
                        {
                            MsgError(276);
                            pantalla = new HAPFH2200AportacionesMutualidades();
                        }
                        else
                        {                            
                            pantalla = new Hapfh3120AportacionesDependenciaEjercicio();
                        }
                        break;

                    case 908:
                        if (Hapf00Puente.Casado())
                        {
                            topeAportacionUtilizado = 0;
                            // The reduction cap is checked first. If Permitidos returns the same
                            // value it left in the ref parameter, an error is shown and no screen
                            // opens. If the return is not married, nothing opens at all.
                            if (Permitidos(ref topeAportacionUtilizado, false) == topeAportacionUtilizado) //Comprobar reducciones de medio salario minimo
                                MsgError(284);
                            else
                                pantalla = new Hapfh3200AportacionesConyuge();
                        }
                        break;

                    case 910:
                        topeAportacionUtilizado = 0;
                        // A result of 0 from Permitidos means there is no allowance left, so an
                        // error is shown instead of the screen.
                        if (Permitidos(ref topeAportacionUtilizado, false) == 0) //Comprobar reducciones de medio salario minimo
                            MsgError(300);
                        else
                            pantalla = new HAPFH2200AportacionesMutualidades();
                        break;

                    // Aportaciones a sistemas de previsión social y seguros de vida
                    case 912:
                    case 915:
                    case 1127:
                        Hapf00Declaraciones.SubPantalla = pMenuPantalla;
                        pantalla = new Hapfh2100Aportaciones3AsPersonas();
                        break;

                    case 901: // PPA Individual
                    case 904: // PPA Cooperativas
                    case 907: // PPA Mutualidades
                    case 914: // PPA Seguros de vida/PPA Seguro de vida discapacitados
                        // These codes are accepted but open nothing, which leaves the panel empty
                        // and the toolbar disabled.
                        break;

                    case 13:
                        if (!OpcionTributaria())
                        {
                            MsgError(152);
                        }
                        else
                        {
                            pFormLlamante.HabilitarBotonera(true, false);
                            pantalla = new Hapfk1000OpcionTributaria();
                        }
                        break;

                    case 17: // Observaciones
                        // When VerificarTipoTributacion fails, it has already shown message 354,
                        // and the summary is shown in place of the requested screen.
                        if (!VerificarTipoTributacion())
                        {
                            CargarMarco(pFormLlamante, 1);
                        }
                        else
                        {
                            Hapf00Declaraciones.SubPantalla = pMenuPantalla;
                            pantalla = new Hapfm1800Observaciones();
                        }
                        break;

                    case 15:
                        if (!VerificarTipoTributacion())
                        {
                            CargarMarco(pFormLlamante, 1);
                        }
                        else
                        {
                            // The summary is calculated before the return records are created and
                            // before the accounting data screen is opened, so that screen works on
                            // up-to-date results.
                            Hapf00Puente.CalculaResumen(new HAPF00.Negocio.Hapf00SalidaProcAlma());                           
                            
                            // The argument is true only when ESIndividual returns 2.
                            CrearRegistrosDERenta(Hapf00Puente.ESIndividual() == 2);//Solo en el caso de que sea una declaración individual.
                            
                            // Goes on to the accounting data screen with false as its bool
                            // argument.
                            CargarMarco(pFormLlamante, 32761, false);
                        }
                        break;

                    case 32761: // Datos Contables
                        // The accounting screen needs the file at RutaWhapfI010. If the file is
                        // missing, the path is reported and the main menu is shown again.
                        if (!System.IO.File.Exists(HAPFParametros.RutaWhapfI010))
                        {
                            MsgError(489, new String[] { HAPFParametros.RutaWhapfI010 });
                            pFormLlamante.MostrarMenuRenta(true);
                        }
                        else
                        {
                            Hapf00Declaraciones.SubPantalla = pMenuPantalla;
                            pantalla = new Hapfm2200DatosContables((bool)args[0]);
                        }
                        break;

                    case 18: //ResultadosNegativos: Compensacion Base Liquidable General (I001 I002)
                        pFormLlamante.HabilitarBotonera(true, false);
                        pantalla = new Hapfi2100CompensacionNegativaAnterior();
                        break;

                    case 19: //ResultadosNegativos: Compensacion Base Liquidable del Ahorro (I003)
                        pFormLlamante.HabilitarBotonera(true, false);
                        pantalla = new Hapfi4100CompensacionAhorroNegativaAnterior();
                        break;

                    case 20: //ResultadosNegativos: Compensacion Base Liquidable del Ahorro (I003)
                        pantalla = new Hapfi3000CompensacionPatrimonial();
                        break;

                    case 25:
                        pFormLlamante.HabilitarBotonera(true, false);
                        pantalla = new HapfI1100RendNegActividadesEconomicas();
                        break;

                    case 1110: //Vivienda prevista en el apartado 2 de la disposición derogatoria decimoctava LIRPF
                        pFormLlamante.HabilitarBotonera(true, true);
                        pantalla = new Hapfj1400DeduccionVivienda();
                        break;

                    case 1128:
                        pFormLlamante.HabilitarBotonera(true, false);
                        pantalla = new Hapfj1211ExcesoImportesCreacion();
                        break;

                    case 1108: // Deduccón por alquiler fijo
                    case 1109: // Deduccón por alquiler proporcional
                    case 1113: // Deduccón por alquiler fijo que no ha sido declarada para Trabajadores inmigrantes
                    case 1117: // Deduccón por alquiler fijo para Trabajadores inmigrantes
                    case 1119: // Deduccón por alquiler fijo para Trabajadores inmigrantes
                    case 1121: // Resumen Deducción por alquiler
                        // The sub-codes share one screen but set the toolbar differently. Codes
                        // 1119 and 1121 leave it disabled.
                        if (pMenuPantalla == 1108 || pMenuPantalla == 1109)
                        {
                            pFormLlamante.HabilitarBotonera(false, true);
                        }
                        else if (pMenuPantalla == 1113 || pMenuPantalla == 1117)
                        {
                            pFormLlamante.HabilitarBotonera(true, false);
                        }
                        Hapf00Declaraciones.SubPantalla = pMenuPantalla;
                        pantalla = new Hapfj1200DeduccionAlquiler();
                        break;

                    case 1122: // Deducción por cuitas sindicales
                        pantalla = new Hapfj1600DeduccionCuotasSindicales();
                        break;

                    case 1115:
                        pantalla = new Hapfj1201CreacionEmpresa();
                        break;

                    case 1129:
                        pantalla = new Hapfj1210ResumenCreacionEmpresa();
                        break;

                    case 1130:
                        pFormLlamante.HabilitarBotonera(true, false);
                        Hapf00Declaraciones.SubPantalla = pMenuPantalla;
                        pantalla = new HAPFJ1911PendientesEjerciciosAnteriores();
                        break;

                    case 16:
                    case 23:
                        if (!VerificarTipoTributacion())
                        {
                            CargarMarco(pFormLlamante, 1);
                        }
                        else
                        {
                            Hapf00Declaraciones.SubPantalla = pMenuPantalla;
                            pantalla = new HAPFM1600LiquidacionProvisionalExtemporaneas();
                            pFormLlamante.HabilitarBotonera(true, false);
                        }
                        break;
                    case 24:
                        pantalla = new Hapfm1210ExcesosAportaciones();
                        break;

                    case 911:
                        pantalla = new Hapfh2100Aportaciones3AsPersonas();
                        break;

                    case 2401: // Exceso Importe creacion/ampliacion de empresa
                    case 2402: // Exceso Mantenimiento de plan de pensiones o similares
                    case 2403: // Exceso Por Tabla
                    case 2404: // Exceso Por Tabla
                    case 2405: // Exceso Por Tabla
                    case 2411: // Exceso Deducción por alquiler fijo
                    case 2412: // Exceso Deducción por alquiler proporcional
                    case 2413: // Exceso Deducción por alquiler fijo que no ha sido declarada para Trabajadores inmigrantes
                    case 2414: // Exceso Deducción por alquiler fijo para Trabajadores inmigrantes
                    case 2415: // Exceso Deducción al 100% de las cantidades satisfechas por alquiler de la vivienda habitual (Alquiler a descendiente)
                        Hapf00Declaraciones.SubPantalla = pMenuPantalla;
                        pantalla = new HapfM1220ExcesosAportaciones();
                        break;

                    default:
                        // Unknown codes only show a message, and the panel stays empty after being
                        // cleared above.
                        MessageBox.Show("Funcionalidad no disponible");
                        break;
                }

                if (pantalla != null)
                {
                    // The size is set before the screen is added and docked, so it starts at the
                    // panel size before DockStyle.Fill takes over.
                    pantalla.Size = pFormLlamante.pnlMarco.Size;
                    pFormLlamante.pnlMarco.Controls.Add(pantalla);
                    pantalla.Dock = DockStyle.Fill;
                }
            }
            catch (Utilidades.Hapf00UtilidadesException)
            {
                // Exceptions that are already of the application's type are rethrown unchanged.
                // Any other exception is wrapped exactly once.
                throw;
            }
            catch (Exception ex)
            {
                throw new Utilidades.Hapf00UtilidadesException(ex);
            }
        }

        /// <summary>
        /// Crea una instancia de un pantalla y la muestra en el formulario llamante en en panel correspondiente en el caso de Duplicar.
        /// </summary>
        /// <param name="llamador">Formulario llamante</param>        
        public static void MostrarPantallaDuplicar(HAPFFrmVentanaMarco llamador)
        {                                 
            // A Tag of "1" forces the return to count as modified so that Guardar really saves it.
            // Duplication opens only after a successful save, which means the copy is made from
            // data that has been stored.
            if (llamador.PantallaMarco.Tag != null && llamador.PantallaMarco.Tag.ToString() == "1")                   
                Hapf00Declaraciones.DeclaracionModificada = true;
            bool pDuplica = llamador.PantallaMarco.Guardar();
            if (pDuplica)//solo si guarda correctamente duplicamos
                CargarMarco(llamador, 32764);
        }

        /// <summary>
        /// Crea una instancia de un pantalla y la muestra en el formulario llamante en en panel correspondiente en el caso de Duplicar.
        /// </summary>
        /// <param name="llamador">Pantalla llamante</param>        
        public static void MostrarPantallaDuplicar(PantallaMarco llamador)
        {
            // Same rule as the overload that takes a frame form, but here the Tag is read from the
            // screen's parent form.
            if (llamador.ParentForm.Tag != null && llamador.ParentForm.Tag.ToString() == "1")
                Hapf00Declaraciones.DeclaracionModificada = true;
            bool pDuplica = llamador.Guardar();
            if (pDuplica)//solo si guarda correctamente duplicamos
                CargarMarco(llamador.FormLlamante, 32764);            
        }      


        /// <summary>
        /// Precreación de BI Vivienda Hapfj1430PrecreacionBIViviendaHabitual
        /// </summary>
        /// <param name="formLlamante"></param>
        /// <param name="pDatoSalida"></param>
        /// <returns></returns>
        public static bool PrecrearBienesInmueblesVivienda(HAPFFrmVentanaMarco formLlamante, short opcionPrecreacion, string dni, out Object pDatoSalida)
        {            
            try
            {
                 bool sal = false;
                 pDatoSalida = null;

                // Returns that come from VALVATOR take the path that checks the taxpayer's identity.
                // Other returns use the general pre-fill service.
                if(Hapf00Declaraciones.OrigenValvator)
                {
                    sal = PrecrearBienesInmueblesYPrestamoValvator(formLlamante, opcionPrecreacion,dni, out pDatoSalida);
                }
                else
                {
                    HAPF00.Negocio.Hapf00SalidaProcAlma procAlmaSalida = new HAPF00.Negocio.Hapf00SalidaProcAlma();
                    if (!Hapf00Precreacion.PrecrearBienesInmueblesNoValvator(dni, procAlmaSalida))
                    {
                        // A failure that has a message code shows it. A failure with code 0
                        // returns false and shows nothing.
                        if (procAlmaSalida.CodigoMensajeError != 0)
                        {
                            MsgError(procAlmaSalida.CodigoMensajeError, procAlmaSalida.TextosMensajeError);
                        }
                    }
                    else
                    {
                        // The result is a single property or a collection. A single property is
                        // used directly, and when there are several the user picks one. If the
                        // dialog is cancelled, the method returns false with pDatoSalida null.
                        pDatoSalida = procAlmaSalida.DatosResultado as Hapf00PrecrearBIVivienda;

                        if (pDatoSalida != null)
                        {
                            sal = true;
                        }
                        else
                        {

                            Collection<HAPF00.Negocio.Hapf00PrecrearBIVivienda> col = (Collection<Hapf00PrecrearBIVivienda>)procAlmaSalida.DatosResultado;

                            HAPFJ1430SeleccionPrecreacion pseleccionarBI = new HAPFJ1430SeleccionPrecreacion(formLlamante, procAlmaSalida.DatosResultado);
                            if (pseleccionarBI.ShowDialog() == DialogResult.OK)
                            {
                                pDatoSalida = pseleccionarBI.datoSalida;
                                sal = true;
                            }
                        }
                    }
                }
                return sal;
            }
            catch (Exception ex)
            {
                throw new HAPF00.Utilidades.Hapf00UtilidadesException(ex);
                
            }
           
        }




        /// <summary>
        /// Precreación de BI Vivienda Hapfj1430PrecreacionBIViviendaHabitual
        /// </summary>
        /// <param name="formLlamante"></param>
        /// <param name="pDatoSalida"></param>
        /// <returns></returns>
        public static bool PrecrearBienesInmueblesYPrestamoValvator(HAPFFrmVentanaMarco formLlamante, short opcionPrecreacion, string dni, out Object pDatoSalida)
        {
            try
            {
                bool sal = false;
                string codigoDni = string.Empty;
                string dniS = string.Empty;
                string letFiscal = string.Empty;
                string letNif = string.Empty;
                // OpcionPrecreacion is stored globally before the call, and the switch below reads
                // it back to decide the type of result.
                Hapf00Declaraciones.OpcionPrecreacion = opcionPrecreacion;//viene del xml
                pDatoSalida = null;
                HAPF00.Negocio.Hapf00SalidaProcAlma procAlmaSalida = new HAPF00.Negocio.Hapf00SalidaProcAlma();

                if (Hapf00Precreacion.PrecrearBienesInmueblesYPrestamoValvator(dni, procAlmaSalida))
                {
                    if (procAlmaSalida.CodigoMensajeError != 0)
                    {
                        MsgError(procAlmaSalida.CodigoMensajeError, procAlmaSalida.TextosMensajeError);
                    }                   
                   else
                    {
                        // Splits the DNI into the parts that are compared against the single
                        // record returned.
                        HAPF00.Utilidades.Hapf00UtilFuncionesGenerales.ValidarDniCif(dni, ref letNif, ref codigoDni, ref letFiscal, ref dniS);

                        switch (Hapf00Declaraciones.OpcionPrecreacion)
                        {
                            case (int)FensaFen.Negocio.HAPFConstantesComun.EnumOpcionPrecreacion.PrecreacionBI:
                            case (int)FensaFen.Negocio.HAPFConstantesComun.EnumOpcionPrecreacion.PrecreacionPrestamo:
                                Collection<Hapf00PrecrearBIVivienda> colBIVivienda = (Collection<Hapf00PrecrearBIVivienda>)procAlmaSalida.DatosResultado;                                
                                // The record is taken without asking only when there is exactly
                                // one and its NIF letter and DNI code match the taxpayer.
                                // Otherwise the user chooses in the dialog.
                                if (colBIVivienda.Count == 1 && letNif == colBIVivienda[0].LetNif && codigoDni == colBIVivienda[0].CodDni)
                                {
                                    // A date equal to DateTime.MinValue excludes the record from
                                    // automatic selection. A missing date does not.
                                    if (!colBIVivienda[0].Fecha.HasValue || (colBIVivienda[0].Fecha.HasValue && colBIVivienda[0].Fecha.Value != DateTime.MinValue))
                                    {
                                        pDatoSalida = colBIVivienda[0];
                                        sal = true;
                                        break;
                                    }
                                }
                                break;
                            case (int)FensaFen.Negocio.HAPFConstantesComun.EnumOpcionPrecreacion.PrecreacionPrestamoInteres:
                                Collection<Hapf00PrecrearPrestamo> colPrestamo = (Collection<Hapf00PrecrearPrestamo>)procAlmaSalida.DatosResultado;                                
                                if (colPrestamo.Count == 1 && letNif == colPrestamo[0].LetNif && codigoDni == colPrestamo[0].CodDni)
                                {
                                    if (!colPrestamo[0].FecConcesion.HasValue || (colPrestamo[0].FecConcesion.HasValue && colPrestamo[0].FecConcesion.Value != DateTime.MinValue))
                                    {
                                        pDatoSalida = colPrestamo[0];
                                        sal = true;
                                        break;
                                    }
                                }
                                break;
                        }

                        // Reached when no record was chosen automatically, including when the
                        // option is not one of those handled above. The dialog receives the full
                        // result.
                        if (pDatoSalida == null)
                        {

                            HAPFJ1430SeleccionPrecreacion pseleccionarBI = new HAPFJ1430SeleccionPrecreacion(formLlamante, procAlmaSalida.DatosResultado);
                            if (pseleccionarBI.ShowDialog() == DialogResult.OK)
                            {
                                pDatoSalida = pseleccionarBI.datoSalida;
                                sal = true;
                            }
                        }                        
                    }
                }
                return sal;
            }
            catch (Exception ex)
            {
                throw new HAPF00.Utilidades.Hapf00UtilidadesException(ex);
            }
        }
       
        /// <summary>
        /// Comprueba el valor de Hapf00Puente.ESIndividual()
        /// </summary>
        public static bool VerificarTipoTributacion()
        {
            try
            {
                // A value of 0 from ESIndividual makes the check fail and shows message 354.
                // Callers only need to react to false, because the message has already been shown.
                if (Hapf00Puente.ESIndividual() == 0)
                {
                    MsgError(354);
                    return false;
                }
                return true;
               
            }
            catch (Utilidades.Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Utilidades.Hapf00UtilidadesException(ex);
            }
        }
        
    }
}
