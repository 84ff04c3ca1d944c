using TorviZa.Commands;
using TorviZa.Models;
using System.Collections.Generic;

namespace TorviZa.Interfaces;

/// <summary>
/// Declares non-food article reads, a query search, an insert that returns an int, an update that
/// takes the id apart from the command, and a non-food group lookup by id.
/// </summary>
public interface IArticlesService
{
    IEnumerable<ArticleNonFoodModel> GetAllNonFood();

    ArticleNonFoodModel GetArticleNonFoodById(int id);

    GroupeModel GetGroupeNonFoodById(int id);

    IEnumerable<ArticleNonFoodModel> GetNonFoodByQuery(string query);

    int InsertNonFood(InsertArticleNonFoodCommand article);

    void UpdateNonFood(UpdateArticleNonFoodCommand article, int id);
}
