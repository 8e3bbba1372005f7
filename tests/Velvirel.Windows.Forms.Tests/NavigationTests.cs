using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Velvirel.Windows.Forms.Navigation;
using Xunit;

// Pages as a host writes them: ids resolve through the host's string callback ("T" + id here).
[PageTitle(10, 11)]
public class HomeTestPage : UserControl { }

[PageTitle(20, 21)]
[ParentPage(typeof(HomeTestPage))]
public class ChildTestPage : UserControl { }

public enum TestIds { Full = 30, Condensed = 31 }

[PageTitle(TestIds.Full, TestIds.Condensed, true)]
[ParentPage(typeof(ChildTestPage))]
public class GrandChildTestPage : UserControl { }

[ParentPage(typeof(HomeTestPage))]
public class NoDefaultConstructorPage : UserControl { public NoDefaultConstructorPage(int x) { } }

public class NavigationTests : IDisposable
{
    readonly Form form = new Form();
    readonly NavigationWindow window;
    readonly NavigationManager manager = new NavigationManager();

    public NavigationTests()
    {
        NavigationManager.ConfigureTranslations(id => "T" + id, new NavigationManager.StringIdList {
            YouAreHere = 1, Home = 2, Forward = 3, Back = 4, About = 5, LicensedTo = 6, PoweredBy = 7 });
        window = new NavigationWindow { Dock = DockStyle.Fill };
        form.Controls.Add(window);
        window.NavigationManager = manager;
        window.ApplicationName_Set("App");
        window.HomePage_Set(typeof(HomeTestPage));
        form.Show();
        manager.Navigate(typeof(HomeTestPage));
        Application.DoEvents();
    }

    public void Dispose() { form.Dispose(); }

    T Find<T>(string name) where T : Control { return (T)window.Controls.Find(name, true).Single(); }

    ToolStripItem Tool(string name) { return Find<ToolStrip>("NavigationToolBar").Items[name]; }

    [Fact]
    public void NavigatingByTypeBuildsThePageAndShowsItsTitle()
    {
        manager.Navigate(typeof(ChildTestPage));
        Application.DoEvents();

        Assert.IsType<ChildTestPage>(manager.CurrentPage);
        Assert.True(manager.CurrentPage.Visible);
        Assert.Same(window, manager.CurrentPage.Parent.Parent.Parent);
        Assert.Equal("T20", Find<Label>("activePageTitleLabel").Text);
        Assert.Equal("T2", Tool("HomeButton").Text);
        Assert.True(Tool("HomeButton").Enabled);
    }

    [Fact]
    public void BackGoesToTheParentPageAndForwardReplaysTheJournal()
    {
        manager.Navigate(typeof(ChildTestPage));
        manager.Navigate(typeof(GrandChildTestPage));
        Assert.True(Tool("BackButton").Enabled);
        Assert.False(Tool("ForwardButton").Enabled);

        Tool("BackButton").PerformClick();
        Tool("BackButton").PerformClick();
        Application.DoEvents();
        Assert.IsType<HomeTestPage>(manager.CurrentPage);
        Assert.Equal("T10", Find<Label>("activePageTitleLabel").Text);
        Assert.False(Tool("BackButton").Enabled);
        Assert.True(Tool("ForwardButton").Enabled);

        Tool("ForwardButton").PerformClick();
        Application.DoEvents();
        Assert.IsType<ChildTestPage>(manager.CurrentPage);
        Assert.Equal("T20", Find<Label>("activePageTitleLabel").Text);
        Tool("ForwardButton").PerformClick();
        Assert.IsType<GrandChildTestPage>(manager.CurrentPage);
        Assert.False(Tool("ForwardButton").Enabled);
    }

    [Fact]
    public void ThePageReturnedToIsNotDisposedByTheNextMove()
    {
        Control first = new ChildTestPage(), second = new GrandChildTestPage();
        manager.Navigate(first);
        manager.Navigate(second);
        manager.Navigate(first);

        manager.Navigate(new ChildTestPage());
        Assert.False(first.IsDisposed);
    }

