/*
 * Drives the shops' statistics, non-food order and inventory, delivery-note and invoice forms end
 * to end against the test database. Each test opens a session, seeds its own rows through
 * SitesSuiteData and SitesData, and resolves the form from the provider. It then works the form's
 * controls as a user would: through SitesData.Run, by raising protected events by reflection, and
 * through InDialog for modal dialogs. Last, it checks the grids, the saved rows, the CSV exports
 * and the text of the printed PDFs. SitesSuiteData holds the seeding helpers and the plumbing for
 * CSV lines, temporary PDFs and modal dialogs. Expected figures are written with a decimal comma,
 * as the grids, exports and PDFs display them.
 */
using Microsoft.Extensions.DependencyInjection;
using Npgsql;
using TorviZa.Interfaces;
using Xunit;
using ZENVETO;

namespace Tests;

/// <summary>
/// Rows made by earlier tests stay in the shared test database, so each test gives its shops and
/// recipes their own names and picks its rows out by id, PLU or label rather than by position.
/// </summary>
public class SitesSuiteTests
{
    // ---- statistics by group ----------------------------------------------------------

    [Fact]
    public void StatParGroupes_OverAPeriod_ShowOrdersAndLossesPerGroupAndShop_AndPrintTheRecap()
    {
        // Every test starts here, before any row is seeded, so the seeding helpers work through
        // this test's provider and its logged-in administrator.
        var provider = Session.Open();
        var d = new SitesData(provider);
        var s = new SitesSuiteData(provider);
        // Three shops are made: an external one with 100 ordered, and STGA and STGB with 10
        // ordered / 1 lost and 20 ordered / 4 lost. The group row expects 30 and 5, so the
        // external shop's 100 is left out; the yield 16,67 is 5 / 30 × 100 = 16.666… rounded to
        // two places.
        var (premier, second, _, groupe) = s.StatShops("Éclair stat", "STGA", "STGB");

        var form = provider.GetRequiredService<FrmStatParGroupes>();
        d.Run(() => Session.Show(form));
        Session.Find<DateTimePicker>(form, "DtDateDebut").Value = DateTime.Today.AddDays(-7);
        Session.Find<DateTimePicker>(form, "DtDateFin").Value = DateTime.Today.AddDays(-2); // the period ends on the day of the losses
        // The test reloads through the start picker's close-up event, raised after both dates are
        // set so that the pass sees the whole period, from 7 to 2 days ago.
        d.Run(() => SitesData.Raise(Session.Find<DateTimePicker>(form, "DtDateDebut"), "OnCloseUp"));

        // The group row is found by its group id and not by position, since groups from earlier
        // tests are listed too.
        var ligne = Session.Find<DataGridView>(form, "DgStatAdmin").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["IdGroup"].Value) == groupe);
        Assert.Equal((30m, 5m, "16,67"), ((decimal)ligne.Cells["Commandes"].Value, (decimal)ligne.Cells["Pertes"].Value, (string)ligne.Cells["Rendement"].Value));
        // The per-shop grid runs beside the group grid row for row, so the same index reaches this
        // group's per-shop figures. Its columns are named by the shop id padded to three digits,
        // and the column named after the shop holds its loss rate: 1 / 10 → 10,00 and 4 / 20 →
        // 20,00.
        var parSite = Session.Find<DataGridView>(form, "DgStatParSite").Rows[ligne.Index];
        Assert.Equal(("10", "1", "10,00"), (parSite.Cells[premier.ToString("000") + " - Commandes"].Value.ToString(), parSite.Cells[premier.ToString("000") + " - Pertes"].Value.ToString(), parSite.Cells[premier.ToString("000") + " - STGA"].Value.ToString()));
        Assert.Equal(("20", "4", "20,00"), (parSite.Cells[second.ToString("000") + " - Commandes"].Value.ToString(), parSite.Cells[second.ToString("000") + " - Pertes"].Value.ToString(), parSite.Cells[second.ToString("000") + " - STGB"].Value.ToString()));

        // The detail PDF lands in the temporary folder; NewTempPdf picks out the one file the
        // click wrote or rewrote.
        var pdf = SitesSuiteData.NewTempPdf(() => d.RunOpeningPdf(() => Session.Find<ToolStrip>(form, "toolStrip1").Items["BtnCreationPdfDetailDuGroupe"].PerformClick()));
        Assert.Matches(@"(?i)Éclair stat\s+30\s+5\s+16,67", SitesData.PdfText(pdf));

        // The CSV is written to the working directory under a fixed name; deleting it first keeps
        // an earlier run's file from being read if the export writes nothing.
        File.Delete("StatistiqueGroupesArticles.csv");
        d.RunOpeningPdf(() => Session.Find<ToolStrip>(form, "toolStrip1").Items["BtnExportExcel"].PerformClick());
        // "% - STGB" is the second shop's loss rate, 4 / 20 = 20,00, read from the line that
        // starts with the recipe's label.
        Assert.Equal(("30", "16,67", "5", "20,00"), SitesSuiteData.CsvLine("StatistiqueGroupesArticles.csv", "Éclair stat", "Commandes", "Rendement", "Pertes", "% - STGB"));
        form.Close();
    }

    // ---- statistics of one group, per article -----------------------------------------

    [Fact]
    public void StatParDetailGroupes_ADoubleClickedGroup_ShowsItsArticlesPerShop_AndPrintsTheGroup()
    {
        var provider = Session.Open();
        var d = new SitesData(provider);
        var s = new SitesSuiteData(provider);
        // Same seeding as the group statistics; the recipe id is kept so that its article row can
        // be found in the detail dialog.
        var (premier, _, recette, groupe) = s.StatShops("Religieuse stat", "STDA", "STDB");

        var form = provider.GetRequiredService<FrmStatParGroupes>();
        d.Run(() => Session.Show(form));
        Session.Find<DateTimePicker>(form, "DtDateDebut").Value = DateTime.Today.AddDays(-7);
        Session.Find<DateTimePicker>(form, "DtDateFin").Value = DateTime.Today.AddDays(-2); // the period ends on the day of the losses
        d.Run(() => SitesData.Raise(Session.Find<DateTimePicker>(form, "DtDateDebut"), "OnCloseUp"));
        var groupes = Session.Find<DataGridView>(form, "DgStatAdmin");
        var ligne = groupes.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["IdGroup"].Value) == groupe).Index;
        // The current cell is put on the group's row, the same row index that is passed to the
        // raised double-click.
        groupes.CurrentCell = groupes.Rows[ligne].Cells["Libelle"];

        string pdf = null;
        (string, string, string, string) article = default;
        // The double-click on column 1 of the group's row opens the detail as a modal dialog. The
        // values are read inside InDialog and kept, and they are asserted only after the dialog
        // has closed and the step has returned.
        d.Run(() => SitesSuiteData.InDialog<FrmStatParDetailGroupes>(() => SitesSuiteData.RaiseCell(groupes, "OnCellContentDoubleClick", 1, ligne), detail =>
        {
            var row = Session.Find<DataGridView>(detail, "DgStatAdmin").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["IdArticle"].Value) == recette);
            var parSite = Session.Find<DataGridView>(detail, "DgStatParSite").Rows[row.Index];
            // TotalCommandes is the ordered value, 30 × 4.00 = 120,00, and the first shop's
            // per-site loss is its 1.
            article = SitesSuiteData.Texts(row.Cells["Commandes"], row.Cells["Pertes"], row.Cells["TotalCommandes"], parSite.Cells[premier.ToString("000") + " - Pertes"]);
            pdf = SitesSuiteData.NewTempPdf(() => d.RunOpeningPdf(() => Session.Find<ToolStrip>(detail, "toolStrip1").Items["BtnPrintReportDetailGroupeTousLesSites"].PerformClick()));
        }));
        form.Close();

        Assert.Equal(("30", "5", "120,00", "1"), article); // 30 ordered and 5 lost at 4.00
        // In the print, 20,00 is the lost value, 5 × 4.00, and 16,67 is the yield.
        Assert.Matches(@"(?i)Religieuse stat\s+30\s+120,00\s+5\s+20,00\s+16,67", SitesData.PdfText(pdf));
    }

    // ---- statistics of all recipes ----------------------------------------------------

    [Fact]
    public void StatToutesFichesTechniques_ShowEveryRecipesOrdersAndLossesPerShop_AndPrintThem()
    {
        var provider = Session.Open();
        var d = new SitesData(provider);
        var s = new SitesSuiteData(provider);
        // The group id is not needed here, because the all-recipes dialog lists articles and the
        // row is found by recipe id.
        var (_, second, recette, _) = s.StatShops("Chou stat", "STFA", "STFB");

        var form = provider.GetRequiredService<FrmStatParGroupes>();
        d.Run(() => Session.Show(form));
        Session.Find<DateTimePicker>(form, "DtDateDebut").Value = DateTime.Today.AddDays(-7);
        Session.Find<DateTimePicker>(form, "DtDateFin").Value = DateTime.Today.AddDays(-2); // the period ends on the day of the losses

        string pdf = null;
        (string, string, string, string) article = default;
        // The dates are set but no close-up is raised on this form; the dialog is opened straight
        // from the toolbar with the pickers at 7 and 2 days ago.
        d.Run(() => SitesSuiteData.InDialog<FrmStatToutesFichesTechniques>(() => Session.Find<ToolStrip>(form, "toolStrip1").Items["BtnToutesFichesTechniqueRecettes"].PerformClick(), toutes =>
        {
            var row = Session.Find<DataGridView>(toutes, "DgStatAdmin").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["IdArticle"].Value) == recette);
            var parSite = Session.Find<DataGridView>(toutes, "DgStatParSite").Rows[row.Index];
            // Com€ of the second shop is its ordered value, 20 × 4.00 = 80,00; the yield is again
            // 5 / 30 × 100, rounded to 16,67.
            article = SitesSuiteData.Texts(row.Cells["Commandes"], row.Cells["Pertes"], row.Cells["Rendement"], parSite.Cells[second.ToString("000") + " - Com€"]);
            pdf = SitesSuiteData.NewTempPdf(() => d.RunOpeningPdf(() => Session.Find<ToolStrip>(toutes, "toolStrip1").Items["BtnPrintReportDetailGroupeTousLesSites"].PerformClick()));
        }));
        form.Close();

        Assert.Equal(("30", "5", "16,67", "80,00"), article);
        Assert.Matches(@"(?i)Chou stat\s+30\s+120,00\s+5\s+20,00\s+16,67", SitesData.PdfText(pdf));
    }

    // ---- internal processing of the shops' non-food orders -----------------------------

    [Fact]
    public void GestionInterneCommandesNonFood_AQuantityEditedForAShop_IsSavedAndPrinted()
    {
        var provider = Session.Open();
        var d = new SitesData(provider);
        var s = new SitesSuiteData(provider);
        // One shop and one article, with 3 ordered for "Mercredi", the name the day list uses.
        var site = d.NewSite("GINF");
        var article = s.NewNonFood("Gobelet carton", "701");
        s.NewNonFoodOrder(site, article, "Mercredi", 3);

        var form = provider.GetRequiredService<FrmGestionInterneCommandesNonFood>();
        d.Run(() => Session.Show(form));
        var barre = Session.Find<ToolStrip>(form, "toolStrip1");
        var jours = (ToolStripComboBox)barre.Items["CbJour"];
        // The combo gets focus before the day is picked, as a user's pick would give it.
        jours.ComboBox.Focus();
        d.Run(() => jours.SelectedItem = "Mercredi");
        // The detail grid is row-aligned with the article grid, so the article's row index
        // addresses its line, and the shop's column is named by its three-digit id and its name.
        var ligne = Session.Find<DataGridView>(form, "DgStockCourant").Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["IdArticles"].Value == article).Index;
        var detail = Session.Find<DataGridView>(form, "DgStockCourantDetail");
        var cellule = detail.Rows[ligne].Cells[site.ToString("000") + " - GINF"];
        Assert.Equal(3, cellule.Value);
        // The grid is focused and its current cell set before the value changes, as when a user
        // types into the cell.
        detail.Focus();
        detail.CurrentCell = cellule;
        cellule.Value = "7";
        d.Run(() => barre.Items["BtnSave"].PerformClick());
        // The preview print writes a temporary PDF, which NewTempPdf picks out.
        var pdf = SitesSuiteData.NewTempPdf(() => d.RunOpeningPdf(() => barre.Items["BtnPrintCommandesWithPreview"].PerformClick()));
        form.Close();

        // Read back through the service: the edited 7 replaces the 3 on a single line for that
        // shop and day.
        Assert.Equal(7, Assert.Single(d.Get<ICommandesNonFoodService>().GetCommandeNonFoodBySiteIdAndJour(site, "Mercredi")).Commande);
        // In the print, 6 is the pack size NewNonFood gave the article and 7 is the saved
        // quantity.
        Assert.Matches(@"701\s+Gobelet carton\s+6\s+7", SitesData.PdfText(pdf));
    }

    [Fact]
    public void GestionInterneCommandesNonFood_WithNoNonFoodArticleYet_OpensOnAnEmptyDay()
    {
        var provider = Session.Open();
        var d = new SitesData(provider);
        // A shop exists, but while the using block lasts no article has a group, so the day has
        // nothing to list.
        d.NewSite("VIDENF");
        // The using block puts the articles back in their groups even when an assertion fails, so
        // later tests find them.
        using (SitesSuiteData.WithoutNonFoodArticles())
        {
            var form = provider.GetRequiredService<FrmGestionInterneCommandesNonFood>();
            d.Run(() => Session.Show(form));
            d.Run(() => ((ToolStripComboBox)Session.Find<ToolStrip>(form, "toolStrip1").Items["CbJour"]).SelectedItem = "Lundi");
            // The form is expected to stay open on the empty day, with no row and a total of "0".
            Assert.Equal((false, 0, "0"), (form.IsDisposed, Session.Find<DataGridView>(form, "DgStockCourantDetail").Rows.Count, Session.Find<ToolStrip>(form, "toolStrip1").Items["LblTotalCommande"].Text));
            form.Close();
        }
    }

    // ---- non-food inventories of all shops --------------------------------------------

    [Fact]
    public void InventairesNonFood_OverAPeriod_ShowEachShopsCountAndValue_AndExportAndPrintThem()
    {
        var provider = Session.Open();
        var d = new SitesData(provider);
        var s = new SitesSuiteData(provider);
        // INFA counts 4 packs two days ago and INFB counts 2 packs yesterday.
        var (premier, second) = (d.NewSite("INFA"), d.NewSite("INFB"));
        var article = s.NewNonFood("Sac kraft", "705");
        s.NewNonFoodInventaire(premier, article, DateTime.Today.AddDays(-2), 4);
        s.NewNonFoodInventaire(second, article, DateTime.Today.AddDays(-1), 2);

        var form = provider.GetRequiredService<FrmGestionInventairesPertesNonFood>();
        // The task name is set on the form's static field before the form is shown; the PDF
        // checked below is InventairesNF.Pdf.
        FrmGestionInventairesPertesNonFood.NomTache = "InventairesNF";
        d.Run(() => Session.Show(form));
        // A first period, picked before the one looked at, leaves none of its figures.
        foreach (var debut in new[] { -1, -7 })
        {
            // With a start of 1 day ago only INFB's count of 2 falls in the period, and with 7
            // days ago both counts do. INFA 4, INFB 2 and a total of 6 then show that the first
            // pass's figures were replaced, not added to.
            Session.Find<DateTimePicker>(form, "DtDateDebut").Value = DateTime.Today.AddDays(debut);
            d.Run(() => SitesData.Raise(Session.Find<DateTimePicker>(form, "DtDateDebut"), "OnCloseUp"));
        }

        // Article rows are matched by article id, and the per-shop grid DgData is row-aligned with
        // them.
        var ligne = Session.Find<DataGridView>(form, "DgStockCourant").Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["IdArticleNF"].Value == article);
        var parSite = Session.Find<DataGridView>(form, "DgData").Rows[ligne.Index];
        // Here the shop columns are named by the shop name alone, without the id.
        Assert.Equal(("4", "2", "6", "9,00"), SitesSuiteData.Texts(parSite.Cells["INFA"], parSite.Cells["INFB"], ligne.Cells["TotalLigne"], ligne.Cells["TotalInventaire"])); // 6 packs of 6 at 0.25

        File.Delete("InventaireNonFoodPertes.csv");
        d.RunOpeningPdf(() => Session.Find<Button>(form, "BtnExportationExcel").PerformClick());
        // The CSV line is keyed by the article's group label, which NewNonFood built from the
        // designation; "Sac kraft" is under 20 characters, so it stays whole.
        Assert.Equal(("6", "9,00", "4", "2"), SitesSuiteData.CsvLine("InventaireNonFoodPertes.csv", ligne.Cells["GroupeLibelle"].Value.ToString(), "TotalLigne", "TotalInventaire", "INFA", "INFB"));

        var pdf = Path.GetFullPath("InventairesNF.Pdf");
        // Deleting the fixed-name PDF first ensures the text read is the one this click wrote.
        File.Delete(pdf);
        d.RunOpeningPdf(() => Session.Find<Button>(form, "BtnCreatePdf").PerformClick());
        Assert.Matches(@"705\s+Sac kraft\s+Sac kraft\s+6\s+0,25\s+9,00\s+6", SitesData.PdfText(pdf));
        form.Close();
    }

    // ---- delivery notes ---------------------------------------------------------------

    [Fact]
    public void Livraisons_AShopsOrderForADay_IsCopiedIntoANumberedDeliveryNote_AndPrinted()
    {
        var provider = Session.Open();
        var d = new SitesData(provider);
        // The gap is taken before the shop is made, so this shop's id is one past the gap.
        SitesSuiteData.SkipSiteId();
        var site = d.NewSite("LIVS");
        var recette = d.NewRecipe("Tarte livrée", "31");
        // The order is placed under tomorrow's weekday name, and the delivery note is later read
        // back at tomorrow's date.
        var jour = SitesSuiteData.JourFrancais(DateTime.Today.AddDays(1));
        d.NewOrder(site, recette, jour, 5);
        // The expected note number is the counter's value plus one, read before the form runs.
        var numero = d.Get<ICompteurService>().Get().CptBl + 1;

        string pdf;
        var form = provider.GetRequiredService<FrmLivraisons>();
        d.Run(() => Session.Show(form));
        var sites = Session.Find<ComboBox>(form, "CbSite");
        // The shop is chosen by its list text, the three-digit id and the name, and then the
        // drop-down close event is raised as closing the list raises it.
        d.Run(() => sites.SelectedIndex = sites.Items.IndexOf(site.ToString("000") + " LIVS"));
        d.Run(() => SitesData.Raise(sites, "OnDropDownClosed"));
        Session.Find<ComboBox>(form, "CbJourCommande").SelectedItem = jour;
        d.Run(() => Session.Find<Button>(form, "BtnRecherche").PerformClick());
        // The transfer copies the ordered 5 into the delivery column that is saved below.
        d.Run(() => Session.Find<Button>(form, "BtnTransfertQuantiteCommandeToLivraison").PerformClick());
        // The delivered quantity is a whole number: its decimal separator is refused as it is typed.
        var lignes = Session.Find<DataGridView>(form, "DgCommande");
        // The Livraison cell is put in edit mode so that its editing control exists to take the
        // key.
        lignes.CurrentCell = lignes.Rows[0].Cells["Livraison"];
        lignes.BeginEdit(true);
        var point = new KeyPressEventArgs('.');
        // The editing control's protected OnKeyPress is called directly, and the event args are
        // kept so that Handled can be read afterwards.
        typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!.Invoke(lignes.EditingControl, new object[] { point });
        Assert.True(point.Handled);
        // EndEdit closes the cell edit before the note is validated.
        lignes.EndEdit();
        var barre = Session.Find<ToolStrip>(form, "ToolStrip1");
        d.Run(() => barre.Items["BtnValider"].PerformClick());
        pdf = SitesSuiteData.NewTempPdf(() => d.RunOpeningPdf(() => barre.Items["BtnPrint"].PerformClick()));
        form.Close();

        var bl = Assert.Single(d.Get<ILivraisonService>().GetBySiteIdAndDateLivraison(site, DateTime.Today.AddDays(1)));
        // The note takes the number read before, and the counter ends on that same number, so it
        // moved by exactly one.
        Assert.Equal((numero, 5, recette, numero), (bl.Numero, bl.QuantiteLivre, bl.IdArticle, d.Get<ICompteurService>().Get().CptBl));
        // The print shows the delivered quantity 5 twice, with two decimals.
        Assert.Matches(@"Tarte livrée\s+5,00\s+5,00", SitesData.PdfText(pdf));
    }

    // ---- invoices and their annex ------------------------------------------------------

    [Fact]
    public void Factures_AShopsDeliveriesOverAPeriod_AreInvoicedWithTheirVat_AndTheAnnexPrinted()
    {
        var provider = Session.Open();
        var d = new SitesData(provider);
        var s = new SitesSuiteData(provider);
        var site = d.NewSite("FACS");
        var recette = d.NewRecipe("Bûche facturée", "41");
        // A 6 % VAT row is made and linked to the recipe before the delivery is seeded.
        s.WithTva(recette, 6m);
        // The delivery is dated yesterday and not yet invoiced, inside the search period from 7
        // days ago to today.
        s.NewLivraison(site, recette, DateTime.Today.AddDays(-1), 10);
        var numero = d.Get<ICompteurService>().Get().CptFacturesVentes + 1;

        var form = provider.GetRequiredService<FrmFactures>();
        d.Run(() => Session.Show(form));
        var sites = Session.Find<ComboBox>(form, "CbSite");
        d.Run(() => sites.SelectedIndex = sites.Items.IndexOf(site.ToString("000") + " FACS"));
        Session.Find<DateTimePicker>(form, "DtpDebutRechercheCommandes").Value = DateTime.Today.AddDays(-7);
        Session.Find<DateTimePicker>(form, "DtpFinRechercheCommandes").Value = DateTime.Today;
        d.Run(() => Session.Find<Button>(form, "BtnRechercheCommandes").PerformClick());

        var ligne = Session.Find<DataGridView>(form, "DgFactureDetail").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Plu"].Value.ToString() == "41");
        // The line total is 10 × 4,06 = 40,6000, shown to four decimals.
        Assert.Equal(("10", "4,06", "40,6000", "6,00"), SitesSuiteData.Texts(ligne.Cells["Quantite"], ligne.Cells["PrixUnitaire"], ligne.Cells["TotalLigne"], ligne.Cells["TauxTva"])); // 4.00 + 1.5 %, 6 % VAT
        // VAT at 6 % of 40,60 is 2,436, shown as 2,44, and 40,60 + 2,44 = 43,04. The proposed
        // number is the counter plus one, read before the form opened.
        Assert.Equal(("40,60", "2,44", "43,04", numero.ToString()), (Session.Find<Label>(form, "LblTotalVenteHTVA").Text, Session.Find<TextBox>(form, "TxtMontantTva").Text, Session.Find<Label>(form, "LblTotalAPayer").Text, Session.Find<TextBox>(form, "TxtNumeroFacture").Text));
        var barre = Session.Find<ToolStrip>(form, "toolStrip1");
        d.Run(() => barre.Items["BtnSave"].PerformClick());
        var annexe = SitesSuiteData.NewTempPdf(() => d.RunOpeningPdf(() => barre.Items["BtnPrint"].PerformClick()));
        form.Close();

        var facture = d.Get<IFactureService>().GetByNumero(numero);
        var detail = Assert.Single(d.Get<IFactureService>().GetDetailFacture(numero));
        // After the save, the invoice, its single line and the counter all agree on the number, so
        // the counter advanced by one.
        Assert.Equal((site, 40.60m, 10m, 4.06m, numero), (facture.IdShop, facture.MontantTotalHtva, detail.Quantite, detail.PrixUnitaire, d.Get<ICompteurService>().Get().CptFacturesVentes));
        // Saving marks the shop's delivery as invoiced.
        Assert.True(Assert.Single(d.Get<ILivraisonService>().GetBySiteIdAndDateLivraison(site, DateTime.Today.AddDays(-1))).Facturation);
        Assert.Matches(@"41\s+Bûche facturée\s+10\s+4,06\s+40,6000", SitesData.PdfText(annexe));
    }

    [Fact]
    public void Factures_AnInvoiceEditedAfterItsSave_IsReplacedUnderItsNumber()
    {
        var provider = Session.Open();
        var d = new SitesData(provider);
        var s = new SitesSuiteData(provider);
        var site = d.NewSite("FACR");
        // Another shop already has an invoice, numbered 7000 plus its id, so this shop's invoice
        // is saved and replaced beside an existing one.
        s.NewFacture(d.NewSite("FACAUTRE"), d.NewRecipe("Tarte autre", "44"), 1, 4m);
        var recette = d.NewRecipe("Galette facturée", "43");
        s.NewLivraison(site, recette, DateTime.Today.AddDays(-1), 10);
        // Two deliveries of 10: PLU 43 is later edited to 8, and PLU 45 is set to 0 and dropped.
        s.NewLivraison(site, d.NewRecipe("Galette retirée", "45"), DateTime.Today.AddDays(-1), 10);

        var form = provider.GetRequiredService<FrmFactures>();
        d.Run(() => Session.Show(form));
        var sites = Session.Find<ComboBox>(form, "CbSite");
        d.Run(() => sites.SelectedIndex = sites.Items.IndexOf(site.ToString("000") + " FACR"));
        Session.Find<DateTimePicker>(form, "DtpDebutRechercheCommandes").Value = DateTime.Today.AddDays(-7);
        d.Run(() => Session.Find<Button>(form, "BtnRechercheCommandes").PerformClick());
        // The number the form proposes is kept so that the invoice can be read back after the
        // second save.
        var numero = int.Parse(Session.Find<TextBox>(form, "TxtNumeroFacture").Text);
        var barre = Session.Find<ToolStrip>(form, "toolStrip1");
        // The first save stores the invoice; the second save, below, meets the number already
        // taken and is asked to replace it.
        d.Run(() => barre.Items["BtnSave"].PerformClick());
        var grille = Session.Find<DataGridView>(form, "DgFactureDetail");
        var ligne = grille.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Plu"].Value.ToString() == "43");
        ligne.Cells["Quantite"].Value = "8";
        // The form's end-of-edit handling is run by raising CellEndEdit for that cell, as the grid
        // does when a typed edit ends.
        d.Run(() => SitesSuiteData.RaiseCell(grille, "OnCellEndEdit", grille.Columns["Quantite"].Index, ligne.Index));
        // A line set to 0 is dropped, and its old total with it.
        var retiree = grille.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Plu"].Value.ToString() == "45");
        retiree.Cells["Quantite"].Value = "0";
        d.Run(() => SitesSuiteData.RaiseCell(grille, "OnCellEndEdit", grille.Columns["Quantite"].Index, retiree.Index));
        var boxes = d.Run(() => barre.Items["BtnSave"].PerformClick(), "y"); // "Numero de facture existant! continuer et remplacer ?" Yes
        form.Close();

        // Only one message box came up during the second save: the replace question.
        Assert.Single(boxes);
        // The new total is 8 × 4,06 = 32,48, and only the PLU 43 line remains.
        Assert.Equal((32.48m, 8m), (d.Get<IFactureService>().GetByNumero(numero).MontantTotalHtva, Assert.Single(d.Get<IFactureService>().GetDetailFacture(numero)).Quantite));
    }

    // ---- the list of sales invoices ----------------------------------------------------

    [Fact]
    public void ListeFactureVentes_AnInvoicePickedInTheList_IsLoadedBackIntoTheInvoiceForm()
    {
        var provider = Session.Open();
        var d = new SitesData(provider);
        var s = new SitesSuiteData(provider);
        // With the id gap, the shop's id is not its place in CbSite, and the check on CbSite.Text
        // below shows which shop the loaded invoice selected.
        SitesSuiteData.SkipSiteId();
        var site = d.NewSite("LSTF");
        var recette = d.NewRecipe("Flan facturé", "42");
        // One invoice line of 3 at 4,06 = 12,18, numbered 7000 plus the shop id.
        var numero = s.NewFacture(site, recette, 3, 4.06m);

        var form = provider.GetRequiredService<FrmFactures>();
        d.Run(() => Session.Show(form));
        d.Run(() => SitesSuiteData.InDialog<FrmListeFactureVentes>(() => Session.Find<ToolStrip>(form, "toolStrip1").Items["BtnListeFacture"].PerformClick(), liste =>
        {
            // The list is searched from yesterday, which covers today's invoice.
            Session.Find<DateTimePicker>(liste, "DtpDebutRechercheCommandes").Value = DateTime.Today.AddDays(-1);
            d.Run(() => Session.Find<Button>(liste, "BtnRecherche").PerformClick());
            var factures = Session.Find<DataGridView>(liste, "DgListeFactures");
            var row = factures.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["Numero"].Value == numero);
            factures.CurrentCell = row.Cells["Reference"];
            // Double-clicking the Reference cell loads the invoice into FrmFactures; InDialog
            // closes the list once this block returns.
            d.Run(() => SitesSuiteData.RaiseCell(factures, "OnCellDoubleClick", row.Cells["Reference"].ColumnIndex, row.Index));
        }));

        var ligne = Session.Find<DataGridView>(form, "DgFactureDetail").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Plu"].Value.ToString() == "42");
        // The form shows the invoice's number, its shop as list text and the editing-state label.
        Assert.Equal((numero.ToString(), site.ToString("000") + " LSTF", "Modification Facture"), (Session.Find<TextBox>(form, "TxtNumeroFacture").Text, Session.Find<ComboBox>(form, "CbSite").Text, Session.Find<ToolStrip>(form, "toolStrip1").Items["LblEtatFactuation"].Text));
        // The quantity reads 3,00 and the total 12,1800, as the stored decimals display them.
        Assert.Equal(("3,00", "4,06", "12,1800"), (ligne.Cells["Quantite"].Value.ToString(), ligne.Cells["PrixUnitaire"].Value.ToString(), ligne.Cells["TotalLigne"].Value.ToString()));
        form.Close();
    }
}

