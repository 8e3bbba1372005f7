using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WinPEImageCreator.Common;
using WinPEImageCreator.Properties;

namespace WinPEImageCreator
{
    /// <summary>
    /// Form to list available configurations
    /// </summary>
    public partial class frmListConfigurations : Form
    {        
        bool EditDeleteOption;

        int OrgWindowHeight;
        int OrgButtonLocation;

        /// <summary>
        /// Initializes a new instance of the <see cref="frmListConfigurations"/> class.
        /// </summary>
        public frmListConfigurations()
        {
            // Initialize the component
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="frmListConfigurations"/> class.
        /// </summary>
        /// <param name="ConfigOption">The configuration option.</param>
        public frmListConfigurations(CONFIGFILE_OPERATION ConfigOption)
        {
            // Initialize the component
            InitializeComponent();

            // Only this constructor records the original sizes; with the parameterless one they
            // stay 0 and Load sizes the window from zero.
            OrgWindowHeight = this.Height;
            OrgButtonLocation = buttonOk.Top;

            // Any operation other than CONFIG_EDIT is treated as delete.
            if (ConfigOption == CONFIGFILE_OPERATION.CONFIG_EDIT)
                EditDeleteOption = true;
            else
                EditDeleteOption = false;
        }

        /// <summary>
        /// Handles the Load event of the frmListConfigurations control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void frmListConfigurations_Load(object sender, EventArgs e)
        {
            // Fill configurations list
            FillConfigurationsList();

            if (comboBoxConfigurations.Items.Count == 0)
            {
                // The format argument fills the placeholder of the resource text with the
                // operation name, e.g. "Edit" in edit mode.
                string strMessage = string.Format(Resources.WarningNoMoreConfigExist, (EditDeleteOption ? "Edit" : "Delete"));
                CustomMsgBox.Show(strMessage, Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                comboBoxConfigurations.Items.Clear();
                comboBoxConfigurations.Enabled = false;
                this.buttonOk.Enabled = false;

                // Close inside Load ends the dialog once the handler returns; the layout code
                // below still runs, and the caller sees OK even though no project was chosen.
                DialogResult = DialogResult.OK;
                this.Close();
            }

            if (EditDeleteOption)
            {
                labelProjName.Visible = true;
                pictureBoxProjectName.Visible = true;

                labelProjDescription.Visible = true;
                pictureBoxProjectDesc.Visible = true;

                textBoxConfigName.Visible = true;
                textBoxFriendlyName.Visible = true;

                buttonOk.Text = "Ok";

                this.Text = "Edit Configuration";

                // Heights are offsets from the designer height captured in the constructor, so
                // edit mode is 50 pixels taller and delete mode 30 pixels shorter. Capturing in
                // the constructor keeps repeated loads from compounding the offsets.
                this.Height = OrgWindowHeight + 50;
                groupBoxEditDelete.Height = OrgWindowHeight;

                buttonOk.Top = OrgButtonLocation;
                buttonCancel.Top = OrgButtonLocation;
            }
            else
            {
                labelProjName.Visible = false;
                pictureBoxProjectName.Visible = false;

                labelProjDescription.Visible = false;
                pictureBoxProjectDesc.Visible = false;

                textBoxConfigName.Visible = false;
                textBoxFriendlyName.Visible = false;

                buttonOk.Text = "Delete";

                this.Text = "Delete Configuration";

                this.Height = OrgWindowHeight - 30;
                groupBoxEditDelete.Height = OrgWindowHeight - 100;

                // Moves both buttons up 65 pixels into the space freed by the hidden name and
                // description rows.
                buttonOk.Top = OrgButtonLocation - 65;
                buttonCancel.Top = OrgButtonLocation - 65;
            }

            // Center to parent
            this.CenterToParent();
        }

        /// <summary>
        /// Fills the configurations list.
        /// </summary>
        private void FillConfigurationsList()
        {
            string ConfigurationDir = "";

            try
            {
                //Clean the list
                if (comboBoxConfigurations.Items.Count > 0)
                {
                    // Clearing first lets the list be refilled after a delete without duplicates.
                    comboBoxConfigurations.Items.Clear();
                }

                //Get the execution path
                ConfigurationDir = CommonSettings.ConfigurationDirectoryName;

                // A missing directory leaves the list empty, which Load and the delete path report
                // as no projects.
                if (Directory.Exists(ConfigurationDir))
                {
                    DirectoryInfo info = new DirectoryInfo(ConfigurationDir);
                    // Every file in the directory is listed, whatever its extension.
                    //Add all configurations to our combo box
                    foreach (FileInfo file in info.GetFiles())
                    {
                        //Read friendly name
                        ConfigurationDataManager.GetConfigFriendlyName(file.Name, ConfigurationType.CONFIG_USERDEFINED);
                        //Remove the extension
                        comboBoxConfigurations.Items.Add(file.Name.Substring(0, (file.Name.Length - 4)));
                    }

                    //Set the index to first item
                    if (comboBoxConfigurations.Items.Count > 0)
                    {
                        // Setting the index raises SelectedIndexChanged, which loads the name and
                        // description boxes for the first project.
                        comboBoxConfigurations.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles the Click event of the buttonOk control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Holds a list of configuration data fields
            List<ConfigurationData> ConfigurationValues = null;
            string oldFolderName = "";
            string ProjectFileName = "";

            try
            {
                string strMessage;

                if (EditDeleteOption)
                {
                    if (DoValidationsForEditProject())
                    {
                        ProjectFileName = comboBoxConfigurations.SelectedItem.ToString() + ".xml";
                        oldFolderName = CommonSettings.ConfigurationDirectoryName + "\\" + comboBoxConfigurations.SelectedItem.ToString();

                        // Read XML file and update configuration data name-value pairs
                        ConfigurationValues = ConfigurationDataManager.GetConfigFileContents(ProjectFileName, ConfigurationType.CONFIG_USERDEFINED);
                        // An empty list skips both the description save and the rename, yet the
                        // dialog still closes with OK.
                        if (ConfigurationValues.Count > 0)
                        {
                            // Update the project description value
                            foreach (ConfigurationData config in ConfigurationValues)
                            {
                                if (config.strSettingName == "FriendlyName")
                                {
                                    //If nothing is changed in friendly name just quit because next changes might be in project name.
                                    if (config.strSettingValue == textBoxFriendlyName.Text)
                                    {
                                        // An unchanged description skips the save but still
                                        // reaches the rename check below.
                                        break;
                                    }

                                    config.strSettingValue = textBoxFriendlyName.Text;

                                    //Save the changes to XML.
                                    ConfigurationDataManager.SaveConfigurationData(ConfigurationValues, ProjectFileName);
                                    break;
                                }
                            }

                            // Runs whether or not the description changed, because the description
                            // loop above only breaks out of itself. The description is saved under
                            // the old file name first, so the file is moved with the new text
                            // already written.
                            if (ProjectFileName != (textBoxConfigName.Text + ".xml"))
                            {
                                //Change project folder if exist
                                if (Directory.Exists(oldFolderName))
                                {
                                    // The folder is moved before the XML file. If File.Move then
                                    // throws, the folder already carries the new name while the
                                    // XML keeps the old one; the catch below only reports the
                                    // error.
                                    Directory.Move(oldFolderName, CommonSettings.ConfigurationDirectoryName + "\\" + textBoxConfigName.Text);
                                }

                                //Change project XML file name to New Name.
                                File.Move(CommonSettings.ConfigurationDirectoryName + "\\" + ProjectFileName,
                                          CommonSettings.ConfigurationDirectoryName + "\\" + textBoxConfigName.Text + ".xml");
                            }
                        }
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                else// Delete
                {
                    if (CustomMsgBox.Show(Resources.WarningDeleteConfig, Resources.ErrGeneralCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        // The project is identified by the list entry, i.e. the file name without
                        // its extension.
                        ConfigurationDataManager.DeleteConfiguration(comboBoxConfigurations.SelectedItem.ToString());
                        // Refilling reselects the first remaining project.
                        FillConfigurationsList();

                        if (comboBoxConfigurations.Items.Count == 0)
                        {
                            strMessage = string.Format(Resources.WarningNoMoreConfigExist, "Delete");
                            CustomMsgBox.Show(strMessage, Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            comboBoxConfigurations.Items.Clear();
                            comboBoxConfigurations.Enabled = false;
                            this.buttonOk.Enabled = false;
                        }
                        // The dialog closes after one delete even when projects remain.
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                CustomMsgBox.Show(ex.Message, Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles the Click event of the buttonCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Close the window
            this.Close();
        }

        /// <summary>
        /// Do the validations for edit project.
        /// </summary>
        private bool DoValidationsForEditProject()
        {
            // Every failed check returns false directly; an exception is only shown and still
            // yields true, so the caller goes on to rename.
            bool bReturn = true;

            try
            {
                //project file name validations
                //Check for empty
                if (this.textBoxConfigName.Text == "")
                {
                    CustomMsgBox.Show(Resources.ErrEmptyProjectName, Resources.StrDefaultFormTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                //Perform charecter validations for project name.
                if (textBoxConfigName.Text.Any(ch => !Char.IsLetterOrDigit(ch) && !ch.Equals('-') && !ch.Equals('_')))
                {
                    CustomMsgBox.Show(Resources.ErrInvalidProjectName, Resources.StrDefaultFormTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                string OldConfigName = "";
                OldConfigName = this.comboBoxConfigurations.SelectedItem.ToString();

                //Check if the project is renamed
                if (OldConfigName != this.textBoxConfigName.Text)
                {
                    if (File.Exists(CommonSettings.ConfigurationDirectoryName + "\\" + this.textBoxConfigName.Text + ".xml"))
                    {
                        CustomMsgBox.Show(Resources.ErrProjAlreadyExists, Resources.StrDefaultFormTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                //friendly name verifications
                if (this.textBoxFriendlyName.Text == "")
                {
                    CustomMsgBox.Show(Resources.ErrEmptyFriendlyName, Resources.StrDefaultFormTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // The trimmed copy is not used below; the check that follows tests the untrimmed
                // text.
                string friendlyName = this.textBoxFriendlyName.Text;

                friendlyName = friendlyName.TrimStart(' ');
                friendlyName = friendlyName.TrimEnd(' ');

                //Perform charecter validations.
                if (this.textBoxFriendlyName.Text.Any(ch => !Char.IsLetterOrDigit(ch) && !ch.Equals('-') && !ch.Equals('_') && !ch.Equals(' ')))
                {
                    CustomMsgBox.Show(Resources.ErrInvalidProjectDescription, Resources.StrDefaultFormTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Resources.ErrGeneralCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bReturn;
        }

        /// <summary>
        /// Handles the Click event of the pictureBoxProjectName control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void pictureBoxProjectName_Click(object sender, EventArgs e)
        {
            CustomMsgBox.Show(Resources.StrHelpForProjectFileName,
                       Resources.ErrGeneralCaption,
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Information);
        }

        /// <summary>
        /// Handles the Click event of the pictureBoxProjectDesc control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void pictureBoxProjectDesc_Click(object sender, EventArgs e)
        {
            CustomMsgBox.Show(Resources.StrHelpForProjectDescription,
                      Resources.ErrGeneralCaption,
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Information);
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the comboBoxConfigurations control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void comboBoxConfigurations_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectedConfigItem = "";
            string strFriendlyName = "";
            if (comboBoxConfigurations.Items.Count > 0)
            {
                // SelectedItem can still be null when items exist but nothing is selected.
                selectedConfigItem = comboBoxConfigurations.SelectedItem.ToString();
                // Guards against an empty entry before building "<name>.xml".
                if (selectedConfigItem != "")
                {
                    strFriendlyName = ConfigurationDataManager.GetConfigFriendlyName(selectedConfigItem + ".xml", ConfigurationType.CONFIG_USERDEFINED);
                    this.textBoxFriendlyName.Text = strFriendlyName;
                    // The name box is filled with the current file name, so leaving it untouched
                    // means no rename.
                    this.textBoxConfigName.Text = selectedConfigItem;
                }
            }
        }
    }
}
