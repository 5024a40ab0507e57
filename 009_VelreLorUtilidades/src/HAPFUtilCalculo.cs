/*
 * Reads and writes calculation records held as dictionaries keyed by field name. It writes a value
 * into a record field, adds one field or the product of two fields over the records a query state
 * selects, tests records against condition lists, and sets the TIPPER and REAL indicators of the
 * persons table. SumatorioCond, Sumatorio and ExisteRegistro first select records through
 * HAPFUtilDiccionario.TablaSelect with an Estado; the conditional ones then filter each record
 * with RegistroValido, which finds the field type through ObtenerTipo. ExisteConjunta and
 * InicializarTipperReal overwrite a shared Estado for their queries and copy the saved state back
 * in finally. Most methods turn any exception into a FaultException<ExceptionFault> whose message
 * names the method and dumps its arguments.
 */
namespace VelreLor.Utilidades
{
    using VelreLor.Negocio;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.ServiceModel;

    /// <summary>
    /// Stateless static helpers; every value they need arrives as an argument, and state objects
    /// passed in are restored where the method changes them.
    /// </summary>
    public class HAPFUtilCalculo
    {
        /// <summary>
        /// Inicializa los parametros del Calculo del IRPF.
        /// </summary>
        /// <param name="pParametrosCalculo">Datos del objeto para trabajar con los parámetros de cálculo.</param>
        /// <exception cref="T:System.ServiceModel.FaultException" />
        /// <exception cref="T:System.ServiceModel.FaultException" />
        public static void InicializarParametrosCalculo(ref ParametroCalculo pParametrosCalculo)
        {
            // The error text doubles as the failure flag: finally rethrows only when it is
            // non-empty, so a ValidationFault carrying no details leaves it empty and nothing is
            // rethrown.
            string str = "";
            try
            {
                // Replaces the caller's object through the ref parameter rather than editing it,
                // so values the caller had set are not carried over; the summary range runs from 0
                // to 0x63 (99).
                pParametrosCalculo = new ParametroCalculo
                {
                    InicioCalculoResumen = (short) 0,
                    FinCalculoResumen = (short) 0x63
                };
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> exception)
            {
                // Details are joined back to back as "[key] message" with no separator, e.g. two
                // details give "[A] x[B] y".
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in exception.Detail.Details)
                {
                    str = str + "[" + detail.Key + "] " + detail.Message;
                }
            }
            catch (FaultException<ExceptionFault> exception2)
            {
                // Only the code and text of the inner ExceptionFault are kept; when that text
                // already holds another method's "@@" trail it is kept, so nested calls build a
                // chain of method names.
                str = "[" + exception2.Detail.CodigoError + "] " + exception2.Detail.TextoError;
            }
            catch (Exception exception3)
            {
                // Any other exception keeps only its message, so its type and stack trace are not
                // carried into the FaultException.
                str = exception3.Message;
            }
            finally
            {
                // Throwing from finally replaces the exception that a catch already handled; after
                // a successful try the text is still empty and the method returns normally.
                if (str != "")
                {
                    // Valores() describes whatever object the ref holds at this point, which is
                    // the caller's original one if the failure happened before the assignment.
                    str = str + Environment.NewLine + "HAPFUtilCalculo.InicializarParametrosCalculo@@" + pParametrosCalculo.Valores();
                    // The error code is 0 here and in every other ExceptionFault this class
                    // builds, so callers can only tell failures apart by the message text.
                    throw new FaultException<ExceptionFault>(new ExceptionFault(str, 0));
                }
            }
        }