/// <summary>Rows the statistics, delivery and invoice jobs work on, and the dialogs they open.</summary>
public class SitesSuiteData
{
    /// <summary>
    /// The SitesData helper that rows are seeded through, built on the test's provider.
    /// </summary>
    private readonly SitesData _d;
    public SitesSuiteData(IServiceProvider provider) { _d = new SitesData(provider); }

    /// <summary>
    /// Two shops whose display order runs against their creation order, each with archived orders
    /// and losses of one recipe two days ago: 10 ordered / 1 lost, and 20 ordered / 4 lost.
    /// </summary>
    public (int Premier, int Second, int Recette, int Groupe) StatShops(string recipe, string premierNom, string secondNom)
    {
        // The external shop gets 100 ordered on the same day; the statistics tests expect it to be
        // left out of every total.
        var externe = _d.NewSite(premierNom + "X", externe: true);
        var premier = _d.NewSite(premierNom);
        var second = _d.NewSite(secondNom);
        // Display order: the second shop 1, the first shop 2 and the external shop 0, so the
        // second shop is listed before the first although it was made after it.
        TestDatabase.Sql("UPDATE \"Sites\" SET \"SITE_OrdreAffichage\" = CASE WHEN \"SITE_Id\" = @a THEN 2 WHEN \"SITE_Id\" = @b THEN 1 ELSE 0 END WHERE \"SITE_Id\" IN (@a, @b, @x)", ("a", premier), ("b", second), ("x", externe));
        var recette = _d.NewRecipe(recipe);
        // All orders and losses fall two days ago, inside the tests' period from 7 to 2 days ago.
        var jour = DateTime.Today.AddDays(-2);
        _d.NewArchive(externe, recette, "Lundi", jour, 100);
        _d.NewArchive(premier, recette, "Lundi", jour, 10);
        _d.NewArchive(second, recette, "Lundi", jour, 20);
        _d.NewInventairePerte("Pertes", premier, recette, jour, 1);
        _d.NewInventairePerte("Pertes", second, recette, jour, 4);
        // The group id is the recipe's group as stored, read back by recipe id.
        return (premier, second, recette, _d.Get<IFicheTechniqueService>().GetById(recette).FitIdGroupe);
    }

