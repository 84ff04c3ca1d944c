/*
 * Builds and configures the columns of two AdvancedDataGridView grids, one for technical sheets
 * (the "Fiches techniques" region) and one for ingredients (the "Composants" region). Each Create
 * method appends a fixed, ordered set of columns whose Names match member names of
 * RecetteFieldsEnum or IngredientFieldsEnum. In edit mode, fields picked from a list become combo
 * boxes fed by IComboBoxService; otherwise they become text columns. The visibility methods then
 * show or hide columns by name, from a caller's list, from the configuration saved through
 * IColumnConfigurationService, or from hard-coded defaults, and the header methods rewrite header
 * texts and number formats. Those methods index columns by name, so the named columns must already
 * exist in the grid.
 */
using TorviZa.Enums;
using TorviZa.Helpers;
using TorviZa.Interfaces;
using TorviZa.Models;
using ZENVETO.Interfaces;
using ZENVETO.Models;
using Zuby.ADGV;

namespace ZENVETO.Services
{
    /// <summary>
    /// Holds no per-grid state: every public method acts only on the grid it is given, so one
    /// instance can serve several grids. The only shared data is the storage-location list cached
    /// at construction. Column Names are the contract that ties creation, visibility and header
    /// code together. Renaming a column means changing every string literal that uses it and the
    /// enum member whose ToString produces it; otherwise the name lookups no longer find it.
    /// </summary>
    public class DataGridColumnsService : IDataGridColumnsService
    {
        /// <summary>
        /// Source of every combo column's item list. Each GetAll call is made when the columns are
        /// built, so a grid offers the lists as they stood at that moment and does not see later
        /// additions until its columns are rebuilt.
        /// </summary>
        private readonly IComboBoxService _comboBoxService;
        /// <summary>
        /// Returns the saved column visibility for a grid type. Only the two SetDefaultOrFavorite
        /// methods read it, with GridTypeEnum.Recettes and GridTypeEnum.Ingredients respectively.
        /// </summary>
        private readonly IColumnConfigurationService _columnConfigurationService;
        /// <summary>
        /// Supplies the general settings whose label texts become the headers of the eight
        /// TexteLogistique columns. It is read again on each call to CreateFichesTechniqueColumns
        /// and SetFicheTechniqueColumnsHeader rather than cached.
        /// </summary>
        private readonly IParametreGenerauxService _parametresGenerauxService;
        /// <summary>
        /// Snapshot of the storage locations with their temperatures. It is filled once in the
        /// constructor and never refreshed. Both storage combo columns and GetDefaultTemperature
        /// read it, so a location added after the service was built is absent from all three until
        /// a new instance is created.
        /// </summary>
        private readonly List<ComboBoxLieuxStockageWithTemperatureModel> lieuxStockage;

        /// <summary>
        /// Besides storing its three dependencies, the constructor does one piece of work: building
        /// the service already calls GetAllLieuxStockageWithTemperature.
        /// </summary>
        public DataGridColumnsService(IComboBoxService comboBoxService, IColumnConfigurationService columnConfigurationService, IParametreGenerauxService parametresGenerauxService)
        {
            _comboBoxService = comboBoxService;
            _columnConfigurationService = columnConfigurationService;
            _parametresGenerauxService = parametresGenerauxService;

            // ToList materialises the sequence once, so later reads do not re-run the query and
            // every method sees the same items in the same order.
            lieuxStockage = _comboBoxService.GetAllLieuxStockageWithTemperature().ToList();
        }

        #region Fiches techniques

        /// <summary>
        /// Appends the technical-sheet columns in display order without clearing columns already in
        /// the grid. editMode, true by default, chooses for each list-valued field between a combo
        /// column and a read-only text column. The Name and DataPropertyName are the same either
        /// way, so the visibility and header methods work in both modes. In view mode, list fields
        /// show their bound string as plain text, and no combo sources except users and logos are
        /// fetched.
        /// </summary>
        public void CreateFichesTechniqueColumns(AdvancedDataGridView dataGrid, bool editMode = true)
        {
            // Users are fetched before the mode test, so the call also happens in view mode.
            // Createur and Approbateur each call ToArray on this result, giving each column its
            // own array rather than sharing one data source object.
            var users = _comboBoxService.GetAllUsers();

            // Id is bound so each row keeps its key, but it stays hidden. Id, Nom and
            // NomCommercial are all frozen and added first. Frozen columns must sit at the left of
            // the grid, and this order keeps these three pinned while the rest scroll
            // horizontally.
            var id = new DataGridViewTextBoxColumn
            {
                Name = "Id",
                DataPropertyName = "Id",
                Visible = false,
                Frozen = true
            };
            dataGrid.Columns.Add(id);

            // Width 280 is in pixels. Columns that set no Width keep the default DataGridView
            // column width.
            var name = new DataGridViewTextBoxColumn
            {
                Name = "Nom",
                DataPropertyName = "Nom",
                Width = 280,
                Frozen = true
            };
            dataGrid.Columns.Add(name);

            // Header texts in this method come from EnumHelper.GetEnumDescription on the
            // RecetteFieldsEnum member that shares the column's Name. This keeps each column's
            // label and key tied to the same enum member.
            var nomCommercial = new DataGridViewTextBoxColumn
            {
                Name = "NomCommercial",
                DataPropertyName = "NomCommercial",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.NomCommercial),
                Width = 280,
                Frozen = true
            };
            dataGrid.Columns.Add(nomCommercial);

            DataGridViewComboBoxColumn? comboBoxColumnGroup = null;
            // Edit mode turns Groupe into a combo over all groups. The bound Groupe value is a
            // label string, matched against each item's Libelle property. A stored value that
            // matches no item makes the combo cell raise the grid's DataError event instead of
            // showing it.
            if (editMode)
            {
                comboBoxColumnGroup = new DataGridViewComboBoxColumn
                {
                    Name = "Groupe",
                    DataSource = _comboBoxService.GetAllGroupes().ToArray(),
                    DataPropertyName = "Groupe",
                    ValueMember = "Libelle",
                    FlatStyle = FlatStyle.Popup,
                };

                dataGrid.Columns.Add(comboBoxColumnGroup);
            }
            else
            {
                // View mode keeps the same Name and DataPropertyName, so the group label is shown
                // as stored and cannot be edited.
                var groupeText = new DataGridViewTextBoxColumn
                {
                    Name = "Groupe",
                    DataPropertyName = "Groupe",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Groupe),
                    ReadOnly = true
                };
                dataGrid.Columns.Add(groupeText);
            }

