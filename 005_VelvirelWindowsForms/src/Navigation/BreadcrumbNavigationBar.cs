using Velvirel.Windows.Forms.Navigation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Velvirel.Windows.Forms.Navigation
{
    [DesignTimeVisible(true)]
    public class BreadcrumbNavigationBar : FlowLayoutPanel
    {
        private NavigationManager navigationManager = null;

        public BreadcrumbNavigationBar()
        {
        }

        /// <summary>
        /// GrowOnly is the default. The override only stores the value and never passes it to the
        /// base panel.
        /// </summary>
        AutoSizeMode autoSizeMode = AutoSizeMode.GrowOnly;

        public override System.Windows.Forms.AutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set => autoSizeMode = value;
        }

        private void UpdateUI()
        {
            if (navigationManager != null)
            {
                // In the designer the bar is not rebuilt, so designer-made children stay as they
                // are.
                if (!DesignMode)
                {
                    SuspendLayout();
                    try
                    {
                        // The bar is rebuilt from scratch on every update. Old labels and links
                        // are removed rather than reused.
                        Controls.Clear();
                        Label lbl;
                        lbl = new Label();
                        lbl.Anchor = AnchorStyles.Left;
                        lbl.AutoSize = true;
                        lbl.Margin = Padding.Empty;
                        lbl.Padding = Padding.Empty;
                        lbl.Text = NavigationManager.StringCallback.Invoke(NavigationManager.StringIds.YouAreHere);
                        Controls.Add(lbl);
                        if (navigationManager != null)
                        {
                            if (navigationManager.CurrentPage != null)
                            {
                                bool anyTitle = false;
                                bool first = true;
                                // Lineage is ordered root first, so links read from the outermost
                                // parent down to the current page.
                                foreach (Type item in GetLineageTypes(navigationManager.CurrentPage))
                                {
                                    // A separator goes only between links, never before the first
                                    // one.
                                    if (!first)
                                    {
                                        Label seperator;
                                        seperator = new Label();
                                        seperator.Anchor = AnchorStyles.Left;
                                        seperator.AutoSize = true;
                                        seperator.Margin = Padding.Empty;
                                        seperator.Padding = Padding.Empty;
                                        seperator.Text = AssemblyLoading.StringResourceLoader.bw(16);
                                        Controls.Add(seperator);
                                    }
                                    LinkLabel link;
                                    link = new LinkLabel();
                                    link.Anchor = AnchorStyles.Left;
                                    link.AutoSize = true;
                                    link.Click += Link_Click;
                                    link.Margin = Padding.Empty;
                                    link.Padding = Padding.Empty;
                                    link.Tag = item;
                                    link.Text = GetPageText(item);
                                    if (link.Text.Trim().Length > 0)
                                    {
                                        anyTitle = true;
                                    }
                                    // The link for the page already shown is disabled and bold, so
                                    // it cannot navigate to itself.
                                    if (navigationManager.CurrentPage.GetType() == item)
                                    {
                                        link.Enabled = false;
                                        link.Font = new Font(Font, FontStyle.Bold);
                                    }
                                    else
                                    {
                                        link.Enabled = true;
                                        link.Font = Font;
                                    }
                                    Controls.Add(link);
                                    first = false;
                                }
                                // If every title in the lineage is blank, the bar is emptied
                                // completely, including the leading label.
                                if (!anyTitle)
                                {
                                    Controls.Clear();
                                }
                            }
                        }
                    }
                    finally
                    {
                        ResumeLayout();
                    }

                }
            }
        }

        private IEnumerable<Type> GetLineageTypes(System.Windows.Forms.Control PageControl)
        {
            return GetLineageTypes(PageControl.GetType());
        }

        /// <summary>
        /// Follows parent types until GetPageParentType returns null. Inserting at index 0 puts the
        /// root first. The parent chain must end, or this loop never stops.
        /// </summary>
        private IEnumerable<Type> GetLineageTypes(Type t)
        {
            List<Type> types = new List<Type>();
            while (t != null)
            {
                types.Insert(0, t);

                t = NavigationManager.GetPageParentType(t);

            }
            return types;
        }

        private string GetPageText(Type childType)
        {
            return NavigationManager.GetPageCondensedTitle(childType);
        }

        private void Link_Click(object sender, EventArgs e)
        {
            LinkLabel link = (LinkLabel)sender;
            if (navigationManager != null)
            {
                Type t = link.Tag as Type;
                // When LimitNavigation is set, it must approve the target. A false result cancels
                // the click.
                if (navigationManager.LimitNavigation != null)
                {
                    if (navigationManager.LimitNavigation(t, true))
                    {
                        navigationManager.Navigate(t, false);
                    }
                }
                else
                {
                    navigationManager.Navigate(t, false);
                }
            }
        }

        public NavigationManager NavigationManager
        {
            get => navigationManager;
            set
            {
                if (navigationManager != value)
                {
                    // The handler is unhooked from the old manager first, so it stops refreshing
                    // this bar.
                    if (navigationManager != null)
                    {
                        navigationManager.UpdateNavigationBar -= UpdateNavigationBar;
                    }
                    navigationManager = value;
                    if (navigationManager != null)
                    {
                        navigationManager.UpdateNavigationBar += UpdateNavigationBar;
                    }
                    // Runs even when the manager is set to null. UpdateUI then leaves the current
                    // children untouched.
                    UpdateUI();
                }
            }
        }

        private void UpdateNavigationBar(object sender, EventArgs e)
        {
            var navigationManager = (NavigationManager)sender;

            // Reads the manager that raised the event, not the field.
            Enabled = navigationManager.CanNavigate;
            UpdateUI();
        }

        [Browsable(true)]
        public override string Text { get => base.Text; set { if (!DesignMode) { if (base.Text != value) { base.Text = value; UpdateUI(); } } } }
    }
}
