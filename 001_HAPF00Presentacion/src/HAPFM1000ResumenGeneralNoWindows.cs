/*
 * Builds and runs a summary grid for a declaration screen. Fixed rows come from two parallel
 * arrays: hidden field keys and indented caption keys. Then come an optional conjunta column and a
 * value column plus button column for each shown contributor. Hidden row 1 holds, in each value
 * column, the number of the contributor it belongs to, and button clicks read it from the column
 * to their left. Cell formatting enables buttons and shows the rows captioned with the
 * HAPFM1000_t147 text as signed amounts. A click maps the row's key through AbrirPantalla to a
 * sub-screen code and opens it. On preparation the grid scrolls to the row for the current
 * sub-screen and may offer to print.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using FensaFen.Negocio;
using HAPF00.Negocio;
using HAPF00.Logica;

namespace HAPF00.Presentacion
{
	/// <summary>
	/// Derived form that supplies its own grid, msg0Resumen, placed in the base class's pnlResumen
	/// panel, and overrides the base loading, preparation and declarant-literal hooks to fill and
	/// update it.
	/// </summary>
	public class Hapfm1000ResumenGeneralNoWindows : Hapfm1000ResumenGeneral
	{
		#region Constantes
		/// <summary>
		/// Indexes of the fixed columns created first in InicializarGridResumen; they must follow
		/// the order of the AddColumnRejilla calls there.
		/// </summary>
		private const short colLiterales = 0;
		private const short colCampos = 1;
		private const short colCondicion = 2;

		private const short colAyuda = 3;

        /// <summary>
        /// First column after the four fixed ones: the conjunta column when one exists, otherwise
        /// the first contributor value column. Coloring and the declarant-literal utility start
        /// counting here.
        /// </summary>
        private const short colContribuyentes = 4;

        

		#endregion
		#region Variables locales
		/// <summary>
		/// Created in InitializeComponent and added to pnlResumen by each constructor; all its rows
		/// and columns are rebuilt by InicializarGridResumen.
		/// </summary>
		private SortedDataGridView      msg0Resumen;
        /// <summary>
        /// Print choice from the second constructor; when empty, PreparandoPantalla shows no print
        /// prompt, and only "Borrador" and "CopiaContribuyente" lead to printing.
        /// </summary>
        private string listado = string.Empty;
        private System.ComponentModel.IContainer components = null;


        
		#endregion 
        #region Var 13 MULTIPLES DECLARACIONES VENTANAS NO WINDOWS

        #endregion

        #region Constructoras
        public Hapfm1000ResumenGeneralNoWindows()
        {
            try
            {
                // The grid exists only after InitializeComponent, so that call must come before
                // the grid is added to the panel.
                InitializeComponent();
                pnlResumen.Controls.Add(msg0Resumen); 

            }
            catch (Exception)
            {                
                throw;
            }
        }
        public Hapfm1000ResumenGeneralNoWindows(string pListado)
        {
            try
            {
                // Stored before InitializeComponent; it is read only later, in PreparandoPantalla.
                listado = pListado;
                InitializeComponent();
                pnlResumen.Controls.Add(msg0Resumen); 

            }
            catch (Exception)
            {                
                throw;
            }
        }
        #endregion
        
        #region Donde empieza la magia 14 MULTIPLES DECLARACIONES VENTANAS NO WINDOWS

		/// <summary>
		/// Runs the base loading first and then rebuilds the grid from scratch.
		/// </summary>
		protected override void HAPFM1000ResumenGeneralLoading()
		{
			base.HAPFM1000ResumenGeneralLoading();
			InicializarGridResumen();
		}

		/// <summary>
		/// Lays out the grid in order: four fixed columns, a taller row 0 and a hidden row 1, then
		/// an optional conjunta column. Next come one row per field key from row 2 on, then
		/// captions for those same rows, and finally a value/button column pair per contributor.
		/// Field key i and caption i both land on row i + 2, so the two arrays must stay in step.
		/// </summary>
		private void InicializarGridResumen()
		{
			// Clearing the columns also removes every row, so repeated loads start from an empty
			// grid.
			msg0Resumen.Columns.Clear();
			Hapf00UtilFunciones.ConfigurarGrid(msg0Resumen, true);
            Hapf00UtilFunciones.AddColumnRejilla(msg0Resumen,string.Empty,375, true, true, DataGridViewContentAlignment.NotSet, "literales", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
			Hapf00UtilFunciones.AddColumnRejilla(msg0Resumen ,string.Empty,0, false , true, DataGridViewContentAlignment.NotSet, "campos", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
			Hapf00UtilFunciones.AddColumnRejilla(msg0Resumen ,string.Empty,0, false, true, DataGridViewContentAlignment.NotSet, "condicion", Hapf00UtilFunciones.TipoColumna.TipoCondicion);
            Hapf00UtilFunciones.AddColumnRejilla(msg0Resumen,string.Empty,20, true, true, DataGridViewContentAlignment.NotSet, "ayuda", Hapf00UtilFunciones.TipoColumna.TipoButtonDisable);
            
			// Row 1 is hidden and holds, in each value column, the number that identifies whose
			// column it is.
			msg0Resumen.Rows.Add(new DataGridViewRow { Height= 45 });
			msg0Resumen.Rows.Add(new DataGridViewRow { Visible = false} );
			// Keeps the captions in view when the contributor columns scroll sideways.
			msg0Resumen.Columns[0].Frozen = true;
			
			// The conjunta column, when present, always sits at colContribuyentes and gets the
			// marker 99 in hidden row 1; no button column follows it.
			if (Hapf00Puente.ExisteConjunta())
			{
                Hapf00UtilFunciones.AddColumnRejilla(msg0Resumen,string.Empty,140, true, true, DataGridViewContentAlignment.MiddleRight, "conjunta", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
				msg0Resumen.Columns[msg0Resumen.Columns.Count-1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
				msg0Resumen[msg0Resumen.Columns.Count-1,1].Value = 99;
			}

            // Field keys for the hidden campos column, one per data row. A key repeats where
            // several rows show the same field, keys joined by '+' name a combined row, and an
            // empty entry leaves a row without a key, which keeps its buttons disabled.
            // AbrirPantalla and both event handlers dispatch on these exact strings.
            string[] valoresColumnaDatos = new string[] {
				"txt1CUODIF",
				"txt1DEDCME",
				"txt1TOTAL",
				"txt1NETTRA",                                                                   
				"txt1RETENC",                                                                   
				"txt1RENINT",                                                                   
				"txt1SEGSOC",                                                                   
				"txt1MUTUAL",                                                                   
				"txt1ORGPOL",                                                                   
				"txt1DIFER",                                                                    
				"txt1BONIF",                                                                    
				"txt1NETTRA",                                                                   
				"txt1NETACT",
				"txt1PPCM1E",
				"txt1PPCM2E",                                                                   
				"txt1EXCAPP",
				"txt1DPCO95",
				"txt1DPCO96",
				"txt1DPCO97",
				"txt1DPCO98",
				"txt1EXCAPC",
				"txt1DEDCEM",
				"txt1PPGM2G",
				"txt1PPAM1G",
				"txt1PPAM2G",
				"txt1PPCM1G",
				"txt1NETACT",
				"txt1NETCAI",                                                                   
				"txt1NETCAM",                                                                   
				"txt1IMPREN",                                                                   
				"txt1BIGGPS",
				"txt1BIEREN",                                                                   
				"txt1BASIMP",
				"txt1TOTRED",
				"txt1PENCOM",
				"txt1SPSEMP",
				"txt1SPSAPO",
				"txt1SPSCON",
				"txt1SPSDIS",
				"txt1SPSOTR",
				"txt1SDEOTR",
				"txt1REDTRI",
				"txt0Nav1",                                                                     
				"txt1GANPNI",                                                                   
				"txt1BLIQGE",                                                                   
				"txt1BLRC99",                                                                   
				"txt1BLRACO",                                                                   
				"txt1BLRC99",                                                                   
				"txt1BLRC4",
				"txt1BLRC3",
				"txt1BLRC2",
				"txt1BLRC1",
				"txt1BLNCOM",
				"txt1BLRP96",
				"txt1BLRP97",
				"txt1BLRP98",
				"txt1BLIGCO",                                                                   
				"txt1BLIGGR",
				"txt1BASIMA",                                                                   
				"txt1IMPOR5",                                                                   
				"txt1IMPOR6",                                                                   
				"txt1RETPRE",  
				"txt1RETPRE",
				"txt1RETPRE",
				"txt1DISCON",                                                                   
				"txt1SALREN",                                                                   
				"txt1RIRCOM",                                                                   
				"txt1RIRACO",                                                                   
				"txt1RIRCOM",  
				"txt1RIRC4",
				"txt1RIRC3",
				"txt1RIRC2",
				"txt1RIRC1",
				"txt1RIRPEN",
				"txt1RIRP96",
				"txt1RIRP97",
				"txt1RIRP98",
				"txt1RIRPEN",                                                                   
				"txt1BIEGPS",                                                                   
				"txt1DISPTO+txt1BASCAL", 
				string.Empty,
				"txt1DISCON", 
				"txt1DISPTO", 
				"txt1DISOTR",
				string.Empty,
				"txt1RICTEC",                                                                   
				"txt1BASCAL",                                                                   
				"txt1BLRTEC",                                                                   
				"txt1BASIMA",                                                                   
				"txt1PENCOMA",
				"txt1BLIGAH",                                                                   
				"txt1BLIGTO",                                                                   
				"txt1CUOTOT",                                                                   
				"txt1CUOEFE",                                                                   

				"txt1IMPOR8",

				"txt1HASTA",
				"txt1IMPOR1",
				"txt1RESTO" ,
				"txt1PORCEN",
				"txt1IMPOR2",
				"txt1TIPMED",

				"txt1IMPOR8",

				"txt1DEDGEN",
				"txt1CUOIGE",                                                                   
				"txt1GANPAE",
				"txt1TIPRED",
				"txt1REDUCC",                                                                   
				"txt1CUOEFE",                                                                   
				"txt1CUOIES",                                                                   
				"txt1DOBI0",   
				"txt1DOBI1",
				"txt1DOBI2",
				"txt1DOBI3",
				"txt1PPCOBIE4",
				"txt1DOBLEI",                                                                   
				"txt1CUOIES",                                                                   
				"txt1IMPOR11",
				"txt1IMPOR9",
				"txt1IMPOR10",
				"txt1IMPOR11",
				"txt1CUOTOT",                                                                   
				"txt1TOTDED",                                                                   
				"txt1DESCEN+txt1DEDALI+txt1DEDASC+txt1DEDDIS+txt1DEDM65", 
				"txt1DESCEN", 
				"txt1DEDALI", 
				"txt1DEDASC", 
				"txt1DEDDIS", 
				"txt1DEDM65", 
				"txt1DEDALQ",                                                                   
				"txt1DEDVIV+txt1INVADQ+txt1FINADQ", 
				"txt1DEDVIV", 
				"txt1INVADQ+txt1FINADQ", 
				"txt1INVADQ", 
				"txt1FINADQ", 
				"txt1CREEMP+txt1ADQPAR+txt1IMPOR13", 
				"txt1CREEMP", 
				"txt1ADQPAR", 
				"txt1IMPOR13", 
				"txt1DEDDON+txt1IMPOR3+txt1IMPOR14", 
				"txt1DEDDON", 
				"txt1IMPOR3", 
				"txt1IMPOR14", 
				"txt1DOBLII+txt1CUOSIN+txt1DEDADO+txt1ATRCAP+txt1TRAFIS+txt1TRAFII+txt1DEDPPR", 
				"txt1DOBLII",                                                                   
				"txt1CUOSIN",                                                                   
				"txt1DEDADO",                                                                   
				"txt1ATRCAP",                                                                   
				"txt1TRAFIS",                                                                   
				"txt1TRAFII",                                                                   
				"txt1DEDPPR",                                                                   
				"txt1TOTDED",                                                                   
				"txt1CUOLIQ",                                                                   
				"txt1CUODIF",                                                                   
				"txt1INCPER", 
				"txt1TOTPAG",
				"txt1RETENC",
				"txt1RETPRO",
				"txt1RETAGR",
				"txt1RETEMP",
				"txt1RETPAG",
				"txt1RETARR",
				"txt1RETCAP",
				"txt1RETFON",
				"txt1RETTFI",
				"txt1TOTPAG",
				"txt1DECESP",
				"txt1CUODIF",
				"txt1CUODIF"};

			// Row i + 2 receives key i, since rows 0 and 1 were added above.
			foreach ( string valorColumnaDatos in valoresColumnaDatos )
			{
				// Mono draws no text in a cell less than 21 pixels high with the 10-point grid font,
				// so the rows take the grid's default height.
				msg0Resumen.Rows.Add(new DataGridViewRow{ Height= 22 });
				msg0Resumen[colCampos,msg0Resumen.Rows.Count-1].Value = valorColumnaDatos;
			}

			// Caption keys for rows 2 onward, in the same order as the field keys. Each leading
			// '*' adds one indentation level, and the rest is looked up through
			// Hapf00Puente.ObtenerLiteral.
			string[] valoresColumnaLiterales = new string[] {
				"HAPFM1000_t147",
				"HAPFB2000_t0",
				"HAPFM1000_t006",
				"*HAPFM1000_t007",
				"**HAPFM1000_t008",
				"**HAPFM1000_t009",
				"**HAPFM1000_t010",
				"**HAPFM1000_t011",
				"**HAPFM1000_t012",
				"**HAPFM1000_t013",
				"**HAPFM1000_t014",
				"**HAPFM1000_t015",
				"*HAPFM1000_t016",
				"**HAPFM1000_t151",
				"**HAPFM1000_t152",
				"**HAPFM1000_t153",
				"***HAPFM1000_t001",
				"***HAPFM1000_t002",
				"***HAPFM1000_t003",
				"***HAPFM1000_t004",
				"**HAPFM1000_t154",
				"***HAPFM1000_t001",
				"***HAPFM1000_t002",
				"***HAPFM1000_t003",
				"***HAPFM1000_t004",
				"***HAPFM1000_t005",
				"**HAPFM1000_t155",
				"*HAPFM1000_t017",
				"*HAPFM1000_t018",
				"*HAPFM1000_t019",
				"*HAPFM1000_t020",
				"HAPFM1000_t021",
				"HAPFM1000_t022",
				"HAPFM1000_t023",
				"*HAPFM1000_t024",
				"*HAPFM1000_t025",
				"*HAPFM1000_t026",
				"*HAPFM1000_t027",
				"*HAPFM1000_t028",
				"*HAPFM1000_t029",
				"*HAPFM1000_t030",
				"*HAPFM1000_t031",
				"*HAPFM1000_t032",
				"HAPFM1000_t033",
				"HAPFM1000_t034",
				"HAPFM1000_t035",
				"*HAPFM1000_t036",
				"*HAPFM1000_t037",
				"**HAPFM1000_t001",
				"**HAPFM1000_t002",
				"**HAPFM1000_t003",
				"**HAPFM1000_t004",
				"*HAPFM1000_t038",
				"**HAPFM1000_t002",
				"**HAPFM1000_t003",
				"**HAPFM1000_t004",
				"*HAPFM1000_t039",
				"HAPFM1000_t040",
				"HAPFM1000_t041",
				"*HAPFM1000_t042",
				"*HAPFM1000_t043",
				"*HAPFM1000_t150",
				"**HAPFM1000_t044",
				"**HAPFM1000_t045",
				"***HAPFM1000_t046",
				"***HAPFM1000_t047",
				"*HAPFM1000_t048",
				"**HAPFM1000_t049",
				"**HAPFM1000_t050",
				"***HAPFM1000_t001",
				"***HAPFM1000_t002",
				"***HAPFM1000_t003",
				"***HAPFM1000_t004",
				"**HAPFM1000_t051",
				"***HAPFM1000_t002",
				"***HAPFM1000_t003",
				"***HAPFM1000_t004",
				"***HAPFM1000_t052",
				"*HAPFM1000_t053",
				"*HAPFM1000_t054",
				"**HAPFM1000_t055",
				"***HAPFM1000_t056",
				"***HAPFM1000_t057",
				"***HAPFM1000_t058",
				"**HAPFM1000_t059",
				"***HAPFM1000_t060",
				"***HAPFM1000_t061",
				"***HAPFM1000_t062",
				"*HAPFM1000_t063",
				"HAPFM1000_t064",
				"HAPFM1000_t065",
				"HAPFM1000_t066",
				"HAPFM1000_t067",
				"*HAPFM1000_t068",
				"**HAPFM1000_t069",
				"***HAPFM1000_t070",
				"***HAPFM1000_t071",
				"***HAPFM1000_t072",
				"***HAPFM1000_t073",
				"***HAPFM1000_t074",
				"***HAPFM1000_t075",
				"***HAPFM1000_t076",
				"**HAPFM1000_t077",
				"**HAPFM1000_t078",
				"**HAPFM1000_t079",
				"**HAPFM1000_t080",
				"**HAPFM1000_t081",
				"**HAPFM1000_t082",
				"*HAPFM1000_t083",
				"**HAPFM1000_t084",
				"**HAPFM1000_t085",
				"**HAPFM1000_t086",
				"**HAPFM1000_t087",
				"**HAPFM1000_t088",
				"**HAPFM1000_t089",
				"**HAPFM1000_t090",
				"*HAPFM1000_t091",
				"**HAPFM1000_t092",
				"**HAPFM1000_t093",
				"**HAPFM1000_t094",
				"*HAPFM1000_t095",
				"HAPFM1000_t096",
				"*HAPFM1000_t097",
				"**HAPFM1000_t098",
				"**HAPFM1000_t099",
				"**HAPFM1000_t100",
				"**HAPFM1000_t101",
				"**HAPFM1000_t102",
				"*HAPFM1000_t104",
				"*HAPFM1000_t103",
				"**HAPFM1000_t105",
				"**HAPFM1000_t106",
				"***HAPFM1000_t107",
				"***HAPFM1000_t108",
				"*HAPFM1000_t109",
				"**HAPFM1000_t110",
				"**HAPFM1000_t111",
				"**HAPFM1000_t113",
				"*HAPFM1000_t114",
				"**HAPFM1000_t115",
				"**HAPFM1000_t116",
				"**HAPFM1000_t117",
				"*HAPFM1000_t118",
				"**HAPFM1000_t119",
				"**HAPFM1000_t120",
				"**HAPFM1000_t121",
				"**HAPFM1000_t122",
				"**HAPFM1000_t123",
				"**HAPFM1000_t124",
				"**HAPFM1000_t125",
				"*HAPFM1000_t126",
				"HAPFM1000_t127",
				"HAPFM1000_t128",
				"*HAPFM1000_t129",
				"*HAPFM1000_t130",
				"**HAPFM1000_t131",
				"**HAPFM1000_t132",
				"**HAPFM1000_t133",
				"**HAPFM1000_t134",
				"**HAPFM1000_t135",
				"**HAPFM1000_t136",
				"**HAPFM1000_t137",
				"**HAPFM1000_t138",
				"**HAPFM1000_t139",
				"**HAPFM1000_t140",
				"*HAPFM1000_t141",
				"*HAPFM1000_t142",
				"HAPFM1000_t147"};

			string cadena;
			// Starts at 2 to skip row 0 and the hidden row 1.
			int numFilaComparacion  = 2;
			foreach ( string valorColumnaLiterales in valoresColumnaLiterales )
			{
				cadena = valorColumnaLiterales;
				// Reset to an empty string so the concatenation below does not build on a previous
				// value.
				msg0Resumen[colLiterales,numFilaComparacion].Value=string.Empty;
				// Each leading '*' becomes three spaces: "**HAPFM1000_t008" yields six spaces
				// followed by the text for HAPFM1000_t008. cadena[0] is read on every pass, so
				// every entry must contain a key after its stars.
				while ( cadena[0] == '*' )
				{
					msg0Resumen[colLiterales,numFilaComparacion].Value = msg0Resumen[colLiterales,numFilaComparacion].Value + "   ";
					cadena = cadena.Substring(1);
				}
				msg0Resumen[colLiterales,numFilaComparacion].Value = msg0Resumen[colLiterales,numFilaComparacion].Value + Hapf00Puente.ObtenerLiteral(cadena);
				// These matches use the key with its stars removed, so indentation does not affect
				// them.
				if ( cadena == "HAPFM1000_t141" && Hapf00UtilFunciones.OpcionTributariaAplicada() )
					msg0Resumen[colLiterales,numFilaComparacion].Style.ForeColor = Color.Red;
				if ( cadena == "HAPFM1000_t106" && Hapf00UtilFunciones.DeduccionViviendaHabitualSinCuota() )
					msg0Resumen[colLiterales,numFilaComparacion].Style.ForeColor = Color.Red;
				

				// Tags a few rows in the condicion column with codes 1, 2 or 3; all other rows
				// leave that cell unset.
				switch(cadena)
				{
					case "HAPFM1000_t044":
						msg0Resumen[colCondicion,numFilaComparacion].Value = "1";
						break;
					case "HAPFM1000_t045":
					case "HAPFM1000_t047":
						msg0Resumen[colCondicion,numFilaComparacion].Value = "2";
						break;
					case "HAPFM1000_t127":
						msg0Resumen[colCondicion,numFilaComparacion].Value = "3";
						break;
				}
				numFilaComparacion++;
			}
			// Counts only contributors that get columns, so names run contribuyente1,
			// contribuyente2 without gaps even when entries with an empty LiteralC are skipped.
			int numContribuyente = 1;
			foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
			{
				if (!string.IsNullOrEmpty(contribuyente.LiteralC))
				{
                    // Each shown contributor gets a value column followed at once by a button
                    // column. Msg0ResumenContentClick relies on this pairing when it reads the
                    // contributor number from the column left of the clicked button.
                    Hapf00UtilFunciones.AddColumnRejilla(msg0Resumen,string.Empty,140, true, true, DataGridViewContentAlignment.MiddleRight, String.Format(CultureInfo.InvariantCulture, "contribuyente{0}", numContribuyente), Hapf00UtilFunciones.TipoColumna.TipoTextBox);
					msg0Resumen.Columns[msg0Resumen.Columns.Count-1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
					// This NumPer in hidden row 1 is the number Msg0ResumenContentClick assigns to
					// NumPerActivo.
					msg0Resumen[msg0Resumen.Columns.Count-1,1].Value = contribuyente.NumPer;
                    Hapf00UtilFunciones.AddColumnRejilla(msg0Resumen,string.Empty,20, true, true, DataGridViewContentAlignment.NotSet, String.Format(CultureInfo.InvariantCulture, "abrirVentana{0}", numContribuyente), Hapf00UtilFunciones.TipoColumna.TipoButtonDisable);
					numContribuyente++;
				}
			}
		}

		/// <summary>
		/// Maps the field key in the row's campos cell to a sub-screen code, returning 0 when the
		/// cell is null or the key is not listed. Several keys share one code: txt1NETTRA and
		/// txt1BONIF both give 3. Combined keys return 0, except "txt1INVADQ+txt1FINADQ", which
		/// gives 1110. A non-zero result enables the row's buttons and is the code passed to
		/// CargarMarco.
		/// </summary>
		private short AbrirPantalla(int rowIndex)
		{
			short SubPantalla = 0;
			if (!(msg0Resumen[1,rowIndex].Value==null))
			{
				switch (msg0Resumen[1,rowIndex].Value.ToString())
				{
					case "txt1NETTRA":
					case "txt1RETENC":
					case "txt1RENINT":
					case "txt1SEGSOC":
					case "txt1MUTUAL":
					case "txt1ORGPOL":
					case "txt1DIFER":
					case "txt1BONIF":
					case "txt1DEDADO":
						SubPantalla = 3;
						break;
					case "txt1DEDCME":
						SubPantalla = 31;
						break;
					case "txt1NETCAI":
						SubPantalla = 5;
						break;
					case "txt1NETCAM":
					case "txt1IMPOR6":
					case "txt1RETCAP":
						SubPantalla = 6;
						break;
					case "txt1IMPREN":
						SubPantalla = 8;
						break;
					case "txt1BIGGPS":
						SubPantalla = 7;
						break;
					case "txt1BIEREN":
						SubPantalla = 21;
						break;
					case "txt1PENCOM":
					case "txt1PENCOMA":
						SubPantalla = 900;
						break;
					case "txt1SPSEMP":
						SubPantalla = 902;
						break;
					case "txt1SPSAPO":
						SubPantalla = 905;
						break;
					case "txt1SPSCON":
						SubPantalla = 908;
						break;
					case "txt1SPSDIS":
						SubPantalla = 910;
						break;
					case "txt1SPSOTR":
						SubPantalla = 912;
						break;
					case "txt1SDEOTR":
						SubPantalla = 915;
						break;
					case "txt1GANPNI":
						SubPantalla = 20;
						break;
					case "txt1BLRACO":
						SubPantalla = 18;
						break;
					case "txt1IMPOR5":
						SubPantalla = 500;
						break;
					case "txt1RIRACO":
						SubPantalla = 19;
						break;
					case "txt1IMPOR9":
						SubPantalla = 702;
						break;
					case "txt1DESCEN":
					case "txt1DEDALI":
						SubPantalla = 201;
						break;
					case "txt1DEDASC":
						SubPantalla = 202;
						break;
					case "txt1DEDDIS":
					case "txt1DEDM65":
						SubPantalla = 200;
						break;
					case "txt1DEDALQ":
						SubPantalla = 1108;
						break;
					case "txt1DEDVIV":
						SubPantalla = 1109;
						break;
					case "txt1INVADQ+txt1FINADQ":
					case "txt1INVADQ":
					case "txt1FINADQ":
						SubPantalla = 1110;
						break;
					case "txt1NETACT":
						SubPantalla =4;
						break;
					case "txt1CREEMP":
						SubPantalla = 1112;
						break;
					case "txt1ADQPAR":
						SubPantalla = 1113;
						break;
					case "txt1IMPOR13":
						SubPantalla = 1115;
						break;
					case "txt1DEDDON":
						SubPantalla = 1117;
						break;
					case "txt1IMPOR14":
						SubPantalla = 1119;
						break;
					case "txt1DOBLII":
						SubPantalla = 1121;
						break;
					case "txt1CUOSIN":
						SubPantalla = 1122;
						break;
					case "txt1ATRCAP":
						SubPantalla = 61;
						break;
					case "txt1TRAFIS":
					case "txt1RETTFI":
						SubPantalla = 800;
						break;
					case "txt1TRAFII":
						SubPantalla = 801;
						break;
					case "txt1DEDPPR":
						SubPantalla = 1127;
						break;
					case "txt1INCPER":
						SubPantalla = 121;
						break;
					case "txt1RETARR":
						SubPantalla = 501;
						break;
					case "txt1DECESP":
						SubPantalla = 13;
						break;
					case "txt0Nav1":
					    SubPantalla = 24; 
						break;
				    case "txt1PPCM2E":
						SubPantalla = 25;    
						break;
				}		
			}
			return SubPantalla;
		}

		/// <summary>
		/// Runs for each painted cell. Button cells get their enabled state and icon; in other
		/// columns, rows captioned with the HAPFM1000_t147 text show their value as a signed
		/// amount.
		/// </summary>
		private void Msg0ResumenCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// Header cells have RowIndex -1 and are not formatted here.
			if ( e.RowIndex < 0 )
				return;
			DataGridViewDisableButtonCell cell = msg0Resumen.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewDisableButtonCell;
			if (cell != null)
			{
				// Rows without a field key, such as rows 0 and 1 and the empty entries, never get
				// an active button.
				if ( msg0Resumen[colCampos,e.RowIndex].Value == null || string.IsNullOrEmpty(msg0Resumen[colCampos,e.RowIndex].Value.ToString()) )
				{
					cell.Enabled = false;
				}
				else
				{
					// The help column is enabled for just three keys, the same three that have a
					// message in Msg0ResumenContentClick.
					if (e.ColumnIndex==colAyuda)
					{
						switch(msg0Resumen[1,e.RowIndex].Value.ToString())
						{
							case "txt1BONIF":
							case "txt1REDUCC":
							case "txt1RETPAG":
								cell.Enabled = true;
								break;
							default:
								cell.Enabled = false;
								break;
						}
						cell.ImageButton = Properties.Resources.Ico_Info;
					}
					else
					{
						// Contributor buttons are enabled only when AbrirPantalla finds a
						// sub-screen for the row.
						cell.Enabled = (AbrirPantalla(e.RowIndex)==0?false:true);
						cell.ImageButton = Properties.Resources.ico_Desplegar;
					}
				}
			}
			else
			{
				// Only non-caption cells are rewritten, and only on rows whose unindented caption
				// is the HAPFM1000_t147 text, which are the first and last data rows.
				if ((e.ColumnIndex!=colLiterales) && (msg0Resumen[colLiterales,e.RowIndex].Value!=null) && (msg0Resumen[colLiterales,e.RowIndex].Value.ToString()==Hapf00Puente.ObtenerLiteral("HAPFM1000_t147")))
				{
					// An empty value, or one already equal to the HAPFM1000_t2 text, is shown as
					// that text.
					if (e.Value != null && (string.IsNullOrEmpty(e.Value.ToString()) ||(e.Value.ToString() ==  Hapf00Puente.ObtenerLiteral("HAPFM1000_t2"))))
						e.Value =  Hapf00Puente.ObtenerLiteral("HAPFM1000_t2");
					else
					{
						// A null value reaches this point and converts to 0; a non-numeric string
						// throws FormatException here.
						decimal cantidad = Convert.ToDecimal(e.Value, CultureInfo.CurrentCulture);
						if (cantidad==0)
							e.Value = Hapf00Puente.ObtenerLiteral("HAPFM1000_t2");
						else 
						{
							string Literal;							
							// The sign picks the prefix and only the magnitude is printed. Under
							// an English culture, -1234.5 becomes the HAPFM1000_t1 text followed
							// by " 1,234.50", and 1234.5 gets the HAPFM1000_t0 text instead.
							if (cantidad>0) 
								Literal = Hapf00Puente.ObtenerLiteral("HAPFM1000_t0");
							else
							{
								Literal = Hapf00Puente.ObtenerLiteral("HAPFM1000_t1");
								cantidad = -cantidad;
							}
							e.Value = Literal + " " + String.Format(CultureInfo.CurrentCulture, "{0:###,###,##0.00}", cantidad);
						}
						// Only values that went through the numeric conversion reach this, zero
						// included; the row grows to 40 pixels and wraps so the prefix and amount
						// fit.
						e.CellStyle.WrapMode = DataGridViewTriState.True;
						msg0Resumen.Rows[e.RowIndex].Height = 40;
					}
				}
			}
		}

		/// <summary>
		/// Handles clicks on button cells. The help column shows a numbered message. Any other
		/// button opens the sub-screen for the row's key, as the contributor whose number is in
		/// hidden row 1 of the column just left of the button.
		/// </summary>
		private void Msg0ResumenContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// Clicks on row or column headers carry a -1 index.
			if ( e.RowIndex < 0 || e.ColumnIndex < 0 )
				return;
			DataGridViewButtonCell cell = msg0Resumen.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewButtonCell;
			if (cell != null && msg0Resumen[1,e.RowIndex].Value != null && !string.IsNullOrEmpty(msg0Resumen[1,e.RowIndex].Value.ToString()))
			{
				if (e.ColumnIndex==colAyuda)
				{
					switch(msg0Resumen[1,e.RowIndex].Value.ToString())
					{
						case "txt1BONIF":
							Hapf00UtilFunciones.MsgError(326);
							break;
						case "txt1REDUCC":
							Hapf00UtilFunciones.MsgError(496);
							break;
						case "txt1RETPAG":
							Hapf00UtilFunciones.MsgError(497);
							break;
					}
				}
				else
				{
					short pSubPantalla = AbrirPantalla(e.RowIndex);
					// The column left of the button is its paired value column; without a number
					// there, nothing opens.
					if (pSubPantalla>0 && msg0Resumen[e.ColumnIndex-1,1].Value!=null)
					{
						string numContribuyente = msg0Resumen[e.ColumnIndex-1,1].Value.ToString();
						if (string.IsNullOrEmpty(numContribuyente))
							return;
						// Contributors numbered above 2 cannot open sub-screens 900, 908 or 906;
						// for example, number 3 clicking a txt1PENCOM row returns here.
						// Convert.ToInt16 throws if the stored value is not a whole number in
						// short range.
						if (Convert.ToInt16(numContribuyente, CultureInfo.InvariantCulture)>2 &&
							(pSubPantalla==900 || pSubPantalla==908 || pSubPantalla==906))
							return;
						Hapf00Declaraciones.NumPerActivo = Convert.ToInt16(numContribuyente, CultureInfo.InvariantCulture);
						// The duplicate check only shows message 410; the sub-screen opens next
						// whether the check passes or not.
						if (!Hapf00Funciones.ComprobarRendTrabajoDuplicados())
							Hapf00UtilFunciones.MsgError(410);
                        Hapf00UtilFunciones.CargarMarco(FormLlamante, pSubPantalla);
					  
					}
				}
			}
		}

		/// <summary>
		/// After base preparation, moves to the row for the current sub-screen and focuses the
		/// grid. When a print choice was given, it asks for confirmation and prints on OK; Cancel
		/// or any other listado value prints nothing.
		/// </summary>
		protected override void PreparandoPantalla()
		{
			base.PreparandoPantalla();
			SeleccionarNodo();
			msg0Resumen.Focus();
            if (!string.IsNullOrEmpty(listado))
            {
              
                 DialogResult r = MessageBox.Show(Hapf00Puente.ObtenerLiteral("HAPF00030_t04"), Hapf00Puente.ObtenerLiteral("litSelec"),
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (r == DialogResult.OK)
                {
                    switch (listado)
                    {
                        case "Borrador":
                            Hapf00UtilFunciones.ImprimirBorrador();
                            break;
                        case "CopiaContribuyente":
                            Hapf00UtilFunciones.ImprimirInformeRenta('D', Hapf00UtilFunciones.ObtenerIdiomaDeclaracion(), 0);
                            break;
                    }

                
                }
            }
            
		}

		/// <summary>
		/// Turns Hapf00Declaraciones.SubPantalla into a caption key and moves the current cell near
		/// the first row showing that caption. Codes not listed leave the selection unchanged.
		/// </summary>
		private void SeleccionarNodo()
		{
			string literal;
			switch (Hapf00Declaraciones.SubPantalla)
			{
				case 1:
					literal = "HAPFM1000_t147";
					break;
				case 9:
					literal = "HAPFM1000_t023";
					break;
				case 503:
					literal = "HAPFM1000_t048";
					break;
				case 10:
					literal = "HAPFM1000_t067";
					break;
				case 11:
					literal = "HAPFM1000_t096";
					break;
				case 1101:
					literal = "HAPFM1000_t097";
					break;
				case 1102:
					literal = "HAPFM1000_t098";
					break;
				case 1103:
					literal = "HAPFM1000_t099";
					break;
				case 1104:
					literal = "HAPFM1000_t100";
					break;
				case 1105:
					literal = "HAPFM1000_t101";
					break;
				case 1106:
					literal = "HAPFM1000_t102";
					break;
				case 1107:
					literal = "HAPFM1000_t103";
					break;
				case 1108:
					literal = "HAPFM1000_t104";
					break;
				case 1109:
					literal = "HAPFM1000_t105";
					break;
				case 1110:
					literal = "HAPFM1000_t106";
					break;
				case 1111:
					literal = "HAPFM1000_t109";
					break;
				case 1113:
					literal = "HAPFM1000_t111";
					break;
				case 1115:
					literal = "HAPFM1000_t113";
					break;
				case 1116:
					literal = "HAPFM1000_t114";
					break;
				case 1117:
					literal = "HAPFM1000_t115";
					break;
				case 1119:
					literal = "HAPFM1000_t117";
					break;
				case 1120:
					literal = "HAPFM1000_t118";
					break;
				case 1121:
					literal = "HAPFM1000_t119";
					break;
				case 1122:
					literal = "HAPFM1000_t120";
					break;
				case 1127:
					literal = "HAPFM1000_t125";
					break;
				case 12:
					literal = "HAPFM1000_t128";
					break;
				case 41:
					literal = "HAPFM1000_t016";
					break;
				default:
					literal = string.Empty;
					break;
			}
			if (!string.IsNullOrEmpty(literal))
			{
				foreach ( DataGridViewRow row in msg0Resumen.Rows)
				{
                    // TrimStart strips the indentation added in InicializarGridResumen, so the
                    // padded caption compares equal to the plain literal.
                    if ((msg0Resumen[0, row.Index].Value != null) && (msg0Resumen[0, row.Index].Value.ToString().TrimStart() == Hapf00Puente.ObtenerLiteral(literal)))
					{
						// Targets the row one screenful below the match, counting only fully shown
						// rows, so scrolling down to it brings the match to the top. For example,
						// a match at row 40 with 15 rows displayed targets row 54, clamped to row
						// 49 in a 50-row grid.
						int filaActivaSiguiente = row.Index + msg0Resumen.DisplayedRowCount(false )-1;
						if (filaActivaSiguiente >= msg0Resumen.Rows.Count)
							filaActivaSiguiente = msg0Resumen.Rows.Count-1;
						msg0Resumen.CurrentCell = msg0Resumen[0,filaActivaSiguiente];
						break;
					}
				}
			}
		}

		/// <summary>
		/// Lets the base fill its literals, then fills the grid's declarant headers from
		/// colContribuyentes onward and recolors the columns for the current declaration type.
		/// </summary>
		protected override void RellenarLiteralesDeclarantes(int pTipDec, bool pExisteConjunta, int pNumContribuyentes)
		{
			base.RellenarLiteralesDeclarantes(pTipDec, pExisteConjunta, pNumContribuyentes);
			HAPF00UtilGrids.RellenarLiteralesDeclarantes(msg0Resumen,colContribuyentes,pTipDec,pExisteConjunta,pNumContribuyentes);
            ColorearColumnasPresentaDeclaracion();
		}

        /// <summary>
        /// Shades value columns from row 2 down. The conjunta column is green when opt0TipDecIndex0
        /// is checked, each contributor column is green when opt0TipDecIndex1 is checked and
        /// PresentaDeclaracion is true for that contributor, and everything else is white.
        /// </summary>
        private void ColorearColumnasPresentaDeclaracion()
        {
            int numCol = colContribuyentes;
            if (Hapf00Puente.ExisteConjunta())
            {
                for (int i = 2; i < msg0Resumen.Rows.Count; i++)
                    msg0Resumen[numCol, i].Style.BackColor = opt0TipDecIndex0.Checked ? Color.FromArgb(214, 233, 186) : Color.White;
                // Contributor columns start one place further right when the conjunta column
                // exists.
                numCol++;
            }
            foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
            {
                // Uses the same LiteralC filter as InicializarGridResumen so numCol stays on value
                // columns; the step of 2 passes over each button column.
                if (!string.IsNullOrEmpty(contribuyente.LiteralC))
                {
                    for (int i = 2; i < msg0Resumen.Rows.Count; i++)
                        msg0Resumen[numCol, i].Style.BackColor = (opt0TipDecIndex1.Checked && Hapf00UtilFunciones.PresentaDeclaracion(contribuyente.NumPer)) ? Color.FromArgb(214, 233, 186) : Color.White;
                    numCol = numCol + 2;
                }
            }

            // Repaints so the new back colors show at once.
            msg0Resumen.Refresh();
        }
		#endregion

		#region Manejadores de eventos 18 MULTIPLES DECLARACIONES VENTANAS NO WINDOWS		

		#endregion
        #region Otras cosas 26 MULTIPLES DECLARACIONES VENTANAS NO WINDOWS

        /// <summary>
        /// Releases the components container when disposing, then lets the base release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion 


        /// <summary>
        /// Creates the grid, docks it to fill its parent and wires the click and formatting
        /// handlers; the constructors, not this method, add the grid to pnlResumen.
        /// </summary>
        private void InitializeComponent()
        {
            this.msg0Resumen = new SortedDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.msg0Resumen)).BeginInit();
            this.SuspendLayout();
            // 
            // msg0Resumen
            // 
            this.msg0Resumen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msg0Resumen.Location = new System.Drawing.Point(23, 0);
            this.msg0Resumen.Name = "msg0Resumen";
            this.msg0Resumen.Size = new System.Drawing.Size(240, 351);
            this.msg0Resumen.TabIndex = 0;
            this.msg0Resumen.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Msg0ResumenContentClick);
            this.msg0Resumen.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.Msg0ResumenCellFormatting);
            // 
            // Hapfm1000ResumenGeneralNoWindows
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 642);
            this.Name = "Hapfm1000ResumenGeneralNoWindows";
            ((System.ComponentModel.ISupportInitialize)(this.msg0Resumen)).EndInit();
            this.ResumeLayout(false);

        }

	}
}
