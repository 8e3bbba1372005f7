/*
 * Builds the UEFI test page. It gives its fixed buttons localized titles and makes the test
 * button's wording and state follow the number of UEFI scripts. It also generates one button per
 * child node of each loaded group in the UEFI category. A generated button carries the node's name
 * as its title, and the shared click handler passes that title to the engine to launch the tool,
 * so the title is what identifies the group. The load-results button asks for a file and hands its
 * path to the engine. All construction happens between SuspendLayout and ResumeLayout, so the
 * panels are laid out once.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Velvirel.Rennoria;
using Velvirel.Windows.Forms.Navigation;
using Velvirel.WinExtras.CORE;
using IContainer = System.ComponentModel.IContainer;
using Resources = Velvirel.Rennoria.Properties.Resources;
using Size = System.Drawing.Size;
using StringIDs = Velvirel.Rennoria.CoreStrings.StringIDs;

namespace DiagnosticPages;

[PageTitle(StringIDs.SID_MAIN_UEFI_AdvancedWindowsTitle, StringIDs.SID_MAIN_UEFI_AdvancedWindows, false)]
[ParentPage(typeof(HomePage))]
internal partial class UefiTestPage : UserControl
{
    /// <summary>
    /// Set to Uefi before InitializeComponent. The script lookup reads it at once, and the test
    /// action reads it each time the button is clicked.
    /// </summary>
    private TestHelpers.ItemLayout itemLayout;
    private IContainer components;
    private ColumnPanel mainPanel;
    private ActionButton uefiTestButton;
    private ActionButton advancedTestingButton;
    private ColumnPanel secondaryPanel;
    private ColumnPanel groupButtonsPanel;
    private CaptionLabel captionLabel;
    private ActionButton configButton;
    private ActionButton interactiveTestButton;
    private ColumnPanel managementPanel;
    private CaptionLabel managementLabel;
    private ActionButton loadResultsButton;
    private OpenFileDialog openResultsDialog;

    public UefiTestPage()
    {
        itemLayout = TestHelpers.ItemLayout.Uefi;
        InitializeComponent();
        mainPanel.SuspendLayout();
        groupButtonsPanel.SuspendLayout();
        SuspendLayout();
        uefiTestButton.TitleId = StringIDs.SID_UEFI_Test;
        uefiTestButton.DescriptionId = StringIDs.SID_UEFI_TestButtonText;
        interactiveTestButton.TitleId = StringIDs.SID_UEFI_Test_Int;
        interactiveTestButton.DescriptionId = StringIDs.SID_UEFI_Test_IntButtonText;
        // Advanced testing appears only when AppFeatures.cml is set; otherwise its button is
        // hidden.
        if (AppFeatures.cml)
        {
            advancedTestingButton.TitleId = StringIDs.SID_AdvancedTesting;
            advancedTestingButton.TaskClicked += (sender, e) => AppFeatures.ms_NavigationManager.Navigate(typeof(ScriptSelectionPage), false);
            advancedTestingButton.DescriptionId = StringIDs.SID_AdvancedTestingButtonText;
        }
        else
        {
            advancedTestingButton.Visible = false;
        }
        configButton.TitleId = StringIDs.SID_UEFI_ConfigButtonTitle;
        configButton.DescriptionId = StringIDs.SID_UEFI_ConfigButtonText;
        loadResultsButton.TitleId = StringIDs.SID_UEFI_LoadResultsButtonTitle;
        loadResultsButton.DescriptionId = StringIDs.SID_UEFI_LoadResultsButtonText;
        loadResultsButton.TaskClicked += loadResultsButton_Click;
        // The configuration button is available only outside Windows PE.
        if (CoreFunctions.CORE_IsWindowsPe())
        {
            configButton.Enabled = false;
        }
        else
        {
            configButton.Enabled = true;
        }
        managementLabel.Text = CoreStrings.GetString(StringIDs.SID_SystemManagementTitle);
        // Zero scripts disable the test button, more than one switch it to the script-selection
        // wording, and exactly one keeps the UEFI test wording.
        string[] scripts = TestHelpers.GetScripts(itemLayout, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
        uefiTestButton.TaskClicked += (sender, e) => TestHelpers.GetTestAction(itemLayout, TestHelpers.ScriptFilter.Default).Run();
        if (scripts.Length == 0)
        {
            uefiTestButton.Enabled = false;
        }
        else if (scripts.Length > 1)
        {
            uefiTestButton.TitleId = StringIDs.SID_ScriptSelect_Test;
            uefiTestButton.DescriptionId = StringIDs.SID_ScriptSelect_TestButtonText;
        }
        List<CoreFunctions.CORE_NODE> coreGroups = new List<CoreFunctions.CORE_NODE>();
        // Only an exact CORE_NO_ERROR adds group buttons; any other return leaves
        // groupButtonsPanel without them.
        if (CoreFunctions.CORE_GetLoadedGroups(ref coreGroups) == CoreFunctions.CORE_RETURN.CORE_NO_ERROR)
        {
            foreach (CoreFunctions.CORE_NODE item in coreGroups)
            {
                // A group is kept when its CategoryID equals the numeric value of ItemLayout.Uefi,
                // and every child node of such a group gets a button.
                if (item.CategoryID != (int)TestHelpers.ItemLayout.Uefi)
                {
                    continue;
                }
                foreach (CoreFunctions.CORE_NODE childNode in item.ChildNodes)
                {
                    ActionButton groupButton = new ActionButton();
                    groupButton.AutoSize = true;
                    groupButton.DescriptionText = "";
                    groupButton.Location = new Point(3, 3);
                    groupButton.MaximumSize = new Size(494, 80);
                    // The name joins the child's GroupID with "_Button", so GroupID 12 gives
                    // "12_Button". Two children with the same GroupID get the same name.
                    groupButton.Name = childNode.GroupID + "_Button";
                    groupButton.Padding = new Padding(6);
                    groupButton.Size = new Size(394, 40);
                    groupButton.TabIndex = 10;
                    groupButton.ExtraText = "";
                    groupButton.TitleColor = SystemColors.ControlText;
                    groupButton.UseCustomStrings = true;
                    // TitleText is what GroupButton_Click later sends to the engine, so two nodes
                    // with the same name send the same argument.
                    groupButton.TitleText = childNode.pName;
                    groupButton.TagText = "Common_UnknownIcon_48";
                    // The unknown-icon resource is used when the icon path is empty or the file
                    // does not exist. Only an existing file is loaded from disk.
                    if (childNode.IconFilename_48.Length > 0)
                    {
                        if (File.Exists(childNode.IconFilename_48))
                        {
                            groupButton.MainImage = Image.FromFile(childNode.IconFilename_48);
                        }
                        else
                        {
                            groupButton.MainImage = Resources.Common_UnknownIcon_48;
                        }
                    }
                    else
                    {
                        groupButton.MainImage = Resources.Common_UnknownIcon_48;
                    }
                    groupButton.TaskClicked += GroupButton_Click;
                    groupButtonsPanel.Controls.Add(groupButton);
                }
            }
        }
        // All four fixed buttons take the same image, the one for the UEFI layout and the ccz
        // filter.
        uefiTestButton.MainImage = TestHelpers.GetScriptImage(TestHelpers.ItemLayout.Uefi, TestHelpers.ScriptFilter.ccz);
        configButton.MainImage = TestHelpers.GetScriptImage(TestHelpers.ItemLayout.Uefi, TestHelpers.ScriptFilter.ccz);
        interactiveTestButton.MainImage = TestHelpers.GetScriptImage(TestHelpers.ItemLayout.Uefi, TestHelpers.ScriptFilter.ccz);
        loadResultsButton.MainImage = TestHelpers.GetScriptImage(TestHelpers.ItemLayout.Uefi, TestHelpers.ScriptFilter.ccz);
        mainPanel.ResumeLayout(false);
        mainPanel.PerformLayout();
        groupButtonsPanel.ResumeLayout(false);
        groupButtonsPanel.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// A UEFI group button: the engine runs the group's tests in UEFI.
    /// </summary>
    private void GroupButton_Click(object sender, System.EventArgs e)
    {
        // The sender is cast to ActionButton, so this handler fits only the generated group
        // buttons. What reaches the engine is the button's title, not its Name.
        CoreFunctions.CORE_UEFI_LaunchTool(((ActionButton)sender).TitleText);
    }

    /// <summary>
    /// Load results: the engine reads the UEFI results file the user picks into the session.
    /// </summary>
    private void loadResultsButton_Click(object sender, System.EventArgs e)
    {
        // When the dialog is cancelled, nothing is loaded.
        if (openResultsDialog.ShowDialog() == DialogResult.OK)
        {
            CoreFunctions.CORE_LoadUEFIResultsFile(openResultsDialog.FileName);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            components?.Dispose();
        }

        base.Dispose(disposing);
    }
}
