/*
 * Builds and fills the multi-band tree grids (Infragistics UltraGrid with an UltraDataSource) and
 * a DataGridView header row. Every band shares one column layout. Column 0 holds the description
 * and columns 1–4 the hidden field, condition, screen and selection values. Column 5 is the delete
 * column. Then come an optional pair for the joint return and one pair per contributor, each pair
 * a value column followed by a narrow button column. IncializarChilBand creates those columns,
 * InicializarBand sizes them, AddRow/AddChildRow fill columns 0–4, and RellenarNumPerGrid and
 * RellenarLiteralesDeclarantes fill the per-contributor pairs. SeleccionarNodo finds and activates
 * the row whose column 4 matches Hapf00Declaraciones.SubPantalla.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using HAPF00.Utilidades;
using HAPF00.Negocio;
using System.Globalization;
using HAPF00.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win;

namespace HAPF00.Presentacion
{
     public static class HAPF00UtilGrids
    {
        /// <summary>
        /// The band must already have 6 columns, plus 2 when existeConjunta is set, plus 2 per
        /// contributor, or the index lookups throw. For example, joint plus 2 contributors uses
        /// columns 0–11.
        /// </summary>
        public static void InicializarBand(UltraGridBand ultraGridBand, int numBand, bool existeConjunta, Int16 numContribuyentes)
        {
            ultraGridBand.ColHeadersVisible = false;
            ultraGridBand.Override.CellClickAction = CellClickAction.RowSelect;
            ultraGridBand.Override.AllowColSizing = AllowColSizing.None;
            ultraGridBand.Override.DefaultColWidth = 90;

            // The description narrows by 20 per band level: band 0 gets 340, band 1 gets 320 and
            // band 2 gets 300.
            ultraGridBand.Columns[0].Width = 340 - (numBand * 20); //Descripción

            ultraGridBand.Columns[1].Hidden = true; //Campo
            ultraGridBand.Columns[2].Hidden = true; //Condición
            ultraGridBand.Columns[3].Hidden = true; //Pantalla
            ultraGridBand.Columns[4].Hidden = true; //Selección

            ultraGridBand.Columns[5].Width = 18; //Borrar

            int contadorColumna = 5;

            if (existeConjunta)
            {
                contadorColumna += 1;
                ultraGridBand.Columns[contadorColumna].Width = 140;
                ultraGridBand.Columns[contadorColumna].CellAppearance.TextHAlign = HAlign.Right;
                contadorColumna += 1;
                ultraGridBand.Columns[contadorColumna].Hidden = true;
            }//if (pExisteConjunta)

            // Each contributor takes the next two columns: a 140-wide right-aligned value and an
            // 18-wide button column.
            for (int i = 0; i < numContribuyentes; i++)
            {
                contadorColumna += 1;
                ultraGridBand.Columns[contadorColumna].Width = 140;
                ultraGridBand.Columns[contadorColumna].CellAppearance.TextHAlign = HAlign.Right;

                contadorColumna += 1;
                ultraGridBand.Columns[contadorColumna].Width = 18;
            }//for (int i = 0; i < pNumContribuyentes; i++)
        }

        /// <summary>
        /// Adds string columns named ChildCol0 onward in the same order that InicializarBand
        /// expects. For example, joint plus 2 contributors creates ChildCol0 to ChildCol11.
        /// </summary>
        public static void IncializarChilBand(UltraDataBand ultraDataBand, bool existeConjunta, Int16 numContribuyentes)
        {
            ultraDataBand.Columns.Add("ChildCol0", typeof(String));//Descripción
            ultraDataBand.Columns.Add("ChildCol1", typeof(String));//Campo
            ultraDataBand.Columns.Add("ChildCol2", typeof(String));//Condición
            ultraDataBand.Columns.Add("ChildCol3", typeof(String));//Pantalla
            ultraDataBand.Columns.Add("ChildCol4", typeof(String));//Selección
            ultraDataBand.Columns.Add("ChildCol5", typeof(String));//Borrar

            int contadorColumna = 5;

            if (existeConjunta)
            {
                contadorColumna += 1;
                ultraDataBand.Columns.Add("ChildCol" + contadorColumna.ToString(CultureInfo.InvariantCulture), typeof(String));//Contribuyente
                contadorColumna += 1;
                ultraDataBand.Columns.Add("ChildCol" + contadorColumna.ToString(CultureInfo.InvariantCulture), typeof(String));//Botones
            }//if (pExisteConjunta)

            for (int i = 0; i < numContribuyentes; i++)
            {
                contadorColumna += 1;
                ultraDataBand.Columns.Add("ChildCol" + contadorColumna.ToString(CultureInfo.InvariantCulture), typeof(String));//Contribuyente
                contadorColumna += 1;
                ultraDataBand.Columns.Add("ChildCol" + contadorColumna.ToString(CultureInfo.InvariantCulture), typeof(String));//Botones
            }//for (int i = 0; i < pNumContribuyentes; i++)



        }

        /// <summary>
        /// The shorter overloads default condicion to empty and pantalla and seleccion to 0.
        /// </summary>
        public static UltraDataRow AddRow(UltraDataSource ultraDataSource, string descripcion, string campo)
        {
           return AddRow(ultraDataSource, descripcion,  campo, string.Empty, 0, 0);
        }
        public static UltraDataRow AddRow(UltraDataSource ultraDataSource, string descripcion, string campo, Int16 pantalla)
        {
           return AddRow(ultraDataSource, descripcion,  campo, string.Empty, pantalla, 0);
        }
        public static UltraDataRow AddRow(UltraDataSource ultraDataSource, string descripcion, string campo, Int16 pantalla, Int16 seleccion)
        {
            return AddRow(ultraDataSource, descripcion, campo, string.Empty, pantalla, seleccion);
        }

        /// <summary>
        /// Fills only columns 0–4; the delete and contributor columns of the new row are left
        /// unset.
        /// </summary>
        public static UltraDataRow AddRow(UltraDataSource ultraDataSource, string descripcion, string campo, string condicion, Int16 pantalla, Int16 seleccion)
        {

            UltraDataRow dataRow = ultraDataSource.Rows.Add();
            dataRow[0] = descripcion;
            dataRow[1] = campo;
            dataRow[2] = condicion;
            dataRow[3] = pantalla;
            dataRow[4] = seleccion;

            return dataRow;
        }


        /// <summary>
        /// Adds one row with columns 0–5 empty. When pExisteConjunta is set, "99" goes in column 6.
        /// Each contributor that has a LiteralC or LiteralE gets its NumPer in every second column
        /// after that. The filter matches the UltraGrid RellenarLiteralesDeclarantes, so each value
        /// falls under that contributor's header.
        /// </summary>
        public static void RellenarNumPerGrid(UltraDataSource pDataSource, bool pExisteConjunta, int pNumContribuyentes)
        {
            UltraDataRow dataRow = pDataSource.Rows.Add();
            //Descripción
            dataRow[0] = string.Empty;
            //Campo
            dataRow[1] = string.Empty;
            //Bloqueo
            dataRow[2] = string.Empty;
            //Pantalla
            dataRow[3] = string.Empty;
            //Edad
            dataRow[4] = string.Empty;

            //Columna borrar
            dataRow[5] = string.Empty;


            // The first pair starts at column 6, after the five data columns and the delete
            // column, and every step of 2 skips the button column.
            int columna = 6;

            if (pExisteConjunta)
            {
                dataRow[columna] = "99";
                columna += 2;
            }//if (pExisteConjunta)

            foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
            {
                if (!string.IsNullOrEmpty(contribuyente.LiteralC) || !string.IsNullOrEmpty(contribuyente.LiteralE))
                {
                    dataRow[columna] = contribuyente.NumPer;
                    columna += 2;
                }
            }
        }

        /// <summary>
        /// Sets band 0 header captions. All captions are cleared first so that names from an
        /// earlier call do not remain on columns now unused. Then the joint header and one header
        /// per contributor with a literal are written to the value column of each pair, starting at
        /// column 6. Errors are rethrown as PresentacionException.
        /// </summary>
        public static void RellenarLiteralesDeclarantes(UltraGrid pGrid, int pTipDec, bool pExisteConjunta, int pNumContribuyentes)
        {

            try
            {
                //Limpìamos
                for (int i = 0; i < pGrid.DisplayLayout.Bands[0].Columns.Count; i++) pGrid.DisplayLayout.Bands[0].Columns[i].Header.Caption = string.Empty;

                int columna = 6;

                if (pExisteConjunta)
                {
                    pGrid.DisplayLayout.Bands[0].Columns[columna].Header.Caption = Hapf00Puente.ObtenerLiteral("Eti_Conjunta");

                    if (pTipDec == (int)Hapf00Declaraciones.eTipoDeclaracion.Fraccionamiento)
                    {
                        // For Fraccionamiento returns, a second line with the HAPFM1000_t149
                        // literal is added under the joint header.
                        pGrid.DisplayLayout.Bands[0].Columns[columna].Header.Caption += Environment.NewLine + Hapf00Puente.ObtenerLiteral("HAPFM1000_t149");
                    }
                    pGrid.DisplayLayout.Bands[0].Columns[columna].Header.Appearance.ForeColor = Color.FromArgb(204, 6, 102);
                    pGrid.DisplayLayout.Bands[0].Columns[columna].Header.Appearance.TextHAlign = HAlign.Center;


                    columna += 2;
                }

                foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
                {
                    if (!string.IsNullOrEmpty(contribuyente.LiteralC) || !string.IsNullOrEmpty(contribuyente.LiteralE))
                    {
                        string nombre = null;
                        string apellido1 = string.Empty;
                        string apellido2 = string.Empty;

                        HAPFUtilFunciones.SepararNombreApellidos(contribuyente.ApeNom, ref nombre, ref apellido1, ref apellido2);

                        // A second surname of just "," or ",," left by SepararNombreApellidos
                        // counts as empty, so it cannot stop the DNI fallback below or show up in
                        // the caption.
                        if (apellido2 == ",")
                            apellido2 = string.Empty;
                        if (apellido2 == ",,")
                            apellido2 = string.Empty;


                        // With no name parts at all, the header shows the DNI. Otherwise it shows
                        // second surname, name and first surname in that order.
                        if ((string.IsNullOrEmpty(apellido2) && string.IsNullOrEmpty(nombre)) && (string.IsNullOrEmpty(apellido1)))
                        {
                            pGrid.DisplayLayout.Bands[0].Columns[columna].Header.Caption = contribuyente.Dni;
                        }
                        else
                        {
                            pGrid.DisplayLayout.Bands[0].Columns[columna].Header.Caption = string.Format("{0} {1} {2}", apellido2, nombre, apellido1);

                        }


                        // PresentaDeclaracion temporarily changes and then restores the shared
                        // Carpeta00.estado; it is called only for Fraccionamiento because &&
                        // short-circuits.
                        if (pTipDec == (int)Hapf00Declaraciones.eTipoDeclaracion.Fraccionamiento && Hapf00UtilFunciones.PresentaDeclaracion(contribuyente.NumPer))
                        {
                            pGrid.DisplayLayout.Bands[0].Columns[columna].Header.Caption += Environment.NewLine + Hapf00Puente.ObtenerLiteral("HAPFM1000_t149");
                        }
                        pGrid.DisplayLayout.Bands[0].Columns[columna].Header.Appearance.ForeColor = Color.FromArgb(204, 6, 102);
                        pGrid.DisplayLayout.Bands[0].Columns[columna].Header.Appearance.TextHAlign = HAlign.Center;
                        columna += 2;
                    }
                }

            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new PresentacionException(ex);
            }

        }

        #region Métodos para la Selección del Nodo adecuado
        /// <summary>
        /// Depth-first search through rows and only their first child band. Every row visited is
        /// deselected. The first row whose column 4 is non-empty and parses as a short equal to
        /// SubPantalla is activated and returned. Rows after the match are not visited and keep
        /// their selection. Non-numeric text in column 4 makes short.Parse throw. Returns null when
        /// nothing matches.
        /// </summary>
        private static UltraGridRow SeleccionarNodoRecur(RowsCollection rows)
        {
            UltraGridRow rowSelected = null;

            foreach (UltraGridRow row in rows)
            {

                row.Selected = false;
                if (!string.IsNullOrEmpty(row.Cells[4].Text) && short.Parse(row.Cells[4].Text, CultureInfo.InvariantCulture) == Hapf00Declaraciones.SubPantalla)
                {
                    row.Activate();
                    rowSelected = row;
                    break;
                }
                else if (row.HasChild())
                {
                    rowSelected = SeleccionarNodoRecur(row.ChildBands[0].Rows);
                    if (rowSelected != null)
                    {
                        break;
                    }
                }
            }//foreach (UltraGridRow row in rows)

            return rowSelected;

        }//private static UltraGridRow SeleccionarNodoRecur(RowsCollection rows)

        /// <summary>
        /// Top-level entry for the same search. selectedRow receives the matching row. visibleRow
        /// receives the top-level row above a match found in a child band, and stays null when the
        /// match is itself a top-level row or when nothing matches.
        /// </summary>
        public static void SeleccionarNodo(UltraGrid ultraGrid, out UltraGridRow visibleRow, out UltraGridRow selectedRow)
        {
            visibleRow = null;
            selectedRow = null;

            foreach (UltraGridRow row in ultraGrid.Rows)
            {
                row.Selected = false;
                if (!string.IsNullOrEmpty(row.Cells[4].Text) && short.Parse(row.Cells[4].Text, CultureInfo.InvariantCulture) == Hapf00Declaraciones.SubPantalla)
                {
                    row.Activate();
                    selectedRow = row;
                    break;
                }
                else if (row.HasChild())
                {
                    selectedRow = SeleccionarNodoRecur(row.ChildBands[0].Rows);
                    if (selectedRow != null)
                    {
                        visibleRow = row;
                        break;
                    }
                }
            }//foreach (UltraGridRow row in ultraGrid.Rows)
        }//public static void SeleccionarNodo(UltraGrid ultraGrid, out UltraGridRow visibleRow, out UltraGridRow selectedRow)
        #endregion Métodos para la Selección del Nodo adecuado

        /// <summary>
        /// Overloads for child rows, with condicion defaulting to empty and pantalla and seleccion
        /// to 0.
        /// </summary>
        public static UltraDataRow AddChildRow(UltraDataRow row, string nombreChildBand, string descripcion, string campo)
        {
            return AddChildRow(row, nombreChildBand, descripcion, campo, string.Empty, 0, 0);
        }
        public static UltraDataRow AddChildRow(UltraDataRow row, string nombreChildBand, string descripcion, string campo, string condicion)
        {
            return AddChildRow(row, nombreChildBand, descripcion, campo, condicion, 0, 0);
        }
        public static UltraDataRow AddChildRow(UltraDataRow row, string nombreChildBand, string descripcion, string campo, Int16 pantalla)
        {
            return AddChildRow(row, nombreChildBand, descripcion, campo, string.Empty, pantalla, 0);
        }
        public static UltraDataRow AddChildRow(UltraDataRow row, string nombreChildBand, string descripcion, string campo, Int16 pantalla, Int16 seleccion)
        {
            return AddChildRow(row, nombreChildBand, descripcion, campo, string.Empty, pantalla, seleccion);
        }
        public static UltraDataRow AddChildRow(UltraDataRow row, string nombreChildBand, string descripcion, string campo, string condicion, Int16 pantalla, Int16 seleccion)
        {

            // The new row is added under the child band named by nombreChildBand of the given
            // parent row, and columns 0–4 are filled as in AddRow.
            UltraDataRowsCollection ChildRows = row.GetChildRows(nombreChildBand);
            UltraDataRow dataRow = ChildRows.Add();
            dataRow[0] = descripcion;
            dataRow[1] = campo;
            dataRow[2] = condicion;
            dataRow[3] = pantalla;
            dataRow[4] = seleccion;

            return dataRow;
        }

        // ---------------------------------------------------------------
        public static void RellenarLiteralesDeclarantes(SortedDataGridView pGrid, int colContribuyentes, int pTipDec, bool pExisteConjunta, int pNumContribuyentes)
        {
            int columna = colContribuyentes;

            if (pExisteConjunta)
            {
                pGrid[columna, 0].Value = Hapf00Puente.ObtenerLiteral("Eti_Conjunta");
                if (pTipDec == (int)Hapf00Declaraciones.eTipoDeclaracion.Fraccionamiento)
                {
                    // Value is typed object, so += concatenates its current text with the new line
                    // and the literal, producing a string.
                    pGrid[columna, 0].Value += Environment.NewLine + Hapf00Puente.ObtenerLiteral("HAPFM1000_t149");
                }
                pGrid[columna, 0].Style.ForeColor = Color.FromArgb(204, 6, 102);
                pGrid[columna, 0].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;


                columna += 1;
            }//if (pExisteConjunta)

            foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
            {
                // Only LiteralC is tested here, whereas the UltraGrid version also accepts a
                // contributor that has just LiteralE.
                if (!string.IsNullOrEmpty(contribuyente.LiteralC))
                {
                    string nombre = null;
                    string apellido1 = string.Empty;
                    string apellido2 = string.Empty;

                    HAPFUtilFunciones.SepararNombreApellidos(contribuyente.ApeNom, ref nombre, ref apellido1, ref apellido2);

                    if (apellido2 == ",")
                    {
                        apellido2 = string.Empty;
                    }
                    if (apellido2 == ",,")
                    {
                        apellido2 = string.Empty;
                    }

                    // Same rule as the UltraGrid version: DNI when every name part is empty,
                    // otherwise second surname, name and first surname.
                    if ((string.IsNullOrEmpty(apellido2) && string.IsNullOrEmpty(nombre)) && (string.IsNullOrEmpty(apellido1)))
                    {
                        pGrid[columna, 0].Value = contribuyente.Dni;
                    }
                    else
                    {
                        pGrid[columna, 0].Value = string.Format("{0} {1} {2}", apellido2, nombre, apellido1);
                    }
                    // Same second-line rule as the header version: the HAPFM1000_t149 literal is
                    // added only for Fraccionamiento when PresentaDeclaracion is true for that
                    // person.
                    if (pTipDec == (int)Hapf00Declaraciones.eTipoDeclaracion.Fraccionamiento && Hapf00UtilFunciones.PresentaDeclaracion(contribuyente.NumPer))
                    {
                        pGrid[columna, 0].Value += Environment.NewLine + Hapf00Puente.ObtenerLiteral("HAPFM1000_t149");
                    }
                    pGrid[columna, 0].Style.ForeColor = Color.FromArgb(204, 6, 102);
                    pGrid[columna, 0].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    columna += 2;
                }
            }
        }
    }
}