    /// <summary>
    /// A non-food article (packs of 6) in its own group, printed after every other group, as the
    /// non-food articles form saves it.
    /// </summary>
    public int NewNonFood(string designation, string code)
    {
        // The group label is cut to 20 characters: "Gobelet carton" (14) stays whole, while a
        // 25-character designation would keep only its first 20.
        var groupe = TestDatabase.Seed("GroupesNf", ("GRPNF_Libelle", designation.Length > 20 ? designation.Substring(0, 20) : designation), ("GRPNF_OrdreImpression", 999), ("GRPNF_Couleur", "200200150"),
            ("GRPNF_SautPageImpression", "NON"), ("GRPNF_TitrePage", designation), ("GRPNF_Actif", "OUI"), ("GRPNF_Statistique", "OUI"));
        // The pack size is the text "6" and the unit price is 0.25; the id Seed returns for this
        // row is the article's id.
        return TestDatabase.Seed("ArticlesNonFood", ("ARTNF_CodeInterne", code), ("ARTNF_CodeFournisseur", "F" + code), ("ARTNF_Designation", designation), ("ARTNF_Conditionnement", "6"),
            ("ARTNF_IdGroupe", groupe), ("ARTNF_OrdreDansGroupe", 1), ("ARTNF_PrixUnitaire", 0.25m), ("ARTNF_Actif", true));
    }

