using System.Xml.Serialization;

namespace Velvirel.Rennoria.Adapter
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SmartInfoSmartDevice_Deserialize {
        
        private string componentNameField;
        
        private string currentField;

        private string deviceCodeField;

        private string idField;

        private string worseField;
        
        private string thresholdField;
        
        private string rawField;
        
        private string flagsField;
        
        private string statusField;

        public SmartInfoSmartDevice_Deserialize()
        {
        }

        public string DeviceCode
        {
            get
            {
                return this.deviceCodeField;
            }
            set
            {
                this.deviceCodeField = value;
            }
        }

        public string ComponentName
        {
            get
            {
                return this.componentNameField;
            }
            set
            {
                this.componentNameField = value;
            }
        }
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Current {
            get {
                return this.currentField;
            }
            set {
                this.currentField = value;
            }
        }
        
        public string Worse {
            get {
                return this.worseField;
            }
            set {
                this.worseField = value;
            }
        }
        
        public string Threshold {
            get {
                return this.thresholdField;
            }
            set {
                this.thresholdField = value;
            }
        }
        
        public string Raw {
            get {
                return this.rawField;
            }
            set {
                this.rawField = value;
            }
        }
        
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string Flags {
            get {
                return this.flagsField;
            }
            set {
                this.flagsField = value;
            }
        }
    }
}
