namespace WebClientNET.ServiceReference1 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFolderListResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    internal class GetFolderListResult : WebClientNET.ServiceReference1.CommonResult {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WebClientNET.ServiceReference1.ArrayOfString folderListField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        internal WebClientNET.ServiceReference1.ArrayOfString folderList {
            get {
                return this.folderListField;
            }
            set {
                if ((object.ReferenceEquals(this.folderListField, value) != true)) {
                    this.folderListField = value;
                    this.RaisePropertyChanged("folderList");
                }
            }
        }
    }
}
