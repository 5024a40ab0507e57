namespace HAPF00.Logica
{
    /// <summary>
    /// Tipos de registro de THAPF0RD (aportaciones a sistemas de previsión social del ejercicio)
    /// que crea la precreación; son los mismos TIPO que suma el cálculo de reducciones.
    /// </summary>
    public static class EnumTHAPF0RD
    {
        /// <summary>Planes de pensiones, aportaciones propias (APO)</summary>
        public const short PlanPPrecM00 = 5;
        /// <summary>Planes de pensiones a favor del cónyuge (CON)</summary>
        public const short PlanPPrecC00 = 6;
        /// <summary>Planes de pensiones de personas con discapacidad (DIS)</summary>
        public const short PlanPPPersDis = 3;
        /// <summary>Aportaciones a favor de otras personas (OTR)</summary>
        public const short PlanPPrecOtr = 2;
        /// <summary>Aportaciones SDE del ejercicio</summary>
        public const short PlaPenEmpSDeEJ = 7;
    }
}
