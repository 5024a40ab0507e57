// Stand-in for the tax office's WHAPAIConexionSW service, which the configuration dialog asks whether the Internet
// services can be used now (THAPFPAR 106 = S): yes while the stand-in's settings say the services are open
// (App.config "ServiciosWebDisponibles" = S).
using HAPF00.Utilidades.WHAPAIConexionSW;

namespace ServiciosHacienda
{
    [Direccion("WHAPAIConexionSW")]
    public class WHAPAIConexionSW : IWHAPAIConexionSW
    {
        public bool EsPosibleUsarServiciosWeb()
        {
            return Program.Ajuste("ServiciosWebDisponibles") == "S";
        }
    }
}
