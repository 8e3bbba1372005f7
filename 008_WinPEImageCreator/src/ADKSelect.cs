/*
 * Dialog that lets the user pick one usable ADK from the options ADKSelection has built, or start
 * a download when none is usable. The constructor copies only the entries not flagged for
 * uninstall into its own list. The combo box index, Return_OptionSelected and Return_Options all
 * refer to that filtered list. OK stores the combo index; the caller reads both read-only
 * properties after ShowDialog returns. The download button replaces the list with the download
 * form's result, then refreshes the combo box and button states.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WinPEImageCreator
{
    public partial class ADKSelect : Form
    {
        /// <summary>
        /// Index into _ReturnOptionsList. It holds the caller's default until OK overwrites it with
        /// the combo box index; Cancel leaves the default in place.
        /// </summary>
        private int _ReturnOptionSelected = 0;
        /// <summary>
        /// Owned by the dialog. It is filled with the unflagged entries and replaced wholesale
        /// after a successful download.
        /// </summary>
        private List<ADKSelection.ADKSelectionOption> _ReturnOptionsList = new List<ADKSelection.ADKSelectionOption>();
        /// <summary>
        /// Kept only to pass on to the download form.
        /// </summary>
        private string _ADKMinVersion = "";

        // UI functions
        public ADKSelect(ref List<ADKSelection.ADKSelectionOption> OptionsList, int DefaultOption, string ADKMinVersion)
        {
            // remove the empty ADKs from the list passed to us
            foreach (ADKSelection.ADKSelectionOption Option in OptionsList)
            {
                // Flagged entries are dropped, so [A flagged, B, C] shows B at 0 and C at 1.
                // DefaultOption must already use this filtered numbering.
                if (Option.MarkForUninstall == false)
                    _ReturnOptionsList.Add(Option);
            }

            _ReturnOptionSelected = DefaultOption;
            _ADKMinVersion = ADKMinVersion;

            // The controls must exist before the combo box and buttons below are filled or
            // disabled.
            InitializeComponent();

            foreach (ADKSelection.ADKSelectionOption Option in _ReturnOptionsList)
            {
                ComboADKSelect.Items.Add("Version " + Option.ADKVersionFull + " at \"" + Option.ADKRootPath + "\"" );
            }

            if (_ReturnOptionsList.Count > 0)
            {
                // -1 means no preferred entry, so the first listed ADK is preselected.
                if (DefaultOption == -1)
                    ComboADKSelect.SelectedIndex = 0;
                else
                    ComboADKSelect.SelectedIndex = DefaultOption;
            }
            else
            {
                // With nothing to choose, OK and the combo box are disabled, leaving only download
                // or cancel.
                ButtonOK.Enabled = false;
                ComboADKSelect.Enabled = false;
                Text_Description.Text = "ADK is not found. Please click on \"Get ADK...\" button to download latest ADK.";
                return;
            }
        }

        public int Return_OptionSelected  // read-only property
        {
            get { return _ReturnOptionSelected; }
        }

        public List<ADKSelection.ADKSelectionOption> Return_Options  // read-only property
        {
            get { return _ReturnOptionsList; }
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // The combo box and _ReturnOptionsList share the same order, so this index selects
            // directly into Return_Options.
            _ReturnOptionSelected = ComboADKSelect.SelectedIndex;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ButtonAuto_Click(object sender, EventArgs e)
        {
            List<ADKSelection.ADKSelectionOption> DownloadedADKOptions = new List<ADKSelection.ADKSelectionOption>();
            ButtonAuto.Enabled = false;

            // The form gets the current list and the minimum version. Only its Return_ADK result
            // is used afterward.
            ADK.Download.ADK_Download downloadADK = new ADK.Download.ADK_Download(ref _ReturnOptionsList, _ADKMinVersion, ref DownloadedADKOptions);
            if (downloadADK.ShowDialog() == DialogResult.OK)
            {
                // the "back to form" message was received from Download form
                // now refresh the ADK list
                _ReturnOptionsList.Clear();
                // Return_ADK fully replaces the list, so an entry missing from it also disappears
                // from Return_Options.
                _ReturnOptionsList.AddRange(downloadADK.Return_ADK);

                ComboADKSelect.Items.Clear();
                foreach (ADKSelection.ADKSelectionOption Option in _ReturnOptionsList)
                {
                    ComboADKSelect.Items.Add("Version " + Option.ADKVersion + " at \"" + Option.ADKRootPath + "\"");
                }

                if (_ReturnOptionsList.Count > 0)
                {
                    // The first downloaded entry is preselected, and the download button stays
                    // disabled now that a usable ADK exists.
                    ComboADKSelect.SelectedIndex = 0;
                    ButtonOK.Enabled = true;
                    Text_Description.Text = "Please click on OK button to proceed for Windows PE image creation.";
                    ButtonAuto.Enabled = false;
                    return;
                }
                else
                {
                    ButtonAuto.Enabled = true;
                    ButtonOK.Enabled = false;
                }
            }
            else
            {
                // A cancelled download re-enables the button so the user can try again.
                ButtonAuto.Enabled = true;
            }
        }

        private void ComboADKSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Turns OK back on once there is an entry to pick, for example after a refresh left it
            // disabled.
            if (!ButtonOK.Enabled && ComboADKSelect.Items.Count > 0)
                ButtonOK.Enabled = true;
        }
    }
}
