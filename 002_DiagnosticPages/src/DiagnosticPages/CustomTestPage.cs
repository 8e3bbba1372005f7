/*
 * Builds the custom-test page. It fills the titles and descriptions of its buttons from the string
 * table, wires the test and advanced-testing buttons, and hides any section whose buttons all end
 * up hidden. All of this runs in the constructor between SuspendLayout and the matching
 * ResumeLayout and PerformLayout calls, so the panels are laid out once, after every visibility
 * change. The test button's wording and enabled state depend on how many scripts
 * TestHelpers.GetScripts finds for the Custom layout.
 */
using System.Windows.Forms;
using Velvirel.Rennoria;
using Velvirel.Windows.Forms.Navigation;
using IContainer = System.ComponentModel.IContainer;
using StringIDs = Velvirel.Rennoria.CoreStrings.StringIDs;

namespace DiagnosticPages;

[ParentPage(typeof(HomePage))]
[PageTitle(StringIDs.SID_MAIN_CUSTOM_AdvancedWindowsTitle, StringIDs.SID_MAIN_CUSTOM_AdvancedWindows, false)]
internal partial class CustomTestPage : UserControl
{
    /// <summary>
    /// Set to Custom before InitializeComponent. The script lookup reads it at once, and the test
    /// action reads it each time the button is clicked, because the click lambda reads the field
    /// rather than a copy.
    /// </summary>
    private TestHelpers.ItemLayout itemLayout;

    private IContainer components;

    private CaptionLabel seeOptionsLabel;

    private ColumnPanel mainPanel;

    private ActionButton customTestButton;

    private ActionButton advancedTestingButton;

    private ColumnPanel optionsPanel;

    private ActionButton templateButton;

    private ColumnPanel advancedPanel;

    private CaptionLabel advancedLabel;

    private ActionButton advancedTemplateButton;

    public CustomTestPage()
    {
        itemLayout = TestHelpers.ItemLayout.Custom;
        InitializeComponent();
        mainPanel.SuspendLayout();
        optionsPanel.SuspendLayout();
        advancedPanel.SuspendLayout();
        SuspendLayout();
        customTestButton.TitleId = StringIDs.SID_CUSTOM_Test;
        customTestButton.DescriptionId = StringIDs.SID_CUSTOM_TestButtonText;
        // Advanced testing is offered only when AppFeatures.cml is set. In that case its button
        // leads to the script-selection page; otherwise the button is hidden, which the section
        // checks further down take into account.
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
        seeOptionsLabel.Text = CoreStrings.GetString(StringIDs.SID_SeeOptionsFor);
        templateButton.TitleId = StringIDs.SID_ZZZ_AdvancedWindows;
        templateButton.DescriptionId = StringIDs.SID_CUSTOM_TemplateButtonText;
        advancedTemplateButton.TitleId = StringIDs.SID_ZZZ_AdvancedWindows;
        advancedTemplateButton.DescriptionId = StringIDs.SID_CUSTOM_TemplateButtonText;
        // Zero scripts disable the test button, more than one switch it to the script-selection
        // wording, and exactly one keeps the plain test wording. The click handler is attached in
        // every case.
        string[] scripts = TestHelpers.GetScripts(itemLayout, TestHelpers.ScriptFolder, TestHelpers.ScriptMask);
        customTestButton.TaskClicked += (sender, e) => TestHelpers.GetTestAction(itemLayout, TestHelpers.ScriptFilter.Default).Run();
        if (scripts.Length == 0)
        {
            customTestButton.Enabled = false;
        }
        else if (scripts.Length > 1)
        {
            customTestButton.TitleId = StringIDs.SID_ScriptSelect_Test;
            customTestButton.DescriptionId = StringIDs.SID_ScriptSelect_TestButtonText;
        }
        // Both buttons are passed by ref, so the helper may set them up for the Zzz category or
        // replace either field.
        TestHelpers.SetupCategoryTaskButtons(TestHelpers.DeviceCategory.Zzz, ref templateButton, ref advancedTemplateButton);
        customTestButton.MainImage = TestHelpers.GetScriptImage(TestHelpers.ItemLayout.Custom, TestHelpers.ScriptFilter.ccz);
        // A panel with no visible child is hidden together with its caption label. These checks
        // have to come after every button's visibility has been decided above, or a section could
        // stay on screen with nothing in it.
        bool anyVisible = false;
        foreach (Control control in advancedPanel.Controls)
        {
            if (control.Visible)
            {
                anyVisible = true;
                break;
            }
        }
        if (!anyVisible)
        {
            advancedPanel.Visible = false;
            advancedLabel.Visible = false;
        }
        anyVisible = false;
        foreach (Control control in optionsPanel.Controls)
        {
            if (control.Visible)
            {
                anyVisible = true;
                break;
            }
        }
        if (!anyVisible)
        {
            optionsPanel.Visible = false;
            seeOptionsLabel.Visible = false;
        }
        // Each suspended panel resumes without an immediate layout and then lays out once, now
        // that the hidden sections are settled.
        mainPanel.ResumeLayout(false);
        mainPanel.PerformLayout();
        optionsPanel.ResumeLayout(false);
        optionsPanel.PerformLayout();
        advancedPanel.ResumeLayout(false);
        advancedPanel.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// Releases the designer's component container when disposing; the base class releases the
    /// child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            components?.Dispose();
        }

        base.Dispose(disposing);
    }
}
