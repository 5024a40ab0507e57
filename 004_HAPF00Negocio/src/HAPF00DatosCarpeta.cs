//Para sede electronica.

namespace HAPF00.Negocio
{
    /// <summary>
    /// Representa la información de una carpeta presentada por internet.
    /// </summary>
    public class HAPF00DatosCarpeta
    {
        /// <summary>
        /// Every value is kept as a string, including the year, the numbers and the dates in
        /// FecEnv, FecPre and FecVue. Nothing here checks format or length, so parsing and
        /// validation fall to the code that fills or reads the object.
        /// </summary>
        private string ejerano = string.Empty;
        public string Ejerano
        {
            get { return ejerano; }
            set { ejerano = value; }
        }

        private string numCar = string.Empty;
        public string NumCar
        {
            get { return numCar; }
            set { numCar = value; }
        }

        private string codNif = string.Empty;
        public string CodNif
        {
            get { return codNif; }
            set { codNif = value; }
        }

        /// <summary>
        /// The setters accept null, which replaces the string.Empty default; string methods later
        /// called on that value would then throw.
        /// </summary>
        private string fecEnv = string.Empty;
        public string FecEnv
        {
            get { return fecEnv; }
            set { fecEnv = value; }
        }

        private string numPue = string.Empty;
        public string NumPue
        {
            get { return numPue; }
            set { numPue = value; }
        }

        private string apaini = string.Empty;
        public string Apaini
        {
            get { return apaini; }
            set { apaini = value; }
        }

        private string sinHos = string.Empty;
        public string SinHos
        {
            get { return sinHos; }
            set { sinHos = value; }
        }

        private string codTea = string.Empty;
        public string CodTea
        {
            get { return codTea; }
            set { codTea = value; }
        }

        private string fecPre = string.Empty;
        public string FecPre
        {
            get { return fecPre; }
            set { fecPre = value; }
        }

        private string fecVue = string.Empty;
        public string FecVue
        {
            get { return fecVue; }
            set { fecVue = value; }
        }        

        /// <summary>
        /// NumCarP is a separate property from NumCar, and setting one leaves the other unchanged.
        /// </summary>
        private string numCarP = string.Empty;
        public string NumCarP
        {
            get { return numCarP; }
            set { numCarP = value; }
        }

        private string sttanu = string.Empty;
        public string Sttanu
        {
            get { return sttanu; }
            set { sttanu = value; }
        }

        private string sttSal = string.Empty;
        public string SttSal
        {
            get { return sttSal; }
            set { sttSal = value; }
        }

        /// <summary>
        /// TieneDoc, like Sttanu and SttSal, is a text flag with no set of allowed values enforced
        /// here. A check against it must match the exact text the producer writes.
        /// </summary>
        private string tieneDoc = string.Empty;
        public string TieneDoc
        {
            get { return tieneDoc; }
            set { tieneDoc = value; }
        }

        /// <summary>
        /// Resets all fourteen fields to string.Empty, matching their initializers, so a fresh
        /// instance has no null properties. Hapf00Declaraciones.DatosCarpeta holds a collection of
        /// these objects.
        /// </summary>
        public HAPF00DatosCarpeta()
        {
            ejerano = string.Empty;
            numCar = string.Empty;
            codNif = string.Empty;
            fecEnv = string.Empty;
            numPue = string.Empty;
            apaini = string.Empty;
            sinHos = string.Empty;
            codTea = string.Empty;
            fecPre = string.Empty;
            fecVue = string.Empty;
            numCarP = string.Empty;
            sttanu = string.Empty;
            sttSal = string.Empty;
            tieneDoc = string.Empty;
        }
    }
}