        /// <summary>
        /// Escribe el valor indicado en el campo seleccionado de acuerdo con el nombre de la tabla seleccionada.
        /// </summary>
        /// <param name="pCampo">Campo al que se asigna el valor.</param>
        /// <param name="pValor">Valor a asignar.</param>
        /// <param name="pParametrosGenerales">Parametros generales.</param>
        /// <param name="pNombreTablaCalculo">Nombre de la tabla donde se realiza el cálculo.</param>
        /// <param name="pRegistroCalculo">Colección de elementos de datos que constituyen un registro del cálculo.</param>
        /// <exception cref="T:System.ServiceModel.FaultException" />
        /// <exception cref="T:System.ServiceModel.FaultException" />
        public static void Calcula(string pCampo, decimal pValor, Generales pParametrosGenerales, string pNombreTablaCalculo, Dictionary<string, object> pRegistroCalculo)
        {
            string str = "";
            try
            {
                // decimal.ToString() uses the current culture, so 1234.5m becomes "1234,5" under a
                // culture with a comma decimal separator and "1234.5" under the invariant one; the
                // write receives that text.
                string pValor2 = pValor.ToString();
                // The write itself is done by ModificarCampo with the table name and record; this
                // overload only converts the value and adds the FaultException handling.
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo, pCampo, pValor2);
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> exception)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in exception.Detail.Details)
                {
                    str = str + "[" + detail.Key + "] " + detail.Message;
                }
            }
            catch (FaultException<ExceptionFault> exception2)
            {
                str = "[" + exception2.Detail.CodigoError + "] " + exception2.Detail.TextoError;
            }
            catch (Exception exception3)
            {
                str = exception3.Message;
            }
            finally
            {
                if (str != "")
                {
                    // The trail lists field, value, table name and record, each formatted by
                    // HAPFUtilTratamientoErrores.Error and separated by "@"; the general
                    // parameters are not included.
                    str = str + Environment.NewLine + "HAPFUtilCalculo.Calcula@@" + HAPFUtilTratamientoErrores.Error(pCampo) + "@" + HAPFUtilTratamientoErrores.Error(pValor) + "@" + HAPFUtilTratamientoErrores.Error(pNombreTablaCalculo) + "@" + HAPFUtilTratamientoErrores.Error(pRegistroCalculo);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(str, 0));
                }
            }
        }

        /// <summary>
        /// Escribe el valor indicado en el campo seleccionado de acuerdo con el nombre de la tabla seleccionada.
        /// </summary>
        /// <param name="pCampo">Campo al que se asigna el valor.</param>
        /// <param name="pValor">Valor a asignar.</param>
        /// <param name="pParametrosGenerales">Parametros generales.</param>
        /// <param name="pNombreTablaCalculo">Nombre de la tabla donde se realiza el calculo.</param>
        /// <param name="pRegistroCalculo">Colección de elementos de datos que constituyen un registro del cálculo.</param>
        /// <exception cref="T:System.ServiceModel.FaultException" />
        /// <exception cref="T:System.ServiceModel.FaultException" />
        public static void Calcula(string pCampo, string pValor, Generales pParametrosGenerales, string pNombreTablaCalculo, Dictionary<string, object> pRegistroCalculo)
        {
            string str = "";
            try
            {
                // Same as the decimal overload, but the text goes through unchanged, so its format
                // is whatever the caller built.
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo, pCampo, pValor);
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> exception)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in exception.Detail.Details)
                {
                    str = str + "[" + detail.Key + "] " + detail.Message;
                }
            }
            catch (FaultException<ExceptionFault> exception2)
            {
                str = "[" + exception2.Detail.CodigoError + "] " + exception2.Detail.TextoError;
            }
            catch (Exception exception3)
            {
                str = exception3.Message;
            }
            finally
            {
                if (str != "")
                {
                    // Both overloads write the same "HAPFUtilCalculo.Calcula" trail, so the
                    // message alone does not tell which overload failed.
                    str = str + Environment.NewLine + "HAPFUtilCalculo.Calcula@@" + HAPFUtilTratamientoErrores.Error(pCampo) + "@" + HAPFUtilTratamientoErrores.Error(pValor) + "@" + HAPFUtilTratamientoErrores.Error(pNombreTablaCalculo) + "@" + HAPFUtilTratamientoErrores.Error(pRegistroCalculo);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(str, 0));
                }
            }
        }

        /// <summary>
        /// Calcula la suma de los datos contenidos en los registros devueltos en una consulta.
        /// </summary>
        /// <param name="pParametrosGenerales">Parametros generales.</param>
        /// <param name="pCondicion">Condicion para realizar el sumatorio.</param>
        /// <param name="pTabla">Tablas con datos que se quiere consultar.</param>
        /// <param name="pEstado">Estado de la consulta para cuando define una subtabla usando datos de la tabla actual.</param>
        /// <param name="pCampo">Campo del sumatorio.</param>
        /// <param name="pTablaActual">Tabla Actual del diccionario.</param>
        /// <returns>Datos del sumatorio.</returns>
        /// <exception cref="T:System.ServiceModel.FaultException" />
        /// <exception cref="T:System.ServiceModel.FaultException" />
        public static decimal SumatorioCond(Generales pParametrosGenerales, Collection<Condicion> pCondicion, Collection<Dictionary<string, object>[]> pTabla, Estado pEstado, string pCampo, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            string str = "";
            decimal num = 0M;
            try
            {
                // Passing an empty second field makes the other overload add the plain value of
                // pCampo for each valid record instead of a product.
                return SumatorioCond(pParametrosGenerales, pCondicion, pTabla, pEstado, pCampo, "", ref pTablaActual);
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> exception)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in exception.Detail.Details)
                {
                    str = str + "[" + detail.Key + "] " + detail.Message;
                }
            }
            catch (FaultException<ExceptionFault> exception2)
            {
                str = "[" + exception2.Detail.CodigoError + "] " + exception2.Detail.TextoError;
            }
            catch (Exception exception3)
            {
                str = exception3.Message;
            }
            finally
            {
                if (str != "")
                {
                    str = str + Environment.NewLine + "HAPFUtilCalculo.SumatorioCond@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pCondicion) + "@" + HAPFUtilTratamientoErrores.Error(pTabla) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pCampo) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(str, 0));
                }
            }
            // Reached only when a caught exception left the error text empty, because success
            // returns inside try and a non-empty text throws in finally; the result is then 0.
            return num;
        }

        /// <summary>
        /// Calcula la suma de los datos contenidos en los registros devueltos en una consulta.
        /// </summary>
        /// <param name="pParametrosGenerales">Parametros generales.</param>
        /// <param name="pCondicion">Condicion para realizar el sumatorio.</param>
        /// <param name="pTabla">Tablas con datos que se quiere consultar.</param>
        /// <param name="pEstado">Estado de la consulta para cuando define una subtabla usando datos de la tabla actual.</param>
        /// <param name="pCampo">Campo del sumatorio.</param>
        /// <param name="pCampo1">Campo del sumatorio.</param>
        /// <param name="pTablaActual">Tabla Actual del diccionario.</param>
        /// <returns>Datos del sumatorio.</returns>
        /// <exception cref="T:System.ServiceModel.FaultException" />
        /// <exception cref="T:System.ServiceModel.FaultException" />
        public static decimal SumatorioCond(Generales pParametrosGenerales, Collection<Condicion> pCondicion, Collection<Dictionary<string, object>[]> pTabla, Estado pEstado, string pCampo, string pCampo1, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            string str = "";
            decimal num = 0M;
            try
            {
                Dictionary<string, object>[] registro = new Dictionary<string, object>[0];
                // pTablaActual goes by ref, so the selection can replace the caller's
                // current-table reference as well as returning the chosen records.
                registro = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla, pEstado, ref pTablaActual);
                // An empty pCampo1 selects a plain sum; any other value makes each valid record
                // contribute pCampo times pCampo1.
                if (pCampo1 == "")
                {
                    foreach (Dictionary<string, object> dictionary in registro)
                    {
                        // Records that fail any condition are skipped; with an empty condition
                        // list RegistroValido returns false for every record, so the sum stays 0.
                        if (RegistroValido(pParametrosGenerales, pEstado, dictionary, pCondicion))
                        {
                            // Convert.ToDecimal treats a null field as 0 and parses text with the
                            // current culture; a missing key throws KeyNotFoundException, which
                            // ends up in the FaultException text. Example: valid rows holding 100
                            // and 50.25 give 150.25.
                            num += Convert.ToDecimal(dictionary[pCampo]);
                        }
                    }
                }
                else
                {
                    foreach (Dictionary<string, object> dictionary2 in registro)
                    {
                        if (RegistroValido(pParametrosGenerales, pEstado, dictionary2, pCondicion))
                        {
                            // Example: valid rows with (pCampo, pCampo1) = (2, 10) and (3, 5) give
                            // 2·10 + 3·5 = 35.
                            num += Convert.ToDecimal(dictionary2[pCampo]) * Convert.ToDecimal(dictionary2[pCampo1]);
                        }
                    }
                }
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> exception)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in exception.Detail.Details)
                {
                    str = str + "[" + detail.Key + "] " + detail.Message;
                }
            }
            catch (FaultException<ExceptionFault> exception2)
            {
                str = "[" + exception2.Detail.CodigoError + "] " + exception2.Detail.TextoError;
            }
            catch (Exception exception3)
            {
                str = exception3.Message;
            }
            finally
            {
                if (str != "")
                {
                    // This trail adds pCampo1 to the one written by the shorter overload, so both
                    // overloads report under the same method name.
                    str = str + Environment.NewLine + "HAPFUtilCalculo.SumatorioCond@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pCondicion) + "@" + HAPFUtilTratamientoErrores.Error(pTabla) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pCampo) + "@" + HAPFUtilTratamientoErrores.Error(pCampo1) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(str, 0));
                }
            }
            return num;
        }

        /// <summary>
        /// Calcula la suma de los datos contenidos en los registros devueltos en una consulta.
        /// </summary>
        /// <param name="pTabla">Tablas con datos que se quiere consultar.</param>
        /// <param name="pEstado">Estado de la consulta para cuando define una subtabla usando datos de la tabla actual.</param>
        /// <param name="pCampo">Campo del sumatorio.</param>
        /// <param name="pParametrosGenerales">Parametros generales.</param>
        /// <param name="pTablaActual">Tabla Actual del diccionario.</param>
        /// <returns>Datos del sumatorio.</returns>
        /// <exception cref="T:System.ServiceModel.FaultException" />
        /// <exception cref="T:System.ServiceModel.FaultException" />
        public static decimal Sumatorio(Collection<Dictionary<string, object>[]> pTabla, Estado pEstado, string pCampo, Generales pParametrosGenerales, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            string str = "";
            decimal num = 0M;
            try
            {
                // Delegates with an empty second field, giving the plain sum of pCampo over every
                // selected record.
                return Sumatorio(pTabla, pEstado, pCampo, "", pParametrosGenerales, ref pTablaActual);
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> exception)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in exception.Detail.Details)
                {
                    str = str + "[" + detail.Key + "] " + detail.Message;
                }
            }
            catch (FaultException<ExceptionFault> exception2)
            {
                str = "[" + exception2.Detail.CodigoError + "] " + exception2.Detail.TextoError;
            }
            catch (Exception exception3)
            {
                str = exception3.Message;
            }
            finally
            {
                if (str != "")
                {
                    str = str + Environment.NewLine + "HAPFUtilCalculo.Sumatorio@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pCampo) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(str, 0));
                }
            }
            // As in SumatorioCond, reached only when a caught exception left the error text empty,
            // returning 0.
            return num;
        }

        /// <summary>
        /// Calcula la suma de los datos contenidos en los registros devueltos en una consulta.
        /// </summary>
        /// <param name="pTabla">Tablas con datos que se quiere consultar.</param>
        /// <param name="pEstado">Estado de la consulta para cuando define una subtabla usando datos de la tabla actual.</param>
        /// <param name="pParametrosGenerales">Parametros generales.</param>
        /// <param name="pCampo">Campo del sumatorio.</param>
        /// <param name="pCampo1">Campo del sumatorio.</param>
        /// <param name="pTablaActual">Tabla Actual del diccionario.</param>
        /// <returns>Datos del sumatorio.</returns>
        /// <exception cref="T:System.ServiceModel.FaultException" />
        /// <exception cref="T:System.ServiceModel.FaultException" />
        public static decimal Sumatorio(Collection<Dictionary<string, object>[]> pTabla, Estado pEstado, string pCampo, string pCampo1, Generales pParametrosGenerales, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            string str = "";
            decimal num = 0M;
            try
            {
                Dictionary<string, object>[] registro = new Dictionary<string, object>[0];
                // Unlike SumatorioCond there is no condition filter: every record TablaSelect
                // returns is added, and an empty selection returns 0.
                registro = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla, pEstado, ref pTablaActual);
                if (pCampo1 == "")
                {
                    foreach (Dictionary<string, object> dictionary in registro)
                    {
                        num += Convert.ToDecimal(dictionary[pCampo]);
                    }
                }
                else
                {
                    foreach (Dictionary<string, object> dictionary2 in registro)
                    {
                        // Example: selected rows (4, 2.5) and (1, 10) give 4·2.5 + 1·10 = 20.
                        num += Convert.ToDecimal(dictionary2[pCampo]) * Convert.ToDecimal(dictionary2[pCampo1]);
                    }
                }
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> exception)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in exception.Detail.Details)
                {
                    str = str + "[" + detail.Key + "] " + detail.Message;
                }
            }
            catch (FaultException<ExceptionFault> exception2)
            {
                str = "[" + exception2.Detail.CodigoError + "] " + exception2.Detail.TextoError;
            }
            catch (Exception exception3)
            {
                str = exception3.Message;
            }
            finally
            {
                if (str != "")
                {
                    str = str + Environment.NewLine + "HAPFUtilCalculo.Sumatorio@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pCampo) + "@" + HAPFUtilTratamientoErrores.Error(pCampo1) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(str, 0));
                }
            }
            return num;
        }

        /// <summary>
        /// Finds the definition of a field by scanning the tables of DefCarpeta in the order
        /// Tablas() returns them, and returns the InforCampo stored under that key in the first
        /// definition record of the first existing table that has it. A field defined in several
        /// tables therefore takes the first table's definition. When no table has it, a new
        /// InforCampo is returned, and RegistroValido decides what to do from its Tipo.
        /// </summary>
        private static InforCampo ObtenerTipo(Generales pParametrosGenerales, string campo)
        {
            InforCampo campo2 = new InforCampo();
            foreach (string str in pParametrosGenerales.DefCarpeta.Tablas())
            {
                if (pParametrosGenerales.DefCarpeta.ExisteTabla(str))
                {
                    Dictionary<string, object>[] elemento = pParametrosGenerales.DefCarpeta.GetTabla(str)[0];
                    if (elemento[0].ContainsKey(campo))
                    {
                        campo2 = (InforCampo) elemento[0][campo];
                        return campo2;
                    }
                }
            }
            return campo2;
        }

        /// <summary>
        /// Comprueba si los datos de una registro devuelto por una consulta cumplen una condición determinada.
        /// </summary>
        /// <param name="pParametrosGenerales">Parametros generales.</param>
        /// <param name="pEstado">Estado de la consulta para cuando define una subtabla usando datos de la tabla actual.</param>
        /// <param name="pRegistro">Registro donde se realiza la consulta.</param>
        /// <param name="pCondicion">Condicion a comprobar.</param>
        /// <returns>Indicador de si se cumple la condicion o no. True/False.</returns>
        /// <exception cref="T:System.ServiceModel.FaultException" />
        /// <exception cref="T:System.ServiceModel.FaultException" />
        public static bool RegistroValido(Generales pParametrosGenerales, Estado pEstado, Dictionary<string, object> pRegistro, Collection<Condicion> pCondicion)
        {
            string str = "";
            // flag starts false and only a passing condition sets it, so an empty condition list
            // yields false, while the first failing condition returns false at once: the
            // conditions are combined with AND.
            bool flag = false;
            try
            {
                foreach (Condicion condicion in pCondicion)
                {
                    // A condition with an empty field name is not tested and counts as met.
                    if (condicion.Campo != "")
                    {
                        InforCampo campo = ObtenerTipo(pParametrosGenerales, condicion.Campo);
                        string str2 = string.Empty;
                        string str3 = string.Empty;
                        // With a known type both sides are normalised to one format before
                        // comparing; without a type they are compared as raw text.
                        if (!string.IsNullOrEmpty(campo.Tipo))
                        {
                            // short.Parse throws FormatException on a non-numeric Tipo; that is
                            // caught below and rethrown as a FaultException.
                            short num = short.Parse(campo.Tipo, CultureInfo.InvariantCulture);
                            switch (num)
                            {
                                // Types 2 and 3 compare as integers printed invariantly, so "007"
                                // and "7" match. Any text int.TryParse rejects becomes 0, so
                                // "12,5" and "abc" both become "0" and also match each other.
                                case 2:
                                case 3:
                                {
                                    int num2;
                                    // Indexing throws KeyNotFoundException when the record lacks
                                    // the field, and ToString() throws on a null value; both end
                                    // in the FaultException.
                                    int.TryParse(pRegistro[condicion.Campo].ToString(), out num2);
                                    str2 = num2.ToString(CultureInfo.InvariantCulture);
                                    int.TryParse(condicion.Valor, out num2);
                                    str3 = num2.ToString(CultureInfo.InvariantCulture);
                                    break;
                                }
                                // Type 5 parses with the current culture (TryParse without a
                                // provider uses it) and prints with it too, so both sides share
                                // one format; text that does not parse becomes 0.
                                case 5:
                                {
                                    double num3;
                                    double.TryParse(pRegistro[condicion.Campo].ToString(), out num3);
                                    str2 = num3.ToString(CultureInfo.CurrentCulture);
                                    double.TryParse(condicion.Valor, out num3);
                                    str3 = num3.ToString(CultureInfo.CurrentCulture);
                                    break;
                                }
                                // Type 0x82 compares the stored text as it is. Any other type code
                                // leaves both strings empty, so relation 1 then matches every
                                // record and relation 2 matches none.
                                case 0x82:
                                    str2 = Convert.ToString(pRegistro[condicion.Campo]);
                                    str3 = condicion.Valor;
                                    break;
                            }
                        }
                        else
                        {
                            // Convert.ToString turns a null field into an empty string instead of
                            // throwing, unlike the typed branches above.
                            str2 = Convert.ToString(pRegistro[condicion.Campo]);
                            str3 = condicion.Valor;
                        }
                        // Relations 1 and 2 test equality and inequality of the normalised
                        // strings. Relations 3 to 6 are <, >, <= and >= on decimals, where the
                        // record side uses the normalised string but the condition side converts
                        // the raw Valor.
                        switch (condicion.Relacion)
                        {
                            case 1:
                                if (str2 == str3)
                                {
                                    flag = true;
                                    break;
                                }
                                // A return from inside try still runs finally, which finds the
                                // error text empty and throws nothing.
                                return false;

                            case 2:
                                if (str2 != str3)
                                {
                                    flag = true;
                                    break;
                                }
                                return false;

                            case 3:
                                // Convert.ToDecimal(string) uses the current culture and throws
                                // FormatException on empty or non-numeric text, e.g. the empty
                                // strings an unlisted type code produces.
                                if (Convert.ToDecimal(str2) < Convert.ToDecimal(condicion.Valor))
                                {
                                    flag = true;
                                    break;
                                }
                                return false;

                            case 4:
                                if (Convert.ToDecimal(str2) > Convert.ToDecimal(condicion.Valor))
                                {
                                    flag = true;
                                    break;
                                }
                                return false;

                            case 5:
                                if (Convert.ToDecimal(str2) <= Convert.ToDecimal(condicion.Valor))
                                {
                                    flag = true;
                                    break;
                                }
                                return false;

                            case 6:
                                if (Convert.ToDecimal(str2) >= Convert.ToDecimal(condicion.Valor))
                                {
                                    flag = true;
                                    break;
                                }
                                return false;

                            // Any relation code outside 1 to 6 accepts the condition.
                            default:
                                flag = true;
                                break;
                        }
                        // Skips the empty-field-name assignment below, which applies only to
                        // conditions without a field.
                        continue;
                    }
                    flag = true;
                }
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> exception)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in exception.Detail.Details)
                {
                    str = str + "[" + detail.Key + "] " + detail.Message;
                }
            }
            catch (FaultException<ExceptionFault> exception2)
            {
                str = "[" + exception2.Detail.CodigoError + "] " + exception2.Detail.TextoError;
            }
            catch (Exception exception3)
            {
                str = exception3.Message;
            }
            finally
            {
                if (str != "")
                {
                    // This trail lists only the record and the conditions; pParametrosGenerales
                    // and pEstado are not dumped.
                    str = str + Environment.NewLine + "HAPFUtilCalculo.RegistroValido@@" + HAPFUtilTratamientoErrores.Error(pRegistro) + "@" + HAPFUtilTratamientoErrores.Error(pCondicion);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(str, 0));
                }
            }
            return flag;
        }

        /// <summary>
        /// Comprueba si existen registros en la tabla que cumplen los condicionantes indicados.
        /// </summary>
        /// <param name="pParametrosGenerales">Parametros generales.</param>
        /// <param name="pTabla">Tablas con datos que se quiere consultar.</param>
        /// <param name="pEstado">Estado de la consulta para cuando define una subtabla usando datos de la tabla actual.</param>
        /// <param name="pCondicion">Condicion para obtener los registros.</param>
        /// <param name="pTablaActual">Tabla Actual del diccionario.</param>
        /// <returns>Indicador que determina si hay registros en la tabla que cumplan la condición indicada o no. True/False.</returns>
        /// <exception cref="T:System.ServiceModel.FaultException" />
        /// <exception cref="T:System.ServiceModel.FaultException" />
        public static bool ExisteRegistro(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla, Estado pEstado, Collection<Condicion> pCondicion, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            string str = "";
            bool flag = false;
            try
            {
                Dictionary<string, object>[] registro = new Dictionary<string, object>[0];
                // The same Estado and condition rules as SumatorioCond apply, but only the
                // existence of a match matters.
                registro = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla, pEstado, ref pTablaActual);
                foreach (Dictionary<string, object> dictionary in registro)
                {
                    // Stops at the first record that meets every condition. An empty selection
                    // gives false, and so does an empty condition list, because RegistroValido
                    // rejects every record then.
                    if (RegistroValido(pParametrosGenerales, pEstado, dictionary, pCondicion))
                    {
                        flag = true;
                        break;
                    }
                }
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> exception)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in exception.Detail.Details)
                {
                    str = str + "[" + detail.Key + "] " + detail.Message;
                }
            }
            catch (FaultException<ExceptionFault> exception2)
            {
                str = "[" + exception2.Detail.CodigoError + "] " + exception2.Detail.TextoError;
            }
            catch (Exception exception3)
            {
                str = exception3.Message;
            }
            finally
            {
                if (str != "")
                {
                    str = str + Environment.NewLine + "HAPFUtilCalculo.ExisteRegistro@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pCondicion) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(str, 0));
                }
            }
            return flag;
        }

        /// <summary>
        /// Devuelve el indicador de la Tabla THAPF0LQ que indica la tributacion conjunta.
        /// </summary>
        /// <param name="pParametrosGenerales">Parametros generales.</param>
        /// <param name="pTablaLQ">Colección que contiene la Tabla THAPF0LQ con la liquidación.</param>
        /// <param name="pEstado">Estado de la consulta para cuando define una subtabla usando datos de la tabla actual.</param>
        /// <param name="pTablaActual">Tabla Actual del diccionario.</param>
        /// <returns>Indicador de la Tabla THAPF0LQ que indica la tributacion conjunta. True/False.</returns>
        /// <exception cref="T:System.Exception" />
        public static bool ExisteConjunta(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTablaLQ, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            bool flag = false;
            Estado estado = new Estado();
            // Copies the caller's state into a spare Estado first, so finally can restore it after
            // this method overwrites pEstado for its own queries.
            pEstado.CopiarEstado(estado);
            try
            {
                // Clearing the state leaves only the table name and numDec set here to drive the
                // selection.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0LQ";
                // numDec 0x63 is 99, the same number the NUMDEC condition below compares against.
                pEstado.numDec = 0x63;
                Collection<Condicion> pCondicion = new Collection<Condicion>();
                Collection<Condicion> collection2 = new Collection<Condicion>();
                // The same NUMDEC condition object is added to both lists; they differ only in how
                // a zero IMPOR15 is written.
                Condicion item = new Condicion {
                    Campo = "NUMDEC",
                    Valor = "99",
                    Relacion = 1
                };
                pCondicion.Add(item);
                collection2.Add(item);
                // IMPOR15 is required to be zero only when HAPFParametros.Puesto differs from
                // 0x20b; otherwise the NUMDEC condition alone decides.
                if (HAPFParametros.Puesto != 0x20b)
                {
                    item = new Condicion {
                        Campo = "IMPOR15",
                        Valor = "0",
                        Relacion = 1
                    };
                    pCondicion.Add(item);
                    // Relation 1 compares text, or normalised numbers when IMPOR15 has a type, so
                    // a zero stored as "0" and one stored as "0,00" are tried as two separate
                    // lists.
                    item = new Condicion {
                        Campo = "IMPOR15",
                        Valor = "0,00",
                        Relacion = 1
                    };
                    collection2.Add(item);
                }
                flag = false;
                // The result is true only when exactly one record is counted for this state and it
                // matches one of the lists; zero or several records give false without running
                // either query.
                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTablaLQ, pEstado, ref pTablaActual) == 1)
                {
                    // The second list is tried only when the first finds no match, because ||
                    // short-circuits.
                    if (ExisteRegistro(pParametrosGenerales, pTablaLQ, pEstado, pCondicion, ref pTablaActual) || ExisteRegistro(pParametrosGenerales, pTablaLQ, pEstado, collection2, ref pTablaActual))
                    {
                        flag = true;
                    }
                }
            }
            catch (Exception exception)
            {
                // Unlike most methods here it rethrows a plain Exception, not a FaultException,
                // with the same "@@" trail appended to the original message.
                throw new Exception(exception.Message + Environment.NewLine + "HAPFUtilCalculo.ExisteConjunta@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTablaLQ) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
                // Restores the caller's state whether the queries succeeded or threw.
                estado.CopiarEstado(pEstado);
            }
            return flag;
        }

        /// <summary>
        /// Inicializa el indicador de la tabla de personas THAPF0FA frente a la tabla de discapacidades (REAL).
        /// </summary>
        /// <param name="pParametrosGenerales">Parametros generales.</param>
        /// <param name="pCarpeta">Carpeta de datos.</param>
        /// <param name="pTablaActual">Tabla Actual del diccionario.</param>
        /// <exception cref="T:System.Exception" />
        public static void InicializarTipperReal(Generales pParametrosGenerales, Carpeta pCarpeta, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            Estado estado = new Estado();
            // The folder's state is saved here and restored in finally, because the loop resets
            // and repoints it for many persons.
            pCarpeta.estado.CopiarEstado(estado);
            try
            {
                // A separate Estado over THAPF0DE. Its numDec is set to each person's NUMPER
                // before counting, so the count applies to that person's THAPF0DE records without
                // touching the folder's state.
                Estado pEstado = new Estado {
                    nomTabla = "THAPF0DE"
                };
                pCarpeta.estado.BorrarEstado();
                pCarpeta.estado.nomTabla = "THAPF0FA";
                Dictionary<string, object>[] registro = new Dictionary<string, object>[0];
                // Person records come from thapf0FA; ModificarCampo edits them under the table
                // name held in the folder state, which is "THAPF0FA" at each write below.
                registro = HAPFUtilDiccionario.TablaCorrespondiente(pCarpeta.thapf0FA);
                // ESIndividual is computed once, before the loop, from thapf0CP with the state
                // just set; its results 1 and 2 steer the branches below.
                short tipoVivienda = HAPFUtilFunciones.ESIndividual(pParametrosGenerales, pCarpeta.thapf0CP, pCarpeta.estado, ref pTablaActual);
                foreach (Dictionary<string, object> dictionary2 in registro)
                {
                    // NUMPER 1 and 2 take this branch; every other person goes through the income
                    // and relation checks further down.
                    if ((Convert.ToInt16(dictionary2["NUMPER"], CultureInfo.CurrentCulture) == 1) || (Convert.ToInt16(dictionary2["NUMPER"], CultureInfo.CurrentCulture) == 2))
                    {
                        pEstado.numDec = Convert.ToInt16(dictionary2["NUMPER"], CultureInfo.CurrentCulture);
                        // Result 1 marks the person REAL "S", TIPPER "1" outright; result 2 does
                        // so only when they have at least one THAPF0DE record.
                        if ((tipoVivienda == 1) || ((tipoVivienda == 2) && (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0DE, pEstado, ref pTablaActual) > 0)))
                        {
                            HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pCarpeta.estado.nomTabla, dictionary2, "REAL", "S");
                            HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pCarpeta.estado.nomTabla, dictionary2, "TIPPER", "1");
                            continue;
                        }
                        // When TipoEntrada is "P" the record keeps its current TIPPER and REAL;
                        // otherwise it becomes TIPPER "5", REAL "N".
                        if (pParametrosGenerales.TipoEntrada != "P")
                        {
                            HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pCarpeta.estado.nomTabla, dictionary2, "REAL", "N");
                            HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pCarpeta.estado.nomTabla, dictionary2, "TIPPER", "5");
                        }
                        continue;
                    }
                    // For other persons the folder state is reset and pointed at this person's
                    // NUMPER in THAPFAUX to read their auxiliary record, which supplies RCAPGANPOS
                    // below.
                    pCarpeta.estado.BorrarEstado();
                    pCarpeta.estado.nomTabla = "THAPFAUX";
                    pCarpeta.estado.numPer1 = Convert.ToInt16(dictionary2["NUMPER"], CultureInfo.CurrentCulture);
                    Dictionary<string, object> dictionary = new Dictionary<string, object>();
                    dictionary = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pCarpeta.thapfAUX, pCarpeta.estado, ref pTablaActual);
                    // Only the table name changes, with numPer1 still set, so each Sumatorio adds
                    // one field over the THAPF0TR records this state selects. Example: RINDIN
                    // 1000, RINESP 0, RINCAP 200 and RINMPS 50 give a total of 1250.
                    pCarpeta.estado.nomTabla = "THAPF0TR";
                    decimal num4 = (((Sumatorio(pCarpeta.thapf0TR, pCarpeta.estado, "RINDIN", pParametrosGenerales, ref pTablaActual) + Sumatorio(pCarpeta.thapf0TR, pCarpeta.estado, "RINESP", pParametrosGenerales, ref pTablaActual)) + Sumatorio(pCarpeta.thapf0TR, pCarpeta.estado, "RINCAP", pParametrosGenerales, ref pTablaActual)) + Sumatorio(pCarpeta.thapf0TR, pCarpeta.estado, "RINMPS", pParametrosGenerales, ref pTablaActual));
                    // Switched back so the writes below use the persons-table name; the THAPF0AE
                    // count in the next test also runs with this state.
                    pCarpeta.estado.nomTabla = "THAPF0FA";
                    // Because && binds tighter than ||, ESCuidador alone is enough. Otherwise
                    // ESIndividual must be 1 and one of these must hold: the income total reaches
                    // TOPE_CONDICION3_DECESP, THAPF0AE has records, or RCAPGANPOS reaches
                    // TOPE_CONDICION1_DECESP. Example: a total of 1250 against a limit of 1000
                    // gives TIPPER "3".
                    if ((tipoVivienda == 1) && (((num4 >= Convert.ToDecimal(pParametrosGenerales.Constantes["TOPE_CONDICION3_DECESP"], CultureInfo.CurrentCulture)) || ((HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0AE, pCarpeta.estado, ref pTablaActual) > 0) || (Convert.ToInt32(dictionary["RCAPGANPOS"], CultureInfo.CurrentCulture) >= Convert.ToInt32(pParametrosGenerales.Constantes["TOPE_CONDICION1_DECESP"], CultureInfo.CurrentCulture)))) || HAPFUtilFunciones.ESCuidador((int) pCarpeta.estado.numPer1, pCarpeta.thapf0FA)))
                    {
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pCarpeta.estado.nomTabla, dictionary2, "TIPPER", "3");
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pCarpeta.estado.nomTabla, dictionary2, "REAL", "S");
                        continue;
                    }
                    // Persons whose RELACI is neither "CU" nor "CV" are checked for THAPF0DE
                    // records; "CU" and "CV" fall through to TIPPER "7", REAL "N".
                    if ((Convert.ToString(dictionary2["RELACI"], CultureInfo.CurrentCulture) != "CU") && (Convert.ToString(dictionary2["RELACI"], CultureInfo.CurrentCulture) != "CV"))
                    {
                        // A record already at TIPPER "6" is left unchanged.
                        if (Convert.ToString(dictionary2["TIPPER"], CultureInfo.CurrentCulture) != "6")
                        {
                            // Points the THAPF0DE counter at this person, the same way the NUMPER
                            // 1 and 2 branch does.
                            pEstado.numDec = Convert.ToInt16(dictionary2["NUMPER"], CultureInfo.CurrentCulture);
                            if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0DE, pEstado, ref pTablaActual) > 0)
                            {
                                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pCarpeta.estado.nomTabla, dictionary2, "TIPPER", "1");
                                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pCarpeta.estado.nomTabla, dictionary2, "REAL", "S");
                                continue;
                            }
                            // As above, TipoEntrada "P" keeps the existing indicators; otherwise
                            // the person becomes TIPPER "5", REAL "N".
                            if (pParametrosGenerales.TipoEntrada != "P")
                            {
                                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pCarpeta.estado.nomTabla, dictionary2, "TIPPER", "5");
                                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pCarpeta.estado.nomTabla, dictionary2, "REAL", "N");
                            }
                        }
                        continue;
                    }
                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pCarpeta.estado.nomTabla, dictionary2, "TIPPER", "7");
                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pCarpeta.estado.nomTabla, dictionary2, "REAL", "N");
                }
            }
            catch (Exception exception)
            {
                // The original message is kept in a new plain Exception, followed by this method's
                // trail with the general parameters, folder and current table.
                throw new Exception(exception.Message + Environment.NewLine + "HAPFUtilCalculo.InicializarTipperReal@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
                // Restores the folder's state after the loop has reset it and set its table name
                // and numPer1 for each person.
                estado.CopiarEstado(pCarpeta.estado);
            }
        }
    }
}
