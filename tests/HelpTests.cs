/*
 * Drives the help, mail and subscription screens end to end against local FTP, HTTP and mail hosts
 * and the tfsmanagement database. Each test instance first points the registry host settings at
 * the local hosts through LocalHosts, then opens a service provider and installs a message-box
 * answerer. Dispose undoes these steps in reverse, restoring the user level first. HelpData holds
 * the shared plumbing: throwaway PDFs, removal of help rows, the relay's mail folder, simulated
 * grid clicks and driving modal dialogs. Services are resolved from a new scope each time, so a
 * check after a UI action uses new instances rather than ones an earlier step touched.
 */
using System.Reflection;
using System.Threading;
using System.Text.RegularExpressions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Win32;
using Microsoft.Web.WebView2.WinForms;
using TorviZa;
using TorviZa.Enums;
using TorviZa.Interfaces;
using TorviZa.Models;
using Xunit;
using ZENVETO;

namespace Tests;

/// <summary>
/// Help documents (FrmHelp, FrmUploadHelp, Webview) on the local FTP and HTTP hosts with their
/// HelpLink rows in tfsmanagement, the subscription mail through the local relay, and the
/// subscription dialogs. The local settings point at the local hosts for the test and are put
/// back afterwards; the help rows and files a test makes are removed.
/// </summary>
public class HelpTests : IDisposable
{
    /// <summary>
    /// Initialized before _provider, because field initializers run in declaration order, so the
    /// host settings are already local when Session.Open runs.
    /// </summary>
    private readonly HelpData.LocalHosts _hosts = new();
    private readonly IServiceProvider _provider = Session.Open();
    /// <summary>
    /// Button is the answer given to the message boxes shown, and Texts collects their messages;
    /// the upload and delete steps check both.
    /// </summary>
    private readonly Ui.Answerer _boxes = new();

    public void Dispose()
    {
        // Puts back level 100 even when an assertion failed after the read step lowered it. The
        // try/finally still restores the registry if disposing the answerer throws.
        MyUser.Level = 100;
        try { _boxes.Dispose(); }
        finally { _hosts.Dispose(); }
    }

    /// <summary>
    /// Every call creates a new scope, so each resolved service is a new scoped instance and its
    /// reads are not served by one used earlier in the test.
    /// </summary>
    private T Fresh<T>() => _provider.CreateScope().ServiceProvider.GetRequiredService<T>();

    [Fact]
    public void HelpFile_UploadedThenReadThenDeleted()
    {
        // Each run gets a uniquely named temporary PDF. The hosted copy, the downloaded copy and
        // the HelpLink row can therefore all be found and removed by file name alone.
        var pdf = HelpData.Pdf("Aide recettes");
        var fileName = Path.GetFileName(pdf);
        // Where the upload should land under the hosts folder; comparing its bytes with the source
        // proves the upload.
        var hosted = Path.Combine(HelpData.HostsFolder, "Zenveto", "Help", fileName);
        // The read step is expected to save the PDF next to the executable; the finally block
        // deletes it.
        var downloaded = Path.Combine(Application.StartupPath, fileName);
        try
        {
            // Upload: FrmHelp > "+" opens FrmUploadHelp; the file chosen, a title typed, "Uploader".
            var help = Ui.OpenFromMenu<FrmHelp>(_provider, "HLBtnHelp");
            Ui.Field<ToolStripButton>(help, "BtnAjoutLigneVide").PerformClick();
            // Assert.Single fails if clicking "+" opened no upload form or more than one.
            var upload = Assert.Single(Application.OpenForms.OfType<FrmUploadHelp>());
            Ui.Field<OpenFileDialog>(upload, "_fileDialog").FileName = pdf;
            Session.Find<TextBox>(upload, "NomFichier").Text = "Aide recettes " + fileName;
            _boxes.Button = DialogResult.OK;
            Session.Find<Button>(upload, "UploadButton").PerformClick();
            // The checks below only run once the upload form has been disposed, so they do not
            // race the upload.
            Ui.WaitFor(() => upload.IsDisposed);
            Assert.Equal("Téléchargement du fichier effectué", Assert.Single(_boxes.Texts));

            Assert.Equal(File.ReadAllBytes(pdf), File.ReadAllBytes(hosted));
            var link = Fresh<IHelpLinkService>().GetAll().Single(l => l.FileName == fileName);
            // The new row keeps the typed title and the current user's name as its modifier.
            Assert.Equal(("Aide recettes " + fileName, MyUser.Nom), (link.Text, link.UserModification));
            var grid = Session.Find<DataGridView>(help, "DgHelp");
            Assert.Contains(fileName, Ui.Column(grid, "FileName"));
            // A new FrmHelp is opened for each step so its grid is loaded again, here under the
            // lowered level.
            help.Dispose();

            // Read: a user below level 99 clicks the title; the PDF comes down and the viewer opens it.
            MyUser.Level = 10;
            help = Ui.OpenFromMenu<FrmHelp>(_provider, "HLBtnHelp");
            grid = Session.Find<DataGridView>(help, "DgHelp");
            // The row index is looked up by file name because other help rows may already be in
            // the table. Clicking the Texte cell is what downloads the file and opens the viewer.
            HelpData.ClickCell(grid, Ui.Column(grid, "FileName").IndexOf(fileName), "Texte");
            Assert.Equal(File.ReadAllBytes(pdf), File.ReadAllBytes(downloaded));
            var viewer = Assert.Single(Application.OpenForms.OfType<Webview>());
            // The viewer is titled with the file name, and its WebView2 source is the downloaded
            // local copy, not the hosted one.
            Assert.Equal((fileName, downloaded), (viewer.Text, Session.Find<WebView2>(viewer, "PdfViewer").Source.LocalPath));
            help.Dispose();
            MyUser.Level = 100;

            // Delete: the manager clicks "Supprimer" and confirms.
            help = Ui.OpenFromMenu<FrmHelp>(_provider, "HLBtnHelp");
            grid = Session.Find<DataGridView>(help, "DgHelp");
            // Cleared so that the single-message check below counts only the delete confirmation.
            _boxes.Texts.Clear();
            _boxes.Button = DialogResult.Yes;
            HelpData.ClickCell(grid, Ui.Column(grid, "FileName").IndexOf(fileName), "Delete");
            Assert.Equal("Voulez vous supprimer Aide recettes " + fileName, Assert.Single(_boxes.Texts));
            // A confirmed delete removes all three traces: the hosted file, the database row and
            // the grid line.
            Assert.False(File.Exists(hosted));
            Assert.DoesNotContain(fileName, Fresh<IHelpLinkService>().GetAll().Select(l => l.FileName));
            Assert.DoesNotContain(fileName, Ui.Column(grid, "FileName"));
        }
        finally
        {
            // Cleanup runs by file name whether or not a step failed. File.Delete does not throw
            // for a file that is missing from an existing folder.
            HelpData.RemoveHelp(fileName);
            File.Delete(hosted);
            File.Delete(downloaded);
            File.Delete(pdf);
        }
    }