    /// <summary>A shop's non-food order line for a day, as the shop's touch form saves it.</summary>
    public void NewNonFoodOrder(int site, int article, string jour, int quantite)
    {
        // Single throws if the id is not among the non-food articles.
        var a = _d.Get<IArticlesService>().GetAllNonFood().Single(x => x.Id == article);
        // The order copies the article's fields; a missing group becomes 0 and a missing supplier
        // code an empty string.
        _d.Get<ICommandesNonFoodService>().InsertCommandeNonFood(new TorviZa.Models.CommandeJournaliereNonFoodModel
        {
            IdSite = site, IdUserCommande = 1, DateCommande = DateTime.Today, DateModificationCommande = DateTime.Now, IdArticle = article, CodeInterne = a.CodeInterne,
            IdGroupe = a.IdGroupe ?? 0, CodeFournisseur = a.CodeFournisseur ?? "", Designation = a.Designation, Conditionnement = a.Conditionnement, PrixUnitaire = a.PrixUnitaire,
            Commande = quantite, CommandeJour = jour, DateModificationMachine = DateTime.Now, UserModification = "test", ComputerModification = "test"
        });
    }

    /// <summary>A shop's non-food inventory count of an article on a day, as the shop's touch form saves it.</summary>
    public void NewNonFoodInventaire(int site, int article, DateTime date, int valeur)
    {
        var a = _d.Get<IArticlesService>().GetAllNonFood().Single(x => x.Id == article);
        // CodeInterne and Conditionnement are parsed as integers, so a non-numeric code or pack
        // text throws FormatException here.
        _d.Get<IGestionInventairesPertesNonFoodService>().InsertInventaires(new TorviZa.Commands.InsertInventaireNonFoodCommand
        {
            IdSite = site, IdUser = 1, Date = date, Heure = "10:00", IdArticleNf = article, IdGroupeNf = a.IdGroupe, CodeInterne = int.Parse(a.CodeInterne), NomArticle = a.Designation,
            Valeur = valeur, Conditionnement = int.Parse(a.Conditionnement), DateModificationMachine = DateTime.Now, UserModification = "test", ComputerModification = "test"
        });
    }

