// Query methods of TipoDocumentoXOperacaoDomainService that its generated file calls but the first commit does not hold: the entity search
// over the module's EF context, projected into the view (the same generated shape as the module's other services).
namespace Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Federado.BM;

    public partial class TipoDocumentoXOperacaoDomainService
    {

        /// <summary>
        /// Builds the query that the other methods in this class page, count or return whole. The
        /// criteria list and the optional j-expression become one Entity SQL predicate over
        /// MVD_DOC_TIPO_OPERACAO, and each matching row is projected into the view.
        /// </summary>
        [MvdDocTipoOperacaoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<MvdDocTipoOperacao> GetMvdDocTipoOperacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The inline check is skipped when IsSecure is already set, or when the running
            // service operation is this same method, which is the case its own attribute covers. A
            // call from other code, or one made without an authorization or service context, is
            // checked here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetMvdDocTipoOperacaoByEntitySearch"))
            {
                // A fresh attribute instance authorizes against this service. Any result other
                // than Allowed raises DomainException with the result's message, so no query is
                // built.
                var result = new MvdDocTipoOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // Marking the instance secure lets the wrapper methods below, and later calls on
                // the same instance, skip this block.
                this.IsSecure = true;
            }
            // A null or empty string gives an empty criteria list, so the search then filters only
            // by jEntitySearch, or not at all.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Order matters: excluded filters are dropped first, then field names are mapped to
            // the view's filter data keys, and only then does GetEntityQueryExpression write the
            // predicate text into filter and its values into parameters.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MvdDocTipoOperacao), true);
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The j-expression is converted against the model using the same parameters list,
                // so its values travel in the single array that Where receives.
                var jExpressionFilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                // Example: a criteria predicate A and a j-expression predicate B give "A And B".
                // With no criteria the result is just "B", and an empty conversion leaves filter
                // unchanged.
                if (!jExpressionFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
            }
            // "true" stands for no restriction, so an empty search returns every row instead of
            // handing Where an empty predicate.
            if (filter.IsNullOrEmpty())
                filter = "true";
            var query = DbContext.MVD_DOC_TIPO_OPERACAO.Where(filter, parameters.ToArray());
            // Navigation properties become joins in the generated SQL. The nullable casts with ??
            // default(short) give 0 for IdDocumentoTipo or IdOperacao when the related row is
            // missing, while the Key fields always come from the row's own columns.
            return from item in query.Select(entity0 => new { entity0 })
                        select new MvdDocTipoOperacao
                        {
                            DescDocumentoTipo = (string)item.entity0.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO,
                            DescOperacao = (string)item.entity0.LCF_OPERACAO.DESC_OPERACAO,
                            IdDocumentoTipo = (short?)item.entity0.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO ?? default(short),
                            IdDocumentoTipoKey = (short)item.entity0.ID_DOCUMENTO_TIPO,
                            IdOperacao = (short?)item.entity0.LCF_OPERACAO.ID_OPERACAO ?? default(short),
                            IdOperacaoKey = (short)item.entity0.ID_OPERACAO,
                            SiglaDocumentoTipo = (string)item.entity0.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO
                        };
        }

        /// <summary>
        /// Uses the same criteria handling and projection as the method above; only the operation
        /// name tested in the security check differs, so both return the same rows.
        /// </summary>
        [MvdDocTipoOperacaoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<MvdDocTipoOperacao> GetMvdDocTipoOperacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetMvdDocTipoOperacaoByEntitySearchNoAssociations"))
            {
                var result = new MvdDocTipoOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MvdDocTipoOperacao), true);
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpressionFilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jExpressionFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
            }
            if (filter.IsNullOrEmpty())
                filter = "true";
            var query = DbContext.MVD_DOC_TIPO_OPERACAO.Where(filter, parameters.ToArray());
            return from item in query.Select(entity0 => new { entity0 })
                        select new MvdDocTipoOperacao
                        {
                            DescDocumentoTipo = (string)item.entity0.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO,
                            DescOperacao = (string)item.entity0.LCF_OPERACAO.DESC_OPERACAO,
                            IdDocumentoTipo = (short?)item.entity0.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO ?? default(short),
                            IdDocumentoTipoKey = (short)item.entity0.ID_DOCUMENTO_TIPO,
                            IdOperacao = (short?)item.entity0.LCF_OPERACAO.ID_OPERACAO ?? default(short),
                            IdOperacaoKey = (short)item.entity0.ID_OPERACAO,
                            SiglaDocumentoTipo = (string)item.entity0.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO
                        };
        }

            /// <summary>
            /// Returns every row, because an empty serialized search and the default empty
            /// jEntitySearch leave the predicate as "true".
            /// </summary>
            [MvdDocTipoOperacaoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<MvdDocTipoOperacao> GetMvdDocTipoOperacao()
        {
            return this.GetMvdDocTipoOperacaoByEntitySearchNoAssociations(string.Empty);
        }
            /// <summary>
            /// Gives the same result as GetMvdDocTipoOperacao, since both delegate to the
            /// NoAssociations search with no criteria.
            /// </summary>
            [MvdDocTipoOperacaoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<MvdDocTipoOperacao> GetMvdDocTipoOperacaoNoAssociations()
        {
            return this.GetMvdDocTipoOperacaoByEntitySearchNoAssociations(string.Empty);
        }
            [MvdDocTipoOperacaoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<MvdDocTipoOperacao> GetPagedMvdDocTipoOperacao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Example: skip 20 and take 10 yield the 21st to 30th rows in IdDocumentoTipo order.
            // The OrderBy has to come before Skip, because LINQ to Entities rejects Skip on an
            // unordered query.
            return this.GetMvdDocTipoOperacaoByEntitySearch(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdDocumentoTipo).Skip(skip).Take(take);
        }

        [MvdDocTipoOperacaoQueryCustomAuthorizationAuto()]
        [Ignore]
        public int GetMvdDocTipoOperacaoCounting(string serializedEntitySearch)
        {
            // Counts using the serialized criteria alone, since jEntitySearch takes its empty
            // default. Count on the IQueryable runs as a SQL COUNT rather than loading the rows.
            return this.GetMvdDocTipoOperacaoByEntitySearchNoAssociations(serializedEntitySearch).Count();
        }
    }
}
