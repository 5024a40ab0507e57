/*
 * Event handlers and one validation routine for a Windows Forms screen that edits descendant
 * records shown in the grid dgv1Descendientes. Checkbox handlers switch related controls between
 * enabled, mandatory and blocked, and several of them keep the hidden field txt1RENUN at "S" or
 * "N". Grid clicks load a person into the maintenance panel by writing its person number into the
 * shared state object Hapf00Declaraciones.Carpeta00.estado. Accept and Cancel then save or discard
 * the edit, rebuild the grid and reselect the row. Most handlers catch every exception and pass it
 * to HAPF00UtilErrores.TratamientoError, so a failure is reported instead of reaching the form's
 * message loop.
 */
namespace HAPF00.Presentacion
{
  #region Using
  // System
  using System ;
  using System.Windows.Forms ;
  using System.Globalization ;
  using System.Linq ;

  //Infragistics
  using Infragistics.Win ;
  using Infragistics.Win.UltraWinGrid ;

  //HAPF
  using HAPF00.Logica ;
  using HAPF00.Negocio ;
  using HAPF00.Utilidades ;
  using FensaFen.Negocio ;
  using FensaFen.Utilidades ;
  using System.ComponentModel ;
  #endregion

  public partial class HapfA2100Descendientes : PantallaMarco
  {
    #region Manejadores de eventos
      /// <summary>
      /// Shows or hides the pension fields and makes the pension label and txt1Anuali mandatory
      /// only while the box is checked. When the box is unchecked, the amount is cleared so a
      /// hidden value does not stay on the record.
      /// </summary>
      private void Chk0PagaPensionClick ( object sender , EventArgs e )
      {
        try
        {
          if ( chk0PagaPension.Checked )
          {
            VisiblePension (true) ;
            lblImpPension.Obligatorio = true ;
            txt1Anuali.Obligatorio = true ;
          }
          else
          {
            VisiblePension (false) ;
            lblImpPension.Obligatorio = false ;
            txt1Anuali.Text=string.Empty ;
            txt1Anuali.Obligatorio = false ;
          }

          // Both refreshes run in either branch, after the mandatory flags have been changed.
          this.NifOtroProgenitor () ;
          ActualizaTrabajador () ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      private void Chk0RenunClick ( object sender , EventArgs e )
      {
        try
        {
          if ( chk0Renun.Checked )
          {
            this.txt1RENUN.Text = "N" ;
          }
          else if (!((String.IsNullOrEmpty(this.txt1PORMIN.Text)
              || Convert.ToDouble(this.txt1PORMIN.Text, CultureInfo.CurrentCulture) == 0) && !this.chk1INCJUD.Checked) || this.ObtenerGradep() != 0)
          {
            this.txt1RENUN.Text = "S" ;
          }
          else
          {
            this.txt1RENUN.Text = "N" ;
          }

          // Runs after txt1RENUN has been set, whichever branch was taken.
          this.BotonCuidadores () ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      /// <summary>
      /// Has no try/catch, so an exception thrown while loading goes to the caller instead of
      /// TratamientoError.
      /// </summary>
      private void HapfA2100DescendientesLoad ( object sender , EventArgs e )
      {
        //forzamos el cultureinfo para que funcione correctamente el mascara
        this.txt1FECNAC.Culture = System.Globalization.CultureInfo.CurrentCulture;
        this.txt1FECFAL.Culture = System.Globalization.CultureInfo.CurrentCulture;
       
        // The culture is set before the data and the screen are loaded, so the date fields are
        // filled with the culture already in place.
        RellenarDatosCarga () ;
        CargarPantalla () ;
      }

      private void Cbo0RelaciSelectedIndexChanged ( object sender , EventArgs e )
      {
        try
        {
          this.TratamientoCamposSegunRelacion () ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      private void Chk1AyudaMClick ( object sender , EventArgs e )
      {
        try
        {
          this.PresentaAcuerdo () ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      /// <summary>
      /// ActualizaCampos runs before ActualizaTrabajador.
      /// </summary>
      private void Chk1IncJudClick ( object sender , EventArgs e )
      {
        try
        {
          ActualizaCampos () ;
          ActualizaTrabajador () ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      /// <summary>
      /// Message 248 is only a warning for relation codes A, D and C. The box stays checked, and
      /// the message is skipped while Hapf00Declaraciones.CargandoPantalla is set.
      /// </summary>
      private void Chk1PreDecClick ( object sender , EventArgs e )
      {
        try
        {
          if ( chk1PREDEC.Checked )
          {
            if ( !Hapf00Declaraciones.CargandoPantalla )
            {
              if ( txt1RELACI.Text == "A" || txt1RELACI.Text == "D" || txt1RELACI.Text == "C" )
              {
                Hapf00UtilFunciones.MsgError ( 248 ) ;
              }
            }
          }

          // The renounce checkbox is usable only while this box is checked. Unchecking it also
          // clears the renounce box.
          if ( chk1PREDEC.Checked )
          {
            lblRenuncia.Bloqueado = false ;
            chk0Renun.Enabled = true ;
          }
          else
          {
            lblRenuncia.Bloqueado = true ;
            chk0Renun.Enabled = false ;
            chk0Renun.Checked = false ;
          }

          // For relation XD or XC, this box and chk1AYUDAM exclude each other: checking this one
          // clears and disables chk1AYUDAM.
          if ( txt1RELACI.Text == "XD" || txt1RELACI.Text == "XC" )
          {
            if ( chk1PREDEC.Checked )
            {
              lblAcuerdo.Bloqueado = true ;
              chk1AYUDAM.Enabled = false ;
              chk1AYUDAM.Checked = false ;
            }
            else
            {
              lblAcuerdo.Bloqueado = false ;
              chk1AYUDAM.Enabled = true ;
            }
          }
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      /// <summary>
      /// chk1RECANU and chk1CAMCIV exclude each other. Checking this box clears and disables
      /// chk1CAMCIV, and unchecking it enables chk1CAMCIV again. Chk1CamCivClick mirrors this.
      /// </summary>
      private void Chk1RecAnuClick ( object sender , EventArgs e )
      {
        try
        {
          this.NifOtroProgenitor () ;

          if ( chk1RECANU.Checked )
          {
            lblAcuerdo.Bloqueado = true ;
            chk1CAMCIV.Checked = false ;
            chk1CAMCIV.Enabled = false ;
          }
          else
          {
            lblAcuerdo.Bloqueado = false ;
            chk1CAMCIV.Enabled = true ;
          }

          BotonCuidadores () ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      /// <summary>
      /// Mirror of Chk1RecAnuClick: checking this box clears and disables chk1RECANU and blocks
      /// lblRecibe.
      /// </summary>
      private void Chk1CamCivClick ( object sender , EventArgs e )
      {
        try
        {
          this.NifOtroProgenitor () ;

          if ( chk1CAMCIV.Checked )
          {
            lblRecibe.Bloqueado = true ;
            chk1RECANU.Checked = false ;
            chk1RECANU.Enabled = false ;
          }
          else
          {
            lblRecibe.Bloqueado = false ;
            chk1RECANU.Enabled = true ;
          }

          BotonCuidadores () ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      private void Chk1TraActClick ( object sender , EventArgs e )
      {
        try
        {
          ActualizaCampos () ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      /// <summary>
      /// Passes 1 to IraPantallaCuidadoresConvividores. BtnHaConvividoClick passes 2 to the same
      /// method.
      /// </summary>
      private void BtnCuidadoresClick ( object sender , EventArgs e )
      {
        try
        {
          this.IraPantallaCuidadoresConvividores ( 1 ) ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }
      /// <summary>
      /// Saves the person being edited. If GuardarMiembro succeeds, the DNI, name and PORMIN/GRADEP
      /// columns are reloaded, the rows are recoloured, the same row position is reselected and its
      /// person number is stored in numPer1 before the panel leaves edit mode. If it fails,
      /// salirSinGuardar is set and edit mode stays active.
      /// </summary>
      private void BtnAceptarClick ( object sender , EventArgs e )
      {
        try
        {
          // Seteamos la propiedad Tag de la Pantalla = 1, para indicar: Al Salir Habrá Error!!!
          this.Tag = "1" ;

          // guardando stays true for the whole save and is reset to false after either outcome.
          guardando = true ;
          salirSinGuardar = false ;

          //Obtenemos el nº de fila actual del grid para recalcularlo despues de guardar
          int index = this.BuscarNumFilaEnGrid ( Convert.ToInt16 ( txt1NUMPER.Text ,
           CultureInfo.CurrentCulture ) );

          // Guardamos y Controlamos errores e incoherencias User/Host
          if ( GuardarMiembro () )
          {
            this.CargarDni ( dgv1Descendientes ) ;
            this.CargarNombreApellidos ( dgv1Descendientes ) ;
            this.CargarPorminGradep ( dgv1Descendientes ) ;
            this.PonerColorFilasGrid () ;
          
          //Seleccionamos la fila creada tras guardarla
            int j = index ;
            // Reuses the row position captured before saving, then reads that row's person number
            // from column 0 so the maintenance panel loads the saved person.
            dgv1Descendientes.Rows [ j ].Cells [ 5 ].Selected = true ;
            String nPer= Convert.ToString(dgv1Descendientes.Rows[j].Cells[0].Value, CultureInfo.CurrentCulture);
            Hapf00Declaraciones.Carpeta00.estado.numPer1=Convert.ToInt16(nPer, CultureInfo.CurrentCulture);
            
            //Cargamos Datos para poner en Mantenimiento 
            this.CargarDatosMantenimiento () ;
            this.ActivarMantenimientoDescendientes ( false ) ;
            alta = false ;
            modificar = false ;
            // Called with true here and with false in BtnCancelarClick.
            HAPFUtilFunciones.CopiarBorrarUltimoNivel ( Hapf00Declaraciones.Carpeta00, true ) ;
          }
          else
          {
            salirSinGuardar = true ;
          }

          guardando = false ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      private void BtnHaConvividoClick ( object sender , EventArgs e )
      {
        try
        {
          this.IraPantallaCuidadoresConvividores ( 2 ) ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      private void BtnInfoCuidClick ( object sender , EventArgs e )
      {
        try
        {
          // Each info button only shows a fixed message. Message 212 serves both the GRADEP and
          // the PORMIN buttons.
          Hapf00UtilFunciones.MsgError ( 218 ) ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      private void BtnInfoGradepClick ( object sender , EventArgs e )
      {
        try
        {
          Hapf00UtilFunciones.MsgError ( 212 ) ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      private void BtnInfoPorminClick ( object sender , EventArgs e )
      {
        try
        {
          Hapf00UtilFunciones.MsgError ( 212 ) ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      private void BtnInfoPuntosClick ( object sender , EventArgs e )
      {
        try
        {
          Hapf00UtilFunciones.MsgError ( 213 ) ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      private void BtnInfoRenunClick ( object sender , EventArgs e )
      {
        try
        {
          Hapf00UtilFunciones.MsgError ( 214 ) ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }
     
      /// <summary>
      /// Blocks commas because TxtNombreApellidosLeave joins the surname and name parts with commas
      /// into txt1APENOM. A comma typed inside a part would add an extra separator.
      /// </summary>
      private void Txt0NombreApellidosKeyPress ( object sender , KeyPressEventArgs e )
      {
        try
        {
          if ( e.KeyChar == ',' )
          {
            e.Handled = true ;
          }
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      private void TxtNombreApellidosLeave ( object sender , EventArgs e )
      {
        try
        {
          // Entraremos y cargaremos los apellidos y nombre. Si son oblig
          // y estan en blanco, apareceran sombreados en rojo
          this.txt1APENOM.Text = string.Format("{0},{1},{2}", txt0Apellido1.Text.Trim(), txt0Apellido2.Text.Trim(), txt0Nombre.Text.Trim());
          // When all three parts are blank the joined text is ",,". It is cleared so that the
          // mandatory check treats the field as empty.
          if(this.txt1APENOM.Text.Trim() == ",,")
          {
            this.txt1APENOM.Text = string.Empty ;
          }
          Hapf00UtilFunciones.ValidarObligatoriosVacios ( this , true , sender ,
           epResultadoError ) ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      /// <summary>
      /// Setting e.Cancel keeps focus in the DNI box until ValidarDni accepts it.
      /// </summary>
      private void Txt0CodDniValidating ( object sender , CancelEventArgs e )
      {
        try
        {
          if ( !this.ValidarDni () )
          {
            e.Cancel = true ;
          } 
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      private void Txt0CodDniPValidating ( object sender , CancelEventArgs e )
      {
        try
        {
          Hapf00DniNif dni = new Hapf00DniNif();
          
            // On failure the validation is cancelled and the method returns before the hidden
            // letter, number and control fields are touched, so they keep their earlier values.
            if (!Hapf00UtilFunciones.ValidarDniRenta(this.txt0CodDniP, dni, this.epResultadoError))
            {
                e.Cancel = true;
                return;
            }

            // On success, the split parts filled into dni by ValidarDniRenta are copied into the
            // hidden fields.
            this.txt1LetNifP.Text = dni.LetNif;
            this.txt1CodDniP.Text = dni.CodDni;
            this.txt1CodCtrP.Text = dni.CodCtr;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      /// <summary>
      /// Runs the mandatory check first. An invalid date then shows msg_0048 and moves focus back
      /// to the field.
      /// </summary>
      private void Txt1FecFalLeave ( object sender , EventArgs e )
      {
        try
        {
          // Comprobamos que esta informada
          Hapf00UtilFunciones.ValidarObligatoriosVacios ( this , true , sender ,
           this.epResultadoError ) ;

          // Comprobamos fecha
          if ( !this.txt1FECFAL.ESFechaValida )
          {
            this.epResultadoError.SetError ( this.txt1FECFAL , Hapf00Puente.ObtenerLiteral ( "msg_0048" ) ) ;
            this.txt1FECFAL.Focus () ;
          }
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      private void Txt1FecNacLeave ( object sender , EventArgs e )
      {
        try
        {
          // Comprobamos que esta informada
          Hapf00UtilFunciones.ValidarObligatoriosVacios ( this , true , sender ,
           this.epResultadoError ) ;

          // Comprobamos fecha
          if ( !this.txt1FECNAC.ESFechaValida )
          {
            this.epResultadoError.SetError ( this.txt1FECNAC , Hapf00Puente.ObtenerLiteral ( "msg_0048" ) ) ;
            this.txt1FECNAC.Focus () ;
          }
          else
          {
            // These updates run only after the birth date has passed the validity check.
            this.DniObligatorio () ;
            this.TratamientoPresentaAcuerdo () ;
            this.ComboPariente () ;
          }
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      private void Txt1PorminKeyUp ( object sender , KeyEventArgs e )
      {
        try
        {
          if ( !String.IsNullOrEmpty ( txt1PORMIN.Text ) )
          {
            if ( Convert.ToDouble ( txt1PORMIN.Text , CultureInfo.CurrentCulture ) > 100 )
            {
              this.epResultadoError.SetError ( this.txt1PORMIN ,
                Hapf00Puente.ObtenerLiteral ( "msg_0299" ) ) ;
              txt1PORMIN.Text = string.Empty ;
            }
          }

          //Tratamiento de RENUN
          this.TratamientoSalirPormin () ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      private void Txt1PorminValidating ( object sender , CancelEventArgs e )
      {
        try
        {
          //Tratamiento de Renun
          this.TratamientoSalirPormin () ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      private void Cbo1GradepSelectedIndexChanged ( object sender , EventArgs e )
      {
        try
        {
          //Tratamiento de Renun
          this.TratamientoSalirPormin () ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      /// <summary>
      /// Asks message 256 before discarding. The row index is -1 when adding a new person or when
      /// no cell is selected, and numPer is then 0, so no row is reselected afterwards.
      /// </summary>
      private void BtnCancelarClick ( object sender , EventArgs e )
      {
        try
        {
          // Obtenemos el nº de fila actual del grid
          int index = alta || this.dgv1Descendientes.SelectedCells.Count <= 0 ? - 1 :
           this.dgv1Descendientes.SelectedCells [ 0 ].RowIndex ;

          // Guardamos el numero de Persona para seleccionar la fila al terminar de cancelar.
          short numPer = Convert.ToInt16 ( index != - 1 ? 
                                              dgv1Descendientes.Rows [ index ].Cells [ 0 ].Value : 0 ,
                                                  CultureInfo.CurrentCulture ) ;

          if ( Hapf00UtilFunciones.MsgError ( 256 ) == System.Windows.Forms.DialogResult.Yes )
          {
            // Alta = True -> Seleccionamos el primer registro sin BorrarFilaProvisional
            // Alta = False -> Generamos nivel
            HAPFUtilFunciones.CopiarBorrarUltimoNivel ( Hapf00Declaraciones.Carpeta00 , false ) ;
            alta = false ;
            modificar = false ;
            RellenarDatosCarga () ;
            CargarPantalla () ;

            // Seleccionamos la fila seleccionada antes de entrar en Modificacion
            if ( numPer > 0 )
            {
              dgv1Descendientes.Rows [ index ].Cells [ 5 ].Selected = true ;
              Hapf00Declaraciones.Carpeta00.estado.numPer1 = numPer ;
              Hapf00Declaraciones.Carpeta00.estado.numPer2 = 0 ;
              CargarDatosMantenimiento () ;
              ActivarMantenimientoDescendientes ( false ) ;
            }

            salirSinGuardar = false ;
            epResultadoError.Clear () ;
          }
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      /// <summary>
      /// Column 12 starts editing the clicked person and column 13 deletes it. Neither action runs
      /// in consultation mode or on the header row (RowIndex -1).
      /// </summary>
      private void Dgv1DescendientesCellContentClick(object sender, DataGridViewCellEventArgs e)
      {
        try
        {
          // Modificamos registros de la tabla salien o/n
          if ((e.ColumnIndex == this.dgv1Descendientes.Columns[12].Index) && e.RowIndex >= 0 && !Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
          {
            //Hacemos copia de modificacion para meter el posterior sy/sn
            this.modificar = true;

            //Generamos nivel
            Hapf00Puente.GenerarNivel();

            //Establecemos numPer
            Int16 numPer =
                Convert.ToInt16(this.dgv1Descendientes.Rows[e.RowIndex].Cells[0].Value, CultureInfo.CurrentCulture);
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = numPer;
            Hapf00Declaraciones.Carpeta00.estado.numPer2 = 0;

            // salirSinGuardar is set right after edit mode is activated, and the DNI box gets
            // focus only if it is enabled.
            this.ActivarMantenimientoDescendientes(true);

            // Para que al guardar vaya a cargar el dni
            this.salirSinGuardar = true;
            if (this.txt0CodDni.Enabled)
            {
              this.txt0CodDni.Focus();
            }
          }

          // Borrar anualidad
          if ((e.ColumnIndex == this.dgv1Descendientes.Columns[13].Index) && e.RowIndex >= 0 && !Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
          {
            //Actualizamos nPer1 en estado
            Hapf00Declaraciones.Carpeta00.estado.numPer1 =
                Convert.ToInt16(this.dgv1Descendientes.Rows[e.RowIndex].Cells[0].Value, CultureInfo.CurrentCulture);

            // Obtenemos el nº de fila actual del grid
            int index = this.dgv1Descendientes.SelectedCells[0].RowIndex;

            // Salimos si sigue en Blanco
            if (string.IsNullOrEmpty(txt1NUMPER.Text))
            {
              return;
            }

            // Salimos si solo hay un registro
            if (this.dgv1Descendientes.Rows.Count < 2)
            {
              return;
            }

            // Actualizamos nPer1 en estado
            Hapf00Declaraciones.Carpeta00.estado.numPer1 =
                Convert.ToInt16(this.dgv1Descendientes.Rows[index].Cells[0].Value, CultureInfo.CurrentCulture);
            Hapf00Declaraciones.Carpeta00.estado.numPer2 = 0;

            // Runs only if BorrarContribuyente returns true. It removes the person's ANUALI links
            // in both CU and CV, resets NUMDES in CU and CV, regenerates the LQ auxiliary records
            // and reloads the screen.
            if (Hapf00UtilFunciones.BorrarContribuyente(this))
            {
              //contribuyente borrado
              Hapf00Funciones.BorrarCU_CV(Hapf00Declaraciones.Carpeta00.estado.numPer1, "CU", "ANUALI");

              Hapf00Funciones.BorrarCU_CV(Hapf00Declaraciones.Carpeta00.estado.numPer1, "CV", "ANUALI");

              Hapf00Funciones.InicializarCU_CV(
                                    Hapf00Declaraciones.Carpeta00.estado.numPer1, "CU", "NUMDES");

              Hapf00Funciones.InicializarCU_CV(
                                    Hapf00Declaraciones.Carpeta00.estado.numPer1, "CV", "NUMDES");

              Hapf00Puente.GenerarRegsLQAux();

              this.RellenarDatosCarga();
              this.CargarPantalla();

            }
          }
        }
        catch (Exception ex)
        {
          HAPF00UtilErrores.TratamientoError(ex);
        }
      }

      /// <summary>
      /// Only rows with an index greater than zero are handled.
      /// </summary>
      private void Dgv1DescendientesCellClick ( object sender , DataGridViewCellEventArgs e )
      {
        try
        {
          if ( e.RowIndex > 0 )
          {
            // Copiamos estado original y seleccionamos la fila pinchada
            Estado estadoOriginal = new Estado () ;
            // The state is copied first and restored at the end, so a click only shows the row in
            // read mode and leaves Carpeta00.estado as it was.
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado ( estadoOriginal ) ;
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16 ( dgv1Descendientes.Rows [ e.RowIndex ].Cells [ 0 ].Value , CultureInfo.CurrentCulture ) ;
            Hapf00Declaraciones.Carpeta00.estado.numPer2 = 0 ;

            // Cargamos datos y Activamos mantenimiento
            this.CargarDatosMantenimiento () ;
            this.ActivarMantenimientoDescendientes ( false ) ;

            // Restauramos estado original
            estadoOriginal.CopiarEstado ( Hapf00Declaraciones.Carpeta00.estado ) ;
          }
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }
      
      private void Txt0CodDniLeave ( object sender , EventArgs e )
      {
        try
        {
          // Comprobamos que esta informada
          Hapf00UtilFunciones.ValidarObligatoriosVacios ( this , true , sender , epResultadoError ) ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      private void Cbo0RelaciLeave ( object sender , EventArgs e )
      {
        try
        {
          Hapf00UtilFunciones.ValidarObligatoriosVacios ( this , true , sender , epResultadoError ) ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      private void Cbo0ParienteLeave ( object sender , EventArgs e )
      {
        try
        {
          Hapf00UtilFunciones.ValidarObligatoriosVacios ( this , true , sender , epResultadoError ) ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      private void Cbo1SexoLeave ( object sender , EventArgs e )
      {
        try
        {
          Hapf00UtilFunciones.ValidarObligatoriosVacios ( this , true , sender , epResultadoError ) ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      private void Txt1AnualiLeave ( object sender , EventArgs e )
      {
        try
        {
          Hapf00UtilFunciones.ValidarObligatoriosVacios ( this , true , sender , epResultadoError ) ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      /// <summary>
      /// Runs when the mandatory check passes, the relation is neither XD nor XC, a parent DNI is
      /// entered and neither chk1CAMCIV nor chk1RECANU is checked. In that case it asks message
      /// 330.
      /// </summary>
      private void Txt0CodDniPLeave ( object sender , EventArgs e )
      {
        try
        {
          if ( Hapf00UtilFunciones.ValidarObligatoriosVacios ( this , true , sender , epResultadoError ) )
          {
            if ( txt1RELACI.Text.Trim () != "XD" && txt1RELACI.Text.Trim () != "XC" )
            {
              if ( txt0CodDniP.Text.Trim () != string.Empty && !chk1CAMCIV.Checked && !chk1RECANU.Checked )
              {
                if ( Hapf00UtilFunciones.MsgError ( 330 ) == System.Windows.Forms.DialogResult.Yes )
                {
                  // A Yes answer applies the same lock as Chk1CamCivClick: chk1CAMCIV is checked
                  // and chk1RECANU is cleared and disabled.
                  chk1CAMCIV.Checked = true ;
                  lblRecibe.Bloqueado = true ;
                  chk1RECANU.Checked = false ;
                  chk1RECANU.Enabled = false ;
                }
              }
            }
          }
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }
      private void Cbo1GradepLeave ( object sender , EventArgs e )
      {
        try
        {
          Hapf00UtilFunciones.ValidarObligatoriosVacios ( this , true , sender , epResultadoError ) ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }

      private void Txt1PorminLeave ( object sender , EventArgs e )
      {
        try
        {
          Hapf00UtilFunciones.ValidarObligatoriosVacios ( this , true , sender , epResultadoError ) ;
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
        }
      }
      /// <summary>
      /// Scroll and resize only force a repaint through RefrescoForzado. The resize call also
      /// passes "Ambos". Neither handler has a try/catch.
      /// </summary>
      private void PnlPrincipalScroll ( object sender , ScrollEventArgs e )
      {
        RefrescoForzado ( 3000 ) ;
      }
      private void HapfA2100DescendientesResize ( object sender , EventArgs e )
      {
        RefrescoForzado ( 3000 , "Ambos" ) ;
      }
    #endregion

    #region Funciones
      /// <summary>
      /// Asks the host to validate the family unit when the civil status on THAPF0FA for person 1
      /// is "C" or "P". Any other or empty status returns true without a host call. A host
      /// rejection shows its message code and returns false, and so does any exception. The shared
      /// state is cleared and pointed at THAPF0FA for the read, then restored in finally on every
      /// exit path.
      /// </summary>
      private bool ValidarUnidadFamiliar ()
      {
        bool resultado = false ;
        Estado estadoOriginal = new Estado ();
        try
        {
          Hapf00Declaraciones.Carpeta00.estado.CopiarEstado ( estadoOriginal ) ;

          Hapf00Declaraciones.Carpeta00.estado.BorrarEstado () ;

          Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA" ;
          Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1 ;

          String iEsCiv = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "ESTCIV");

          if ( !string.IsNullOrEmpty ( iEsCiv ) )
          {
            if ( iEsCiv == "C" || iEsCiv == "P" )
            {

              // Needs at least two entries in ListaContribuyentes. With fewer, the indexer throws
              // and the catch turns that into false.
              Contribuyente contribu1 = Hapf00Declaraciones.ListaContribuyentes [ 0 ];
              Contribuyente contribu2 = Hapf00Declaraciones.ListaContribuyentes [ 1 ];

              string letnif1 = string.Empty;
              string cod1 = string.Empty;
              string codaux1 = string.Empty;
              string ctrl1 = string.Empty;

              // ValidarDniCif fills the letter, number, auxiliary and control strings through ref
              // arguments. Only the letter and the number are used afterwards.
              int tip1 = Hapf00UtilFuncionesGenerales.ValidarDniCif ( contribu1.Dni , ref letnif1 , ref cod1 , ref codaux1 , ref ctrl1 );

              string anielaco1 = 
                Hapf00Funciones.ArreglarDniAlHost ( cod1 , 8 , "THAPF0FA" , "CODDNI" , letnif1 , "LETNIF" );

              // When ArreglarDniAlHost returns "VACIO", the number is left-padded with zeros to 8
              // digits, so "1234567" becomes "01234567".
              if ( anielaco1 == "VACIO" )
              {
                anielaco1 = cod1.PadLeft(8,'0');
              }
              
              string letnif2 = string.Empty;
              string cod2 = string.Empty;
              string codaux2 = string.Empty;
              string ctrl2 = string.Empty;

              tip1 = Hapf00UtilFuncionesGenerales.ValidarDniCif ( contribu2.Dni , ref letnif2 , ref cod2 , ref codaux2 , ref ctrl2 );

              string anielaco2 = 
                Hapf00Funciones.ArreglarDniAlHost ( cod2 , 8 , "THAPF0FA" , "CODDNI" , letnif2 , "LETNIF" );

              if ( anielaco2 == "VACIO" )
              {
                anielaco2 = cod2.PadLeft(8,'0');
              }

              // PadLeft(1,'0') turns an empty letter into "0", so an empty letter with number
              // 01234567 gives "001234567". Both halves are joined and then padded with spaces to
              // 90 characters.
              string iDatos = letnif1.Trim().PadLeft(1,'0') + anielaco1 + letnif2.Trim().PadLeft(1,'0') + anielaco2;
              iDatos = iDatos.PadRight ( 90 , ' ' );

              Hapf00SalidaProcAlma oSalidaProc = new Hapf00SalidaProcAlma (); 

              // Calls the host routine with "V", the current year, the packed data, 0, the host
              // user and the origin. Any error code is returned in oSalidaProc.
              if (!Hapf00Funciones.LlamarXhapf042 ( "V" ,
                                                    HAPFDeclaraciones.AnnyoActual ,
                                                    iDatos ,
                                                    0 ,
                                                    Hapf00Declaraciones.UsuarioHost ,
                                                    HAPFParametros.Origen ,
                                                    oSalidaProc
                                                    ))
              {
                Hapf00UtilFunciones.MsgError(oSalidaProc.CodigoMensajeError);
                return resultado;
              }
            }
          }
        }
        catch ( Exception ex )
        {
          HAPF00UtilErrores.TratamientoError ( ex ) ;
          return resultado ;
        }
        finally
        {
          // Runs after the early returns too, so callers always get the original state back.
          estadoOriginal.CopiarEstado ( Hapf00Declaraciones.Carpeta00.estado ) ;
        }
        // Reached when the civil status needs no host check or when the host accepts the data.
        resultado = true;
        return resultado;
      }
    #endregion

    #region Propiedades
    #region Component Designer generated code
        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben descartar; false en caso contrario.</param>
    protected override void Dispose ( bool disposing )
    {
        // The designer's components container may be null, so it is disposed only when it exists
        // and disposing is true. The base class is disposed in every case.
        if ( disposing && components != null )
        {
        components.Dispose () ;
        }
        base.Dispose ( disposing ) ;
    }
		#endregion
    #endregion
  }
}
