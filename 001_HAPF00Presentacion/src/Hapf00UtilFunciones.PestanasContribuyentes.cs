namespace HAPF00.Presentacion
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using HAPF00.Logica;
    using HAPF00.Negocio;
    using HAPF00.Utilidades;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;
    using Infragistics.Win.UltraWinGrid;

    public static partial class Hapf00UtilFunciones
    {
        /// <summary>
        /// Grupos de pantalla de detalle de los bienes de Patrimonio que devuelve TipoPantalla.
        /// </summary>
        public enum TipoPantallaSeleccion
        {
            Urbana = 1,
            Rustica = 2,
            Fideicomiso = 3,
            AclaracionObras = 4,
            AclaracionPolizaVida = 5,
            UrbanaComplementaria = 7
        }

        /// <summary>
        /// Tipos de texto de THFPT0TL.
        /// </summary>
        public enum TiposTexto
        {
            /// <summary>Clave del bien elegido en la selección de detalle.</summary>
            ClaveBien = 40
        }

        /// <summary>
        /// Modo con el que se abre la lectura de DNIs de un particular (HAPF00003LecturaDnisPart):
        /// son los valores de ModoObtencionAntecedentes (sin conexión se leen los ficheros).
        /// </summary>
        public enum EPestana : short
        {
            CertificadoDigital = (short)ModoObtencionAntecedentes.Certificado,
            Claves = (short)ModoObtencionAntecedentes.UsuarioClave,
            JuegoBarcos = (short)ModoObtencionAntecedentes.Ambos,
            Credenciales = (short)ModoObtencionAntecedentes.Ficheros
        }

        /// <summary>
        /// Indica si las rejillas de declaraciones se muestran con el estilo Dalvelia, que no lista
        /// las declaraciones del puesto. Ningún origen lo usa: el Tratamiento de datos del PC de
        /// VALVATOR busca las del puesto con el código de técnico.
        /// </summary>
        public static bool EstiloDalvelia()
        {
            return false;
        }

        /// <summary>
        /// Crea en el control de pestañas una pestaña por contribuyente de la declaración (los que
        /// tienen literal), con el número de persona como nombre.
        /// </summary>
        /// <param name="pForm">Pantalla que contiene las pestañas.</param>
        /// <param name="pTab">Pestañas de contribuyentes.</param>
        /// <param name="pSoloPerceptor">Solo el declarante (perceptor de la renta).</param>
        /// <param name="pConjunta">Sin uso: ninguna pantalla pide la pestaña de la conjunta.</param>
        public static void RellenarTabDeclarantes(Control pForm, ITabControlContribuyentes pTab, bool pSoloPerceptor = false, bool pConjunta = false)
        {
            bool rellenando = RellenandoTabs;
            RellenandoTabs = true;
            try
            {
                TabControl tabs = pTab.Tabs;
                tabs.TabPages.Clear();
                foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
                {
                    if (string.IsNullOrEmpty(contribuyente.LiteralC))
                        continue;
                    TabPage pagina = new TabPage(Hapf00Declaraciones.ESEuskera ? contribuyente.LiteralE : contribuyente.LiteralC);
                    pagina.Name = contribuyente.NumPer.ToString(CultureInfo.InvariantCulture);
                    pagina.BackColor = Color.White;
                    pagina.AutoScroll = pTab.PaginasConAutoScroll;
                    tabs.TabPages.Add(pagina);
                    if (pSoloPerceptor)
                        break;
                }

                // El panel de datos pasa a la pestaña del contribuyente activo, o a la primera, que
                // pasa a ser el activo (como en Hapf00Funciones.DameNumPerActivo).
                if (tabs.TabPages.Count > 0)
                {
                    TabPage activa = tabs.TabPages[Hapf00Declaraciones.NumPerActivo.ToString(CultureInfo.InvariantCulture)] ?? tabs.TabPages[0];
                    Hapf00Declaraciones.NumPerActivo = Convert.ToInt16(activa.Name, CultureInfo.InvariantCulture);
                    tabs.SelectedTab = activa;
                    activa.Controls.Add(pTab.PanelDatos);
                }
            }
            finally
            {
                RellenandoTabs = rellenando;
            }
        }

        /// <summary>
        /// Cambia de contribuyente en una pantalla con pestañas: guarda los datos del contribuyente
        /// actual y carga los del contribuyente <paramref name="pNumPer"/>.
        /// </summary>
        /// <returns>False si los datos actuales no se pueden guardar (la pestaña no cambia).</returns>
        public static bool PosicionarTab(Control pForm, TabControl pTab, string pCampo, short pNumPer, ErrorProviderConFormato pError, bool pSinGestionAutomatica)
        {
            try
            {
                if (!pSinGestionAutomatica)
                {
                    bool guardado = pForm is PantallaMarco
                        ? Hapf00UtilPuente.GuardarCancelarRenta((PantallaMarco)pForm, pCampo ?? string.Empty, false, pError)
                        : Hapf00UtilPuente.GuardarCancelarRenta((Form)pForm, pCampo ?? string.Empty, false, pError);
                    if (!guardado)
                        return false;
                }

                Hapf00Declaraciones.NumPerActivo = pNumPer;
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = pNumPer;

                // The screens on THAPF0LQ select the person's settlement by numDec.
                if (string.Equals(Hapf00Declaraciones.Carpeta00.estado.nomTabla, "THAPF0LQ", StringComparison.OrdinalIgnoreCase))
                    Hapf00Declaraciones.Carpeta00.estado.numDec = pNumPer;

                if (!pSinGestionAutomatica)
                {
                    if (pForm is PantallaMarco)
                        CargarPantalla((PantallaMarco)pForm, false);
                    else
                        CargarPantalla((Form)pForm, false);
                }
                return true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        /// <summary>
        /// Guarda en la colección el valor de cada control de datos de la pantalla, para saber
        /// después (CompararColecciones) si el usuario ha cambiado algo.
        /// </summary>
        public static void RellenarColeccion(Control pForm, Collection<Dictionary<string, object>> pColeccion)
        {
            Collection<Control> controles = pForm is PantallaMarco ? ((PantallaMarco)pForm).Controles : ((FormBase)pForm).Controles;
            foreach (Control control in controles)
            {
                if (!CampoDETabla(control))
                    continue;
                pColeccion.Add(new Dictionary<string, object> { { "NOMBRE", control.Name }, { "VALOR", ValorControl(control) } });
            }
        }

        /// <summary>
        /// Indica si las dos colecciones de valores de pantalla son iguales.
        /// </summary>
        public static bool CompararColecciones(Collection<Dictionary<string, object>> pIniciales, Collection<Dictionary<string, object>> pFinales)
        {
            if (pIniciales == null || pFinales == null || pIniciales.Count != pFinales.Count)
                return false;
            for (int i = 0; i < pIniciales.Count; i++)
            {
                if (!Equals(pIniciales[i]["NOMBRE"], pFinales[i]["NOMBRE"]) || !Equals(pIniciales[i]["VALOR"], pFinales[i]["VALOR"]))
                    return false;
            }
            return true;
        }

        private static string ValorControl(Control pControl)
        {
            if (pControl is CheckBox)
                return ((CheckBox)pControl).Checked ? "S" : "N";
            if (pControl is RadioButton)
                return ((RadioButton)pControl).Checked ? "S" : "N";
            if (pControl is DataGridView)
            {
                StringBuilder valores = new StringBuilder();
                foreach (DataGridViewRow fila in ((DataGridView)pControl).Rows)
                    foreach (DataGridViewCell celda in fila.Cells)
                        valores.Append(Convert.ToString(celda.Value, CultureInfo.InvariantCulture)).Append('\u001f');
                return valores.ToString();
            }
            return pControl.Text;
        }

        /// <summary>
        /// Pone en gris oscuro (solo lectura) la celda de la columna <paramref name="pColumna"/> de
        /// la fila <paramref name="pFila"/>.
        /// </summary>
        public static void HacerGrisOscuroFilaGrid(DataGridView pGrid, int pFila, int pColumna)
        {
            DataGridViewCell celda = pGrid.Rows[pFila].Cells[pColumna];
            celda.ReadOnly = true;
            celda.Style.BackColor = Color.DarkGray;
            celda.Style.SelectionBackColor = Color.DarkGray;
        }

        /// <summary>
        /// Pone en gris (solo lectura) las celdas de importes de una rejilla de resumen: las filas
        /// de datos (desde la 2; la 0 es la cabecera y la 1 guarda el NUMPER de cada columna) de
        /// todas las columnas de importes.
        /// </summary>
        public static void HacerGrisFilasGrid(DataGridView pGrid)
        {
            HacerGrisFilasGrid(pGrid, null);
        }

        /// <summary>
        /// Pone en gris (solo lectura) las celdas de importes de las columnas cuyo NUMPER (fila 1)
        /// está en <paramref name="pSinBoton"/>, las que no tienen botón para abrir su pantalla; sin
        /// lista, las de todas las columnas de importes.
        /// </summary>
        public static void HacerGrisFilasGrid(DataGridView pGrid, Collection<short> pSinBoton)
        {
            Color gris = Color.FromArgb(224, 224, 224);
            for (int columna = 2; columna < pGrid.Columns.Count; columna++)
            {
                if (pGrid.Columns[columna] is DataGridViewButtonColumn)
                    continue;
                if (pSinBoton != null)
                {
                    object numPer = pGrid.Rows.Count > 1 ? pGrid[columna, 1].Value : null;
                    if (numPer == null || !pSinBoton.Contains(Convert.ToInt16(numPer, CultureInfo.InvariantCulture)))
                        continue;
                }
                for (int fila = 2; fila < pGrid.Rows.Count; fila++)
                {
                    DataGridViewCell celda = pGrid[columna, fila];
                    celda.ReadOnly = true;
                    celda.Style.BackColor = gris;
                    celda.Style.SelectionBackColor = gris;
                }
            }
        }

        /// <summary>
        /// Registros de la rejilla de acciones (ganancias de acciones y otros valores, THAPF0GP
        /// tipo 3) del contribuyente activo.
        /// </summary>
        private static Collection<Dictionary<string, object>> ObtenerDatosGridAcciones()
        {
            Collection<Dictionary<string, object>> datos = new Collection<Dictionary<string, object>>();
            Estado estado = new Estado();
            Collection<Dictionary<string, object>> aux = Hapf00Declaraciones.TablaActual;
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // The acquisition lots (THAPF0GD, tipo 0) of the current share sale, as
                // GuardarSortedDataGridView saves them and BorrarPanel deletes them.
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0GD";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = estado.numPer1;
                Hapf00Declaraciones.Carpeta00.estado.numEle = estado.numEle;
                Hapf00Declaraciones.Carpeta00.estado.tipo = 0;
                foreach (Dictionary<string, object> registro in Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0GD))
                    datos.Add(registro);
            }
            finally
            {
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                Hapf00Declaraciones.TablaActual = aux;
            }
            return datos;
        }

        /// <summary>
        /// La declaración no se ha guardado porque la carpeta tiene niveles abiertos: se anota en el
        /// fichero de errores y el volcado devuelve 0.
        /// </summary>
        private static void MostrarMensajeError(Dictionary<string, object> pRegistroDE, ref short pCodigoRetorno)
        {
            pCodigoRetorno = 0;
            HAPF00UtilErrores.TratamientoError("No se ha guardado la declaración " + Convert.ToString(pRegistroDE["NUMCAR"], CultureInfo.InvariantCulture)
                + ": hay niveles abiertos en la carpeta." + Environment.NewLine + "Hapf00UtilFunciones.VolcarDiccionariosATablasRenta", false, false);
        }
        /// <summary>
        /// Rellena en vertical una rejilla de resumen: cada columna de importes es un contribuyente
        /// (su NUMDEC en la fila 0) y cada fila suma los campos de su columna "Campo" (p. ej.
        /// "txt1PACOBIG1+txt1PACOBIG2") del registro de liquidación de ese contribuyente.
        /// </summary>
        private static void RellenarUltraGridVertical(Control pControl, Collection<Dictionary<string, object>> pRegistros)
        {
            UltraGrid rejilla = (UltraGrid)pControl;
            if (rejilla.DisplayLayout.Rows.Count == 0)
                return;
            UltraGridRow filaNumPer = rejilla.DisplayLayout.Rows[0];
            for (int columna = 5; columna < filaNumPer.Cells.Count; columna++)
            {
                object numDec = filaNumPer.Cells[columna].Value;
                if (numDec == null || numDec.ToString().Length == 0)
                    continue;
                Dictionary<string, object> registro = pRegistros.FirstOrDefault(r => HAPFUtilFunciones.Val(r["NUMDEC"]) == HAPFUtilFunciones.Val(numDec));
                if (registro == null)
                    continue;
                foreach (UltraGridRow fila in rejilla.DisplayLayout.Rows)
                {
                    if (fila.Index != 0)
                        RellenarFilaVertical(fila, columna, registro);
                }
            }
        }

        private static void RellenarFilaVertical(UltraGridRow pFila, int pColumna, Dictionary<string, object> pRegistro)
        {
            string campos = pFila.Cells[1].Value == null ? string.Empty : pFila.Cells[1].Value.ToString();
            if (campos.Length > 0 && pColumna < pFila.Cells.Count)
            {
                double total = 0;
                foreach (string campo in campos.Split('+'))
                {
                    string nombre = campo.Trim().Length > 4 ? campo.Trim().Substring(4).ToUpper(CultureInfo.InvariantCulture) : string.Empty;
                    if (pRegistro.ContainsKey(nombre))
                        total += HAPFUtilFunciones.Val(pRegistro[nombre]);
                }
                pFila.Cells[pColumna].Value = total.ToString("###,###,##0.00", CultureInfo.CurrentCulture);
            }
            foreach (UltraGridChildBand banda in pFila.ChildBands)
                foreach (UltraGridRow hija in banda.Rows)
                    RellenarFilaVertical(hija, pColumna, pRegistro);
        }
    }
}
