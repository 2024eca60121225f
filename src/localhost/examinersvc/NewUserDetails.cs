namespace AlmeZa.localhost.examinersvc {
    using localhost;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="NewUserDetails", WrapperNamespace="http://localhost/examinersvc", IsWrapped=true)]
    public class NewUserDetails {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://localhost/examinersvc")]
        public string EmailAddress;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://localhost/examinersvc")]
        public string Firstname;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://localhost/examinersvc")]
        public string Gender;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://localhost/examinersvc")]
        public string LPNo;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://localhost/examinersvc")]
        public string Lastname;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://localhost/examinersvc")]
        public int MVCode;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://localhost/examinersvc")]
        public long MarkingParameterID;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://localhost/examinersvc")]
        public int OfficeID;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://localhost/examinersvc")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://localhost/examinersvc")]
        public string PhoneNo;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://localhost/examinersvc")]
        public string RegistrationCode;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://localhost/examinersvc")]
        public string Surname;
        
        public NewUserDetails() {
        }
        
        public NewUserDetails(string EmailAddress, string Firstname, string Gender, string LPNo, string Lastname, int MVCode, long MarkingParameterID, int OfficeID, string Password, string PhoneNo, string RegistrationCode, string Surname) {
            this.EmailAddress = EmailAddress;
            this.Firstname = Firstname;
            this.Gender = Gender;
            this.LPNo = LPNo;
            this.Lastname = Lastname;
            this.MVCode = MVCode;
            this.MarkingParameterID = MarkingParameterID;
            this.OfficeID = OfficeID;
            this.Password = Password;
            this.PhoneNo = PhoneNo;
            this.RegistrationCode = RegistrationCode;
            this.Surname = Surname;
        }
    }
}
