/*
 * Keeps one validation message per control: on .NET every call goes to the base ErrorProvider,
 * while under Mono messages are stored by control name and shown as one combined text in a shared
 * error window. Both constructors call Clear, which creates the dictionary the Mono branch relies
 * on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;

  namespace HAPF00.Presentacion 
{
  /*En MONO no FUNCIONA EL errorProvider.SetError() */
  public class ErrorProviderConFormato  : ErrorProvider
     {
      public ErrorProviderConFormato(IContainer container) : base(container)
   {
      this.Clear();
   }
      public ErrorProviderConFormato(ContainerControl parentControl) : base(parentControl)
   {
      this.Clear();
   }
      /// <summary>
      /// Keyed by Control.Name, so two controls with the same name share one message.
      /// </summary>
      Dictionary<String, String>errores;
      /// <summary>
      /// Without override this hides the base method, so it runs only when called through this
      /// type.
      /// </summary>
      public string GetError(Control control)
       {
         if (Type.GetType("Mono.Runtime") == null)
           return base.GetError(control);

         if (!errores.ContainsKey(control.Name))
            return string.Empty;
         return errores[control.Name];
       }
      public void SetError(Control control, string value)
       {
          if (Type.GetType("Mono.Runtime") == null)
            base.SetError(control, value);
          else
            {
             bool hayErrores = false;
             // Null or empty removes the control's entry; the window is refreshed only if an entry
             // was actually removed.
             if (string.IsNullOrEmpty(value))
               {
                if (errores.ContainsKey(control.Name))
                   {
                    hayErrores = true;
                    errores.Remove(control.Name);
                   }
               }
              else
               {
                hayErrores = true;
                if (!errores.ContainsKey(control.Name))
                  errores.Add(control.Name, value);
                else
                  errores[control.Name] = value;
               }
            // Removing the last error leaves the dictionary empty, so an empty string is sent.
            if (hayErrores)
              {
               // Repeated messages appear once, e.g. {txtA:"Required", txtB:"Required", txtC:"Too
               // long"} gives "Required" and "Too long" on separate lines.
               List<String> textEM=new List<string>();
                   foreach (string error in errores.Values)
                     {
                      if (!textEM.Contains(error))
                        textEM.Add(error);
                     }
               StringBuilder sb = new StringBuilder();
                       foreach (String s in textEM)
                        {
                         if (sb.Length != 0)
                          sb.AppendLine();
                         sb.AppendFormat("{0}", s);
                        }
               Hapf00UtilFunciones.VentanaErrorNoWindows.SetError(sb.ToString());
              }
           }
      }
      public new void Clear()
       {
        errores = new Dictionary<string, string>();
        if (Type.GetType("Mono.Runtime") == null)
          base.Clear();
        else
          Hapf00UtilFunciones.VentanaErrorNoWindows.Clear();
       }

   }

}
