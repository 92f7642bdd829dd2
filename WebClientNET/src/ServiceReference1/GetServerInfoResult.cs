namespace WebClientNET.ServiceReference1 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetServerInfoResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    internal class GetServerInfoResult : WebClientNET.ServiceReference1.CommonResult {
        
        private int serverInfoField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        internal int serverInfo {
            get {
                return this.serverInfoField;
            }
            set {
                if ((this.serverInfoField.Equals(value) != true)) {
                    this.serverInfoField = value;
                    this.RaisePropertyChanged("serverInfo");
                }
            }
        }
    }
}
