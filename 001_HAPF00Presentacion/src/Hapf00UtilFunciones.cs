/*
 * Shared helpers for the presentation layer: they split control names into a field name and an
 * index, size forms, mark a form as changed, build and show coded messages, write dates with a
 * four-digit year and load a screen's controls from the current table. Every MsgError overload
 * ends in the three-argument version, which gets the message text and its type from
 * MensajeMsgError and then picks a dialog by that type. CargarPantalla runs ObtenerNombreIndex on
 * each control name to decide which record and field of Hapf00Declaraciones.TablaActual the
 * control shows. It keeps Hapf00Declaraciones.CargandoPantalla set while it writes the controls.
 * The error window used on Mono is a static that is created lazily and reset when the window
 * closes.
 */
namespace HAPF00.Presentacion
{
    using HAPF00.Logica;
    using HAPF00.Negocio;
    using HAPF00.Utilidades;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinGrid;

    public static partial class Hapf00UtilFunciones
    {
        /// <summary>
        /// Cached error window. It is null until first requested and becomes null again once the
        /// window closes.
        /// </summary>
        private static VentanaErrorNoWindows ventanaErrorNoWindows;

        public static VentanaErrorNoWindows VentanaErrorNoWindows
        {
            get
            {
                if (ventanaErrorNoWindows == null)
                {
                    ventanaErrorNoWindows = new VentanaErrorNoWindows();
                    // Clearing the field when the window closes makes the next access build a new
                    // window instead of returning one that was already closed.
                    ventanaErrorNoWindows.FormClosing += delegate { ventanaErrorNoWindows = null; };
                }
                return ventanaErrorNoWindows;
            }
        }

        public const int FilLiterales = 0;
        public const int FilNumper = 1;

        /// <summary>
        /// variable para controlar que no realizamos cambios en los    
        /// controles debido a que estamos realizando un MarcarDEFecto    
        /// de los mismos, no se debe disparar el evento changed de pantalla    
        /// marco, tampoco debemos disparar el evento changed del control.    
        /// </summary>
        public static bool RellenandoTabs { get; set; }

        /// <summary>
        /// Con el método ObtenerNombreIndex se obtiene una parte del nombre del control, pues en el nombre
        /// de éste aparece 'Index'.
        /// <param name="control">nombre del control, utilizaremos una subcadena del mismo</param>
        /// <param name="nombre">parte del nombre anterior a 'Index'</param>
        /// <param name="index">número que sigue a 'Index'</param>
        /// </summary>
        public static void ObtenerNombreIndex(string control, ref string nombre, ref int index)
        {
            try
            {
                int c = 0;

                // Both outputs are reset first, so a name of two characters or fewer returns an
                // empty nombre and an index of -1.
                nombre = "";
                index = -1;
                if (control.Length > 2)
                {                       
                    // The name is upper-cased before the search, so the marker is found in any
                    // letter case. For example, "txt_ImporteIndex3" gives c = 11, nombre
                    // "txt_Importe" and index 3.
                    c = control.ToUpper(CultureInfo.CurrentCulture).IndexOf("INDEX", StringComparison.CurrentCulture);
                    // A name without the marker is kept whole as nombre, and index stays at -1.
                    if (c != -1)
                    {
                        nombre = control.Substring(0, c);
                        // The whole suffix after the marker must parse as an integer. An empty or
                        // non-numeric suffix throws and goes to the error handler; by then nombre
                        // is already set and index is still -1.
                        index = int.Parse(control.Substring(c + 5), CultureInfo.CurrentCulture);
                    }
                    else
                        nombre = control;
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(control));
            }
        }
                        
