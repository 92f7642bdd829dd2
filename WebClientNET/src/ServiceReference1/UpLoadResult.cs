namespace WebClientNET.ServiceReference1 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpLoadResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    internal class UpLoadResult : WebClientNET.ServiceReference1.CommonResult {
    }
}
