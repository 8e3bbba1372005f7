/*
 * Hosts a navigation shell: a toolbar, a breadcrumb bar, a page title and a status strip around a
 * content panel that shows whichever page the attached NavigationManager reports as current. The
 * manager does the navigating. This control passes toolbar and breadcrumb clicks to it and, on the
 * manager's UpdateNavigationBar event, swaps the displayed page and refreshes button states.
 * PrepareNagivationWindow must be called after construction to fill in the release, license and
 * UEFI parts and to register the instance that the static SetStatus writes to. formatButtons
 * recomputes the toolbar spacing whenever the control's size or the release label's text changes.
 */
using Velvirel.Common;
using CoreFunctions = Velvirel.WinExtras.CORE.CoreFunctions;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Velvirel.Windows.Forms.Navigation;

namespace Velvirel.Windows.Forms.Navigation {
  public class NavigationWindow : System.Windows.Forms.UserControl {
    /// <summary>
    /// Raised from ProcessDialogKey for every dialog key once at least one handler is attached; the
    /// handlers alone then decide whether the key counts as handled.
    /// </summary>
    public event System.EventHandler<NavigationManager.HotkeyEventArgs> m_HotkeyEvent;

    private Control m_CurrentPage;
    // Current displayed page

    private Form m_AboutPage;
    // About page

    private static String m_ApplicationName = "";

    /// <summary>
    /// Source of page history and current page; set only through the NavigationManager property so
    /// the event subscription follows it.
    /// </summary>
    private NavigationManager m_NavMan;

    /// <summary>
    /// Set by PrepareNagivationWindow when the release label and its separator are shown, so
    /// formatButtons counts their widths.
    /// </summary>
    private bool ShowReleaseStatus;
    /// <summary>
    /// True only when the platform reports UEFI support and the license has the UEFI feature; gates
    /// UefiLink width in formatButtons and its enabling in adjustUefiButton.
    /// </summary>
    private bool isUefiSupported;

    private System.ComponentModel.IContainer components;
    private ToolStrip NavigationToolBar;
    private System.Windows.Forms.ToolStripButton BackButton;
    private System.Windows.Forms.ToolStripContainer toolStripContainer1;
    private System.Windows.Forms.ToolStripButton ForwardButton;
    private System.Windows.Forms.ToolStripButton AboutButton;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.Label activePageTitleLabel;
    private BreadcrumbNavigationBar pageHistBreadcrumb;
    private System.Windows.Forms.ToolStripButton HomeButton;
    private System.Windows.Forms.ToolStripLabel toolStripLabel1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.ToolStripLabel toolStripLabel2;
    private System.Windows.Forms.ToolStripLabel SpacerLabel;
    private System.Windows.Forms.ToolStripButton UefiLink;
    private System.Windows.Forms.StatusStrip statusStrip1;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;

    /// <summary>
    /// Localizes the toolbar texts and loads an optional OEM.bmp from the startup folder as the
    /// UefiLink image. The link stays hidden until PrepareNagivationWindow checks support.
    /// </summary>
    public NavigationWindow() {
      InitializeComponent();

      if (!this.DesignMode) {
        this.HomeButton.Text = NavigationManager.StringCallback(NavigationManager.StringIds.Home);
        this.HomeButton.ToolTipText = NavigationManager.StringCallback(NavigationManager.StringIds.Home);
        this.ForwardButton.ToolTipText = NavigationManager.StringCallback(NavigationManager.StringIds.Forward);
        this.BackButton.ToolTipText = NavigationManager.StringCallback(NavigationManager.StringIds.Back);
        this.AboutButton.ToolTipText = NavigationManager.StringCallback(NavigationManager.StringIds.About);
        String icon_filename = Application.StartupPath + @"\OEM.bmp";
        if (System.IO.File.Exists(icon_filename)) {
          this.UefiLink.Image = Image.FromFile(icon_filename);
        }
        this.UefiLink.Visible = false;
        this.SpacerLabel.Text = @"";
        formatButtons();
      }
    }

