using System.ComponentModel.DataAnnotations;

namespace HAPF00.Negocio
{
    /// <summary>
    /// Clase para obtener los diferentes libros de la carpeta secuenciales (hapf0001)
    /// </summary>
    public class Hapf00Libro
    {
        /// <summary>
        /// Each book group (ingresos, ventas, inversiones, gastos, compras, fondos propios) holds
        /// volume, folio, entry and date, all as text. Dates are kept as text, not DateTime.
        /// </summary>
        private string libros; 
        private string ingVol; 
        private string ingFol;
        private string ingAsi;
        private string ingFec;

        private string venVol;
        private string venFol;
        private string venAsi;
        private string venFec;

        private string invVol;
        private string invFol;
        private string invAsi;
        private string invFec;

        private string gasVol;
        private string gasFol;
        private string gasAsi;
        private string gasFec;

        private string comVol;
        private string comFol;
        private string comAsi;
        private string comFec;

        private string fonVol;
        private string fonFol;
        private string fonAsi;
        private string fonFec;


        /// <summary>
        /// Obtienes/establece libros (string)
        /// </summary>
        public string Libros
        {
            // No constructor is declared, so every field is null until it is assigned.
            get { return libros; }
            set { libros = value; }
        }
        /// <summary>
        /// Obtienes/establece libro de ingresos (VOL)
        /// </summary>
        public string IngVol
        {
            // The same four-field pattern repeats for each book below. Adding a book means adding
            // four matching fields and properties.
            get { return ingVol; }
            set { ingVol = value; }
        }
        /// <summary>
        /// Obtienes/establece libro de ingresos (FOLIO)
        /// </summary>
        public string IngFol
        {
            get { return ingFol; }
            set { ingFol = value; }
        }
        /// <summary>
        /// Obtienes/establece libro de ingresos (ASIENTO)
        /// </summary>
        public string IngAsi
        {
            get { return ingAsi; }
            set { ingAsi = value; }
        }
        /// <summary>
        /// Obtienes/establece libro de ingresos (FECHA)
        /// </summary>
        public string IngFec
        {
            get { return ingFec; }
            set { ingFec = value; }
        }


        /// <summary>
        /// Obtienes/establece libro de ventas (VOL)
        /// </summary>
        public string VenVol
        {
            get { return venVol; }
            set { venVol = value; }
        }
        /// <summary>
        /// Obtienes/establece libro de ventas (FOLIO)
        /// </summary>
        public string VenFol
        {
            get { return venFol; }
            set { venFol = value; }
        }
        /// <summary>
        /// Obtienes/establece libro de ventas (ASIENTO)
        /// </summary>
        public string VenAsi
        {
            get { return venAsi; }
            set { venAsi = value; }
        }
        /// <summary>
        /// Obtienes/establece libro de ventas (FECHA)
        /// </summary>
        public string VenFec
        {
            get { return venFec; }
            set { venFec = value; }
        }

        /// <summary>
        /// Obtienes/establece libro de inversiones (VOL)
        /// </summary>
        public string InvVol
        {
            get { return invVol; }
            set { invVol = value; }
        }
        /// <summary>
        /// Obtienes/establece libro de inversiones (FOLIO)
        /// </summary>
        public string InvFol
        {
            get { return invFol; }
            set { invFol = value; }
        }
        /// <summary>
        /// Obtienes/establece libro de inversiones (ASIENTO)
        /// </summary>
        public string InvAsi
        {
            get { return invAsi; }
            set { invAsi = value; }
        }
        /// <summary>
        /// Obtienes/establece libro de inversiones (FECHA)
        /// </summary>
        public string InvFec
        {
            get { return invFec; }
            set { invFec = value; }
        }


        /// <summary>
        /// Obtienes/establece libro de gastos (VOL)
        /// </summary>
        public string GasVol
        {
            get { return gasVol; }
            set { gasVol = value; }
        }
        /// <summary>
        /// Obtienes/establece libro de gastos (FOLIO)
        /// </summary>
        public string GasFol
        {
            get { return gasFol; }
            set { gasFol = value; }
        }
        /// <summary>
        /// Obtienes/establece libro de gastos (ASIENTO)
        /// </summary>
        public string GasAsi
        {
            get { return gasAsi; }
            set { gasAsi = value; }
        }
        /// <summary>
        /// Obtienes/establece libro de gastos (FECHA)
        /// </summary>
        public string GasFec
        {
            get { return gasFec; }
            set { gasFec = value; }
        }

        /// <summary>
        /// Obtienes/establece libro de compras (VOL)
        /// </summary>
        public string ComVol
        {
            get { return comVol; }
            set { comVol = value; }
        }
        /// <summary>
        /// Obtienes/establece libro de compras (FOLIO)
        /// </summary>
        public string ComFol
        {
            get { return comFol; }
            set { comFol = value; }
        }
        /// <summary>
        /// Obtienes/establece libro de compras (ASIENTO)
        /// </summary>
        public string ComAsi
        {
            get { return comAsi; }
            set { comAsi = value; }
        }
        /// <summary>
        /// Obtienes/establece libro de compras (FECHA)
        /// </summary>
        public string ComFec
        {
            get { return comFec; }
            set { comFec = value; }
        }


        /// <summary>
        /// Obtienes/establece libro de fondos propios (VOL)
        /// </summary>
        public string FonVol
        {
            get { return fonVol; }
            set { fonVol = value; }
        }
        /// <summary>
        /// Obtienes/establece libro de fondos propios (FOLIO)
        /// </summary>
        public string FonFol
        {
            get { return fonFol; }
            set { fonFol = value; }
        }
        /// <summary>
        /// Obtienes/establece libro de fondos propios (ASIENTO)
        /// </summary>
        public string FonAsi
        {
            get { return fonAsi; }
            set { fonAsi = value; }
        }
        /// <summary>
        /// Obtienes/establece libro de fondos propios (FECHA)
        /// </summary>
        public string FonFec
        {
            get { return fonFec; }
            set { fonFec = value; }
        }


    }
}