    /// <summary>
    /// The state of an installation with no non-food article yet, for the length of a test: the
    /// articles other tests made are taken out of their groups (the gestion lists grouped articles
    /// only), and put back afterwards.
    /// </summary>
    public static IDisposable WithoutNonFoodArticles()
    {
        // Each grouped article's id and group are read before they are cleared, so they can be
        // restored one by one.
        var groupes = new List<(int Article, int Groupe)>();
        using (var connection = new NpgsqlConnection(TestDatabase.ConnectionString(TestDatabase.Name)))
        {
            connection.Open();
            // Only articles that have a group are kept; those already without one stay that way
            // after the restore.
            using var query = new NpgsqlCommand("SELECT \"ARTNF_Id\", \"ARTNF_IdGroupe\" FROM \"ArticlesNonFood\" WHERE \"ARTNF_IdGroupe\" IS NOT NULL", connection);
            using var reader = query.ExecuteReader();
            while (reader.Read()) groupes.Add((reader.GetInt32(0), reader.GetInt32(1)));
        }
        // Every article loses its group, including those the query did not list because theirs was
        // already null.
        TestDatabase.Sql("UPDATE \"ArticlesNonFood\" SET \"ARTNF_IdGroupe\" = NULL");
        // The restore runs one update per saved pair; if the returned object is never disposed,
        // the articles stay without groups.
        return new Restore(() => { foreach (var (article, groupe) in groupes) TestDatabase.Sql("UPDATE \"ArticlesNonFood\" SET \"ARTNF_IdGroupe\" = @g WHERE \"ARTNF_Id\" = @a", ("g", groupe), ("a", article)); });
    }