    /// <summary>
    /// When handlers exist, base.ProcessDialogKey is skipped, so default dialog handling (such as
    /// Tab moves) happens only if a handler does it. The return value is whatever KeyHandled holds
    /// after all handlers have run, and it starts as false.
    /// </summary>
    protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData) {
      bool result = false;
      if (m_HotkeyEvent != null) {
        NavigationManager.HotkeyEventArgs args = new NavigationManager.HotkeyEventArgs();
        args.KeyData = keyData;
        args.ModifierKeys = Control.ModifierKeys;
        args.KeyHandled = false;

        m_HotkeyEvent(this, args);

        result = args.KeyHandled;
      } else {
        result = base.ProcessDialogKey(keyData);
      }
      return result;
    }

    /// <summary>
    /// Both title helpers resolve by the page's runtime type, so two instances of the same page
    /// class share one title.
    /// </summary>
    private string GetPageTitle(Control page) {
      return GetPageTitle(page.GetType());
    }

    private string GetPageTitle(Type t) {
      return NavigationManager.GetPageCondensedTitle(t);
    }

    private string GetFullPageTitle(Control page) {
      return GetFullPageTitle(page.GetType());
    }

    private string GetFullPageTitle(Type t) {
      return NavigationManager.GetPageFullTitle(t);
    }

