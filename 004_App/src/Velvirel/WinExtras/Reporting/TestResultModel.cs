using System;
using System.Xml.Serialization;
using System.IO;

using Velvirel.WinExtras.CORE;
using System.Xml;
using System.Xml.Schema;
using System.ComponentModel;

using System.Resources;
using System.Windows.Forms;

namespace Velvirel.WinExtras.Reporting
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class TestResultModel {
        
        private TestResultModelGroup[] groupField;
        
        private string overallTestResultField;
        
        private string startTimeField;
        
        private string finishTimeField;
        
        private string totalTimeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Group")]
        public TestResultModelGroup[] Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OverallTestResult {
            get {
                return this.overallTestResultField;
            }
            set {
                this.overallTestResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FinishTime {
            get {
                return this.finishTimeField;
            }
            set {
                this.finishTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TotalTime {
            get {
                return this.totalTimeField;
            }
            set {
                this.totalTimeField = value;
            }
        }

        /* METHODS */

        static System.Xml.Serialization.XmlSerializer serializer;
        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                {
                    serializer = (new System.Xml.Serialization.XmlSerializerFactory()).CreateSerializer(typeof(TestResultModel));
                }
                return serializer;
            }
        }

        public static TestResultModel Deserialize(String input)
        {
            using (System.IO.StringReader stringReader = new System.IO.StringReader(input))
            {
                return (TestResultModel)Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TestResultModelGroup {
        
        private TestResultModelGroupDevice[] deviceField;

        private Boolean isUefiField;
        
        private string groupField;
        
        private string groupNameField;
        
        private string overallTestResultField;
        
        private string startTimeField;
        
        private string finishTimeField;
        
        private string totalTimeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Device")]
        public TestResultModelGroupDevice[] Device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public Boolean IsUefi
        {
            get
            {
                return this.isUefiField;
            }
            set
            {
                this.isUefiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GroupName {
            get {
                return this.groupNameField;
            }
            set {
                this.groupNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OverallTestResult {
            get {
                return this.overallTestResultField;
            }
            set {
                this.overallTestResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FinishTime {
            get {
                return this.finishTimeField;
            }
            set {
                this.finishTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TotalTime {
            get {
                return this.totalTimeField;
            }
            set {
                this.totalTimeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TestResultModelGroupDevice {
        
        private TestResultModelGroupDeviceTest[] testField;
        
        private short deviceIdField;
        
        private bool deviceIdFieldSpecified;
        
        private string deviceNameField;

        private string deviceIdentifierField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Test")]
        public TestResultModelGroupDeviceTest[] Test {
            get {
                return this.testField;
            }
            set {
                this.testField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short DeviceId {
            get {
                return this.deviceIdField;
            }
            set {
                this.deviceIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeviceIdSpecified {
            get {
                return this.deviceIdFieldSpecified;
            }
            set {
                this.deviceIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DeviceName {
            get {
                return this.deviceNameField;
            }
            set {
                this.deviceNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DeviceIdentifier
        {
            get
            {
                return this.deviceIdentifierField;
            }
            set
            {
                this.deviceIdentifierField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TestResultModelGroupDeviceTest {
        
        private TestResultModelGroupDeviceTestTestResults[] testResultsField;
        
        private short testIdField;
        
        private bool testIdFieldSpecified;
        
        private string testNameField;

        /// <remarks/>
        public TestResultModelGroupDeviceTestTestResults[] TestResults {
            get {
                return this.testResultsField;
            }
            set {
                this.testResultsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short TestId {
            get {
                return this.testIdField;
            }
            set {
                this.testIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TestIdSpecified {
            get {
                return this.testIdFieldSpecified;
            }
            set {
                this.testIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TestName {
            get {
                return this.testNameField;
            }
            set {
                this.testNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TestResultModelGroupDeviceTestTestResults {
        
        private string resultField;
        
        private string startedField;
        
        private string finishedField;
        
        private string totalField;
        
        private string groupDevTestField;

        private string valueField;

        private string errorCode;

        private string extraInfo;

        private string testNameOverride;

        private CoreFunctions.CORE_RESULT_TYPE rawResult;

        private DateTime rawStart;

        private DateTime rawFinish;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string ExtraInfo {
            get {
                return this.extraInfo;
            }
            set {
                this.extraInfo = value;
            }
        }


        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string ErrorCode {
            get {
                return this.errorCode;
            }
            set {
                this.errorCode = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string TestNameOverride {
            get {
                return this.testNameOverride;
            }
            set {
                this.testNameOverride = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Started {
            get {
                return this.startedField;
            }
            set {
                this.startedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Finished {
            get {
                return this.finishedField;
            }
            set {
                this.finishedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string GroupDevTest {
            get {
                return this.groupDevTestField;
            }
            set {
                this.groupDevTestField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        /// <remarks/>
        public CoreFunctions.CORE_RESULT_TYPE RawResult
        {
            get
            {
                return this.rawResult;
            }
            set
            {
                this.rawResult = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string RawResultStr
        {
            get
            {
                return ((int)this.rawResult).ToString();
            }
            set
            {
                this.rawResult = (CoreFunctions.CORE_RESULT_TYPE)Int32.Parse(value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string RawStart
        {
            get
            {
                return this.rawStart.ToString();
            }
            set
            {
                this.rawStart = DateTime.Parse(value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string RawFinish
        {
            get
            {
                return this.rawFinish.ToString();
            }
            set
            {
                this.rawFinish = DateTime.Parse(value);
            }
        }

        /// <remarks/>
        public DateTime RawStartVal
        {
            get
            {
                return this.rawStart;
            }
        }

        /// <remarks/>
        public DateTime RawFinishVal
        {
            get
            {
                return this.rawFinish;
            }
        }
    }

}
