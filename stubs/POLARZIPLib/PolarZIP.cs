// Stand-in for POLARZIPLib, the PolarZIP ActiveX control that the program falls back on when DotNetZip fails to
// pack or unpack a file. No such control exists here, so the work is handed on to DotNetZip (Ionic.Zip): Move packs
// the files of SourceDirectory that match FilesToProcess into ZipFileName and deletes them; Extract unpacks the
// entries of ZipFileName that match FilesToProcess into ExtractDirectory. Both use Password when UsePassword is set.
using System.IO;
using Ionic.Zip;

namespace POLARZIPLib
{
    public class PolarZIP
    {
        public string ZipFileName { get; set; }

        public bool UsePassword { get; set; }

        public string Password { get; set; }

        public string FilesToProcess { get; set; }

        public string SourceDirectory { get; set; }

        public bool RecurseSubDirectories { get; set; }

        public bool StorePaths { get; set; }

        public string ExtractDirectory { get; set; }

        public void Move()
        {
            string origen = Path.GetFullPath(SourceDirectory);
            string[] ficheros = Directory.GetFiles(origen, FilesToProcess, RecurseSubDirectories ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
            using (ZipFile zip = new ZipFile())
            {
                if (UsePassword)
                    zip.Password = Password;
                foreach (string fichero in ficheros)
                {
                    string carpeta = StorePaths ? Path.GetDirectoryName(fichero).Substring(origen.TrimEnd(Path.DirectorySeparatorChar).Length) : string.Empty;
                    zip.AddFile(fichero, carpeta);
                }
                zip.Save(ZipFileName);
            }
            foreach (string fichero in ficheros)
                File.Delete(fichero);
        }

        public void Extract()
        {
            using (ZipFile zip = ZipFile.Read(ZipFileName))
            {
                foreach (ZipEntry entrada in zip.SelectEntries(FilesToProcess))
                {
                    if (UsePassword)
                        entrada.ExtractWithPassword(ExtractDirectory, ExtractExistingFileAction.OverwriteSilently, Password);
                    else
                        entrada.Extract(ExtractDirectory, ExtractExistingFileAction.OverwriteSilently);
                }
            }
        }
    }
}
