using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;
using Xunit;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// What the office holds of the open return's taxpayer. Consultas › Documentación solicitada
    /// al contribuyente lists the documents DB2 has asked of each declaration (XHAPF008); Consultas › Imagen lists the
    /// images of the taxpayer's documents the host has (HPD804) and opens one with the image viewer of THAPFPAR 91: a
    /// blank placeholder page, the host stand-in keeping no images.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class DocumentacionTests
    {
        [Fact]
        public void Documentacion_Imagen_LoQueDb2YElHostTienenDelContribuyente()
        {
            // The viewer: a script that notes the file it is asked to show.
            string visor = Path.Combine(Path.GetTempPath(), "hapf00_visor.sh"), mostrada = visor + ".txt";
            File.WriteAllText(visor, "#!/bin/sh\necho \"$1\" > '" + mostrada + "'\n");
            Process.Start("chmod", "+x " + visor).WaitForExit();
            File.Delete(mostrada);
            Oficina.Ejecutar("4", "1", programa =>
            {
                programa.DeclaracionDelPuesto("12345678Z", "87654321X", "8000");
                programa.Pulsar("mnuAGuardar");
                string numCar = Hapf00Declaraciones.Carpeta00.estado.numCar;
                Oficina.Db2("DELETE FROM DOCUMENTOS WHERE NUMCAR = @p0", numCar);
                programa.Pulsar("mnuCDocuContri");
                Assert.Equal(Hapf00UtilFunciones.MensajeMsgError(440), programa.Mensajes.Last());

                Oficina.Db2("INSERT INTO DOCUMENTOS VALUES (@p0, 1, 15, @p1)", numCar, "CERTIFICADO DE RETENCIONES DE 44556677L");
                string documentacion = null;
                programa.Dialogo(informacion =>
                {
                    documentacion = Programa.Campo<Control>(informacion, "txt0Mensaje").Text;
                    Programa.Pulsar(Programa.Campo<Control>(informacion, "btnAceptar"));
                });
                programa.Pulsar("mnuCDocuContri");
                Assert.Equal(new[] { Hapf00Puente.ObtenerLiteral("Declarante") + ": <12345678Z> - <GARCIA,LOPEZ,ANA>", Hapf00Puente.ObtenerLiteral("DocPendiente"), "CERTIFICADO DE RETENCIONES DE 44556677L" },
                    documentacion.Split(new[] { System.Environment.NewLine }, System.StringSplitOptions.RemoveEmptyEntries));

                string[] imagenes = null;
                programa.Dialogo(imagen =>
                {
                    Programa.Pulsar(Programa.Campo<Control>(imagen, "btnBuscar"));
                    imagenes = Programa.Campo<DataGridView>(imagen, "dgv0Imagenes").Rows.Cast<DataGridViewRow>().Select(f => string.Join("|", f.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
                    Programa.Pulsar(Programa.Campo<Control>(imagen, "btnVer"));
                    Programa.Pulsar(Programa.Campo<Control>(imagen, "btnSalir"));
                });
                programa.Pulsar("mnuCImagen");
                Assert.Equal(new[] { "2016|12/05/2017|OFIC|4711|IMG004711.TIF" }, imagenes);
                Oficina.Esperar(() => File.Exists(mostrada));
                string pagina = File.ReadAllText(mostrada).Trim();
                Assert.Equal("IMG004711.TIF", Path.GetFileName(pagina));
                using (Bitmap imagen = new Bitmap(pagina))
                    Assert.Equal(Color.White.ToArgb(), imagen.GetPixel(imagen.Width / 2, imagen.Height / 2).ToArgb());
            }, new System.Collections.Generic.Dictionary<short, string> { { 91, visor } });
        }
    }
}
