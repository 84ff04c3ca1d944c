/*
 * Shows the stored pictograms in a grid and lets the user pick one or edit and save one. Load
 * checks the user's access level before anything is read, then LoadData binds the service's list
 * to the grid. A single click copies the row into the name box and picture box and marks the next
 * save as an update. BtnNew clears them, sets NewRecord and opens the file picker, so the next
 * save inserts. A double-click stores the row's Id and decoded image for _IdPictogram and
 * _Pictogram, then closes the form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TorviZa;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using ZENVETO.Interfaces;

namespace ZENVETO;

public partial class FrmPictogramList : Form
{
    /// <summary>
    /// Key of the row last clicked or double-clicked, or the key returned by Insert; Update writes
    /// to this record, and it starts at 0.
    /// </summary>
    private short Id;
    /// <summary>
    /// Set only by a double-click, so it stays null when the form closes any other way.
    /// </summary>
    private Image Pictogram;
    /// <summary>
    /// Chooses Insert or Update in BtnSave_Click; a row click or a successful save sets it back to
    /// false.
    /// </summary>
    private bool NewRecord;

    private readonly IReadWriteData _readWriteData;
    private readonly IPictogramService _pictogramService;
    private readonly IZaltariaUserSession _userSession;

    /// <summary>
    /// After the form closes, these give the row picked by double-click.
    /// </summary>
    public int _IdPictogram => Id;
    public Image _Pictogram => Pictogram;

    public FrmPictogramList(
        IReadWriteData readWriteData,
        IPictogramService pictogramService,
        IZaltariaUserSession userSession)
    {
        _readWriteData = readWriteData;
        _pictogramService = pictogramService;
        _userSession = userSession;
        InitializeComponent();
    }

    private void FrmPictogramList_Load(object sender, EventArgs e)
    {
        Text = "Pictogram list" + GlobalVar.StringCompany;
        LblUserProgramme.Text = MyUser.Nom + " (" + MyUser.Level + ")";
        LblDataBaseName.Text = GlobalVar.SqlDataBaseName;
        LblVersion.Text = GlobalVar.ApplicationVersion;
        // On refusal the form closes and returns before LoadData, so the grid is never filled.
        if (_readWriteData.CheckLevelAcces("PictogramList", MyUser.Level) == false)
        {
            MessageBox.Show("Option non disponible, veuillez contacter l'administrateur... " + MyUser.Level);
            Close();
            return;
        }

        LoadData();
    }

    /// <summary>
    /// Rebinding replaces the whole grid source; BtnSave_Click calls this again so inserted or
    /// renamed rows show.
    /// </summary>
    private void LoadData()
    {
        var result = _pictogramService.GetAll().ToList();
        DgImages.DataSource = result;
        // .NET generates an image column for the byte[] Image property; Mono generates none, so it
        // is added here under the name the code below and the click handlers read.
        if (DgImages.Columns["Image"] == null) DgImages.Columns.Add(new DataGridViewImageColumn { Name = "Image", DataPropertyName = "Image" });

        DgImages.BorderStyle = BorderStyle.None;
        DgImages.CellBorderStyle = DataGridViewCellBorderStyle.Single;
        DgImages.ScrollBars = ScrollBars.Vertical;
        DgImages.RowHeadersVisible = false;
        DgImages.ColumnHeadersVisible = false;
        DgImages.Columns["Id"].Visible = false;
        DgImages.Columns["Image"].Width = 100;
        // Nom takes the width left over, e.g. on a 354-pixel grid 354 - 100 - 19 = 235.
        DgImages.Columns["Nom"].Width = DgImages.Width - DgImages.Columns["Image"].Width - 19;
    }

    private void RechercheImage()
    {
        OpenFile.FileName = "";
        OpenFile.Filter = "Fichiers images|*.JPG;*.PNG;*.JPEG";
        OpenFile.InitialDirectory = "C:\\";
        // Cancelling leaves the current picture untouched.
        if (OpenFile.ShowDialog() != DialogResult.OK) return;
        try
        {
            // The file is read fully into memory, decoded, and scaled to 64 by 64 before display;
            // unreadable files go to the catch below.
            var memoryStream = new MemoryStream(File.ReadAllBytes(OpenFile.FileName));
            PbImage.BackgroundImage = _readWriteData.ResizeImage(Image.FromStream(memoryStream), 64, 64);
        }
        catch (Exception ex)
        {
            MessageBox.Show("Un problème est survenu lors du traitement. - " + ex.Message);
        }
    }

    private void BtnAjoutImage_Click(object sender, EventArgs e)
    {
        RechercheImage();
    }

    private void BtnSave_Click(object sender, EventArgs e)
    {
        // Names need at least 2 characters; the text box's MaxLength caps them at 15.
        if (TxtNomPictogram.Text.Length < 2)
        {
            MessageBox.Show("Nom du prictogram manquant...");
            return;
        }

        try
        {
            // The picture is always stored as JPEG bytes, whatever format the source file had;
            // with no picture loaded, BackgroundImage is null and the exception reaches the catch.
            var stream = new MemoryStream();
            PbImage.BackgroundImage.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
            var image = new byte[stream.Length];
            // Save leaves the stream at its end, so it is rewound before Read copies the bytes
            // out.
            stream.Position = 0;
            stream.Read(image, 0, image.Length);

            if (NewRecord)
            {
                // The key Insert returns is kept so that a second save without a row click updates
                // the same record.
                Id = _pictogramService.Insert(new UpsertPictogramCommand
                {
                    Nom = TxtNomPictogram.Text,
                    Image = image,
                    DateModificationMachine = DateTime.Now,
                    ComputerModification = Environment.MachineName,
                    UserModification = MyUser.Nom,
                });
            }
            else
            {
                _pictogramService.Update(new UpsertPictogramCommand
                {
                    Id = Id,
                    Nom = TxtNomPictogram.Text,
                    Image = image,
                    DateModificationMachine = DateTime.Now,
                    ComputerModification = Environment.MachineName,
                    UserModification = MyUser.Nom,
                });
            }

            NewRecord = false;
            LoadData();
            MessageBox.Show("L'image est enregistrée...");
        }
        catch (Exception ex)
        {
            MessageBox.Show("Un problème est survenu lors du traitement. - " + ex.Message);
        }
    }

    private void FrmPictogramList_Resize(object sender, EventArgs e)
    {
        // The splitter goes back to 55 pixels on every resize.
        splitContainer1.SplitterDistance = 55;
    }

    private void TDateTime_Tick(object sender, EventArgs e)
    {
        LblDateTime.Text = DateTime.Now.ToString("d MMMM yyyy HH:mm");
    }

    private void DgImages_DoubleClick(object sender, EventArgs e)
    {
        if (DgImages.CurrentRow == null) return;
        // Convert.ToInt16 throws if the key is outside the short range.
        Id = Convert.ToInt16(DgImages.CurrentRow.Cells["Id"].Value);
        var stream = new MemoryStream((byte[])DgImages.CurrentRow.Cells["Image"].Value);
        Pictogram = Image.FromStream(stream);
        Close();
    }

    private void DgImages_Click(object sender, EventArgs e)
    {
        // Null when the grid has no rows.
        if (DgImages.CurrentRow == null) return;
        Id = Convert.ToInt16(DgImages.CurrentRow.Cells["Id"].Value);
        TxtNomPictogram.Text = DgImages.CurrentRow.Cells["Nom"].Value.ToString();
        var stream = new MemoryStream((byte[])DgImages.CurrentRow.Cells["Image"].Value);
        PbImage.BackgroundImage = Image.FromStream(stream);
        PbImage.BackgroundImageLayout = ImageLayout.Stretch;
        NewRecord = false;
    }

    private void BtnNew_Click(object sender, EventArgs e)
    {
        NewRecord = true;
        TxtNomPictogram.Text = "";
        // Both are cleared because the picture is drawn as a background image.
        PbImage.Image = null;
        PbImage.BackgroundImage = null;
        RechercheImage();
    }

    private void FrmPictogramList_Activated(object sender, EventArgs e)
    {
        // Records the module as in use each time the form gains focus.
        _userSession.RecordModuleInUse(GlobalVar.IdCustomer,ProductName,Name);
    }

    private void BtnQuitter_Click(object sender, EventArgs e)
    {
        Close();
    }
}