    /// <summary>
    /// The back toolbar button was clicked.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void BackButton_Click(object sender, System.EventArgs e) {
      if (m_NavMan != null) {
        m_NavMan.GoBack();
      }
    }

    /// <summary>
    /// The forward toolbar button was clicked.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ForwardButton_Click(object sender, System.EventArgs e) {
      if (m_NavMan != null) {
        m_NavMan.GoForward();
      }
    }

    /// <summary>
    /// A history breadcrumb was clicked.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void BreadcrumbNavigationItem_Click(object sender, System.EventArgs e) {
      ToolStripMenuItem clickedItem = (ToolStripMenuItem)sender;
      while (m_NavMan.CurrentPage != clickedItem.Tag) {
        m_NavMan.GoBack();
      }
    }

    /// <summary>
    /// A history breadcrumb was clicked.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void BreadcrumbForwardNavigationItem_Click(object sender, System.EventArgs e) {
      ToolStripMenuItem clickedItem = (ToolStripMenuItem)sender;
      while (m_NavMan.CurrentPage != clickedItem.Tag) {
        m_NavMan.GoForward();
      }
    }

    /// <summary>
    /// The home toolbar button was clicked.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void HomeButton_Click(object sender, System.EventArgs e) {
      if (m_NavMan.homePage != null) {
        if (m_NavMan.LimitNavigation != null) {
          if (m_NavMan.LimitNavigation(m_NavMan.homePage, true) == true) {
            m_NavMan.Navigate(m_NavMan.homePage, false);
          }
        } else {
          m_NavMan.Navigate(m_NavMan.homePage, false);
        }
      }
    }

    /// <summary>
    /// Marks SystemColors.Window as the default so the designer does not serialize it;
    /// InitializeComponent sets the same colour.
    /// </summary>
    [DefaultValue(typeof(System.Drawing.Color), "Window")]
    public override System.Drawing.Color BackColor {
      get { return base.BackColor; }
      set { base.BackColor = value; }
    }

    public Form AboutPage {
      get { return m_AboutPage; }
      set { m_AboutPage = value; }
    }

    /// <summary>
    /// True enables both the current page and navigation, false disables both. Both m_CurrentPage
    /// and m_NavMan must already be set, because both are dereferenced.
    /// </summary>
    public void DisableForUpdate(bool Enable) {
      if (Enable == true) {
        m_CurrentPage.Enabled = true;
        m_NavMan.CanNavigate = true;
      } else {
        m_CurrentPage.Enabled = false;
        m_NavMan.CanNavigate = false;
      }
    }

    /// <summary>
    /// Stores the name in a static field, so every instance and the static GetApplicationName see
    /// the last value set.
    /// </summary>
    public void ApplicationName_Set(string NewName) {
      m_ApplicationName = NewName;
    }

    public static string GetApplicationName() {
      return m_ApplicationName;
    }

    /// <summary>
    /// A null type is ignored and the previous home page is kept. Both buttons are refreshed
    /// because either may change with the home page.
    /// </summary>
    public void HomePage_Set(Type NewHome) {
      if (NewHome != null) {
        m_NavMan.homePage = NewHome;
        adjustHomeButton();
        adjustUefiButton();
      }
    }

    public void UefiPage_Set(Type NewUEFI) {
      if (NewUEFI != null) {
        m_NavMan.uefiPage = NewUEFI;
        adjustHomeButton();
        adjustUefiButton();
      }
    }

	/// <summary>
	/// Fills the release label, the status strip and the UEFI link, then recomputes spacing. It
	/// also becomes the instance that SetStatus writes to. Calling it again repeats all queries and
	/// overwrites the earlier results.
	/// </summary>
	public void PrepareNagivationWindow() {
      String message = "";
      String toolTipMessage = "";

	  if (!this.DesignMode) {

        toolStripLabel1.Text = "";
        toolStripLabel1.ToolTipText = "";


        // Check if release and display powered by and pre-release status in titlebar if not
        CoreFunctions.CORE_RETURN releaseStatus = CoreFunctions.CORE_IsRelease(ref message, ref toolTipMessage);
        // Pre-release adds the localized pre-release prefix before the message and keeps the
        // colour the designer gave toolStripLabel1. Both release branches instead force black.
        if (CoreFunctions.CORE_RETURN.CORE_PRERELEASE == releaseStatus) {
          // This is a pre-release build
          toolStripLabel1.ToolTipText = toolTipMessage;
          toolStripLabel1.Text = NavigationManager.StringCallback(NavigationManager.StringIds.PreRelease) + message + Strings.GetString(Strings.Keys.BracketOpening) + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + Strings.GetString(Strings.Keys.BracketClosing);
          toolStripSeparator2.Visible = true;
          toolStripLabel1.Visible = true;
          ShowReleaseStatus = true;
        } else if (CoreFunctions.CORE_RETURN.CORE_NO_ERROR == releaseStatus) {
          // This is a release build
          if (message.Length > 0) {
            toolStripLabel1.ToolTipText = toolTipMessage;
            toolStripLabel1.Text = message + Strings.GetString(Strings.Keys.BracketOpening) + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + Strings.GetString(Strings.Keys.BracketClosing);
            toolStripLabel1.ForeColor = Color.Black;
            toolStripSeparator2.Visible = true;
            toolStripLabel1.Visible = true;
            ShowReleaseStatus = true;
          } else {
            // Powered by
            toolStripLabel1.ToolTipText = "";
            // With no release message, the version is shown without brackets after the powered-by
            // text.
            toolStripLabel1.Text = Strings.GetString(Strings.Keys.PoweredBy) + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            toolStripLabel1.ForeColor = Color.Black;
            toolStripSeparator2.Visible = true;
            toolStripLabel1.Visible = true;
            ShowReleaseStatus = true;
          }
        } else {
          // Any other return code hides the label and separator, and formatButtons then leaves
          // their widths out.
          toolStripSeparator2.Visible = false;
          toolStripLabel1.Visible = false;
          ShowReleaseStatus = false;
        }
        // Scales 8.25 pt by 96 / DpiX so the font comes out the same physical size after system
        // scaling; at 144 DPI this gives 8.25 × 96 / 144 = 5.5.
        this.toolStripStatusLabel1.Font = new Font(Strings.GetString(Strings.Keys.Arial), (float)(8.25 * (96 / this.CreateGraphics().DpiX)));
        this.toolStripStatusLabel2.Font = new Font(Strings.GetString(Strings.Keys.Arial), (float)(8.25 * (96 / this.CreateGraphics().DpiX)));
        this.toolStripStatusLabel3.Font = new Font(Strings.GetString(Strings.Keys.Arial), (float)(8.25 * (96 / this.CreateGraphics().DpiX)));
        // License Check
        CoreFunctions.CORE_LICENSE_ENTRY licenseEntry = new CoreFunctions.CORE_LICENSE_ENTRY();
        // If the license query fails, label1 and label2 keep their designer text. An expiry type
        // not listed in the switch also leaves label2 unchanged.
        if (CoreFunctions.CORE_GetLicenseInfo(ref licenseEntry) == true) {
          this.toolStripStatusLabel1.Text = NavigationManager.StringCallback(NavigationManager.StringIds.LicensedTo) + Strings.GetString(Strings.Keys.BracketOpening) + licenseEntry.ActivationName + Strings.GetString(Strings.Keys.BracketClosing);
          if (!string.IsNullOrEmpty(licenseEntry.CompanyName))
            this.toolStripStatusLabel1.Text += Strings.GetString(Strings.Keys.LicenseCompanyNamePrefix) + licenseEntry.CompanyName + Strings.GetString(Strings.Keys.LicenseCompanyNameSuffix);
          this.toolStripStatusLabel1.Text += NavigationManager.StringCallback(NavigationManager.StringIds.PoweredBy);
          switch (licenseEntry.ExpiryType) {
            case CoreFunctions.CORE_LICEXPIRY_TYPE.CORE_LICEXPIRE_SUPPORT:
            // The format receives day, month and year in that order; the format string decides how
            // they are laid out.
            this.toolStripStatusLabel2.Text = NavigationManager.StringCallback(NavigationManager.StringIds.SupportExpires) + string.Format(Strings.GetString(Strings.Keys.LicenseExpiryFormat), licenseEntry.ExpiryDay, licenseEntry.ExpiryMonth, licenseEntry.ExpiryYear);
            break;

            case CoreFunctions.CORE_LICEXPIRY_TYPE.CORE_LICEXPIRE_DATE:
            case CoreFunctions.CORE_LICEXPIRY_TYPE.CORE_LICEXPIRE_ROLLING:
            this.toolStripStatusLabel2.Text = NavigationManager.StringCallback(NavigationManager.StringIds.Expires) + string.Format(Strings.GetString(Strings.Keys.LicenseExpiryFormat), licenseEntry.ExpiryDay, licenseEntry.ExpiryMonth, licenseEntry.ExpiryYear);
            break;
          }
        }

        if (CoreFunctions.CORE_CheckLicenseNewerThanProduct() == true) {
          // Label5 springs to fill spare strip width (set in InitializeComponent), so this bold
          // warning sits between the status text and the license text.
          this.toolStripStatusLabel5.Text = NavigationManager.StringCallback(NavigationManager.StringIds.OutOfDate) + Strings.GetString(Strings.Keys.ExclamationMark);
          this.toolStripStatusLabel5.Font = new Font(Strings.GetString(Strings.Keys.Arial), (float)(8.25 * (96 / this.CreateGraphics().DpiX)), System.Drawing.FontStyle.Bold);
        }
        // UEFI Looks Check
        if (CoreFunctions.CORE_UEFI_IsUEFISupported()) {
          // The link is shown only when both the platform check and the licensed feature pass;
          // every other path hides and disables it.
          if (CoreFunctions.CORE_CheckLicenseFeature(CoreFunctions.CORE_LICENSED_FEATURES.CORE_LIC_FEATURE_UEFI) == true) {
            this.isUefiSupported = true;
            this.UefiLink.Visible = true;
            this.UefiLink.Enabled = true;

            int major = 0;
            int minor = 0;
            int rf_major = 0;
            int rf_minor = 0;
            string Version = "";
            String path = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + Strings.GetString(Strings.Keys.ToolPackageSecuritiesDll);
            // Minor parts are added only while nonzero: major 3, minor 1, rf_major 0, rf_minor 2
            // yields just 3 and 1 joined by the separator, because rf_minor is looked at only when
            // rf_major is nonzero. If the call returns false, Version stays empty and the tooltip
            // shows only its prefix.
            if (CoreFunctions.CORE_GetEuroVersion(path, ref major, ref minor, ref rf_major, ref rf_minor)) {
              Version = major.ToString() + Strings.GetString(Strings.Keys.StringSeperator) + minor.ToString();
              if (0 != rf_major) {
                Version += Strings.GetString(Strings.Keys.StringSeperator) + rf_major.ToString();
                if (0 != rf_minor) {
                  Version += Strings.GetString(Strings.Keys.StringSeperator) + rf_minor.ToString();
                }
              }
            }
            UefiLink.ToolTipText = Strings.GetString(Strings.Keys.EuroPlayerVersion) + Version;
          } else {
            this.isUefiSupported = false;
            this.UefiLink.Visible = false;
            this.UefiLink.Enabled = false;
          }
        } else {
          this.isUefiSupported = false;
          this.UefiLink.Visible = false;
          this.UefiLink.Enabled = false;
        }

        this.formatButtons();
        // Set last, so SetStatus does nothing until this method has run once.
        m_NavWindow = this;
	  }
    }

    /// <summary>
    /// The single instance that the static SetStatus reaches; a later call to
    /// PrepareNagivationWindow on another instance replaces it.
    /// </summary>
    private static NavigationWindow m_NavWindow = null;
    
    /// <summary>
    /// Can be called from any thread. Off the UI thread, Invoke blocks until the label is updated
    /// on the control's own thread.
    /// </summary>
    public static void SetStatus(string StatusText) {
      if (m_NavWindow != null) {
        if (m_NavWindow.InvokeRequired) {
          m_NavWindow.Invoke(new System.Windows.Forms.MethodInvoker(
          delegate() {
            m_NavWindow.toolStripStatusLabel3.Text = StatusText;
          })); //we have already placed all our parameters inside the method body.
        }
        else {
          m_NavWindow.toolStripStatusLabel3.Text = StatusText;
        }
      }
    }

    /// <summary>
    /// Controls the visibility of contained controls with respect to
    /// the document management layout manager.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public NavigationManager NavigationManager {
      get { return m_NavMan; }
      // Assigning the same manager again does nothing. On change, the handler is moved from the
      // old manager to the new one, the breadcrumb bar is pointed at the same manager, and the
      // displayed page is redrawn at once. Null detaches everything and leaves the content panel
      // without a page.
      set {
        if (m_NavMan != value) {
          if (m_NavMan != null) {
            m_NavMan.UpdateNavigationBar -= UpdateNavigationBarHandler;
          }

          m_NavMan = value;
          pageHistBreadcrumb.NavigationManager = value;
          if (m_NavMan != null) {
            m_NavMan.UpdateNavigationBar += UpdateNavigationBarHandler;
          }

          UpdateNavigationBar();
        }
      }
    }

    // The document manager has allowed navigation and has provided navigation status information.
    void UpdateNavigationBarHandler(object sender, System.EventArgs e) {
      // Expects the manager to raise UpdateNavigationBar with itself as sender. Button states are
      // set first, then the page is swapped, then spacing is recomputed, so that formatButtons
      // sees the final state.
      NavigationManager pageMan = (NavigationManager)sender;

      // Set navigation toolbar buttons from what was allowed by the document manager.
      this.BackButton.Enabled = pageMan.CanGoBack;
      this.ForwardButton.Enabled = pageMan.CanGoForward;
      this.adjustHomeButton();
      this.adjustUefiButton();
      // Update controls to reflect these allowed changes.
      UpdateNavigationBar();

      // Update the rest of the interface.
      this.formatButtons();
    }

    /// <summary>
    /// The title is reset first, so it reads the no-page text if no page ends up shown. The
    /// previous page is always removed from the panel. The new page is docked and kept hidden while
    /// it is added and brought to front, then shown.
    /// </summary>
    private void UpdateNavigationBar() {
      this.activePageTitleLabel.Text = Strings.GetString(Strings.Keys.NavWindow_NoPageTitle);
      // Forces an immediate repaint so the reset title appears before the slower page swap.
      this.activePageTitleLabel.Update();

      this.toolStripContainer1.ContentPanel.SuspendLayout();
      try {
        if (m_CurrentPage != null) {
          this.toolStripContainer1.ContentPanel.Controls.Remove(m_CurrentPage);
        }

        if (m_NavMan != null) {
          // The three steps (add, bring to front, show) stop at the first one that throws and show
          // that step's message. Only full success updates m_CurrentPage.
          bool exceptionMessageShown = false;
          Control selectedPage = m_NavMan.CurrentPage;
          if (selectedPage != null) {
            this.activePageTitleLabel.Text = GetFullPageTitle(selectedPage);

            // Add the new page to the document manager.
            selectedPage.Dock = System.Windows.Forms.DockStyle.Fill;
            selectedPage.Visible = false;
            try {
              this.toolStripContainer1.ContentPanel.Controls.Add(selectedPage);
            } catch {
              MessageBox.Show(Strings.GetString(Strings.Keys.NavWindow_AddControlFail));
              exceptionMessageShown = true;
            }

            // Bring the page to the front.
            if (!exceptionMessageShown) {
              try {
                selectedPage.BringToFront();
              } catch {
                MessageBox.Show(Strings.GetString(Strings.Keys.NavWindow_BringToFrontControlFail));
                exceptionMessageShown = true;
              }

              // Make it visible.
              if (!exceptionMessageShown) {
                try {
                  selectedPage.Visible = true;
                  m_CurrentPage = selectedPage;
                  // Returning inside try still runs the finally block, so layout resumes on every
                  // path.
                  return;
                } catch {
                  MessageBox.Show(Strings.GetString(Strings.Keys.NavWindow_ShowControlFail));
                  return;
                }
              }
            }
          }
        }
      } finally {
        this.toolStripContainer1.ContentPanel.ResumeLayout();
      }
    }

    /// <summary>
    /// Enabled only when a home page type is set, navigation is allowed, a page is current, and
    /// that page's type is not the home type.
    /// </summary>
    private void adjustHomeButton() {
      if (m_NavMan.homePage != null) {
        if (m_NavMan.CanNavigate == true) {
          if (m_NavMan.CurrentPage != null) {
            // Disable home link when already on home page
            this.HomeButton.Enabled = (m_NavMan.homePage != m_NavMan.CurrentPage.GetType());
          } else {
            this.HomeButton.Enabled = false;
          }
        } else {
          this.HomeButton.Enabled = false;
        }
      } else {
        this.HomeButton.Enabled = false;
      }
    }

    private void AboutButton_Click(object sender, System.EventArgs e) {
      if (m_AboutPage != null) {
        m_AboutPage.ShowDialog();
      }
    }

    private void NavigationWindow_SizeChanged(object sender, System.EventArgs e) {
      if (!this.DesignMode)
        formatButtons();
    }

    /// <summary>
    /// Called on resize, on release label text change, after navigation updates and after
    /// PrepareNagivationWindow. The total counts UefiLink only when isUefiSupported, HomeButton
    /// only when a home page is set, and the release pair only when ShowReleaseStatus is true.
    /// </summary>
    private void formatButtons() {
      // Sums the widths and padding of every item that is currently shown on the toolbar, then
      // gives whatever is left to SpacerLabel so the items after it sit at the right edge. For
      // example, with a width of 800, padding of 0, items totalling 400 and label padding of 6,
      // the label gets 800 − 400 − 6 − 5 = 389. The extra 5 is slack so the toolbar does not
      // overflow.
      int mainWindow = this.Width - Padding.Horizontal;
      int innerWindow = 0;

      innerWindow += BackButton.Width + BackButton.Padding.Horizontal;
      innerWindow += ForwardButton.Width + ForwardButton.Padding.Horizontal;
      innerWindow += toolStripSeparator1.Width + toolStripSeparator1.Padding.Horizontal;
      if (isUefiSupported)
        innerWindow += UefiLink.Width + UefiLink.Padding.Horizontal;
      if (null != m_NavMan) {
        if (m_NavMan.homePage != null) {
          innerWindow += HomeButton.Width + HomeButton.Padding.Horizontal;
        }
      }
      innerWindow += toolStripSeparator3.Width + toolStripSeparator3.Padding.Horizontal;
      innerWindow += toolStripSeparator4.Width + toolStripSeparator4.Padding.Horizontal;
      innerWindow += AboutButton.Width + AboutButton.Padding.Horizontal;
      if (ShowReleaseStatus) {
        innerWindow += toolStripSeparator2.Width + toolStripSeparator2.Padding.Horizontal;
        innerWindow += toolStripLabel1.Width + toolStripLabel1.Padding.Horizontal;
      }

      // AutoSize must be off, or the label would size itself to its empty text and ignore the
      // computed width.
      SpacerLabel.AutoSize = false;
      SpacerLabel.Width = mainWindow - innerWindow - SpacerLabel.Padding.Horizontal - 5;

      // Forces the toolbar to lay out again at once so the new spacer width takes effect.
      NavigationToolBar.PerformLayout();
    }

    /// <summary>
    /// Same rules as adjustHomeButton, with the additional requirement that isUefiSupported is
    /// true.
    /// </summary>
    private void adjustUefiButton() {
      if (m_NavMan.uefiPage != null) {
        if (this.isUefiSupported) {
          if (m_NavMan.CanNavigate == true) {
            if (m_NavMan.CurrentPage != null) {
              // Disable link when already on uefi page
              this.UefiLink.Enabled = (m_NavMan.uefiPage != m_NavMan.CurrentPage.GetType());
            } else {
              this.UefiLink.Enabled = false;
            }
          } else {
            this.UefiLink.Enabled = false;
          }
        } else {
          this.UefiLink.Enabled = false;
        }
      } else {
        this.UefiLink.Enabled = false;
      }
    }
    /// <summary>
    /// Same gate as HomeButton_Click, but for the UEFI page type.
    /// </summary>
    private void UefiLink_Click(object sender, System.EventArgs e) {
      if (m_NavMan.uefiPage != null) {
        if (m_NavMan.LimitNavigation != null) {
          if (m_NavMan.LimitNavigation(m_NavMan.uefiPage, true) == true) {
            m_NavMan.Navigate(m_NavMan.uefiPage, false);
          }
        } else {
          m_NavMan.Navigate(m_NavMan.uefiPage, false);
        }
      }
    }

    #region Windows Form Designer generated code
    protected override void Dispose(bool disposing) {
      if (disposing) {
        if (null != components) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the control tree and applies the localized resources. SizeChanged on both this
    /// control and the container, and TextChanged on toolStripLabel1, all route to
    /// NavigationWindow_SizeChanged, so the spacer width follows the control's size and the release
    /// text.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigationWindow));
      this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
      this.statusStrip1 = new System.Windows.Forms.StatusStrip();
      this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
      this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
      this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
      this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
      this.pageHistBreadcrumb = new Velvirel.Windows.Forms.Navigation.BreadcrumbNavigationBar();
      this.activePageTitleLabel = new System.Windows.Forms.Label();
      this.NavigationToolBar = new System.Windows.Forms.ToolStrip();
      this.BackButton = new System.Windows.Forms.ToolStripButton();
      this.ForwardButton = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.HomeButton = new System.Windows.Forms.ToolStripButton();
      this.UefiLink = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
      this.AboutButton = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
      this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
      this.SpacerLabel = new System.Windows.Forms.ToolStripLabel();
      this.toolStripContainer1.ContentPanel.SuspendLayout();
      this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
      this.toolStripContainer1.SuspendLayout();
      this.statusStrip1.SuspendLayout();
      this.NavigationToolBar.SuspendLayout();
      this.SuspendLayout();
      // 
      // toolStripContainer1.ContentPanel
      // 
      this.toolStripContainer1.ContentPanel.BackColor = System.Drawing.SystemColors.Window;
      this.toolStripContainer1.ContentPanel.Controls.Add(this.statusStrip1);
      this.toolStripContainer1.ContentPanel.Controls.Add(this.pageHistBreadcrumb);
      this.toolStripContainer1.ContentPanel.Controls.Add(this.activePageTitleLabel);
      resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
      resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
      this.toolStripContainer1.LeftToolStripPanelVisible = false;
      this.toolStripContainer1.Name = "toolStripContainer1";
      this.toolStripContainer1.RightToolStripPanelVisible = false;
      // 
      // toolStripContainer1.TopToolStripPanel
      // 
      this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.NavigationToolBar);
      this.toolStripContainer1.BottomToolStripPanelVisible = false;
      this.toolStripContainer1.SizeChanged += new System.EventHandler(this.NavigationWindow_SizeChanged);
      // 
      // statusStrip1
      // 
      this.statusStrip1.BackColor = System.Drawing.SystemColors.Window;
      this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
      resources.ApplyResources(this.statusStrip1, "statusStrip1");
      this.statusStrip1.Name = "statusStrip1";
      this.statusStrip1.SizingGrip = false;
      // 
      // toolStripStatusLabel3
      // 
      this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
      resources.ApplyResources(this.toolStripStatusLabel3, "toolStripStatusLabel3");
      // 
      // toolStripStatusLabel5
      // 
      this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
      resources.ApplyResources(this.toolStripStatusLabel5, "toolStripStatusLabel5");
      this.toolStripStatusLabel5.Spring = true;
      // 
      // toolStripStatusLabel1
      // 
      this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
      resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
      // 
      // toolStripStatusLabel2
      // 
      this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
      resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
      // 
      // pageHistBreadcrumb
      // 
      resources.ApplyResources(this.pageHistBreadcrumb, "pageHistBreadcrumb");
      this.pageHistBreadcrumb.BackColor = System.Drawing.Color.Transparent;
      this.pageHistBreadcrumb.Name = "pageHistBreadcrumb";
      this.pageHistBreadcrumb.NavigationManager = null;
      // 
      // activePageTitleLabel
      // 
      resources.ApplyResources(this.activePageTitleLabel, "activePageTitleLabel");
      this.activePageTitleLabel.BackColor = System.Drawing.Color.Transparent;
      this.activePageTitleLabel.Name = "activePageTitleLabel";
      // 
      // NavigationToolBar
      // 
      resources.ApplyResources(this.NavigationToolBar, "NavigationToolBar");
      this.NavigationToolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.NavigationToolBar.ImageScalingSize = new System.Drawing.Size(24, 24);
      this.NavigationToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BackButton,
            this.ForwardButton,
            this.toolStripSeparator1,
            this.HomeButton,
            this.UefiLink,
            this.toolStripSeparator3,
            this.toolStripSeparator4,
            this.AboutButton,
            this.toolStripSeparator2,
            this.toolStripLabel1,
            this.toolStripLabel2,
            this.SpacerLabel});
      this.NavigationToolBar.Name = "NavigationToolBar";
      // 
      // BackButton
      // 
      this.BackButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      resources.ApplyResources(this.BackButton, "BackButton");
      this.BackButton.Name = "BackButton";
      this.BackButton.Click += new System.EventHandler(this.BackButton_Click);
      // 
      // ForwardButton
      // 
      this.ForwardButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      resources.ApplyResources(this.ForwardButton, "ForwardButton");
      this.ForwardButton.Name = "ForwardButton";
      this.ForwardButton.Click += new System.EventHandler(this.ForwardButton_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
      // 
      // HomeButton
      // 
      resources.ApplyResources(this.HomeButton, "HomeButton");
      this.HomeButton.Name = "HomeButton";
      this.HomeButton.Click += new System.EventHandler(this.HomeButton_Click);
      // 
      // UefiLink
      // 
      resources.ApplyResources(this.UefiLink, "UefiLink");
      this.UefiLink.Name = "UefiLink";
      this.UefiLink.Click += new System.EventHandler(this.UefiLink_Click);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
      // 
      // toolStripSeparator4
      // 
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
      // 
      // AboutButton
      // 
      this.AboutButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.AboutButton.Image = global::Velvirel.Windows.Forms.Properties.Resources.AboutButton;
      resources.ApplyResources(this.AboutButton, "AboutButton");
      this.AboutButton.Name = "AboutButton";
      this.AboutButton.Click += new System.EventHandler(this.AboutButton_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
      // 
      // toolStripLabel1
      // 
      this.toolStripLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
      this.toolStripLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.toolStripLabel1.Name = "toolStripLabel1";
      this.toolStripLabel1.TextChanged += new System.EventHandler(this.NavigationWindow_SizeChanged);
      // 
      // toolStripLabel2
      // 
      this.toolStripLabel2.Name = "toolStripLabel2";
      resources.ApplyResources(this.toolStripLabel2, "toolStripLabel2");
      // 
      // SpacerLabel
      // 
      this.SpacerLabel.Name = "SpacerLabel";
      resources.ApplyResources(this.SpacerLabel, "SpacerLabel");
      // 
      // NavigationWindow
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.Controls.Add(this.toolStripContainer1);
      this.Name = "NavigationWindow";
      this.SizeChanged += new System.EventHandler(this.NavigationWindow_SizeChanged);
      this.toolStripContainer1.ContentPanel.ResumeLayout(false);
      this.toolStripContainer1.ContentPanel.PerformLayout();
      this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
      this.toolStripContainer1.TopToolStripPanel.PerformLayout();
      this.toolStripContainer1.ResumeLayout(false);
      this.toolStripContainer1.PerformLayout();
      this.statusStrip1.ResumeLayout(false);
      this.statusStrip1.PerformLayout();
      this.NavigationToolBar.ResumeLayout(false);
      this.NavigationToolBar.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
