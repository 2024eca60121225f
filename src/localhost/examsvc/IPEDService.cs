namespace AlmeZa.localhost.examsvc {
    using localhost;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://localhost/examsvc", ConfigurationName="localhost.examsvc.IPEDService")]
    public interface IPEDService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/examsvc/IPEDService/DownloadMalpFile", ReplyAction="http://localhost/examsvc/IPEDService/DownloadMalpFileResponse")]
        localhost.examsvc.RemoteFileInfo DownloadMalpFile(localhost.examsvc.DownloadRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DownloadRequest", WrapperNamespace="http://localhost/examsvc", IsWrapped=true)]
    public class DownloadRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://localhost/examsvc", Order=0)]
        public string FileName;
        
        public DownloadRequest() {
        }
        
        public DownloadRequest(string FileName) {
            this.FileName = FileName;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoteFileInfo", WrapperNamespace="http://localhost/examsvc", IsWrapped=true)]
    public class RemoteFileInfo {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://localhost/examsvc")]
        public string FileName;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://localhost/examsvc")]
        public long Length;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://localhost/examsvc", Order=0)]
        public System.IO.Stream FileByteStream;
        
        public RemoteFileInfo() {
        }
        
        public RemoteFileInfo(string FileName, long Length, System.IO.Stream FileByteStream) {
            this.FileName = FileName;
            this.Length = Length;
            this.FileByteStream = FileByteStream;
        }
    }
}
