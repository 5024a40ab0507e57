// Stand-in for the tax office's host, the mainframe that the office staff's workstations reach through their SNA
// session (stubs/ComuSessionW): a host program is not rebuilt. The session stand-in sends here, by HTTP under "Host/",
// each sign-on (no body) and each transaction the program starts (the body), with the user and password it signed on
// with; a user whose password is not the setting "Host.Clave.<user>" is refused (403). The answer is the screen of the
// transaction in the layout the program reads (HAPF00Host, Hapf00UtilHost): 7 characters of transaction, 3 of return
// code ("000" is right), 70 of message, the data, and the end mark " FIN". Datos/Host.xml holds the taxpayers and
// images the host knows (their pages blank placeholders written under Datos/Imagenes); the declarations it is sent (HPA9) are kept in Datos/Host/Carpetas.xml for every workstation,
// from one run to the next. Each transaction is one method of this class, named after it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace ServiciosHacienda
{
    public static class Host
    {
        private static readonly object cerrojo = new object();
        private static readonly string ficheroCarpetas = Path.Combine(Program.Datos, "Host", "Carpetas.xml");

        [Pagina("Host/")]
        private static void Atender(HttpListenerContext pContexto)
        {
            string usuario = (pContexto.Request.Headers["Usuario"] ?? string.Empty).Trim().ToUpperInvariant();
            string clave = pContexto.Request.Headers["Clave"] ?? string.Empty;
            if (clave.Length == 0 || Program.Ajuste("Host.Clave." + usuario) != clave)
            {
                Program.Responder(pContexto, 403, "text/plain", "Usuario o clave del host incorrectos");
                return;
            }
            string peticion;
            using (StreamReader lector = new StreamReader(pContexto.Request.InputStream, Encoding.UTF8))
                peticion = lector.ReadToEnd();
            lock (cerrojo)
                Program.Responder(pContexto, 200, "text/plain", peticion.Length == 0 ? string.Empty : Transaccion(peticion));
        }

        public static string Transaccion(string pPeticion)
        {
            string[] conocidas = { "HP1704", "HPAH03", "HPD804", "HPA3", "HPA4", "HPA9" };
            string nombre = conocidas.FirstOrDefault(pPeticion.StartsWith);
            if (nombre == null)
                return Pantalla(pPeticion.Substring(0, Math.Min(6, pPeticion.Length)), "999", "TRANSACCION DESCONOCIDA");
            return (string)typeof(Host).GetMethod(nombre, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, new object[] { pPeticion });
        }

        /// <summary>A screen: transaction (7), return code (3), message (70), data and the end mark.</summary>
        private static string Pantalla(string pTransaccion, string pRetorno, string pMensaje, string pDatos = "")
        {
            return pTransaccion.PadRight(7) + pRetorno + pMensaje.PadRight(70).Substring(0, 70) + pDatos + " FIN";
        }

        /// <summary>A page of tables (HPA3, HPA4): the header runs to 135 with the next page's key (00: none) at 133.</summary>
        private static string Pagina(string pTransaccion, IEnumerable<string> pBloques)
        {
            return Pantalla(pTransaccion, "000", string.Empty, new string(' ', 53) + "00" + string.Join("|", pBloques) + "@@@");
        }

        private static XElement[] Datos(string pNombre)
        {
            return XDocument.Load(Path.Combine(Program.Datos, "Host.xml")).Root.Elements(pNombre).ToArray();
        }

        private static XDocument Carpetas()
        {
            return File.Exists(ficheroCarpetas) ? XDocument.Load(ficheroCarpetas) : new XDocument(new XElement("Carpetas"));
        }

        private static void Guardar(XDocument pCarpetas)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ficheroCarpetas));
            pCarpetas.Save(ficheroCarpetas);
        }

        /// <summary>A NIF as the host keeps it: a blank letter (the program's blank LETRANIF) is the 0 of a DNI.</summary>
        private static string Nif(string pNif)
        {
            return pNif.StartsWith(" ") ? "0" + pNif.Substring(1) : pNif;
        }

        /// <summary>Taxpayer data: per NIF sent (9 characters, without control character, and 2 of relation, up to
        /// "999999"), the 14 fields of HAPF00Host in 10 slots, "|" between fields; 100 when it knows none of them.</summary>
        private static string HP1704(string pPeticion)
        {
            string[] campos = { "apellido1", "apellido2", "nombre", "provincia", "codigoPostal", "municipio", "entidad", "calle", "numero", "letra", "escalera", "piso", "mano", "telefono" };
            string huecos = pPeticion.Substring(10, pPeticion.Length - 16);
            List<string> datos = new List<string>();
            bool alguno = false;
            for (int i = 0; i < 10; i++)
            {
                string nif = i * 11 < huecos.Length ? huecos.Substring(i * 11, Math.Min(9, huecos.Length - i * 11)).Trim() : string.Empty;
                XElement contribuyente = nif.Length == 0 ? null : Datos("Contribuyente").FirstOrDefault(c => ((string)c.Attribute("nif")).StartsWith(nif));
                alguno |= contribuyente != null;
                datos.AddRange(campos.Select(c => contribuyente == null ? string.Empty : (string)contribuyente.Attribute(c) ?? string.Empty));
            }
            return alguno ? Pantalla("HP1704", "000", string.Empty, string.Join("|", datos)) : Pantalla("HP1704", "100", "CONTRIBUYENTE NO ENCONTRADO EN EL HOST");
        }

        /// <summary>Folders of a NIF (HPA3 "67") or the tables of one folder (HPA4): after the kind (2), the string of
        /// HAPF00Host.ObtenerCadena (date 10, technician 4, reason 4, year 4, NIF 10, folder 17 if any, "0000") and the
        /// page's key (2). HPA4 marks the folder it gives back as being worked on; 100 when there is none.</summary>
        private static string Carpeta(string pPeticion)
        {
            string transaccion = pPeticion.Substring(0, 6), cadena = pPeticion.Substring(6, pPeticion.Length - 8);
            string ejercicio = cadena.Substring(18, 4), nif = Nif(cadena.Substring(22, 10)), numCar = cadena.Length >= 53 ? cadena.Substring(32, 17) : string.Empty;
            XDocument carpetas = Carpetas();
            List<XElement> delNif = carpetas.Root.Elements("Carpeta").Where(c => (string)c.Attribute("nif") == nif && (string)c.Attribute("ejercicio") == ejercicio).ToList();
            if (transaccion.StartsWith("HPA3"))
                return delNif.Count == 0 ? Pantalla(transaccion, "100", "EL CONTRIBUYENTE NO TIENE DECLARACIONES EN EL HOST")
                    : Pagina(transaccion, new[] { "THAPF0CP0150" + delNif.Count.ToString("0000") + string.Join("@", delNif.Select(RegistroCarpeta)) });
            XElement carpeta = numCar.Length > 0 ? delNif.FirstOrDefault(c => (string)c.Attribute("numCar") == numCar) : delNif.LastOrDefault();
            if (carpeta == null)
                return Pantalla(transaccion, "100", "LA DECLARACION NO EXISTE EN EL HOST");
            carpeta.SetAttributeValue("marcada", "S");
            Guardar(carpetas);
            return Pagina(transaccion, carpeta.Elements("Bloque").Select(b => b.Value));
        }

        private static string HPA3(string pPeticion) { return Carpeta(pPeticion); }

        private static string HPA4(string pPeticion) { return Carpeta(pPeticion); }

        /// <summary>A folder as HAPF00Host.EscribeEnColeccion reads it: folder, NIF at 18, workstation at 34, send,
        /// filing and load dates at 39, 49 and 59, previous folder at 90, flags at 140.</summary>
        private static string RegistroCarpeta(XElement pCarpeta)
        {
            return ((string)pCarpeta.Attribute("numCar") + " " + (string)pCarpeta.Attribute("nif")).PadRight(34)
                + ((string)pCarpeta.Attribute("puesto")).PadLeft(5, '0') + (string)pCarpeta.Attribute("fecEnv") + (string)pCarpeta.Attribute("fecPre")
                + "0001-01-01" + new string(' ', 21) + new string('0', 18) + new string(' ', 32) + "NN00000NNN";
        }

        /// <summary>Sending (01 new, 03 change, 11 commutation) or deleting (02) a declaration: after the action (2) the
        /// prefix of Hapf00UtilHost (send date 10, workstation 4, origin 4, year 4, NIF 10, folder 17, validation 4,
        /// packet 2: 98 alone, 01.. then 99 last) and its tables. The reply's message starts with a result: 000 kept, or
        /// what the checks of its taxpayer found (Validacion). 600: the folder to change or delete is not here.</summary>
        private static string HPA9(string pPeticion)
        {
            string accion = pPeticion.Substring(4, 2), paquete = pPeticion.Substring(6);
            string fecEnv = paquete.Substring(0, 10), puesto = paquete.Substring(10, 4), ejercicio = paquete.Substring(18, 4);
            string nif = Nif(paquete.Substring(22, 10)), numCar = paquete.Substring(32, 17), validacion = paquete.Substring(49, 4), orden = paquete.Substring(53, 2);
            XDocument carpetas = Carpetas();
            XElement carpeta = carpetas.Root.Elements("Carpeta").FirstOrDefault(c => (string)c.Attribute("numCar") == numCar);
            if ((accion == "02" || accion == "03") && carpeta == null)
                return Pantalla("HPA9" + accion, "600", "LA CARPETA " + numCar + " NO EXISTE EN EL HOST");
            if (accion == "02")
            {
                carpeta.Remove();
                Guardar(carpetas);
                return Pantalla("HPA902", "000", " 000CARPETA BORRADA");
            }
            string aviso = Validacion(Datos("Contribuyente").FirstOrDefault(c => (string)c.Attribute("nif") == nif), nif, validacion);
            if (aviso != null)
                return Pantalla("HPA9" + accion, "000", aviso);
            if (carpeta == null)
                carpetas.Root.Add(carpeta = new XElement("Carpeta", new XAttribute("numCar", numCar),
                    new XAttribute("fecEnv", fecEnv == "0001-01-01" ? DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : fecEnv)));
            if (orden == "01" || orden == "98")
                carpeta.Elements("Bloque").Remove();
            carpeta.SetAttributeValue("nif", nif);
            carpeta.SetAttributeValue("ejercicio", ejercicio);
            carpeta.SetAttributeValue("puesto", puesto);
            carpeta.SetAttributeValue("fecPre", DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            carpeta.SetAttributeValue("marcada", "N");
            string tablas = paquete.Substring(55);
            tablas = tablas.EndsWith("@@@") ? tablas.Substring(0, tablas.Length - 3) : tablas.TrimEnd(']');
            carpeta.Add(tablas.Split('|').Select(b => new XElement("Bloque", b)));
            Guardar(carpetas);
            return Pantalla("HPA9" + accion, "000", " 000DECLARACION " + numCar + " RECIBIDA");
        }

        /// <summary>What the host's checks of a declaration find of its taxpayer (Host.xml) at the validation level sent
        /// (0001 every check, 0002 all but the account, 0099 none): 001 the account is not valid for him, 002 his balance
        /// is to be cancelled, 004 his Rentafácil accounts do not match, 003 he is deceased; null when nothing.</summary>
        private static string Validacion(XElement pContribuyente, string pNif, string pValidacion)
        {
            if (pContribuyente == null || pValidacion == "0099")
                return null;
            if (pValidacion == "0001" && (string)pContribuyente.Attribute("cuentaValida") == "N")
                return " 001LA CUENTA DE LA DECLARACION NO ES VALIDA PARA " + pNif;
            if ((string)pContribuyente.Attribute("anularSaldo") == "S")
                return " 002HAY QUE ANULAR EL SALDO DEL CONTRIBUYENTE " + pNif;
            if ((string)pContribuyente.Attribute("cuentasRentafacil") == "N")
                return " 004LAS CUENTAS RENTAFACIL DE " + pNif + " NO COINCIDEN";
            if ((string)pContribuyente.Attribute("fallecido") == "S")
                return " 003EL CONTRIBUYENTE " + pNif + " FIGURA COMO FALLECIDO.";
            return null;
        }

        /// <summary>Unmarking a folder: NIF (10), year (4), folder (17), "M"; 100 when the host has not that folder.</summary>
        private static string HPAH03(string pPeticion)
        {
            string nif = pPeticion.Substring(6, 10), numCar = pPeticion.Substring(20, 17);
            XDocument carpetas = Carpetas();
            XElement carpeta = carpetas.Root.Elements("Carpeta").FirstOrDefault(c => (string)c.Attribute("numCar") == numCar && (string)c.Attribute("nif") == nif);
            if (carpeta == null)
                return Pantalla("HPAH03", "100", "LA CARPETA NO EXISTE EN EL HOST");
            carpeta.SetAttributeValue("marcada", "N");
            Guardar(carpetas);
            return Pantalla("HPAH03", "000", "CARPETA DESMARCADA");
        }

        /// <summary>Images of a NIF (10) between two months (yyyyMM, 6 and 6): 10 fields each, "|" between fields. The
        /// route is the folder of the image store (under Datos/Imagenes, its drive "IM:" in front) where the image is:
        /// the document images are not kept here, so each one the host lists is a blank placeholder page.</summary>
        private static string HPD804(string pPeticion)
        {
            string nif = pPeticion.Substring(6, 10), desde = pPeticion.Substring(16, 6), hasta = pPeticion.Substring(22, 6);
            string[] campos = { "caida", "caja", "fecha", "origen", "anyo", "numero", "orden", "fichero", "ejercicio" };
            IEnumerable<XElement> imagenes = Datos("Imagen").Where(i => (string)i.Attribute("nif") == nif
                && string.CompareOrdinal(Mes(i), desde) >= 0 && string.CompareOrdinal(Mes(i), hasta) <= 0).ToList();
            return Pantalla("HPD804", "000", string.Empty, string.Join("|", imagenes.SelectMany(i => campos.Select(c => (string)i.Attribute(c)).Concat(new[] { "IM:" + Imagen(i) }))));
        }

        /// <summary>The folder of an image in the store, with its blank placeholder page (a white A4 at 100 dpi, TIFF).</summary>
        private static string Imagen(XElement pImagen)
        {
            string carpeta = Path.Combine(Program.Datos, "Imagenes", (string)pImagen.Attribute("ruta")), fichero = Path.Combine(carpeta, (string)pImagen.Attribute("fichero"));
            if (!File.Exists(fichero))
            {
                Directory.CreateDirectory(carpeta);
                using (System.Drawing.Bitmap pagina = new System.Drawing.Bitmap(827, 1169))
                using (System.Drawing.Graphics grafico = System.Drawing.Graphics.FromImage(pagina))
                {
                    grafico.Clear(System.Drawing.Color.White);
                    pagina.Save(fichero, System.Drawing.Imaging.ImageFormat.Tiff);
                }
            }
            return carpeta;
        }

        private static string Mes(XElement pImagen)
        {
            string fecha = (string)pImagen.Attribute("fecha");
            return fecha.Substring(6, 4) + fecha.Substring(3, 2);
        }
    }
}