    /// <summary>
    /// Runs the action on each Dispose; a second Dispose repeats the same updates, which write the
    /// same values again.
    /// </summary>
    private sealed class Restore : IDisposable
    {
        private readonly Action _undo;
        public Restore(Action undo) { _undo = undo; }
        public void Dispose() => _undo();
    }

    /// <summary>The recipe's VAT rate, as the recipe's VAT key gives it.</summary>
    public void WithTva(int recette, decimal taux) =>
        TestDatabase.Sql("UPDATE \"TorteVanAdmin\" SET \"FIT_IdTVA\" = @t WHERE \"FIT_Id\" = @r", ("t", TestDatabase.Seed("TVA", ("TVA_Taux", taux))), ("r", recette));

    /// <summary>A delivery note line of a shop, as the delivery form saves it.</summary>
    public void NewLivraison(int site, int recette, DateTime date, int quantite)
    {
        // The recipe's group, PLU and name are copied into the line, and FitNumeroPlu must parse
        // as an integer.
        var fiche = _d.Get<IFicheTechniqueService>().GetById(recette);
        // Numero 1 and Facturation false leave the line for the invoice form to pick up; the
        // shop's order date is the day before delivery.
        _d.Get<ILivraisonService>().Insert(new TorviZa.Commands.InsertLivraisonCommand
        {
            Numero = 1, Facturation = false, IdSite = site, IdGroup = fiche.FitIdGroupe, DateCommandeShop = date.AddDays(-1), DateLivraison = date, JourCommande = "lundi",
            IdArticle = recette, QuantiteLivre = quantite, Plu = int.Parse(fiche.FitNumeroPlu), NomArticle = fiche.FitNom, DateFinPicking = date
        });
    }

