/*
 * Stores, per grid type, which named columns are visible, and sorts column numbers into display
 * categories. The grid type enum is passed to the repository as its integer value. Upsert updates
 * the visibility of columns that already exist, or creates one row per column when the grid has
 * none yet. SaveChanges is called in both cases. The two category methods look a number up in a
 * fixed table and fall back to Identification.
 */
using AutoMapper;
using TorviZa.Enums;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using ZENVETO.Models;

namespace TorviZa.Services
{
    public class ColumnConfigurationService : IColumnConfigurationService
    {
        private readonly IColumnConfigurationRepository _columnConfigurationRepository;
        private readonly Mapper _mapper;

        public ColumnConfigurationService(IColumnConfigurationRepository columnConfigurationRepository, Mapper mapper)
        {
            _columnConfigurationRepository = columnConfigurationRepository;
            _mapper = mapper;
        }

        public IEnumerable<ConfigurationModel> Get(GridTypeEnum gridType)
        {
            // Maps every stored column row for the grid into a ConfigurationModel.
            return _mapper.Map<IEnumerable<ConfigurationModel>>(_columnConfigurationRepository.Get(Convert.ToInt32(gridType)));
        }

        public bool HasFavorites(GridTypeEnum gridType)
        {
            return _columnConfigurationRepository.CheckIfHasFavorites(Convert.ToInt32(gridType));
        }

        public void Upsert(GridTypeEnum gridType, List<ColumnModel> columnsConfig)
        {
            var existingColumns = _columnConfigurationRepository.Get(Convert.ToInt32(gridType));

            // The two branches do not mix: once a grid has any rows, columns not yet stored are
            // ignored rather than added.
            if (existingColumns.Count() > 0)
            {
                //update 
                foreach (var column in columnsConfig)
                {
                    // Columns are matched by name, and only the first row with that name is
                    // changed.
                    var columnToUpdate = existingColumns.FirstOrDefault(c => c.ColumnName == column.Name);

                    // Incoming columns with no stored row are skipped.
                    if (columnToUpdate != null)
                    {
                        columnToUpdate.UpdateDate = DateTime.Now;
                        columnToUpdate.IsVisible = column.IsVisible;
                    }
                }
            }
            else
            {
                //new
                foreach (var column in columnsConfig)
                {
                    // A new ColumnConfiguration row is built per column and passed to the
                    // repository's Update; only GridType, ColumnName and IsVisible are set.
                    _columnConfigurationRepository.Update(new ColumnConfiguration()
                    {
                        GridType = Convert.ToInt32(gridType),
                        ColumnName = column.Name,
                        IsVisible = column.IsVisible
                    });
                }
            }
            _columnConfigurationRepository.SaveChanges();
        }

        /// <summary>
        /// Finds which category's list contains enumNumber and returns the category key cast to
        /// ColumnCategoriesEnum. Example: 39 is in the list for key 4, so it returns
        /// (ColumnCategoriesEnum)4. A number in no list, such as 64, returns Identification.
        /// </summary>
        public ColumnCategoriesEnum GetCategoryFicheTechniqueFromEnum(int enumNumber)
        {
            Dictionary<int, List<int>> dictCategories = new Dictionary<int, List<int>>
            {
                { 1, new List<int> { 1, 2, 3, 4, 5, 6, 31, 33, 34, 35, 36 } },
                { 2, new List<int> { 17, 19, 20, 21, 22, 23, 24 } },
                { 3, new List<int> { 42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 52, 53 } },
                { 4, new List<int> { 7, 8, 9, 10, 11, 12, 39 } },
                { 5, new List<int> { 13, 14, 15, 16, 18, 25, 26, 27, 28, 29, 30, 32, 38, 40, 41, 63 } },
                { 6, new List<int> { 37, 54, 55, 56, 57, 58, 59, 60, 61, 62 } }
            };

            // Keys run 1..Count without gaps, so this loop reaches every list in order.
            for (int i = 1; i <= dictCategories.Count; i++)
            {
                if (dictCategories[i].Any(f => f == enumNumber)) return (ColumnCategoriesEnum)i;
            }

            return ColumnCategoriesEnum.Identification;
        }

        /// <summary>
        /// Uses the same lookup over the ingredient table. Example: 7 is in the list for key 2, so
        /// it returns (ColumnCategoriesEnum)2.
        /// </summary>
        public ColumnCategoriesEnum GetCategoryIngredientFromEnum(int enumNumber)
        {
            Dictionary<int, List<int>> dictCategories = new Dictionary<int, List<int>> {
                {1, new List<int> {1,2,3,4,5,6,8,9,17,18,29,31} }, // essential
                {2, new List<int> {13,12,10,15,14,16,7,28,11,30} }, //composition
                {3, new List<int> {19,20,21,22,23,24,25,26,27} } //chimie
            };

            for (int i = 1; i <= dictCategories.Count; i++)
            {
                if (dictCategories[i].Any(f => f == enumNumber)) return (ColumnCategoriesEnum)i;
            }

            return ColumnCategoriesEnum.Identification;
        }
    }
}