    [Fact]
    public void Mail_SentThroughMailServiceReachesTheRelay()
    {
        // The relay's files are listed before sending, so the new mail is found as the set
        // difference whatever files were left over.
        var before = HelpData.Mails();
        GlobalVar.EmailAddress = "gerant@boulangerie.example";
        Fresh<IMailService>().SendMail("fusion des recettes", 59, 10, 69);
        // Polls until a new file appears in the relay folder; the next line requires exactly one.
        Ui.WaitFor(() => HelpData.Mails().Except(before).Any());

        var file = HelpData.Mails().Except(before).Single();
        try
        {
            var mail = File.ReadAllText(file);
            // The relay stores each mail as JSON text, and these fragments match it literally,
            // including a single space after each colon.
            Assert.Contains("\"subject\": \"Modification de la formule\"", mail);
            Assert.Contains("\"from\": \"info@mail-relay.example\"", mail);
            // The recipients must be the configured address followed by the admin address, in that
            // order, with any whitespace between the items.
            Assert.Matches(new Regex("\"to\": \\[\\s*\"gerant@boulangerie.example\",\\s*\"admin@mail-relay.example\"\\s*\\]"), mail);
            Assert.Contains("pack fusion des recettes a été activé", mail);
        }
        finally { File.Delete(file); }
    }

    /// <summary>
    /// tfsmanagement holds no licence for the installation's customer (and none may be made), so
    /// the subscription form cannot load: its Load prices a licence that is not there, the error
    /// goes to the thread-exception handler (FrmMain's shows it) and the form stays without a pack.
    /// </summary>
    [Fact]
    public void Packs_WithoutALicenceTheFormCannotOpen()
    {
        // Read from the same key that LocalHosts edits. Convert.ToString turns a missing key or
        // value into an empty string.
        GlobalVar.IdCustomer = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\Software\Zenveto", "IdCustomer", ""));
        // Precondition: no licence exists for this customer.
        Assert.Null(Fresh<IZaltariaLicence>().Get(GlobalVar.IdCustomer));

        var errors = new List<Exception>();
        // Collects the exceptions raised on the UI thread while the link is clicked; the handler
        // is unsubscribed in finally.
        ThreadExceptionEventHandler shown = (_, e) => errors.Add(e.Exception);
        Application.ThreadException += shown;
        try
        {
            Ui.ClickLink(Session.Find<LinkLabel>(_provider.GetRequiredService<FrmMain>(), "LinkLbl_Abonnement"));
        }
        finally { Application.ThreadException -= shown; }
        // The missing licence must surface as exactly one NullReferenceException thrown from
        // FrmPack_Load.
        Assert.IsType<NullReferenceException>(Assert.Single(errors));
        Assert.Contains("FrmPack_Load", errors[0].StackTrace);
        var packs = Assert.Single(Application.OpenForms.OfType<FrmPacks>());
        // No pack button reads as the active plan, since Load stopped before marking one.
        Assert.DoesNotContain(new[] { "Btn_Basic", "Btn_Pro", "Btn_Premium" }, b => Session.Find<Control>(packs, b).Text.StartsWith("Formule active"));
    }

