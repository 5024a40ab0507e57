/*
 * Converts program values into fixed-layout text fields for the host, and converts DNI values read
 * back from the host. FormatearDatos is the entry point: it picks a route by a numeric type code
 * (2, 3, 5 or 130) and, for 130, by a format keyword, calling the sign, number, date and DNI
 * helpers below. After that it applies per-table overrides for a few fields. ArreglarDNIalHost
 * returns the text "VACIO" when no DNI rule matched, and FormatearDatos then falls back to plain
 * padding. Each method wraps failures in a new Exception whose message appends a method label,
 * "@@" and the inputs passed through HAPFUtilTratamientoErrores.Error, separated by "@".
 */
using System;

namespace FensaFen.Utilidades
{
   /// <summary>
   ///  Clase HAPFUtilEnvioDatosHost que engloba todos los métodos que se
   ///  relacionan con el formato de los datos asi como operaciones relacionadas
   ///  con el formateo
   /// </summary>

   /// <remarks>
   /// Empleado por todas las clases que interfieren con el host
   /// para cualquier formateo de datos
   /// </remarks>
   public class HAPFUtilEnvioDatosHost
   {
      /// <summary>
      /// valor is converted according to tipo, and longitud is the target width used only by the
      /// 130 routes. textoFormato is a digit spec for type 5 or a keyword for type 130. nombreTabla
      /// and nombreCampo select the DNI rules and the final overrides, valorAnterior carries the
      /// document letter for the DNI rules, and entrada only matters for the THAPF0CP status
      /// override. An unknown tipo throws, and the catch below rewraps that exception like any
      /// other.
      /// </summary>
      public static string FormatearDatos(object valor, short tipo, short longitud, string textoFormato, string nombreTabla, string nombreCampo, object valorAnterior, string entrada)
      {
         try
         {
            string formateado = "";

            switch (tipo)
            {

               // Type 2 writes a sign character ("-" for negatives, a space otherwise) and then
               // the absolute value through AjustarD with width 4 and fill "0". For example, -12
               // becomes "-" followed by AjustarD("12", 4, "0"). Convert.ToInt16 returns short, so
               // the short overload of Signo is used.
               case 2:
                  //Primero formatear signo
                  formateado = HAPFUtilEnvioDatosHost.Signo(Convert.ToInt16(valor)) + HAPFUtilFunciones.AjustarD(Math.Abs(Convert.ToInt16(valor)).ToString(), 4, "0");
                  break;

               // Same sign-then-digits layout as type 2, but with an int value and width 9.
               case 3:
                  //Primero formatear signo
                  formateado = HAPFUtilEnvioDatosHost.Signo(Convert.ToInt32(valor)) + HAPFUtilFunciones.AjustarD(Math.Abs(Convert.ToInt32(valor)).ToString(), 9, "0");
                  break;

               case 5:
                  // valor is first replaced by a double, so the decimal used for sign and digits
                  // is built from that double rather than from the original object. The absolute
                  // value's text comes from decimal.ToString() under the current culture, and
                  // FormatearDbls splits it only at a comma, taking the digit layout from
                  // textoFormato.
                  valor = Convert.ToDouble(valor);
                  //Primero formatear signo
                  formateado = HAPFUtilEnvioDatosHost.Signo(Convert.ToDecimal(valor)) + HAPFUtilEnvioDatosHost.FormatearDbls(Math.Abs(Convert.ToDecimal(valor)).ToString(), textoFormato);
                  break;

               case 130:
                  // Type 130 is text, and the trimmed textoFormato picks the route. A null
                  // textoFormato throws here and ends in the catch.
                  switch (textoFormato.Trim())
                  {
                     case "":
                        // With no format keyword, the DNI rules are tried first, using the table,
                        // the field and the letter in valorAnterior.
                        formateado = HAPFUtilEnvioDatosHost.ArreglarDNIalHost(valor, nombreTabla, nombreCampo, valorAnterior);
                        // "VACIO" means no table, field and letter combination matched. The value
                        // is then used as plain text: each '|' becomes a space, the text is
                        // trimmed, and AjustarI pads it to width longitud with fill " ".
                        if (formateado == "VACIO")
                        {
                           formateado = valor.ToString().Replace('|', ' ').Trim(); 
                           formateado = HAPFUtilFunciones.AjustarI(formateado, longitud, " ");
                        }
                        break;

                     case "LETRANIF":
                        // LETRANIF also uses AjustarI, but with fill "0" where the empty-keyword
                        // route uses spaces.
                        formateado = HAPFUtilFunciones.AjustarI(valor.ToString().Trim(), longitud, "0");
                        break;

                     case "DATE":
                        // DATE and DATETIME pass the trimmed text to the date helpers, which
                        // ignore longitud and produce their own fixed widths.
                        formateado = HAPFUtilEnvioDatosHost.FormatearFecha(valor.ToString().Trim());
                        break;

                     case "DATETIME":
                        formateado = HAPFUtilEnvioDatosHost.FormatearFechaHora(valor.ToString().Trim());
                        break;

                     case "CUENTA":
                        // CUENTA and PUESTO are handled identically: AjustarD with width longitud
                        // and fill "0".
                        formateado = HAPFUtilFunciones.AjustarD(valor.ToString().Trim(), longitud, "0");
                        break;

                     case "PUESTO":
                        formateado = HAPFUtilFunciones.AjustarD(valor.ToString().Trim(), longitud, "0");
                        break;

                     default:
                        // Any other keyword gets the same AjustarD result with one extra leading
                        // space, so the output is one character longer than what AjustarD returns.
                        formateado = " " + HAPFUtilFunciones.AjustarD(valor.ToString().Trim(), longitud, "0");
                        break;
                  }
                  break;

               default:
                  throw new Exception("Tipo de dato no controlado.");
            }
            // Unless entrada is "P" or "R", the three THAPF0CP status fields become a single space
            // whatever the switch produced. This runs after the switch, so it overrides every
            // route.
            if (entrada != "P" && entrada != "R")
            {
               if (nombreTabla == "THAPF0CP" && (nombreCampo == "STATU1" || nombreCampo == "STATU2" || nombreCampo == "STATU3"))
                  formateado = " ";
            }

            // Control para la tabla THAPF0TL
            if (nombreTabla == "THAPF0TL")
            {
                // For THAPF0TL.TEXTOC, each '@' in the already formatted text becomes '*'.
                if (nombreCampo == "TEXTOC")
                {
                    formateado = formateado.Replace('@', '*');
                }
            }
            return formateado;
         }
         catch (Exception ex)
         {
            // The rewrapped message holds ex.Message, a method label, "@@" and then the inputs,
            // each through HAPFUtilTratamientoErrores.Error, separated by "@". entrada is not
            // included.
            string mensaje = String.Concat(ex.Message, Environment.NewLine, "HAPFUtilEnvioDatosHost.FormatearDatos", "@@", 
               HAPFUtilTratamientoErrores.Error(valor.ToString()), "@", 
               HAPFUtilTratamientoErrores.Error(tipo), "@", 
               HAPFUtilTratamientoErrores.Error(longitud), "@", 
               HAPFUtilTratamientoErrores.Error(textoFormato), "@", 
               HAPFUtilTratamientoErrores.Error(nombreTabla), "@", 
               HAPFUtilTratamientoErrores.Error(nombreCampo), "@", 
               HAPFUtilTratamientoErrores.Error(valorAnterior.ToString())); 
			
            throw new Exception(mensaje);
         }
      }

