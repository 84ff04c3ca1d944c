/*
 * Declares one contract that bundles unrelated helpers: a keystroke handler for Windows Forms,
 * image resizing and conversion to bytes, string lists for combo boxes, paired counter read and
 * save calls, and lookups keyed by integer ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TorviZa.Models;

namespace ZENVETO.Interfaces
{
    public interface IReadWriteData
    {
        /// <summary>
        /// The (object, KeyPressEventArgs) parameters match the KeyPress event handler shape, so an
        /// implementation can be attached directly to a control's KeyPress event.
        /// </summary>
        void TransformCommaInDecimal(object sender, KeyPressEventArgs e);
        int CheckIfNumeroExist(int NumeroFacture);
        bool CheckLevelAcces(string ChkModule, int UserLevel);
        string CheckUpdate(string FieldVersion, string NameExeAndNameSpaceProgram);
        string ConvertToHTML(RichTextBox box);
        string CreateEan13(string Gs1Code, string Plu);
        void DownloadUpdater();
        int InitializeFrmChoixColonnes(DataSet dataSet, string tableName, string fieldId);
        /// <summary>
        /// Pairs with SauvegardeCompteur, which takes the same field string plus the integer value
        /// to store.
        /// </summary>
        int LectureCompteurs(string ChampsLecture);
        int MmToPixel(double mm);
        List<string> PublishComboBoxConteneurs();
        List<string> PublishComboBoxEtiquettes();
        List<string> PublishComboBoxFormatNumerique();
        List<string> PublishComboBoxFournisseurs();
        List<string> PublishComboBoxGroupes();
        List<string> PublishComboBoxLieuStockage();
        List<string> PublishComboBoxMarques();
        List<string> PublishComboBoxSite();
        List<string> PublishComboBoxUsers();
        List<string> PublishListFamilles();
        List<string> PublishListGroupesNF();
        List<string> PublishListTypeTraitement();
        IEnumerable<DataTableIngredient> Query2Request(string StringQuery, string FoodOuiNon);
        decimal RechercheLeTauxTvaArticle(int IdArticle);
        /// <summary>
        /// Takes separate width and height limits rather than one scale factor.
        /// </summary>
        Image ResizeImage(Image MyPicture, int MaxWidth, int MaxHeight);
        int SauvegardeCompteur(string ChampsLecture, int Valeur);
        string SaveListeAllergenes(int IdFicheTechnique, string ChaineAllergenes);
        byte[] TransformePictuBoxEnTableauByte(Image MonImage);
        /// <summary>
        /// Returns a short rather than void, so the caller gets a status value back from each
        /// journal write.
        /// </summary>
        short WriteJnl(string UserApplication, string StationSender, string Action, string ModuleSender);
    }
}
