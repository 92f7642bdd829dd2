namespace WebClientNET.ServiceReference1 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFileListResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    internal class GetFileListResult : WebClientNET.ServiceReference1.CommonResult {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private File[] fileListField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        internal File[] fileList {
            get {
                return this.fileListField;
            }
            set {
                if ((object.ReferenceEquals(this.fileListField, value) != true)) {
                    this.fileListField = value;
                    this.RaisePropertyChanged("fileList");
                }
            }
        }
    }
}