      public static string FormatearFecha(string fecha)
      {
         try
         {
            string fechaFormateada = "";

            // Only the exact empty string gets the default "0001-01-01". Other text is not parsed
            // or checked, only passed to AjustarD with width 10 and fill "0". FormatearDatos trims
            // before calling, so whitespace-only input arrives here as empty.
            if (fecha == "")
               fechaFormateada = "0001-01-01";
            else
               fechaFormateada = HAPFUtilFunciones.AjustarD(fecha, 10, "0");

            return fechaFormateada;
         }
         catch (Exception ex)
         {
            throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilEnvioDatosHost.FormatearFecha" + "@@" + HAPFUtilTratamientoErrores.Error(fecha));
         }
      }

      public static string FormatearFechaHora(string fecha)
      {
         try
         {
            string fechaFormateada = "";

            // Unlike FormatearFecha, non-empty text is parsed by Convert.ToDateTime under the
            // current culture and rewritten with a 24-hour clock. The trailing "000000" stands in
            // for the fractional seconds, so any sub-second part is dropped. Both branches give 26
            // characters: 10 for the date, a dash, 8 for the time, a dot and 6 zeros. Text that
            // does not parse throws and is rewrapped below.
            if (fecha == "")
               fechaFormateada = "0001-01-01-00.00.00.000000";
            else
               fechaFormateada = Convert.ToDateTime(fecha).ToString("yyyy-MM-dd-HH.mm.ss.")+"000000";

            return fechaFormateada;
         }
         catch (Exception ex)
         {
            throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilEnvioDatosHost.FormatearFechaHora" + "@@" + HAPFUtilTratamientoErrores.Error(fecha));
         }
      }

