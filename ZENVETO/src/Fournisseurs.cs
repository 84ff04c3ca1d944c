/*
 * Holds one supplier's fields and loads, searches and saves suppliers through IFournisseurService.
 * SaveRecord inserts when the id is 0 and otherwise updates, writes a journal entry and returns
 * the id, or -1 on failure. QueryFournisseur and ReadDataFromId do not fill the instance they are
 * called on. They return new instances made through the application's ServiceProvider, with _Id
 * set to 0 when nothing is found or chosen. A returned _Id of 0 therefore means "no supplier".
 */
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZENVETO.Interfaces;
using ZENVETO.Models;

namespace ZENVETO
{
    internal class Fournisseurs
    {
        /// <summary>
        /// Each underscore property wraps the private field of the same name without the
        /// underscore; code inside the class writes the fields directly.
        /// </summary>
        public int _Id { get => Id; set => Id = value; }
        private int Id = 0;
        public string _Nom { get => Nom; set => Nom = value; }
        private string Nom = "";
        public string _Adresse { get => Adresse; set => Adresse = value; }
        private string Adresse = "";
        /// <summary>
        /// The setter stores the postal code in upper case; a null value stays null because of the
        /// null-conditional call.
        /// </summary>
        public string _Cp { get => Cp; set => Cp = value?.ToUpper(); }
        private string Cp = "";
        public string _Ville { get => Ville; set => Ville = value?.ToUpper(); }
        private string Ville = "";
        public string _Tel { get => Tel; set => Tel = value; }
        private string Tel = "";
        /// <summary>
        /// The e-mail setter stores the address in lower case, and null stays null.
        /// </summary>
        public string _eMail { get => eMail; set => eMail = value?.ToLower(); }
        private string eMail = "";
        public string _Gsm { get => Gsm; set => Gsm = value; }
        private string Gsm = "";
        public string _Url { get => Url; set => Url = value; }
        private string Url = "";
        public string _Contact { get => Contact; set => Contact = value; }
        private string Contact = "";
        private string UserProgramme = "";
        /// <summary>
        /// Write-only, and used only as the user name in SaveRecord's journal entries. It stays
        /// empty unless set, and instances made by the query methods do not carry it over.
        /// </summary>
        public string _UserProgramme { set => UserProgramme = value; }

        private readonly IFournisseurService _fournisseurService;
        private readonly IReadWriteData _readWriteData;
        private bool NewRecord;


