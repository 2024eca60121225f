namespace AlmeZa.localhost.examinersvc {
    using localhost;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://localhost/examinersvc", ConfigurationName="localhost.examinersvc.IDataService")]
    public interface IDataService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/examinersvc/IDataService/GenerateVerifier", ReplyAction="http://localhost/examinersvc/IDataService/GenerateVerifierResponse")]
        localhost.examinersvc.GenerateVerifierMessage GenerateVerifier(localhost.examinersvc.GenerateVerifierRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/examinersvc/IDataService/UploadFile", ReplyAction="http://localhost/examinersvc/IDataService/UploadFileResponse")]
        localhost.examinersvc.FileUploadReturnMessage UploadFile(localhost.examinersvc.FileUploadMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/examinersvc/IDataService/UploadBiometricFile", ReplyAction="http://localhost/examinersvc/IDataService/UploadBiometricFileResponse")]
        localhost.examinersvc.FileUploadReturnMessage UploadBiometricFile(localhost.examinersvc.FileUploadMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/examinersvc/IDataService/UploadFinanceFile", ReplyAction="http://localhost/examinersvc/IDataService/UploadFinanceFileResponse")]
        localhost.examinersvc.FileUploadReturnMessage UploadFinanceFile(localhost.examinersvc.FileUploadMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/examinersvc/IDataService/UploadQCSFile", ReplyAction="http://localhost/examinersvc/IDataService/UploadQCSFileResponse")]
        localhost.examinersvc.FileUploadReturnMessage UploadQCSFile(localhost.examinersvc.FileUploadMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/examinersvc/IDataService/UploadMalpFile", ReplyAction="http://localhost/examinersvc/IDataService/UploadMalpFileResponse")]
        localhost.examinersvc.FileUploadReturnMessage UploadMalpFile(localhost.examinersvc.FileUploadMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/examinersvc/IDataService/UploadCentralFile", ReplyAction="http://localhost/examinersvc/IDataService/UploadCentralFileResponse")]
        localhost.examinersvc.FileUploadReturnMessage UploadCentralFile(localhost.examinersvc.FileUploadMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/examinersvc/IDataService/DownloadFile", ReplyAction="http://localhost/examinersvc/IDataService/DownloadFileResponse")]
        localhost.examinersvc.FileDownloadReturnMessage DownloadFile(localhost.examinersvc.FileDownloadMessage request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateVerifier", WrapperNamespace="http://localhost/examinersvc", IsWrapped=true)]
    public class GenerateVerifierRequest {
        
        public GenerateVerifierRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FileMetaData", Namespace="http://localhost/examinersvc")]
    public partial class FileMetaData : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string remoteFilenameField;
        
        private string localFilenameField;
        
        private int MVCodeField;
        
        private int UserIdField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string remoteFilename {
            get {
                return this.remoteFilenameField;
            }
            set {
                this.remoteFilenameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string localFilename {
            get {
                return this.localFilenameField;
            }
            set {
                this.localFilenameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MVCode {
            get {
                return this.MVCodeField;
            }
            set {
                this.MVCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserId {
            get {
                return this.UserIdField;
            }
            set {
                this.UserIdField = value;
            }
        }
    }
}