      /// <summary>
      ///  Arregla el dni del trabajador o el padre para mandarselo al host
      /// </summary>
      /// <remarks>
      /// Cuando el dni es extranjero se completa con ceros a la izquierda
      /// </remarks>
      /// <param name="valor">Objeto que viene del programa</param>
      /// <param name="nombreTabla">Nombre de la tabla que se inserta sino se devolvera
      /// VACIO</param>
      /// <param name="nombreCampo">Nombre del campo que se inserta sino se devolvera
      /// VACIO</param>
      /// <param name="valorAnterior">Objeto que viene del programa que es la 
      /// LETNIF</param>
      /// <returns>VACIO en caso de que la tabla y el campo no sean los permitidos
      /// </returns>
      public static string ArreglarDNIalHost(object valor, string nombreTabla, string nombreCampo, object valorAnterior)
      {
         try
         {
            //Inicializar
            string dniTrabajador = "VACIO";

            // Only three table and field pairs are handled: THAPF0CP.DNIFAM, THAPF0FA.CODDNI or
            // CODDNIP, and THFPT0DE.CODDNI, and each branch applies the same letter rules. Any
            // other pair, or a letter other than X, K, L, M, Y, Z or E, leaves "VACIO".
            if (nombreTabla == "THAPF0CP")
            {
               if (nombreCampo == "DNIFAM")
               {
                  if (valorAnterior.ToString() == "X" || valorAnterior.ToString() == "K" || valorAnterior.ToString() == "L" || valorAnterior.ToString() == "M" || valorAnterior.ToString() == "Y" || valorAnterior.ToString() == "Z")
                  {
                     // Letters X, K, L, M, Y and Z send the trimmed number through AjustarD with
                     // width 8 and fill "0".
                     dniTrabajador = HAPFUtilFunciones.AjustarD(valor.ToString().Trim(), 8, "0");
                  }
                  else if (valorAnterior.ToString() == "E")
                  {
                     // Letter E sends the untrimmed number through AjustarD to width 7 with "0".
                     // AjustarI then widens that result to 8 with a space, so E numbers end with a
                     // different fill than the other letters.
                     dniTrabajador = HAPFUtilFunciones.AjustarD(valor.ToString(), 7, "0");
                     dniTrabajador = HAPFUtilFunciones.AjustarI(dniTrabajador, 8, " ");
                  }
               }
            }
            else if (nombreTabla == "THAPF0FA")
            {
               if (nombreCampo == "CODDNI" || nombreCampo == "CODDNIP")
               {
                  if (valorAnterior.ToString() == "X" || valorAnterior.ToString() == "K" || valorAnterior.ToString() == "L" || valorAnterior.ToString() == "M" || valorAnterior.ToString() == "Y" || valorAnterior.ToString() == "Z")
                  {
                     dniTrabajador = HAPFUtilFunciones.AjustarD(valor.ToString().Trim(), 8, "0");
                  }
                  else if (valorAnterior.ToString() == "E")
                  {
                     dniTrabajador = HAPFUtilFunciones.AjustarD(valor.ToString(), 7, "0");
                     dniTrabajador = HAPFUtilFunciones.AjustarI(dniTrabajador, 8, " ");
                  }
               }
            }
            else if (nombreTabla == "THFPT0DE")
            {
               if (nombreCampo == "CODDNI")
               {
                  if (valorAnterior.ToString() == "X" || valorAnterior.ToString() == "K" || valorAnterior.ToString() == "L" || valorAnterior.ToString() == "M" || valorAnterior.ToString() == "Y" || valorAnterior.ToString() == "Z")
                  {
                     dniTrabajador = HAPFUtilFunciones.AjustarD(valor.ToString().Trim(), 8, "0");
                  }
                  else if (valorAnterior.ToString() == "E")
                  {
                     dniTrabajador = HAPFUtilFunciones.AjustarD(valor.ToString(), 7, "0");
                     dniTrabajador = HAPFUtilFunciones.AjustarI(dniTrabajador, 8, " ");
                  }
               }
            }

            return dniTrabajador;
         }
         catch (Exception ex)
         {
            string mensaje = String.Concat(ex.Message, Environment.NewLine, "HAPFUtilEnvioDatosHost.ArreglarDNIalHost", "@@", 
               HAPFUtilTratamientoErrores.Error(valor.ToString()), "@", 
               HAPFUtilTratamientoErrores.Error(nombreTabla), "@", 
               HAPFUtilTratamientoErrores.Error(nombreCampo), "@", 
               HAPFUtilTratamientoErrores.Error(valorAnterior.ToString()));
            
			throw new Exception(mensaje);
         }
      }
		
