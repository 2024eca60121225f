namespace AlmeZa.localhost.examsvc {
    using localhost;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PEDServiceClient : System.ServiceModel.ClientBase<localhost.examsvc.IPEDService>, localhost.examsvc.IPEDService {
        
        public PEDServiceClient() {
        }
        
        public PEDServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PEDServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PEDServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PEDServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        localhost.examsvc.RemoteFileInfo localhost.examsvc.IPEDService.DownloadMalpFile(localhost.examsvc.DownloadRequest request) {
            return base.Channel.DownloadMalpFile(request);
        }
        
        public long DownloadMalpFile(ref string FileName, out System.IO.Stream FileByteStream) {
            localhost.examsvc.DownloadRequest inValue = new localhost.examsvc.DownloadRequest();
            inValue.FileName = FileName;
            localhost.examsvc.RemoteFileInfo retVal = ((localhost.examsvc.IPEDService)(this)).DownloadMalpFile(inValue);
            FileName = retVal.FileName;
            FileByteStream = retVal.FileByteStream;
            return retVal.Length;
        }
    }
}
