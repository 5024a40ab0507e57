using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace HAPF00.Negocio
{
    /// <summary>
    /// Clase de entrada del pagina REST
    /// </summary>
    [DataContractAttribute]
    public  class HAPF00Entrada
    {
        /// <summary>
        /// Ejercicio, Idioma and the taxpayer collection form the serialised request body.
        /// </summary>
        private int ejercicio;
        private string idioma;
        private Collection<Hapf00DatosEntrada> contribuyentes;


        /// <summary>
        /// Constructor por defecto que inicializa los datos comunes
        /// </summary>
        public HAPF00Entrada()
        {
            // The collection is created here, so AddContribuyente can run on a default instance
            // without a null check.
            ejercicio = 0;
            idioma = string.Empty;
            contribuyentes = new Collection<Hapf00DatosEntrada>();
        }

        /// <summary>
        /// Constructor con parámetros, inicializa los datos comunes y el primer contribuyente
        /// </summary>
        /// <param name="pEjercicio">Ejercicio</param>
        /// <param name="pIdioma">Idioma</param>
        /// <param name="pLetNif">Letra del nif</param>
        /// <param name="pCodDni">Código del dni</param>
        /// <param name="pCodCtr">Contraro del dni</param>
        /// <param name="pCodRel">Código de la declaración relacionada</param>
        /// <param name="pNumPer">Número de personas</param>
        public HAPF00Entrada(int pEjercicio, string pIdioma, string pLetNif, string pCodDni, string pCodCtr, int pCodRel, short pNumPer)
        {
            // The new request starts with exactly one taxpayer, built from the given identity and
            // relation data.
            ejercicio = pEjercicio;
            idioma = pIdioma;
            contribuyentes = new Collection<Hapf00DatosEntrada>();
            contribuyentes.Add(new Hapf00DatosEntrada(pLetNif, pCodDni, pCodCtr, pCodRel, pNumPer));
        }

        /// <summary>
        /// Método para añadir un contribuyente a la colección
        /// </summary>
        public void AddContribuyente(string pLetNif, string pCodDni, string pCodCtr, int pCodRel, short pNumPer)
        {
                
            // Entries are appended in call order. Nothing stops the same taxpayer from being added
            // twice.
            Hapf00DatosEntrada even = new Hapf00DatosEntrada(pLetNif, pCodDni, pCodCtr, pCodRel, pNumPer);

            contribuyentes.Add(even);
        }

        /// <summary>
        /// Ejercicio
        /// </summary>
        [DataMemberAttribute]
        public int Ejercicio
        {
            get { return ejercicio; }
            set { ejercicio = value; }
        }
        /// <summary>
        /// Idioma
        /// </summary>
        [DataMemberAttribute]
        public string Idioma
        {
            get { return idioma; }
            set { idioma = value; }
        }
        /// <summary>
        /// Colección con los datos de los contribuyentes
        /// </summary>
        [DataMemberAttribute]
        public Collection<Hapf00DatosEntrada> Contribuyentes
        {
            // Assigning null through this setter makes a later AddContribuyente throw.
            get { return contribuyentes; }
            set { contribuyentes = value; }
        }

    }//class
}//namespace
