namespace WebClientNET.ServiceReference1 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetRecognizedStringResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    internal class GetRecognizedStringResult : WebClientNET.ServiceReference1.CommonResult {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string recognizedStringField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        internal string recognizedString {
            get {
                return this.recognizedStringField;
            }
            set {
                if ((object.ReferenceEquals(this.recognizedStringField, value) != true)) {
                    this.recognizedStringField = value;
                    this.RaisePropertyChanged("recognizedString");
                }
            }
        }
    }
}
