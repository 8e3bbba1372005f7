using System;
using System.Windows.Forms;
using ComponentOwl.BetterListView;
using Velvirel.Rennoria;
using Velvirel.Windows.Forms.Navigation;
using Velvirel.WinExtras.CORE;
using IContainer = System.ComponentModel.IContainer;
using StringIDs = Velvirel.Rennoria.CoreStrings.StringIDs;

namespace DiagnosticPages;

[PageTitle(4, 1, false)]
internal partial class ResultDetailsPage : UserControl
{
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
        testRunner = TestRunner.azm();
        ajg();
        resultInfoGroup.Text = CoreStrings.GetString(StringIDs.SID_ResultInfo);
        componentInfoGroup.Text = CoreStrings.GetString(StringIDs.SID_ComponentInfo);
        backButton.cnn = StringIDs.SID_BackButton;
        backButton.cnb = StringIDs.SID_BackButtonText;
        backButton.cnr += (sender, e) => AppFeatures.ms_NavigationManager.GoBackAndForgetLast();
        supportPackButton.cnn = StringIDs.SID_SupportPack;
        supportPackButton.cnb = StringIDs.SID_LogSupportPackText;
        nameColumn.Text = CoreStrings.GetString(StringIDs.SID_Name);
        valueColumn.Text = CoreStrings.GetString(StringIDs.SID_Value);
        try
        {
            ajf();
        }
        catch (Exception ex)
        {
            CoreFunctions.CORE_TIMED_DLG_RESULT dlgResult = CoreFunctions.CORE_ShowTimedMessage("Failed to get Winpe Info: " + ex.Message, AppFeatures.AppTitle, 16u, 30000);
        }
        try
        {
            aje();
        }
        catch (Exception ex2)
        {
            CoreFunctions.CORE_TIMED_DLG_RESULT dlgResult2 = CoreFunctions.CORE_ShowTimedMessage("Failed to get OS info: " + ex2.Message, AppFeatures.AppTitle, 16u, 30000);
        }
    }

    protected override void OnHandleDestroyed(EventArgs e)
    {
        base.OnHandleDestroyed(e);
    }

    /// <summary>
    /// Adds whether the program runs under Windows PE to the component list.
    /// </summary>
    private void ajf()
    {
        componentList.Items.Add(new ListViewItem(new[] { "Windows PE", CoreFunctions.CORE_IsWindowsPe().ToString() }));
    }

    /// <summary>
    /// Adds the operating system to the component list.
    /// </summary>
    private void aje()
    {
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
