namespace WebClientNET.ServiceReference1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetServerInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetServerInfoResponse", Namespace="http://tempuri.org/", Order=0)]
        public WebClientNET.ServiceReference1.GetServerInfoResponseBody Body;
        
        public GetServerInfoResponse() {
        }
        
        public GetServerInfoResponse(WebClientNET.ServiceReference1.GetServerInfoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal class GetServerInfoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WebClientNET.ServiceReference1.GetServerInfoResult GetServerInfoResult;
        
        public GetServerInfoResponseBody() {
        }
        
        public GetServerInfoResponseBody(WebClientNET.ServiceReference1.GetServerInfoResult GetServerInfoResult) {
            this.GetServerInfoResult = GetServerInfoResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CommonResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    internal class CommonResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="File", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    internal class File {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CodeRange", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    internal class CodeRange {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class SetFormDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetFormDataRequest", Namespace="http://tempuri.org/", Order=0)]
        public WebClientNET.ServiceReference1.SetFormDataRequestBody Body;
        
        public SetFormDataRequest() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal class SetFormDataRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string formData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string id;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string penID;
        
        public SetFormDataRequestBody() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class SetFormDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetFormDataResponse", Namespace="http://tempuri.org/", Order=0)]
        public WebClientNET.ServiceReference1.SetFormDataResponseBody Body;
        
        public SetFormDataResponse() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal class SetFormDataResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WebClientNET.ServiceReference1.SetFormDataResult SetFormDataResult;
        
        public SetFormDataResponseBody() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetRecognizedStringRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRecognizedStringRequest", Namespace="http://tempuri.org/", Order=0)]
        public WebClientNET.ServiceReference1.GetRecognizedStringRequestBody Body;
        
        public GetRecognizedStringRequest() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal class GetRecognizedStringRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] stroke;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int lineNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public float lineHeight;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int localeId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public WebClientNET.ServiceReference1.CodeRange[] codeRangeList;
        
        public GetRecognizedStringRequestBody() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetRecognizedStringResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRecognizedStringResponse", Namespace="http://tempuri.org/", Order=0)]
        public WebClientNET.ServiceReference1.GetRecognizedStringResponseBody Body;
        
        public GetRecognizedStringResponse() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal class GetRecognizedStringResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WebClientNET.ServiceReference1.GetRecognizedStringResult GetRecognizedStringResult;
        
        public GetRecognizedStringResponseBody() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetFolderListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetFolderListRequest", Namespace="http://tempuri.org/", Order=0)]
        public WebClientNET.ServiceReference1.GetFolderListRequestBody Body;
        
        public GetFolderListRequest() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal class GetFolderListRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string deviceId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ticket;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string node;
        
        public GetFolderListRequestBody() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetFolderListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetFolderListResponse", Namespace="http://tempuri.org/", Order=0)]
        public WebClientNET.ServiceReference1.GetFolderListResponseBody Body;
        
        public GetFolderListResponse() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal class GetFolderListResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WebClientNET.ServiceReference1.GetFolderListResult GetFolderListResult;
        
        public GetFolderListResponseBody() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetFileListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetFileListRequest", Namespace="http://tempuri.org/", Order=0)]
        public WebClientNET.ServiceReference1.GetFileListRequestBody Body;
        
        public GetFileListRequest() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal class GetFileListRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string deviceId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ticket;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string node;
        
        public GetFileListRequestBody() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetFileListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetFileListResponse", Namespace="http://tempuri.org/", Order=0)]
        public WebClientNET.ServiceReference1.GetFileListResponseBody Body;
        
        public GetFileListResponse() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal class GetFileListResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WebClientNET.ServiceReference1.GetFileListResult GetFileListResult;
        
        public GetFileListResponseBody() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetFileInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetFileInfoRequest", Namespace="http://tempuri.org/", Order=0)]
        public WebClientNET.ServiceReference1.GetFileInfoRequestBody Body;
        
        public GetFileInfoRequest() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal class GetFileInfoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string deviceId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ticket;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string id;
        
        public GetFileInfoRequestBody() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetFileInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetFileInfoResponse", Namespace="http://tempuri.org/", Order=0)]
        public WebClientNET.ServiceReference1.GetFileInfoResponseBody Body;
        
        public GetFileInfoResponse() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal class GetFileInfoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WebClientNET.ServiceReference1.GetFileInfoResult GetFileInfoResult;
        
        public GetFileInfoResponseBody() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class DownLoadRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownLoadRequest", Namespace="http://tempuri.org/", Order=0)]
        public WebClientNET.ServiceReference1.DownLoadRequestBody Body;
        
        public DownLoadRequest() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal class DownLoadRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string deviceId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ticket;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string id;
        
        public DownLoadRequestBody() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class DownLoadResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownLoadResponse", Namespace="http://tempuri.org/", Order=0)]
        public WebClientNET.ServiceReference1.DownLoadResponseBody Body;
        
        public DownLoadResponse() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal class DownLoadResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WebClientNET.ServiceReference1.DownLoadResult DownLoadResult;
        
        public DownLoadResponseBody() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class UploadRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadRequest", Namespace="http://tempuri.org/", Order=0)]
        public WebClientNET.ServiceReference1.UploadRequestBody Body;
        
        public UploadRequest() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal class UploadRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string deviceId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ticket;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string id;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public byte[] body;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int addSignature;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string hash;
        
        public UploadRequestBody() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class UploadResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadResponse", Namespace="http://tempuri.org/", Order=0)]
        public WebClientNET.ServiceReference1.UploadResponseBody Body;
        
        public UploadResponse() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal class UploadResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WebClientNET.ServiceReference1.UpLoadResult UploadResult;
        
        public UploadResponseBody() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class LoginRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LoginRequest", Namespace="http://tempuri.org/", Order=0)]
        public WebClientNET.ServiceReference1.LoginRequestBody Body;
        
        public LoginRequest() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal class LoginRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string loginId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string password;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string deviceId;
        
        public LoginRequestBody() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class LoginResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LoginResponse", Namespace="http://tempuri.org/", Order=0)]
        public WebClientNET.ServiceReference1.LoginResponseBody Body;
        
        public LoginResponse() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal class LoginResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WebClientNET.ServiceReference1.LoginResult LoginResult;
        
        public LoginResponseBody() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetSigStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSigStatusRequest", Namespace="http://tempuri.org/", Order=0)]
        public WebClientNET.ServiceReference1.GetSigStatusRequestBody Body;
        
        public GetSigStatusRequest() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal class GetSigStatusRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string deviceId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ticket;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string id;
        
        public GetSigStatusRequestBody() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetSigStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSigStatusResponse", Namespace="http://tempuri.org/", Order=0)]
        public WebClientNET.ServiceReference1.GetSigStatusResponseBody Body;
        
        public GetSigStatusResponse() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal class GetSigStatusResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WebClientNET.ServiceReference1.GetSigStatusResult GetSigStatusResult;
        
        public GetSigStatusResponseBody() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetServerInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetServerInfoRequest", Namespace="http://tempuri.org/", Order=0)]
        public WebClientNET.ServiceReference1.GetServerInfoRequestBody Body;
        
        public GetServerInfoRequest() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    internal class GetServerInfoRequestBody {
        
        public GetServerInfoRequestBody() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.PDFInterfaceSoap")]
    internal interface PDFInterfaceSoap {
        
        // CODEGEN: Generating message contract since the wrapper name (SetFormDataRequest) of message SetFormDataRequest does not match the default value (SetFormData)
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetFormData", ReplyAction="*")]
        WebClientNET.ServiceReference1.SetFormDataResponse SetFormData(WebClientNET.ServiceReference1.SetFormDataRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetFormData", ReplyAction="*")]
        System.Threading.Tasks.Task<WebClientNET.ServiceReference1.SetFormDataResponse> SetFormDataAsync(WebClientNET.ServiceReference1.SetFormDataRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetRecognizedStringRequest) of message GetRecognizedStringRequest does not match the default value (GetRecognizedString)
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRecognizedString", ReplyAction="*")]
        WebClientNET.ServiceReference1.GetRecognizedStringResponse GetRecognizedString(WebClientNET.ServiceReference1.GetRecognizedStringRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRecognizedString", ReplyAction="*")]
        System.Threading.Tasks.Task<WebClientNET.ServiceReference1.GetRecognizedStringResponse> GetRecognizedStringAsync(WebClientNET.ServiceReference1.GetRecognizedStringRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetFolderListRequest) of message GetFolderListRequest does not match the default value (GetFolderList)
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFolderList", ReplyAction="*")]
        WebClientNET.ServiceReference1.GetFolderListResponse GetFolderList(WebClientNET.ServiceReference1.GetFolderListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFolderList", ReplyAction="*")]
        System.Threading.Tasks.Task<WebClientNET.ServiceReference1.GetFolderListResponse> GetFolderListAsync(WebClientNET.ServiceReference1.GetFolderListRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetFileListRequest) of message GetFileListRequest does not match the default value (GetFileList)
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFileList", ReplyAction="*")]
        WebClientNET.ServiceReference1.GetFileListResponse GetFileList(WebClientNET.ServiceReference1.GetFileListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFileList", ReplyAction="*")]
        System.Threading.Tasks.Task<WebClientNET.ServiceReference1.GetFileListResponse> GetFileListAsync(WebClientNET.ServiceReference1.GetFileListRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetFileInfoRequest) of message GetFileInfoRequest does not match the default value (GetFileInfo)
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFileInfo", ReplyAction="*")]
        WebClientNET.ServiceReference1.GetFileInfoResponse GetFileInfo(WebClientNET.ServiceReference1.GetFileInfoRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFileInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<WebClientNET.ServiceReference1.GetFileInfoResponse> GetFileInfoAsync(WebClientNET.ServiceReference1.GetFileInfoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DownLoadRequest) of message DownLoadRequest does not match the default value (DownLoad)
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DownLoad", ReplyAction="*")]
        WebClientNET.ServiceReference1.DownLoadResponse DownLoad(WebClientNET.ServiceReference1.DownLoadRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DownLoad", ReplyAction="*")]
        System.Threading.Tasks.Task<WebClientNET.ServiceReference1.DownLoadResponse> DownLoadAsync(WebClientNET.ServiceReference1.DownLoadRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UploadRequest) of message UploadRequest does not match the default value (Upload)
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Upload", ReplyAction="*")]
        WebClientNET.ServiceReference1.UploadResponse Upload(WebClientNET.ServiceReference1.UploadRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Upload", ReplyAction="*")]
        System.Threading.Tasks.Task<WebClientNET.ServiceReference1.UploadResponse> UploadAsync(WebClientNET.ServiceReference1.UploadRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (LoginRequest) of message LoginRequest does not match the default value (Login)
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Login", ReplyAction="*")]
        WebClientNET.ServiceReference1.LoginResponse Login(WebClientNET.ServiceReference1.LoginRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Login", ReplyAction="*")]
        System.Threading.Tasks.Task<WebClientNET.ServiceReference1.LoginResponse> LoginAsync(WebClientNET.ServiceReference1.LoginRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetSigStatusRequest) of message GetSigStatusRequest does not match the default value (GetSigStatus)
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSigStatus", ReplyAction="*")]
        WebClientNET.ServiceReference1.GetSigStatusResponse GetSigStatus(WebClientNET.ServiceReference1.GetSigStatusRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSigStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<WebClientNET.ServiceReference1.GetSigStatusResponse> GetSigStatusAsync(WebClientNET.ServiceReference1.GetSigStatusRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetServerInfoRequest) of message GetServerInfoRequest does not match the default value (GetServerInfo)
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetServerInfo", ReplyAction="*")]
        WebClientNET.ServiceReference1.GetServerInfoResponse GetServerInfo(WebClientNET.ServiceReference1.GetServerInfoRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetServerInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<WebClientNET.ServiceReference1.GetServerInfoResponse> GetServerInfoAsync(WebClientNET.ServiceReference1.GetServerInfoRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class PDFInterfaceSoapClient : System.ServiceModel.ClientBase<WebClientNET.ServiceReference1.PDFInterfaceSoap>, WebClientNET.ServiceReference1.PDFInterfaceSoap {
        
        public PDFInterfaceSoapClient() {
        }
        
        public PDFInterfaceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PDFInterfaceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PDFInterfaceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PDFInterfaceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WebClientNET.ServiceReference1.SetFormDataResponse WebClientNET.ServiceReference1.PDFInterfaceSoap.SetFormData(WebClientNET.ServiceReference1.SetFormDataRequest request) {
            return base.Channel.SetFormData(request);
        }
        
        public SetFormDataResult SetFormData(string formData, string id, string penID) {
            WebClientNET.ServiceReference1.SetFormDataRequest inValue = new WebClientNET.ServiceReference1.SetFormDataRequest();
            inValue.Body = new WebClientNET.ServiceReference1.SetFormDataRequestBody();
            inValue.Body.formData = formData;
            inValue.Body.id = id;
            inValue.Body.penID = penID;
            WebClientNET.ServiceReference1.SetFormDataResponse retVal = ((WebClientNET.ServiceReference1.PDFInterfaceSoap)(this)).SetFormData(inValue);
            return retVal.Body.SetFormDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WebClientNET.ServiceReference1.SetFormDataResponse> WebClientNET.ServiceReference1.PDFInterfaceSoap.SetFormDataAsync(WebClientNET.ServiceReference1.SetFormDataRequest request) {
            return base.Channel.SetFormDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebClientNET.ServiceReference1.SetFormDataResponse> SetFormDataAsync(string formData, string id, string penID) {
            WebClientNET.ServiceReference1.SetFormDataRequest inValue = new WebClientNET.ServiceReference1.SetFormDataRequest();
            inValue.Body = new WebClientNET.ServiceReference1.SetFormDataRequestBody();
            inValue.Body.formData = formData;
            inValue.Body.id = id;
            inValue.Body.penID = penID;
            return ((WebClientNET.ServiceReference1.PDFInterfaceSoap)(this)).SetFormDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WebClientNET.ServiceReference1.GetRecognizedStringResponse WebClientNET.ServiceReference1.PDFInterfaceSoap.GetRecognizedString(WebClientNET.ServiceReference1.GetRecognizedStringRequest request) {
            return base.Channel.GetRecognizedString(request);
        }
        
        public GetRecognizedStringResult GetRecognizedString(byte[] stroke, int lineNum, float lineHeight, int localeId, WebClientNET.ServiceReference1.CodeRange[] codeRangeList) {
            WebClientNET.ServiceReference1.GetRecognizedStringRequest inValue = new WebClientNET.ServiceReference1.GetRecognizedStringRequest();
            inValue.Body = new WebClientNET.ServiceReference1.GetRecognizedStringRequestBody();
            inValue.Body.stroke = stroke;
            inValue.Body.lineNum = lineNum;
            inValue.Body.lineHeight = lineHeight;
            inValue.Body.localeId = localeId;
            inValue.Body.codeRangeList = codeRangeList;
            WebClientNET.ServiceReference1.GetRecognizedStringResponse retVal = ((WebClientNET.ServiceReference1.PDFInterfaceSoap)(this)).GetRecognizedString(inValue);
            return retVal.Body.GetRecognizedStringResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WebClientNET.ServiceReference1.GetRecognizedStringResponse> WebClientNET.ServiceReference1.PDFInterfaceSoap.GetRecognizedStringAsync(WebClientNET.ServiceReference1.GetRecognizedStringRequest request) {
            return base.Channel.GetRecognizedStringAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebClientNET.ServiceReference1.GetRecognizedStringResponse> GetRecognizedStringAsync(byte[] stroke, int lineNum, float lineHeight, int localeId, WebClientNET.ServiceReference1.CodeRange[] codeRangeList) {
            WebClientNET.ServiceReference1.GetRecognizedStringRequest inValue = new WebClientNET.ServiceReference1.GetRecognizedStringRequest();
            inValue.Body = new WebClientNET.ServiceReference1.GetRecognizedStringRequestBody();
            inValue.Body.stroke = stroke;
            inValue.Body.lineNum = lineNum;
            inValue.Body.lineHeight = lineHeight;
            inValue.Body.localeId = localeId;
            inValue.Body.codeRangeList = codeRangeList;
            return ((WebClientNET.ServiceReference1.PDFInterfaceSoap)(this)).GetRecognizedStringAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WebClientNET.ServiceReference1.GetFolderListResponse WebClientNET.ServiceReference1.PDFInterfaceSoap.GetFolderList(WebClientNET.ServiceReference1.GetFolderListRequest request) {
            return base.Channel.GetFolderList(request);
        }
        
        public GetFolderListResult GetFolderList(string deviceId, string ticket, string node) {
            WebClientNET.ServiceReference1.GetFolderListRequest inValue = new WebClientNET.ServiceReference1.GetFolderListRequest();
            inValue.Body = new WebClientNET.ServiceReference1.GetFolderListRequestBody();
            inValue.Body.deviceId = deviceId;
            inValue.Body.ticket = ticket;
            inValue.Body.node = node;
            WebClientNET.ServiceReference1.GetFolderListResponse retVal = ((WebClientNET.ServiceReference1.PDFInterfaceSoap)(this)).GetFolderList(inValue);
            return retVal.Body.GetFolderListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WebClientNET.ServiceReference1.GetFolderListResponse> WebClientNET.ServiceReference1.PDFInterfaceSoap.GetFolderListAsync(WebClientNET.ServiceReference1.GetFolderListRequest request) {
            return base.Channel.GetFolderListAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebClientNET.ServiceReference1.GetFolderListResponse> GetFolderListAsync(string deviceId, string ticket, string node) {
            WebClientNET.ServiceReference1.GetFolderListRequest inValue = new WebClientNET.ServiceReference1.GetFolderListRequest();
            inValue.Body = new WebClientNET.ServiceReference1.GetFolderListRequestBody();
            inValue.Body.deviceId = deviceId;
            inValue.Body.ticket = ticket;
            inValue.Body.node = node;
            return ((WebClientNET.ServiceReference1.PDFInterfaceSoap)(this)).GetFolderListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WebClientNET.ServiceReference1.GetFileListResponse WebClientNET.ServiceReference1.PDFInterfaceSoap.GetFileList(WebClientNET.ServiceReference1.GetFileListRequest request) {
            return base.Channel.GetFileList(request);
        }
        
        public GetFileListResult GetFileList(string deviceId, string ticket, string node) {
            WebClientNET.ServiceReference1.GetFileListRequest inValue = new WebClientNET.ServiceReference1.GetFileListRequest();
            inValue.Body = new WebClientNET.ServiceReference1.GetFileListRequestBody();
            inValue.Body.deviceId = deviceId;
            inValue.Body.ticket = ticket;
            inValue.Body.node = node;
            WebClientNET.ServiceReference1.GetFileListResponse retVal = ((WebClientNET.ServiceReference1.PDFInterfaceSoap)(this)).GetFileList(inValue);
            return retVal.Body.GetFileListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WebClientNET.ServiceReference1.GetFileListResponse> WebClientNET.ServiceReference1.PDFInterfaceSoap.GetFileListAsync(WebClientNET.ServiceReference1.GetFileListRequest request) {
            return base.Channel.GetFileListAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebClientNET.ServiceReference1.GetFileListResponse> GetFileListAsync(string deviceId, string ticket, string node) {
            WebClientNET.ServiceReference1.GetFileListRequest inValue = new WebClientNET.ServiceReference1.GetFileListRequest();
            inValue.Body = new WebClientNET.ServiceReference1.GetFileListRequestBody();
            inValue.Body.deviceId = deviceId;
            inValue.Body.ticket = ticket;
            inValue.Body.node = node;
            return ((WebClientNET.ServiceReference1.PDFInterfaceSoap)(this)).GetFileListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WebClientNET.ServiceReference1.GetFileInfoResponse WebClientNET.ServiceReference1.PDFInterfaceSoap.GetFileInfo(WebClientNET.ServiceReference1.GetFileInfoRequest request) {
            return base.Channel.GetFileInfo(request);
        }
        
        public GetFileInfoResult GetFileInfo(string deviceId, string ticket, string id) {
            WebClientNET.ServiceReference1.GetFileInfoRequest inValue = new WebClientNET.ServiceReference1.GetFileInfoRequest();
            inValue.Body = new WebClientNET.ServiceReference1.GetFileInfoRequestBody();
            inValue.Body.deviceId = deviceId;
            inValue.Body.ticket = ticket;
            inValue.Body.id = id;
            WebClientNET.ServiceReference1.GetFileInfoResponse retVal = ((WebClientNET.ServiceReference1.PDFInterfaceSoap)(this)).GetFileInfo(inValue);
            return retVal.Body.GetFileInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WebClientNET.ServiceReference1.GetFileInfoResponse> WebClientNET.ServiceReference1.PDFInterfaceSoap.GetFileInfoAsync(WebClientNET.ServiceReference1.GetFileInfoRequest request) {
            return base.Channel.GetFileInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebClientNET.ServiceReference1.GetFileInfoResponse> GetFileInfoAsync(string deviceId, string ticket, string id) {
            WebClientNET.ServiceReference1.GetFileInfoRequest inValue = new WebClientNET.ServiceReference1.GetFileInfoRequest();
            inValue.Body = new WebClientNET.ServiceReference1.GetFileInfoRequestBody();
            inValue.Body.deviceId = deviceId;
            inValue.Body.ticket = ticket;
            inValue.Body.id = id;
            return ((WebClientNET.ServiceReference1.PDFInterfaceSoap)(this)).GetFileInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WebClientNET.ServiceReference1.DownLoadResponse WebClientNET.ServiceReference1.PDFInterfaceSoap.DownLoad(WebClientNET.ServiceReference1.DownLoadRequest request) {
            return base.Channel.DownLoad(request);
        }
        
        public DownLoadResult DownLoad(string deviceId, string ticket, string id) {
            WebClientNET.ServiceReference1.DownLoadRequest inValue = new WebClientNET.ServiceReference1.DownLoadRequest();
            inValue.Body = new WebClientNET.ServiceReference1.DownLoadRequestBody();
            inValue.Body.deviceId = deviceId;
            inValue.Body.ticket = ticket;
            inValue.Body.id = id;
            WebClientNET.ServiceReference1.DownLoadResponse retVal = ((WebClientNET.ServiceReference1.PDFInterfaceSoap)(this)).DownLoad(inValue);
            return retVal.Body.DownLoadResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WebClientNET.ServiceReference1.DownLoadResponse> WebClientNET.ServiceReference1.PDFInterfaceSoap.DownLoadAsync(WebClientNET.ServiceReference1.DownLoadRequest request) {
            return base.Channel.DownLoadAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebClientNET.ServiceReference1.DownLoadResponse> DownLoadAsync(string deviceId, string ticket, string id) {
            WebClientNET.ServiceReference1.DownLoadRequest inValue = new WebClientNET.ServiceReference1.DownLoadRequest();
            inValue.Body = new WebClientNET.ServiceReference1.DownLoadRequestBody();
            inValue.Body.deviceId = deviceId;
            inValue.Body.ticket = ticket;
            inValue.Body.id = id;
            return ((WebClientNET.ServiceReference1.PDFInterfaceSoap)(this)).DownLoadAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WebClientNET.ServiceReference1.UploadResponse WebClientNET.ServiceReference1.PDFInterfaceSoap.Upload(WebClientNET.ServiceReference1.UploadRequest request) {
            return base.Channel.Upload(request);
        }
        
        public UpLoadResult Upload(string deviceId, string ticket, string id, byte[] body, int addSignature, string hash) {
            WebClientNET.ServiceReference1.UploadRequest inValue = new WebClientNET.ServiceReference1.UploadRequest();
            inValue.Body = new WebClientNET.ServiceReference1.UploadRequestBody();
            inValue.Body.deviceId = deviceId;
            inValue.Body.ticket = ticket;
            inValue.Body.id = id;
            inValue.Body.body = body;
            inValue.Body.addSignature = addSignature;
            inValue.Body.hash = hash;
            WebClientNET.ServiceReference1.UploadResponse retVal = ((WebClientNET.ServiceReference1.PDFInterfaceSoap)(this)).Upload(inValue);
            return retVal.Body.UploadResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WebClientNET.ServiceReference1.UploadResponse> WebClientNET.ServiceReference1.PDFInterfaceSoap.UploadAsync(WebClientNET.ServiceReference1.UploadRequest request) {
            return base.Channel.UploadAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebClientNET.ServiceReference1.UploadResponse> UploadAsync(string deviceId, string ticket, string id, byte[] body, int addSignature, string hash) {
            WebClientNET.ServiceReference1.UploadRequest inValue = new WebClientNET.ServiceReference1.UploadRequest();
            inValue.Body = new WebClientNET.ServiceReference1.UploadRequestBody();
            inValue.Body.deviceId = deviceId;
            inValue.Body.ticket = ticket;
            inValue.Body.id = id;
            inValue.Body.body = body;
            inValue.Body.addSignature = addSignature;
            inValue.Body.hash = hash;
            return ((WebClientNET.ServiceReference1.PDFInterfaceSoap)(this)).UploadAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WebClientNET.ServiceReference1.LoginResponse WebClientNET.ServiceReference1.PDFInterfaceSoap.Login(WebClientNET.ServiceReference1.LoginRequest request) {
            return base.Channel.Login(request);
        }
        
        public LoginResult Login(string loginId, string password, string deviceId) {
            WebClientNET.ServiceReference1.LoginRequest inValue = new WebClientNET.ServiceReference1.LoginRequest();
            inValue.Body = new WebClientNET.ServiceReference1.LoginRequestBody();
            inValue.Body.loginId = loginId;
            inValue.Body.password = password;
            inValue.Body.deviceId = deviceId;
            WebClientNET.ServiceReference1.LoginResponse retVal = ((WebClientNET.ServiceReference1.PDFInterfaceSoap)(this)).Login(inValue);
            return retVal.Body.LoginResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WebClientNET.ServiceReference1.LoginResponse> WebClientNET.ServiceReference1.PDFInterfaceSoap.LoginAsync(WebClientNET.ServiceReference1.LoginRequest request) {
            return base.Channel.LoginAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebClientNET.ServiceReference1.LoginResponse> LoginAsync(string loginId, string password, string deviceId) {
            WebClientNET.ServiceReference1.LoginRequest inValue = new WebClientNET.ServiceReference1.LoginRequest();
            inValue.Body = new WebClientNET.ServiceReference1.LoginRequestBody();
            inValue.Body.loginId = loginId;
            inValue.Body.password = password;
            inValue.Body.deviceId = deviceId;
            return ((WebClientNET.ServiceReference1.PDFInterfaceSoap)(this)).LoginAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WebClientNET.ServiceReference1.GetSigStatusResponse WebClientNET.ServiceReference1.PDFInterfaceSoap.GetSigStatus(WebClientNET.ServiceReference1.GetSigStatusRequest request) {
            return base.Channel.GetSigStatus(request);
        }
        
        public GetSigStatusResult GetSigStatus(string deviceId, string ticket, string id) {
            WebClientNET.ServiceReference1.GetSigStatusRequest inValue = new WebClientNET.ServiceReference1.GetSigStatusRequest();
            inValue.Body = new WebClientNET.ServiceReference1.GetSigStatusRequestBody();
            inValue.Body.deviceId = deviceId;
            inValue.Body.ticket = ticket;
            inValue.Body.id = id;
            WebClientNET.ServiceReference1.GetSigStatusResponse retVal = ((WebClientNET.ServiceReference1.PDFInterfaceSoap)(this)).GetSigStatus(inValue);
            return retVal.Body.GetSigStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WebClientNET.ServiceReference1.GetSigStatusResponse> WebClientNET.ServiceReference1.PDFInterfaceSoap.GetSigStatusAsync(WebClientNET.ServiceReference1.GetSigStatusRequest request) {
            return base.Channel.GetSigStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebClientNET.ServiceReference1.GetSigStatusResponse> GetSigStatusAsync(string deviceId, string ticket, string id) {
            WebClientNET.ServiceReference1.GetSigStatusRequest inValue = new WebClientNET.ServiceReference1.GetSigStatusRequest();
            inValue.Body = new WebClientNET.ServiceReference1.GetSigStatusRequestBody();
            inValue.Body.deviceId = deviceId;
            inValue.Body.ticket = ticket;
            inValue.Body.id = id;
            return ((WebClientNET.ServiceReference1.PDFInterfaceSoap)(this)).GetSigStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WebClientNET.ServiceReference1.GetServerInfoResponse WebClientNET.ServiceReference1.PDFInterfaceSoap.GetServerInfo(WebClientNET.ServiceReference1.GetServerInfoRequest request) {
            return base.Channel.GetServerInfo(request);
        }
        
        public GetServerInfoResult GetServerInfo() {
            WebClientNET.ServiceReference1.GetServerInfoRequest inValue = new WebClientNET.ServiceReference1.GetServerInfoRequest();
            inValue.Body = new WebClientNET.ServiceReference1.GetServerInfoRequestBody();
            WebClientNET.ServiceReference1.GetServerInfoResponse retVal = ((WebClientNET.ServiceReference1.PDFInterfaceSoap)(this)).GetServerInfo(inValue);
            return retVal.Body.GetServerInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WebClientNET.ServiceReference1.GetServerInfoResponse> WebClientNET.ServiceReference1.PDFInterfaceSoap.GetServerInfoAsync(WebClientNET.ServiceReference1.GetServerInfoRequest request) {
            return base.Channel.GetServerInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebClientNET.ServiceReference1.GetServerInfoResponse> GetServerInfoAsync() {
            WebClientNET.ServiceReference1.GetServerInfoRequest inValue = new WebClientNET.ServiceReference1.GetServerInfoRequest();
            inValue.Body = new WebClientNET.ServiceReference1.GetServerInfoRequestBody();
            return ((WebClientNET.ServiceReference1.PDFInterfaceSoap)(this)).GetServerInfoAsync(inValue);
        }
    }
}