    /// <summary>A sales invoice of today with one line, as the invoice form saves it; returns its number.</summary>
    public int NewFacture(int site, int recette, decimal quantite, decimal prix)
    {
        var fiche = _d.Get<IFicheTechniqueService>().GetById(recette);
        // The number is 7000 plus the shop id (shop 12 gives 7012), so shops invoiced through this
        // helper do not share a number.
        var numero = 7000 + site;
        // Insert returns the id that the detail line is tied to through IdAdmin.
        var id = _d.Get<IFactureService>().Insert(new TorviZa.Commands.InsertFactureCommand
        {
            DateFacture = DateTime.Today, DateEcheance = DateTime.Today.AddDays(30), Numero = numero, IdShop = site, IdClientBob = "", Reference = "semaine", CoeficientCalculPrixVenteShop = 1.5m,
            MontantTotalHtva = quantite * prix, DateDebutRecherche = DateTime.Today.AddDays(-7), DateFinRecherche = DateTime.Today, TypeSite = "INT", User = "test", Machine = "test"
        });
        // The detail goes in with the same period, 7 days ago to today, as the header's search
        // dates.
        _d.Get<IFactureService>().CreateDetailAndUpdateLivraison(new TorviZa.Commands.InsertDetailFactureCommand
        {
            IdAdmin = id, NumeroFacture = numero, IdArticle = recette, Plu = int.Parse(fiche.FitNumeroPlu), NomArticle = fiche.FitNom, Quantite = quantite, PrixUnitaire = prix,
            TotalLigne = quantite * prix, TauxTva = 0, IdGroupe = fiche.FitIdGroupe, GroupeCouleur = "255200100"
        }, DateTime.Today.AddDays(-7), DateTime.Today);
        return numero;
    }

