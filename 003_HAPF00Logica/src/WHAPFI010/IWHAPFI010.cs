using System;
using System.ServiceModel;
using System.CodeDom.Compiler;

namespace HAPF00.Logica.WHAPFI010
{
    /// <remarks/>
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="http://services.example/WHAPFI010", ConfigurationName="WHAPFI010.IWHAPFI010")]
    public interface IWHAPFI010
    {

        [OperationContractAttribute(Action="http://services.example/WHAPFI010/IWHAPFI010/fbolValidarCCC", ReplyAction="http://services.example/WHAPFI010/IWHAPFI010/fbolValidarCCCResponse")]
        fbolValidarCCCResponse fbolValidarCCC(fbolValidarCCCRequest request);
        
        [OperationContractAttribute(Action="http://services.example/WHAPFI010/IWHAPFI010/fObtenerImporteMinimoFraccionable", ReplyAction="http://services.example/WHAPFI010/IWHAPFI010/fObtenerImporteMinimoFraccionableResponse")]
        fObtenerImporteMinimoFraccionableResponse fObtenerImporteMinimoFraccionable(fObtenerImporteMinimoFraccionableRequest request);
    }
}
