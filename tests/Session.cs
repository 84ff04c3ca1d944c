using Microsoft.Extensions.DependencyInjection;
using TorviZa;
using TorviZa.Models;
using Xunit;
using ZENVETO;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests;

/// <summary>
/// Where form tests begin: behind the licence check, which tfsmanagement always refuses. The
/// program's provider on the test database, the seeded administrator logged in as FrmLogin logs a
/// user in, every module open as IZaltariaLicence.CheckAccess opens them for a full licence, and
/// the general parameters loaded as FrmMain's Load loads them.
/// </summary>
public static class Session
{
    public static IServiceProvider Open()
    {
        // A form an earlier test left open would take part in this test's Application.Exit.
        foreach (var left in Application.OpenForms.Cast<Form>().ToList()) left.Dispose();
        // So does the previous provider's FrmMain: its timer rechecks the licence every 30 s and
        // ends the process when it is refused, as it ends the program.
        (SingleInstanceManagerWinForm.ServiceProvider as IDisposable)?.Dispose();
        var provider = TestDatabase.Provider();
        SingleInstanceManagerWinForm.ServiceProvider = provider;
        MyUser.Id = 1;
        MyUser.UserLogin = "admin";
        MyUser.Nom = "Administrateur";
        MyUser.Level = 100;
        MyUser.Email = "";
        MyUser.SiteOnly = false;
        MyUser.Production = true;
        MyUser.AutoriseChangementBonLivraisonHorsDate = true;
        foreach (var access in typeof(GlobalVar).GetFields().Where(f => f.Name.StartsWith("ACCES_")))
            access.SetValue(null, true);
        provider.GetRequiredService<FrmMain>().LoadParametreGeneral();
        return provider;
    }

    /// <summary>Shows a form as its menu link does and lets it load.</summary>
    public static T Show<T>(T form) where T : Form
    {
        form.Show();
        Pump();
        return form;
    }

    /// <summary>Lets the message loop run what is queued (loads, clicks, timers).</summary>
    public static void Pump()
    {
        for (var i = 0; i < 5; i++)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    /// <summary>A control of the form by its designer name, wherever it sits.</summary>
    public static T Find<T>(Control parent, string name) where T : Control
        => (T)parent.Controls.Find(name, true).Single();

    /// <summary>A toolbar button or label of the form by its designer name.</summary>
    public static ToolStripItem ToolItem(Control parent, string name) =>
        AllControls(parent).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Name == name);

    public static IEnumerable<Control> AllControls(Control parent) =>
        parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));

    /// <summary>A number as the user types it, with the decimal separator of the station's culture.</summary>
    public static string Number(decimal value) => value.ToString(System.Globalization.CultureInfo.CurrentCulture);

    /// <summary>
    /// Answers a message box as its user does with the key named (Return, or the y or n of Yes and
    /// No): a mouse click on the button that the key stands for. Keys typed into a box were at
    /// times never taken by Mono, and the run then waited on the box.
    /// </summary>
    public static void Answer(Form box, string key)
    {
        var button = key == "Return"
            ? box.ActiveControl as Button ?? (Control)box.AcceptButton
            : box.Controls.OfType<Button>().Single(b => b.Text.StartsWith(key, StringComparison.OrdinalIgnoreCase));
        var point = button.PointToScreen(new System.Drawing.Point(button.Width / 2, button.Height / 2));
        Xdotool($"mousemove {point.X} {point.Y} click 1");
    }

    /// <summary>Keys or mouse input on the test's display, as the user gives it.</summary>
    public static void Xdotool(string arguments)
    {
        using var process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdotool", arguments) { UseShellExecute = false })!;
        process.WaitForExit();
    }
}
