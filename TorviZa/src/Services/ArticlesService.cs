/*
 * Converts the non-food article and group records it gets from the repositories into models with
 * AutoMapper, and maps commands back into entities for writes. Reads pass each repository result
 * straight through the mapper. An insert builds a new entity and returns whatever int the
 * repository gives back. An update loads the stored entity by id, overwrites it in place, then
 * saves. Every method shares the one mapper set in the constructor.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Commands;
using TorviZa.Extensions;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Interfaces;
using System.Collections.Generic;

namespace TorviZa.Services
{
    public class ArticlesService : IArticlesService
    {
        private readonly Mapper _mapper;
        private readonly IArticlesNonFoodRepository _articlesRepository;
        private readonly IGroupeRepository _groupeRepository;

        /// <summary>
        /// Always uses the shared static mapper.
        /// </summary>
        public ArticlesService(IArticlesNonFoodRepository articlesRepository, IGroupeRepository groupeRepository)
        {
            _mapper = ZenvetoAutoMapper.mapper;
            _articlesRepository = articlesRepository;
            _groupeRepository = groupeRepository;
        }

        public IEnumerable<ArticleNonFoodModel> GetAllNonFood()
        {
            return _mapper.Map<IEnumerable<ArticleNonFoodModel>>(_articlesRepository.GetAllNonFood());
        }
        public ArticleNonFoodModel GetArticleNonFoodById(int id)
        {
            return _mapper.Map<ArticleNonFoodModel>(_articlesRepository.GetNonFoodById(id));
        }
        public IEnumerable<ArticleNonFoodModel> GetNonFoodByQuery(string query)
        {
            return _mapper.Map<IEnumerable<ArticleNonFoodModel>>(_articlesRepository.GetNonFoodByQuery(query));
        }

        /// <summary>
        /// Goes to the group repository rather than the article repository, but returns a model in
        /// the same way.
        /// </summary>
        public GroupeModel GetGroupeNonFoodById(int id) => 
            _mapper.Map<GroupeModel>(_groupeRepository.GetNonFoodById(id));

        public int InsertNonFood(InsertArticleNonFoodCommand article)
        {
            var newarticle = _mapper.Map<Infrastructure.Entities.ArticlesNonFood>(article);
            // The int returned here comes unchanged from the repository's insert call.
            return _articlesRepository.InsertNonFood(newarticle);
        }

        /// <summary>
        /// Maps onto the tracked entity so that SaveChanges writes the changes.
        /// </summary>
        public void UpdateNonFood(UpdateArticleNonFoodCommand article, int id)
        {
            // This lookup must run before mapping, because the command's values are copied onto
            // this same instance.
            var oldarticle = _articlesRepository.GetNonFoodById(id);
            _mapper.Map(article, oldarticle);
            _articlesRepository.SaveChanges();
        }
    }
}