    /// <summary>
    /// A gap in the shops' ids, as an identity leaves after a failed insert or a server restart,
    /// so that a shop's id is not its place in the shop lists.
    /// </summary>
    public static void SkipSiteId() => TestDatabase.Sql("SELECT nextval(pg_get_serial_sequence('\"Sites\"', 'SITE_Id'))");

    /// <summary>The day name the program's day lists hold for a date ("Mardi").</summary>
    public static string JourFrancais(DateTime date)
    {
        // "dddd" in fr-FR gives the lower-case weekday, such as "mardi", which ToTitleCase turns
        // into "Mardi".
        var fr = new System.Globalization.CultureInfo("fr-FR");
        return fr.TextInfo.ToTitleCase(date.ToString("dddd", fr));
    }

    /// <summary>
    /// The fields of a CSV export's line that starts with `libelle`, under the given headers (the
    /// header line is the one after the title).
    /// </summary>
    public static (string, string, string, string) CsvLine(string file, string libelle, string a, string b, string c, string d)
    {
        var lines = File.ReadAllLines(file);
        // The headers come from the second line, split on semicolons.
        var headers = lines[1].Split(';').ToList();
        // Single fails if no line, or more than one, starts with the label followed by a
        // semicolon; the match ignores case.
        var fields = lines.Single(l => l.StartsWith(libelle + ";", StringComparison.OrdinalIgnoreCase)).Split(';');
        // Each field is found at its header's position: a header at position 2 gives the third
        // field, and a missing header gives IndexOf -1 and an out-of-range index.
        string At(string header) => fields[headers.IndexOf(header)];
        return (At(a), At(b), At(c), At(d));
    }

    /// <summary>What four cells show.</summary>
    public static (string, string, string, string) Texts(DataGridViewCell a, DataGridViewCell b, DataGridViewCell c, DataGridViewCell d) =>
        (a.Value?.ToString(), b.Value?.ToString(), c.Value?.ToString(), d.Value?.ToString());

    /// <summary>Raises a grid's cell event the way the grid itself does (its protected On… method).</summary>
    public static void RaiseCell(DataGridView grid, string onEvent, int column, int row) =>
        typeof(DataGridView).GetMethod(onEvent, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new[] { typeof(DataGridViewCellEventArgs) }, null)
            .Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });

    /// <summary>
    /// The one PDF a step writes to the temporary folder (the ZENVETOTmp… files, named to the
    /// second, so a file of the same second may be written again).
    /// </summary>
    public static string NewTempPdf(Action step)
    {
        // Each existing PDF's last write time is recorded, so a file rewritten under the same name
        // still counts as written.
        var before = Directory.GetFiles(Path.GetTempPath(), "*.Pdf").ToDictionary(f => f, File.GetLastWriteTimeUtc);
        step();
        // A file counts if it is new or its write time changed; Assert.Single fails when none did
        // or when several did.
        return Assert.Single(Directory.GetFiles(Path.GetTempPath(), "*.Pdf"), f => !before.TryGetValue(f, out var written) || File.GetLastWriteTimeUtc(f) != written);
    }

    /// <summary>
    /// Runs a step that opens a modal form of type T (ShowDialog); once the form has loaded,
    /// `inside` works in it as the user would, then the form is closed. Failures inside are
    /// raised after the step.
    /// </summary>
    public static void InDialog<T>(Action open, Action<T> inside) where T : Form
    {
        // Holds an exception from the tick, because one thrown inside a timer handler would
        // surface in the message loop rather than here.
        Exception failure = null;
        // A WinForms timer ticks on the UI thread, which keeps pumping inside ShowDialog's modal
        // loop, so it reaches the dialog while open is still blocked.
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (sender, e) =>
        {
            // Only a visible form of type T counts, so the tick returns and waits until the dialog
            // is shown.
            var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
            if (dialog == null) return;
            // The timer is stopped before inside runs, so the work happens once even if inside
            // pumps messages itself.
            timer.Stop();
            try { inside(dialog); }
            catch (Exception ex) { failure = ex; }
            finally { if (!dialog.IsDisposed) dialog.Close(); }
        };
        // Started before open so that it is already ticking when ShowDialog blocks.
        timer.Start();
        // Closing the dialog ends ShowDialog, so open returns; the timer is then stopped and
        // disposed whatever happened.
        try { open(); }
        finally { timer.Stop(); timer.Dispose(); }
        // The failure is rethrown, wrapped, only after the dialog has closed and the step has
        // returned.
        if (failure != null) throw new AggregateException(failure);
    }
}
