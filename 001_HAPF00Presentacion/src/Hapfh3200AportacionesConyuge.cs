namespace HAPF00.Presentacion
{
    /// <summary>
    /// H3200: aportaciones del ejercicio a sistemas de previsión social de los que es titular el
    /// cónyuge (THAPF0RD TIPO 6, que el cálculo suma en SPSCON). Same lines, saving and calculation
    /// as H2200; only the TIPO and the screen identifier differ.
    /// </summary>
    public class Hapfh3200AportacionesConyuge : HAPFH2200AportacionesMutualidades
    {
        public Hapfh3200AportacionesConyuge()
        {
            // The identifier (first nine letters of Name) gives the screen title.
            Name = "Hapfh3200AportacionesConyuge";
        }

        protected override short TipoAportacion
        {
            get { return 6; }
        }
    }
}
