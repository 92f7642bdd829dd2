namespace WebClientNET.ServiceReference1 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetFormDataResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    internal class SetFormDataResult : WebClientNET.ServiceReference1.CommonResult {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string formDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        internal string formData {
            get {
                return this.formDataField;
            }
            set {
                if ((object.ReferenceEquals(this.formDataField, value) != true)) {
                    this.formDataField = value;
                    this.RaisePropertyChanged("formData");
                }
            }
        }
    }
}