      /// <summary>
      /// Handles values coming back from the host, the reverse of ArreglarDNIalHost. It matches the
      /// same three pairs plus THAPF0TR.DNIPAG. It returns "VACIO" when the pair does not match or
      /// the letter in valorAnterior is none of the seven handled.
      /// </summary>
      public static string ArreglarDNIdelHost(object valor, string nombreTabla, string nombreCampo, object valorAnterior)
      {
         try
         {
            //Inicializar
            string dniTrabajador = "VACIO";

            if ((nombreTabla == "THAPF0CP" && nombreCampo == "DNIFAM") || 
                (nombreTabla == "THAPF0FA" && (nombreCampo == "CODDNI" || nombreCampo == "CODDNIP")) ||
                (nombreTabla == "THFPT0DE" && nombreCampo == "CODDNI") ||
                (nombreTabla == "THAPF0TR" && nombreCampo == "DNIPAG"))
            {
               if (valorAnterior.ToString() == "X" || valorAnterior.ToString() == "K" || valorAnterior.ToString() == "L" || valorAnterior.ToString() == "M" || valorAnterior.ToString() == "Y" || valorAnterior.ToString() == "Z")
               {
                  // QuitarCeroSiDniExtranjero repeats the same letter test, so here it always
                  // takes its conversion branch. dniTrabajador, still "VACIO", is passed only as
                  // its fallback.
                  dniTrabajador = QuitarCeroSiDniExtranjero(valorAnterior, valor, dniTrabajador);
               }
               else if (valorAnterior.ToString() == "E")
               {
                  // E numbers are trimmed and passed to AjustarD with width 7 and fill "0",
                  // without the space widening used when sending.
                  dniTrabajador = HAPFUtilFunciones.AjustarD(valor.ToString().Trim(), 7, "0");
               }
            }

            return dniTrabajador;
         }
         catch (Exception ex)
         {
             string mensaje = String.Concat(ex.Message, Environment.NewLine, "HAPFUtilEnvioDatosHost.ArreglarDNIdeslHost", "@@", 
               HAPFUtilTratamientoErrores.Error(valor.ToString()), "@", 
               HAPFUtilTratamientoErrores.Error(nombreTabla), "@", 
               HAPFUtilTratamientoErrores.Error(nombreCampo), "@", 
               HAPFUtilTratamientoErrores.Error(valorAnterior.ToString()));
						
			throw new Exception(mensaje);
         }
      }

      /// <summary>
      /// Método que retorna el DNI extranjero dependiendo de 3 parámetros
      /// </summary>
      /// <param name="pLetDni">Letra del documento sin quitar el 0</param>
      /// <param name="pCodDni">El código del Dni</param>
      /// <param name="pPredeterminado">En caso de que no se cumplan las condiciones, retorna este valor en concreto.</param>
      /// <returns>El DNI extranjero sin el 0 inicial o el valor predeterminado</returns>
      private static string QuitarCeroSiDniExtranjero(object pLetDni, object pCodDni, string pPredeterminado)
      {
          // result starts as pPredeterminado and is returned unchanged when pLetDni is not one of
          // the six foreign letters.
          string result = pPredeterminado;

          try
          {
              // En caso de que el documento sea extranjero
              if (pLetDni.ToString() == "X" || pLetDni.ToString() == "K" || pLetDni.ToString() == "L" || pLetDni.ToString() == "M" || pLetDni.ToString() == "Y" || pLetDni.ToString() == "Z")
              {
                  // Si el primer caracter es 0, suprimimos ese carácter
                  if (pCodDni.ToString().Length > 0 && pCodDni.ToString().Substring(0, 1) == "0")
                      result = HAPFUtilFunciones.AjustarI(pCodDni.ToString().Trim().Substring(1), 8, " ");
                  else
                      result = HAPFUtilFunciones.AjustarI(pCodDni.ToString().Trim(), 8, " ");
              }
              return result;
          }
          catch (Exception ex)
          {
              throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilEnvioDatosHost.ArreglarDNIalHost" + "@@" + HAPFUtilTratamientoErrores.Error(pLetDni.ToString()) + "@" +
                  HAPFUtilTratamientoErrores.Error(pCodDni.ToString()) + "@" + HAPFUtilTratamientoErrores.Error(pPredeterminado));
          }
      }

