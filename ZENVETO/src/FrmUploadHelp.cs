/*
 * Lets the user pick a PDF and upload it through IFileService. Only if that upload succeeds does
 * it record a help link through IHelpLinkService, using the name typed in NomFichier, the file's
 * short name and MyUser.Nom. Both click handlers share _fileDialog, so SaveFile uploads whichever
 * file the dialog last returned.
 */
#nullable disable
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using TorviZa.Interfaces;
using TorviZa.Models;

namespace ZENVETO;

public class FrmUploadHelp : Form
{
    private readonly IHelpLinkService _helpLinkService;
    private readonly IFileService _fileHelperService;
    private readonly OpenFileDialog _fileDialog;
    private IContainer components;
    private TextBox TextBoxFileNameUploaded;
    private Button ImportButton;
    private Button UploadButton;
    private TextBox NomFichier;
    private Label labelNomFichier;

    private OpenFileDialog OpenFileUploadDialog;
    
    public FrmUploadHelp(IHelpLinkService helpLinkService, IFileService fileHelperService)
    {
        this._helpLinkService = helpLinkService;
        this._fileHelperService = fileHelperService;
        _fileDialog = new OpenFileDialog();

        this.InitializeComponent();
    }

    private void OpenUploadDialog(object sender, EventArgs e)
    {
        _fileDialog.Filter = "Pdf Files|*.pdf";
        if (_fileDialog.ShowDialog() == DialogResult.OK)
        {
            // The box only displays the path; SaveFile reads the dialog instead, so editing the
            // box does not change which file is uploaded.
            TextBoxFileNameUploaded.Text = _fileDialog.FileName;
        }
    }

    private async void SaveFile(object sender, EventArgs e)
    {
        try
        {
            var isUploaded = await _fileHelperService.UploadHelpFile(_fileDialog.SafeFileName, _fileDialog.FileName);
            // The && short-circuits, so no link is created when the upload reports false.
            var isCreated = isUploaded && _helpLinkService.Create(NomFichier.Text, _fileDialog.SafeFileName, MyUser.Nom);
            // If either service returns false, no message is shown; only exceptions reach the
            // user.
            if (isUploaded && isCreated )
            {
                if (MessageBox.Show("Téléchargement du fichier effectué") == DialogResult.OK)
                {
                    Close();
                }
            }   
        }
        catch (Exception exception)
        {
            // Interpolating the exception prints its full ToString, including the stack trace.
            MessageBox.Show($"Le chargement du fichier a échoué :  \n\r {exception}");
        }

    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        TextBoxFileNameUploaded = new TextBox();
        ImportButton = new Button();
        UploadButton = new Button();
        NomFichier = new TextBox();
        labelNomFichier = new Label();
        OpenFileUploadDialog = new OpenFileDialog();
        SuspendLayout();
        // 
        // TextBoxFileNameUploaded
        // 
        TextBoxFileNameUploaded.Location = new System.Drawing.Point(12, 30);
        TextBoxFileNameUploaded.Name = "TextBoxFileNameUploaded";
        TextBoxFileNameUploaded.Size = new System.Drawing.Size(287, 20);
        TextBoxFileNameUploaded.TabIndex = 1;
        // 
        // ImportButton
        // 
        ImportButton.BackColor = System.Drawing.SystemColors.ControlLightLight;
        ImportButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
        ImportButton.FlatAppearance.BorderSize = 2;
        ImportButton.Location = new System.Drawing.Point(306, 30);
        ImportButton.Name = "ImportButton";
        ImportButton.Size = new System.Drawing.Size(106, 23);
        ImportButton.TabIndex = 2;
        ImportButton.Text = "Importer un fichier";
        ImportButton.UseVisualStyleBackColor = false;
        ImportButton.Click += OpenUploadDialog;
        // 
        // UploadButton
        // 
        UploadButton.BackColor = System.Drawing.SystemColors.ControlLightLight;
        UploadButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
        UploadButton.FlatAppearance.BorderSize = 2;
        UploadButton.Location = new System.Drawing.Point(282, 138);
        UploadButton.Name = "UploadButton";
        UploadButton.Size = new System.Drawing.Size(130, 39);
        UploadButton.TabIndex = 3;
        UploadButton.Text = "Uploader le fichier";
        UploadButton.UseVisualStyleBackColor = false;
        UploadButton.Click += SaveFile;
        // 
        // NomFichier
        // 
        NomFichier.Location = new System.Drawing.Point(94, 70);
        NomFichier.Name = "NomFichier";
        NomFichier.Size = new System.Drawing.Size(318, 20);
        NomFichier.TabIndex = 5;
        // 
        // labelNomFichier
        // 
        labelNomFichier.AutoSize = true;
        labelNomFichier.Location = new System.Drawing.Point(7, 77);
        labelNomFichier.Name = "labelNomFichier";
        labelNomFichier.Size = new System.Drawing.Size(81, 13);
        labelNomFichier.TabIndex = 6;
        labelNomFichier.Text = "Nom du fichier :";
        // 
        // FrmUploadHelp
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(425, 189);
        Controls.Add(labelNomFichier);
        Controls.Add(NomFichier);
        Controls.Add(UploadButton);
        Controls.Add(ImportButton);
        Controls.Add(TextBoxFileNameUploaded);
        Name = "FrmUploadHelp";
        Text = "FrmUploadHelp";
        ResumeLayout(false);
        PerformLayout();
    }
}
