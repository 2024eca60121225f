namespace localhost.pedsvc {
    using localhost;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PEDServiceClient : System.ServiceModel.ClientBase<localhost.pedsvc.IPEDService>, localhost.pedsvc.IPEDService {
        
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
        localhost.pedsvc.RemoteFileInfo localhost.pedsvc.IPEDService.DownloadMalpFile(localhost.pedsvc.DownloadRequest request) {
            return base.Channel.DownloadMalpFile(request);
        }
        
        public long DownloadMalpFile(ref string FileName, out System.IO.Stream FileByteStream) {
            localhost.pedsvc.DownloadRequest inValue = new localhost.pedsvc.DownloadRequest();
            inValue.FileName = FileName;
            localhost.pedsvc.RemoteFileInfo retVal = ((localhost.pedsvc.IPEDService)(this)).DownloadMalpFile(inValue);
            FileName = retVal.FileName;
            FileByteStream = retVal.FileByteStream;
            return retVal.Length;
        }
    }
}
