using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DiagnosticPages;
using Velvirel.Rennoria.Diagnostics;
using CoreStrings = Velvirel.Rennoria.CoreStrings;
using CoreFunctions = Velvirel.WinExtras.CORE.CoreFunctions;

namespace Velvirel.Rennoria.Diagnostics.Advanced_Testing
{
    public partial class Advanced_TestOrder : Form
    {
        /// <summary>
        /// Set from the constructor argument. It only chooses the confirm button caption, and both
        /// captions commit the order the same way.
        /// </summary>
        private bool RunAfterOrdering;

        public Advanced_TestOrder(bool RunTests = false)
        {
            //Strings
            InitializeComponent();
            this.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_TestOrder);
            this.lblTestDescript.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_TestOrderDescript);
            RunAfterOrdering = RunTests;
            if(RunAfterOrdering == true)
            {
                this.btnRunSaveTests.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_RunTests);
            }
            else
            {
                this.btnRunSaveTests.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_SaveScript);
            }
            this.btnCancel.Text = CoreStrings.GetString(CoreStrings.StringIDs.SID_Cancel);

            //Check and populate the ListView here
            this.btnOrderFirst.Enabled = false;
            this.btnOrderMoveUp.Enabled = false;
            this.btnOrderMoveDown.Enabled = false;
            this.btnOrderLast.Enabled = false;
            // orderedTests holds one signature per list row, at the same index. Every move
            // handler has to change both lists identically or the committed order drifts from what
            // the user sees.
            orderedTests = new List<Catalog.FunctionSignature>();

            // With no catalogue there is nothing to list, so the dialog closes itself as
            // cancelled.
            if(Catalog.GetInstance() != null)
            {
                //Safe to proceed... This would normally be very bad programming, but.....
                ColumnHeader ch = new ColumnHeader();
                ch.Text = "";
                ch.Name = "TestName";

                Advanced_TestList.TruncateText = false;
                Advanced_TestList.BeginUpdate();
                // Clear also removes the designer column, so a single unlabelled column is added
                // back below.
                Advanced_TestList.Clear();

                Advanced_TestList.SmallImageList = Catalog.GetInstance().StateImages;
                Advanced_TestList.LargeImageList = Catalog.GetInstance().StateImages;

                Advanced_TestList.Columns.Clear();
                this.Advanced_TestList.Columns.Add(ch);
                this.Advanced_TestList.View = View.Details;

                foreach(Catalog.Section section in Catalog.GetInstance().PendingSections)
                {
                    foreach(Catalog.Group group in section.Groups)
                    {
                        foreach(Catalog.Field field in group.Fields)
                        {
                            foreach(Catalog.Option option in field.Options)
                            {
                                // Only default options are listed, one row per default option
                                // across all sections, groups and fields.
                                if(option.IsDefault == true)
                                {
                                    // When editing scripts, node lookups are skipped and
                                    // the row text is shortened to group label and option text.
                                    if(Catalog.ScriptEditing == true)
                                    {
                                        //Just show the group label and the option text
                                        this.Advanced_TestList.Items.Add(group.Label + " - " + option.Text,
                                            (int)group.Order);
                                    }
                                    else
                                    {
                                        //Determine if there is a Node, and if there's a data item..
                                        string NodeData = "";
                                        CoreFunctions.CORE_NODE NodeDataObject;
                                        NodeDataObject = new CoreFunctions.CORE_NODE();
                                        // The node is looked up by group GroupId and field Low.
                                        // Detail text is appended only when the call returns the
                                        // default CORE_RETURN value.
                                        if(CoreFunctions.CORE_GetNode(ref NodeDataObject, group.GroupId, field.Low, -1) == default(CoreFunctions.CORE_RETURN))
                                        {
                                            //Successfully got Node data, so get the DataItem (if any)
                                            NodeData = AppFeatures.DisplayNodeData(NodeDataObject, " - ");
                                        }

                                        // An empty NodeData, either from a failed lookup or from
                                        // no data item, falls back to the three-part label.
                                        if(NodeData.Length == 0)
                                        {
                                            //Only show the group label, field caption and option text
                                            this.Advanced_TestList.Items.Add(group.Label + " - " + field.Caption +
                                                " - " + option.Text, (int)group.Order);
                                        }
                                        else
                                        {
                                            this.Advanced_TestList.Items.Add(group.Label + " - " + field.Caption +
                                                ResourceLoader.GetText(67339) + NodeData + ResourceLoader.GetText(83248) +
                                                option.Text, (int)group.Order);
                                        }
                                    }
                                    // A signature is appended right after each row is added, which
                                    // keeps the two lists index-aligned. For example, the third
                                    // listed option becomes orderedTests[2].
                                    Catalog.FunctionSignature tmpTSD;
                                    tmpTSD = new Catalog.FunctionSignature();
                                    tmpTSD.Major = group.GroupId;
                                    tmpTSD.Minor = field.Low;
                                    tmpTSD.Revision = option.Rank;
                                    tmpTSD.Parameters = option.Parameters;
                                    orderedTests.Add(tmpTSD);
                                }
                            }
                        }
                    }
                }
                //Resize
                this.Advanced_TestList.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                //And end updating
                this.Advanced_TestList.EndUpdate();

                this.CenterToScreen();
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }
        
        private List<Catalog.FunctionSignature> orderedTests;
        private void btnRunSaveTests_Click(object sender, EventArgs e)
        {
            //First and foremost, fix the order to the diag here and accept the change
            Catalog.GetInstance().Functions = new List<Catalog.FunctionSignature>(this.orderedTests);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Up and First share a state, as do Down and Last. A null item disables all four. A single
        /// item enables none, because it is both first and last.
        /// </summary>
        private void SetOrderEnable(ListViewItem lvi)
        {
            bool bMoveDown = false;
            bool bMoveUp = false;
            if(lvi != null)
            {
                //We selected it, so determine if there is space
                if(lvi.Index > 0)
                {
                    bMoveUp = true;
                }
                if(lvi.Index < (this.Advanced_TestList.Items.Count - 1))
                {
                    bMoveDown = true;
                }
            }
            if(bMoveUp == true)
            {
                this.btnOrderFirst.Enabled = true;
                this.btnOrderMoveUp.Enabled = true;
            }
            else
            {
                this.btnOrderFirst.Enabled = false;
                this.btnOrderMoveUp.Enabled = false;
            }
            if(bMoveDown == true)
            {
                this.btnOrderMoveDown.Enabled = true;
                this.btnOrderLast.Enabled = true;
            }
            else
            {
                this.btnOrderMoveDown.Enabled = false;
                this.btnOrderLast.Enabled = false;
            }            
        }

        /// <summary>
        /// Buttons are refreshed only on mouse clicks in the list. Keyboard selection changes do
        /// not update them.
        /// </summary>
        private void Advanced_TestList_MouseClick(object sender, MouseEventArgs e)
        {
            //Get the item selected
            ListViewItem lvi = Advanced_TestList.GetItemAt(e.X, e.Y);
            SetOrderEnable(lvi);
        }

        private void btnOrderFirst_Click(object sender, EventArgs e)
        {
            //Move Selected Item to the Top
            if (Advanced_TestList.SelectedItems.Count > 0)
            {
                //Selected (only single oen allowed)
                Advanced_TestList.BeginUpdate();
                // MultiSelect is off, so only the first selected item is ever moved.
                ListViewItem li = Advanced_TestList.SelectedItems[0];

                //Move to index 0
                Catalog.FunctionSignature tmpDetails = orderedTests[li.Index];
                // The signature is removed and reinserted before the row moves, because li.Index
                // changes once the row is removed from the list.
                orderedTests.RemoveAt(li.Index);
                orderedTests.Insert(0, tmpDetails);
                
                //Now set to visible
                Advanced_TestList.Items.Remove(li);
                Advanced_TestList.Items.Insert(0, li);
                Advanced_TestList.EnsureVisible(0);
                //Set button status
                SetOrderEnable(li);
                Advanced_TestList.EndUpdate();
            }
        }

        private void btnOrderMoveUp_Click(object sender, EventArgs e)
        {
            //Move Selected Item up one place
            if (Advanced_TestList.SelectedItems.Count > 0 && Advanced_TestList.SelectedItems[0].Index > 0)
            {
                Advanced_TestList.BeginUpdate();
                //Selected (only single oen allowed)
                ListViewItem li = Advanced_TestList.SelectedItems[0];
                // The index is captured before removal, because Remove resets li.Index. Moving row
                // 3 up places it at index 2 in both lists.
                int i = li.Index;
                //Move id up
                Catalog.FunctionSignature tmpDetails = orderedTests[i];
                orderedTests.RemoveAt(i);
                orderedTests.Insert(i - 1, tmpDetails);
                //Now create new at index
                Advanced_TestList.Items.Remove(li);
                Advanced_TestList.Items.Insert(i-1,li);
                Advanced_TestList.EnsureVisible(i-1);
                //Set Button Status
                SetOrderEnable(li);
                Advanced_TestList.EndUpdate();
            }
        }

        private void btnOrderMoveDown_Click(object sender, EventArgs e)
        {
            //Move Selected Item down one place
            if (Advanced_TestList.SelectedItems.Count > 0 && Advanced_TestList.SelectedItems[0].Index < Advanced_TestList.Items.Count - 1)
            {
                Advanced_TestList.BeginUpdate();
                //Selected (only single oen allowed)
                ListViewItem li = Advanced_TestList.SelectedItems[0];
                // The index is captured before removal. Row 1 of 5 moves down to index 2 in both
                // lists.
                int i = li.Index;
                //Move id down
                Catalog.FunctionSignature tmpDetails = orderedTests[i];
                orderedTests.RemoveAt(i);
                orderedTests.Insert(i + 1, tmpDetails);
                //Now create new at index
                Advanced_TestList.Items.Remove(li);
                Advanced_TestList.Items.Insert(i+1, li);
                Advanced_TestList.EnsureVisible(i+1);
                //Set Button Status
                SetOrderEnable(li);
                Advanced_TestList.EndUpdate();
            }
        }

        private void btnOrderLast_Click(object sender, EventArgs e)
        {
            //Move Selected Item to the Bottom
            if (Advanced_TestList.SelectedItems.Count > 0)
            {
                Advanced_TestList.BeginUpdate();

                //Selected (only single oen allowed)
                ListViewItem li = Advanced_TestList.SelectedItems[0];

                //Move id to the end
                Catalog.FunctionSignature tmpDetails = orderedTests[li.Index];
                orderedTests.RemoveAt(li.Index);
                // Add places the signature at the end, matching Items.Add below, so both lists
                // stay aligned.
                orderedTests.Add(tmpDetails);

                //Now create new at index
                Advanced_TestList.Items.Remove(li);
                Advanced_TestList.Items.Add(li);
                Advanced_TestList.EnsureVisible(Advanced_TestList.Items.Count-1);
                //Set Button Status
                SetOrderEnable(li);
                Advanced_TestList.EndUpdate();
            }
        }

    }
}
