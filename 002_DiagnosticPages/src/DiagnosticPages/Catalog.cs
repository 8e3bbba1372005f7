/*
 * Holds one shared catalogue of diagnostic tests. It is built from the engine's loaded test list
 * and turned back into an engine test list to run. LoadTestListFromString fills the static
 * instance as nested sections, groups, fields and options. The UI reads it through GetInstance,
 * picks a group and option with SelectGroup and SelectOption, and ToTestList emits the chosen
 * options together with the run settings. The static Limit and LimitEnabled and the static fail
 * flags are shared by every caller and read when the list is built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Velvirel.WinExtras.CORE;

namespace DiagnosticPages
{
	internal class Catalog
	{
		public Catalog()
		{
		}

		/// <summary>
		/// Switching to laps clamps a stored limit above 999, e.g. 1500 becomes 999. Switching off
		/// leaves the value as it is, since the 9999 cap applies only when Limit is next set.
		/// </summary>
		public static bool LimitEnabled
		{
			set
			{
				limitEnabled = value;
				if (limitEnabled && limit > 999)
				{
					limit = 999;
				}
			}
			get
			{
				return limitEnabled;
			}
		}

		/// <summary>
		/// Caps the value at 999 in laps mode and at 9999 otherwise. There is no lower bound, so
		/// zero or negative values are stored unchanged.
		/// </summary>
		public static int Limit
		{
			set
			{
				limit = value;
				if (limitEnabled)
				{
					if (limit > 999)
					{
						limit = 999;
						return;
					}
				}
				else if (limit > 9999)
				{
					limit = 9999;
				}
			}
			get
			{
				return limit;
			}
		}

		/// <summary>
		/// Single shared catalogue, replaced by LoadTestListFromString and cleared by Release.
		/// </summary>
		private static Catalog instance;

		/// <summary>
		/// Explicit run order. When it is non-null, ToTestList uses it instead of the options
		/// marked IsDefault, even if it is empty.
		/// </summary>
		public List<Catalog.FunctionSignature> Functions;

		private bool initialized = false;

		public List<Catalog.Section> Sections = new List<Catalog.Section>();

		public ImageList SmallImages = new ImageList();

		public ImageList StateImages = new ImageList();

		/// <summary>
		/// After loading, this refers to the same list object as Sections, so changes through
		/// either are seen by both.
		/// </summary>
		public List<Catalog.Section> PendingSections = new List<Catalog.Section>();

		private Catalog.Section currentSection;

		private Catalog.Field currentField;

		/// <summary>
		/// Copy of the selected group. Because Group holds its Fields as a list reference, writes
		/// through it reach the catalogue.
		/// </summary>
		private Catalog.Group currentGroup;

		private Catalog.Option currentOption;

		public static Type ResourceType = typeof(HomePage);

		public static bool IsBusy = false;

		public static bool IsLocked = false;

		public static bool IsDirty = false;

		public static bool IsReady = false;

		public static bool StopOnFail = false;

		public static bool SkipAbortsAreFails = false;

		public static bool NotAvailAreFails = false;

		public static bool DontAskAgain = false;

		public static bool ScriptEditing = false;

		public Catalog.SortMode mode = Catalog.SortMode.Unset;

		private static bool limitEnabled = true;

		private static int limit = 1;

		public struct Section
		{
			public TestHelpers.ItemLayout Layout;

			public List<CoreFunctions.CORE_DESCRIPT_TEXT> Descriptions;

			public List<Catalog.Group> Groups;

			public short Level;

			public int Position;

			public string Title;
		}

		public struct Group
		{
			public List<CoreFunctions.CORE_DESCRIPT_TEXT> Descriptions;

			public List<Catalog.Field> Fields;

			public TestHelpers.DeviceCategory Kind;

			public short GroupId;

			public short Order;

			public int Index;

			public string Label;
		}

		public struct Field
		{
			/// <summary>
			/// Loaded fields set Low and High to the same device ID, and ToTestList sends only Low
			/// as the device.
			/// </summary>
			public short Low;

			public short High;

			public int Size;

			public string Caption;

			public List<Catalog.Option> Options;
		}

		/// <summary>
		/// Loaded options carry the test ID in both Rank and Code. ToTestList sends Rank, and
		/// IsDefault marks the option as chosen.
		/// </summary>
		public struct Option
		{
			public List<CoreFunctions.CORE_DESCRIPT_TEXT> Descriptions;

			public bool IsRequired;

			public short Code;

			public int Offset;

			public bool IsOptional;

			public bool IsHidden;

			public bool IsReadOnly;

			public string Text;

			public List<Catalog.Parameter> Parameters;

			public bool IsDefault;

			public short Rank;
		}

		public struct Parameter
		{
			public string Name;

			public List<CoreFunctions.CORE_DESCRIPT_TEXT> Descriptions;

			public short Position;

			public string DefaultValue;

			public string Format;

			public string Unit;

			public short Precision;

			public bool IsNullable;

			public CoreFunctions.CORE_PARAM_TYPE ParamType;

			public string Hint;
		}

		public struct FunctionSignature
		{
			public short Major;

			public short Minor;

			public short Revision;

			public List<Catalog.Parameter> Parameters;
		}

		private struct Row
		{
			public ushort Code;

			public List<Catalog.Record> Records;
		}

		private struct Table
		{
			public List<Catalog.Row> Rows;

			public ushort Version;
		}

		private struct KeyValue
		{
			public short Id;

			public string Value;
		}

		private struct Record
		{
			public List<Catalog.KeyValue> Pairs;

			public ushort Number;
		}

		/// <summary>
		/// The catalogue being edited, or null when none is loaded.
		/// </summary>
		public static Catalog GetInstance()
		{
			return instance;
		}

		public static void Release()
		{
			instance = null;
		}

		/// <summary>
		/// Starts a catalogue of the engine's loaded tests, kept or refreshed: a section per
		/// category, a group per engine group (GroupId its ID), a field per device (Low its ID) and
		/// an option per test (Rank its ID, Offset its row), all chosen.
		/// </summary>
		public static void LoadTestListFromString(bool keepChanges)
		{
			// With an existing catalogue and keepChanges set, nothing is reloaded, so edits
			// survive. Otherwise the engine's list is read afresh into a new instance.
			if (instance == null || !keepChanges)
			{
				instance = new Catalog();
				CoreFunctions.CORE_TEST_LIST tests = new CoreFunctions.CORE_TEST_LIST();
				CoreFunctions.CORE_GetLoadedTests(ref tests, true, false);
				// Null lists from the engine are treated as empty at every level.
				foreach (CoreFunctions.CORE_TESTLIST_GROUP engineGroup in tests.Groups ?? new List<CoreFunctions.CORE_TESTLIST_GROUP>())
				{
					CoreFunctions.CORE_NODE node = new CoreFunctions.CORE_NODE();
					CoreFunctions.CORE_GetNode(ref node, (short)engineGroup.Group);
					// Sections are keyed by the node's category, so groups of the same category
					// gather under one section, which is created on first sight.
					int index = instance.Sections.FindIndex(section => (int)section.Layout == node.CategoryID);
					if (index < 0)
					{
						instance.Sections.Add(new Section { Layout = (TestHelpers.ItemLayout)node.CategoryID, Title = ((TestHelpers.ItemLayout)node.CategoryID).ToString(), Groups = new List<Group>() });
						index = instance.Sections.Count - 1;
					}
					// Order is the group's position within its section, e.g. the third group of a
					// section gets 2.
					Group group = new Group { GroupId = (short)engineGroup.Group, Kind = (TestHelpers.DeviceCategory)engineGroup.Group, Label = node.pName, Order = (short)instance.Sections[index].Groups.Count, Fields = new List<Field>() };
					foreach (CoreFunctions.CORE_TESTLIST_DEVICE device in engineGroup.Devices ?? new List<CoreFunctions.CORE_TESTLIST_DEVICE>())
					{
						// The same node is reused for each device lookup, so Caption takes the
						// device node's name.
						CoreFunctions.CORE_GetNode(ref node, (short)engineGroup.Group, (short)device.Device);
						Field field = new Field { Low = (short)device.Device, High = (short)device.Device, Caption = node.pName, Options = new List<Option>() };
						foreach (CoreFunctions.CORE_TESTLIST_TEST test in device.Tests ?? new List<CoreFunctions.CORE_TESTLIST_TEST>())
						{
							Option option = new Option { Rank = (short)test.Test, Code = (short)test.Test, Offset = field.Options.Count, Text = test.TestNameOverride, IsDefault = true, Parameters = new List<Parameter>() };
							foreach (CoreFunctions.CORE_TESTLIST_PARAM param in test.pParams ?? new List<CoreFunctions.CORE_TESTLIST_PARAM>())
							{
								// Hidden is stored inverted as IsNullable and the name is also
								// copied into Unit. ToTestList inverts IsNullable back, so Hidden
								// survives a round trip.
								option.Parameters.Add(new Parameter { Name = param.ParamName, Unit = param.ParamName, Position = (short)param.ParamID, DefaultValue = param.ParamValue, IsNullable = !param.Hidden, ParamType = param.ParamType });
							}
							field.Options.Add(option);
						}
						group.Fields.Add(field);
					}
					// Sections[index] yields a copy of the struct, but Groups is a shared list
					// reference, so the add lands in the stored section.
					instance.Sections[index].Groups.Add(group);
				}
				instance.PendingSections = instance.Sections;
			}
		}

		/// <summary>
		/// The engine's test list of the chosen tests, in the order set (Functions) or else the
		/// catalogue's, with the advanced options: laps or minutes, stop on fail, skips and
		/// aborts as fails, not-available as fails.
		/// </summary>
		public CoreFunctions.CORE_TEST_LIST ToTestList()
		{
			List<FunctionSignature> order = Functions;
			if (order == null)
			{
				order = new List<FunctionSignature>();
				// Without an explicit order, every chosen option is taken in catalogue order:
				// section, then group, then field, then option.
				foreach (Section section in Sections)
					foreach (Group group in section.Groups)
						foreach (Field field in group.Fields)
							foreach (Option option in field.Options)
								if (option.IsDefault)
									order.Add(new FunctionSignature { Major = group.GroupId, Minor = field.Low, Revision = option.Rank, Parameters = option.Parameters });
			}
			// Laps mode passes Limit as it is, while duration mode multiplies it by 60, e.g. a
			// limit of 30 becomes 1800.
			CoreFunctions.CORE_TEST_LIST list = new CoreFunctions.CORE_TEST_LIST
			{
				Mode = LimitEnabled ? CoreFunctions.CORE_CONFIG_MODE.CORE_MODE_LAPS : CoreFunctions.CORE_CONFIG_MODE.CORE_MODE_DURATION,
				ModeCount = LimitEnabled ? Limit : Limit * 60,
				StopOnFail = Catalog.StopOnFail,
				SkipAbortsAreFails = Catalog.SkipAbortsAreFails,
				NotAvailAreFails = Catalog.NotAvailAreFails,
				Groups = new List<CoreFunctions.CORE_TESTLIST_GROUP>()
			};
			// Each test becomes its own engine group holding one device with one test, so a group
			// with several chosen tests appears once per test.
			foreach (FunctionSignature test in order)
			{
				List<CoreFunctions.CORE_TESTLIST_PARAM> parameters = new List<CoreFunctions.CORE_TESTLIST_PARAM>();
				foreach (Parameter parameter in test.Parameters ?? new List<Parameter>())
				{
					parameters.Add(new CoreFunctions.CORE_TESTLIST_PARAM { ParamID = parameter.Position, ParamName = parameter.Name, ParamValue = parameter.DefaultValue, ParamType = parameter.ParamType, Hidden = !parameter.IsNullable });
				}
				list.Groups.Add(new CoreFunctions.CORE_TESTLIST_GROUP
				{
					Group = (ushort)test.Major,
					Devices = new List<CoreFunctions.CORE_TESTLIST_DEVICE>
					{
						new CoreFunctions.CORE_TESTLIST_DEVICE
						{
							Device = (ushort)test.Minor,
							Tests = new List<CoreFunctions.CORE_TESTLIST_TEST> { new CoreFunctions.CORE_TESTLIST_TEST { Test = (ushort)test.Revision, pParams = parameters } }
						}
					}
				});
			}
			return list;
		}

		public Catalog.Group GetSelectedGroup()
		{
			return currentGroup;
		}

		public Catalog.Option GetSelectedOption()
		{
			return currentOption;
		}

		/// <summary>
		/// The group whose tests the selection dialogs show.
		/// </summary>
		public void SelectGroup(Catalog.Group group)
		{
			currentGroup = group;
			// Resets the option so that no option from the previous group stays selected, and
			// GetSelectedOption returns a default value until one is chosen.
			currentOption = default(Catalog.Option);
		}

		/// <summary>
		/// The chosen test of the group: kept, and written back into the group's list, since
		/// options are values.
		/// </summary>
		public void SelectOption(Catalog.Option option)
		{
			currentOption = option;
			// Writes only into the first field's options at the option's Offset, and only when
			// that index is within the list. Otherwise the option is kept without being written
			// back.
			if (currentGroup.Fields != null && currentGroup.Fields.Count > 0 && option.Offset < currentGroup.Fields[0].Options.Count)
			{
				currentGroup.Fields[0].Options[option.Offset] = option;
			}
		}

		/// <summary>
		/// Shows the title and the description lines of a group in the panel.
		/// </summary>
		public static void ShowDescriptions(FlowLayoutPanel panel, ref List<CoreFunctions.CORE_DESCRIPT_TEXT> descriptions, string title, TestHelpers.ButtonAction tests)
		{
			// Clears earlier content first. The title gets a bold form of the panel's font, and a
			// null list shows the title alone.
			panel.Controls.Clear();
			panel.Controls.Add(new Label { Text = title, AutoSize = true, Font = new Font(panel.Font, FontStyle.Bold) });
			if (descriptions != null)
			{
				foreach (CoreFunctions.CORE_DESCRIPT_TEXT description in descriptions)
				{
					panel.Controls.Add(new Label { Text = description.Text, AutoSize = true });
				}
			}
		}

		public enum SortMode
		{
			Unset,
			Small,
			Medium,
			Large
		}
	}
}