    /// <summary>The address dialog each purchase of FrmPacks opens (new EmailDialog().ShowDialog()).</summary>
    [Fact]
    public void EmailDialog_AValidAddressIsKeptAndACancelAbortsThePurchase()
    {
        // With no stored address the dialog opens for entry: OK is disabled, the box is editable
        // and Update is hidden.
        GlobalVar.EmailAddress = "";
        var result = HelpData.ShowDialog(new EmailDialog(), dialog =>
        {
            var ok = Session.Find<Button>(dialog, "Btn_Ok");
            var box = Session.Find<TextBox>(dialog, "TB_Email");
            Assert.Equal((false, true, false), (ok.Enabled, box.Enabled, Session.Find<Button>(dialog, "Btn_Update").Visible));
            // An address whose domain has no dot keeps OK disabled.
            box.Text = "gerant@boulangerie";
            Assert.False(ok.Enabled);
            box.Text = "gerant@boulangerie.example";
            Assert.True(ok.Enabled);
            ok.PerformClick();
        });
        Assert.Equal((DialogResult.OK, "gerant@boulangerie.example"), (result, GlobalVar.EmailAddress));

        // A second dialog finds the kept address and opens with the box locked; Update unlocks it.
        result = HelpData.ShowDialog(new EmailDialog(), dialog =>
        {
            var box = Session.Find<TextBox>(dialog, "TB_Email");
            Assert.Equal(("gerant@boulangerie.example", false), (box.Text, box.Enabled));
            Session.Find<Button>(dialog, "Btn_Update").PerformClick();
            Assert.True(box.Enabled);
            box.Text = "autre@boulangerie.example";
            // Cancelling after an edit returns Cancel and leaves the stored address unchanged.
            Session.Find<Button>(dialog, "Btn_Annuler").PerformClick();
        });
        Assert.Equal((DialogResult.Cancel, "gerant@boulangerie.example"), (result, GlobalVar.EmailAddress));
    }

    /// <summary>The price detail FrmPacks' "Détail" buttons open, for licences held in memory only.</summary>
    [Fact]
    public void DetailDialog_ShowsThePackPriceAndEachAddOn()
    {
        var licences = Fresh<IZaltariaLicence>();
        // The expected total is 179: 59 for Basic, 60 for two order sites at 30, 20 for one recipe
        // pack, 20 for the two users beyond the one included with three, and 20 for nutrition
        // values. HasImpression adds no checked line.
        var basic = new LicenceModel { PackType = PackType.Basic, HasImpression = true, ValeursNutritionnelles = true, NumberUser = 3, NbCommandesSites = 2, PacksRecettes = 1 };
        using (var dialog = Session.Show(new DetailDialog(basic, licences.CalculatePackPrice(basic))))
        {
            Assert.Equal(("59 €", $"{59 + 20 + 2 * 10 + 2 * 30 + 20} €"), (Session.Find<Label>(dialog, "Lbl_Prix").Text, Session.Find<Label>(dialog, "Lbl_Total").Text));
            // Checked sorts ordinally, so the expected lines are in that order, not in screen
            // order.
            Assert.Equal(new[] { "Bons de commandes : 2 x 30 = 60 €", "Packs de recettes : 1 x 20 = 20 €", "Utilisateurs supplémentaires : 2 x 10 = 20 €", "Valeurs nutritionnelles : 20 €" },
                HelpData.Checked(dialog));
        }

        // The expected total is 149 plus 10 for the one user beyond three. The recipe packs add no
        // line, and the features Premium includes are listed as "Inclus".
        var premium = new LicenceModel { PackType = PackType.Premium, HasImpression = false, NumberUser = 4, PacksRecettes = 2 };
        using (var dialog = Session.Show(new DetailDialog(premium, licences.CalculatePackPrice(premium))))
        {
            Assert.Equal(("149 €", $"{149 + 10} €"), (Session.Find<Label>(dialog, "Lbl_Prix").Text, Session.Find<Label>(dialog, "Lbl_Total").Text));
            Assert.Equal(new[] { "Fiches de coût  - Inclus", "Fiches de production - Inclus", "Fusion des recettes - Inclus", "Utilisateurs supplémentaires : 1 x 10 = 10 €", "Valeurs nutritionnelles - Inclus" },
                HelpData.Checked(dialog));
        }
    }
}