        /// <summary>
        /// Se ajusta el formulario en función de la resolución.
        /// </summary>
        /// <param name="ancho">anchura del formulario</param>
        /// <param name="pform">formulario</param>
        public static void Resolucion(int ancho, FormBase pform)
        {
            try
            {
                // The form is moved to the top-left corner and given one of two fixed sizes. Any
                // width above 800 gives 1024x768, and anything else gives 800x600. For example,
                // 1280 gives 1024x768, while exactly 800 gives 800x600.
                pform.Left = 0;
                pform.Top = 0;

                if (ancho > 800)
                {
                    pform.Width = 1024;
                    pform.Height = 768;
                }
                else
                {
                    pform.Width = 800;
                    pform.Height = 600;
                }

                // A form that was opened from another form is maximized, which overrides the fixed
                // size set above.
                if (pform.FormLlamante != null)
                    pform.WindowState = FormWindowState.Maximized;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(ancho));
            }
        }
        
        /// <summary>
        /// comprueba si se ha modificado algún formulario para realizar el err_check o no.    
        /// </summary>
        /// <param name="pControl">control</param>
        public static void ControlChanged(Control pControl)
        {
            try
            {
                // Walks up the parent chain until it reaches a Form. A control that sits on no
                // form ends with null, and nothing is marked.
                Control vForm = pControl;
                while (vForm != null && vForm is Form == false)
                    vForm = vForm.Parent;

                // The form's Tag is set to the string "1" to record that something on it changed.
                if (vForm != null)
                    vForm.Tag = "1";
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// The three shorter overloads all end in the four-argument version. This one passes an
        /// empty text array and discards the message type.
        /// </summary>
        public static string MensajeMsgError(int codigo)
        {
            string tipo = "";

            return MensajeMsgError(codigo, new string[0] {}, ref tipo);
        }

        public static string MensajeMsgError(int codigo, string[] textos)
        {
            string tipo = "";

            return MensajeMsgError(codigo, textos, ref tipo);
        }

        public static string MensajeMsgError(int codigo, string[] textos, ref string tipo)
        {
            // quitarTexto defaults to true here, so callers of the shorter overloads get the
            // <TEXTO> marker removed from the text.
            return MensajeMsgError(codigo, textos, true, ref tipo);
        }

        public static string MensajeMsgError(int codigo, string[] textos, bool quitarTexto, ref string tipo)
        {
            // Looks up the message for the code, together with its substitution texts, in the
            // general resources. tipo comes back filled with the message type that MsgError
            // switches on.
            string vTitulo = HAPFUtilFunciones.ObtenerTextoMensaje(codigo, textos, Hapf00Declaraciones.ParametrosGenerales.Recursos, ref tipo);

            vTitulo = HAPFUtilFunciones.RellenarEjercicio(vTitulo);

            // MsgError passes false so it can put its own text where <TEXTO> stands instead of
            // having the marker dropped.
            if (quitarTexto)
            {
                vTitulo = vTitulo.Replace("<TEXTO>", String.Empty);
            }

            return vTitulo;
        }

        /// <summary>
        /// Muestra el mensaje.
        /// </summary>
        /// <param name="codigo">código del mensaje</param>
        public static DialogResult MsgError(int codigo)
        {
            // An empty array means the message has no substitution texts.
            string[] texto = new string[0];
            return MsgError(codigo, texto);
        }

        /// <summary>
        /// Muestra el mensaje recibido como parámetro para el código indicado
        /// </summary>
        /// <param name="codigo">código del mensaje</param>
        /// <param name="textoAReemplazar">mensaje a mostrar (Caso de que el mensaje y el titulo no estén en la BS)</param>
        public static DialogResult MsgError(int codigo, string textoAReemplazar)
        {
            string[] texto = new string[0];
            return MsgError(codigo, texto, textoAReemplazar);
        }

        /// <summary>
        /// Muestra el mensaje.
        /// </summary>
        /// <param name="codigo">código del mensaje</param>
        /// <param name="textos">textos a incluir en un mensaje</param>
        public static DialogResult MsgError(int codigo, string[] textos)
        {
            return MsgError(codigo, textos, String.Empty);
        }

        /// <summary>    
        /// muestra en cada mensaje en la ventana apropiada.    
        /// </summary>    
        /// <param name="codigo">código del mensaje</param>        
        /// <param name="textos">textos a incluir en un mensaje</param>
        /// <param name="textoAReemplazar">mensaje a mostrar (Caso de que el mensaje y el titulo no estén en la BS)</param>
        public static DialogResult MsgError(int codigo, string[] textos, string textoAReemplazar)
        {
            string vTitulo = "", tipo = "";

            // The marker is kept at this stage so that it can be replaced on the next line.
            string mensaje = MensajeMsgError(codigo, textos, false, ref tipo);

            // With the default String.Empty the marker is simply removed, which gives the same
            // text MensajeMsgError produces when quitarTexto is true.
            mensaje = mensaje.Replace("<TEXTO>", textoAReemplazar);

            // The message type decides which dialog is shown. A type that is not listed shows
            // nothing and reaches the final return of DialogResult.OK.
            switch (tipo)
            {
                case "INFOR":
                    vTitulo = Hapf00Puente.ObtenerLiteral("litInfo");
                    // When running on Mono under Mac, the accented vowels in the title are
                    // replaced before it is shown.
                    CorregirCadenaMono(ref vTitulo);
                    return MessageBox.Show(mensaje,                                                                     //mensaje
                                           vTitulo,                                                                     //título
                                           MessageBoxButtons.OK,                                                        //botones
                                           MessageBoxIcon.Asterisk,                                                     //dibujo
                                           MessageBoxDefaultButton.Button1,                                             //botón defecto 
                                           0);                                                                          //opciones

                case "AVISO":
                    vTitulo = Hapf00Puente.ObtenerLiteral("litAviso");
                    CorregirCadenaMono(ref vTitulo);
                    return MessageBox.Show(mensaje,
                                           vTitulo,
                                           MessageBoxButtons.OK,
                                           MessageBoxIcon.Exclamation,
                                           MessageBoxDefaultButton.Button1,
                                           0);

                case "ERROR":
                    // On Mono, errors go to the shared VentanaErrorNoWindows instead of a message
                    // box, and the method then returns OK. Type.GetType("Mono.Runtime") is null on
                    // the .NET Framework runtime.
                    if (Type.GetType("Mono.Runtime") == null)
                    {
                        vTitulo = Hapf00Puente.ObtenerLiteral("litError");
                        return MessageBox.Show(mensaje,
                                           vTitulo,
                                           MessageBoxButtons.OK,
                                           MessageBoxIcon.Error,
                                           MessageBoxDefaultButton.Button1,
                                           0);
                    }
                    else
                    {
                        VentanaErrorNoWindows.SetError(mensaje);
                    }

                    break;

                case "SELEC":
                    vTitulo = Hapf00Puente.ObtenerLiteral("litSelec");
                    CorregirCadenaMono(ref vTitulo);
                    // This is the only type that asks the user a question: Yes/No, with No as the
                    // default button. Callers have to compare the result with DialogResult.Yes.
                    return MessageBox.Show(mensaje,
                                           vTitulo,
                                           MessageBoxButtons.YesNo,
                                           MessageBoxIcon.Question,
                                           MessageBoxDefaultButton.Button2,
                                           0);

                case "TEXTO":
                    // This type shows the text in a modal information form, which is disposed as
                    // soon as it closes. The method then returns OK.
                    HapfFrm22Informacion vInfo = new HapfFrm22Informacion(mensaje);
                    vInfo.ShowDialog();
                    vInfo.Dispose();
                    break;

                // No literal is loaded for this type, so the box is shown with an empty title.
                case "EXTRA":
                    return MessageBox.Show("AQUÍ FALTA LA PANTALLA ESPECIAL CON FONDO:\r\n\r\n" + mensaje,
                                           vTitulo,
                                           MessageBoxButtons.OK,
                                           MessageBoxIcon.Error,
                                           MessageBoxDefaultButton.Button1,
                                           0);
            }

            return DialogResult.OK;
        }

        /// <summary>
        /// Con el método CorregirCadenaMono cambiamos los acentos que no están reconocidos en el Mac.
        /// <param name="titulo">título</param>
        /// </summary>
        public static void CorregirCadenaMono(ref string titulo)
        {
            // Runs only when the Mono runtime is present and the configured system is "Mac". In
            // any other case the string is left unchanged.
            if (Type.GetType("Mono.Runtime") != null &&
                    HAPF00UtilConstantes.Instancia.SistemaAplicacion == "Mac")
            {
                // Keys are plain vowels and values are the accented ones. The loop replaces each
                // accented vowel with its plain form, so "Información" becomes "Informacion".
                Dictionary<string, string> acentos = new Dictionary<string, string>
                    {{"a", "á"}, {"A", "Á"}, {"e", "é"}, {"E", "É"}, {"i", "í"}, {"I", "Í"}, {"o", "ó"}, {"O", "Ó"}, {"u", "ú"}, {"U", "Ú"}};

                foreach (var acento in acentos.Keys)
                    titulo = titulo.Replace(acentos[acento], acento);
            }
        }

        /// <summary>    
        /// Esta función devuelve la fecha formateada de la forma "dd/MM/yyyy" para que en la base de datos 2000 
        /// no de error. Este error se da sólo en la base de datos 2000 que no soporta el formato dd/MM/yy. La    
        /// solución es pasarle a la base de datos el formato "dd/MM/yyyy".    
        /// </summary>
        /// <param name="fecha">fecha recibida</param>        
        public static string FechaConAnyoCompleto(DateTime fecha)
        {
            try
            {
                // Starts from the short date text and replaces its year part with the full year.
                // The year part is found from the position of the first 'y' in the culture's short
                // date pattern. The positions come from the pattern and are applied to the
                // formatted text, so they match only when each field prints as many characters as
                // its pattern letters.
                string vFecD = fecha.ToShortDateString();
                string vPatron = Application.CurrentCulture.DateTimeFormat.ShortDatePattern;

                int vPYear = vPatron.IndexOf('y');
                // A pattern with no 'y' gives -1, which makes this IndexOf call throw. The catch
                // below then returns an empty string.
                int vFPPosFormato = vPatron.IndexOf('/', vPYear);

                // With the pattern "dd/MM/yy", vPYear is 6 and no '/' follows it, so everything
                // from position 6 on is removed and the year is inserted there. With "yy/MM/dd",
                // vPYear is 0 and the slash is at 2, so only the first two characters are
                // replaced.
                if (vFPPosFormato == -1)
                    vFecD = vFecD.Remove(vPYear);
                else
                    vFecD = vFecD.Remove(vPYear, vFPPosFormato - 1 - vPYear + 1);

                vFecD = vFecD.Insert(vPYear, fecha.Year.ToString(CultureInfo.CurrentCulture));

                return vFecD;
            }
            catch (Exception ex)
            {
                // A failure is reported to the error handler, and the caller gets an empty string
                // instead of an exception.
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(fecha));

                return string.Empty;
            }
        }

        /// <summary>
        /// Con el método CargarPantalla se rellenan en la pantalla correspondiente los datos obtenidos tras acceder a la base de datos.
        /// <param name="pForm">página a cargar</param>
        /// <param name="pCrearNivel">parámetro que nos indica si tenemos que recalcularlo o no</param>
        /// </summary>
        public static bool CargarPantalla(PantallaMarco pForm, bool pCrearNivel = false)
        {
            // Ends up true only when the current table has at least one entry. The same value is
            // passed to InicializarCamposPantalla and returned.
            bool cargarPagina = false;
            int vNumEntradas = 0, index2 = 0, vPPosic = 0, vPosAdicional = 0;
            short vTotAdicional = 0;
            // Records, in order, the position of each THAPF0DE record whose REAL field is "S".
            // There is room for seven positions, and -1 marks an empty slot.
            short[] vPatrAdicional = new short[7];
            int fil;
            string sTablaActual;
            int vControl2 = 0;
            Collection<Dictionary<string, object>[]> vTablaDevuelta = null;
            Dictionary<string, Object>[] vRegistroLeido;
            string vNombre = "";

            try
            {
                
                //comprobar que los registros de THAPF0LQ distintos de NUMDEC 99 corresponden a un contribuyente
                if (Hapf00Declaraciones.ListaContribuyentes.Count > 0)
                {
                    // The current state is copied into vEstado and restored in finally, because
                    // the check clears the state and points it at THAPF0LQ before selecting.
                    Estado vEstado = new Estado();
                    try
                    {
                        Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(vEstado);
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = DefCons.nomTHAPF0LQ;
                        Dictionary<String, Object>[] vThapf0LQ = new Dictionary<string,object>[0];                        

                        vThapf0LQ = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0LQ);
                        foreach(Dictionary<String, Object> registro in vThapf0LQ)
                        {
                            short vNumPer = Convert.ToInt16(registro[DefCons.campoNUMDEC], CultureInfo.CurrentCulture);
                            // Rows with NUMDEC 99 are exempt. Every other row must match the
                            // NumPer of a contributor whose LiteralC is not empty.
                            if (vNumPer != 99)
                            {
                                Boolean encontrado = false;
                                foreach (Contribuyente unContribu in Hapf00Declaraciones.ListaContribuyentes)
                                {
                                    if (vNumPer == unContribu.NumPer && !String.IsNullOrEmpty(unContribu.LiteralC))
                                    {
                                        encontrado = true;
                                        break;
                                    }
                                }
                                // A row that matches no contributor is only reported to the user.
                                // Loading carries on.
                                if (!encontrado)
                                    MessageBox.Show("Se ha creado un registro erroneo en la tabla THAPF0LQ con NUMDEC: " + vNumPer,
                                    Hapf00Puente.ObtenerLiteral("litError"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1,
                                    0);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        // Restoring the state here puts back the table name that the rest of the
                        // method reads from estado.nomTabla.
                        vEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                    }
                }


                // Every slot starts at -1. Only the THAPF0DE branch fills any of them.
                for (fil = 0; fil < 7; fil++)
                    vPatrAdicional[fil] = -1;

                // CargandoPantalla stays true while the controls are written. Every exit from this
                // method sets it back to false.
                Hapf00Declaraciones.CargandoPantalla = true;
                //Borramos los controles de la pantalla.
                LimpiarPantalla(pForm.Controles);

                // When requested, HAPFUtilFunciones.GenerarNivel runs on Carpeta00 before the
                // table is read below. The flag it receives is the value left by the end of the
                // previous load.
                if (pCrearNivel)
                {
                    HAPFUtilFunciones.GenerarNivel(Hapf00Declaraciones.GenerarNivel,
                                               Hapf00Declaraciones.Carpeta00);
                }

                sTablaActual = Hapf00Declaraciones.Carpeta00.estado.nomTabla;
                // GetTabla returns a collection of record arrays for the table named in the state.
                // Only the last array is used.
                vTablaDevuelta = Hapf00Declaraciones.Carpeta00.GetTabla(sTablaActual);

                // An empty collection makes Count - 1 negative, which throws. The outer catch
                // reports this and returns false.
                vRegistroLeido = vTablaDevuelta[vTablaDevuelta.Count - 1];

                // The chosen records are handed to VolcarATablaActual before the per-table
                // branches. The controls are read from Hapf00Declaraciones.TablaActual later on.
                Hapf00Puente.VolcarATablaActual(vRegistroLeido);
                if (Hapf00Declaraciones.Carpeta00.estado.nomTabla == DefCons.nomTHAPF0LQ ||
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla == DefCons.nomTHAPFAUX)
                {
                    // For these two tables there are always eight entries per block.
                    // vPosAdicional, the number of contributors, is used below to map control
                    // indices onto records.
                    vNumEntradas = 8;
                    vPosAdicional = HAPFUtilFunciones.NumeroContribuyentes(Hapf00Declaraciones.ListaContribuyentes);
                }
                else if (Hapf00Declaraciones.Carpeta00.estado.nomTabla == DefCons.nomTHAPF0DE)
                {
                    //La forma de leer THAPF0DE hay que hacerla de forma especial.
                    vRegistroLeido = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0DE);

                    //Borrar los campos de la tabla.
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    //Se guardan las posiciones de los registros declarados a REAL='S'.
                    vTotAdicional = 0;
                    // numPer1 is set from each record's NUMDEC before REAL is read, and positions
                    // whose REAL is "S" are stored in order. For example, if records 0 and 2 have
                    // "S", slot 0 holds 0 and slot 1 holds 2.
                    for (Int16 i = 0; i < vRegistroLeido.Length; i++)
                    {
                        Dictionary<string, Object> registrosRegistroLeido = new Dictionary<string, Object>();
                        registrosRegistroLeido = vRegistroLeido[i];

                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(registrosRegistroLeido[DefCons.campoNUMDEC], CultureInfo.InvariantCulture);

                        if (Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, DefCons.campoREAL) == "S")
                        {
                            vPatrAdicional[vTotAdicional] = (Int16)i;
                            vTotAdicional += 1;
                         }
                    }
                    // The table name and numPer1 are set again after the loop, because the code
                    // below compares estado.nomTabla against THAPF0DE.
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = DefCons.nomTHAPF0DE;
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;

                    // For THAPF0DE the entry count is the number of records that
                    // TablaCorrespondiente returned.
                    vNumEntradas = vRegistroLeido.Length;
                }
                else
                {
                    vNumEntradas = Hapf00Declaraciones.TablaActual.Count;
                }

                // With no entries, no control is filled, and the form is initialised with false.
                if (vNumEntradas == 0)
                    cargarPagina = false;
                else
                {
                    cargarPagina = true;
                    // Only controls recognised as table fields or grids are filled. The part of
                    // the name before "Index" gives the field name and the number after it gives
                    // the record index.
                    foreach (Control c in pForm.Controles)
                    {
                        if (CampoDETabla(c) || EsDataGridView(c) || EsUltraGrid(c))
                        {
                            ObtenerNombreIndex(c.Name, ref vNombre, ref vControl2);
                            index2 = vControl2;
                            // A name without "Index" gives -1 and is treated as record 0.
                            if (index2 < 0)
                                index2 = 0;
                            if (Hapf00Declaraciones.Carpeta00.estado.nomTabla == DefCons.nomTHAPF0LQ ||
                               Hapf00Declaraciones.Carpeta00.estado.nomTabla == DefCons.nomTHAPFAUX)
                            {
                                vPPosic = index2;
                                // index2 is cut to the range 0..7 only for the range test below.
                                // When the test passes, the actual record index is then taken from
                                // vPPosic.
                                index2 = (index2 % 8);

                                // An example with two contributors and ExisteConjunta false. Index
                                // 2 reads record 2. Index 10 reads record 2 + 10 % 8 = 4. Index 3
                                // gives (3 - 1) % 8 = 2, which is above 1, so that control is
                                // skipped.
                                if (((vPPosic - 1) % 8) <= (vPosAdicional - 1))
                                {
                                    if (Hapf00Puente.ExisteConjunta())
                                        vPPosic = vPPosic > vNumEntradas ? (vPosAdicional + 1) + vPPosic % vNumEntradas : vPPosic;
                                    else
                                        vPPosic = vPPosic > vNumEntradas ? vPosAdicional + vPPosic % vNumEntradas : vPPosic;
                                }
                                else if (((vPPosic - 1) % vNumEntradas) == 7 && Hapf00Puente.ExisteConjunta())
                                    vPPosic = vPPosic == vNumEntradas ? (vPosAdicional + 1) : (vPosAdicional + 1) * 2;
                                else
                                {
                                    // 99 is above the eight entries of these tables, so the range
                                    // test below skips this control.
                                    index2 = 99;
                                }
                            }
                            else if (Hapf00Declaraciones.Carpeta00.estado.nomTabla == DefCons.nomTHAPF0DE)
                            {
                                // In THAPF0DE, index 8 maps to record 1 only when ESIndividual
                                // returns 1. Other indices select the nth REAL = "S" record
                                // through vPatrAdicional, and only when ESIndividual returns 2.
                                if (index2 == 8)
                                {
                                    if (Hapf00Puente.ESIndividual() == 1)
                                        index2 = 1;
                                    else
                                        index2 = 99;
                                }
                                else
                                {
                                    if (Hapf00Puente.ESIndividual() == 2)
                                    {
                                        if (vPatrAdicional[index2] != -1)
                                            index2 = vPatrAdicional[index2];
                                        else
                                            index2 = 99;
                                    }
                                    else
                                    {
                                        index2 = 99;
                                    }
                                }
                            }

                            // A control whose mapped index is not below the entry count keeps the
                            // blank value left by LimpiarPantalla.
                            if (index2 < vNumEntradas)
                            {
                                // For these two tables the range test used the reduced index, but
                                // the record is read at the full position kept in vPPosic.
                                if (Hapf00Declaraciones.Carpeta00.estado.nomTabla == DefCons.nomTHAPF0LQ ||
                                    Hapf00Declaraciones.Carpeta00.estado.nomTabla == DefCons.nomTHAPFAUX)
                                    index2 = vPPosic;

                                // The first four characters of the name are dropped and the rest
                                // is upper-cased to form the field name, so "txt_Importe" becomes
                                // "IMPORTE".
                                vNombre = vNombre.Substring(4).ToUpper(CultureInfo.CurrentCulture);

                                try
                                {
                                    // Text boxes whose field name starts with "DNI" are filled
                                    // through CargarCampoDNI. In THFPTVAL, "#0.######" shows at
                                    // least one integer digit and up to six decimals without
                                    // trailing zeros, so 12.500000 appears as 12.5 in the
                                    // culture's format. "##########" shows a whole number, and
                                    // zero gives an empty text. A field name shorter than three
                                    // characters throws and is reported by the catch below.
                                    if (c is TextBoxConFormato)
                                    {
                                        //En el caso de que el control sea un DNI debemos hacer las modificaciones nesesarias.
                                        if (vNombre.Substring(0, 3) == "DNI")
                                        {
                                            ((TextBoxConFormato)c).Text = CargarCampoDNI(Hapf00Declaraciones.TablaActual[index2],
                                                                                         vNombre.ToUpper(CultureInfo.CurrentCulture));
                                        }
                                        else if (Hapf00Declaraciones.Carpeta00.estado.nomTabla == DefCons.nomTHFPTVAL &&
                                                 (vNombre == DefCons.campoNUMTIT || vNombre == DefCons.campoVALUNI))
                                        {
                                            ((TextBoxConFormato)c).Text = Convert.ToDecimal(
                                                                        Hapf00Declaraciones.TablaActual[index2][vNombre],
                                                                        CultureInfo.CurrentCulture).ToString(
                                                                            "#0.######",
                                                                            CultureInfo.CurrentCulture);
                                        }
                                        else if (Hapf00Declaraciones.Carpeta00.estado.nomTabla == DefCons.nomTHFPTVAL &&
                                                 (vNombre == DefCons.campoNUMCUEN))
                                        {
                                            ((TextBoxConFormato)c).Text = Convert.ToDecimal(
                                                                        Hapf00Declaraciones.TablaActual[index2][vNombre],
                                                                        CultureInfo.CurrentCulture).ToString(
                                                                            "##########",
                                                                            CultureInfo.CurrentCulture);
                                        }
                                        else
                                            ((TextBoxConFormato)c).Text = Hapf00Declaraciones.TablaActual[index2][vNombre].ToString();
                                    }
                                    else if (c is ControlFecha)
                                    {
                                        string vFec = "";
                                        // An empty value leaves the date blank. Any other value is
                                        // parsed with the invariant culture and shown in the
                                        // current culture's general date and time format.
                                        if(Hapf00Declaraciones.TablaActual[index2][vNombre].ToString().Length != 0)
                                        {
                                            vFec = Convert.ToDateTime(Hapf00Declaraciones.TablaActual[index2][vNombre],
                                                                    CultureInfo.InvariantCulture).ToString(CultureInfo.CurrentCulture);
                                        }
                                        ((ControlFecha)c).Text = vFec;
                                    }
                                    else if (c is ComboBoxConFormato)
                                    {
                                        // An empty value leaves the combo as it was cleared.
                                        // Otherwise the combo is positioned on the stored value.
                                        if (Hapf00Declaraciones.TablaActual[index2][vNombre].ToString().Length != 0)
                                            ((ComboBoxConFormato)c).PosicionarEN(Hapf00Declaraciones.TablaActual[index2][vNombre].ToString());
                                    }

                                    else if (c is CheckBoxConFormato)
                                    {
                                        // Only "S" checks the box. Any other value, including an
                                        // empty one, leaves it unchecked.
                                        if (Hapf00Declaraciones.TablaActual[index2][vNombre].ToString() == "S")
                                            ((CheckBoxConFormato)c).Checked = true;
                                        else
                                            ((CheckBoxConFormato)c).Checked = false;
                                    }
                                    else if (c is SortedDataGridView)
                                        RellenarDataGridView((SortedDataGridView)c);
                                    else if (c is UltraGrid)
                                        RellenarUltraGrid(c);
                                    else
                                        MessageBox.Show("El control " + c.Name + " es de un tipo no soportado.",
                                                                      Hapf00Puente.ObtenerLiteral("litError"),
                                                                      MessageBoxButtons.OK,
                                                                      MessageBoxIcon.Error,
                                                                      MessageBoxDefaultButton.Button1,
                                                                      0);
                                }
                                catch (Exception)
                                {
                                    // A failure on any one control, such as a key missing from the
                                    // record or an index beyond TablaActual, stops the whole load.
                                    // The flag is cleared, the control name and index are shown,
                                    // and false is returned without running the steps below.
                                    Hapf00Declaraciones.CargandoPantalla = false;
                                    MessageBox.Show("No existe campo '" + c.Name + "(" + index2 + ")" + "'",
                                                    Hapf00Puente.ObtenerLiteral("litError"),
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error,
                                                    MessageBoxDefaultButton.Button1,
                                                    0);

                                    return false;
                                }
                            }
                        }
                    }
                }

                // Runs once all controls are written, with the result saying whether any data was
                // found.
                pForm.InicializarCamposPantalla(cargarPagina);

                // A new collection replaces the previous initial values and is filled from the
                // form straight after loading, so it holds what was just shown.
                Hapf00Declaraciones.valoresIniciales = new Collection<Dictionary<string, object>>();
                RellenarColeccion(pForm, Hapf00Declaraciones.valoresIniciales);
                InicializarTag(pForm);

                // The value set here is what the next load with pCrearNivel passes to
                // HAPFUtilFunciones.GenerarNivel.
                if (Hapf00Declaraciones.ImpuestoActual == "PT")
                    Hapf00Declaraciones.GenerarNivel = true;
                else
                    Hapf00Declaraciones.GenerarNivel = false;

                Hapf00Declaraciones.CargandoPantalla = false;

                return cargarPagina;
            }
            catch (Exception ex)
            {
                // Any other failure, including one rethrown from the contributor check, is shown
                // together with the method name and ends the load with false.
                Hapf00Declaraciones.CargandoPantalla = false;
                MessageBox.Show(ex.Message + System.Environment.NewLine + "Hapf00UtilFunciones.CargarPantalla",
                                Hapf00Puente.ObtenerLiteral("litError"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1,
                                0);
                return false;
            }
        }
        
    }
}
