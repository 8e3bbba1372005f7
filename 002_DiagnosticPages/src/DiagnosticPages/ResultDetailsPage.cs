/*
 * Shows one test result in detail, with error-code help, a support-pack button and a list of
 * environment facts. The result is handed over through the static Select method, whose stored row
 * the constructor reads to build the result label and which the button handlers read later. The
 * constructor then adds two rows to the component list. Each is added in its own try block, so a
 * failure in one still lets the other be added, and the failure is reported in a timed message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ComponentOwl.BetterListView;
using Velvirel.Rennoria;
using Velvirel.Windows.Forms.Navigation;
using Velvirel.WinExtras.CORE;
using IContainer = System.ComponentModel.IContainer;
using StringIDs = Velvirel.Rennoria.CoreStrings.StringIDs;

namespace DiagnosticPages;

[PageTitle(StringIDs.SID_ViewLogErrorCodeTitle, 1, false)]
internal partial class ResultDetailsPage : UserControl
{
    /// <summary>
    /// These statics are set by Select and read by every later instance until Select runs again. If
    /// Select has never run, selectedRow is the default struct, and its null strings concatenate as
    /// empty text.
    /// </summary>
    private static TestReportPage.TestRowData selectedRow;
    private static TestHelpers.DeviceCategory category;
    private static short groupId;
    private static short deviceId;
    private static short testId;
    private static CoreFunctions.CORE_RESULT_TYPE result;
    private TestRunner testRunner;
    private IContainer components;
    private TableLayoutPanel mainLayout;
    private GroupBox resultInfoGroup;
    private Button detailsButton;
    private GroupBox componentInfoGroup;
    private BetterListView componentList;
    private FlowLayoutPanel buttonFlowPanel;
    private BetterListViewColumnHeader nameColumn;
    private BetterListViewColumnHeader valueColumn;
    private TableLayoutPanel buttonLayout;
    private Button extraButton;
    private ActionButton supportPackButton;
    private ActionButton backButton;

    public ResultDetailsPage()
    {
        testRunner = TestRunner.Instance();
        InitializeComponent();
        resultInfoGroup.Text = CoreStrings.GetString(StringIDs.SID_ResultInfo);
        componentInfoGroup.Text = CoreStrings.GetString(StringIDs.SID_ComponentInfo);
        backButton.TitleId = StringIDs.SID_BackButton;
        backButton.DescriptionId = StringIDs.SID_BackButtonText;
        backButton.TaskClicked += (sender, e) => AppFeatures.ms_NavigationManager.GoBackAndForgetLast();
        supportPackButton.TitleId = StringIDs.SID_SupportPack;
        supportPackButton.DescriptionId = StringIDs.SID_LogSupportPackText;
        nameColumn.Text = CoreStrings.GetString(StringIDs.SID_Name);
        valueColumn.Text = CoreStrings.GetString(StringIDs.SID_Value);
        // Four lines, one per field: description, status text, duration text and error code. The
        // error code is empty unless the result failed or was not available.
        resultInfoGroup.Controls.Add(new Label
        {
            Dock = DockStyle.Fill,
            Text = selectedRow.Description + Environment.NewLine + selectedRow.StatusText + Environment.NewLine + selectedRow.Duration + Environment.NewLine + selectedRow.ErrorCode
        });
        // The handlers read selectedRow when clicked, so they see whatever Select stored last.
        detailsButton.Click += (sender, e) => ShowErrorDescription();
        extraButton.Click += (sender, e) => AppFeatures.ShowMessageBox(selectedRow.ExtraInfo);
        supportPackButton.TaskClicked += (sender, e) => CreateSupportPack();
        try
        {
            AddWindowsPeInfo();
        }
        catch (Exception ex)
        {
            CoreFunctions.CORE_ShowTimedMessage("Failed to get Winpe Info: " + ex.Message, AppFeatures.AppTitle, 16u, 30000);
        }
        try
        {
            AddOsInfo();
        }
        catch (Exception ex2)
        {
            CoreFunctions.CORE_ShowTimedMessage("Failed to get OS info: " + ex2.Message, AppFeatures.AppTitle, 16u, 30000);
        }
    }

    protected override void OnHandleDestroyed(EventArgs e)
    {
        base.OnHandleDestroyed(e);
    }

    /// <summary>
    /// The result the page shows, chosen on the session log.
    /// </summary>
    public static void Select(TestReportPage.TestRowData row)
    {
        selectedRow = row;
        groupId = row.GroupId;
        deviceId = row.DeviceId;
        testId = row.TestId;
        result = row.Result;
        // The group id is cast straight to DeviceCategory; nothing checks that the value is a
        // defined member.
        category = (TestHelpers.DeviceCategory)row.GroupId;
    }

    /// <summary>
    /// The engine's description of the result's error code, with its troubleshooting steps.
    /// </summary>
    private void ShowErrorDescription()
    {
        string description = "";
        string extra = "";
        List<CoreFunctions.CORE_TROUBLESHOOTING> steps = new List<CoreFunctions.CORE_TROUBLESHOOTING>();
        // The engine fills the description, the extra text and the troubleshooting steps by ref,
        // for the result's group and error code. Steps, or a step's lines, may come back null; the
        // ?? fallbacks below treat them as empty.
        CoreFunctions.CORE_GetErrorCodeTestDescription(groupId, selectedRow.ErrorCode, ref description, ref extra, ref steps);
        // The message is the description, the extra text, then each text line of each step in
        // order, one per line. For example, two steps of two lines each give six lines in all.
        string text = description + Environment.NewLine + extra;
        foreach (CoreFunctions.CORE_TROUBLESHOOTING step in steps ?? new List<CoreFunctions.CORE_TROUBLESHOOTING>())
        {
            foreach (CoreFunctions.CORE_DESCRIPT_TEXT line in step.Description ?? new List<CoreFunctions.CORE_DESCRIPT_TEXT>())
            {
                text += Environment.NewLine + line.Text;
            }
        }
        AppFeatures.ShowMessageBox(text);
    }

    /// <summary>
    /// The engine packs its logs for support; the user chooses where to save it.
    /// </summary>
    private void CreateSupportPack()
    {
        string fileName = "";
        // The engine fills fileName by ref, and on success the name appears between the two
        // string-table texts. On failure only the unable-to-create text is shown.
        if (CoreFunctions.CORE_CreateSupportPack(ref fileName, true))
            AppFeatures.ShowMessageBox(CoreStrings.GetString(StringIDs.SID_SupportPack) + " " + fileName + " " + CoreStrings.GetString(StringIDs.SID_WasCreated));
        else
            AppFeatures.ShowMessageBox(CoreStrings.GetString(StringIDs.SID_UnableToSupportPack));
    }

    /// <summary>
    /// Adds whether the program runs under Windows PE to the component list.
    /// </summary>
    private void AddWindowsPeInfo()
    {
        // The engine's bool becomes "True" or "False" in the value column.
        componentList.Items.Add(new ListViewItem(new[] { "Windows PE", CoreFunctions.CORE_IsWindowsPe().ToString() }));
    }

    /// <summary>
    /// Adds the operating system to the component list.
    /// </summary>
    private void AddOsInfo()
    {
        // VersionString gives the platform and version text reported by the runtime.
        componentList.Items.Add(new ListViewItem(new[] { "OS", Environment.OSVersion.VersionString }));
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