    [Fact]
    public void ANewPageDropsTheForwardJournal()
    {
        manager.Navigate(typeof(ChildTestPage));
        manager.GoBack();
        Assert.True(manager.CanGoForward);

        manager.Navigate(typeof(ChildTestPage));
        Assert.False(manager.CanGoForward);
    }

    [Fact]
    public void BreadcrumbListsTheLineageRootFirstAndItsLinksNavigate()
    {
        manager.Navigate(typeof(GrandChildTestPage));

        var bar = Find<BreadcrumbNavigationBar>("pageHistBreadcrumb");
        Assert.Equal(new[] { "T1", "T11", "#16", "T21", "#16", "T31" }, bar.Controls.Cast<Control>().Select(c => c.Text));
        var links = bar.Controls.OfType<LinkLabel>().ToList();
        Assert.Equal(new object[] { typeof(HomeTestPage), typeof(ChildTestPage), typeof(GrandChildTestPage) }, links.Select(l => l.Tag));
        Assert.False(links.Last().Enabled);

        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(links.First(), new object[] { EventArgs.Empty });
        Assert.IsType<HomeTestPage>(manager.CurrentPage);
    }

    [Fact]
    public void TitleWithApplicationNameAppendsItAfterTheSeparator()
    {
        manager.Navigate(typeof(GrandChildTestPage));

        Assert.Equal("T30#143App", Find<Label>("activePageTitleLabel").Text);
    }

    [Fact]
    public void LimitNavigationCanRefuseTheMove()
    {
        manager.Navigate(typeof(ChildTestPage));
        Control child = manager.CurrentPage;
        Type asked = null;
        manager.LimitNavigation = (destination, valid) => { asked = destination; return false; };

        Tool("HomeButton").PerformClick();
        Assert.Equal(typeof(HomeTestPage), asked);
        Tool("BackButton").PerformClick();
        Assert.Same(child, manager.CurrentPage);

        manager.LimitNavigation = (destination, valid) => true;
        Tool("HomeButton").PerformClick();
        Assert.IsType<HomeTestPage>(manager.CurrentPage);
    }

    [Fact]
    public void DisableForUpdateLocksThePageAndNavigation()
    {
        manager.Navigate(typeof(ChildTestPage));
        window.DisableForUpdate(false);

        Assert.False(manager.CurrentPage.Enabled);
        Assert.False(Tool("BackButton").Enabled);
        Assert.False(Tool("HomeButton").Enabled);
        manager.Navigate(typeof(GrandChildTestPage));
        Assert.IsType<ChildTestPage>(manager.CurrentPage);

        window.DisableForUpdate(true);
        Assert.True(Tool("BackButton").Enabled);
        manager.Navigate(typeof(GrandChildTestPage));
        Assert.IsType<GrandChildTestPage>(manager.CurrentPage);
    }

    [Fact]
    public void StatusBarShowsNoLicenseeWhenTheEngineRefusesTheLicence()
    {
        window.PrepareNagivationWindow();

        var status = Find<StatusStrip>("statusStrip1");
        Assert.Equal("", status.Items["toolStripStatusLabel1"].Text);
        Assert.Equal("", status.Items["toolStripStatusLabel2"].Text);
        Assert.False(Tool("UefiLink").Visible);
        NavigationWindow.SetStatus("Working");
        Assert.Equal("Working", status.Items["toolStripStatusLabel3"].Text);
    }

    [Fact]
    public void APageWithoutParameterlessConstructorIsNotShown()
    {
        manager.Navigate(typeof(NoDefaultConstructorPage));

        Assert.IsType<HomeTestPage>(manager.CurrentPage);
        Assert.Equal("T10", Find<Label>("activePageTitleLabel").Text);
    }

    [Fact]
    public void JournalDisposeWithForwardPagesEmptiesIt()
    {
        var journal = new NavigationJournal();
        journal.AddForwardPage(typeof(ChildTestPage));

        journal.Dispose();
        Assert.False(journal.CanGoForward);
    }
}
