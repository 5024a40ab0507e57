namespace VelreLor.Logica
{
    // Codes the calculation classes compare with. The relation codes are those that
    // VelreLor.Utilidades.HAPFUtilCalculo.RegistroValido evaluates: 1 equal, 2 not equal,
    // 3 less than, 4 greater than, 5 less or equal, 6 greater or equal.

    public static class Comun
    {
        public static class Acceso
        {
            public enum Relacion : short { igual = 1, distinto = 2, menor = 3, mayor = 4, mayor_o_igual = 6 }
        }
    }

    public enum HAPFEnumRelacion : short { Igual = 1, Menor = 3, MayorIgual = 6 }

    public enum HAPFEnumTipoComparacion : short { Igual = 1, Menorque = 3, Mayorque = 4 }

    public enum HAPFRelacion : short { IGUAL = 1, DIFERENTE = 2 }

    public enum Relaciones : short { Igual = 1, MenorIgual = 5, MayorIgual = 6 }

    public enum RelacionFiltros : short { igual = 1, distinto = 2 }

    /// <summary>
    /// Relation of the reference value (Condicion.Valor) to the field: "mayorQue 99" keeps the
    /// rows whose field is below 99, as the 2017 twin writes it with relation 3.
    /// </summary>
    public enum RelacionReferencia : short { mayorQue = 3, menorQue = 4 }

    public enum ValoresComparacion : short { IGUAL = 1, DISTINTO = 2 }

    public enum ECondicionTipo : short { Igual = 1 }

    /// <summary>Assigned to Condicion.Relacion without a cast.</summary>
    public static class ERelacionCondicion
    {
        public const short Igual = 1;
        public const short Distinto = 2;
    }

    public static class HAPFUtilNegocio
    {
        public enum Relacion : short { IGUAL = 1, DISTINTO = 2, MAYOR = 4 }
    }

    /// <summary>TIPO of THAPF0MO rows (capital mobiliario), as the 2016 calculation writes them.</summary>
    public enum EnumTipo : short
    {
        CapitalMobiliarioCasillaJ = 1,
        CapitalMobiliarioInstituciones = 6,
        ReduccionSegurosPlanPensiones = 7,
        CapitalMobiliarioCasillaO = 8,
        CapitalMobiliarioOtrosRendimientos = 9,
        CapitalMobiliarioCasillaP = 10,
        CapitalMobiliarioCasillaQ = 11,
        CapitalMobiliarioDiferido = 12,
        OtrosRendimientosCasillaO = 13,
        OtrosRendimientosCasillaP = 14
    }

    public enum HAPFEnumTipoTablaMobiliario : short
    {
        DividendosGenerales = 1,
        OBTENIDOSPORENTIDADESDENORESIDENTES = 8,
        ENTIDADESDECAPITALRIESGO = 10,
        ENTIDADESDEDISTRIBUCIONDESEGUROS = 12,
        ORESIDUODEPATRIMONIOPRODUCTOSNORENTA = 13
    }

    /// <summary>Period 99 is the family (joint) record.</summary>
    public enum EnumPeriodos : short { Calculo = 99 }

    /// <summary>TIPO of THAPF0CI rows (capital inmobiliario), as the 2017 twin filters them.</summary>
    public enum HAPFEnumRenta : short { Otras = 1, Dinerarias = 2, Acciones = 3 }

    /// <summary>TIPEST of THAPF0AE rows counted for the patronage deduction (the 2016 twin filters on 6).</summary>
    public enum ETipoEstado : short { Proporcional = 6 }

    /// <summary>Messages for THAPF0AD rates: GFTIPO not one of the allowed rates, INTIPO not below 100%.</summary>
    public enum ErroresGenericos : short { GFTIPOActiviEI = 557, TIPOREducidoEI = 558 }

    /// <summary>TIPO of THAPF0IR rows: 1 imputed income, 2 international fiscal transparency.</summary>
    public enum TipoDeclaracion : short { NORMAL = 1, COMPLEMENTARIA_NN = 2 }

    public static class HAPFUtilIMP
    {
        public enum TipoOperacionImputada : short { IMPUTADA = 1, DEDUCCIONPERIODO_TRANSPFISCINTERNAC = 2 }
    }

    /// <summary>TIPO of THAPF0GP rows whose exempt gain counts (the 2016 twin filters on 1).</summary>
    public enum TiposLiquidacionGP : short { Disponible = 1 }

    public static class Tablas
    {
        public const string THAPF0DE = "THAPF0DE";
        public const string THAPF0FA = "THAPF0FA";
        public const string THAPF0LQ = "THAPF0LQ";
    }

    /// <summary>Column names of the declaration tables.</summary>
    public static class TablasColumnas
    {
        public static class THAPF0AE
        {
            public static class Fields
            {
                public const string DIFER2 = "DIFER2", NUMPER = "NUMPER", PAGFRA = "PAGFRA", RENORD = "RENORD", RETPAG = "RETPAG", TIPEST = "TIPEST";
            }
        }

        public static class THAPF0CI
        {
            public static class Fields
            {
                public const string RENRET = "RENRET";
            }
        }

        public static class THAPF0CM
        {
            public static class Fields
            {
                public const string RDIVGE = "RDIVGE", RDIVSO = "RDIVSO", RINTCC = "RINTCC", RINTOB = "RINTOB", ROPERA = "ROPERA", ROTROS = "ROTROS", RRESTO = "RRESTO";
            }
        }

        public static class THAPF0D2
        {
            public static class Fields
            {
                public const string IMPOR1 = "IMPOR1", IMPOR2 = "IMPOR2", IMPOR3 = "IMPOR3", IMPOR4 = "IMPOR4", IMPOR5 = "IMPOR5";
            }
        }

        public static class THAPF0GP
        {
            public static class Fields
            {
                public const string BESRET = "BESRET", GANIMP = "GANIMP", IMAXI = "IMAXI", IPRCAN = "IPRCAN", PORCEN = "PORCEN";
            }
        }

        public static class THAPF0IR
        {
            public static class Fields
            {
                public const string RETENC = "RETENC";
            }
        }

        public static class THAPF0LQ
        {
            public static class Fields
            {
                public const string CUODIF = "CUODIF", CUOEFE = "CUOEFE", CUOIES = "CUOIES", CUOIGE = "CUOIGE", CUOLIQ = "CUOLIQ", CUOTOT = "CUOTOT",
                    DEDGEN = "DEDGEN", DOBI0 = "DOBI0", DOBI1 = "DOBI1", DOBI2 = "DOBI2", DOBI3 = "DOBI3", DOBLEI = "DOBLEI", HASTA = "HASTA",
                    IMPOR1 = "IMPOR1", IMPOR10 = "IMPOR10", IMPOR11 = "IMPOR11", IMPOR2 = "IMPOR2", IMPOR8 = "IMPOR8", INCPER = "INCPER",
                    PORCEN = "PORCEN", PPCOBIE4 = "PPCOBIE4", REDUCC = "REDUCC", RESTO = "RESTO", RETAGR = "RETAGR", RETARR = "RETARR",
                    RETCAP = "RETCAP", RETEMP = "RETEMP", RETFON = "RETFON", RETPAG = "RETPAG", RETPRO = "RETPRO", RETTFI = "RETTFI",
                    TIPMED = "TIPMED", TIPRED = "TIPRED", TOTPAG = "TOTPAG";
            }
        }
    }
}
