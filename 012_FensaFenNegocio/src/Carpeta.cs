/*
 * Holds a set of named tables as a data contract, together with an Estado object; each table is a
 * collection whose entries are arrays of string-keyed dictionaries. Callers address a table by its
 * upper-case name: ExisteTabla says whether the name maps to a field, GetTabla returns that field
 * and SetTabla replaces it, and all three use the same 41-case switch on the exact string. Tablas
 * returns a longer list of 45 names for iteration, so a name taken from it needs an ExisteTabla
 * check before GetTabla or SetTabla. Tables start null and are filled only by SetTabla or by
 * deserialization.
 */
namespace FensaFen.Negocio
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Runtime.Serialization;


    /// <summary>
    /// KnownType lets the serializer accept InforCampo instances where the declared type is object,
    /// such as the values inside the table dictionaries.
    /// </summary>
    [DataContract]
    [KnownType(typeof(InforCampo))]
    public class Carpeta
    {
        /// <summary>
        /// Set only by the constructor called with true; after the parameterless constructor, or
        /// with false, it stays null unless deserialization fills it.
        /// </summary>
        [DataMember] public Estado estado;

        /// <summary>
        /// Each of the 41 table fields pairs with an upper-case name in the switches below, e.g.
        /// "THAPF0AD" maps to thapf0AD. Adding a table means a new field, a case in ExisteTabla,
        /// GetTabla and SetTabla, and an entry in Tablas, or the four will disagree.
        /// </summary>
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0AD;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0AE;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0AG;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0AL;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0AP;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0AS;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0CI;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0CM;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0CO;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0CP;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0D2;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0DD;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0DE;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0FA;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0GD;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0GP;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0IR;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0LQ;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0MO;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0MS;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0RD;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0TC;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0TD;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0TL;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0TR;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0VD;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0VH;
        [DataMember] public Collection<Dictionary<string, object>[]> thapfAUX;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0PL;
        [DataMember] public Collection<Dictionary<string, object>[]> thapf0P0;
        [DataMember] public Collection<Dictionary<string, object>[]> thapfCAB;
        /// <summary>
        /// The THFPT names form a second group of tables in the same shape; they use the same
        /// switches as the THAPF names.
        /// </summary>
        [DataMember] public Collection<Dictionary<string, object>[]> thfpt0DE;
        [DataMember] public Collection<Dictionary<string, object>[]> thfpt0TL;
        [DataMember] public Collection<Dictionary<string, object>[]> thfptBIE;
        [DataMember] public Collection<Dictionary<string, object>[]> thfptPER;
        [DataMember] public Collection<Dictionary<string, object>[]> thfptVAL;
        [DataMember] public Collection<Dictionary<string, object>[]> thfptAUX;
        [DataMember] public Collection<Dictionary<string, object>[]> thapfCCS;
        [DataMember] public Collection<Dictionary<string, object>[]> thapfDLO;
        [DataMember] public Collection<Dictionary<string, object>[]> thapfINM;
        /// <summary>
        /// Matched by the name "TVERSION" in the switches, the only table name without a THAPF or
        /// THFPT prefix.
        /// </summary>
        [DataMember] public Collection<Dictionary<string, object>[]> tversion;

        /// <summary>
        /// Leaves estado and every table null.
        /// </summary>
        public Carpeta()
        {
        }

        /// <summary>
        /// Passing false gives the same result as the parameterless constructor.
        /// </summary>
        public Carpeta(bool inicializar)
        {
            if (inicializar)
                estado = new Estado(inicializar);
        }

        /// <summary>
        /// Metodo para determinar si la tabla existe en la carpeta.
        /// </summary>
        public bool ExisteTabla(string tabla)
        {
            // Stays false for any name that matches no case below.
            bool ret = false;
            try
            {
                // Matching is exact and case-sensitive: "thapf0ad" or "THAPF0AD " returns false. A
                // null name matches no case and also returns false without throwing.
                switch (tabla)
                {
                    case "THAPF0AD":
                    case "THAPF0AE":
                    case "THAPF0AG":
                    case "THAPF0AL":
                    case "THAPF0AP":
                    case "THAPF0AS":
                    case "THAPF0CI":
                    case "THAPF0CM":
                    case "THAPF0CO":
                    case "THAPF0CP":
                    case "THAPF0D2":
                    case "THAPF0DD":
                    case "THAPF0DE":
                    case "THAPF0FA":
                    case "THAPF0GD":
                    case "THAPF0GP":
                    case "THAPF0IR":
                    case "THAPF0LQ":
                    case "THAPF0MO":
                    case "THAPF0MS":
                    case "THAPF0RD":
                    case "THAPF0TC":
                    case "THAPF0TD":
                    case "THAPF0TL":
                    case "THAPF0TR":
                    case "THAPF0VD":
                    case "THAPF0VH":
                    case "THAPFAUX":
                    case "THAPF0PL":
                    case "THAPF0P0":
                    case "THAPFCAB":
                    case "THAPFCCS":
                    case "THAPFDLO":
                    case "THAPFINM":
                    case "TVERSION":
                    case "THFPT0DE":
                    case "THFPTBIE":
                    case "THFPTPER":
                    case "THFPT0TL":
                    case "THFPTVAL":
                    case "THFPTAUX":
                        // True means the name has a field, not that the field holds data; for a
                        // table never set this returns true while GetTabla returns null.
                        ret = true;
                        break;
                }
                return ret;
            }
            catch (Exception ex)
            {
                // Any exception becomes a new one whose message is the original text, a newline,
                // then "Carpeta.ExisteTabla@@" and the name. GetTabla and SetTabla use the same
                // format with their own tags.
                throw new Exception(ex.Message + Environment.NewLine + "Carpeta.ExisteTabla@@" + tabla);
            }
        }


        /// <summary>
        /// Metodo para obtener una de las tablas de la carpeta.
        /// </summary>
        public Collection<Dictionary<string, object>[]> GetTabla(string tabla)
        {
            try
            {
                // Accepts the same 41 names as ExisteTabla; checking there first avoids the
                // exception for an unknown name.
                switch (tabla)
                {
                    // Returns the field's own reference rather than a copy, so changes made to the
                    // returned collection show in this Carpeta. The result is null if the table
                    // was never set.
                    case "THAPF0AD": return thapf0AD;
                    case "THAPF0AE": return thapf0AE;
                    case "THAPF0AG": return thapf0AG;
                    case "THAPF0AL": return thapf0AL;
                    case "THAPF0AP": return thapf0AP;
                    case "THAPF0AS": return thapf0AS;
                    case "THAPF0CI": return thapf0CI;
                    case "THAPF0CM": return thapf0CM;
                    case "THAPF0CO": return thapf0CO;
                    case "THAPF0CP": return thapf0CP;
                    case "THAPF0D2": return thapf0D2;
                    case "THAPF0DD": return thapf0DD;
                    case "THAPF0DE": return thapf0DE;
                    case "THAPF0FA": return thapf0FA;
                    case "THAPF0GD": return thapf0GD;
                    case "THAPF0GP": return thapf0GP;
                    case "THAPF0IR": return thapf0IR;
                    case "THAPF0LQ": return thapf0LQ;
                    case "THAPF0MO": return thapf0MO;
                    case "THAPF0MS": return thapf0MS;
                    case "THAPF0RD": return thapf0RD;
                    case "THAPF0TC": return thapf0TC;
                    case "THAPF0TD": return thapf0TD;
                    case "THAPF0TL": return thapf0TL;
                    case "THAPF0TR": return thapf0TR;
                    case "THAPF0VD": return thapf0VD;
                    case "THAPF0VH": return thapf0VH;
                    case "THAPFAUX": return thapfAUX;
                    case "THAPF0PL": return thapf0PL;
                    case "THAPF0P0": return thapf0P0;
                    case "THAPFCAB": return thapfCAB;
                    case "THAPFCCS": return thapfCCS;
                    case "THAPFDLO": return thapfDLO;
                    case "THAPFINM": return thapfINM;
                    case "TVERSION": return tversion;
                    case "THFPT0DE": return thfpt0DE;
                    case "THFPTBIE": return thfptBIE;
                    case "THFPTPER": return thfptPER;
                    case "THFPT0TL": return thfpt0TL;
                    case "THFPTVAL": return thfptVAL;
                    case "THFPTAUX": return thfptAUX;
                    // This exception is caught by the handler below and rethrown. For "XYZ" the
                    // caller sees "Nombre de tabla incorrecta: XYZ", a newline, then
                    // "Carpeta.GetTabla@@XYZ". A null name also ends here.
                    default: throw new Exception("Nombre de tabla incorrecta: " + tabla);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "Carpeta.GetTabla@@" + tabla);
            }
        }

        /// <summary>
        /// Metodo para asignar a una tabla de la carpeta los datos de otra.
        /// </summary>
        public void SetTabla(string nomTabla, Collection<Dictionary<string, object>[]> tabla)
        {
            try
            {
                // Stores the caller's reference, so later changes to that collection by the caller
                // show in this Carpeta. Passing null clears the table.
                switch (nomTabla)
                {
                    case "THAPF0AD": thapf0AD = tabla; break;
                    case "THAPF0AE": thapf0AE = tabla; break;
                    case "THAPF0AG": thapf0AG = tabla; break;
                    case "THAPF0AL": thapf0AL = tabla; break;
                    case "THAPF0AP": thapf0AP = tabla; break;
                    case "THAPF0AS": thapf0AS = tabla; break;
                    case "THAPF0CI": thapf0CI = tabla; break;
                    case "THAPF0CM": thapf0CM = tabla; break;
                    case "THAPF0CO": thapf0CO = tabla; break;
                    case "THAPF0CP": thapf0CP = tabla; break;
                    case "THAPF0D2": thapf0D2 = tabla; break;
                    case "THAPF0DD": thapf0DD = tabla; break;
                    case "THAPF0DE": thapf0DE = tabla; break;
                    case "THAPF0FA": thapf0FA = tabla; break;
                    case "THAPF0GD": thapf0GD = tabla; break;
                    case "THAPF0GP": thapf0GP = tabla; break;
                    case "THAPF0IR": thapf0IR = tabla; break;
                    case "THAPF0LQ": thapf0LQ = tabla; break;
                    case "THAPF0MO": thapf0MO = tabla; break;
                    case "THAPF0MS": thapf0MS = tabla; break;
                    case "THAPF0RD": thapf0RD = tabla; break;
                    case "THAPF0TC": thapf0TC = tabla; break;
                    case "THAPF0TD": thapf0TD = tabla; break;
                    case "THAPF0TL": thapf0TL = tabla; break;
                    case "THAPF0TR": thapf0TR = tabla; break;
                    case "THAPF0VD": thapf0VD = tabla; break;
                    case "THAPF0VH": thapf0VH = tabla; break;
                    case "THAPFAUX": thapfAUX = tabla; break;
                    case "THAPF0PL": thapf0PL = tabla; break;
                    case "THAPF0P0": thapf0P0 = tabla; break;
                    case "THAPFCAB": thapfCAB = tabla; break;
                    case "THAPFCCS": thapfCCS = tabla; break;
                    case "THAPFDLO": thapfDLO = tabla; break;
                    case "THAPFINM": thapfINM = tabla; break;
                    case "TVERSION": tversion = tabla; break;
                    case "THFPT0DE": thfpt0DE = tabla; break;
                    case "THFPTBIE": thfptBIE = tabla; break;
                    case "THFPTPER": thfptPER = tabla; break;
                    case "THFPT0TL": thfpt0TL = tabla; break;
                    case "THFPTVAL": thfptVAL = tabla; break;
                    case "THFPTAUX": thfptAUX = tabla; break;
                    // An unknown name throws here and is rewrapped below; no table is changed.
                    default: throw new Exception("Nombre de tabla incorrecta: " + nomTabla);
                }
            }
            catch (Exception ex)
            {
                // The tabla argument is joined to the message through ToString. For a Collection
                // that yields its type name rather than its rows, and null adds nothing.
                throw new Exception(ex.Message + Environment.NewLine + "Carpeta.SetTabla@@" + nomTabla + "@" + tabla);
            }
        }

        /// <summary>
        /// Metodo que devuelve el nombre de todas las tablas que puede contener la carpeta
        /// </summary>
        public Collection<string> Tablas()
        {
            try
            {
                // A new collection is built on each call, so a caller that edits the result does
                // not affect later calls.
                Collection<string> colTablas = new Collection<string>();

                // Lists 45 names in an order unlike the field order. Four of them, THAPF0AA,
                // THAPF0AV, THAPF0DA and THAPF0GA, have no field: ExisteTabla returns false for
                // them, and GetTabla and SetTabla throw.
                colTablas.Add("THAPF0CP");
                colTablas.Add("THAPF0DE");
                colTablas.Add("THAPF0FA");
                colTablas.Add("THAPF0AA");
                colTablas.Add("THAPF0AD");
                colTablas.Add("THAPF0AE");
                colTablas.Add("THAPF0AG");
                colTablas.Add("THAPF0AL");
                colTablas.Add("THAPF0AP");
                colTablas.Add("THAPF0AS");
                colTablas.Add("THAPF0AV");
                colTablas.Add("THAPF0CI");
                colTablas.Add("THAPF0CM");
                colTablas.Add("THAPF0CO");
                colTablas.Add("THAPF0D2");
                colTablas.Add("THAPF0DA");
                colTablas.Add("THAPF0DD");
                colTablas.Add("THAPF0GA");
                colTablas.Add("THAPF0GD");
                colTablas.Add("THAPF0GP");
                colTablas.Add("THAPF0IR");
                colTablas.Add("THAPF0LQ");
                colTablas.Add("THAPF0MO");
                colTablas.Add("THAPF0MS");
                colTablas.Add("THAPF0RD");
                colTablas.Add("THAPF0TC");
                colTablas.Add("THAPF0TD");
                colTablas.Add("THAPF0TL");
                colTablas.Add("THAPF0TR");
                colTablas.Add("THAPF0VD");
                colTablas.Add("THAPF0VH");
                colTablas.Add("THAPFAUX");
                colTablas.Add("THAPFCAB");
                colTablas.Add("THAPF0PL");
                colTablas.Add("THAPF0P0");
                colTablas.Add("THAPFCCS");
                colTablas.Add("THAPFDLO");
                colTablas.Add("THAPFINM");
                colTablas.Add("TVERSION");
                colTablas.Add("THFPT0DE");
                colTablas.Add("THFPTBIE");
                colTablas.Add("THFPTPER");
                colTablas.Add("THFPT0TL");
                colTablas.Add("THFPTVAL");
                colTablas.Add("THFPTAUX");

                return colTablas;
            }
            catch (Exception)
            {
                // The bare throw rethrows with its original stack trace and adds no method tag,
                // unlike the handlers above.
                throw;
            }
        }

    }
}
