/*
 * Lets the user take the currently loaded declaration over for another person. The user enters a
 * new NIF, both surnames, a first name and a sex. Duplicar first closes the declaration through
 * CerrarDeclaracionPatrimonio. It then strips asset and value rows owned above 50 percent,
 * together with their linked THFPT0TL rows, writes the new identity into THFPT0DE and THFPTPER,
 * and opens the summary screen. When Hapf00Declaraciones.OrigenGestoria is set, the identity must
 * instead come from a scanner read into a hidden box: the first keystroke starts a 2-second timer,
 * and the tick parses the whole 21-character read. Every data call is steered by the shared cursor
 * Hapf00Declaraciones.Carpeta00.estado, so the deletion helpers snapshot it on entry and restore
 * it on exit.
 */
using System;
using System.Collections.Generic;
using FensaFen.Negocio;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using System.Globalization;
using System.Linq;
using System.Collections.ObjectModel;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Descripción breve de HapfFrm35Duplicar.
    /// </summary>
    public partial class HapfFrm35Duplicar : PantallaMarco
    {
        /// <summary>
        /// True while the screen waits for a scanner read. It is set only in PreparaPantalla under
        /// OrigenGestoria and cleared after TimLectorTick accepts a valid read; while true, clicks
        /// on the entry fields are sent to txt0Pistola.
        /// </summary>
        private bool pistola;

        #region Constructor

        public HapfFrm35Duplicar()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // A failure while building the controls is reported here rather than thrown to the
                // code that creates the form.
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }


             #endregion


        #region Eventos de la pantalla

        /// <summary>
        /// Al cargar la pantalla.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HapfFrm35DuplicarLoad(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.Inicializar(this);

                RellenarCombos();

                // Locks the main menu while this screen is open; only the Cancelar and Duplicar
                // paths unlock it again.
                Hapf00UtilFunciones.BloqMenu(this, true);

                // Runs after Inicializar and RellenarCombos, so the scanner-mode locking is
                // applied to controls that are already set up.
                PreparaPantalla();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        #endregion

        #region Inicialización de controles

        /// <summary>
        /// Preparar los elementos de la pantalla para duplicar declaracion
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                timLector.Interval = 2000;
                pistola = false;
                // The designer places the scanner box at Top -14, outside the form; this moves it
                // inside, e.g. 12 + 10 = 22. It only shows up in scanner mode.
                txt0Pistola.Top = panel2.Top + 10;

                if (Hapf00Declaraciones.OrigenGestoria)
                {
                  	// In scanner mode everything stays read-only and Duplicar stays disabled until
                  	// TimLectorTick accepts a read.
                  	BloquearTodo(true);
                	txt0Pistola.Visible = true;
                	btnDuplicar.Enabled = false;
                	pistola = true;    	
                }
  
             }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        
        /// <summary>
        /// Bloquea o desbloquea todo los controles de la pantalla,
        /// excepto los que llaman a las fichas
        /// </summary>
        /// <param name="pBloquear">true=Bloquea / false=Desbloquea</param>
        private void BloquearTodo(bool pBloquear)
        {
        	try
            {
               	// Walks the Controles collection and toggles ReadOnly on each TextBoxConFormato
               	// found there; other control types are left to the lines below.
               	foreach (System.Windows.Forms.Control control in Controles)
                {
                    if (control is TextBoxConFormato)
                        ((TextBoxConFormato) control).ReadOnly = pBloquear;
                }
                        
               	// The NIF box stays read-only in both directions, so after a scan the NIF can only
               	// change through another scan.
               	txt0DNI.ReadOnly = true;
               	   
               	// The scanner box gets the opposite state to the other text boxes: it is writable
               	// while the rest are locked.
               	txt0Pistola.ReadOnly = !pBloquear;
            	cbo0SEXO.Enabled = !pBloquear;
      		}
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pBloquear));
            }        	
        }
        
        /// <summary>
        /// Rellena combos en la pantalla.
        /// </summary>
        private void RellenarCombos()
        {
            try
            {
                // Fills two options whose stored values are "V" and "M"; their captions come from
                // the literal table. The value behind the selection is what CopiarDNIApeNom writes
                // into SEXO.
                cbo0SEXO.Inicializar();
                cbo0SEXO.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFFRM03_t01"), "V");
                cbo0SEXO.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFFRM03_t02"), "M");
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        #endregion


        /// <summary>
        /// Manejo del evento de los controles de la pantalla.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCancelarClick(object sender, EventArgs e)
        {
            try
            {
                // Leaves without touching any data: the flag is reset, the menu unlocked and the
                // summary screen opened.
                Hapf00Declaraciones.GenerarNivel = false;
                Hapf00UtilFunciones.BloqMenu(this, false);

                Hapf00UtilFunciones.IraSubPantalla(FormLlamante, this, new HapfFrm04Resumen(), false);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        
        /// <summary>
        /// Controla el foco en el control de la pistola para que lea los datos de DNI
        /// </summary>
        private void MoverFoco(object sender, EventArgs e)
        {
        	try
        	{
        		if (pistola)
        		{
        			try
        			{
		        		// A focus failure goes through the TratamientoError overload with extra
		        		// flags, separately from the outer handler.
		        		txt0Pistola.Focus();
        			}
		            catch (Exception ex)
		            {
		                HAPF00UtilErrores.TratamientoError(ex, string.Empty, false, false, false);
		            }
        		}
        	}
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Al cambiar el texto del control de la pistola.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt0PistolaTextChanged(object sender, EventArgs e)
        {
            try
            {
                // Starts the timer only on the first character of a read. Clearing the box in
                // TimLectorTick leaves a length of 0, so it does not restart the timer.
                if (txt0Pistola.Text.Length == 1)
                    timLector.Enabled = true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Validar DNI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt0DNIValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string letDni = "";
                string codDni = "";
                string codCtr = "";
                string dni = "";

                // An empty box passes this length check and falls through to ValidarDni. Any
                // non-blank length other than 9, e.g. 8, shows error 9 and cancels validation.
                if ((txt0DNI.Text.Trim().Length != 0) && (txt0DNI.Text.Trim().Length != 9))
                {
                    Hapf00UtilFunciones.MsgError(9);
                    txt0APELL1.Focus();
                    e.Cancel = true;
                    return;
                }

                if (!Hapf00UtilFunciones.ValidarDni(txt0DNI, ref letDni, ref codDni, ref codCtr, ref dni))
                {
                    e.Cancel = true;
                    return;
                }

                // Copies the split parts of the NIF into the hidden boxes; CopiarDNIApeNom later
                // writes those boxes, not txt0DNI, into THFPT0DE.
                txt1LETNIF.Text = letDni;
                txt1CODDNI.Text = codDni;
                txt1CODCTR.Text = codCtr;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnDuplicarClick(object sender, EventArgs e)
        {
            try
            {
                if (Hapf00UtilFunciones.ComprobarObligatorios(this, true))
                {
                    // Nothing is deleted or copied unless both the mandatory-field check and the
                    // close call return true; otherwise the screen stays open.
                    if (Hapf00UtilFunciones.CerrarDeclaracionPatrimonio(false, "", 0, true, FormLlamante))
                    {
                        Hapf00Declaraciones.Carpeta00.estado.numCar = "11111111111111111";
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                        // Tablas de datos a eliminar
                        EliminarRegistros("THFPTBIE");
                        // For THFPTVAL the type stays 0, so the BIE exclusion never applies and
                        // every row with PORTIT above 50 is removed.
                        EliminarRegistros("THFPTVAL");
                        Hapf00Funciones.BorrarRegistros0TL();
                        
                        // Runs after the deletions. It reads the hidden NIF boxes, which are
                        // filled either by Txt0DNIValidating or by a successful scan.
                        CopiarDNIApeNom();

                        Hapf00Declaraciones.GenerarNivel = false;
                        Hapf00UtilFunciones.BloqMenu(this, false);
                        Hapf00UtilFunciones.IraSubPantalla(FormLlamante, this, new HapfFrm04Resumen(), false);
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        
        /// <summary>
        /// Eliminar registros de la tabla indicada dejando los registro necesarios para que siga funcionando la aplicacion
        /// </summary>
        /// <param name="pNomTabla">tabla a borrar</param>
        private void EliminarRegistros(string pNomTabla){
            // Snapshot of the shared cursor, restored in the finally block so the caller sees the
            // same estado whether the method ends normally or by an exception.
            Estado estadoCarpeta0 = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCarpeta0);

            try
            {

                Collection<Dictionary<string, object>[]> listaThfptTabla = Hapf00Declaraciones.Carpeta00.GetTabla(pNomTabla);
                Dictionary<string, object>[] thfptTabla = new Dictionary<string, object>[0];
                Collection<Dictionary<string, object>> listthfptBIE = new Collection<Dictionary<string, object>>();

                thfptTabla = HAPFUtilDiccionario.TablaCorrespondiente(listaThfptTabla);
                listthfptBIE = HAPFUtilFunciones.ToCollection(thfptTabla);

                // realizamos el for al reves para poder borrar registros del dictionario
                int i1 = listthfptBIE.Count - 1;
                bool esvivhab = false;
                // Walks backwards so that RemoveAt(i1) only shifts rows that have already been
                // visited, keeping the remaining indices valid.
                while (i1 >= 0)
                {
                    short tipo = 0;
                    string refcat = string.Empty;

                    // Se usa para BIE
                    if (pNomTabla == "THFPTBIE")
                    {
                        // Only BIE rows read TIPO and REFCAT; for other tables tipo is 0 and
                        // refcat is empty, so the exclusion test below is false.
                        tipo = Convert.ToInt16(listthfptBIE[i1]["TIPO"], CultureInfo.CurrentCulture);
                        refcat = Convert.ToString(listthfptBIE[i1]["REFCAT"], CultureInfo.CurrentCulture);
                    }
                    
                        // Se excluyen los BIE de tipo 25, 90 y 91 con REFCAT = S
                    if (!((pNomTabla == "THFPTBIE") & (((tipo == 25) | (tipo == 90)) | (tipo == 91)) & (refcat == "S")))
                    {
                        // Eliminamos los registros con porcentaje de titularidad superior al 50
                        if (Convert.ToDecimal(listthfptBIE[i1]["PORTIT"], CultureInfo.CurrentCulture) > 50)
                        {
                            // Reached only for rows outside the exclusion whose PORTIT is above
                            // 50. For example, PORTIT 50 is kept and 50.01 is removed, while a BIE
                            // row with TIPO 90 and REFCAT "S" is kept here whatever its PORTIT.
                            // NUMSEC is read before the row is removed.
                            short numSec = Convert.ToInt16(listthfptBIE[i1]["NUMSEC"], CultureInfo.CurrentCulture);
                            listthfptBIE.RemoveAt(i1);

                            // Si es viviendo habitual, buscamos los registros relacionados
                            if ((pNomTabla == "THFPTBIE") && (tipo == 1))
                            {
                                // Sets the cursor to this table and sequence so that
                                // EsviviendaHabitual is evaluated for the removed row. These
                                // fields survive the call below, because that method restores
                                // whatever estado it found.
                                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                                Hapf00Declaraciones.Carpeta00.estado.nomTabla = pNomTabla;
                                Hapf00Declaraciones.Carpeta00.estado.numSec = numSec;

                                // This is set when any removed TIPO 1 record is the habitual
                                // dwelling, and it stays set for the rest of the loop.
                                if (Hapf00UtilFunciones.EsviviendaHabitual())
                                    esvivhab = true;
                            }

                        // Called for each removed row, with tipo 0 when the table is THFPTVAL.
                        EliminarRegistrosRelacionados0TL(pNomTabla, tipo, numSec);
                            thfptTabla = listthfptBIE.ToArray<Dictionary<string, object>>();
                            int i2 = listaThfptTabla.Count;
                            // The shortened array replaces the last entry of the table collection.
                            listaThfptTabla[i2 - 1] = thfptTabla;

                            // With more than one row left, the rows are reordered around the
                            // removed type and sequence number. With one row or none, the reorder
                            // runs with numSec 1.
                            if (thfptTabla.Length > 1)
                            {
                                Hapf00Declaraciones.Carpeta00.estado.nomTabla = pNomTabla;
                                Hapf00Declaraciones.Carpeta00.estado.tipo = tipo;
                                Hapf00Declaraciones.Carpeta00.estado.numSec = numSec;
                                
                                // Se ordenan los registros según el tipo de pantalla
                                int tipoPantalla = Hapf00UtilFunciones.TipoPantalla();
                                // Screen type 7 passes the habitual dwelling's sequence number to
                                // OrdenarRegistrosVivienda; any other type uses the generic
                                // OrdenarRegistros.
                                if (tipoPantalla == 7)
                                {
                                    short numSecVivHab = 0;
                                    numSecVivHab = Hapf00UtilFunciones.NumSecViviendaHabitual();
                                    Hapf00UtilFunciones.OrdenarRegistrosVivienda(numSecVivHab);
                                }
                                else 
                                    Hapf00Funciones.OrdenarRegistros();
                                

                                // Clears the cursor after the reorder so the next iteration starts
                                // without these fields.
                                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                            }
                            else
                            {
                                Hapf00Declaraciones.Carpeta00.estado.nomTabla = pNomTabla;
                                Hapf00Declaraciones.Carpeta00.estado.tipo = tipo;
                                Hapf00Declaraciones.Carpeta00.estado.numSec = 1;
                                Hapf00Funciones.OrdenarRegistros();
                                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                            }
                        }
                    }
                    i1--;
                }


                // Second pass, run only when a removed TIPO 1 row was the habitual dwelling. It
                // deletes the TIPO 25, 90 and 91 rows with REFCAT "S" that the loop spared,
                // targeting each one by its own NUMSEC and TIPO and reordering after each
                // deletion.
                if (esvivhab)
                {
                    //Buscamos el registro de arrendamiento
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPTBIE";

                    Dictionary<string, object>[] tablabien = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfptBIE);
                    foreach (Dictionary<string, object> registro in tablabien)
                    {
                        // Eliminando tipo 25 y 90 y 91 REFCAT = S
                        if ((Convert.ToInt16(registro["TIPO"], CultureInfo.CurrentCulture) == 25 || Convert.ToInt16(registro["TIPO"], CultureInfo.CurrentCulture) == 90  || Convert.ToInt16(registro["TIPO"], CultureInfo.CurrentCulture) == 91  ) && (registro["REFCAT"].ToString() == "S"))
                        {
                            Hapf00Declaraciones.Carpeta00.estado.numSec = Convert.ToInt16(registro["NUMSEC"], CultureInfo.CurrentCulture);
                            Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(registro["TIPO"], CultureInfo.CurrentCulture);
                            Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thfptBIE);
                            Hapf00Funciones.OrdenarRegistros();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pNomTabla));
            }
            finally
            {
                // Restores the snapshot taken on entry.
                estadoCarpeta0.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        
        /// <summary>
        /// Elimina los registros relacionados de la tabla THFPT0TL
        /// </summary>
        /// <param name="pNomTabla">Tabla a modificar (BIE)</param>
        /// <param name="pTipo">Tipo de registro</param>
        /// <param name="pNumSec">Numero de secuencia</param>
        private void EliminarRegistrosRelacionados0TL(string pNomTabla, short pTipo, short pNumSec)
        {
            // Same snapshot-and-restore pattern as EliminarRegistros, so this call does not
            // disturb the caller's cursor.
            Estado estadoCarpeta0 = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCarpeta0);

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";
                Hapf00Declaraciones.Carpeta00.estado.numDec = 1;
                Hapf00Declaraciones.Carpeta00.estado.tipo = 24;
                Hapf00Declaraciones.Carpeta00.estado.numSec = pNumSec;
                // EsviviendaHabitual is evaluated with the cursor pointing at THFPT0TL, numDec 1,
                // tipo 24 and the given sequence.
                bool esvivhab = Hapf00UtilFunciones.EsviviendaHabitual();

                // Si el registro es viviendo habitual borramos los relacionados
                if (pTipo == 1 & esvivhab)
                {
                    // Only for a TIPO 1 row that is the habitual dwelling: first the tipo 24 rows
                    // with this sequence are deleted, then the tipo 25 rows.
                    Hapf00Declaraciones.Carpeta00.estado.numSec = pNumSec;
                    Hapf00Declaraciones.Carpeta00.estado.tipo = 24;
                    Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.GetTabla("THFPT0TL"));
                    
                    Hapf00Declaraciones.Carpeta00.estado.tipo = 25;
                    Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.GetTabla("THFPT0TL"));
                }

                // Borrar los registros hijo de viviendasl 
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // Always runs. It deletes the tipo 30 rows whose numDec equals the parent's type,
                // e.g. numDec 1 for a BIE TIPO 1 row and numDec 0 for a THFPTVAL row.
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";
                Hapf00Declaraciones.Carpeta00.estado.numDec = pTipo;
                Hapf00Declaraciones.Carpeta00.estado.numSec = pNumSec;
                Hapf00Declaraciones.Carpeta00.estado.tipo = 30;
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.GetTabla("THFPT0TL"));
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                estadoCarpeta0.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        
        /// <summary>
        /// Copiar el DNI y el Apelido y nombre
        /// </summary>
        private void CopiarDNIApeNom(){
        	try
        	{
        		// Unlike the deletion helpers, this method does not save the cursor, so it leaves
        		// nomTabla set to THFPTPER.
        		Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0DE";
        		
                Dictionary<string, object> thfpt0DE = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfpt0DE);
                   
                Hapf00Puente.ModificarCampo("THFPT0DE", thfpt0DE, "LETNIF", 	txt1LETNIF.Text.Trim());
                Hapf00Puente.ModificarCampo("THFPT0DE", thfpt0DE, "CODDNI", 	txt1CODDNI.Text.Trim());
                Hapf00Puente.ModificarCampo("THFPT0DE", thfpt0DE, "CODCTR", 	txt1CODCTR.Text.Trim());
                Hapf00Puente.ModificarCampo("THFPT0DE", thfpt0DE, "SEXO", 		cbo0SEXO.TextBD());
                                   
                // Blanks IMGNUM and resets eight IMPOR amounts to "0" in the same THFPT0DE record
                // that receives the new NIF.
                Hapf00Puente.ModificarCampo("THFPT0DE", thfpt0DE, "IMGNUM", 	"");
                Hapf00Puente.ModificarCampo("THFPT0DE", thfpt0DE, "IMPOR40", 	"0");
                Hapf00Puente.ModificarCampo("THFPT0DE", thfpt0DE, "IMPOR43", 	"0");
                Hapf00Puente.ModificarCampo("THFPT0DE", thfpt0DE, "IMPOR45", 	"0");
                Hapf00Puente.ModificarCampo("THFPT0DE", thfpt0DE, "IMPOR47", 	"0");
                Hapf00Puente.ModificarCampo("THFPT0DE", thfpt0DE, "IMPOR53", 	"0");
                Hapf00Puente.ModificarCampo("THFPT0DE", thfpt0DE, "IMPOR55", 	"0");
                Hapf00Puente.ModificarCampo("THFPT0DE", thfpt0DE, "IMPOR58", 	"0");
                Hapf00Puente.ModificarCampo("THFPT0DE", thfpt0DE, "IMPOR62", 	"0");
            	
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPTPER";
            	Dictionary<string, object> thfptPER = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfptPER);
            	
            	// Surnames and first name are trimmed before being written; the NIF and sex go to
            	// THFPT0DE and the names to THFPTPER.
            	Hapf00Puente.ModificarCampo("THFPTPER", thfptPER, "APELL1", txt0APELL1.Text.Trim());
            	Hapf00Puente.ModificarCampo("THFPTPER", thfptPER, "APELL2", txt0APELL2.Text.Trim());
            	Hapf00Puente.ModificarCampo("THFPTPER", thfptPER, "NOMBRE", txt0NOMBRE.Text.Trim());
        	}
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Control temporizado para la pistola.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimLectorTick(object sender, EventArgs e)
        {
            try
            {
                string letDni   = "";
                string codDni 	= "";
                string codCtr 	= "";
                string dni    	= "";
                
                // Stops the timer first, so each read is processed exactly once, 2000 ms after its
                // first character.
                timLector.Enabled = false;

                if (txt0Pistola.Text.Length == 21)
                {
                    //debe ser mayuscula para verificar el indicador de la posicion 19
                    string lectura = txt0Pistola.Text.ToUpper(CultureInfo.CurrentCulture);
                    
                    // Characters 19 and 20 must equal the last two digits of AnnyoActual; a
                    // mismatch shows error 14 and clears both boxes.
                    string anioValidez = lectura.Substring(19, 2);
                    
                    if (anioValidez != FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual.ToString(CultureInfo.CurrentCulture).Substring(2, 2))
                    {
                        Hapf00UtilFunciones.MsgError(14);
                        txt0Pistola.Text = "";
                        txt0DNI.Text = "";
                        txt0Pistola.Focus();
                        return;
                    }


                    // si el indicador es T el dni se toma de las primeras posiciones
                    string dniCompleto = "";
                    // Character 18 selects which 9 characters hold the NIF: characters 0 to 8 when
                    // it is "T", characters 9 to 17 otherwise.
                    if (lectura.Substring(18, 1) == "T")
                        dniCompleto = lectura.Substring(0, 9);
                    else
                        dniCompleto = lectura.Substring(9, 9);
                    
                    int ret = Hapf00UtilFuncionesGenerales.ValidarDniCif(dniCompleto, ref letDni, ref codDni, ref codCtr, ref dni);
     				// Return codes 1 and 2 reject the read with error 9; any other code is
     				// accepted.
     				if (ret == 1 || ret == 2)
                    {
                        Hapf00UtilFunciones.MsgError(9);
                        txt0Pistola.Text = "";
                        txt0DNI.Text = "";
                        txt0Pistola.Focus();
                        return;
                    }

                    // An accepted read fills the visible NIF and its hidden parts, enables
                    // Duplicar, unlocks the fields and leaves scanner mode.
                    txt0DNI.Text = dni;
                    txt1LETNIF.Text = letDni;
                    txt1CODDNI.Text = codDni;
                    txt1CODCTR.Text = codCtr;

                    btnDuplicar.Enabled = true;
                    BloquearTodo(false);
                    txt0APELL1.Focus();
                    pistola = false;
                }
                // Clears the box after every tick that reaches this point, both after a successful
                // parse and after a read of the wrong length.
                txt0Pistola.Text = "";
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
    }
}
