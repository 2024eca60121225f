namespace AlmeZa.localhost.examinersvc {
    using localhost;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateVerifierMessage", WrapperNamespace="http://localhost/examinersvc", IsWrapped=true)]
    public class GenerateVerifierMessage {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://localhost/examinersvc")]
        public string ResponseMessage;
        
        public GenerateVerifierMessage() {
        }
        
        public GenerateVerifierMessage(string ResponseMessage) {
            this.ResponseMessage = ResponseMessage;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FileUploadMessage", WrapperNamespace="http://localhost/examinersvc", IsWrapped=true)]
    public class FileUploadMessage {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://localhost/examinersvc")]
        public localhost.examinersvc.FileMetaData Metadata;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://localhost/examinersvc", Order=0)]
        public System.IO.Stream FileByteStream;
        
        public FileUploadMessage() {
        }
        
        public FileUploadMessage(localhost.examinersvc.FileMetaData Metadata, System.IO.Stream FileByteStream) {
            this.Metadata = Metadata;
            this.FileByteStream = FileByteStream;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FileUploadReturnMessage", WrapperNamespace="http://localhost/examinersvc", IsWrapped=true)]
    public class FileUploadReturnMessage {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://localhost/examinersvc")]
        public string ResponseMessage;
        
        public FileUploadReturnMessage() {
        }
        
        public FileUploadReturnMessage(string ResponseMessage) {
            this.ResponseMessage = ResponseMessage;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FileDownloadMessage", WrapperNamespace="http://localhost/examinersvc", IsWrapped=true)]
    public class FileDownloadMessage {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://localhost/examinersvc")]
        public localhost.examinersvc.FileMetaData FileMetaData;
        
        public FileDownloadMessage() {
        }
        
        public FileDownloadMessage(localhost.examinersvc.FileMetaData FileMetaData) {
            this.FileMetaData = FileMetaData;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FileDownloadReturnMessage", WrapperNamespace="http://localhost/examinersvc", IsWrapped=true)]
    public class FileDownloadReturnMessage {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://localhost/examinersvc")]
        public localhost.examinersvc.FileMetaData DownloadedFileMetadata;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://localhost/examinersvc", Order=0)]
        public System.IO.Stream FileByteStream;
        
        public FileDownloadReturnMessage() {
        }
        
        public FileDownloadReturnMessage(localhost.examinersvc.FileMetaData DownloadedFileMetadata, System.IO.Stream FileByteStream) {
            this.DownloadedFileMetadata = DownloadedFileMetadata;
            this.FileByteStream = FileByteStream;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DataServiceClient : System.ServiceModel.ClientBase<localhost.examinersvc.IDataService>, localhost.examinersvc.IDataService {
        
        public DataServiceClient() {
        }
        
        public DataServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DataServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DataServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DataServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        localhost.examinersvc.GenerateVerifierMessage localhost.examinersvc.IDataService.GenerateVerifier(localhost.examinersvc.GenerateVerifierRequest request) {
            return base.Channel.GenerateVerifier(request);
        }
        
        public string GenerateVerifier() {
            localhost.examinersvc.GenerateVerifierRequest inValue = new localhost.examinersvc.GenerateVerifierRequest();
            localhost.examinersvc.GenerateVerifierMessage retVal = ((localhost.examinersvc.IDataService)(this)).GenerateVerifier(inValue);
            return retVal.ResponseMessage;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        localhost.examinersvc.FileUploadReturnMessage localhost.examinersvc.IDataService.UploadFile(localhost.examinersvc.FileUploadMessage request) {
            return base.Channel.UploadFile(request);
        }
        
        public string UploadFile(localhost.examinersvc.FileMetaData Metadata, System.IO.Stream FileByteStream) {
            localhost.examinersvc.FileUploadMessage inValue = new localhost.examinersvc.FileUploadMessage();
            inValue.Metadata = Metadata;
            inValue.FileByteStream = FileByteStream;
            localhost.examinersvc.FileUploadReturnMessage retVal = ((localhost.examinersvc.IDataService)(this)).UploadFile(inValue);
            return retVal.ResponseMessage;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        localhost.examinersvc.FileUploadReturnMessage localhost.examinersvc.IDataService.UploadBiometricFile(localhost.examinersvc.FileUploadMessage request) {
            return base.Channel.UploadBiometricFile(request);
        }
        
        public string UploadBiometricFile(localhost.examinersvc.FileMetaData Metadata, System.IO.Stream FileByteStream) {
            localhost.examinersvc.FileUploadMessage inValue = new localhost.examinersvc.FileUploadMessage();
            inValue.Metadata = Metadata;
            inValue.FileByteStream = FileByteStream;
            localhost.examinersvc.FileUploadReturnMessage retVal = ((localhost.examinersvc.IDataService)(this)).UploadBiometricFile(inValue);
            return retVal.ResponseMessage;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        localhost.examinersvc.FileUploadReturnMessage localhost.examinersvc.IDataService.UploadFinanceFile(localhost.examinersvc.FileUploadMessage request) {
            return base.Channel.UploadFinanceFile(request);
        }
        
        public string UploadFinanceFile(localhost.examinersvc.FileMetaData Metadata, System.IO.Stream FileByteStream) {
            localhost.examinersvc.FileUploadMessage inValue = new localhost.examinersvc.FileUploadMessage();
            inValue.Metadata = Metadata;
            inValue.FileByteStream = FileByteStream;
            localhost.examinersvc.FileUploadReturnMessage retVal = ((localhost.examinersvc.IDataService)(this)).UploadFinanceFile(inValue);
            return retVal.ResponseMessage;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        localhost.examinersvc.FileUploadReturnMessage localhost.examinersvc.IDataService.UploadQCSFile(localhost.examinersvc.FileUploadMessage request) {
            return base.Channel.UploadQCSFile(request);
        }
        
        public string UploadQCSFile(localhost.examinersvc.FileMetaData Metadata, System.IO.Stream FileByteStream) {
            localhost.examinersvc.FileUploadMessage inValue = new localhost.examinersvc.FileUploadMessage();
            inValue.Metadata = Metadata;
            inValue.FileByteStream = FileByteStream;
            localhost.examinersvc.FileUploadReturnMessage retVal = ((localhost.examinersvc.IDataService)(this)).UploadQCSFile(inValue);
            return retVal.ResponseMessage;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        localhost.examinersvc.FileUploadReturnMessage localhost.examinersvc.IDataService.UploadMalpFile(localhost.examinersvc.FileUploadMessage request) {
            return base.Channel.UploadMalpFile(request);
        }
        
        public string UploadMalpFile(localhost.examinersvc.FileMetaData Metadata, System.IO.Stream FileByteStream) {
            localhost.examinersvc.FileUploadMessage inValue = new localhost.examinersvc.FileUploadMessage();
            inValue.Metadata = Metadata;
            inValue.FileByteStream = FileByteStream;
            localhost.examinersvc.FileUploadReturnMessage retVal = ((localhost.examinersvc.IDataService)(this)).UploadMalpFile(inValue);
            return retVal.ResponseMessage;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        localhost.examinersvc.FileUploadReturnMessage localhost.examinersvc.IDataService.UploadCentralFile(localhost.examinersvc.FileUploadMessage request) {
            return base.Channel.UploadCentralFile(request);
        }
        
        public string UploadCentralFile(localhost.examinersvc.FileMetaData Metadata, System.IO.Stream FileByteStream) {
            localhost.examinersvc.FileUploadMessage inValue = new localhost.examinersvc.FileUploadMessage();
            inValue.Metadata = Metadata;
            inValue.FileByteStream = FileByteStream;
            localhost.examinersvc.FileUploadReturnMessage retVal = ((localhost.examinersvc.IDataService)(this)).UploadCentralFile(inValue);
            return retVal.ResponseMessage;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        localhost.examinersvc.FileDownloadReturnMessage localhost.examinersvc.IDataService.DownloadFile(localhost.examinersvc.FileDownloadMessage request) {
            return base.Channel.DownloadFile(request);
        }
        
        public localhost.examinersvc.FileMetaData DownloadFile(localhost.examinersvc.FileMetaData FileMetaData, out System.IO.Stream FileByteStream) {
            localhost.examinersvc.FileDownloadMessage inValue = new localhost.examinersvc.FileDownloadMessage();
            inValue.FileMetaData = FileMetaData;
            localhost.examinersvc.FileDownloadReturnMessage retVal = ((localhost.examinersvc.IDataService)(this)).DownloadFile(inValue);
            FileByteStream = retVal.FileByteStream;
            return retVal.DownloadedFileMetadata;
        }
    }
}
