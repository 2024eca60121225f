namespace AlmeZa.localhost.examinersvc {
    using localhost;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserLoginDetails", Namespace="http://localhost/examinersvc")]
    public partial class UserLoginDetails : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string EmailAddressField;
        
        private string PasswordField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailAddress {
            get {
                return this.EmailAddressField;
            }
            set {
                this.EmailAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                this.PasswordField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ActiveExamDetails", Namespace="http://localhost/examinersvc")]
    public partial class ActiveExamDetails : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int ExamTypeIdField;
        
        private string MarkingYearField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ExamTypeId {
            get {
                return this.ExamTypeIdField;
            }
            set {
                this.ExamTypeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MarkingYear {
            get {
                return this.MarkingYearField;
            }
            set {
                this.MarkingYearField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="NewUserReturnMessage", WrapperNamespace="http://localhost/examinersvc", IsWrapped=true)]
    public class NewUserReturnMessage {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://localhost/examinersvc")]
        public string ResponseMessage;
        
        public NewUserReturnMessage() {
        }
        
        public NewUserReturnMessage(string ResponseMessage) {
            this.ResponseMessage = ResponseMessage;
        }
    }
}


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IUserService")]
public interface IUserService {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/ValidateUserLogin", ReplyAction="http://tempuri.org/IUserService/ValidateUserLoginResponse")]
    AlmeZa.localhost.examinersvc.vwUserLogin ValidateUserLogin(AlmeZa.localhost.examinersvc.UserLoginDetails user);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/ValidateUserLoginAtMV", ReplyAction="http://tempuri.org/IUserService/ValidateUserLoginAtMVResponse")]
    AlmeZa.localhost.examinersvc.vwUserLogin ValidateUserLoginAtMV(AlmeZa.localhost.examinersvc.UserLoginDetails user);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/GetActiveExam", ReplyAction="http://tempuri.org/IUserService/GetActiveExamResponse")]
    AlmeZa.localhost.examinersvc.ActiveExamDetails GetActiveExam(AlmeZa.localhost.examinersvc.ActiveExamDetails exam);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserService/AddNewStaffAtMV", ReplyAction="http://tempuri.org/IUserService/AddNewStaffAtMVResponse")]
    AlmeZa.localhost.examinersvc.NewUserReturnMessage AddNewStaffAtMV(AlmeZa.localhost.examinersvc.NewUserDetails request);
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public partial class UserServiceClient : System.ServiceModel.ClientBase<IUserService>, IUserService {
    
    public UserServiceClient() {
    }
    
    public UserServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public UserServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public UserServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public UserServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public AlmeZa.localhost.examinersvc.vwUserLogin ValidateUserLogin(AlmeZa.localhost.examinersvc.UserLoginDetails user) {
        return base.Channel.ValidateUserLogin(user);
    }
    
    public AlmeZa.localhost.examinersvc.vwUserLogin ValidateUserLoginAtMV(AlmeZa.localhost.examinersvc.UserLoginDetails user) {
        return base.Channel.ValidateUserLoginAtMV(user);
    }
    
    public AlmeZa.localhost.examinersvc.ActiveExamDetails GetActiveExam(AlmeZa.localhost.examinersvc.ActiveExamDetails exam) {
        return base.Channel.GetActiveExam(exam);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    AlmeZa.localhost.examinersvc.NewUserReturnMessage IUserService.AddNewStaffAtMV(AlmeZa.localhost.examinersvc.NewUserDetails request) {
        return base.Channel.AddNewStaffAtMV(request);
    }
    
    public string AddNewStaffAtMV(string EmailAddress, string Firstname, string Gender, string LPNo, string Lastname, int MVCode, long MarkingParameterID, int OfficeID, string Password, string PhoneNo, string RegistrationCode, string Surname) {
        AlmeZa.localhost.examinersvc.NewUserDetails inValue = new AlmeZa.localhost.examinersvc.NewUserDetails(EmailAddress, Firstname, Gender, LPNo, Lastname, MVCode, MarkingParameterID, OfficeID, Password, PhoneNo, RegistrationCode, Surname);
        AlmeZa.localhost.examinersvc.NewUserReturnMessage retVal = ((IUserService)(this)).AddNewStaffAtMV(inValue);
        return retVal.ResponseMessage;
    }
}
