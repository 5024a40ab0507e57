// Stand-in for SHDocVw, the COM automation of Internet Explorer, which the payment code uses to POST the payment
// request to the gateway in a browser window. Here the page is opened in the desktop's own browser through
// Process.Start: a POST body (application/x-www-form-urlencoded) goes into a small page of hidden form fields
// that submits itself to the address, so the gateway gets the same fields. What it cannot do: choose the browser
// or the frame, send headers other than the form's content type, or keep hold of the window (Visible only records
// the value); without a browser on the machine Process.Start throws and the caller reports the error.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;

namespace SHDocVw
{
    public class InternetExplorerClass
    {
        public bool Visible { get; set; }

        public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
        {
            byte[] datos = PostData as byte[];
            if (datos == null)
            {
                Process.Start(URL);
                return;
            }

            StringBuilder pagina = new StringBuilder();
            pagina.Append("<html><body onload=\"document.forms[0].submit()\"><form method=\"post\" action=\"")
                  .Append(WebUtility.HtmlEncode(URL)).Append("\">");
            foreach (string campo in Encoding.ASCII.GetString(datos).Split('&'))
            {
                string[] partes = campo.Split(new[] { '=' }, 2);
                pagina.Append("<input type=\"hidden\" name=\"").Append(WebUtility.HtmlEncode(partes[0]))
                      .Append("\" value=\"").Append(WebUtility.HtmlEncode(partes.Length > 1 ? partes[1] : string.Empty)).Append("\"/>");
            }
            pagina.Append("</form></body></html>");

            string fichero = Path.Combine(Path.GetTempPath(), "Pasarela" + Guid.NewGuid().ToString("N") + ".html");
            File.WriteAllText(fichero, pagina.ToString(), Encoding.ASCII);
            Process.Start(fichero);
        }
    }
}
