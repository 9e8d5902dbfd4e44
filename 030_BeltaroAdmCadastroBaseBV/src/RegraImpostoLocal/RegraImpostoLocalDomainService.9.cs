/*
 * Classe gerada automaticamente por FactoryRepositoryExtensao.
 * Altera√ß√µes nesse arquivo ser√£o perdidas caso o arquivo seja re-gerado.
 * Classe Partial para permitir inser„o de regras de negocio.
 */

using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Framework.BV;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    public partial class RegraImpostoLocalDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Ignore keeps this method out of the generated client code, so it can only be called on
        /// the server.
        /// </summary>
        [Ignore()]
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The cached value is read with "as string", so a missing, expired or non-string cache
            // entry yields null, and that null is passed on as the search string; the id only
            // works if some earlier step stored a serialized EntitySearch list under
            // entitySearchId.ToString().
            string entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            // The empty string is passed as the second argument, as every call in this class does.
            return this.GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(entitySearchString, "");
        }

        [Ignore()]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return this.GetTbcGrupoEconomicoByEntitySearchNoAssociations(entitySearchString, "");
        }

        [Ignore()]
        public IQueryable<LcfImpostoRegraNcm> GetLcfImpostoRegraNcmByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return this.GetLcfImpostoRegraNcmByEntitySearchNoAssociations(entitySearchString, "");
        }

        [Ignore()]
        public IQueryable<LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;

            return this.GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(entitySearchString, "");
        }

        /// <summary>
        /// All the ByExample methods follow the same two steps, building an EntitySearch list from
        /// the entity and serializing it to a string. That string has the same format the
        /// EntitySearch-based queries receive, so any change to these steps must keep both sides in
        /// agreement.
        /// </summary>
        [Ignore()] //Impede gerar c√≥digo no browser
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByExample(LcfImpostoRegra entity)
        {
			    //Transforma os dados da classe na string EntitySearch
			    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            //Serializa o entitySearch
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // The example entity is turned into a serialized search and sent through the same path
            // as a client search, with an empty second argument. Which property values become
            // filters is decided by EntitySearch.ReadQueryFromEntityObject, so it is that method,
            // not this one, that decides whether default values filter or not.
            return this.GetLcfImpostoRegraByEntitySearch(entitySearchString, "");
        }

        [Ignore()] //Impede gerar c√≥digo no browser
        public IQueryable<LcfImpostoRegraLocal> GetLcfImpostoRegraLocalByExample(LcfImpostoRegraLocal entity)
        {
			    //Transforma os dados da classe na string EntitySearch
			    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            //Serializa o entitySearch
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetLcfImpostoRegraLocalByEntitySearch(entitySearchString, "");
        }

        [Ignore()] //Impede gerar c√≥digo no browser
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByExample(LcfImpostoRegraAutoriza entity)
        {
			    //Transforma os dados da classe na string EntitySearch
			    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            //Serializa o entitySearch
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetLcfImpostoRegraAutorizaByEntitySearch(entitySearchString, "");
        }

        [Ignore()] //Impede gerar c√≥digo no browser
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByExample(TbcGrupoEconomico entity)
        {
			    //Transforma os dados da classe na string EntitySearch
			    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            //Serializa o entitySearch
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetTbcGrupoEconomicoByEntitySearch(entitySearchString, "");
        }

        [Ignore()] //Impede gerar c√≥digo no browser
        public IQueryable<LcfImpostoRegraNcm> GetLcfImpostoRegraNcmByExample(LcfImpostoRegraNcm entity)
        {
			    //Transforma os dados da classe na string EntitySearch
			    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            //Serializa o entitySearch
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetLcfImpostoRegraNcmByEntitySearch(entitySearchString, "");
        }

        [Ignore()] //Impede gerar c√≥digo no browser
        public IQueryable<LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacaoByExample(LcfImpostoRegraOperacao entity)
        {
			    //Transforma os dados da classe na string EntitySearch
			    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            //Serializa o entitySearch
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetLcfImpostoRegraOperacaoByEntitySearch(entitySearchString, "");
        }

        [Ignore()] //Impede gerar c√≥digo no browser
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByExampleNoAssociations(LcfImpostoRegra entity)
        {
			    //Transforma os dados da classe na string EntitySearch
			    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            //Serializa o entitySearch
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // Same as the ByExample variant, except that it calls the NoAssociations query, so the
            // results come back without related entities.
            return this.GetLcfImpostoRegraByEntitySearchNoAssociations(entitySearchString, "");
        }

        [Ignore()] //Impede gerar c√≥digo no browser
        public IQueryable<LcfImpostoRegraLocal> GetLcfImpostoRegraLocalByExampleNoAssociations(LcfImpostoRegraLocal entity)
        {
			    //Transforma os dados da classe na string EntitySearch
			    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            //Serializa o entitySearch
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetLcfImpostoRegraLocalByEntitySearchNoAssociations(entitySearchString, "");
        }

        [Ignore()] //Impede gerar c√≥digo no browser
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByExampleNoAssociations(LcfImpostoRegraAutoriza entity)
        {
			    //Transforma os dados da classe na string EntitySearch
			    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            //Serializa o entitySearch
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(entitySearchString, "");
        }

        [Ignore()] //Impede gerar c√≥digo no browser
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByExampleNoAssociations(TbcGrupoEconomico entity)
        {
			    //Transforma os dados da classe na string EntitySearch
			    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            //Serializa o entitySearch
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetTbcGrupoEconomicoByEntitySearchNoAssociations(entitySearchString, "");
        }

        [Ignore()] //Impede gerar c√≥digo no browser
        public IQueryable<LcfImpostoRegraNcm> GetLcfImpostoRegraNcmByExampleNoAssociations(LcfImpostoRegraNcm entity)
        {
			    //Transforma os dados da classe na string EntitySearch
			    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            //Serializa o entitySearch
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetLcfImpostoRegraNcmByEntitySearchNoAssociations(entitySearchString, "");
        }

        [Ignore()] //Impede gerar c√≥digo no browser
        public IQueryable<LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacaoByExampleNoAssociations(LcfImpostoRegraOperacao entity)
        {
			    //Transforma os dados da classe na string EntitySearch
			    List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            //Serializa o entitySearch
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(entitySearchString, "");
        }

        [Ignore()] //Impede gerar c√≥digo no browser
        public LcfImpostoRegra GetLcfImpostoRegraByKey(long idImpostoRegra)
        {
			    //Monta Entity Search
			    List<EntitySearch> entitySearch = new List<EntitySearch>();
                // The string passed to EntitySearch and the column name must match the entity and
                // property names exactly as written, because they are plain strings the compiler
                // cannot check.
                EntitySearch element = new EntitySearch("LcfImpostoRegra");
                element.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Column, "IdImpostoRegra"));
                element.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                element.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idImpostoRegra));
                entitySearch.Add(element);

            //Serializa o entitySearch
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // The key filter is built as a single EntitySearch element with Column, Operator and
            // Value added in that order, and it is run through the NoAssociations query, so the
            // returned record carries no related data. FirstOrDefault returns null when no row has
            // this key; Select(r => r) is an identity projection and does not change the result.
            return GetLcfImpostoRegraByEntitySearchNoAssociations(entitySearchString, "").Select(r => r).FirstOrDefault();
        }

        [Ignore()] //Impede gerar c√≥digo no browser
        public LcfImpostoRegraLocal GetLcfImpostoRegraLocalByKey(long idImpostoRegra)
        {
			    //Monta Entity Search
			    List<EntitySearch> entitySearch = new List<EntitySearch>();
                EntitySearch element = new EntitySearch("LcfImpostoRegraLocal");
                element.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Column, "IdImpostoRegra"));
                element.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                element.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idImpostoRegra));
                entitySearch.Add(element);

            //Serializa o entitySearch
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // This looks up LcfImpostoRegraLocal by the column IdImpostoRegra, the same column
            // name the LcfImpostoRegra lookup uses. When several local rows share that value, only
            // the first row the query yields is returned, and no ordering is applied.
            return GetLcfImpostoRegraLocalByEntitySearchNoAssociations(entitySearchString, "").Select(r => r).FirstOrDefault();
        }

        [Ignore()] //Impede gerar c√≥digo no browser
        public LcfImpostoRegraAutoriza GetLcfImpostoRegraAutorizaByKey(int idLcfImpostoRegraAutoriza)
        {
			    //Monta Entity Search
			    List<EntitySearch> entitySearch = new List<EntitySearch>();
                EntitySearch element = new EntitySearch("LcfImpostoRegraAutoriza");
                element.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Column, "IdLcfImpostoRegraAutoriza"));
                element.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                element.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLcfImpostoRegraAutoriza));
                entitySearch.Add(element);

            //Serializa o entitySearch
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // The key here is an int, unlike the long keys of the rule, NCM and operation lookups.
            // The Value expression carries the parameter as it is typed, so changing the parameter
            // type changes what goes into the serialized search.
            return GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(entitySearchString, "").Select(r => r).FirstOrDefault();
        }

        [Ignore()] //Impede gerar c√≥digo no browser
        public TbcGrupoEconomico GetTbcGrupoEconomicoByKey(int idGpecon)
        {
			    //Monta Entity Search
			    List<EntitySearch> entitySearch = new List<EntitySearch>();
                EntitySearch element = new EntitySearch("TbcGrupoEconomico");
                element.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Column, "IdGpecon"));
                element.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                element.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idGpecon));
                entitySearch.Add(element);

            //Serializa o entitySearch
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // The economic group is filtered on the column IdGpecon with an int key, and null is
            // returned when no group matches.
            return GetTbcGrupoEconomicoByEntitySearchNoAssociations(entitySearchString, "").Select(r => r).FirstOrDefault();
        }

        [Ignore()] //Impede gerar c√≥digo no browser
        public LcfImpostoRegraNcm GetLcfImpostoRegraNcmByKey(long idImpostoRegraNcm)
        {
			    //Monta Entity Search
			    List<EntitySearch> entitySearch = new List<EntitySearch>();
                EntitySearch element = new EntitySearch("LcfImpostoRegraNcm");
                element.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Column, "IdImpostoRegraNcm"));
                element.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                element.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idImpostoRegraNcm));
                entitySearch.Add(element);

            //Serializa o entitySearch
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // The NCM entry is filtered on IdImpostoRegraNcm, and null is returned when nothing
            // matches.
            return GetLcfImpostoRegraNcmByEntitySearchNoAssociations(entitySearchString, "").Select(r => r).FirstOrDefault();
        }

        [Ignore()] //Impede gerar c√≥digo no browser
        public LcfImpostoRegraOperacao GetLcfImpostoRegraOperacaoByKey(long idImpostoRegraOperacao)
        {
			    //Monta Entity Search
			    List<EntitySearch> entitySearch = new List<EntitySearch>();
                EntitySearch element = new EntitySearch("LcfImpostoRegraOperacao");
                element.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Column, "IdImpostoRegraOperacao"));
                element.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                element.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idImpostoRegraOperacao));
                entitySearch.Add(element);

            //Serializa o entitySearch
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // The operation entry is filtered on IdImpostoRegraOperacao, and null is returned when
            // nothing matches.
            return GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(entitySearchString, "").Select(r => r).FirstOrDefault();
        }

    }
}
