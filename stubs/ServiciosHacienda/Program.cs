// Stand-in for the tax office's web services, which can't be had here: one program that hosts, with WCF's
// ServiceHost on this machine (App.config "Direccion", 127.0.0.1:8017 as the program's THAPFPAR rows and Config files
// name it), every service contract the program's clients call, compiled from those same contracts, and the plain
// HTTP pages the program opens in the browser. Each service is a class of its own file, marked with the addresses it
// answers at ([Direccion]); each page a static method marked with its path ([Pagina]). Their answers are computed from
// the request and the stand-in's data folder (App.config "Datos"): its settings, the users it knows, what it was sent.
// Run it before the program: mono ServiciosHacienda.exe (it stops on Enter, or when its input ends or it is killed).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.Threading;

namespace ServiciosHacienda
{
    /// <summary>The addresses, relative to the stand-in's own, that a service answers at.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DireccionAttribute : Attribute
    {
        public readonly string[] Rutas;

        public DireccionAttribute(params string[] pRutas)
        {
            Rutas = pRutas;
        }
    }

    /// <summary>A plain HTTP page: a static method (HttpListenerContext) answering every address under the path.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class PaginaAttribute : Attribute
    {
        public readonly string Ruta;

        public PaginaAttribute(string pRuta)
        {
            Ruta = pRuta;
        }
    }

    public static class Program
    {
        /// <summary>The stand-in's own address, ending in '/'.</summary>
        public static readonly string Direccion = ConfigurationManager.AppSettings["Direccion"];

        /// <summary>The stand-in's data folder.</summary>
        public static readonly string Datos = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["Datos"]);

        private static readonly Dictionary<string, MethodInfo> paginas = new Dictionary<string, MethodInfo>();

        public static string Ajuste(string pClave)
        {
            return ConfigurationManager.AppSettings[pClave];
        }

        public static int Main()
        {
            List<ServiceHost> hosts = new List<ServiceHost>();
            BasicHttpBinding binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue, HostNameComparisonMode = HostNameComparisonMode.Exact };
            binding.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
            foreach (Type tipo in typeof(Program).Assembly.GetTypes())
            {
                DireccionAttribute direccion = tipo.GetCustomAttribute<DireccionAttribute>();
                if (direccion != null)
                {
                    ServiceHost host = new ServiceHost(tipo);
                    foreach (Type contrato in tipo.GetInterfaces().Where(i => i.GetCustomAttribute<ServiceContractAttribute>() != null))
                        foreach (string ruta in direccion.Rutas)
                            host.AddServiceEndpoint(contrato, binding, new Uri(Direccion + ruta));
                    host.Open();
                    hosts.Add(host);
                }
                foreach (MethodInfo metodo in tipo.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    PaginaAttribute pagina = metodo.GetCustomAttribute<PaginaAttribute>();
                    if (pagina != null)
                        paginas.Add(pagina.Ruta, metodo);
                }
            }

            if (paginas.Count > 0)
            {
                HttpListener escucha = new HttpListener();
                foreach (string ruta in paginas.Keys)
                    escucha.Prefixes.Add(Direccion + ruta);
                escucha.Start();
                new Thread(() => Servir(escucha)) { IsBackground = true }.Start();
            }

            Console.WriteLine("Servicios en " + Direccion + ": " + string.Join(", ", hosts.SelectMany(h => h.Description.Endpoints).Select(e => e.Address.Uri.AbsolutePath.Substring(1)).Distinct()));
            Console.WriteLine("Datos: " + Datos);
            Console.ReadLine();
            // With no input (started in the background) the stand-in runs until it is killed.
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>Hands each request to the page of the longest path that holds it.</summary>
        private static void Servir(HttpListener pEscucha)
        {
            while (pEscucha.IsListening)
            {
                HttpListenerContext contexto = pEscucha.GetContext();
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try
                    {
                        string ruta = contexto.Request.Url.AbsolutePath.TrimStart('/');
                        MethodInfo pagina = paginas.Where(p => (ruta + "/").StartsWith(p.Key)).OrderByDescending(p => p.Key.Length).Select(p => p.Value).FirstOrDefault();
                        if (pagina == null)
                            Responder(contexto, 404, "text/plain", "No encontrado: " + ruta);
                        else
                            pagina.Invoke(null, new object[] { contexto });
                    }
                    catch (Exception ex)
                    {
                        Responder(contexto, 500, "text/plain", ex.ToString());
                    }
                });
            }
        }

        public static void Responder(HttpListenerContext pContexto, int pEstado, string pTipo, string pTexto)
        {
            Responder(pContexto, pEstado, pTipo + "; charset=utf-8", Encoding.UTF8.GetBytes(pTexto));
        }

        public static void Responder(HttpListenerContext pContexto, int pEstado, string pTipo, byte[] pContenido)
        {
            pContexto.Response.StatusCode = pEstado;
            pContexto.Response.ContentType = pTipo;
            pContexto.Response.ContentLength64 = pContenido.Length;
            pContexto.Response.OutputStream.Write(pContenido, 0, pContenido.Length);
            pContexto.Response.OutputStream.Close();
        }
    }
}
