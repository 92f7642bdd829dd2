namespace WebClientNET.ServiceReference1 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSigStatusResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    internal class GetSigStatusResult : WebClientNET.ServiceReference1.CommonResult {
        
        private int sigStatusCdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sigStatusMsgField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        internal int sigStatusCd {
            get {
                return this.sigStatusCdField;
            }
            set {
                if ((this.sigStatusCdField.Equals(value) != true)) {
                    this.sigStatusCdField = value;
                    this.RaisePropertyChanged("sigStatusCd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        internal string sigStatusMsg {
            get {
                return this.sigStatusMsgField;
            }
            set {
                if ((object.ReferenceEquals(this.sigStatusMsgField, value) != true)) {
                    this.sigStatusMsgField = value;
                    this.RaisePropertyChanged("sigStatusMsg");
                }
            }
        }
    }
}
