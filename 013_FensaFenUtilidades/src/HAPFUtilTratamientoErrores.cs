using System;
using System.Collections;
using System.Linq;
using System.Resources;
using FensaFen.Negocio;

namespace FensaFen.Utilidades
{
    /// <summary>
    /// Renders the arguments of a failed call for the "Clase.Metodo@@arg@arg" trace that the callers
    /// append to their exception messages. Called as HAPFUtilTratamientoErrores.Error(x) and as x.Error().
    /// </summary>
    public static class HAPFUtilTratamientoErrores
    {
        public static string Error(this object dato)
        {
            switch (dato)
            {
                case null:
                    return "";
                case string texto:
                    return texto;
                case Estado estado:
                    return HAPFTratamientoErrores.Error(estado);
                case ResourceManager recursos:
                    return recursos.BaseName;
                case IDictionary diccionario:
                    return "{" + string.Join(";", diccionario.Keys.Cast<object>().Select(clave => clave + "=" + Error(diccionario[clave]))) + "}";
                case IEnumerable lista:
                    return "[" + string.Join(";", lista.Cast<object>().Select(Error)) + "]";
            }
            Type tipo = dato.GetType();
            if (tipo.IsPrimitive || tipo.IsEnum || dato is decimal || dato is DateTime)
                return dato.ToString();
            // Objects of the business model: their simple properties, in declaration order.
            return tipo.Name + "(" + string.Join("|", tipo.GetProperties()
                .Where(propiedad => propiedad.GetIndexParameters().Length == 0 &&
                    (propiedad.PropertyType.IsPrimitive || propiedad.PropertyType == typeof(string) || propiedad.PropertyType == typeof(decimal)))
                .Select(propiedad => propiedad.GetValue(dato, null))) + ")";
        }
    }
}
