using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.DAO;
using FensaFen.Negocio;
using System.Linq;
using System.Data.OleDb;
using FensaFen.Logica;
using NHibernate;
using FensaFen.Utilidades;
using VelreLor.Utilidades;
using CORPImagenCcasa.Utilidades;
using Ionic.Zip;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Clase de funciones de utilidades para la presentacion
    /// </summary>
    public static partial class Hapf00UtilFunciones
    {

        /// <summary>
        /// Realiza funciones habituales de las pantallas de pistoleo de descarga de antecedentes, que son:
        /// Guardar la pantalla que llama
        /// Rellenar la clase entrada con los necesarios para el cálculo, ya que guardará borrando todo.
        /// Lanzar la pantalla de datos personales
        /// </summary>
        /// <param name="mdi"></param>
        /// <param name="subPantalla"></param>
        public static void LanzarPantallaDatosPersPistoleoDescargaAntecedentes(HAPFFrmVentanaMarco mdi, Int16 subPantalla)
        {
            // The caller's state is copied before anything changes, so that it can be restored
            // after the unfiltered read.
            Estado estadoGuardado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoGuardado);
            bool filtrarUltimoFichero = false;

            try
            {

                CursorEspera();

                Hapf00Declaraciones.SubPantalla = subPantalla;

                // BorrarEstado is called so that the query below reads THFPT0DE without the
                // current filter. The caller's state is saved in estadoGuardado first and restored
                // once the query has been made.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                // While this flag is true, the state is still cleared. If TablaSelect throws, the
                // finally block restores the saved state. Once the state has been copied back, the
                // flag is reset so it is not restored a second time.
                filtrarUltimoFichero = true;
                Dictionary<string, object>[] thfpt0DE = new Dictionary<string, object>[0];
                thfpt0DE = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0DE);


                estadoGuardado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                filtrarUltimoFichero = false;

                //Para los cálculos
                Hapf00Declaraciones.Entrada = new HAPF00Entrada();
                Hapf00Declaraciones.Entrada.Ejercicio = (int)HAPFDeclaraciones.AnnyoActual;
                Hapf00Declaraciones.Entrada.Idioma = Hapf00Declaraciones.ESEuskera == true ? ("E") : ("C");

                int i = 0;
                foreach (Dictionary<string, object> reg in thfpt0DE)
                {
                    Hapf00DatosEntrada datosEntrada = new Hapf00DatosEntrada();

                    //es una carátula
                    bool nuevo = false;

                    // A row becomes an input taxpayer in one of two ways. For VALVATOR origin, CODREL
                    // must be non-zero. For user, bank or agency origin, the row's prior-year
                    // return file must pass validation; no message is shown, and any exception
                    // stops the whole loop. For any other origin, no row is added.
                    if (Hapf00Declaraciones.OrigenValvator)
                    {
                        if (Convert.ToInt32(reg["CODREL"]) != 0)
                            nuevo = true;
                    }
                    else
                    {
                        if (Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenBanco || Hapf00Declaraciones.OrigenGestoria)
                        {
                            if (ValidarFicheroAntecedentes(reg["LETNIF"].ToString(), reg["CODDNI"].ToString(), false))
                                nuevo = true;
                        }
                    }

                    if (nuevo)
                    {
                        i++;
                        datosEntrada.CodCtr = reg["CODCTR"].ToString();
                        string contribuyente = HAPFUtilEnvioDatosHost.ArreglarDNIalHost(reg["CODDNI"].ToString(), "THFPT0DE", "CODDNI", reg["LETNIF"].ToString());
                        // The sentinel "VACIO" means the DNI could not be adjusted for the host,
                        // and in that case the raw CODDNI is used.
                        if (contribuyente == "VACIO")
                            datosEntrada.CodDni = reg["CODDNI"].ToString();
                        else
                            datosEntrada.CodDni = contribuyente;
                        // A blank or whitespace-only letter is stored as "0", the same convention
                        // AjustarD uses when padding.
                        datosEntrada.LetNif = (reg["LETNIF"].ToString().Trim() == "" ? ("0") : (reg["LETNIF"].ToString()));
                        datosEntrada.CodRel = 0;
                        datosEntrada.NumPer = 1;

                        Hapf00Declaraciones.Entrada.Contribuyentes.Add(datosEntrada);
                    }
                }

                // If no row qualified, error 124 is shown and the personal data screen is not
                // opened.
                if (i == 0)
                    MsgError(124);
                else
                {
                    IraSubPantalla(mdi, null, new HapfFrm03DatosPersonales(true, false), false);
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                if (filtrarUltimoFichero)
                    estadoGuardado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                CursorDefecto();
            }
        }


        /// <summary>
        /// Poner el cursor en modo defecto
        /// </summary>
        public static void CursorDefecto()
        {
            try
            {
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Rellena el PictureBox del boton correspondiente al valor pasado con la imagen del boton correspondiente
        /// </summary>
        /// <param name="pValor">valor que indica la imagen a mostrar (Off, On, Over)</param>
        /// <param name="pBoton">Boton a rellenar</param>
        /// <param name="pComun">Indica que se han de utilizar las imagenes no comunes</param>
        /// <param name="pForm">Formulario donde se encuentran las imagenes de los botones</param>
        /// <returns>Retorna verdadero o falso si se ha ejecutado o no</returns>
        public static bool RellenarImagenBoton(int pValor, PictureBox pBoton, bool pComun, PantallaMarco pForm)
        {
            bool retorna = false;
            string nombrePic = "";

            try
            {
                nombrePic = pBoton.Name;

                if (pComun == false)
                {
                    if (Hapf00Declaraciones.ESEuskera == false)
                        nombrePic = nombrePic + "C";
                    else
                        nombrePic = nombrePic + "E";
                }

                switch (pValor)
                {
                    // Values 1, 2 and 3 select the Off, Over and On images. Any other value leaves
                    // the name without a suffix. If no PictureBox has the resulting name, the
                    // image is left unchanged and the method still returns true.
                    case 1:
                        nombrePic = nombrePic + "Off";
                        break;
                    case 3:
                        nombrePic = nombrePic + "On";
                        break;
                    case 2:
                        nombrePic = nombrePic + "Over";
                        break;
                }

                foreach (Control c in pForm.Controles)
                {
                    if (c is PictureBox)
                    {
                        if (nombrePic == c.Name)
                        {
                            pBoton.Image = ((PictureBox)c).Image;
                            break;
                        }
                    }
                }

                retorna = true;

                return retorna;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return retorna;
            }
        }

        /// <summary>
        /// Rellena el PictureBox del boton correspondiente al valor pasado con la imagen del boton correspondiente
        /// </summary>
        /// <param name="pValor">valor que indica la imagen a mostrar (Off, On, Over)</param>
        /// <param name="pBoton">Boton a rellenar</param>
        /// <param name="pComun">Indica que se han de utilizar las imagenes no comunes</param>
        /// <param name="pForm">Formulario donde se encuentran las imagenes de los botones</param>
        /// <returns>Retorna verdadero o falso si se ha ejecutado o no</returns>
        public static bool RellenarImagenBoton(int pValor, PictureBox pBoton, bool pComun, Form pForm)
        {
            bool retorna = false;
            string nombrePic = "";

            try
            {
                nombrePic = pBoton.Name;

                if (pComun == false)
                {
                    if (Hapf00Declaraciones.ESEuskera == false)
                        nombrePic = nombrePic + "C";
                    else
                        nombrePic = nombrePic + "E";
                }

                switch (pValor)
                {
                    case 1:
                        nombrePic = nombrePic + "Off";
                        break;
                    case 3:
                        nombrePic = nombrePic + "On";
                        break;
                    case 2:
                        nombrePic = nombrePic + "Over";
                        break;
                }

                // This overload requires pForm to be a FormBase. Otherwise the cast fails, the
                // exception is logged, and the method returns false.
                foreach (Control c in ((FormBase)pForm).Controles)
                {
                    if (c is PictureBox)
                    {
                        if (nombrePic == c.Name)
                        {
                            pBoton.Image = ((PictureBox)c).Image;
                            break;
                        }
                    }
                }

                retorna = true;

                return retorna;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return retorna;
            }
        }

        /// <summary>
        /// valida el fichero de antecedentes y descomprime el .xml y el .txt en caso de validación correcta
        /// </summary>
        /// <param name="pLetra"></param>
        /// <param name="pNumero"></param>
        /// <param name="mensaje"></param>
        /// <returns></returns>
        public static bool ValidarFicheroAntecedentes(string pLetra, string pNumero, bool mensaje)
        {
            bool retorna = false;
            try
            {
                string ruta = RutaFicheroAntecedentes(pLetra, pNumero);

                retorna = ValidarFicheroAntecedentes(pLetra, pNumero, mensaje, ruta);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "Hapf00UtilFunciones.ValidarFicheroAntecedentes", false, false);
                // Rethrowing with "throw ex" resets the stack trace to this method. The error is
                // also logged, so callers see both the log entry and the exception.
                throw ex;
            }

            return retorna;
        }

        /// <summary>
        /// valida el fichero de antecedentes y descomprime el .xml y el .txt en caso de validación correcta
        /// </summary>
        /// <param name="pLetra"></param>
        /// <param name="pNumero"></param>
        /// <param name="mensaje"></param>
        /// <param name="ruta"></param>
        /// <returns></returns>
        public static bool ValidarFicheroAntecedentes(string pLetra, string pNumero, bool mensaje, string ruta)
        {
            bool retorna = false;
            try
            {
                string directorioTmp = HAPFUtilFunciones.AddPathDelimiter((System.IO.Directory.GetParent(ruta).FullName));
                string nombreArchivoTmp = System.IO.Path.GetFileName(ruta);

                string nombrePdf = string.Empty;
                // The PDF name is eight characters long: the letter followed by the number padded
                // to 7 digits, or just the number padded to 8 digits when there is no letter. For
                // example, letter "X" and number "123" give "X0000123", and a blank letter with
                // number "123" gives "00000123".
                if (HAPFUtilFunciones.AjustarD(pLetra.Trim(), 1, "0") != "0")
                    nombrePdf = pLetra + HAPFUtilFunciones.AjustarD(pNumero, 7, "0");
                else
                    nombrePdf = HAPFUtilFunciones.AjustarD(pNumero, 8, "0");

                //Comprobar si existe el fichero
                if (!System.IO.File.Exists(ruta))
                {
                    if (mensaje)
                        MsgError(180); //'Fichero no encontrado'

                    return false;
                }

                //comprobar si hay basura por enmedio
                System.IO.File.Delete(directorioTmp + "THAPF0AA.xml");
                System.IO.File.Delete(directorioTmp + "THAPF0AV.txt");
                System.IO.File.Delete(directorioTmp + nombrePdf + ".pdf");

                //Descomprimir y validar el fichero
                if (!DescomprimirFichero(directorioTmp, nombreArchivoTmp, false))
                    return false;
                StreamReader sLector = new StreamReader(directorioTmp + "THAPF0AV.txt");
                using (sLector)
                {
                    string linea = sLector.ReadLine();
                    // The first line of THAPF0AV.txt must be at least 22 characters long;
                    // characters 19 to 22 (zero-based offset 18, length 4) hold the return year.
                    // If the line is shorter, Substring throws, and so does a null line from an
                    // empty file, and the exception is logged and rethrown. If the year differs
                    // from AnnyoActual, the file is rejected with message 181.
                    if (Convert.ToInt16(linea.Substring(18, 4), System.Globalization.CultureInfo.CurrentCulture) != HAPFDeclaraciones.AnnyoActual)
                    {
                        if (mensaje)
                            MsgError(181);
                        return false;
                    }

                    sLector.Close();
                }
                DataSet ds = new DataSet();
                ds.ReadXml(directorioTmp + "THAPF0AA.xml");
                // The master data is read from the seventh table of the dataset, and only its
                // first row is used. An XML file with fewer tables or an empty table throws here
                // instead of returning false.
                DataTable masterTable = ds.Tables[6];
                string letra = HAPFUtilFunciones.AjustarD(masterTable.Rows[0]["V0AALETNIF"].ToString().Trim(), 1, "0");
                string numero = masterTable.Rows[0]["V0AACODDNI"].ToString();
                //Si la letra no es 0 hay que quitarle el primer carácter al número
                //Se hace desde aqui, no dentro de descomprimir porque los ficheros pueden ser descargados, con lo que letra con 0 si que es válida
                if (letra != "0")
                    numero = numero.Substring(1);
                // The letter from the file and the letter passed in are both padded to one
                // character with "0" on the left, so a blank letter compares equal to "0". The
                // numbers are compared exactly, with no padding. For example, if the letter is
                // "X", a file number "X1234567" has its first character removed and becomes
                // "1234567", which must match pNumero exactly.
                if (HAPFUtilFunciones.AjustarD(pLetra.Trim(), 1, "0") != letra || pNumero != numero)
                {
                    if (mensaje)
                        MsgError(182);
                    return false;
                }

                // The extracted files are deleted only when validation succeeds. On any return
                // false above, they stay in the folder until the next call deletes them before
                // extracting again.
                System.IO.File.Delete(directorioTmp + "THAPF0AA.xml");
                System.IO.File.Delete(directorioTmp + "THAPF0AV.txt");
                System.IO.File.Delete(directorioTmp + nombrePdf + ".pdf");

                retorna = true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "Hapf00UtilFunciones.ValidarFicheroAntecedentes", false, false);
                throw ex;
            }

            return retorna;
        }


        /// <summary>
        /// El usuario quiere pagar y el pago: es una positiva con fraccionamiento
        /// o: es una positiva y el período no es voluntario
        /// </summary>
        /// <param name="pantalla"></param>
        /// <returns></returns>
        public static bool Pasarela(string pantalla)
        {
            bool retorna = false;

            try
            {
                // Flags "S" from the campaign dates are read as true. Any other value, including
                // null, is read as false.
                bool STCamp = Hapf00Declaraciones.Fechas.STCamp == "S" ? true : false;
                bool Domi = Hapf00Declaraciones.Fechas.Domiciliacion == "S" ? true : false;
                bool fueraPlazo = false;

                if (ComprobarModalidadPagoFueraPlazo() == "P")
                    fueraPlazo = true;

                // miramos en BD si ahora hemos de pagar o no
                bool hayQuePagar = false;
                bool hayPagado = false;
                bool pagoPendiente = false;

                // The variable name is the reverse of the test: hayPagado is set true when
                // ExistenPagadas returns false. A taxpayer with IMPOR66 > 0 then counts as pending
                // only when ExistenPagadas is false.
                if (!HAPF00UtilPasarela.ExistenPagadas(Hapf00Declaraciones.Carpeta00.estado.numCar))
                    hayPagado = true;

                Dictionary<string, object>[] tablaDe = new Dictionary<string, object>[0];
                tablaDe = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thfpt0DE);

                for (Int16 i = 0; i < tablaDe.Length; i++)
                {
                    Dictionary<string, object> reg = new Dictionary<string, object>();
                    reg = tablaDe[i];
                    // IMPOR66 is the amount to pay. A single taxpayer with a positive amount is
                    // enough for the whole folder to count as a payment.
                    if (HAPFUtilFunciones.Val(reg["IMPOR66"]) > 0)
                    {
                        //'hay algo que pagar al menos en un contribuyente
                        hayQuePagar = true;
                        if (hayPagado)
                            pagoPendiente = true;
                    }
                }

                switch (pantalla)
                {
                    // HAPFFRM14 sends the user to payment when there is an amount due and the
                    // saved mode (TL type 29) is "P". It does not check whether any payment is
                    // pending.
                    case "HAPFFRM14":
                        if (hayQuePagar)
                            retorna = (ComprobarModalidadPagoPositivaGuardado() == "P");

                        if (retorna)
                            retorna = true;

                        break;
                    // HAPFFRM34 and HAPFFRM31 require an amount due, a pending payment, and saved
                    // mode "P".
                    case "HAPFFRM34":
                    case "HAPFFRM31":
                        if (!hayQuePagar)
                            break;

                        retorna = (ComprobarModalidadPagoPositivaGuardado() == "P");

                        if (!pagoPendiente)
                            retorna = false;

                        break;
                    // HAPFFRM21 does not read the saved mode. With direct debit active, it sends
                    // the user to payment only when the late-payment mode is "P" and STCamp is not
                    // "S". Without direct debit, it always sends the user when a payment is
                    // pending.
                    case "HAPFFRM21":

                        if (!hayQuePagar)
                            break;

                        if (Domi) //ya no se puede pagar domiciliando en PG0
                            retorna = fueraPlazo && !STCamp;
                        else
                            retorna = true;

                        if (!pagoPendiente)
                            retorna = false;

                        break;
                }

                return retorna;
            }
            catch (Exception ex)
            {
                // Any exception is logged and the method returns false, so the user is not sent to
                // payment.
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pantalla));
                return retorna;
            }
        }

        /// <summary>
        /// LEER DEL HDJ0 SI SE HA MARCADO PAGO EN ENTIDAD COLABORADORA
        /// ESTO INDICARÁ QUE TODOS LOS ECPF DEL HPF04PF0 VAN ASOCIADOS A
        /// LA ENTIDAD COLABORADORA Y NO AL COBRO DE LA PASARELA
        /// </summary>
        /// <returns></returns>
        public static string ComprobarModalidadPagoPositivaGuardado()
        {
            string retorna = string.Empty;
            Estado estadoGuardado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoGuardado);

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";
                Hapf00Declaraciones.Carpeta00.estado.tipo = 29;

                Dictionary<string, object>[] tabla0TL = new Dictionary<string, object>[0];
                tabla0TL = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0TL);

                // When TL holds several type 29 rows, the last row's TEXTOC wins. With no rows,
                // the result is an empty string. The caller's state is restored in the finally
                // block even if the query fails.
                foreach (Dictionary<string, object> reg in tabla0TL)
                {
                    retorna = reg["TEXTOC"].ToString().Trim().ToUpper();
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                estadoGuardado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }

            return retorna;
        }

        /// <summary>
        /// LEER DEL HDJ0 SI SE HA MARCADO PAGO EN ENTIDAD COLABORADORA
        /// ESTO INDICARÁ QUE TODOS LOS ECPF DEL HPF04PF0 VAN ASOCIADOS A
        /// LA ENTIDAD COLABORADORA Y NO AL COBRO DE LA PASARELA
        /// </summary>
        /// <returns></returns>
        public static string ComprobarModalidadPago()
        {
            string retorna = string.Empty;

            try              
            {
                // Reads TL type 16 text through LeerTL instead of changing the shared state, so
                // the folder's current filter is not disturbed. A null or empty result is returned
                // unchanged.
                retorna = Hapf00Funciones.LeerTL(0, 16, "C");
                if (!string.IsNullOrEmpty(retorna))
                    retorna = retorna.ToUpper();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }

            return retorna;
        }

        /// <summary>
        /// LEER DEL TL SI SE ha marcado la opcion de pago en ventanilla, como es de fuera de plazo, o no.
        /// </summary>
        /// <returns></returns>
        public static string ComprobarModalidadPagoFueraPlazo()
        {
            string retorna = string.Empty;
            Estado estadoGuardado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoGuardado);

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";
                Hapf00Declaraciones.Carpeta00.estado.tipo = 16;

                Dictionary<string, object>[] tabla0TL = new Dictionary<string, object>[0];
                tabla0TL = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0TL);

                // Reads TL rows of type 16. The last row's TEXTOC wins, and the result is empty
                // when there are no rows. Pasarela treats "P" as late payment.
                foreach (Dictionary<string, object> reg in tabla0TL)
                {
                    retorna = reg["TEXTOC"].ToString().Trim().ToUpper();
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                estadoGuardado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }

            return retorna;
        }

        /// <summary>
        /// Pregunta por las positivas de una carpeta
        /// </summary>
        /// <param name="numCar"></param>
        /// <returns></returns>
        public static bool Positivas(string numCar)
        {
            bool retorna = false;

            try
            {
                Dictionary<string, string> param = new Dictionary<string, string>();
                param.Add("NUMCAR", numCar);

                string tipo = "Thfpt0DE";
                string from = "FROM Thfpt0DE thfpt0de";
                string select = "*";
                // Only a folder with at least one taxpayer whose IMPOR66 is greater than 0 counts
                // as positive. An empty or null result returns false.
                string where = " WHERE thfpt0de.Numcar= :NUMCAR AND thfpt0de.Impor66 > 0";
                string orderBy = null;

                DataSet retorno = HAPFopLocator.GetInstance().DatosDAO.Consultar(
                    tipo, from, select, where, param, orderBy, "A", "BdDatosRentaPatri");

                if (retorno != null && retorno.Tables.Count > 0 && retorno.Tables[0].Rows.Count > 0)
                    retorna = true;

                return retorna;
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return retorna;
            }
        }

        /// <summary>
        /// Configura un datagrid con la configuracion horizontal por defecto
        /// </summary>
        /// <param name="pGrid">Datagrid a configurar</param>
        public static void ConfigurarGrid(DataGridView pGrid)
        {
            ConfigurarGrid(pGrid, false);
        }

        /// <summary>
        /// Configura un datagrid 
        /// </summary>
        /// <param name="pGrid">Datagrid a configurar</param>
        /// <param name="pVertical">Indica true si la configuracion ha de ser vertical o false si ha de ser horizontal</param>
        public static void ConfigurarGrid(DataGridView pGrid, bool pVertical)
        {
            try
            {
                
                // The cast requires the grid to be a SortedDataGridView. Any other DataGridView
                // throws InvalidCastException, which is logged, and the grid is left with no
                // settings applied.
                SortedDataGridView grid = (SortedDataGridView)pGrid;
                grid.AutoGenerateColumns = false;
                grid.AllowUserToAddRows = false;
                grid.ReadOnly = true;
                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                grid.StandardTab = true;
                grid.MultiSelect = false;
                grid.RowHeadersVisible = false;
                grid.AllowUserToResizeRows = false;

                Font fuenteCabecera;
                if (Hapf00Declaraciones.ImpuestoActual == "PT")
                {
                    fuenteCabecera = new Font(grid.ColumnHeadersDefaultCellStyle.Font.FontFamily,
                                                     grid.ColumnHeadersDefaultCellStyle.Font.Size,
                                                     FontStyle.Bold);
                }
                else
                {
                    // Outside the PT tax, header and rows share a 10-point Roboto font and fixed
                    // colours, and headers are hidden in vertical layout. The PT tax only changes
                    // the header font to bold.
                    fuenteCabecera =
                          new System.Drawing.Font("Roboto", 10f, GraphicsUnit.Point);
                    grid.ColumnHeadersVisible = !pVertical;
                    grid.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(204, 6, 102);
                    grid.ColumnHeadersDefaultCellStyle.BackColor = Color.White;
                    grid.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    grid.EnableHeadersVisualStyles = false;
                    grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                    grid.ColumnHeadersHeight = 40;
                    grid.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    grid.RowsDefaultCellStyle.Font = fuenteCabecera;
                    grid.RowsDefaultCellStyle.ForeColor = Color.FromArgb(102, 102, 102);
                    grid.RowsDefaultCellStyle.BackColor = Color.White;
                    if (pVertical)
                    {
                        // A handler is added on every call with pVertical set. Calling this again
                        // on the same grid stacks duplicate handlers.
                        grid.SelectionChanged +=
            new EventHandler((object o, EventArgs e) =>
            {
                // When our grid selects any row, we check if the selected row is the first row.
                if (grid.SelectedRows.Count > 0 && grid.SelectedRows[0].Index == 0)
                {
                    // If the first row is selected, we use the same background and fore color because we don't want it to seem like selected.
                    grid.SelectedRows[0].DefaultCellStyle.SelectionForeColor =
                    grid.SelectedRows[0].DefaultCellStyle.ForeColor;
                    grid.SelectedRows[0].DefaultCellStyle.SelectionBackColor =
                    grid.SelectedRows[0].DefaultCellStyle.BackColor;
                }
            });

                        // In vertical layout, the selection colours match the normal ones, so
                        // selecting a row does not highlight it.
                        grid.RowsDefaultCellStyle.SelectionForeColor = grid.RowsDefaultCellStyle.ForeColor;
                        grid.RowsDefaultCellStyle.SelectionBackColor = grid.RowsDefaultCellStyle.BackColor;
                    }
                    grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
                }
                grid.ColumnHeadersDefaultCellStyle.Font = fuenteCabecera;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Añade una columna
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="caption"></param>
        /// <param name="width"></param>
        /// <param name="visible"></param>
        /// <param name="bloquear"></param>
        /// <param name="alignment"></param>
        /// <param name="dataProperty"></param>
        /// <param name="tipoColumn"></param>
        public static void AddColumnRejilla(DataGridView grid, string caption, Int32 width, bool visible, bool bloquear, DataGridViewContentAlignment alignment, string dataProperty, TipoColumna tipoColumn)
        {
            try
            {
                AddColumnRejilla(grid, caption, width, visible, bloquear, alignment, dataProperty, tipoColumn, null);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Mostrar el explorador en el que se selecciona la ruta de exportación/importación
        /// </summary>
        /// <param name="tituloPantalla"></param>
        /// <param name="carpetaInicial"></param>
        /// <returns></returns>
        public static string ObtenerRuta(string tituloPantalla, string carpetaInicial)
        {
            string retorna = "";

            try
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();

                fbd.Description = tituloPantalla;

                fbd.ShowNewFolderButton = true;
                fbd.SelectedPath = carpetaInicial;

                // If the user cancels, an empty string is returned. The same happens when the
                // dialog fails.
                DialogResult result = fbd.ShowDialog();
                if (result == DialogResult.OK)
                    retorna = fbd.SelectedPath;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }

            return retorna;
        }


        /// <summary>
        /// Añade una columna
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="caption"></param>
        /// <param name="width"></param>
        /// <param name="visible"></param>
        /// <param name="bloquear"></param>
        /// <param name="alignment"></param>
        /// <param name="dataProperty"></param>
        /// <param name="tipoColumn"></param>
        /// <param name="plantilla"></param>
        public static void AddColumnRejilla(DataGridView grid, string caption, Int32 width, bool visible, bool bloquear, DataGridViewContentAlignment alignment, string dataProperty, TipoColumna tipoColumn, object plantilla)
        {
            try
            {
                // AsignarTipoColumna returns null for an unlisted column type. The next line then
                // throws, and the exception is logged here without any column being added.
                DataGridViewColumn columna = AsignarTipoColumna(tipoColumn, plantilla);
                columna.HeaderText = caption;
                // The column's Name and DataPropertyName are both set to dataProperty, and the
                // column is looked up by that name. If two columns use the same dataProperty, the
                // settings go to whichever one the lookup returns.
                columna.Name = dataProperty;
                grid.Columns.Add(columna);
                grid.Columns[dataProperty].DefaultCellStyle.Alignment = alignment;
                // A width of 0 keeps the column type's default width.
                if (width != 0)
                    grid.Columns[dataProperty].Width = width;
                grid.Columns[dataProperty].Visible = visible;
                // When bloquear is true, the column cannot be resized.
                grid.Columns[dataProperty].Resizable = bloquear ? DataGridViewTriState.False : DataGridViewTriState.True;
                grid.Columns[dataProperty].SortMode = DataGridViewColumnSortMode.NotSortable;
                grid.Columns[dataProperty].DataPropertyName = dataProperty;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Ajustamos las columnas de la rejilla a su ancho
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="columnaResto"></param>
        public static void AjustarColumnasRejilla(DataGridView grid, Int16 columnaResto)
        {
            try
            {
                int anchotablas = 0;
                for (int i = 0; i != grid.Columns.Count; i++)
                {
                    if (grid.Columns[i].Visible)
                    {
                        anchotablas += grid.Columns[i].Width;
                    }
                }
                int res = grid.Width - anchotablas;
                int margenRowHeader;
                if (grid.RowHeadersVisible)
                {
                    margenRowHeader = grid.RowHeadersWidth;
                }
                else
                {
                    margenRowHeader = 0;
                }
                // The chosen column absorbs the grid width left over after the visible columns,
                // less the row header width and a 20-pixel margin. For example, a grid 600 wide
                // with visible columns totalling 450 and no row headers adds 130 to the column. If
                // the columns are wider than the grid, the result is negative, and the column
                // shrinks or throws, which is logged.
                grid.Columns[columnaResto].Width = grid.Columns[columnaResto].Width + res - (margenRowHeader + 20);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private static DataGridViewColumn AsignarTipoColumna(TipoColumna tipoColumna, object plantilla)
        {
            try
            {
                DataGridViewColumn columna = null;
                switch (tipoColumna)
                {
                    case TipoColumna.TipoButton:
                        columna = new DataGridViewButtonColumn();
                        break;
                    case TipoColumna.TipoButtonDisable:
                        columna = new DataGridViewDisableButtonColumn();
                        break;
                    case TipoColumna.TipoCheckBox:
                        columna = new DataGridViewCheckBoxColumn();
                        break;
                    case TipoColumna.TipoLink:
                        columna = new DataGridViewLinkColumn
                        {
                            LinkColor = Color.FromArgb(255, 128, 255),
                            VisitedLinkColor = Color.FromArgb(255, 128, 255)
                        };
                        columna.SortMode = DataGridViewColumnSortMode.Automatic;
                        break;
                    case TipoColumna.TipoLinkAzul:
                        columna = new DataGridViewLinkColumn();
                        columna.SortMode = DataGridViewColumnSortMode.Automatic;
                        break;
                    case TipoColumna.TipoComboBox:
                        // Under Mono, a combo column with formatting is used in place of the
                        // standard combo column.
                        if (Type.GetType("Mono.Runtime") == null)
                            columna = new DataGridViewComboBoxColumn();
                        else
                            columna = new ColumnaComboBoxConFormato();
                        break;
                    case TipoColumna.TipoTextBox:
                        columna = new DataGridViewTextBoxColumn();
                        break;
                    case TipoColumna.TipoFecha:
                        // The template, when given, must be of the editing control type for that
                        // column. A different object causes an invalid cast, which is logged, and
                        // the method returns null.
                        if (plantilla != null)
                            columna = new ColumnaFecha((CalendarEditingControl)plantilla);
                        else
                            columna = new ColumnaFecha();
                        break;
                    case TipoColumna.TipoTextBoxConFormato:
                        if (plantilla != null)
                            columna = new ColumnaTextBoxConFormato((TextBoxConFormatoEditingControl)plantilla);
                        else
                            columna = new ColumnaTextBoxConFormato();
                        break;
                    case TipoColumna.TipoCondicion:
                        columna = new ColumnaCondicion();
                        break;
                }
                return columna;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return null;
            }
        }

        /// <summary>
        /// Carga todas las tablas en los dictionary,  inicializados
        /// Si no existe algún registro,  inicializa 1 instancia con el nº SPLIT correspondiente
        /// </summary>
        public static void CargarCarpeta()
        {
            try
            {
                // The folder is initialised first, so that CargarTabla fills empty dictionaries.
                // According to the summary, a table with no rows keeps one instance with its SPLIT
                // number.
                InicializarCarpeta();

                GestorBase gestor = new GestorBase();
                Dictionary<string, string> param = new Dictionary<string, string>();
                param.Add("NUMCAR", Hapf00Declaraciones.Carpeta00.estado.numCar);
                // All tables are read inside a single session and transaction on
                // BdDatosRentaPatri. The transaction is never committed; disposing it ends it.
                using (ISession session = gestor.GetSession("BdDatosRentaPatri"))
                using (session.BeginTransaction())
                {
                    foreach (string tabla in Hapf00Declaraciones.Carpeta00.Tablas())
                    {
                        // These tables are skipped and are not loaded from the database by folder
                        // number.
                        if (tabla != "THAPFCAB" && tabla != "THAPF0AA" && tabla != "THAPF0GA" && tabla != "THAPF0DA"
                && tabla != "THAPF0AV" && tabla != "THAPF0P0" && tabla != "THAPFCCS" && tabla != "THAPFDLO" && tabla != "TVERSION")
                        {
                            string tipo = ComunRepository.ObtenerTipo(tabla).Name;
                            string from = "FROM " + tipo + " tabla";
                            string select = "*";
                            string where = " WHERE tabla.Numcar= :NUMCAR";
                            string orderBy = null;
                            string concat = "";
                            if (tabla == "THFPTBIE" || tabla == "THFPTVAL" || tabla == "THFPT0TL")
                            {
                                var arrayClavesCarpeta = new string[5] { "NUMCAR", "NUMPER", "NUMDEC", "TIPO", "NUMSEC" };

                                List<Dictionary<string, object>[]> tablaDefCarpeta = Hapf00Declaraciones.ParametrosGenerales.DefCarpeta.GetTabla(tabla).ToList();
                                foreach (string clave in arrayClavesCarpeta)
                                {
                                    // Collects the key columns that the table's definition
                                    // actually has, in the fixed order NUMCAR, NUMPER, NUMDEC,
                                    // TIPO, NUMSEC. For example, a definition with NUMCAR, TIPO
                                    // and NUMSEC gives "NUMCAR, TIPO, NUMSEC". The result is not
                                    // used in the query.
                                    if (tablaDefCarpeta[0][0].Where(x => x.Key == clave).Count() > 0)
                                    {
                                        concat = (concat != "" ? concat + ", " : null) + clave;
                                    }
                                }
                            }
                            DataSet coleccionTablas = HAPFopLocator.GetInstance().DatosDAO.Consultar(session,
                                tipo, from, select, where, param, orderBy, "A");
                            CargarTabla(tabla, coleccionTablas);
                        }
                    }
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

    }
}