      /// <summary>
      /// Turns the text of an absolute number into digits only, with the layout taken from
      /// textoFormato as "total,decimals" or a bare total. No separator is written. For example,
      /// with "9,2", valor "12,5" gives AjustarD("12", 7, "0") followed by AjustarI("5", 2, "0"). A
      /// format part that is not a number makes Convert.ToInt16 throw, which is rewrapped.
      /// </summary>
      public static string FormatearDbls(string valor, string textoFormato)
      {
        string formateado = "";  
        
        try
        {           
           Int16 totalInts=0;
           Int16 totalDec=0;
           string parteEntera="";
           string parteDecimal="";
           
           int posComa = textoFormato.IndexOf(',');
           
           if (posComa>=0)
           {
              totalInts = Convert.ToInt16(textoFormato.Substring(0, posComa));
              totalDec = Convert.ToInt16(textoFormato.Substring(posComa + 1));
              // The first number is the total digit count, so the decimals are subtracted to get
              // the integer width: "9,2" leaves 7 and "5,2" leaves 3.
              totalInts = Convert.ToInt16(totalInts - totalDec);
              
              // With zero decimals, as in "5,0", the whole trimmed value text, including any comma
              // it holds, goes to AjustarD with the total as width.
              if (totalDec != 0)
              {
                 posComa = valor.IndexOf(',');               
                 
                 if(posComa>=0)
                 {
                    parteEntera = valor.Substring(0, posComa);
                    parteDecimal = valor.Substring(posComa + 1);
           	     }
           	     else
           	     {
           	        // Value text without a comma is given a decimal part of "0", so "12" under
           	        // "9,2" yields AjustarI("0", 2, "0") for the decimals.
           	        parteEntera = valor;
           	        parteDecimal="0";
           	     }
                 
                 formateado = HAPFUtilFunciones.AjustarD(parteEntera.Trim(), totalInts, "0") + HAPFUtilFunciones.AjustarI(parteDecimal.Trim(), totalDec, "0");
              }
              else
                 formateado = HAPFUtilFunciones.AjustarD(valor.Trim(), totalInts, "0");
           }
           else
           {
              // A format without a comma is the total width. Here the value text is converted to
              // decimal and its absolute value re-rendered before padding, whereas the comma
              // branches use the text as given.
              totalInts = Convert.ToInt16(textoFormato);
              totalDec = 0;
              formateado = HAPFUtilFunciones.AjustarD(Math.Abs(Convert.ToDecimal(valor)).ToString().Trim(), totalInts, "0");
           }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilEnvioDatosHost.FormatearDbls" + "@@" + HAPFUtilTratamientoErrores.Error(valor) + "@" + HAPFUtilTratamientoErrores.Error(textoFormato));
      }

      // Reached only on success, since the catch always throws.
      return formateado;
    }

    /// <summary>
    /// Returns "-" for negative values and a space for zero and positives, so the sign always takes
    /// one character. The int and decimal overloads below work the same way.
    /// </summary>
    public static string Signo(short valor)
    {
      string signo = " ";

      try
      {
        signo = Math.Sign(valor) == -1 ? "-" : " ";
      }

      catch (Exception ex)
      {
        throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilEnvioDatosHost.Signo" + "@@" + HAPFUtilTratamientoErrores.Error(valor));
      }

      return signo;
         }

      public static string Signo(int valor)
      {
         string signo = " ";
         try
         {
            signo = Math.Sign(valor) == -1 ? "-" : " ";
         }
         catch (Exception ex)
         {
            throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilEnvioDatosHost.Signo" + "@@" + HAPFUtilTratamientoErrores.Error((decimal)valor));
         }
         return signo;
      }

      /// <summary>
      /// Turns a sign character back into a multiplier: "-" gives -1, and any other text, including
      /// a space or null, gives 1.
      /// </summary>
      public static double Signo(string pSigno)
      {
         double var = 1;

         try
         {
            var = pSigno == "-" ? -1 : 1;
         }
         catch (Exception ex)
         {
            throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilEnvioDatosHost.Signo" + "@@" + HAPFUtilTratamientoErrores.Error(pSigno));
         }

         return var;
      }

    public static string Signo(decimal valor)
    {
      string signo = " ";

      try
      {
        signo = Math.Sign(valor) == -1 ? "-" : " ";
      }

      catch (Exception ex)
      {
        throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilEnvioDatosHost.Signo" + "@@" + HAPFUtilTratamientoErrores.Error(valor));
      }

      return signo;
    }
  }
}