internal static class HelpData
{
    /// <summary>
    /// The root the local hosts serve files from; uploads are expected under Zenveto/Help inside
    /// it.
    /// </summary>
    public static readonly string HostsFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "zenveto-hosts");
    /// <summary>
    /// The folder where the relay writes one file per mail.
    /// </summary>
    private static readonly string MailFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "zenveto-mails");

    /// <summary>The local settings pointed at the local hosts (stubs/hosts.sh), and put back on Dispose.</summary>
    public sealed class LocalHosts : IDisposable
    {
        private const string Key = @"Software\Zenveto";
        private static readonly (string Name, string Value)[] Hosts = { ("FtpServer", "ftp://localhost:2121/"), ("DownloadServer", "http://localhost:8000/"), ("MailServer", "http://localhost:8025/") };
        /// <summary>
        /// Holds the value each setting had before the test, or null where it did not exist, so
        /// Dispose can tell whether to restore the value or delete it.
        /// </summary>
        private readonly Dictionary<string, object> _before = new();

        public LocalHosts()
        {
            // CreateSubKey opens the key for writing and creates it if it is absent.
            using var key = Registry.CurrentUser.CreateSubKey(Key);
            foreach (var (name, value) in Hosts)
            {
                _before[name] = key.GetValue(name);
                key.SetValue(name, value);
            }
        }

        public void Dispose()
        {
            using var key = Registry.CurrentUser.CreateSubKey(Key);
            // Restores each saved value and removes those that did not exist before. With false as
            // its second argument, DeleteValue does not throw if the value is already gone.
            foreach (var (name, _) in Hosts)
                if (_before[name] == null) key.DeleteValue(name, false);
                else key.SetValue(name, _before[name]);
        }
    }

    /// <summary>A small PDF with a name of its own.</summary>
    public static string Pdf(string title)
    {
        // The GUID in "N" format gives 32 hex digits without dashes, so the name is unique per
        // call.
        var path = Path.Combine(Path.GetTempPath(), $"aide-{Guid.NewGuid():N}.pdf");
        // Minimal PDF text: a header, one catalog object and a trailer. The title is written as a
        // comment, so the files differ.
        File.WriteAllText(path, $"%PDF-1.4\n% {title}\n1 0 obj << /Type /Catalog >> endobj\ntrailer << /Root 1 0 R >>\n%%EOF\n");
        return path;
    }

    /// <summary>Removes the help rows a test left in tfsmanagement.</summary>
    public static void RemoveHelp(string fileName) =>
        TestDatabase.SqlIn("tfsmanagement", "DELETE FROM \"HelpLink\" WHERE \"FileName\" = @f", ("f", fileName));

    /// <summary>
    /// Returns an empty list when the relay has not created its folder yet, so a snapshot taken
    /// before the first mail still works.
    /// </summary>
    public static List<string> Mails() => Directory.Exists(MailFolder) ? Directory.GetFiles(MailFolder).ToList() : new List<string>();

    /// <summary>A click on a grid cell's content (the handlers the designer wires run).</summary>
    public static void ClickCell(DataGridView grid, int row, string column)
    {
        // Setting CurrentCell first makes the clicked row current, as a real click would, for
        // handlers that read it.
        grid.CurrentCell = grid.Rows[row].Cells[column];
        // OnCellContentClick is non-public, so reflection invokes it to raise CellContentClick for
        // that column and row. Session.Pump then runs the UI work that was queued.
        typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[column].Index, row) });
        Session.Pump();
    }

    /// <summary>Shows a dialog modally, as its caller does, while the user acts on it; returns its result.</summary>
    public static DialogResult ShowDialog(Form dialog, Action<Form> user)
    {
        Exception failure = null;
        // A WinForms timer ticks on the UI thread inside the modal loop that ShowDialog runs, so
        // user acts on the dialog while it is shown. Stopping on the first tick makes the action
        // run once.
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (_, _) =>
        {
            timer.Stop();
            try { user(dialog); }
            catch (Exception e) { failure = e; dialog.Close(); }
        };
        timer.Start();
        using (dialog)
        {
            var result = dialog.ShowDialog();
            timer.Dispose();
            if (failure != null) throw failure;
            return result;
        }
    }

    /// <summary>The texts of the ticked lines, in alphabetical order.</summary>
    public static string[] Checked(Form dialog)
        => Descendants(dialog).OfType<CheckBox>().Where(c => c.Checked).Select(c => c.Text).OrderBy(t => t, StringComparer.Ordinal).ToArray();

    /// <summary>
    /// Walks depth-first, listing each control followed by all its nested controls, so check boxes
    /// inside panels or group boxes are found too.
    /// </summary>
    private static IEnumerable<Control> Descendants(Control parent)
        => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
}
