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
public class SmartInfoSmartDevice
{
	private string deviceCodeField;

	private string componentNameField;

	private string idField;

	private string currentField;

	private string worseField;

	private string thresholdField;

	private string rawField;

	private string flagsField;

	private string statusField;

	public string DeviceCode
	{
		get
		{
			return deviceCodeField;
		}
		set
		{
			deviceCodeField = value;
		}
	}

	public string ComponentName
	{
		get
		{
			return componentNameField;
		}
		set
		{
			componentNameField = value;
		}
	}

	public string ID
	{
		get
		{
			return idField;
		}
		set
		{
			idField = value;
		}
	}

	public string Current
	{
		get
		{
			return currentField;
		}
		set
		{
			currentField = value;
		}
	}

	public string Worse
	{
		get
		{
			return worseField;
		}
		set
		{
			worseField = value;
		}
	}

	public string Threshold
	{
		get
		{
			return thresholdField;
		}
		set
		{
			thresholdField = value;
		}
	}

	public string Raw
	{
		get
		{
			return rawField;
		}
		set
		{
			rawField = value;
		}
	}

	public string Status
	{
		get
		{
			return statusField;
		}
		set
		{
			statusField = value;
		}
	}

	public string Flags
	{
		get
		{
			return flagsField;
		}
		set
		{
			flagsField = value;
		}
	}
}
