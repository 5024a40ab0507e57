/*
 * Sums per-person deduction amounts into totals. Three methods simply add one field over every
 * entry of a collection. The descendant and disability sums first look up each person's RELACI
 * (and, for descendants, FECNAC) in pTabla0FA by setting pEstado.numPer1 to the person's NumPer.
 * They then include, skip or double each amount by comparing the death dates pFecFalDE and
 * pFecFalCO with that person's birth date. Every method catches any exception, builds a message
 * from the fault text, a method tag and the arguments serialized by the Error overloads at the end
 * of the class, and rethrows it as FaultException<ExceptionFault> with code 0.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using VelreLor.Negocio;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace VelreLor.Logica
{
  public partial class WHAPF2016LogicaCalculoJDeducciones : WHAPFAbsLogicaCalculoJDeducciones
  {
    #region private : SumatorioDedDesPrevio

    /// <summary>
    /// Returns the sum of DedDesPrevio over pDescendientes, keeping or dropping each person by
    /// relation code and by whether a death date falls before that person's birth. pOpcion picks
    /// the rule set: 0 uses the relation with no doubling; 1 lets pFecFalDE exclude and pFecFalCO
    /// double; 2 swaps those two roles. Any other value still runs the lookups but adds nothing.
    /// pTablaActual goes by ref to every lookup, so whatever the lookups leave in it reaches the
    /// caller.
    /// </summary>
    private decimal SumatorioDedDesPrevio(
      Generales pParametrosGenerales,
      Collection<Dictionary<string, object>[]> pTabla0FA,
      Collection<Descendientes> pDescendientes,
      string pFecFalDE,
      string pFecFalCO,
      short pOpcion,
      Estado pEstado,
      ref Collection<Dictionary<string, object>> pTablaActual)
    {
      string lMensajeE = "";
      decimal lDedDesPrevio = 0;
      Estado lEstado = new Estado();

      // lEstado keeps a copy of pEstado taken here, and the finally block copies it back. The
      // nomTabla and numPer1 values written inside the loop therefore do not outlast the call,
      // whether it ends normally or by a fault.
      pEstado.CopiarEstado(lEstado);

      try
      {
        foreach (Descendientes lDescendientes in pDescendientes)
        {
          if (pOpcion == 0)
          {
            // Only option 0 sets the table name; options 1 and 2 use whatever nomTabla pEstado
            // arrived with.
            pEstado.nomTabla = "THAPF0FA";
            pEstado.numPer1 = lDescendientes.NumPer;

            Dictionary<string, object> lTabla0FA = new Dictionary<string, object>();

            lTabla0FA = HAPFUtilDiccionario.Tabla(
              pParametrosGenerales,
              pTabla0FA,
              pEstado,
              ref pTablaActual);

            // Convert.ToDateTime parses with the current culture. A bad date throws and ends up in
            // the generic catch, which turns it into a fault. An empty date counts as before any death.
            DateTime lFecNac = Convert.ToString(lTabla0FA["FECNAC"]) == "" ? DateTime.MinValue : Convert.ToDateTime(lTabla0FA["FECNAC"]);

            // Relation codes decide which death dates matter. OT always counts. A/HA drop out only
            // when both death dates are set and both are earlier than the birth. D-family codes
            // look only at pFecFalDE, and C-family codes only at pFecFalCO. Any other code adds
            // nothing. Example: RELACI "HD" with pFecFalDE earlier than FECNAC adds nothing, even
            // when pFecFalCO is empty.
            switch (Convert.ToString(lTabla0FA["RELACI"]))
            {
              case "OT":
                lDedDesPrevio += lDescendientes.DedDesPrevio;
                break;
              case "A":
              case "HA":
                if ((pFecFalDE != "" && Convert.ToDateTime(pFecFalDE).CompareTo(lFecNac) < 0) &&
                  (pFecFalCO != "" && Convert.ToDateTime(pFecFalCO).CompareTo(lFecNac) < 0))
                {
                  //No Suma
                }
                else
                {
                  // Reached only when the test above failed, so this condition always holds here
                  // and the amount is always added.
                  if (pFecFalDE == "" || !(Convert.ToDateTime(pFecFalDE).CompareTo(lFecNac) < 0) ||
                    (pFecFalCO == "" || !(Convert.ToDateTime(pFecFalCO).CompareTo(lFecNac) < 0)))
                    lDedDesPrevio += lDescendientes.DedDesPrevio;
                }
                break;
              case "D":
              case "HD":
              case "XD":
                if (pFecFalDE != "" && Convert.ToDateTime(pFecFalDE).CompareTo(lFecNac) < 0)
                {
                  //No Suma
                }
                else
                if ((pFecFalDE == "" || !(Convert.ToDateTime(pFecFalDE).CompareTo(lFecNac) < 0)))
                  lDedDesPrevio += lDescendientes.DedDesPrevio;
                break;
              case "C":
              case "HC":
              case "XC":
                if (pFecFalCO != "" && Convert.ToDateTime(pFecFalCO).CompareTo(lFecNac) < 0)
                {
                    //No Suma
                }
                else
                if ((pFecFalCO == "" || !(Convert.ToDateTime(pFecFalCO).CompareTo(lFecNac) < 0)))
                  lDedDesPrevio += lDescendientes.DedDesPrevio;
                break;
            }
          }
          else
          {
            pEstado.numPer1 = lDescendientes.NumPer;

            Dictionary<string, object> lTabla0FA = new Dictionary<string, object>();
            DateTime lFecNac;

            lTabla0FA = HAPFUtilDiccionario.Tabla(
              pParametrosGenerales,
              pTabla0FA,
              pEstado,
              ref pTablaActual);

            // Unlike option 0, FECNAC is converted with no empty-string check, so an empty value
            // throws here and comes back from the catch blocks as a fault.
            lFecNac = Convert.ToDateTime(lTabla0FA["FECNAC"]);

            // Option 1: a pFecFalDE earlier than the birth excludes the person outright.
            // Otherwise, for codes other than OT, a pFecFalCO earlier than the birth doubles A/HA
            // amounts, keeps D- and C-family codes at one times, and gives any other code nothing.
            // Example: RELACI "A", DedDesPrevio 1000, pFecFalDE empty, pFecFalCO before FECNAC, so
            // 2000 is added.
            if (pOpcion == 1)
            {
              if (pFecFalDE != "" && Convert.ToDateTime(pFecFalDE).CompareTo(lFecNac) < 0)
              {
                //No Suma
              }
              else
              {
                if (Convert.ToString(lTabla0FA["RELACI"]) != "OT")
                {
                  if ((pFecFalDE == "" || Convert.ToDateTime(pFecFalDE).CompareTo(lFecNac) >= 0) &&
                    (pFecFalCO != "" && Convert.ToDateTime(pFecFalCO).CompareTo(lFecNac) < 0))
                  {
                    switch (Convert.ToString(lTabla0FA["RELACI"]))
                    {
                      case "A":
                      case "HA":
                        lDedDesPrevio += 2 * lDescendientes.DedDesPrevio;
                        break;
                      case "D":
                      case "HD":
                      case "XD":
                      case "C":
                      case "HC":
                      case "XC":
                        lDedDesPrevio += lDescendientes.DedDesPrevio;
                        break;
                    }
                  }
                  else
                  {
                    // Within this branch the first half is always true and the second half is the
                    // negation of the test at 121, so this always holds. Every non-OT code,
                    // including codes missing from the switch above, adds the amount once.
                    if ((pFecFalDE == "" || Convert.ToDateTime(pFecFalDE).CompareTo(lFecNac) >= 0) &&
                      (pFecFalCO == "" || !(Convert.ToDateTime(pFecFalCO).CompareTo(lFecNac) < 0)))
                      lDedDesPrevio += lDescendientes.DedDesPrevio;
                  }
                }
                else
                {
                  // OT adds once whatever pFecFalCO holds; it is never doubled.
                  lDedDesPrevio += lDescendientes.DedDesPrevio;
                }
              }
            }
            else
            if (pOpcion == 2)
            {
              // Option 2 mirrors option 1 with the dates swapped. A pFecFalCO earlier than the
              // birth excludes the person, and a pFecFalDE earlier than the birth doubles A/HA.
              // Example: RELACI "HA", DedDesPrevio 500, pFecFalCO empty, pFecFalDE before FECNAC,
              // so 1000 is added.
              if (pFecFalCO != "" && Convert.ToDateTime(pFecFalCO).CompareTo(lFecNac) < 0)
              {
                //No Suma
              }
              else
              {
                if (Convert.ToString(lTabla0FA["RELACI"]) != "OT")
                {
                  if ((pFecFalCO == "" || Convert.ToDateTime(pFecFalCO).CompareTo(lFecNac) >= 0) &&
                    (pFecFalDE != "" && Convert.ToDateTime(pFecFalDE).CompareTo(lFecNac) < 0))
                  {
                    switch (Convert.ToString(lTabla0FA["RELACI"]))
                    {
                      case "A":
                      case "HA":
                        lDedDesPrevio += 2 * lDescendientes.DedDesPrevio;
                        break;
                      case "D":
                      case "HD":
                      case "XD":
                      case "C":
                      case "HC":
                      case "XC":
                        lDedDesPrevio += lDescendientes.DedDesPrevio;
                        break;
                    }
                  }
                  else
                  {
                    // As in option 1, this always holds here, so every non-OT code not handled by
                    // the doubling switch adds once.
                    if ((pFecFalCO == "" || Convert.ToDateTime(pFecFalCO).CompareTo(lFecNac) >= 0) &&
                      (pFecFalDE == "" || !(Convert.ToDateTime(pFecFalDE).CompareTo(lFecNac) < 0)))
                      lDedDesPrevio += lDescendientes.DedDesPrevio;
                  }
                }
                else
                {
                  lDedDesPrevio += lDescendientes.DedDesPrevio;
                }
              }
            }
          }
        }
      }
      catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> fault)
      {
        // Validation details are concatenated as [Key] Message. If the fault carries no details
        // the message stays empty, nothing is rethrown and the sum built so far is returned.
        foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detalle in fault.Detail.Details)
          lMensajeE += "[" + detalle.Key + "] " + detalle.Message;
      }
      catch (System.ServiceModel.FaultException<ExceptionFault> fault)
      {
        // Keeps the inner fault's code and text at the front of the rethrown message.
        lMensajeE = "[" + fault.Detail.CodigoError + "] " + fault.Detail.TextoError;
      }
      catch (Exception ex)
      {
        lMensajeE = ex.Message;
      }
      finally
      {
        // Runs on success and failure alike, so pEstado is restored before any rethrow below.
        lEstado.CopiarEstado(pEstado);
        if (lMensajeE != "")
        {
          // Message layout: error text, a newline, the method tag followed by @@, then each
          // argument serialized in parameter order and separated by @. The descendants use this
          // class's own Error overload.
          lMensajeE += System.Environment.NewLine +
            "WHAPF2016LogicaCalculoJDeducciones.SumatorioDEDDES_PREVIO@@" +
            HAPFUtilTratamientoErrores.Error(pParametrosGenerales) +
            "@" +
            HAPFUtilTratamientoErrores.Error(pTabla0FA) +
            "@" +
            Error(pDescendientes) +
            "@" +
            HAPFUtilTratamientoErrores.Error(pFecFalDE) +
            "@" +
            HAPFUtilTratamientoErrores.Error(pFecFalCO) +
            "@" +
            HAPFUtilTratamientoErrores.Error(pOpcion) +
            "@" +
            HAPFUtilTratamientoErrores.Error(pEstado) +
            "@" +
            HAPFUtilTratamientoErrores.Error(pTablaActual);

          // Thrown from finally after the original exception was already caught, so the caller
          // receives this fault in place of the original exception.
          throw new System.ServiceModel.FaultException<ExceptionFault>
            (new ExceptionFault(lMensajeE, 0));
        }
      }

      // Reached only when no message was built in the catch blocks.
      return lDedDesPrevio;
    }
    #endregion

    #region private : SumatorioDedAsc

    /// <summary>
    /// Adds DedAsc of every ascendant with no filtering or lookup; an empty collection gives 0.
    /// </summary>
    private decimal SumatorioDedAsc(
      Collection<Ascendientes> pAscendientes)
    {
      string lMensajeE = "";
      decimal lDedAsc = 0;

      try
      {
        foreach (Ascendientes lAscendientes in pAscendientes)
        {
          lDedAsc += lAscendientes.DedAsc;
        }
      }
      catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> fault)
      {
        foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detalle in fault.Detail.Details)
          lMensajeE += "[" + detalle.Key + "] " + detalle.Message;
      }
      catch (System.ServiceModel.FaultException<ExceptionFault> fault)
      {
        lMensajeE = "[" + fault.Detail.CodigoError + "] " + fault.Detail.TextoError;
      }
      catch (Exception ex)
      {
        lMensajeE = ex.Message;
      }
      finally
      {
        if (lMensajeE != "")
        {
          // Only the ascendants are serialized, as they are the method's sole input.
          lMensajeE += System.Environment.NewLine +
            "WHAPF2016LogicaCalculoJDeducciones.SumatorioDEDASC@@" +
            Error(pAscendientes);

          throw new System.ServiceModel.FaultException<ExceptionFault>
            (new ExceptionFault(lMensajeE, 0));
        }
      }

      return lDedAsc;
    }
    #endregion

    #region private : SumatorioDEDDIS_IND

    /// <summary>
    /// Sums DedDisInd for disabled people whose relation code is listed in pContribuyentes. A
    /// pFecFalDE earlier than the birth excludes the person; otherwise a pFecFalCO earlier than the
    /// birth doubles the amount. The birth date comes from DedDisFecNac on each entry, not from the
    /// table.
    /// </summary>
    private decimal SumatorioDedDisInd(
      Generales pParametrosGenerales,
      Collection<Dictionary<string, object>[]> pTabla0FA,
      Collection<Discapacitados> pDiscapacitados,
      string pContribuyentes,
      string pFecFalDE,
      string pFecFalCO,
      Estado pEstado,
      ref Collection<Dictionary<string, object>> pTablaActual)
    {
      string lMensajeE = "";
      decimal lDedDisInd = 0;
      string lRelaci;
      Estado lEstado = new Estado();

      pEstado.CopiarEstado(lEstado);

      try
      {
        foreach (Discapacitados lDiscapacitados in pDiscapacitados)
        {
          pEstado.numPer1 = lDiscapacitados.NumPer;
          // Wrapping the code in semicolons makes the IndexOf test match whole codes only.
          // Example: RELACI "D" gives ";D;", which is found in ";D;C;" but not in ";HD;".
          // pContribuyentes therefore needs a semicolon before and after every code, including the
          // first and last.
          lRelaci = ";" + HAPFUtilDiccionario.ValorCampo(
            pParametrosGenerales,
            pTabla0FA,
            "RELACI",
            pEstado,
            ref pTablaActual) + ";";

          if (!(pContribuyentes.IndexOf(lRelaci) < 0))
          {
            // Example: DedDisInd 3000, pFecFalDE empty, pFecFalCO earlier than DedDisFecNac, so
            // 6000 is added. With pFecFalCO empty or not earlier, 3000 is added.
            if (pFecFalDE != "")
            {
              // A pFecFalDE earlier than the birth adds nothing at all for this person, whatever
              // pFecFalCO holds.
              if (!(Convert.ToDateTime(pFecFalDE).CompareTo(
                Convert.ToDateTime(lDiscapacitados.DedDisFecNac)) < 0))
              {
                if (pFecFalCO == "")
                  lDedDisInd += lDiscapacitados.DedDisInd;
                else
                  if (Convert.ToDateTime(pFecFalCO).CompareTo(
                    Convert.ToDateTime(lDiscapacitados.DedDisFecNac)) < 0)
                    lDedDisInd += lDiscapacitados.DedDisInd * 2;
                  else
                    lDedDisInd += lDiscapacitados.DedDisInd;
              }
            }
            else
            {
              if (pFecFalCO == "")
                lDedDisInd += lDiscapacitados.DedDisInd;
              else
                if (Convert.ToDateTime(pFecFalCO).CompareTo(
                  Convert.ToDateTime(lDiscapacitados.DedDisFecNac)) < 0)
                  lDedDisInd += lDiscapacitados.DedDisInd * 2;
                else
                  lDedDisInd += lDiscapacitados.DedDisInd;
            }
          }
        }
      }
      catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> fault)
      {
        foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detalle in fault.Detail.Details)
          lMensajeE += "[" + detalle.Key + "] " + detalle.Message;
      }
      catch (System.ServiceModel.FaultException<ExceptionFault> fault)
      {
        lMensajeE = "[" + fault.Detail.CodigoError + "] " + fault.Detail.TextoError;
      }
      catch (Exception ex)
      {
        lMensajeE = ex.Message;
      }
      finally
      {
        lEstado.CopiarEstado(pEstado);
        if (lMensajeE != "")
        {
          lMensajeE += System.Environment.NewLine +
            "WHAPF2016LogicaCalculoJDeducciones.SumatorioDEDDIS_IND@@" +
            HAPFUtilTratamientoErrores.Error(pParametrosGenerales) +
            "@" +
            HAPFUtilTratamientoErrores.Error(pTabla0FA) +
            "@" +
            Error(pDiscapacitados) +
            "@" +
            HAPFUtilTratamientoErrores.Error(pContribuyentes) +
            "@" +
            HAPFUtilTratamientoErrores.Error(pFecFalDE) +
            "@" +
            HAPFUtilTratamientoErrores.Error(pFecFalCO) +
            "@" +
            HAPFUtilTratamientoErrores.Error(pEstado) +
            "@" +
            HAPFUtilTratamientoErrores.Error(pTablaActual);

          throw new System.ServiceModel.FaultException<ExceptionFault>
            (new ExceptionFault(lMensajeE, 0));
        }
      }

      return lDedDisInd;
    }
    #endregion

    #region private : SumatorioDEDDIS_PROPIO

    /// <summary>
    /// Adds DedDisPropio of every entry, with no relation or date check, unlike SumatorioDedDisInd
    /// over the same type.
    /// </summary>
    private decimal SumatorioDedDisPropio(
      Collection<Discapacitados> pDiscapacitados)
    {
      string lMensajeE = "";
      decimal lDedDisPropio = 0;

      try
      {
        foreach (Discapacitados lDiscapacitados in pDiscapacitados)
        {
          lDedDisPropio += lDiscapacitados.DedDisPropio;
        }
      }
      catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> fault)
      {
        foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detalle in fault.Detail.Details)
          lMensajeE += "[" + detalle.Key + "] " + detalle.Message;
      }
      catch (System.ServiceModel.FaultException<ExceptionFault> fault)
      {
        lMensajeE = "[" + fault.Detail.CodigoError + "] " + fault.Detail.TextoError;
      }
      catch (Exception ex)
      {
        lMensajeE = ex.Message;
      }
      finally
      {
        if (lMensajeE != "")
        {
          lMensajeE += System.Environment.NewLine +
            "WHAPF2016LogicaCalculoJDeducciones.SumatorioDEDDIS_PROPIO@@" +
            Error(pDiscapacitados);

          throw new System.ServiceModel.FaultException<ExceptionFault>
            (new ExceptionFault(lMensajeE, 0));
        }
      }

      return lDedDisPropio;
    }
    #endregion

    #region private : SumatorioDEDALI_PREVIO

    /// <summary>
    /// Adds DedAliPrevio of every entry; an empty collection gives 0.
    /// </summary>
    private decimal SumatorioDedAliPrevio(
      Collection<AlimentosHijos> pAlimentosHijos)
    {
      string lMensajeE = "";
      decimal lDedAliPrevio = 0;

      try
      {
        foreach (AlimentosHijos lAlim in pAlimentosHijos)
        {
          lDedAliPrevio += lAlim.DedAliPrevio;
        }
      }
      catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> fault)
      {
        foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detalle in fault.Detail.Details)
          lMensajeE += "[" + detalle.Key + "] " + detalle.Message;
      }
      catch (System.ServiceModel.FaultException<ExceptionFault> fault)
      {
        lMensajeE = "[" + fault.Detail.CodigoError + "] " + fault.Detail.TextoError;
      }
      catch (Exception ex)
      {
        lMensajeE = ex.Message;
      }
      finally
      {
        if (lMensajeE != "")
        {
          lMensajeE += System.Environment.NewLine +
            "WHAPF2016LogicaCalculoJDeducciones.SumatorioDEDALI_PREVIO@@" +
            Error(pAlimentosHijos);

          throw new System.ServiceModel.FaultException<ExceptionFault>
            (new ExceptionFault(lMensajeE, 0));
        }
      }

      return lDedAliPrevio;
    }
    #endregion

    #region private : SumatorioDEDDIS_IND_CON

    /// <summary>
    /// Sums DedDisInd once per person, never doubled. The relation code chooses which death date
    /// can exclude: D-family codes check pFecFalDE and C-family codes check pFecFalCO. Every other
    /// code, OT included, is excluded only when both dates are set and both fall before the birth.
    /// </summary>
    private decimal SumatorioDedDisIndCon(
      Generales pParametrosGenerales,
      Collection<Dictionary<string, object>[]> pTabla0FA,
      Collection<Discapacitados> pDiscapacitados,
      string pFecFalDE,
      string pFecFalCO,
      Estado pEstado,
      ref Collection<Dictionary<string, object>> pTablaActual)
    {
      string lMensajeE = "";
      decimal lDedDisIndCon = 0;
      Estado lEstado = new Estado();

      pEstado.CopiarEstado(lEstado);

      try
      {
        foreach (Discapacitados lDiscapacitados in pDiscapacitados)
        {
          pEstado.numPer1 = lDiscapacitados.NumPer;
          // The lookup reads RELACI for the person selected through numPer1, with nomTabla left as
          // pEstado received it.
          switch (HAPFUtilDiccionario.ValorCampo(
            pParametrosGenerales,
            pTabla0FA,
            "RELACI",
            pEstado,
            ref pTablaActual))
          {
            case "D":
            case "HD":
            case "XD":
              // Dates are compared as strings with culture-sensitive string.CompareTo rather than
              // parsed. The result follows chronological order only when pFecFalDE, pFecFalCO and
              // DedDisFecNac share one fixed-width, year-first layout.
              if (pFecFalDE == "" || !(pFecFalDE.CompareTo(lDiscapacitados.DedDisFecNac) < 0))
                lDedDisIndCon += lDiscapacitados.DedDisInd;
              break;
            case "C":
            case "HC":
            case "XC":
              if (pFecFalCO == "" || !(pFecFalCO.CompareTo(lDiscapacitados.DedDisFecNac) < 0))
                lDedDisIndCon += lDiscapacitados.DedDisInd;
              break;
            default:
              // Either test passing adds the amount. Example: pFecFalDE earlier than the birth but
              // pFecFalCO empty still adds once.
              if ((pFecFalDE == "" || !(pFecFalDE.CompareTo(lDiscapacitados.DedDisFecNac) < 0)) ||
                (pFecFalCO == "" || !(pFecFalCO.CompareTo(lDiscapacitados.DedDisFecNac) < 0)))
                lDedDisIndCon += lDiscapacitados.DedDisInd;
              break;
          }
        }
      }
      catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> fault)
      {
        foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detalle in fault.Detail.Details)
          lMensajeE += "[" + detalle.Key + "] " + detalle.Message;
      }
      catch (System.ServiceModel.FaultException<ExceptionFault> fault)
      {
        lMensajeE = "[" + fault.Detail.CodigoError + "] " + fault.Detail.TextoError;
      }
      catch (Exception ex)
      {
        lMensajeE = ex.Message;
      }
      finally
      {
        // Restores pEstado before any rethrow, as in the other lookup methods.
        lEstado.CopiarEstado(pEstado);
        if (lMensajeE != "")
        {
          lMensajeE += System.Environment.NewLine +
            "WHAPF2016LogicaCalculoJDeducciones.SumatorioDEDDIS_IND_CON@@" +
            HAPFUtilTratamientoErrores.Error(pParametrosGenerales) +
            "@" +
            HAPFUtilTratamientoErrores.Error(pTabla0FA) +
            "@" +
            Error(pDiscapacitados) +
            "@" +
            HAPFUtilTratamientoErrores.Error(pFecFalDE) +
            "@" +
            HAPFUtilTratamientoErrores.Error(pFecFalCO) +
            "@" +
            HAPFUtilTratamientoErrores.Error(pEstado) +
            "@" +
            HAPFUtilTratamientoErrores.Error(pTablaActual);

          throw new System.ServiceModel.FaultException<ExceptionFault>
            (new ExceptionFault(lMensajeE, 0));
        }
      }

      return lDedDisIndCon;
    }
    #endregion
    /// <summary>
    /// Serializes a collection for fault messages by wrapping each entry in brackets with nothing
    /// between them. Two entries give [..][..], and an empty collection gives an empty string. The
    /// other collection overloads below follow the same layout.
    /// </summary>
    public static string Error(Collection<AlimentosHijos> pAlimentosHijos)
    {
      string resultado = "";

      resultado = "";
      foreach (AlimentosHijos objeto in pAlimentosHijos)
      {
        resultado += "[" + Error(objeto) + "]";
      }

      return resultado;
    }

    /// <summary>
    /// Fields in order NumPer, Limite, DedAliPrevio, each formatted by
    /// HAPFUtilTratamientoErrores.Error and separated by |.
    /// </summary>
    public static string Error(AlimentosHijos alimentosHijos)
    {
      string resultado = "";

      resultado = "" + HAPFUtilTratamientoErrores.Error(alimentosHijos.NumPer) + "|";
      resultado = resultado + HAPFUtilTratamientoErrores.Error(alimentosHijos.Limite) + "|";
      resultado += HAPFUtilTratamientoErrores.Error(alimentosHijos.DedAliPrevio);

      return resultado;
    }
    public static string Error(Collection<Ascendientes> pAscendientes)
    {
      string resultado = "";

      resultado = "";
      foreach (Ascendientes objeto in pAscendientes)
      {
        resultado += "[" + Error(objeto) + "]";
      }

      return resultado;
    }

    /// <summary>
    /// Fields NumPer and DedAsc, separated by |.
    /// </summary>
    public static string Error(Ascendientes ascendiente)
    {
      string resultado = "";

      resultado = "" + HAPFUtilTratamientoErrores.Error(ascendiente.NumPer) + "|";
      resultado += HAPFUtilTratamientoErrores.Error(ascendiente.DedAsc);

      return resultado;
    }

    public static string Error(Collection<Descendientes> pDescendientes)
    {
      string resultado = "";

      resultado = "";
      foreach (Descendientes objeto in pDescendientes)
      {
        resultado += "[" + Error(objeto) + "]";
      }

      return resultado;
    }

    /// <summary>
    /// Fields NumPer|DedDesBruta|DedDesFecNac|DedDesFall|DedDesPrevio. The message shows these
    /// values, not the FECNAC table field that SumatorioDedDesPrevio compares against.
    /// </summary>
    public static string Error(Descendientes descendientes)
    {
      string resultado = "";

      resultado = "" + HAPFUtilTratamientoErrores.Error(descendientes.NumPer) + "|";
      resultado = resultado + HAPFUtilTratamientoErrores.Error(descendientes.DedDesBruta) + "|";
      resultado = resultado + HAPFUtilTratamientoErrores.Error(descendientes.DedDesFecNac) + "|";
      resultado = resultado + HAPFUtilTratamientoErrores.Error(descendientes.DedDesFall) + "|";
      resultado += HAPFUtilTratamientoErrores.Error(descendientes.DedDesPrevio);

      return resultado;
    }

    public static string Error(Collection<Discapacitados> pDiscapacitados)
    {
      string resultado = "";

      resultado = "";
      foreach (Discapacitados objeto in pDiscapacitados)
      {
        resultado += "[" + Error(objeto) + "]";
      }

      return resultado;
    }

    /// <summary>
    /// Fields NumPer|DedDidTipo|DedDisPropio|DedDisInd|DedDisFecNac. The last is the birth date
    /// both disability sums compare against.
    /// </summary>
    public static string Error(Discapacitados discapacitados)
    {
      string resultado = "";

      resultado = "" + HAPFUtilTratamientoErrores.Error(discapacitados.NumPer) + "|";
      resultado = resultado + HAPFUtilTratamientoErrores.Error(discapacitados.DedDidTipo) + "|";
      resultado = resultado + HAPFUtilTratamientoErrores.Error(discapacitados.DedDisPropio) + "|";
      resultado = resultado + HAPFUtilTratamientoErrores.Error(discapacitados.DedDisInd) + "|";
      resultado += HAPFUtilTratamientoErrores.Error(discapacitados.DedDisFecNac);

      return resultado;
    }
  }
}
