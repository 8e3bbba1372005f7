/*
 * A page shown under DiskPage that lists the SMART attributes of one drive in a grid, with a combo
 * box to choose the drive. The constructor gathers the engine's disk, SMART and storage-controller
 * groups, binds the grid and the combo box to a new SMART_Model's lists, and lets
 * CoreSMARTAdapterInterface fill the drive list. Each change of selection has the adapter clear
 * the attribute list and refill it for the chosen drive.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Velvirel.Rennoria.Adapter;
using Velvirel.WinExtras.CORE;
using Velvirel.Windows.Forms.Navigation;

namespace DiagnosticPages
{
    using Velvirel.Rennoria.SMART_Window;

    [PageTitle(Velvirel.Rennoria.CoreStrings.StringIDs.SID_SMART_PageTitle, Velvirel.Rennoria.CoreStrings.StringIDs.SID_SMART_Page, true)]
    [ParentPage(typeof(DiskPage))]
    partial class SmartPage : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// These are static, so all pages of this type share them, and each constructor replaces
        /// both with new instances.
        /// </summary>
        static CoreSMARTAdapterInterface smartAdapter;
        static SMART_Model smartModel;

        IContainer components;
        DataGridView smartGrid;
        ComboBox driveComboBox;
        TableLayoutPanel tableLayoutPanel1;
        BindingSource bindingSource1;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;

        public SmartPage()
        {
            InitializeComponent();
            // The three information groups are gathered first so the drive list and attributes are
            // available. Their return values are discarded.
            CoreFunctions.CORE_GatherInformationGroup(TestHelpers.GetGroupName(TestHelpers.DeviceCategory.DiskDrives));
            CoreFunctions.CORE_GatherInformationGroup(TestHelpers.GetGroupName(TestHelpers.DeviceCategory.SmartStatus));
            CoreFunctions.CORE_GatherInformationGroup(TestHelpers.GetGroupName(TestHelpers.DeviceCategory.StorageControllers));
            smartModel = new SMART_Model();
            // The lists are bound before the adapter fills them, so the drives it adds land in the
            // list the combo box already shows.
            smartGrid.DataSource = smartModel.ViewSmartList;
            driveComboBox.DataSource = smartModel.SmartDeviceList;
            smartAdapter = new CoreSMARTAdapterInterface();
            smartAdapter.ProcessSMARTInfo(ref smartModel);
            // The handler is hooked only after the drive list is filled, so the binding and
            // filling done in the constructor never trigger an attribute query.
            driveComboBox.SelectedIndexChanged += (sender, e) => smartAdapter.UpdateSMARTInfo((string)driveComboBox.SelectedItem, ref smartModel);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
