/*
 * Query methods for a domain service over attendance data. The example-based lookups turn a sample
 * entity into a serialized EntitySearch filter list and pass it, with an empty second argument, to
 * the matching ByEntitySearchNoAssociations query. The key lookup builds a one-term equality
 * filter the same way. The dashboard search authorizes once per instance through the IsSecure
 * flag. It then turns the filters, plus an optional extra expression, into an Entity SQL where
 * clause with parameters for OnSearchingReplacement.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Microsoft.AnalysisServices.AdomdClient;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash {
    // Ao adicionar código personalizado a esta classe, adicione-o a partir de uma referência de dados pasta quando estiver no modo de compartilhamento do projeto.
    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, IDataServiceContext
    {
		[Ignore]
		public IQueryable<Atendimento> GetAtendimentoByExampleNoAssociations(Atendimento entity) {
            // The filter list is derived from the values set on the example entity.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetAtendimentoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

		[Ignore]
		public IQueryable<FaixaHora> GetFaixaHoraByExampleNoAssociations(FaixaHora entity) {
            // Same path as the attendance lookup: build filters from the example, serialize them,
            // then delegate.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetFaixaHoraByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

		[Ignore()]
		public LjvMovimentoTrocaW GetLjvMovimentoTrocaWByKey(Int64 idAtendimentoItem) {
            // Builds a filter list with one entry: the PropertyName, Operator and Literal
            // expressions together mean IdAtendimentoItem == idAtendimentoItem.
            var entitySearch = new List<EntitySearch>();
            var search0 = new EntitySearch("LjvMovimentoTrocaW");
            search0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdAtendimentoItem"));
            search0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Literal, idAtendimentoItem));
            entitySearch.Add(search0);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // FirstOrDefault yields null when no row matches and the first row when several do.
            return this.GetLjvMovimentoTrocaWByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

		[Ignore()]
		[LjvAtendimentoDashQueryCustomAuthorizationAuto()]
		public IEnumerable<LjvAtendimentoDash> GetLjvAtendimentoDashByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // Aplica verificação de autorização customizada
            if ((!(this.IsSecure))
                        && (((this.AuthorizationContext == null)
                        || !((this.ServiceContext != null)
                        && ((this.ServiceContext.Operation != null)
                        && (this.ServiceContext.Operation.Name == "GetLjvAtendimentoDashByEntitySearch")))))) {
                // This check runs only when the service is not yet secure and either no
                // authorization context exists or the running operation is not this method.
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjvAtendimentoDashQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed)) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Once authorization passes, the flag makes later calls on this instance skip the
                // check.
                this.IsSecure = true;
            }
            // A null or empty string gives an empty filter list, which ends up matching every row.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Field names are mapped to filter data keys for LjvAtendimentoDash, producing a new
            // list while the original is kept for the final call.
            List<EntitySearch> entitySearchConv = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvAtendimentoDash), true);
            // Fills whereClause and appends to parameters, using "it" as the row alias.
            DbContextExtensions.GetEntityQueryExpression(entitySearchConv, ref whereClause, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty()) {
                // The extra expression is converted against the model and may add its own entries
                // to the same parameters list.
                string jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jExpression.IsNullOrEmpty()) {
                    // For example, "it.A == @p0" plus "it.B > @p1" becomes "it.A == @p0 And it.B >
                    // @p1"; with no prior clause, only the new expression is used.
                    whereClause = (whereClause + ((whereClause.IsNullOrEmpty() ? "" : " And ") + jExpression));
                }

            }

            if (whereClause.IsNullOrEmpty()) {
                // With no filters at all, "true" still gives a valid predicate that matches every
                // row.
                whereClause = "true";
            }
            // The unconverted entitySearch is passed here alongside the built clause and
            // parameters.
            IEnumerable<LjvAtendimentoDash> result = LjvAtendimentoDash.OnSearchingReplacement(this.DbContext, whereClause, parameters,entitySearch).Select(entity0 => entity0);
            return result;
        }
    }
}