        public Fournisseurs(IFournisseurService fournisseurService, IReadWriteData readWriteData)
        {
            _fournisseurService = fournisseurService;
            _readWriteData = readWriteData;
        }
        /// <summary>
        /// Returns the new id from Insert, the given id after Update, or -1 if any step throws. A
        /// null TxtCp, TxtVille or TxteMail throws on ToUpper or ToLower inside the try, so the
        /// method returns -1.
        /// </summary>
        public int SaveRecord(int IdFournisseur, string TxtNom, string TxtAdresse, string TxtCp, string TxtVille, string TxtTel, string TxteMail, string TxtGsm, string TxtUrl, string TxtContact)
        {
            // This local shadows the Id field, so SaveRecord never changes the instance's own _Id.
            int Id = 0;
            try
            {
                // NewRecord is set from the id on every call, so a later call on this same instance
                // with a non-zero id updates.
                if (IdFournisseur == 0)
                {
                    NewRecord = true;
                }
                else
                {
                    NewRecord = false;
                }
                if (NewRecord)
                {
                    // Postal code and town are upper-cased and the e-mail lower-cased, matching
                    // the property setters. The command also stamps the time, MyUser.Nom and the
                    // machine name.
                    Id = _fournisseurService.Insert(new UpsertFournisseurCommand
                    {
                        Nom = TxtNom,
                        Adresse = TxtAdresse,
                        CodePostal = TxtCp.ToUpper(),
                        Ville = TxtVille.ToUpper(),
                        Tel = TxtTel,
                        Email = TxteMail.ToLower(),
                        Gsm = TxtGsm,
                        Url = TxtUrl,
                        Contact = TxtContact,
                        DateModificationMachine = DateTime.Now,
                        UserModification = MyUser.Nom,
                        ComputerModification = Environment.MachineName
                    });
                }
                else
                {
                    Id = IdFournisseur;
                    // The update uses the caller's id as its key and sends the same field set as
                    // the insert.
                    _fournisseurService.Update(new UpsertFournisseurCommand
                    {
                        Nom = TxtNom,
                        Adresse = TxtAdresse,
                        CodePostal = TxtCp.ToUpper(),
                        Ville = TxtVille.ToUpper(),
                        Tel = TxtTel,
                        Email = TxteMail.ToLower(),
                        Gsm = TxtGsm,
                        Url = TxtUrl,
                        Contact = TxtContact,
                        DateModificationMachine = DateTime.Now,
                        UserModification = MyUser.Nom,
                        ComputerModification = Environment.MachineName
                    }, Id);
                }
                // The journal entry names UserProgramme as the user, while the command itself
                // records MyUser.Nom.
                _readWriteData.WriteJnl(UserProgramme, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save Record SUCCESS of FOURNISSEURS " + Id.ToString(), "SaveRecord");
                return Id;
            }
            catch (Exception e)
            {
                _readWriteData.WriteJnl(UserProgramme, Environment.GetEnvironmentVariable("COMPUTERNAME"), "Save Record SUCCESS of ARCHIVE COMPOSANTS " + Id.ToString() + " - " + e.Message.ToString(), "SaveRecord");
                // -1 lets callers tell a failure apart from a valid id; the journal entry above it
                // carries the exception message and the id (0 when an insert failed).
                return -1;
            }
        }


        /// <summary>
        /// Search Fournisseur
        /// </summary>
        public Fournisseurs QueryFournisseur(string QueryString)
        {
            // Loads every supplier and filters in memory, so each search reads the whole table.
            List<FournisseurModel> recordsList = _fournisseurService.GetAll().ToList();
            // Returned as is, with _Id 0, when no supplier matches or the chooser ends without a
            // pick.
            var _F = ActivatorUtilities.CreateInstance<Fournisseurs>(SingleInstanceManagerWinForm.ServiceProvider);


            DataSet Fournisseurs = new();
            // The chooser is resolved on every call, but it is shown only when more than one name
            // matches.
            var _Chx = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmChoixToColonnes>();
            // "Recherche" fails the empty-string test and is kept out of the last filter, so
            // every name is listed.
            if (QueryString == "Recherche")
            {
                // The projection keeps only Id and Nom, so the chooser lists just those columns,
                // and the Id column is read back below.
                var toClausesSelectList = from x in recordsList
                    select new FournisseurModel
                    {
                       Id = x.Id,
                       Nom = x.Nom

                    };
                var nomClausesSelectlistOrdered = toClausesSelectList.OrderBy(x => x.Nom);
                Fournisseurs = ConvertListToDataSet.ToDataSet(nomClausesSelectlistOrdered.ToList(), "Fournisseurs");
            }
            if (QueryString == "")
            {
                var toClausesSelectList = from x in recordsList
                                          select new FournisseurModel
                                          {
                                              Id = x.Id,
                                              Nom = x.Nom
                                          };
                var nomClausesSelectlistOrdered = toClausesSelectList.OrderBy(x => x.Nom);
                Fournisseurs = ConvertListToDataSet.ToDataSet(nomClausesSelectlistOrdered.ToList(), "Fournisseurs");
            }

            if (QueryString != "" && QueryString != "Recherche")
            {
                var toClausesSelectList = from x in recordsList
                                          select new FournisseurModel
                                          {
                                              Id = x.Id,
                                              Nom = x.Nom
                                          };
                // Matching ignores case by lower-casing both sides. For example, "bio" finds "ABC
                // Bio" and "Biofrais", which are then ordered by name.
                var nomClausesSelectlistOrdered = toClausesSelectList.Where(x => x.Nom.ToLower().Contains(QueryString.ToLower())).OrderBy(x => x.Nom);
                Fournisseurs = ConvertListToDataSet.ToDataSet(nomClausesSelectlistOrdered.ToList(), "Fournisseurs");
            }

            if (Fournisseurs.Tables["Fournisseurs"].Rows.Count == 0)
            {
                _F._Id = 0;
                return _F;
            }
            if (Fournisseurs.Tables["Fournisseurs"].Rows.Count == 1)
            {
                // A single match skips the chooser, and the supplier is loaded in full by its id.
                return _F = ReadDataFromId(Convert.ToInt32(Fournisseurs.Tables["Fournisseurs"].Rows[0]["Id"]));
            }
            if (Fournisseurs.Tables["Fournisseurs"].Rows.Count > 1)
            {
                _Chx._TableOrigine = "DS";
                _Chx._MyDataSet = Fournisseurs;
                _Chx._TableName = "Fournisseurs";
                // Modal, so the code below runs only after the user closes the chooser; an
                // _IdRecord of 0 or less means nothing was picked.
                _Chx.ShowDialog();
                if (_Chx._IdRecord > 0)
                {
                    _F = ReadDataFromId(_Chx._IdRecord);
                    return _F;
                }
            }
            _F._Id = 0;
            return _F;
        }
        /// <summary>
        /// Read data from ID Fournisseur
        /// </summary>
        public Fournisseurs ReadDataFromId(int IdFournisseur)
        {
            // Returns a new instance rather than filling this one; a missing supplier yields an
            // instance whose Id is 0.
            var F = _fournisseurService.GetById(IdFournisseur);
            var _F = ActivatorUtilities.CreateInstance<Fournisseurs>(SingleInstanceManagerWinForm.ServiceProvider);
            if (F == null)
            {
                _F.Id = 0;
                return _F;
            }
            // The fields are set directly, so the case rules of the property setters are not
            // applied and values keep the case stored by the service.
            _F.Id = F.Id;
            _F.Nom = F.Nom;
            _F.Adresse = F.Adresse;
            _F.Cp = F.CodePostal.ToString();
            _F.Ville = F.Ville;
            _F.Tel = F.Tel;
            _F.eMail = F.Email;
            _F.Gsm = F.Gsm;
            _F.Url = F.Url;
            _F.Contact = F.Contact;
            return _F;
        }
    }
}
