/*
 * These xUnit tests drive the mymyancar.com form through real WinForms controls: they open it from
 * the menu, set inputs by control name, click Process and check the session, button states and
 * saved file. Parallel runs are off, so no two tests use Application.OpenForms or the session file
 * at once. Two tests check plain data: SetData on a session and reading a user from JSON.
 */
using Newtonsoft.Json;
using Obsalin;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MymyancarComTests
{
    private static T Find<T>(Control parent, string name) where T : Control
    {
        // Searches the whole control tree; index 0 throws when no control has that name, and the
        // cast throws on a wrong type.
        return (T)parent.Controls.Find(name, true)[0];
    }

    // Opens the form through the menu's button, as the program does.
    private static FrmMymyancarCom Open(FrmMenu menu)
    {
        menu.Show();
        Find<Button>(menu, "BtnMymyancarCom").PerformClick();
        // The form is shown without blocking, so the newest open form of that type is the one this
        // click made.
        return Application.OpenForms.OfType<FrmMymyancarCom>().Last();
    }

    [Fact]
    public void ProcessOnACheckedListStartsTheRun()
    {
        var menu = new FrmMenu();
        var form = Open(menu);
        form.Session.Cfg.Username = "demo";
        var lists = Find<UIComboTreeView>(form, "SaveToList");
        // Adds a checked child with key "11" under the first root node; its key and text should
        // come back as the session's list ids and names.
        lists.Nodes[0].Nodes.Add("11", "Used cars").Checked = true;
        Find<TextBox>(form, "Category").Text = "Cars";
        var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, form.Session.Code + ".json");
        // Deleting first means the later File.Exists check proves this run wrote the file.
        File.Delete(file);
        Find<Button>(form, "BtnProses").PerformClick();
        var started = DateTime.UtcNow;
        // DoEvents keeps the message loop running so the awaited driver creation can finish,
        // waiting at most one minute.
        while (form.Browser.Driver == null && DateTime.UtcNow - started < TimeSpan.FromMinutes(1))
            Application.DoEvents();
        try
        {
            Assert.NotNull(form.Browser.Driver);
            Assert.Equal(new[] { "11" }, form.Session.ListIds);
            Assert.Equal(new[] { "Used cars" }, form.Session.ListIdsStr);
            // 10 is the LimitResults text set in the designer.
            Assert.Equal(10, form.Session.TargetLimit);
            Assert.Equal("Cars", form.Session.Category);
            Assert.Equal(DateTimeKind.Utc, form.Session.LastUpdate.Kind);
            Assert.Equal(CT.Current.Starting, form.Session.LastProcess);
            Assert.Equal(CT.Current.Stop, Find<Button>(form, "BtnProses").Text);
            Assert.False(Find<TextBox>(form, "Category").Enabled || Find<TextBox>(form, "LimitResults").Enabled || lists.Enabled);
            Assert.True(File.Exists(file));
            Assert.Contains("demo", menu.Text);
        }
        finally
        {
            // Quit runs even when an assert fails and closes Chrome; the null check covers a run
            // that never got a driver.
            form.Browser.Driver?.Quit();
            menu.Close();
        }
    }

    [Fact]
    public void ProcessWithNoListCheckedWarnsAndStartsNothing()
    {
        var menu = new FrmMenu();
        var form = Open(menu);
        Form warning = null;
        var timer = new Timer { Interval = 200, Enabled = true };
        // The warning is modal and blocks PerformClick, so the timer finds the modal form and
        // closes it; the ?? keeps the one found once it is gone.
        timer.Tick += (s, e) => { warning = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal) ?? warning; warning?.Close(); };
        Find<Button>(form, "BtnProses").PerformClick();
        timer.Dispose();
        Assert.NotNull(warning);
        Assert.True(Find<Button>(form, "BtnProses").Enabled);
        Assert.Empty(form.Session.ListIds);
        // A null Driver shows that no browser was started.
        Assert.Null(form.Browser.Driver);
        menu.Close();
    }

    [Fact]
    public void ProcessWithALimitThatIsNoNumberLogsAnErrorAndStartsNoDriver()
    {
        var menu = new FrmMenu();
        var form = Open(menu);
        // Checking a node chooses a list, so the limit "ten" is the input that fails; exactly one
        // log row is expected.
        Find<UIComboTreeView>(form, "SaveToList").Nodes[0].Checked = true;
        Find<TextBox>(form, "LimitResults").Text = "ten";
        Find<Button>(form, "BtnProses").PerformClick();
        Assert.Single(Find<DataGridList<Log>>(form, "Log").Datas);
        Assert.Null(form.Browser.Driver);
        Assert.True(Find<Button>(form, "BtnProses").Enabled);
        menu.Close();
    }

    [Fact]
    public void SetDataSharesTheListsAndStampsUtc()
    {
        var session = new AppSession("code", "name", null);
        List<Lead> results = new List<Lead>();
        List<Log> logs = new List<Log>();
        session.SetData(results, logs);
        // Assert.Same checks identity: the session keeps the lists it was given, not copies.
        Assert.Same(results, session.Results);
        Assert.Same(logs, session.Logs);
        Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
    }

    [Fact]
    public void ReadsAnIndonetworkUser()
    {
        // Fields are read by their lowercase JSON names; one empty object under images gives
        // exactly one entry.
        var user = JsonConvert.DeserializeObject<IndonetworkUser>("{\"data\":{\"name\":\"Budi\",\"phone\":\"0812\",\"has_phone\":true,\"images\":[{}],\"showroom_address\":{}}}");
        Assert.Equal("Budi", user.data.name);
        Assert.Equal("0812", user.data.phone);
        Assert.True(user.data.has_phone);
        Assert.Single(user.data.images);
        Assert.NotNull(user.data.showroom_address);
    }
}
