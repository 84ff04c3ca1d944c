using Infrastructure.Entities;
using Infrastructure.Interfaces;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.Repositories
{
    public class ArticlesNonFoodRepository : BaseRepository, IArticlesNonFoodRepository
    {
        #region "constructeur"
        public ArticlesNonFoodRepository(IClientContext context) : base(context)
        {

        }
        #endregion
        #region "méthodes"
        /// <summary>
        /// The group is loaded because the article models read its label and print order.
        /// </summary>
        public IEnumerable<ArticlesNonFood> GetAllNonFood()
        {
            return this.db.ArticlesNonFood.Include(a => a.ArtnfIdGroupeNavigation).ToList();
        }
        /// <summary>
        /// Only articles that belong to a group, with the group loaded: the callers build their
        /// rows from the group's fields.
        /// </summary>
        public IEnumerable<ArticlesNonFood> GetAllWithGroupe()
        {
            return this.db.ArticlesNonFood.Include(a => a.ArtnfIdGroupeNavigation).Where(a => a.ArtnfIdGroupe != null).ToList();
        }
        public ArticlesNonFood GetNonFoodById(int id)
        {
            return this.db.ArticlesNonFood.Include(a => a.ArtnfIdGroupeNavigation).FirstOrDefault(a => a.ArtnfId == id);
        }
        /// <summary>
        /// An article matches when the query appears in its designation, internal code or supplier
        /// code.
        /// </summary>
        public IEnumerable<ArticlesNonFood> GetNonFoodByQuery(string query)
        {
            return this.db.ArticlesNonFood.Include(a => a.ArtnfIdGroupeNavigation)
                .Where(a => a.ArtnfDesignation.ToLower().Contains(query.ToLower()) || a.ArtnfCodeInterne.ToLower().Contains(query.ToLower()) || a.ArtnfCodeFournisseur.ToLower().Contains(query.ToLower()))
                .ToList();
        }
        public int InsertNonFood(ArticlesNonFood article)
        {
            this.db.ArticlesNonFood.Add(article);
            this.db.SaveChanges();
            return article.ArtnfId;
        }
        #endregion
    }
}
