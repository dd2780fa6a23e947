using Obsalin;
using Obsalin.SharedLibs;
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs a test on its own UI thread and drives the plug-in as its host does.</summary>
static class Ui
{
    /// <summary>Two listings and every detail field that GetDetail reads, but fuel.</summary>
    public const string Listings = @"<div class='tw-p-5 tw-items-start tw-space-y-2'>Vios</div><div class='tw-p-5 tw-items-start tw-space-y-2'>City</div>
<select id='dealerseriesselect'></select><b id='vehicleYear'>2019</b><b id='vehicleMileage'>45000 km</b><b id='vehicleColor'>White</b>
<b id='email'>a@b.th</b><b id='vehicleInteriorColor'>Black</b><b id='vehicleVin'>VIN1</b><b id='firstName'>Somchai</b><b id='body'>Sedan</b>
<select id='makeselect'><option value='honda'>Honda</option><option value='toyota' selected>Toyota</option></select>
<select id='modelyearselect'><option value='vios'>Vios</option></select><b id='progressBarDiv'>80%</b><img src='1.jpg'><img src='2.jpg'>";

    /// <summary>Serves the page as the site's start page.</summary>
    public static void Site(string page)
    {
        var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        File.WriteAllText(Path.Combine(folder, "index.html"), "<html><body>" + page + "</body></html>");
        Environment.SetEnvironmentVariable("WEBVIEW2_PAGES", folder);
    }

    // Mono's Windows Forms serves one UI thread, so every test runs on the same one.
    static readonly BlockingCollection<Action> Tests = new BlockingCollection<Action>();

    static Ui()
    {
        var thread = new Thread(() =>
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(new FailureContext());
            foreach (var test in Tests.GetConsumingEnumerable()) test();
        }) { IsBackground = true };
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
    }

    public static void Run(Action test)
    {
        Exception error = null;
        using (var done = new ManualResetEventSlim())
        {
            Tests.Add(() =>
            {
                FailureContext.Error = null;
                try { test(); } catch (Exception e) { error = e; }
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) form.Dispose();
                error = FailureContext.Error ?? error;
                done.Set();
            });
            done.Wait();
        }
        if (error != null) throw new Exception("UI thread failed", error);
    }

    public static void WaitFor(Func<bool> condition, int seconds = 60)
    {
        var until = DateTime.Now.AddSeconds(seconds);
        while (!condition())
        {
            if (DateTime.Now > until) throw new TimeoutException();
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    public static void Pump(int seconds) => Assert.Throws<TimeoutException>(() => WaitFor(() => false, seconds));

    /// <summary>Loads the plug-in for the account as the host does and shows its form until the page has loaded.</summary>
    public static AppPlugin Open(string code = null)
    {
        var plugin = new AppPlugin(new Account { Code = code ?? Guid.NewGuid().ToString("N"), Id = "1" }, new Form());
        plugin.PluginForm().Show();
        WaitFor(() => !Find<Control>(plugin.FrmPlugin, "Waiting").Visible);
        return plugin;
    }

    /// <summary>Opens the options from BtnOtherOptions, edits them and presses OK.</summary>
    public static void Options(FrmOne2carCom form, Action<Form> edit)
    {
        Exception error = null;
        form.BeginInvoke((Action)(() =>
        {
            var dialog = Application.OpenForms.OfType<FrmOne2carComSetting>().Single();
            try { edit(dialog); } catch (Exception e) { error = e; }
            Find<Button>(dialog, "btnOK").PerformClick();
        }));
        Find<Button>(form, "BtnOtherOptions").PerformClick();
        if (error != null) throw error;
    }

    public static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

    /// <summary>Keeps what the forms' async methods throw, which Mono's Windows Forms drops.</summary>
    class FailureContext : SynchronizationContext
    {
        public static Exception Error;
        readonly SynchronizationContext forms = new WindowsFormsSynchronizationContext();

        public override void Send(SendOrPostCallback callback, object state) => forms.Send(callback, state);

        public override void Post(SendOrPostCallback callback, object state) =>
            forms.Post(value => { try { callback(value); } catch (Exception e) { Error = Error ?? e; } }, state);

        public override SynchronizationContext CreateCopy() => this;
    }
}
