// Stand-in for the plain pages of the tax office's web site that the program opens in the browser or shows as an
// address: the e-office's home (THAPFPAR 71) and its pages (72-75, dd/...), the places of filing of a year (46,
// lugares/AAAA) and the payment gateway's page (85, pasarela). Each address is answered with the page of the
// stand-in's data that it names (Datos/Paginas/<address>.html, the home index.html); an address with no page is
// not found.
using System.IO;
using System.Net;

namespace ServiciosHacienda
{
    public static class Paginas
    {
        [Pagina("")]
        private static void Sede(HttpListenerContext c)
        {
            Pagina(c);
        }

        [Pagina("dd/")]
        private static void SedePaginas(HttpListenerContext c)
        {
            Pagina(c);
        }

        [Pagina("lugares/")]
        private static void Lugares(HttpListenerContext c)
        {
            Pagina(c);
        }

        [Pagina("pasarela/")]
        private static void Pasarela(HttpListenerContext c)
        {
            Pagina(c);
        }

        private static void Pagina(HttpListenerContext c)
        {
            string ruta = c.Request.Url.AbsolutePath.Trim('/');
            string fichero = Path.Combine(Program.Datos, "Paginas", (ruta.Length == 0 ? "index" : ruta) + ".html");
            if (ruta.Contains("..") || !File.Exists(fichero))
                Program.Responder(c, 404, "text/plain", "No encontrado: " + ruta);
            else
                Program.Responder(c, 200, "text/html", File.ReadAllText(fichero));
        }
    }
}