            // Date columns use the custom format dd/MM/yyyy: two-digit day, two-digit month and
            // four-digit year. In .NET the "/" in this pattern is replaced by the current
            // culture's date separator. ReadOnly plus the GradientInactiveCaption background is
            // how this class marks every column the user cannot type into.
            var dateCreation = new DataGridViewTextBoxColumn
            {
                Name = "DateCreation",
                DataPropertyName = "DateCreation",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.DateCreation),
                ReadOnly = true,
                DefaultCellStyle =
                {
                    Format = "dd/MM/yyyy",
                    BackColor = SystemColors.GradientInactiveCaption
                }
            };
            dataGrid.Columns.Add(dateCreation);

            var dateRevision = new DataGridViewTextBoxColumn
            {
                Name = "DateRevision",
                DataPropertyName = "DateRevision",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.DateRevision),
                ReadOnly = true,
                DefaultCellStyle =
                {
                    Format = "dd/MM/yyyy",
                    BackColor = SystemColors.GradientInactiveCaption
                }
            };
            dataGrid.Columns.Add(dateRevision);

            // Edit mode lets Createur be picked from the users list. The stored value is the
            // user's Nom string, not an id, so the row's Createur text must equal some user's Nom
            // to display.
            if (editMode)
            {
                var comboBoxColumnCreator = new DataGridViewComboBoxColumn
                {
                    Name = "Createur",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Createur),
                    DataSource = users.ToArray(),
                    DataPropertyName = "Createur",
                    ValueMember = "Nom",
                    FlatStyle = FlatStyle.Popup
                };
                dataGrid.Columns.Add(comboBoxColumnCreator);
            }
            else
            {
                var createur = new DataGridViewTextBoxColumn
                {
                    Name = "Createur",
                    DataPropertyName = "Createur",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Createur),
                    ReadOnly = true
                };

                dataGrid.Columns.Add(createur);
            }


            // Approbateur uses the same users result and the same Nom matching as Createur, but
            // with its own array from ToArray.
            if (editMode)
            {
                var comboBoxColumnApprobateur = new DataGridViewComboBoxColumn
                {
                    Name = "Approbateur",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Approbateur),
                    DataSource = users.ToArray(),
                    DataPropertyName = "Approbateur",
                    ValueMember = "Nom",
                    FlatStyle = FlatStyle.Popup
                };
                dataGrid.Columns.Add(comboBoxColumnApprobateur);
            }
            else
            {
                var approbateur = new DataGridViewTextBoxColumn
                {
                    Name = "Approbateur",
                    DataPropertyName = "Approbateur",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Approbateur),
                    ReadOnly = true
                };
                dataGrid.Columns.Add(approbateur);
            }
            // N2 displays two decimals with group separators and affects display only; the bound
            // value keeps its full precision. For example, 1234.5 shows as "1,234.50" under an
            // en-US culture. The column is read-only and shaded like the other non-editable
            // columns.
            var poidsArrondiInferieur = new DataGridViewTextBoxColumn
            {
                Name = "PoidsArrondiInferieur",
                DataPropertyName = "PoidsArrondiInferieur",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.PoidsArrondiInferieur),
                ReadOnly = true,
                DefaultCellStyle =
                {
                    Format = "N2",
                    BackColor = SystemColors.GradientInactiveCaption
                }
            };

            dataGrid.Columns.Add(poidsArrondiInferieur);

            // FicheActive offers only the literal strings OUI and NON. The bound value must equal
            // one of them for the cell to display; any other value raises DataError. Impression
            // and CommandeSite below follow the same two-value rule.
            if (editMode)
            {
                var ficheActive = new DataGridViewComboBoxColumn
                {
                    Name = "FicheActive",
                    DataPropertyName = "FicheActive",
                    DataSource = new[] { "OUI", "NON" },
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.FicheActive),
                    FlatStyle = FlatStyle.Popup
                };

                dataGrid.Columns.Add(ficheActive);
            }
            else
            {
                var ficheActive = new DataGridViewTextBoxColumn
                {
                    Name = "FicheActive",
                    DataPropertyName = "FicheActive",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.FicheActive),
                    ReadOnly = true
                };

                dataGrid.Columns.Add(ficheActive);
            }

            // OrdreGroupe is editable free text with no format, so whatever the bound property
            // holds is shown and typed as is.
            var ordreGroupe = new DataGridViewTextBoxColumn
            {
                Name = "OrdreGroupe",
                DataPropertyName = "OrdreGroupe",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.OrdreGroupe),
            };
            dataGrid.Columns.Add(ordreGroupe);

            // IsBio is a checkbox in both modes. It is not marked read-only, so it remains
            // clickable even when editMode is false.
            var isBio = new DataGridViewCheckBoxColumn
            {
                Name = "IsBio",
                DataPropertyName = "IsBio",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.IsBio)
            };
            dataGrid.Columns.Add(isBio);

            // MaxInputLength limits only what the user can type in the cell editor, five
            // characters here. A longer value coming from the data source is still shown in full.
            var numeroArticle = new DataGridViewTextBoxColumn
            {
                Name = "NumeroArticle",
                DataPropertyName = "NumeroArticle",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.NumeroArticle),
                MaxInputLength = 5
            };
            dataGrid.Columns.Add(numeroArticle);

            // TemperatureStockage is a combo over the cached storage locations, matched through
            // each location's Temperature. The choices are therefore storage temperatures, not
            // locations. ToArray gives the column its own array built from the shared cached list.
            if (editMode)
            {
                var temperatureStockage = new DataGridViewComboBoxColumn
                {
                    Name = "TemperatureStockage",
                    DataPropertyName = "TemperatureStockage",
                    DataSource = lieuxStockage.ToArray(),
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.TemperatureStockage),
                    ValueMember = "Temperature",
                    FlatStyle = FlatStyle.Popup
                };
                dataGrid.Columns.Add(temperatureStockage);
            }
            else
            {
                var temperatureStockage = new DataGridViewTextBoxColumn
                {
                    Name = "TemperatureStockage",
                    DataPropertyName = "TemperatureStockage",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.TemperatureStockage),
                    ReadOnly = true
                };
                dataGrid.Columns.Add(temperatureStockage);
            }


            // Stockage reads the same cached locations, but matches on Nom. The two storage
            // columns are thus different views of one list, and GetDefaultTemperature reads that
            // list too.
            if (editMode)
            {
                var comboBoxColumnStockage = new DataGridViewComboBoxColumn
                {
                    Name = "Stockage",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Stockage),
                    DataPropertyName = "Stockage",
                    DataSource = lieuxStockage.ToArray(),
                    ValueMember = "Nom",
                    FlatStyle = FlatStyle.Popup
                };

                dataGrid.Columns.Add(comboBoxColumnStockage);
            }
            else
            {
                var stockage = new DataGridViewTextBoxColumn
                {
                    Name = "Stockage",
                    DataPropertyName = "Stockage",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Stockage),
                    ReadOnly = true,
                };
                dataGrid.Columns.Add(stockage);
            }
            // Dlc and Ean are plain editable text columns with no format or input limit.
            var dlc = new DataGridViewTextBoxColumn
            {
                Name = "Dlc",
                DataPropertyName = "Dlc",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Dlc)
            };
            dataGrid.Columns.Add(dlc);

            var ean = new DataGridViewTextBoxColumn
            {
                Name = "Ean",
                DataPropertyName = "Ean",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Ean)
            };
            dataGrid.Columns.Add(ean);

            // Button column with no DataPropertyName, so it is not bound.
            // UseColumnTextForButtonValue makes every cell show the column's Text, "Générer",
            // instead of a cell value. It starts hidden, and
            // SetDefaultDataGridFichesTechniqueVisibility does not list it, so applying the
            // defaults leaves it hidden. No click handling is attached here.
            var generateEanButtonColumn = new DataGridViewButtonColumn
            {
                Name = "GenerateEan",
                HeaderText = "Générer l'EAN",
                Text = "Générer",
                UseColumnTextForButtonValue = true,
                Visible = false
            };
            dataGrid.Columns.Add(generateEanButtonColumn);

            // Edit mode fetches the containers at this point and matches the bound Conteneur
            // string against each item's Nom.
            if (editMode)
            {
                var conteneur = new DataGridViewComboBoxColumn
                {
                    Name = "Conteneur",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Conteneur),
                    DataSource = _comboBoxService.GetAllConteneurs().ToArray(),
                    DataPropertyName = "Conteneur",
                    ValueMember = "Nom",
                    FlatStyle = FlatStyle.Popup
                };
                dataGrid.Columns.Add(conteneur);
            }
            else
            {
                var conteneur = new DataGridViewTextBoxColumn
                {
                    Name = "Conteneur",
                    DataPropertyName = "Conteneur",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Conteneur),
                    ReadOnly = true
                };
                dataGrid.Columns.Add(conteneur);
            }

            // TypeDateLimite accepts only DLC or DDM. Unlike most combos here, no FlatStyle is
            // set, so the column keeps its default look.
            if (editMode)
            {
                var typeDateLimite = new DataGridViewComboBoxColumn
                {
                    Name = "TypeDateLimite",
                    DataPropertyName = "TypeDateLimite",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.TypeDateLimite),
                    DataSource = new[] { "DLC", "DDM" }
                };
                dataGrid.Columns.Add(typeDateLimite);
            }
            else
            {
                var typeDateLimite = new DataGridViewTextBoxColumn
                {
                    Name = "TypeDateLimite",
                    DataPropertyName = "TypeDateLimite",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.TypeDateLimite),
                    ReadOnly = true
                };
                dataGrid.Columns.Add(typeDateLimite);
            }

            // PrixFinalBrut, PrixLogistique, PrixIngredients, PrixCalcule and CoutTotal all share
            // one style: read-only, shaded and N2. The grid only displays these prices; users
            // cannot type into them in either mode.
            var prixFinalBrut = new DataGridViewTextBoxColumn
            {
                Name = "PrixFinalBrut",
                DataPropertyName = "PrixFinalBrut",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.PrixFinalBrut),
                ReadOnly = true,
                DefaultCellStyle =
                {
                    Format = "N2",
                    BackColor = SystemColors.GradientInactiveCaption
                }
            };

            dataGrid.Columns.Add(prixFinalBrut);

            var prixLogistique = new DataGridViewTextBoxColumn
            {
                Name = "PrixLogistique",
                DataPropertyName = "PrixLogistique",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.PrixLogistique),
                ReadOnly = true,
                DefaultCellStyle =
                {
                    Format = "N2",
                    BackColor = SystemColors.GradientInactiveCaption
                }
            };
            dataGrid.Columns.Add(prixLogistique);

            var prixIngredients = new DataGridViewTextBoxColumn
            {
                Name = "PrixIngredients",
                DataPropertyName = "PrixIngredients",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.PrixIngredients),
                ReadOnly = true,
                DefaultCellStyle =
                {
                    Format = "N2",
                    BackColor = SystemColors.GradientInactiveCaption
                }
            };
            dataGrid.Columns.Add(prixIngredients);

            var prixCalcul = new DataGridViewTextBoxColumn
            {
                Name = "PrixCalcule",
                DataPropertyName = "PrixCalcule",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.PrixCalcule),
                ReadOnly = true,
                DefaultCellStyle =
                {
                    Format = "N2",
                    BackColor = SystemColors.GradientInactiveCaption
                }
            };
            dataGrid.Columns.Add(prixCalcul);

            // CoefficientPrixVente and PrixVente use N2 but have no shading and no ReadOnly flag.
            // In this grid, the missing shading is what marks a numeric column as editable.
            var coefficientPrixVente = new DataGridViewTextBoxColumn
            {
                Name = "CoefficientPrixVente",
                DataPropertyName = "CoefficientPrixVente",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.CoefficientPrixVente),
                DefaultCellStyle =
                {
                    Format = "N2"
                }
            };
            dataGrid.Columns.Add(coefficientPrixVente);

            var coutTotal = new DataGridViewTextBoxColumn
            {
                Name = "CoutTotal",
                DataPropertyName = "CoutTotal",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.CoutTotal),
                ReadOnly = true,
                DefaultCellStyle =
                {
                    Format = "N2",
                    BackColor = SystemColors.GradientInactiveCaption
                }
            };
            dataGrid.Columns.Add(coutTotal);

            var prixVente = new DataGridViewTextBoxColumn
            {
                Name = "PrixVente",
                DataPropertyName = "PrixVente",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.PrixVente),
                DefaultCellStyle =
                {
                    Format = "N2"
                }
            };
            dataGrid.Columns.Add(prixVente);

            // SousRecette is read-only and shaded but has no number format, so its bound value is
            // shown as is.
            var sousRecette = new DataGridViewTextBoxColumn
            {
                Name = "SousRecette",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.SousRecette),
                DataPropertyName = "SousRecette",
                ReadOnly = true,
                DefaultCellStyle =
                {
                    BackColor = SystemColors.GradientInactiveCaption
                }
            };
            dataGrid.Columns.Add(sousRecette);

            // Visible = true matches the column default. No HeaderText is set here.
            var remarque = new DataGridViewTextBoxColumn
            {
                Name = "Remarque",
                DataPropertyName = "Remarque",
                Visible = true
            };
            dataGrid.Columns.Add(remarque);

            // Edit mode fetches the label formats now and matches the bound FormatEtiquette string
            // against each item's Nom.
            if (editMode)
            {
                var formatEtiquette = new DataGridViewComboBoxColumn
                {
                    Name = "FormatEtiquette",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.FormatEtiquette),
                    DataSource = _comboBoxService.GetAllEtiquettes().ToArray(),
                    DataPropertyName = "FormatEtiquette",
                    ValueMember = "Nom",
                    FlatStyle = FlatStyle.Popup
                };

                dataGrid.Columns.Add(formatEtiquette);
            }
            else
            {
                var formatEtiquette = new DataGridViewTextBoxColumn
                {
                    Name = "FormatEtiquette",
                    DataPropertyName = "FormatEtiquette",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.FormatEtiquette),
                    ReadOnly = true
                };

                dataGrid.Columns.Add(formatEtiquette);
            }

            // Unite here is limited to g or ml. The ingredient grid's unit columns offer a wider
            // fixed list.
            if (editMode)
            {
                var unite = new DataGridViewComboBoxColumn
                {
                    Name = "Unite",
                    DataPropertyName = "Unite",
                    DataSource = new[] { "g", "ml" },
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Unite)
                };

                dataGrid.Columns.Add(unite);
            }
            else
            {
                var unite = new DataGridViewTextBoxColumn
                {
                    Name = "Unite",
                    DataPropertyName = "Unite",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Unite),
                    ReadOnly = true
                };
                dataGrid.Columns.Add(unite);
            }

            // ChaineAllergenes is read-only and shaded, so it cannot be typed into from the grid.
            var chaineAllergenes = new DataGridViewTextBoxColumn
            {
                Name = "ChaineAllergenes",
                DataPropertyName = "ChaineAllergenes",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.ChaineAllergenes),
                ReadOnly = true,
                DefaultCellStyle =
                {
                    BackColor = SystemColors.GradientInactiveCaption
                }
            };
            dataGrid.Columns.Add(chaineAllergenes);

            // A first entry with Id 0 and an empty Nom is placed before the service's logos, so
            // the list begins with a blank choice. The list is built even in view mode, where no
            // column uses it.
            List<ComboBoxLogoModel> logos = new() { new ComboBoxLogoModel { Id = 0, Nom = "" } };
            logos.AddRange(_comboBoxService.GetAllLogos());

            // All five logo combos bind the very same list instance, with no ToArray copy, and
            // match on Nom. Each column reads its own LogoUn to LogoCinq property.
            if (editMode)
            {
                var logoUn = new DataGridViewComboBoxColumn
                {
                    Name = "LogoUn",
                    DataPropertyName = "LogoUn",
                    DataSource = logos,
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.LogoUn),
                    ValueMember = "Nom",
                    FlatStyle = FlatStyle.Popup
                };
                dataGrid.Columns.Add(logoUn);

                var logoDeux = new DataGridViewComboBoxColumn
                {
                    Name = "LogoDeux",
                    DataPropertyName = "LogoDeux",
                    DataSource = logos,
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.LogoDeux),
                    ValueMember = "Nom",
                    FlatStyle = FlatStyle.Popup
                };
                dataGrid.Columns.Add(logoDeux);

                var logoTrois = new DataGridViewComboBoxColumn
                {
                    Name = "LogoTrois",
                    DataPropertyName = "LogoTrois",
                    DataSource = logos,
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.LogoTrois),
                    ValueMember = "Nom",
                    FlatStyle = FlatStyle.Popup
                };
                dataGrid.Columns.Add(logoTrois);


                var logoQuatre = new DataGridViewComboBoxColumn
                {
                    Name = "LogoQuatre",
                    DataPropertyName = "LogoQuatre",
                    DataSource = logos,
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.LogoQuatre),
                    ValueMember = "Nom",
                    FlatStyle = FlatStyle.Popup
                };
                dataGrid.Columns.Add(logoQuatre);

                var logoCinq = new DataGridViewComboBoxColumn
                {
                    Name = "LogoCinq",
                    DataPropertyName = "LogoCinq",
                    DataSource = logos,
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.LogoCinq),
                    ValueMember = "Nom",
                    FlatStyle = FlatStyle.Popup
                };
                dataGrid.Columns.Add(logoCinq);
            }
            else
            {
                // View mode creates the five logo text columns first and then adds them together.
                // The order Un to Cinq matches the edit branch, so column positions do not depend
                // on the mode.
                var logoUn = new DataGridViewTextBoxColumn
                {
                    Name = "LogoUn",
                    DataPropertyName = "LogoUn",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.LogoUn),
                    ReadOnly = true
                };
                DataGridViewTextBoxColumn logoDeux = new()
                {
                    Name = "LogoDeux",
                    DataPropertyName = "LogoDeux",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.LogoDeux),
                    ReadOnly = true
                };
                DataGridViewTextBoxColumn logoTrois = new()
                {
                    Name = "LogoTrois",
                    DataPropertyName = "LogoTrois",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.LogoTrois),
                    ReadOnly = true
                };
                DataGridViewTextBoxColumn logoQuatre = new()
                {
                    Name = "LogoQuatre",
                    DataPropertyName = "LogoQuatre",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.LogoQuatre),
                    ReadOnly = true
                };
                DataGridViewTextBoxColumn logoCinq = new()
                {
                    Name = "LogoCinq",
                    DataPropertyName = "LogoCinq",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.LogoCinq),
                    ReadOnly = true
                };
                dataGrid.Columns.Add(logoUn);
                dataGrid.Columns.Add(logoDeux);
                dataGrid.Columns.Add(logoTrois);
                dataGrid.Columns.Add(logoQuatre);
                dataGrid.Columns.Add(logoCinq);
            }

            // CoefficientReductionPoids is editable and displayed with N2. As with the other N2
            // columns, formatting changes display only.
            var coefficientReductionPoids = new DataGridViewTextBoxColumn
            {
                Name = "CoefficientReductionPoids",
                DataPropertyName = "CoefficientReductionPoids",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.CoefficientReductionPoids),
                DefaultCellStyle =
                {
                    Format = "N2"
                }
            };
            dataGrid.Columns.Add(coefficientReductionPoids);

            // Impression uses the same OUI/NON rule as FicheActive.
            if (editMode)
            {
                var impression = new DataGridViewComboBoxColumn
                {
                    Name = "Impression",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Impression),
                    DataSource = new[] { "OUI", "NON" },
                    DataPropertyName = "Impression",
                    FlatStyle = FlatStyle.Popup
                };
                dataGrid.Columns.Add(impression);
            }
            else
            {
                var impression = new DataGridViewTextBoxColumn
                {
                    Name = "Impression",
                    DataPropertyName = "Impression",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Impression),
                    ReadOnly = true
                };
                dataGrid.Columns.Add(impression);
            }


            // NombrePortion is editable text with no format.
            var nombrePortion = new DataGridViewTextBoxColumn
            {
                Name = "NombrePortion",
                DataPropertyName = "NombrePortion",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.NombrePortion)
            };
            dataGrid.Columns.Add(nombrePortion);

            // TypeAliment's list starts with an empty string ahead of Solide and Liquide, so a
            // blank choice is offered. Fusion accepts exactly PARAMETRES, OUI or NON; any other
            // bound string raises DataError.
            if (editMode)
            {
                var typeAliment = new DataGridViewComboBoxColumn
                {
                    Name = "TypeAliment",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.TypeAliment),
                    DataSource = new[] { "", "Solide", "Liquide" },
                    DataPropertyName = "TypeAliment",
                    FlatStyle = FlatStyle.Popup
                };
                dataGrid.Columns.Add(typeAliment);

                var fusion = new DataGridViewComboBoxColumn
                {
                    Name = "Fusion",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Fusion),
                    DataSource = new[] { "PARAMETRES", "OUI", "NON" },
                    DataPropertyName = "Fusion",
                    FlatStyle = FlatStyle.Popup
                };
                dataGrid.Columns.Add(fusion);
            }
            else
            {
                var typeAliment = new DataGridViewTextBoxColumn
                {
                    Name = "TypeAliment",
                    DataPropertyName = "TypeAliment",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.TypeAliment),
                    ReadOnly = true
                };
                dataGrid.Columns.Add(typeAliment);

                var fusion = new DataGridViewTextBoxColumn
                {
                    Name = "Fusion",
                    DataPropertyName = "Fusion",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Fusion),
                    ReadOnly = true
                };
                dataGrid.Columns.Add(fusion);
            }

            // The nutrition columns are plain editable text with no format. Their Names must match
            // RecetteFieldsEnum members exactly, including AcidesGrasSature and Sucres. The
            // ingredient grid spells its own nutrition columns differently, after
            // IngredientFieldsEnum.
            var energieKJ = new DataGridViewTextBoxColumn
            {
                Name = "EnergieKj",
                DataPropertyName = "EnergieKj",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.EnergieKj)
            };
            dataGrid.Columns.Add(energieKJ);
            var energieKCal = new DataGridViewTextBoxColumn
            {
                Name = "EnergieKCal",
                DataPropertyName = "EnergieKCal",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.EnergieKCal)
            };
            dataGrid.Columns.Add(energieKCal);

            DataGridViewTextBoxColumn matiereGrasse = new()
            {
                Name = "MatieresGrasses",
                DataPropertyName = "MatieresGrasses",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.MatieresGrasses)
            };
            dataGrid.Columns.Add(matiereGrasse);

            DataGridViewTextBoxColumn acidesGrasSature = new()
            {
                Name = "AcidesGrasSature",
                DataPropertyName = "AcidesGrasSature",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.AcidesGrasSature)
            };
            dataGrid.Columns.Add(acidesGrasSature);

            DataGridViewTextBoxColumn glucides = new()
            {
                Name = "Glucides",
                DataPropertyName = "Glucides",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Glucides)
            };
            dataGrid.Columns.Add(glucides);

            DataGridViewTextBoxColumn sucre = new()
            {
                Name = "Sucres",
                DataPropertyName = "Sucres",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Sucres)
            };
            dataGrid.Columns.Add(sucre);

            DataGridViewTextBoxColumn fibreAlimentaire = new()
            {
                Name = "FibresAlimentaires",
                DataPropertyName = "FibresAlimentaires",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.FibresAlimentaires)
            };
            dataGrid.Columns.Add(fibreAlimentaire);

            DataGridViewTextBoxColumn proteines = new()
            {
                Name = "Proteines",
                DataPropertyName = "Proteines",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Proteines)
            };
            dataGrid.Columns.Add(proteines);

            DataGridViewTextBoxColumn sel = new()
            {
                Name = "Sel",
                DataPropertyName = "Sel",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Sel)
            };
            dataGrid.Columns.Add(sel);

            // ImportValeursNutritionnelles is an editable checkbox. CoefficientTraitement gets N2
            // only in this branch. TypeCoefficient matches the bound string against each treatment
            // type's TypeTraitement property.
            if (editMode)
            {
                var importValeursNutritionnelles = new DataGridViewCheckBoxColumn
                {
                    Name = "ImportValeursNutritionnelles",
                    DataPropertyName = "ImportValeursNutritionnelles",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.ImportValeursNutritionnelles)
                };
                dataGrid.Columns.Add(importValeursNutritionnelles);

                DataGridViewTextBoxColumn coefficientTraitement = new()
                {
                    Name = "CoefficientTraitement",
                    DataPropertyName = "CoefficientTraitement",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.CoefficientTraitement),
                    DefaultCellStyle = { Format = "N2" }
                };
                dataGrid.Columns.Add(coefficientTraitement);

                var typeCoefficient = new DataGridViewComboBoxColumn
                {
                    Name = "TypeCoefficient",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.TypeCoefficient),
                    DataSource = _comboBoxService.GetAllTypeTraitements().ToArray(),
                    DataPropertyName = "TypeCoefficient",
                    ValueMember = "TypeTraitement",
                    FlatStyle = FlatStyle.Popup
                };
                dataGrid.Columns.Add(typeCoefficient);
            }
            else
            {
                // In view mode the checkbox is built exactly as in edit mode and stays clickable.
                // The two coefficient columns become read-only text, and CoefficientTraitement has
                // no N2 format in this branch.
                var importValeursNutritionnelles = new DataGridViewCheckBoxColumn
                {
                    Name = "ImportValeursNutritionnelles",
                    DataPropertyName = "ImportValeursNutritionnelles",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.ImportValeursNutritionnelles)
                };
                dataGrid.Columns.Add(importValeursNutritionnelles);

                var coefficientTraitement = new DataGridViewTextBoxColumn
                {
                    Name = "CoefficientTraitement",
                    DataPropertyName = "CoefficientTraitement",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.CoefficientTraitement),
                    ReadOnly = true
                };
                dataGrid.Columns.Add(coefficientTraitement);

                var typeCoefficient = new DataGridViewTextBoxColumn
                {
                    Name = "TypeCoefficient",
                    DataPropertyName = "TypeCoefficient",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.TypeCoefficient),
                    ReadOnly = true
                };
                dataGrid.Columns.Add(typeCoefficient);
            }

            // CommandeSite follows the same OUI/NON rule as FicheActive and Impression.
            if (editMode)
            {
                var commandeSite = new DataGridViewComboBoxColumn
                {
                    Name = "CommandeSite",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.CommandeSite),
                    DataSource = new[] { "OUI", "NON" },
                    DataPropertyName = "CommandeSite",
                    FlatStyle = FlatStyle.Popup
                };
                dataGrid.Columns.Add(commandeSite);
            }
            else
            {
                var commandeSite = new DataGridViewTextBoxColumn
                {
                    Name = "CommandeSite",
                    DataPropertyName = "CommandeSite",
                    HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.CommandeSite),
                    ReadOnly = true
                };
                dataGrid.Columns.Add(commandeSite);
            }

            // The eight TexteLogistique headers come from the general settings, not from the enum.
            // The label names do not follow the column numbers: column 01 takes TexteLabel00, 05
            // takes TexteLabelTitre1 and 06 takes TexteLabel11. SetFicheTechniqueColumnsHeader
            // repeats this mapping, so the two must be changed together.
            var parametres = _parametresGenerauxService.Get();

            var texteLogistique01 = new DataGridViewTextBoxColumn
            {
                Name = "TexteLogistique01",
                DataPropertyName = "TexteLogistique01",
                HeaderText = parametres.TexteLabel00
            };
            dataGrid.Columns.Add(texteLogistique01);

            var texteLogistique02 = new DataGridViewTextBoxColumn
            {
                Name = "TexteLogistique02",
                DataPropertyName = "TexteLogistique02",
                HeaderText = parametres.TexteLabel01,
            };
            dataGrid.Columns.Add(texteLogistique02);

            var texteLogistique03 = new DataGridViewTextBoxColumn
            {
                Name = "TexteLogistique03",
                DataPropertyName = "TexteLogistique03",
                HeaderText = parametres.TexteLabel02,
            };
            dataGrid.Columns.Add(texteLogistique03);

            var texteLogistique04 = new DataGridViewTextBoxColumn
            {
                Name = "TexteLogistique04",
                DataPropertyName = "TexteLogistique04",
                HeaderText = parametres.TexteLabel03,
            };
            dataGrid.Columns.Add(texteLogistique04);

            var texteLogistique05 = new DataGridViewTextBoxColumn
            {
                Name = "TexteLogistique05",
                DataPropertyName = "TexteLogistique05",
                HeaderText = parametres.TexteLabelTitre1,
            };
            dataGrid.Columns.Add(texteLogistique05);

            var texteLogistique06 = new DataGridViewTextBoxColumn
            {
                Name = "TexteLogistique06",
                DataPropertyName = "TexteLogistique06",
                HeaderText = parametres.TexteLabel11,
            };
            dataGrid.Columns.Add(texteLogistique06);

            var texteLogistique07 = new DataGridViewTextBoxColumn
            {
                Name = "TexteLogistique07",
                DataPropertyName = "TexteLogistique07",
                HeaderText = parametres.TexteLabel20,
            };
            dataGrid.Columns.Add(texteLogistique07);

            var texteLogistique08 = new DataGridViewTextBoxColumn
            {
                Name = "TexteLogistique08",
                DataPropertyName = "TexteLogistique08",
                HeaderText = parametres.TexteLabel21,
            };
            dataGrid.Columns.Add(texteLogistique08);

            // Stock is the last column created and is plain editable text.
            var stock = new DataGridViewTextBoxColumn
            {
                Name = "Stock",
                DataPropertyName = "Stock",
                HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Stock),
            };
            dataGrid.Columns.Add(stock);
        }

        /// <summary>
        /// Contains is checked first because the string indexer finds no column for an absent name,
        /// leaving nothing to set Visible on. With the check, any grid can be passed, whatever
        /// subset of names it has.
        /// </summary>
        private void HideIfExists(AdvancedDataGridView dataGrid, string columnName)
        {
            if (dataGrid.Columns.Contains(columnName))
            {
                dataGrid.Columns[columnName].Visible = false;
            }
        }

        /// <summary>
        /// Hides helper columns named after foreign keys (GroupeId, LogoUnId and so on) and
        /// IsChanged, but only where they exist. CreateFichesTechniqueColumns creates none of these
        /// names, so they are present only when the grid's columns come from another source. Each
        /// name is handled on its own, and absent ones are skipped.
        /// </summary>
        public void SetVisibilityWhenFichesAreDataTable(AdvancedDataGridView dataGrid)
        {
            HideIfExists(dataGrid, "GroupeId");
            HideIfExists(dataGrid, "StockageId");
            HideIfExists(dataGrid, "CreateurId");
            HideIfExists(dataGrid, "ApprobateurId");
            HideIfExists(dataGrid, "FormatEtiquetteId");
            HideIfExists(dataGrid, "LogoUnId");
            HideIfExists(dataGrid, "LogoDeuxId");
            HideIfExists(dataGrid, "LogoTroisId");
            HideIfExists(dataGrid, "LogoQuatreId");
            HideIfExists(dataGrid, "LogoCinqId");
            HideIfExists(dataGrid, "ConteneurId");
            HideIfExists(dataGrid, "TypeCoefficientId");
            HideIfExists(dataGrid, "IsChanged");
        }

        /// <summary>
        /// Each ColumnModel.Name is cast to RecetteFieldsEnum, and the member's name is used as the
        /// column key. If Name holds the value of RecetteFieldsEnum.Ean, column "Ean" gets
        /// IsVisible. A number with no defined member turns into its digits, for example "999",
        /// which matches no column. There is no Contains guard, so every entry must name an
        /// existing column. Columns not in the list keep their current visibility.
        /// </summary>
        public void SetDataGridFichesTechniqueVisibility(AdvancedDataGridView dataGrid, List<ColumnModel> columns)
        {
            foreach (ColumnModel column in columns)
            {
                dataGrid.Columns[((RecetteFieldsEnum)column.Name).ToString()].Visible = column.IsVisible;
            }
        }

        /// <summary>
        /// Uses the saved configuration for GridTypeEnum.Recettes when it is non-null and has at
        /// least one entry, converting each ColumnName the same way as above. A null or empty
        /// result falls back to the hard-coded defaults. Count() and the foreach each walk the
        /// sequence, so it is enumerated twice.
        /// </summary>
        public void SetDefaultOrFavoriteDataGridFichesTechniqueVisibility(AdvancedDataGridView dataGrid)
        {
            IEnumerable<ConfigurationModel>? configurations = _columnConfigurationService.Get(GridTypeEnum.Recettes);
            if (configurations is not null && configurations?.Count() > 0)
            {
                // Only columns listed in the saved configuration are changed here. The rest keep
                // whatever visibility they had, for example Id and GenerateEan stay hidden from
                // creation, and other columns stay visible.
                foreach (ConfigurationModel configuration in configurations!)
                {
                    dataGrid.Columns[((RecetteFieldsEnum)configuration.ColumnName).ToString()].Visible = configuration.IsVisible;
                }
            }
            else
            {
                SetDefaultDataGridFichesTechniqueVisibility(dataGrid);
            }
        }

        /// <summary>
        /// Default layout: Nom, NumeroArticle, DateCreation, SousRecette, Groupe, Stockage and
        /// Remarque are shown, and every other listed column is hidden. Every name must exist in
        /// the grid, since no Contains check is made. Columns not listed, such as GenerateEan, keep
        /// their current state.
        /// </summary>
        public void SetDefaultDataGridFichesTechniqueVisibility(AdvancedDataGridView dataGrid)
        {
            dataGrid.Columns["Id"].Visible = false;
            dataGrid.Columns["Nom"].Visible = true;
            dataGrid.Columns["NomCommercial"].Visible = false;
            dataGrid.Columns["NumeroArticle"].Visible = true;
            dataGrid.Columns["DateCreation"].Visible = true;
            // The date formats are set again, not just visibility, so a DateCreation or
            // DateRevision column built without the dd/MM/yyyy style still shows dates in that
            // form.
            dataGrid.Columns["DateCreation"].DefaultCellStyle.Format = "dd/MM/yyyy";
            dataGrid.Columns["SousRecette"].Visible = true;
            dataGrid.Columns["Groupe"].Visible = true;
            dataGrid.Columns["Stockage"].Visible = true;
            dataGrid.Columns["Remarque"].Visible = true;
            dataGrid.Columns["DateRevision"].Visible = false;
            dataGrid.Columns["DateRevision"].DefaultCellStyle.Format = "dd/MM/yyyy";
            dataGrid.Columns["Createur"].Visible = false;
            dataGrid.Columns["Approbateur"].Visible = false;
            dataGrid.Columns["TemperatureStockage"].Visible = false;
            dataGrid.Columns["Dlc"].Visible = false;
            dataGrid.Columns["TypeDateLimite"].Visible = false;
            dataGrid.Columns["Ean"].Visible = false;
            dataGrid.Columns["FormatEtiquette"].Visible = false;
            dataGrid.Columns["PrixFinalBrut"].Visible = false;
            dataGrid.Columns["CoutTotal"].Visible = false;
            dataGrid.Columns["Unite"].Visible = false;
            dataGrid.Columns["PrixLogistique"].Visible = false;
            dataGrid.Columns["PrixIngredients"].Visible = false;
            dataGrid.Columns["CoefficientPrixVente"].Visible = false;
            dataGrid.Columns["PrixVente"].Visible = false;
            dataGrid.Columns["ChaineAllergenes"].Visible = false;
            dataGrid.Columns["LogoUn"].Visible = false;
            dataGrid.Columns["LogoDeux"].Visible = false;
            dataGrid.Columns["LogoTrois"].Visible = false;
            dataGrid.Columns["LogoQuatre"].Visible = false;
            dataGrid.Columns["LogoCinq"].Visible = false;
            dataGrid.Columns["CoefficientReductionPoids"].Visible = false;
            dataGrid.Columns["PoidsArrondiInferieur"].Visible = false;
            dataGrid.Columns["FicheActive"].Visible = false;
            dataGrid.Columns["OrdreGroupe"].Visible = false;
            dataGrid.Columns["CommandeSite"].Visible = false;
            dataGrid.Columns["Impression"].Visible = false;
            dataGrid.Columns["Conteneur"].Visible = false;
            dataGrid.Columns["NombrePortion"].Visible = false;
            dataGrid.Columns["TypeAliment"].Visible = false;
            dataGrid.Columns["EnergieKj"].Visible = false;
            dataGrid.Columns["EnergieKCal"].Visible = false;
            dataGrid.Columns["MatieresGrasses"].Visible = false;
            dataGrid.Columns["AcidesGrasSature"].Visible = false;
            dataGrid.Columns["Glucides"].Visible = false;
            dataGrid.Columns["Sucres"].Visible = false;
            dataGrid.Columns["FibresAlimentaires"].Visible = false;
            dataGrid.Columns["Proteines"].Visible = false;
            dataGrid.Columns["Sel"].Visible = false;
            dataGrid.Columns["ImportValeursNutritionnelles"].Visible = false;
            dataGrid.Columns["CoefficientTraitement"].Visible = false;
            dataGrid.Columns["TypeCoefficient"].Visible = false;
            dataGrid.Columns["PrixCalcule"].Visible = false;
            dataGrid.Columns["Stock"].Visible = false;
            dataGrid.Columns["Fusion"].Visible = false;
            dataGrid.Columns["TexteLogistique01"].Visible = false;
            dataGrid.Columns["TexteLogistique02"].Visible = false;
            dataGrid.Columns["TexteLogistique03"].Visible = false;
            dataGrid.Columns["TexteLogistique04"].Visible = false;
            dataGrid.Columns["TexteLogistique05"].Visible = false;
            dataGrid.Columns["TexteLogistique06"].Visible = false;
            dataGrid.Columns["TexteLogistique07"].Visible = false;
            dataGrid.Columns["TexteLogistique08"].Visible = false;
            dataGrid.Columns["IsBio"].Visible = false;
        }

        /// <summary>
        /// Sets header texts from the enum descriptions and N2 formats by column name. On columns
        /// made by CreateFichesTechniqueColumns it restates the same values. On columns built
        /// another way, it is what gives them readable headers and formats. Nom, Groupe, Remarque
        /// and Id are not touched, and each listed name must exist.
        /// </summary>
        public void SetFicheTechniqueColumnsHeader(AdvancedDataGridView dataGrid)
        {
            dataGrid.Columns["NomCommercial"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.NomCommercial);
            dataGrid.Columns["NumeroArticle"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.NumeroArticle);
            dataGrid.Columns["DateCreation"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.DateCreation);
            dataGrid.Columns["SousRecette"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.SousRecette);
            dataGrid.Columns["DateRevision"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.DateRevision);
            dataGrid.Columns["Createur"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Createur);
            dataGrid.Columns["Approbateur"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Approbateur);
            dataGrid.Columns["TemperatureStockage"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.TemperatureStockage);
            dataGrid.Columns["Dlc"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Dlc);
            dataGrid.Columns["TypeDateLimite"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.TypeDateLimite);
            dataGrid.Columns["Ean"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Ean);
            dataGrid.Columns["SousRecette"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.SousRecette);
            dataGrid.Columns["FormatEtiquette"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.FormatEtiquette);
            dataGrid.Columns["PrixFinalBrut"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.PrixFinalBrut);
            // Number formats are reapplied next to the headers for the price and coefficient
            // columns, so they are set even when the columns did not get them at creation.
            dataGrid.Columns["PrixFinalBrut"].DefaultCellStyle.Format = "N2";
            dataGrid.Columns["Unite"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Unite);
            dataGrid.Columns["PrixLogistique"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.PrixLogistique);
            dataGrid.Columns["PrixLogistique"].DefaultCellStyle.Format = "N2";
            dataGrid.Columns["PrixIngredients"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.PrixIngredients);
            dataGrid.Columns["PrixIngredients"].DefaultCellStyle.Format = "N2";
            dataGrid.Columns["CoefficientPrixVente"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.CoefficientPrixVente);
            dataGrid.Columns["CoefficientPrixVente"].DefaultCellStyle.Format = "N2";
            dataGrid.Columns["PrixVente"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.PrixVente);
            dataGrid.Columns["PrixVente"].DefaultCellStyle.Format = "N2";
            dataGrid.Columns["CoutTotal"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.CoutTotal);
            dataGrid.Columns["CoutTotal"].DefaultCellStyle.Format = "N2";
            dataGrid.Columns["ChaineAllergenes"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.ChaineAllergenes);
            dataGrid.Columns["CoefficientReductionPoids"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.CoefficientReductionPoids);
            dataGrid.Columns["CoefficientReductionPoids"].DefaultCellStyle.Format = "N2";
            dataGrid.Columns["PoidsArrondiInferieur"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.PoidsArrondiInferieur);
            dataGrid.Columns["FicheActive"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.FicheActive);
            dataGrid.Columns["OrdreGroupe"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.OrdreGroupe);
            dataGrid.Columns["CommandeSite"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.CommandeSite);
            dataGrid.Columns["Impression"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Impression);
            dataGrid.Columns["Conteneur"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Conteneur);
            dataGrid.Columns["NombrePortion"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.NombrePortion);
            dataGrid.Columns["TypeAliment"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.TypeAliment);
            dataGrid.Columns["EnergieKj"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.EnergieKj);
            dataGrid.Columns["EnergieKCal"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.EnergieKCal);
            dataGrid.Columns["MatieresGrasses"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.MatieresGrasses);
            dataGrid.Columns["AcidesGrasSature"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.AcidesGrasSature);
            dataGrid.Columns["Glucides"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Glucides);
            dataGrid.Columns["Sucres"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Sucres);
            dataGrid.Columns["FibresAlimentaires"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.FibresAlimentaires);
            dataGrid.Columns["Proteines"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Proteines);
            dataGrid.Columns["Sel"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Sel);
            dataGrid.Columns["ImportValeursNutritionnelles"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.ImportValeursNutritionnelles);
            dataGrid.Columns["CoefficientTraitement"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.CoefficientTraitement);
            dataGrid.Columns["TypeCoefficient"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.TypeCoefficient);
            dataGrid.Columns["Stock"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.Stock);
            dataGrid.Columns["LogoUn"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.LogoUn);
            dataGrid.Columns["LogoDeux"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.LogoDeux);
            dataGrid.Columns["LogoTrois"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.LogoTrois);
            dataGrid.Columns["LogoQuatre"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.LogoQuatre);
            dataGrid.Columns["LogoCinq"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.LogoCinq);
            dataGrid.Columns["PrixCalcule"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.PrixCalcule);
            dataGrid.Columns["PrixCalcule"].DefaultCellStyle.Format = "N2";
            dataGrid.Columns["IsBio"].HeaderText = EnumHelper.GetEnumDescription(RecetteFieldsEnum.IsBio);

            // Settings are read again on each call, so changed labels show up on the next call
            // without rebuilding the columns. The mapping below must match the one used in
            // CreateFichesTechniqueColumns.
            var parametres = _parametresGenerauxService.Get();

            dataGrid.Columns["TexteLogistique01"].HeaderText = parametres.TexteLabel00;
            dataGrid.Columns["TexteLogistique02"].HeaderText = parametres.TexteLabel01;
            dataGrid.Columns["TexteLogistique03"].HeaderText = parametres.TexteLabel02;
            dataGrid.Columns["TexteLogistique04"].HeaderText = parametres.TexteLabel03;
            dataGrid.Columns["TexteLogistique05"].HeaderText = parametres.TexteLabelTitre1;
            dataGrid.Columns["TexteLogistique06"].HeaderText = parametres.TexteLabel11;
            dataGrid.Columns["TexteLogistique07"].HeaderText = parametres.TexteLabel20;
            dataGrid.Columns["TexteLogistique08"].HeaderText = parametres.TexteLabel21;
        }

        #endregion
        /// <summary>
        /// Searches the cached storage list for the first item whose Id matches and returns its
        /// Temperature, which may itself be null. With Ids 3 and 7 cached, passing 7 returns the
        /// second item's temperature. The id must be in the list: with no match, FirstOrDefault
        /// yields null, and the ! operator does not prevent the NullReferenceException when
        /// Temperature is read.
        /// </summary>
        public string? GetDefaultTemperature(int lieuStockageId)
        {
            return lieuxStockage.FirstOrDefault(x => x.Id == lieuStockageId)!.Temperature;
        }

        #region Composants

        /// <summary>
        /// Builds the ingredient grid with the same pattern as CreateFichesTechniqueColumns: frozen
        /// Id and Nom, then combo or text columns depending on editMode. Names must match
        /// IngredientFieldsEnum members. Unlike the technical-sheet grid, the view-mode text
        /// columns here do not set ReadOnly. Their editability therefore follows the grid's own
        /// setting.
        /// </summary>
        public void CreateIngredientsColumns(AdvancedDataGridView dataGrid, bool editMode = true)
        {
            // As in the technical-sheet grid, Id is bound but hidden, and it is frozen together
            // with Nom so both stay at the left.
            var id = new DataGridViewTextBoxColumn
            {
                Name = "Id",
                DataPropertyName = "Id",
                Visible = false,
                Frozen = true
            };
            dataGrid.Columns.Add(id);

            var name = new DataGridViewTextBoxColumn
            {
                Name = "Nom",
                DataPropertyName = "Nom",
                Width = 280,
                Frozen = true
            };
            dataGrid.Columns.Add(name);

            // Edit mode fetches the families now and matches the bound Famille string against each
            // item's Nom. Marque and Fournisseur below work the same way with their own lists.
            if (editMode)
            {
                var comboBoxColumnFamille = new DataGridViewComboBoxColumn
                {
                    Name = "Famille",
                    DataSource = _comboBoxService.GetAllFamilles().ToArray(),
                    DataPropertyName = "Famille",
                    ValueMember = "Nom",
                    FlatStyle = FlatStyle.Popup
                };

                dataGrid.Columns.Add(comboBoxColumnFamille);
            }
            else
            {
                // View mode shows the family string as plain text under the enum-described header.
                var famille = new DataGridViewTextBoxColumn
                {
                    Name = "Famille",
                    DataPropertyName = "Famille",
                    HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.Famille),
                };
                dataGrid.Columns.Add(famille);
            }

            // Date is read-only, shaded and shown as dd/MM/yyyy, like the technical-sheet dates.
            var date = new DataGridViewTextBoxColumn
            {
                Name = "Date",
                DataPropertyName = "Date",
                HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.Date),
                ReadOnly = true,
                DefaultCellStyle =
                {
                    Format = "dd/MM/yyyy",
                    BackColor = SystemColors.GradientInactiveCaption
                }
            };
            dataGrid.Columns.Add(date);

            if (editMode)
            {
                var comboBoxColumnMarque = new DataGridViewComboBoxColumn
                {
                    Name = "Marque",
                    DataSource = _comboBoxService.GetAllMarques().ToArray(),
                    DataPropertyName = "Marque",
                    ValueMember = "Nom",
                    FlatStyle = FlatStyle.Popup
                };

                dataGrid.Columns.Add(comboBoxColumnMarque);
            }
            else
            {
                var marque = new DataGridViewTextBoxColumn
                {
                    Name = "Marque",
                    DataPropertyName = "Marque",
                    HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.Marque),
                };

                dataGrid.Columns.Add(marque);
            }

            if (editMode)
            {
                var comboBoxColumnFournisseur = new DataGridViewComboBoxColumn
                {
                    Name = "Fournisseur",
                    DataSource = _comboBoxService.GetAllFournisseurs().ToArray(),
                    DataPropertyName = "Fournisseur",
                    ValueMember = "Nom",
                    FlatStyle = FlatStyle.Popup
                };

                dataGrid.Columns.Add(comboBoxColumnFournisseur);
            }
            else
            {
                var fournisseur = new DataGridViewTextBoxColumn
                {
                    Name = "Fournisseur",
                    DataPropertyName = "Fournisseur",
                    HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.Fournisseur),
                };
                dataGrid.Columns.Add(fournisseur);
            }

            // The dictionary becomes a list of key/value pairs. The Key is stored in the bound
            // Aliment property, and the Value is what the user sees. A row holding "NON" therefore
            // shows "Emballage", and picking "Ingrédient" writes "OUI". The bound value must be
            // OUI or NON.
            if (editMode)
            {
                var aliment = new DataGridViewComboBoxColumn
                {
                    Name = "Aliment",
                    HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.Aliment),
                    DataPropertyName = "Aliment",
                    FlatStyle = FlatStyle.Popup,
                    DataSource = new Dictionary<string, string>
                    {
                        { "OUI", "Ingrédient" },
                        { "NON", "Emballage" }
                    }.ToList(),
                    DisplayMember = "Value",
                    ValueMember = "Key"
                };

                dataGrid.Columns.Add(aliment);
            }
            else
            {
                // View mode keeps the column Name "Aliment" but binds it to the AlimentLabel
                // property. The displayed text therefore comes from the data, not from the mapping
                // above. Visibility and header code still find the column as "Aliment".
                var aliment = new DataGridViewTextBoxColumn
                {
                    Name = "Aliment",
                    DataPropertyName = "AlimentLabel",
                    HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.Aliment),
                };
                dataGrid.Columns.Add(aliment);
            }

            // Remarque gets no HeaderText here, and SetIngredientsColumnsHeader does not set one
            // either.
            var remarque = new DataGridViewTextBoxColumn
            {
                Name = "Remarque",
                DataPropertyName = "Remarque"
            };
            dataGrid.Columns.Add(remarque);

            var referenceFournisseur = new DataGridViewTextBoxColumn
            {
                Name = "ReferenceFournisseur",
                DataPropertyName = "ReferenceFournisseur",
                HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.ReferenceFournisseur),
            };
            dataGrid.Columns.Add(referenceFournisseur);

            var composition = new DataGridViewTextBoxColumn
            {
                Name = "Composition",
                DataPropertyName = "Composition",
                HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.Composition),
            };
            dataGrid.Columns.Add(composition);

            // Unique accepts only OUI or NON in edit mode. Other bound strings raise DataError.
            if (editMode)
            {
                var unique = new DataGridViewComboBoxColumn
                {
                    Name = "Unique",
                    DataPropertyName = "Unique",
                    HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.Unique),
                    DataSource = new[] { "OUI", "NON" },
                    FlatStyle = FlatStyle.Popup
                };
                dataGrid.Columns.Add(unique);
            }
            else
            {
                var unique = new DataGridViewTextBoxColumn
                {
                    Name = "Unique",
                    DataPropertyName = "Unique",
                    HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.Unique),
                };
                dataGrid.Columns.Add(unique);
            }

            // DateUpdateFiche is read-only, shaded and shown as dd/MM/yyyy.
            var dateUpdateFiche = new DataGridViewTextBoxColumn
            {
                Name = "DateUpdateFiche",
                DataPropertyName = "DateUpdateFiche",
                HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.DateUpdateFiche),
                ReadOnly = true,
                DefaultCellStyle =
                {
                    Format = "dd/MM/yyyy",
                    BackColor = SystemColors.GradientInactiveCaption
                }
            };
            dataGrid.Columns.Add(dateUpdateFiche);

            var isBio = new DataGridViewCheckBoxColumn
            {
                Name = "IsBio",
                DataPropertyName = "IsBio",
                HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.IsBio),
            };
            dataGrid.Columns.Add(isBio);

            // PrixUnitaire is editable and displayed with N2. Remise and Coefficient below follow
            // the same style.
            var prixUnitaire = new DataGridViewTextBoxColumn
            {
                Name = "PrixUnitaire",
                DataPropertyName = "PrixUnitaire",
                HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.PrixUnitaire),
                DefaultCellStyle = { Format = "N2" }
            };
            dataGrid.Columns.Add(prixUnitaire);

            // The variable is named quantite, but the column Name and property are QuantiteCalcul.
            // That Name is the key used by the visibility and header methods.
            var quantite = new DataGridViewTextBoxColumn
            {
                Name = "QuantiteCalcul",
                DataPropertyName = "QuantiteCalcul",
                HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.QuantiteCalcul),
            };
            dataGrid.Columns.Add(quantite);

            // Both unit columns offer the same five strings. The bound value must be spelled
            // exactly as one of them, for example "Lt" or "Kg", to display in edit mode.
            if (editMode)
            {
                var uniteMesureEntre = new DataGridViewComboBoxColumn
                {
                    Name = "UniteMesureEntre",
                    DataPropertyName = "UniteMesureEntre",
                    HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.UniteMesureEntre),
                    DataSource = new[] { "g", "ml", "Lt", "Kg", "Pc" },
                    FlatStyle = FlatStyle.Popup
                };
                dataGrid.Columns.Add(uniteMesureEntre);
            }
            else
            {
                var uniteMesureEntre = new DataGridViewTextBoxColumn
                {
                    Name = "UniteMesureEntre",
                    DataPropertyName = "UniteMesureEntre",
                    HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.UniteMesureEntre),
                };
                dataGrid.Columns.Add(uniteMesureEntre);
            }

            // N4 shows four decimals, so 2.5 displays as "2.5000". PrixBrut and PrixFinal use it,
            // while the other prices in this class use N2. Both are read-only and shaded.
            var prixBrut = new DataGridViewTextBoxColumn
            {
                Name = "PrixBrut",
                DataPropertyName = "PrixBrut",
                HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.PrixBrut),
                ReadOnly = true,
                DefaultCellStyle =
                {
                    Format = "N4",
                    BackColor = SystemColors.GradientInactiveCaption
                }
            };
            dataGrid.Columns.Add(prixBrut);

            var remise = new DataGridViewTextBoxColumn
            {
                Name = "Remise",
                DataPropertyName = "Remise",
                HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.Remise),
                DefaultCellStyle = { Format = "N2" }
            };
            dataGrid.Columns.Add(remise);

            var prixFinal = new DataGridViewTextBoxColumn
            {
                Name = "PrixFinal",
                DataPropertyName = "PrixFinal",
                HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.PrixFinal),
                ReadOnly = true,
                DefaultCellStyle =
                {
                    Format = "N4",
                    BackColor = SystemColors.GradientInactiveCaption
                }
            };
            dataGrid.Columns.Add(prixFinal);

            // Coefficient is editable with N2 and has no HeaderText set here.
            var coefficient = new DataGridViewTextBoxColumn
            {
                Name = "Coefficient",
                DataPropertyName = "Coefficient",
                DefaultCellStyle = { Format = "N2" }
            };
            dataGrid.Columns.Add(coefficient);

            // TypeCoefficient uses the same treatment-type source and TypeTraitement matching as
            // the technical-sheet grid, fetched again for this grid.
            if (editMode)
            {
                var typeCoefficient = new DataGridViewComboBoxColumn
                {
                    Name = "TypeCoefficient",
                    HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.TypeCoefficient),
                    DataSource = _comboBoxService.GetAllTypeTraitements().ToArray(),
                    DataPropertyName = "TypeCoefficient",
                    ValueMember = "TypeTraitement",
                    FlatStyle = FlatStyle.Popup
                };
                dataGrid.Columns.Add(typeCoefficient);
            }
            else
            {
                var typeCoefficient = new DataGridViewTextBoxColumn
                {
                    Name = "TypeCoefficient",
                    DataPropertyName = "TypeCoefficient",
                    HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.TypeCoefficient),
                };
                dataGrid.Columns.Add(typeCoefficient);
            }

            if (editMode)
            {
                var uniteMesureSortie = new DataGridViewComboBoxColumn
                {
                    Name = "UniteMesureSortie",
                    DataPropertyName = "UniteMesureSortie",
                    HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.UniteMesureSortie),
                    DataSource = new[] { "g", "ml", "Lt", "Kg", "Pc" },
                    FlatStyle = FlatStyle.Popup
                };
                dataGrid.Columns.Add(uniteMesureSortie);
            }
            else
            {
                var uniteMesureSortie = new DataGridViewTextBoxColumn
                {
                    Name = "UniteMesureSortie",
                    DataPropertyName = "UniteMesureSortie",
                    HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.UniteMesureSortie),
                };
                dataGrid.Columns.Add(uniteMesureSortie);
            }

            // UpdatePrix is read-only and shaded, with dd/MM/yyyy dates.
            var updatePrix = new DataGridViewTextBoxColumn
            {
                Name = "UpdatePrix",
                DataPropertyName = "UpdatePrix",
                HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.UpdatePrix),
                ReadOnly = true,
                DefaultCellStyle =
                {
                    Format = "dd/MM/yyyy",
                    BackColor = SystemColors.GradientInactiveCaption
                }
            };
            dataGrid.Columns.Add(updatePrix);

            // The ingredient nutrition columns are plain editable text. Their Names follow
            // IngredientFieldsEnum, which is why some differ in spelling from the technical-sheet
            // columns.
            var energieKJ = new DataGridViewTextBoxColumn
            {
                Name = "EnergieKj",
                DataPropertyName = "EnergieKj",
                HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.EnergieKj)
            };
            dataGrid.Columns.Add(energieKJ);

            var energieKCal = new DataGridViewTextBoxColumn
            {
                Name = "EnergieKCal",
                DataPropertyName = "EnergieKCal",
                HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.EnergieKCal)
            };
            dataGrid.Columns.Add(energieKCal);

            var matiereGrasse = new DataGridViewTextBoxColumn
            {
                Name = "MatieresGrasses",
                DataPropertyName = "MatieresGrasses",
                HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.MatieresGrasses)
            };
            dataGrid.Columns.Add(matiereGrasse);

            // This Name ends in "s" (AcidesGrasSatures), whereas the technical-sheet column is
            // AcidesGrasSature. Each matches its own enum, so the two spellings are not
            // interchangeable.
            var acidesGrasSatures = new DataGridViewTextBoxColumn
            {
                Name = "AcidesGrasSatures",
                DataPropertyName = "AcidesGrasSatures",
                HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.AcidesGrasSatures)
            };
            dataGrid.Columns.Add(acidesGrasSatures);

            var glucides = new DataGridViewTextBoxColumn
            {
                Name = "Glucides",
                DataPropertyName = "Glucides",
                HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.Glucides)
            };
            dataGrid.Columns.Add(glucides);

            // The column Name is "GlucideSucre", not "Sucres" as in the technical-sheet grid.
            var glucidesSucre = new DataGridViewTextBoxColumn
            {
                Name = "GlucideSucre",
                DataPropertyName = "GlucideSucre",
                HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.GlucideSucre)
            };
            dataGrid.Columns.Add(glucidesSucre);

            var proteines = new DataGridViewTextBoxColumn
            {
                Name = "Proteines",
                DataPropertyName = "Proteines",
                HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.Proteines)
            };
            dataGrid.Columns.Add(proteines);

            var sel = new DataGridViewTextBoxColumn
            {
                Name = "Sel",
                DataPropertyName = "Sel",
                HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.Sel)
            };
            dataGrid.Columns.Add(sel);

            // CalculAutomatique is an editable checkbox in both modes and is the last ingredient
            // column created.
            var calculAutomatique = new DataGridViewCheckBoxColumn
            {
                Name = "CalculAutomatique",
                DataPropertyName = "CalculAutomatique",
                HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.CalculAutomatique)
            };
            dataGrid.Columns.Add(calculAutomatique);
        }
        /// <summary>
        /// Works like SetDataGridFichesTechniqueVisibility, but casts each Name to
        /// IngredientFieldsEnum. Every entry must name an existing column, and unlisted columns
        /// keep their visibility.
        /// </summary>
        public void SetDataGridIngredientsVisibility(AdvancedDataGridView dataGrid, List<ColumnModel> columns)
        {
            foreach (ColumnModel column in columns)
            {
                dataGrid.Columns[((IngredientFieldsEnum)column.Name).ToString()].Visible = column.IsVisible;
            }
        }

        /// <summary>
        /// Reads the saved configuration for GridTypeEnum.Ingredients. A non-empty result is
        /// applied entry by entry, and null or empty falls back to
        /// SetDefaultDataGridIngredientsVisibility. The sequence is walked once by Count() and
        /// again by foreach.
        /// </summary>
        public void SetDefaultOrFavoriteDataGridIngredientsVisibility(AdvancedDataGridView dataGrid)
        {
            IEnumerable<ConfigurationModel>? configurations = _columnConfigurationService.Get(GridTypeEnum.Ingredients);
            if (configurations is not null && configurations?.Count() > 0)
            {
                foreach (ConfigurationModel configuration in configurations!)
                {
                    dataGrid.Columns[((IngredientFieldsEnum)configuration.ColumnName).ToString()].Visible = configuration.IsVisible;
                }
            }
            else
            {
                SetDefaultDataGridIngredientsVisibility(dataGrid);
            }
        }

        /// <summary>
        /// Default layout shows Nom, Famille, Date, Marque, Fournisseur, Aliment, Coefficient and
        /// Remarque, and hides the rest listed. Id is not referenced, so it keeps the hidden state
        /// given at creation. Every listed name must exist, and the date formats are reapplied
        /// alongside visibility.
        /// </summary>
        public void SetDefaultDataGridIngredientsVisibility(AdvancedDataGridView dataGrid)
        {
            dataGrid.Columns["Nom"].Visible = true;
            dataGrid.Columns["Famille"].Visible = true;
            dataGrid.Columns["Date"].Visible = true;
            dataGrid.Columns["Date"].DefaultCellStyle.Format = "dd/MM/yyyy";
            dataGrid.Columns["Marque"].Visible = true;
            dataGrid.Columns["Fournisseur"].Visible = true;
            dataGrid.Columns["Aliment"].Visible = true;
            dataGrid.Columns["Coefficient"].Visible = true;
            dataGrid.Columns["Remarque"].Visible = true;
            dataGrid.Columns["ReferenceFournisseur"].Visible = false;
            dataGrid.Columns["UniteMesureEntre"].Visible = false;
            dataGrid.Columns["UniteMesureSortie"].Visible = false;
            dataGrid.Columns["QuantiteCalcul"].Visible = false;
            dataGrid.Columns["PrixUnitaire"].Visible = false;
            dataGrid.Columns["Remise"].Visible = false;
            dataGrid.Columns["PrixBrut"].Visible = false;
            dataGrid.Columns["PrixFinal"].Visible = false;
            dataGrid.Columns["Composition"].Visible = false;
            dataGrid.Columns["Unique"].Visible = false;
            dataGrid.Columns["EnergieKj"].Visible = false;
            dataGrid.Columns["EnergieKCal"].Visible = false;
            dataGrid.Columns["MatieresGrasses"].Visible = false;
            dataGrid.Columns["AcidesGrasSatures"].Visible = false;
            dataGrid.Columns["Glucides"].Visible = false;
            dataGrid.Columns["GlucideSucre"].Visible = false;
            dataGrid.Columns["Proteines"].Visible = false;
            dataGrid.Columns["Sel"].Visible = false;
            dataGrid.Columns["CalculAutomatique"].Visible = false;
            dataGrid.Columns["TypeCoefficient"].Visible = false;
            dataGrid.Columns["DateUpdateFiche"].Visible = false;
            dataGrid.Columns["DateUpdateFiche"].DefaultCellStyle.Format = "dd/MM/yyyy";
            dataGrid.Columns["UpdatePrix"].Visible = false;
            dataGrid.Columns["UpdatePrix"].DefaultCellStyle.Format = "dd/MM/yyyy";
            dataGrid.Columns["IsBio"].Visible = false;
        }

        /// <summary>
        /// Sets header texts from the IngredientFieldsEnum descriptions by column name. Columns not
        /// listed, such as Nom, Famille, Marque, Fournisseur, Date, Coefficient, Remarque,
        /// Composition and Sel, keep whatever header they already have. Each listed name must exist
        /// in the grid.
        /// </summary>
        public void SetIngredientsColumnsHeader(AdvancedDataGridView dataGrid)
        {
            dataGrid.Columns["ReferenceFournisseur"].HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.ReferenceFournisseur);
            dataGrid.Columns["UniteMesureEntre"].HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.UniteMesureEntre);
            dataGrid.Columns["UniteMesureSortie"].HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.UniteMesureSortie);
            dataGrid.Columns["QuantiteCalcul"].HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.QuantiteCalcul);
            dataGrid.Columns["Aliment"].HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.Aliment);
            dataGrid.Columns["Remise"].HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.Remise);
            dataGrid.Columns["PrixBrut"].HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.PrixBrut);
            dataGrid.Columns["PrixUnitaire"].HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.PrixUnitaire);
            dataGrid.Columns["PrixFinal"].HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.PrixFinal);
            dataGrid.Columns["Unique"].HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.Unique);
            dataGrid.Columns["EnergieKj"].HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.EnergieKj);
            dataGrid.Columns["EnergieKCal"].HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.EnergieKCal);
            dataGrid.Columns["MatieresGrasses"].HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.MatieresGrasses);
            dataGrid.Columns["AcidesGrasSatures"].HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.AcidesGrasSatures);
            dataGrid.Columns["Glucides"].HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.Glucides);
            dataGrid.Columns["GlucideSucre"].HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.GlucideSucre);
            dataGrid.Columns["Proteines"].HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.Proteines);
            dataGrid.Columns["CalculAutomatique"].HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.CalculAutomatique);
            dataGrid.Columns["TypeCoefficient"].HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.TypeCoefficient);
            dataGrid.Columns["DateUpdateFiche"].HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.DateUpdateFiche);
            dataGrid.Columns["UpdatePrix"].HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.UpdatePrix);
            dataGrid.Columns["IsBio"].HeaderText = EnumHelper.GetEnumDescription(IngredientFieldsEnum.IsBio);
        }
        /// <summary>
        /// Hides the foreign-key columns FamilleId, MarqueId, FournisseurId and TypeCoefficientId,
        /// plus IsChanged, where present. CreateIngredientsColumns creates none of them, and absent
        /// names are skipped through HideIfExists.
        /// </summary>
        public void SetVisibilityWhenComposantsAreDataTable(AdvancedDataGridView dataGrid)
        {
            HideIfExists(dataGrid, "FamilleId");
            HideIfExists(dataGrid, "MarqueId");
            HideIfExists(dataGrid, "FournisseurId");
            HideIfExists(dataGrid, "TypeCoefficientId");
            HideIfExists(dataGrid, "IsChanged");
        }
        #endregion
    }
}
