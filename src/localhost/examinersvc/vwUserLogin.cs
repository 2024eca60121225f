namespace AlmeZa.localhost.examinersvc {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="vwUserLogin", Namespace="http://localhost/examinersvc")]
    public partial class vwUserLogin : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string EmailAddressField;
        
        private long ExamTypeIdField;
        
        private string ExamTypeNameField;
        
        private string FullNameField;
        
        private int MVCodeField;
        
        private string MVNameField;

        private long MarkingParameterIDField;

        private string MarkingYearField;

        private long UserIDField;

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
        public long ExamTypeId {
            get {
                return this.ExamTypeIdField;
            }
            set {
                this.ExamTypeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExamTypeName {
            get {
                return this.ExamTypeNameField;
            }
            set {
                this.ExamTypeNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FullName {
            get {
                return this.FullNameField;
            }
            set {
                this.FullNameField = value;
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
        public string MVName {
            get {
                return this.MVNameField;
            }
            set {
                this.MVNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long MarkingParameterID {
            get {
                return this.MarkingParameterIDField;
            }
            set {
                this.MarkingParameterIDField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long UserID {
            get {
                return this.UserIDField;
            }
            set {
                this.UserIDField = value;
            }
        }
    }
}
