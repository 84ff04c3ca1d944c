/*
 * Keeps the allergen list and finds allergens in the free text of a product label. The repository
 * supplies allergen rows; the read methods project them into lighter models, and Insert and Update
 * write them back through the mapper. RechercheAllergenesDansEtiquette and CheckAllergenes both
 * read each allergen's comma-separated search keywords (CleRecherche) through
 * GetAllergensIdsAndCle. The first returns two-digit allergen codes; the second returns the label
 * with matches in upper case. A shared table of exception phrases lets "lait de coco" or "beurre
 * de cacao" keep the allergen word in lower case. EstUneExceptionAllergene uses the same table to
 * test a match position in raw text.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace TorviZa.Services
{
    public class AllergenService : IAllergenService
    {
        /// <summary>
        /// Either the static mapper from the AutoMapper configuration or an injected one, depending
        /// on the constructor.
        /// </summary>
        private readonly Mapper _mapper;
        private readonly IAllergenRepository _allergenRepository;

        /// <summary>
        /// Maps an allergen keyword to phrases that start with it but do not count as that
        /// allergen. Key lookup ignores case because of the comparer, but CheckAllergenes compares
        /// the phrases themselves with already lowercased tokens, so entries must be written in
        /// lower case.
        /// </summary>
        private static readonly Dictionary<string, List<string>> _allergeneExceptions = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase)
        {
            {
                "lait", new List<string>
                {
                    "lait avoine sans gluten",
                    "lait de coco", "lait de cajou", "lait de noisette",
                    "lait de soja", "lait de riz", "lait végétal",
                    "laitdamande", "lait d amande", "lait davoine", "lait d avoine", "lait d'amande", "lait d'avoine"
                }
            },

            { "noix", new List<string> { "noix de coco", "noix de muscade" } },
            { "beurre", new List<string> { "beurre de cacao" } }
        };

        /// <summary>
        /// Uses the shared static mapper so that callers only need to supply the repository.
        /// </summary>
        public AllergenService(IAllergenRepository allergenRepository)
        {
            _mapper = ZenvetoAutoMapper.mapper;
            _allergenRepository = allergenRepository;
        }
        /// <summary>
        /// Lets callers, such as tests, supply their own mapper.
        /// </summary>
        public AllergenService(IAllergenRepository allergenRepository, Mapper mapper)
        {
            _mapper = mapper;
            _allergenRepository = allergenRepository;
        }

        /// <summary>
        /// The Select is deferred, so each row is mapped only when the result is enumerated.
        /// </summary>
        public IEnumerable<Allergen> GetAllergens()
        {
            return _allergenRepository.GetAllergens().Select(allergen => _mapper.Map<Allergen>(allergen));
        }
        public IEnumerable<AllergenCleRecherche> GetAllergenIdsAndCleRecherche()
        {
            return _allergenRepository.GetAllergens().Select(allergen => new AllergenCleRecherche() 
            { 
                AleId = allergen.AleId, 
                AleCleRecherche = allergen.AleCleRecherche
            });
        }
        public IEnumerable<AllergenLight> GetAllergenIdsAndContent()
        {
            return _allergenRepository.GetAllergens().Select(allergen => new AllergenLight()
            {
                AleId = allergen.AleId,
                AleAllergene = allergen.AleAllergene
            });
        }
        /// <summary>
        /// The projection chain is repository row, then AllergenCleRecherche, then AllergenSearch;
        /// CheckAllergenes reads CleRecherche from the result.
        /// </summary>
        public IEnumerable<AllergenSearch> GetAllergensIdsAndCle()
        {
            return GetAllergenIdsAndCleRecherche().Select(allergen => new AllergenSearch(allergen));
        }
        public IEnumerable<AllergenContent> GetAllergensIdsAndContent()
        {
            return GetAllergenIdsAndContent().Select(allergen => new AllergenContent(allergen));
        }

        /// <summary>
        /// Returns whatever the repository's Insert returns for the mapped AllergenList entity.
        /// </summary>
        public int Insert(UpsertAllergenCommand model)
        {
            var newAllergen = _mapper.Map<Infrastructure.Entities.AllergenList>(model);
            return _allergenRepository.Insert(newAllergen);
        }
        /// <summary>
        /// Loads the stored entity, copies the command's values onto it in place, then persists it
        /// with SaveChanges.
        /// </summary>
        public void Update(UpsertAllergenCommand newAllergen, int id)
        {
            var oldAllergen = _allergenRepository.GetById(id);
            _mapper.Map(newAllergen, oldAllergen);
            _allergenRepository.SaveChanges();
        }

        /// <summary>
        /// Returns one two-digit code per keyword found in the label. The code is the allergen's
        /// 1-based position in repository order. Example: keys "blé, seigle" for the first allergen
        /// and "lait" for the second give entries "01blé", "01seigle" and "02lait". The label
        /// "farine de blé, lait" then yields "0102". An allergen with two matching keywords appears
        /// twice.
        /// </summary>
        public string RechercheAllergenesDansEtiquette(string ContenuEtiquette)
        {
            var firstColumn = 0;
            var allergenesRechercheMots = GetAllergensIdsAndCle().ToList();
            // Holds every keyword of every allergen, so the total number of comma-separated
            // keywords must not exceed 150.
            string[] AllergenesMotsAChercher = new string[150];
            // on initialise une colonne car d allergenes par Colonne alerg:  
            for (int CountAllerg = 0; CountAllerg < allergenesRechercheMots.Count; CountAllerg++)
            {
                // RemoveEmptyEntries drops the empty pieces left by doubled or trailing commas,
                // which also guarantees at least three characters for the Substring check below.
                foreach (string motAlleg in allergenesRechercheMots[CountAllerg].CleRecherche.ToString().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    AllergenesMotsAChercher[firstColumn] = (CountAllerg + 1).ToString("00") + motAlleg.ToString();
                    // Keywords after a comma usually start with one space, as in " seigle". That
                    // single space is cut so the entry reads "01seigle".
                    if (AllergenesMotsAChercher[firstColumn].Substring(2, 1) == " ")
                    {
                        AllergenesMotsAChercher[firstColumn] = AllergenesMotsAChercher[firstColumn].Substring(0, 2) +
                            AllergenesMotsAChercher[firstColumn].Substring(3);
                    }
                    firstColumn++;
                }
            }

            // on balade tous les mots
            string TotalModificationAppliquee = "";
            for (int BoucleE = 0; BoucleE < firstColumn; BoucleE++)
            {
                // on vérifie si dans le contenu existe le mot à chercher
                if (ContenuEtiquette.Contains(AllergenesMotsAChercher[BoucleE].ToString().Substring(2)))
                {
                    // The match is a plain case-sensitive substring test, so "lait" also matches
                    // inside a longer word.
                    TotalModificationAppliquee += AllergenesMotsAChercher[BoucleE].ToString().Substring(0, 2);
                }
            }
            return TotalModificationAppliquee;
        }
        /// <summary>
        /// Returns the label with each found keyword in upper case. A keyword directly after
        /// "sans", or the start of an exception phrase, is left as it is. Punctuation becomes "_"
        /// and is split away, so each punctuation mark leaves an empty token. Rejoining tokens with
        /// single spaces then puts a space at that punctuation's index, and the restore loop writes
        /// the original character back. Example: "Lait (soja)" becomes the tokens "Lait", "",
        /// "soja", "". If both words are keywords, this rejoins as "LAIT  SOJA  " and is restored
        /// to "LAIT (SOJA)".
        /// </summary>
        public string CheckAllergenes(string Contenu)
        {
            string returnString = "";
            Contenu = Regex.Replace(Contenu, " {2,}", " " );    // on enlève les espaces doubles

            // Despite its name, this keeps the whole space-collapsed text, which is the reference
            // for putting punctuation back later.
            string LastCharacter = Contenu;
            string succesLastcharacter = "";
            // Only the final character is remembered, because the restore loop below stops one
            // character before the end.
            if (LastCharacter.Length > 0) succesLastcharacter = Contenu.Substring(LastCharacter.Length - 1, 1);

            Contenu = Contenu.Replace("(", "_");
            Contenu = Contenu.Replace(")", "_");
            Contenu = Contenu.Replace(",", "_");
            Contenu = Contenu.Replace("-", "_");
            Contenu = Contenu.Replace(".", "_");
            Contenu = Contenu.Replace("'", "_");
            Contenu = Contenu.Replace(":", "_");

            var temp = Contenu.Trim().Split('_', ' ');

            // recherche des mots
            var allWordsToSearch = new List<string>(); // sera mots à chercher + ou 100 mots
            var allergenesRechercheMots = GetAllergensIdsAndCle().ToList();
            // Keywords keep their leading spaces here; the loop trims each one before comparing.
            allWordsToSearch.AddRange(allergenesRechercheMots.SelectMany(allergen => allergen.CleRecherche.Split(',')));

            for (var j = 0; j < temp.GetLength(0); j++)
            {
                foreach (var motClerecherche in allWordsToSearch)
                {
                    // récup mot clé recherche
                    string motAchercher = motClerecherche.Trim();
                    
                    // 1er controle sur les mots compé
                    if (j >= 1)
                    {
                        // A keyword of two words is compared with the previous token and this one.
                        // A keyword of three or more words is compared with only the last three
                        // tokens, and only from the third token onward.
                        var nbMotsClerecherche = motClerecherche.Trim().Split(' ').Count();
                        var AllergeneSuccessif = string.Empty;
                        if (nbMotsClerecherche == 2) AllergeneSuccessif = temp[j - 1].ToLower() + " " + temp[j].ToLower();
                        if (nbMotsClerecherche > 2 && j > 1) AllergeneSuccessif = $"{temp[j - 2].ToLower()} {temp[j - 1].ToLower()} {temp[j].ToLower()}";

                        //NIGERIA (Seigle, Avoine) (contient un agent de traitement de la farine)): 
                        if(AllergeneSuccessif.Replace("*", " ").Trim() == motAchercher.ToLower())
                        {
                            // All tokens of a multi-word match are upper-cased, not just the
                            // current one.
                            if (nbMotsClerecherche > 2)
                                temp[j - 2] = temp[j - 2].ToUpper();
                            
                            temp[j - 1] = temp[j - 1].ToUpper(); 
                            temp[j] = temp[j].ToUpper();
                        }
                    }

                    // recherche du mot a chercher
                    if (motAchercher.ToLower() == temp[j].Replace("*", " ").Trim().ToLower())
                    {
                        // le premier mot il est collé à la paranthese: "CONTIENT DES : Arachide, Sésame, Soja et un dérivés dont Lait." 
                        if (j == 0)
                        {
                            // Asterisks count as spaces when matching, so "soja*" matches "soja".
                            // The asterisk is put back after the upper-cased keyword.
                            if (temp[j].Contains("*")) // mot avec asterisque
                                temp[j] = motAchercher.ToUpper() + "*";
                            else
                                temp[j] = motAchercher.ToUpper();
                        }
                        // alors c'est pas un mot sans
                        else
                        {
                            // A keyword right after "sans" stays unchanged, so "sans lait" is not
                            // marked.
                            if (temp[j - 1].ToLower() != "sans")
                            {
                                if (temp[j].Contains("*")) // mot avec asterisque
                                    temp[j] = motAchercher.ToUpper() + "*";
                                else
                                    temp[j] = motAchercher.ToUpper();
                            }
                        }
                    }
                }
                // verif mot d'exceptions
                temp[j] = ToLowerCaseForAllergensExceptions(temp, j);

            }
            for (int k = 0; k < temp.GetLength(0); k++)
            {
                // Every token gets a trailing space, so the empty tokens from separators keep the
                // text the same length as the original.
                returnString = returnString + temp[k] + " ";
            }

            // recaler les paranthese je les remplace en souligné plus facile à retrouver
            for (int k = 0; k < (LastCharacter.Length - 1); k++)
            {
                if (LastCharacter.Substring(k, 1) == "(")
                {
                    returnString = returnString.Substring(0, k) + "(" + returnString.Substring(k + 1);
                }
                // The final character is never reached here, because k stops at Length - 2; a
                // closing parenthesis at the end is handled after TrimEnd.
                if (LastCharacter.Substring(k, 1) == ")" & k < LastCharacter.Length)
                {
                    returnString = returnString.Substring(0, k) + ")" + returnString.Substring(k + 1);
                }
                //
                // je remets également les autres types de caractères qui ont été remplace par du souligné
                //
                if (LastCharacter.Substring(k, 1) == ",")
                {
                    returnString = returnString.Substring(0, k) + "," + returnString.Substring(k + 1);
                }
                if (LastCharacter.Substring(k, 1) == "-")
                {
                    returnString = returnString.Substring(0, k) + "-" + returnString.Substring(k + 1);
                }
                if (LastCharacter.Substring(k, 1) == ".")
                {
                    returnString = returnString.Substring(0, k) + "." + returnString.Substring(k + 1);
                }
                if (LastCharacter.Substring(k, 1) == "'")
                {
                    returnString = returnString.Substring(0, k) + "'" + returnString.Substring(k + 1);
                }
                if (LastCharacter.Substring(k, 1) == ":")
                {
                    returnString = returnString.Substring(0, k) + ":" + returnString.Substring(k + 1);
                }
            }

            // Drops the trailing space added by the join before the final parenthesis is put back.
            returnString = returnString.TrimEnd();
            if (succesLastcharacter == ")")
            {
                returnString += succesLastcharacter;
            }

            return returnString;
        }
        /// <summary>
        /// Returns the token in lower case when it starts one of the exception phrases for its key,
        /// and otherwise returns it unchanged. Phrases of two, three or four words are tried
        /// against the following tokens, as long as the array has enough of them.
        /// </summary>
        private string ToLowerCaseForAllergensExceptions(string[] motsARechercher, int index)
        {
            foreach (var kvp in _allergeneExceptions)
            {
                // Recomputed for each key, so each comparison uses the lowercased token.
                string current = motsARechercher[index].ToLower();
                string next = string.Empty;
                string nextnext = string.Empty;
                string nextnextnext = string.Empty;

                if (current == kvp.Key)
                {
                    foreach (string expr in kvp.Value)
                    {
                        // Moins de 2 mots d'écart
                        if (index < motsARechercher.GetLength(0) - 1)
                        {
                            next = motsARechercher[index + 1].ToLower();
                            if (current + " " + next == expr) return current;
                        }
                        // Moins de 3 mots d'écart
                        if (index < motsARechercher.GetLength(0) - 2)
                        {
                            nextnext = motsARechercher[index + 2].ToLower();
                            if (current + " " + next + " " + nextnext == expr) return current;
                        }
                        // Moins de 4 mots d'écart
                        if (index < motsARechercher.GetLength(0) - 3)
                        {
                            nextnextnext = motsARechercher[index + 3].ToLower();
                            // At most three following tokens are read, so longer exception phrases
                            // can only match through the whole-array check below.
                            if (current + " " + next + " " + nextnext + " " + nextnextnext == expr) return current;
                        }
                        // Exception sur toute la phrase
                        if (motsARechercher.Length == 3)
                        {
                            // Minuscule pour la comparaison
                            if (string.Join(" ", motsARechercher.Select(x => x.ToLower())) == expr) return current.ToLower();
                        }
                    }
                }
            }
            return motsARechercher[index];
        }

        /// <summary>
        /// Détecte si le mot trouvé (motCle) est une exception parce qu'il fait partie d'un bloc textuel plus grand et exclu.
        /// </summary>
        public bool EstUneExceptionAllergene(string texte, int positionMatch, string motCleMatche)
        {
            // Checks whether the keyword found at positionMatch lies entirely inside an occurrence
            // of one of its exception phrases. Example: with texte "Lait de coco", position 0 and
            // keyword "lait", the phrase is found at 0. The span 0..4 lies inside 0..12, so the
            // result is true.
            if (string.IsNullOrEmpty(texte) || string.IsNullOrEmpty(motCleMatche))
                return false;

            if (!_allergeneExceptions.TryGetValue(motCleMatche, out var pharasesException))
                return false;

            foreach (var phrase in pharasesException)
            {
                int index = 0;
                // Occurrences are searched without regard to case.
                while ((index = texte.IndexOf(phrase, index, StringComparison.OrdinalIgnoreCase)) != -1)
                {
                    // On vérifie que la position du match est bien dans cette phrase exclue
                    if (positionMatch >= index && positionMatch + motCleMatche.Length <= index + phrase.Length)
                    {
                        return true;
                    }
                    // Moves one character forward instead of by the phrase length, so overlapping
                    // occurrences are checked too.
                    index++; // on continue la recherche au cas où il y aurait plusieurs occurrences
                }
            }

            return false;
        }
    }
    
}
