using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[GeneratedCode("xsd", "4.0.30319.17929")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
[XmlRoot(Namespace = "", IsNullable = false)]
public class SmartInfoModel
{
	private SmartInfoSmartDevice[] smartDeviceField;

	[XmlElement("SmartDevice")]
	public SmartInfoSmartDevice[] SmartDevice
	{
		get
		{
			return smartDeviceField;
		}
		set
		{
			smartDeviceField = value;
		}
	}
}
