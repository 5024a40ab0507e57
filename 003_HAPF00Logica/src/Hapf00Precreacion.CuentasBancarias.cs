/*
 * Builds precreated rows for three record codes: 130 (bank accounts), 165 (direct debit) and 235
 * (excesses). Each method walks Hapf00Declaraciones.ListaContribuyentes and skips contributors
 * whose LiteralC is null or empty. For each remaining contributor it validates the Dni and passes
 * the resulting control digit and letter, with the record code, to RellenarColeccion, then turns
 * each row of the shared collection into rows obtained from Hapf00Puente and filled through
 * ModificarCampoPrecrea. Every Hapf00Puente call is preceded by setting table name and key fields
 * on the shared Carpeta00.estado. Each method snapshots that estado first and restores it in
 * finally.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Globalization;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using VelreLor.Utilidades;
using FensaFen.Negocio;
using FensaFen.Logica;
using FensaFen.DAO;

namespace HAPF00.Logica
{
  /// <summary>
  /// Clase que contiene las funcionalidades de los tipos de precreaciones que se realizan en la solución.
  /// </summary>
  /// <remarks>HAPF00</remarks>
  public static partial class Hapf00Precreacion
  {
    #region Métodos Privados

    /// <summary>
    /// Método que realiza las Precreaciones de Cuentas Bancarias (Registro 130)
    /// </summary>
    /// <remarks>HAPF00</remarks>
    private static void PrecrearCuentasBancarias()
    {
      // Snapshot of the shared estado taken before any key field is changed; the finally block
      // copies it back, so the caller gets its state back whether the loop finishes or throws.
      Estado estadoGuardado = new Estado();
      Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoGuardado);

      try
      {
        String digitoControl = String.Empty;
        String letraDni = String.Empty;
        String nom = String.Empty;
        String nomAux2 = String.Empty;
        // Clears the shared estado so that key fields not set below start empty rather than
        // holding whatever the caller left in them.
        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
        // One collection instance serves every contributor; RellenarColeccion receives it on each
        // pass, and its contents at the inner loop depend on that method.
        Collection<Dictionary<String, Object>> coleccionDatosIBAN = new Collection<Dictionary<String, Object>>();

        foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
        {
          if (!String.IsNullOrEmpty(contribuyente.LiteralC))
          {
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0MO";
            // Key for reading the THAPF0MO rows of this contributor with tipo 6, used only to
            // count them.
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;
            Hapf00Declaraciones.Carpeta00.estado.tipo = 6;
            Dictionary<String, Object>[] filasModificacion = new Dictionary<String, Object>[0];
            filasModificacion = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0MO);
            // The next sequence number is the row count plus one: for example, 2 existing rows
            // give numSec 3. It is computed once per contributor, so every IBAN row of that
            // contributor targets the same numSec.
            Int16 numSec = Convert.ToInt16(filasModificacion.Length + 1, CultureInfo.CurrentCulture);
            // ValidarDniCif fills digitoControl and letraDni by ref, and both are handed to
            // RellenarColeccion together with record code 130.
            Int32 valorValidarDniCif = HAPF00.Utilidades.Hapf00UtilFuncionesGenerales.ValidarDniCif(contribuyente.Dni, ref digitoControl, ref letraDni, ref nom, ref nomAux2);
            RellenarColeccion("130", coleccionDatosIBAN, digitoControl, letraDni);

            foreach (Dictionary<String, Object> filaIBAN in coleccionDatosIBAN)
            {
              // The key fields are set again on each pass, now including the numSec computed
              // above, before the rows are read.
              Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0MO";
              Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;
              Hapf00Declaraciones.Carpeta00.estado.tipo = 6;
              Hapf00Declaraciones.Carpeta00.estado.numSec = numSec;

              filasModificacion = new Dictionary<String, Object>[0];
              // The rows are read again on each IBAN pass rather than reusing the earlier read, so
              // the search below sees the table as it stands at that point.
              filasModificacion = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0MO);

              // Three equality conditions on NUMPER, TIPO and NUMSEC, each taking its value from
              // the estado fields just set and formatted with the current culture.
              Collection<Condicion> condiciones = new Collection<Condicion>();
              Condicion condicion = new Condicion();
              condicion.Campo = "NUMPER";
              condicion.Relacion = (Int16)Relacion.Igual;
              condicion.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numPer1, CultureInfo.CurrentCulture);
              condiciones.Add(condicion);
              condicion = new Condicion();
              condicion.Campo = "TIPO";
              condicion.Relacion = (Int16)Relacion.Igual;
              condicion.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.tipo, CultureInfo.CurrentCulture);
              condiciones.Add(condicion);
              condicion = new Condicion();
              condicion.Campo = "NUMSEC";
              condicion.Relacion = (Int16)Relacion.Igual;
              condicion.Valor = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numSec, CultureInfo.CurrentCulture);
              condiciones.Add(condicion);
              Boolean registroEncontrado = false;

              foreach (Dictionary<String, Object> filaMO in filasModificacion)
              {
                // Every row that RegistroValido accepts is updated, not only the first, and a
                // single match is enough to skip the creation branch below.
                if (VelreLor.Utilidades.HAPFUtilCalculo.RegistroValido(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, filaMO, condiciones))
                {
                  registroEncontrado = true;
                  // Accumulates onto the existing row: RENINT gains BASING plus BASRET, and IMPRET
                  // gains RETENC plus INGCTA. For example, RENINT 150 with BASING 20 and BASRET 10
                  // becomes 180. A DBNull value in any of these fields makes Convert.ToDecimal
                  // throw.
                  ModificarCampoPrecrea("THAPF0MO", filaMO, "RENINT", (Convert.ToString((Convert.ToDecimal(filaIBAN["BASING"], CultureInfo.CurrentCulture) + Convert.ToDecimal(filaIBAN["BASRET"], CultureInfo.CurrentCulture) + Convert.ToDecimal(filaMO["RENINT"], CultureInfo.CurrentCulture)), CultureInfo.CurrentCulture)));
                  ModificarCampoPrecrea("THAPF0MO", filaMO, "IMPRET", (Convert.ToString((Convert.ToDecimal(filaIBAN["RETENC"], CultureInfo.CurrentCulture) + Convert.ToDecimal(filaIBAN["INGCTA"], CultureInfo.CurrentCulture) + Convert.ToDecimal(filaMO["IMPRET"], CultureInfo.CurrentCulture)), CultureInfo.CurrentCulture)));
                }
              }

              // No row matched this contributor, tipo and numSec, so a row is obtained from
              // Hapf00Puente.Tabla with the same numSec.
              if (!registroEncontrado)
              {
                Hapf00Declaraciones.Carpeta00.estado.numSec = numSec;
                Dictionary<String, Object> fila = new Dictionary<string, object>();
                fila = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0MO);
                // A new row starts from this IBAN row's amounts alone. For example, BASING 100 and
                // BASRET 50 give RENINT 150.
                ModificarCampoPrecrea("THAPF0MO", fila, "RENINT", (Convert.ToString((Convert.ToDecimal(filaIBAN["BASING"], CultureInfo.CurrentCulture) + Convert.ToDecimal(filaIBAN["BASRET"], CultureInfo.CurrentCulture)), CultureInfo.CurrentCulture)));
                ModificarCampoPrecrea("THAPF0MO", fila, "IMPRET", (Convert.ToString((Convert.ToDecimal(filaIBAN["RETENC"], CultureInfo.CurrentCulture) + Convert.ToDecimal(filaIBAN["INGCTA"], CultureInfo.CurrentCulture)), CultureInfo.CurrentCulture)));
                // The remaining fields of a new row get fixed values: IMPGAS 0, PORTIR 100 and
                // GENERA 0.
                ModificarCampoPrecrea("THAPF0MO", fila, "IMPGAS", "0");
                ModificarCampoPrecrea("THAPF0MO", fila, "PORTIR", "100");
                ModificarCampoPrecrea("THAPF0MO", fila, "GENERA", "0");
              }
            }
          }
        }
      }
      catch (LogicaException)
      {
        // A LogicaException is rethrown as is, so it is not wrapped a second time.
        throw;
      }
      catch (Exception excepcion)
      {
        // Any other failure, such as a cast or format error while converting a field, is wrapped
        // in LogicaException.
        throw new LogicaException(excepcion);
      }
      finally
      {
        // Restores the snapshot taken at entry and discards every key field set during the loop.
        estadoGuardado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
      }
    }

    /// <summary>
    /// Método que realiza las Precreaciones de Domiciliaciones Bancarias (Registro 165)
    /// </summary>
    /// <remarks>HAPF00</remarks>
    private static void PrecrearDomiciliacion()
    {
      // Same save, clear and restore pattern on the shared estado as in the previous method.
      Estado estadoGuardado = new Estado();
      Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoGuardado);
      
      try
      {
        String digitoControl = String.Empty;
        String letraDni = String.Empty;
        String nom = String.Empty;
        String nomAux2 = String.Empty;

        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
        Collection<Dictionary<String, Object>> coleccionDatosIBAN = new Collection<Dictionary<String, Object>>();
        
        foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
        {
          if (!String.IsNullOrEmpty(contribuyente.LiteralC))
          {
            Int32 valorValidarDniCif = HAPF00.Utilidades.Hapf00UtilFuncionesGenerales.ValidarDniCif(contribuyente.Dni, ref digitoControl, ref letraDni, ref nom, ref nomAux2);
            // Uses record code 165. Unlike record 130, no existing rows are searched: a row is
            // requested for every IBAN row.
            RellenarColeccion("165", coleccionDatosIBAN, digitoControl, letraDni);

            foreach (Dictionary<String, Object> filaIBAN in coleccionDatosIBAN)
            {
              // Table name and numDec are set on every pass because the THAPF0TL step at the end
              // of the previous pass changed nomTabla.
              Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
              Hapf00Declaraciones.Carpeta00.estado.numDec = contribuyente.NumPer;
              Dictionary<String, Object> fila = new Dictionary<string, object>();
              fila = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DE);
              // CCCDOMI is split by position and needs at least 24 characters. Characters 0 to 3
              // are skipped, 4 to 7 go to CCCENT, 8 to 11 to CCCSUC, 12 to 13 to CCCDIG and 14 to
              // 23 to CCCCTA. This matches the layout of a 24-character Spanish IBAN. A shorter
              // value throws inside Substring and ends up wrapped as LogicaException.
              ModificarCampoPrecrea("THAPF0DE", fila, "CCCENT", Convert.ToString(filaIBAN["CCCDOMI"], CultureInfo.CurrentCulture).Substring(4, 4));
              ModificarCampoPrecrea("THAPF0DE", fila, "CCCSUC", Convert.ToString(filaIBAN["CCCDOMI"], CultureInfo.CurrentCulture).Substring(8, 4));
              ModificarCampoPrecrea("THAPF0DE", fila, "CCCDIG", Convert.ToString(filaIBAN["CCCDOMI"], CultureInfo.CurrentCulture).Substring(12, 2));
              ModificarCampoPrecrea("THAPF0DE", fila, "CCCCTA", Convert.ToString(filaIBAN["CCCDOMI"], CultureInfo.CurrentCulture).Substring(14, 10));
              // Every row gets CCCSTA "1" and TIPDEC "I" regardless of the account data.
              ModificarCampoPrecrea("THAPF0DE", fila, "CCCSTA", "1");
              ModificarCampoPrecrea("THAPF0DE", fila, "TIPDEC", "I");

              // Second target for the same IBAN row: a THAPF0TL row with tipo 28 and numSec 0,
              // keyed by the same numDec.
              Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
              Hapf00Declaraciones.Carpeta00.estado.numDec = contribuyente.NumPer;
              Hapf00Declaraciones.Carpeta00.estado.tipo = 28;
              Hapf00Declaraciones.Carpeta00.estado.numSec = 0;

              Dictionary<String, Object> fila2 = new Dictionary<string, object>();
              fila2 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);

              // Unlike the THAPF0DE row, this field stores the full CCCDOMI string unsplit.
              ModificarCampoPrecrea("THAPF0TL", fila2, "TEXTOC", Convert.ToString(filaIBAN["CCCDOMI"], CultureInfo.CurrentCulture));

              // Resets tipo so that the THAPF0DE request on the next pass is not made with tipo 28
              // still set.
              Hapf00Declaraciones.Carpeta00.estado.tipo = 0;
            }
          }
        }
      }
      catch (LogicaException)
      {
        throw;
      }
      catch (Exception excepcion)
      {
        throw new LogicaException(excepcion);
      }
      finally
      {
        estadoGuardado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
      }
    }

    /// <summary>
    /// Método que realiza las Precreaciones de Excesos de elementos anteriores al 97 (Registro 235)
    /// </summary>
    /// <remarks>HAPF00</remarks>
    private static void PrecrearExcesos()
    {
      // Same snapshot pattern. Here the snapshot is also restored inside the try block, before
      // ModificarExcesosNegativos runs.
      Estado estadoGuardado = new Estado();
      Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoGuardado);

      try
      {
        String digitoControl = String.Empty;
        String letraDni = String.Empty;
        String nom = String.Empty;
        String nomAux2 = String.Empty;

        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
        Collection<Dictionary<String, Object>> coleccionDatosIBAN = new Collection<Dictionary<String, Object>>();

        foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
        {
          if (!String.IsNullOrEmpty(contribuyente.LiteralC))
          {
            Int32 valorValidarDniCif = HAPF00.Utilidades.Hapf00UtilFuncionesGenerales.ValidarDniCif(contribuyente.Dni, ref digitoControl, ref letraDni, ref nom, ref nomAux2);

            // Uses record code 235. Each returned row supplies EJERCI and the five amount fields
            // tested below.
            RellenarColeccion("235", coleccionDatosIBAN, digitoControl, letraDni);

            foreach (Dictionary<String, Object> filaIBAN in coleccionDatosIBAN)
            {
              Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";

              Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;
              // Maps the gap between AnnyoActual and EJERCI onto numEle as 6 minus the gap, so a
              // gap of 5 gives 1 and a gap of 1 gives 5. A gap of 0 or more than 5 leaves numEle
              // at its previous value: the one from the earlier pass, or the cleared one on the
              // first pass.
              switch (FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual - Convert.ToInt16(filaIBAN["EJERCI"], CultureInfo.CurrentCulture))
              {
                case 5:
                  Hapf00Declaraciones.Carpeta00.estado.numEle = 1;
                  break;

                case 4:
                  Hapf00Declaraciones.Carpeta00.estado.numEle = 2;
                  break;

                case 3:
                  Hapf00Declaraciones.Carpeta00.estado.numEle = 3;
                  break;

                case 2:
                  Hapf00Declaraciones.Carpeta00.estado.numEle = 4;
                  break;

                case 1:
                  Hapf00Declaraciones.Carpeta00.estado.numEle = 5;
                  break;
              }

              // Each of the five amount fields that is not zero produces a THAPF0RD row under its
              // own tipo: SPSEMP 14, SPSAPO 15, SPSCON 16, SPSOTR 12 and SDEOTR 17. A zero amount
              // requests nothing for that tipo.
              if (Convert.ToDecimal(filaIBAN["SPSEMP"], CultureInfo.CurrentCulture) != 0)
              {
                Hapf00Declaraciones.Carpeta00.estado.tipo = 14;
                // Keeps the numEle computed from EJERCI, because the requests below overwrite it.
                Int16 numEleAux = Hapf00Declaraciones.Carpeta00.estado.numEle;
                Dictionary<String, Object> filaaRD1 = new Dictionary<string, object>();
                // Rows are requested for elements 1 to 5 under this tipo. Their results are
                // discarded, and only the row for the saved element is filled.
                Hapf00Declaraciones.Carpeta00.estado.numEle = 1;
                filaaRD1 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);

                Hapf00Declaraciones.Carpeta00.estado.numEle = 2;
                filaaRD1 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);

                Hapf00Declaraciones.Carpeta00.estado.numEle = 3;
                filaaRD1 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);

                Hapf00Declaraciones.Carpeta00.estado.numEle = 4;
                filaaRD1 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);

                Hapf00Declaraciones.Carpeta00.estado.numEle = 5;
                filaaRD1 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);

                // Restores the computed element and requests its row, which is the only one that
                // gets APORTA.
                Hapf00Declaraciones.Carpeta00.estado.numEle = numEleAux;
                filaaRD1 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);
                // APORTA takes the amount as a current-culture string.
                ModificarCampoPrecrea("THAPF0RD", filaaRD1, "APORTA", Convert.ToString(filaIBAN["SPSEMP"], CultureInfo.CurrentCulture));
              }
              if (Convert.ToDecimal(filaIBAN["SPSAPO"], CultureInfo.CurrentCulture) != 0)
              {
                // Same five-element request pattern as above, under tipo 15 for SPSAPO.
                Hapf00Declaraciones.Carpeta00.estado.tipo = 15;
                Int16 numEleAux = Hapf00Declaraciones.Carpeta00.estado.numEle;
                Dictionary<String, Object> filaaRD2 = new Dictionary<string, object>();
                Hapf00Declaraciones.Carpeta00.estado.numEle = 1;
                filaaRD2 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);
                
                Hapf00Declaraciones.Carpeta00.estado.numEle = 2;
                filaaRD2 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);
                
                Hapf00Declaraciones.Carpeta00.estado.numEle = 3;
                filaaRD2 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);
                
                Hapf00Declaraciones.Carpeta00.estado.numEle = 4;
                filaaRD2 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);
                
                Hapf00Declaraciones.Carpeta00.estado.numEle = 5;
                filaaRD2 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);
                
                Hapf00Declaraciones.Carpeta00.estado.numEle = numEleAux;
                filaaRD2 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);
                ModificarCampoPrecrea("THAPF0RD", filaaRD2, "APORTA", Convert.ToString(filaIBAN["SPSAPO"], CultureInfo.CurrentCulture));
              }

              if (Convert.ToDecimal(filaIBAN["SPSCON"], CultureInfo.CurrentCulture) != 0)
              {
                // Same pattern under tipo 16 for SPSCON.
                Hapf00Declaraciones.Carpeta00.estado.tipo = 16;
                Int16 numEleAux = Hapf00Declaraciones.Carpeta00.estado.numEle;
                Dictionary<String, Object> filaaRD3 = new Dictionary<string, object>();
                Hapf00Declaraciones.Carpeta00.estado.numEle = 1;
                filaaRD3 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);
                
                Hapf00Declaraciones.Carpeta00.estado.numEle = 2;
                filaaRD3 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);
                
                Hapf00Declaraciones.Carpeta00.estado.numEle = 3;
                filaaRD3 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);
                
                Hapf00Declaraciones.Carpeta00.estado.numEle = 4;
                filaaRD3 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);
                
                Hapf00Declaraciones.Carpeta00.estado.numEle = 5;
                filaaRD3 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);
                
                Hapf00Declaraciones.Carpeta00.estado.numEle = numEleAux;
                filaaRD3 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);
                ModificarCampoPrecrea("THAPF0RD", filaaRD3, "APORTA", Convert.ToString(filaIBAN["SPSCON"], CultureInfo.CurrentCulture));
              }
              if (Convert.ToDecimal(filaIBAN["SPSOTR"], CultureInfo.CurrentCulture) != 0)
              {
                // Same pattern under tipo 12 for SPSOTR.
                Hapf00Declaraciones.Carpeta00.estado.tipo = 12;
                Int16 numEleAux = Hapf00Declaraciones.Carpeta00.estado.numEle;
                Dictionary<String, Object> filaaRD4 = new Dictionary<string, object>();
                Hapf00Declaraciones.Carpeta00.estado.numEle = 1;
                filaaRD4 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);
                
                Hapf00Declaraciones.Carpeta00.estado.numEle = 2;
                filaaRD4 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);

                Hapf00Declaraciones.Carpeta00.estado.numEle = 3;
                filaaRD4 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);

                Hapf00Declaraciones.Carpeta00.estado.numEle = 4;
                filaaRD4 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);

                Hapf00Declaraciones.Carpeta00.estado.numEle = 5;
                filaaRD4 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);

                Hapf00Declaraciones.Carpeta00.estado.numEle = numEleAux;
                filaaRD4 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);
                ModificarCampoPrecrea("THAPF0RD", filaaRD4, "APORTA", Convert.ToString(filaIBAN["SPSOTR"], CultureInfo.CurrentCulture));
              }
              if (Convert.ToDecimal(filaIBAN["SDEOTR"], CultureInfo.CurrentCulture) != 0)
              {
                // Same pattern under tipo 17 for SDEOTR. The tipo last set here stays in the
                // estado for the next IBAN row until another branch changes it.
                Hapf00Declaraciones.Carpeta00.estado.tipo = 17;
                Int16 numEleAux = Hapf00Declaraciones.Carpeta00.estado.numEle;
                Dictionary<String, Object> filaaRD5 = new Dictionary<string, object>();
                Hapf00Declaraciones.Carpeta00.estado.numEle = 1;
                filaaRD5 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);

                Hapf00Declaraciones.Carpeta00.estado.numEle = 2;
                filaaRD5 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);

                Hapf00Declaraciones.Carpeta00.estado.numEle = 3;
                filaaRD5 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);

                Hapf00Declaraciones.Carpeta00.estado.numEle = 4;
                filaaRD5 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);

                Hapf00Declaraciones.Carpeta00.estado.numEle = 5;
                filaaRD5 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);

                Hapf00Declaraciones.Carpeta00.estado.numEle = numEleAux;
                filaaRD5 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0RD);
                ModificarCampoPrecrea("THAPF0RD", filaaRD5, "APORTA", Convert.ToString(filaIBAN["SDEOTR"], CultureInfo.CurrentCulture));
              }
            }
          }
        }

        // Restores the caller's estado before ModificarExcesosNegativos, so that method does not
        // run with the key fields left by the loop.
        estadoGuardado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
        // Runs only after every contributor has been processed. An exception it raises passes
        // through the same two catch blocks.
        ModificarExcesosNegativos();
      }
      catch (LogicaException)
      {
        throw;
      }
      catch (Exception excepcion)
      {
        throw new LogicaException(excepcion);
      }
      finally
      {
        // Restores the snapshot a second time, which also undoes any estado changes made by
        // ModificarExcesosNegativos or left by an exception.
        estadoGuardado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
      }
    }
    #endregion
  }
}
