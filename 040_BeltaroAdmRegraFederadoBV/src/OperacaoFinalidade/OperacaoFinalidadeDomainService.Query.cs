// Query methods of OperacaoFinalidadeDomainService that its generated file calls but the first commit does not hold: the entity search
// over the module's EF context, projected into the view (the same generated shape as the module's other services).
namespace Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade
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

    public partial class OperacaoFinalidadeDomainService
    {

        /// <summary>
        /// Returns the LCF_OPERACAO_FINALIDADE rows that match the caller's criteria, as an
        /// unexecuted query of LcfOperacaoFinalidade views. serializedEntitySearch carries the
        /// field criteria and jEntitySearch an optional extra expression. Both are turned into one
        /// Entity SQL predicate that shares a single parameter list. GetPagedLcfOperacaoFinalidade
        /// pages this result, and the body matches
        /// GetLcfOperacaoFinalidadeByEntitySearchNoAssociations except for the operation name it
        /// tests.
        /// </summary>
        [LcfOperacaoFinalidadeQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The attribute's check runs here by hand unless IsSecure is already set or the
            // current service operation is this very method. When another method of the service
            // calls this one, for example GetPagedLcfOperacaoFinalidade, the operation name
            // differs, so the check runs here. A missing AuthorizationContext, ServiceContext or
            // Operation also leads to the check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfOperacaoFinalidadeByEntitySearch"))
            {
                // A fresh instance of the same attribute type that decorates this method
                // authorizes the service, so the rule applied is the one declared on the method.
                var result = new LcfOperacaoFinalidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the search before any criteria are parsed
                // and raises a DomainException with the result's message; IsSecure then stays
                // false.
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // IsSecure belongs to the service instance and none of these methods resets it.
                // Later calls on the same instance therefore skip the check, including nested ones
                // such as GetLcfOperacaoFinalidadeCounting calling the NoAssociations search.
                this.IsSecure = true;
            }
            // An empty serializedEntitySearch yields an empty criteria list instead of being
            // deserialized; the unfiltered methods below rely on this by passing string.Empty. A
            // non-empty string must hold a serialized List<EntitySearch>.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            // GetEntityQueryExpression and JExpressionToEntitySql both append into this one list,
            // so the array handed to Where holds the values for both parts of the predicate.
            var parameters = new List<ObjectParameter>();
            // The return value is not used, so GetExcludedFilters acts on the entitySearch list
            // itself. It must run before ReplaceFieldToFilterDataKey, which builds
            // filteredEntitySearch from that list.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Criteria arrive named by view properties; passing typeof(LcfOperacaoFinalidade)
            // rewrites them to that view's FilterDataKey paths, so this type must be the one the
            // method projects to.
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfOperacaoFinalidade), true);
            // Writes the Entity SQL text into filter through ref and adds its ObjectParameters to
            // parameters; with no criteria, filter can stay empty.
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The expression is translated against the model returned by GetEDM and may add
                // its own parameters to the same list.
                var jExpressionFilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                // An empty translation is ignored. Otherwise it is joined with " And " only when
                // filter already holds text: filter A with expression B becomes "A And B", and an
                // empty filter with B becomes just "B".
                if (!jExpressionFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
            }
            // With neither criteria nor expression, the predicate becomes the Entity SQL literal
            // true, so Where never receives empty text and every row of the table is returned.
            if (filter.IsNullOrEmpty())
                filter = "true";
            // This Where takes an Entity SQL predicate string plus the parameter array, not a
            // lambda. The result is still a deferred query, so nothing runs until the caller
            // enumerates, counts or pages it.
            var query = DbContext.LCF_OPERACAO_FINALIDADE.Where(filter, parameters.ToArray());
            // The projection stays inside the query, so ordering, Skip, Take or Count added by
            // callers are translated to SQL over the view's fields instead of running in memory.
            return from item in query.Select(entity0 => new { entity0 })
                        select new LcfOperacaoFinalidade
                        {
                            // Descriptions come through the LCF_FINALIDADE and LCF_OPERACAO
                            // navigations. Their keys are read as short? and fall back to 0, so a
                            // row whose related record is absent yields IdFinalidade 0 and a null
                            // DescFinalidade rather than a null that a short property cannot hold.
                            // IndicaRomaneioSimbolico keeps null as null.
                            DescFinalidade = (string)item.entity0.LCF_FINALIDADE.DESC_FINALIDADE,
                            DescOperacao = (string)item.entity0.LCF_OPERACAO.DESC_OPERACAO,
                            DescOperacaoFinalidade = (string)item.entity0.DESC_OPERACAO_FINALIDADE,
                            IdFinalidade = (short?)item.entity0.LCF_FINALIDADE.ID_FINALIDADE ?? default(short),
                            IdOperacao = (short?)item.entity0.LCF_OPERACAO.ID_OPERACAO ?? default(short),
                            IdOperacaoFinalidade = (int)item.entity0.ID_OPERACAO_FINALIDADE,
                            Inativo = (bool)item.entity0.INATIVO,
                            IndicaAbateSaldoRetornar = (bool)item.entity0.INDICA_ABATE_SALDO_RETORNAR,
                            IndicaComplementar = (bool)item.entity0.INDICA_COMPLEMENTAR,
                            IndicaCompoeCusto = (bool)item.entity0.INDICA_COMPOE_CUSTO,
                            IndicaFinanceiro = (bool)item.entity0.INDICA_FINANCEIRO,
                            IndicaMovAutomatico = (bool)item.entity0.INDICA_MOV_AUTOMATICO,
                            IndicaRomaneioSimbolico = (Nullable<bool>)item.entity0.INDICA_ROMANEIO_SIMBOLICO,
                            IndicaTotalNf = (bool)item.entity0.INDICA_TOTAL_NF,
                            LxFatorStkMovQtde = (short)item.entity0.LX_FATOR_STK_MOV_QTDE,
                            LxFatorStkMovValor = (short)item.entity0.LX_FATOR_STK_MOV_VALOR,
                            LxFinalidadeEmissaoNf = (byte)item.entity0.LX_FINALIDADE_EMISSAO_NF,
                            LxPropriedadeStk = (byte)item.entity0.LX_PROPRIEDADE_STK,
                            LxTipoNfRelacao = (byte)item.entity0.LX_TIPO_NF_RELACAO,
                            LxTipoOperacao = (byte)item.entity0.LX_TIPO_OPERACAO,
                            UiClasseNome = (string)item.entity0.UI_CLASSE_NOME
                        };
        }

        /// <summary>
        /// Runs the same search as GetLcfOperacaoFinalidadeByEntitySearch, including the
        /// navigations it reads; only the operation name tested before authorization differs.
        /// GetLcfOperacaoFinalidade, GetLcfOperacaoFinalidadeNoAssociations and
        /// GetLcfOperacaoFinalidadeCounting go through this one.
        /// </summary>
        [LcfOperacaoFinalidadeQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Compares against this method's own name, so a call coming from
            // GetLcfOperacaoFinalidadeCounting or GetLcfOperacaoFinalidade still runs the check
            // unless IsSecure is already set.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfOperacaoFinalidadeByEntitySearchNoAssociations"))
            {
                var result = new LcfOperacaoFinalidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            // The string.Empty passed by GetLcfOperacaoFinalidade and
            // GetLcfOperacaoFinalidadeNoAssociations lands here and gives no criteria.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfOperacaoFinalidade), true);
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpressionFilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jExpressionFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
            }
            if (filter.IsNullOrEmpty())
                filter = "true";
            // Uses the same table and predicate as the search above, so both searches return the
            // same rows for the same input.
            var query = DbContext.LCF_OPERACAO_FINALIDADE.Where(filter, parameters.ToArray());
            return from item in query.Select(entity0 => new { entity0 })
                        select new LcfOperacaoFinalidade
                        {
                            DescFinalidade = (string)item.entity0.LCF_FINALIDADE.DESC_FINALIDADE,
                            DescOperacao = (string)item.entity0.LCF_OPERACAO.DESC_OPERACAO,
                            DescOperacaoFinalidade = (string)item.entity0.DESC_OPERACAO_FINALIDADE,
                            IdFinalidade = (short?)item.entity0.LCF_FINALIDADE.ID_FINALIDADE ?? default(short),
                            IdOperacao = (short?)item.entity0.LCF_OPERACAO.ID_OPERACAO ?? default(short),
                            IdOperacaoFinalidade = (int)item.entity0.ID_OPERACAO_FINALIDADE,
                            Inativo = (bool)item.entity0.INATIVO,
                            IndicaAbateSaldoRetornar = (bool)item.entity0.INDICA_ABATE_SALDO_RETORNAR,
                            IndicaComplementar = (bool)item.entity0.INDICA_COMPLEMENTAR,
                            IndicaCompoeCusto = (bool)item.entity0.INDICA_COMPOE_CUSTO,
                            IndicaFinanceiro = (bool)item.entity0.INDICA_FINANCEIRO,
                            IndicaMovAutomatico = (bool)item.entity0.INDICA_MOV_AUTOMATICO,
                            IndicaRomaneioSimbolico = (Nullable<bool>)item.entity0.INDICA_ROMANEIO_SIMBOLICO,
                            IndicaTotalNf = (bool)item.entity0.INDICA_TOTAL_NF,
                            LxFatorStkMovQtde = (short)item.entity0.LX_FATOR_STK_MOV_QTDE,
                            LxFatorStkMovValor = (short)item.entity0.LX_FATOR_STK_MOV_VALOR,
                            LxFinalidadeEmissaoNf = (byte)item.entity0.LX_FINALIDADE_EMISSAO_NF,
                            LxPropriedadeStk = (byte)item.entity0.LX_PROPRIEDADE_STK,
                            LxTipoNfRelacao = (byte)item.entity0.LX_TIPO_NF_RELACAO,
                            LxTipoOperacao = (byte)item.entity0.LX_TIPO_OPERACAO,
                            UiClasseNome = (string)item.entity0.UI_CLASSE_NOME
                        };
        }


        /// <summary>
        /// Searches LCF_OPERACAO_RELACIONADA, whose rows reach LCF_OPERACAO_FINALIDADE through two
        /// navigations, LCF_OPERACAO_FINALIDADE and LCF_OPERACAO_FINALIDADE1, and returns
        /// LcfOperacaoRelacionada views. The authorization and predicate steps are those of the
        /// LcfOperacaoFinalidade searches, checked with the LcfOperacaoRelacionada attribute.
        /// </summary>
        [LcfOperacaoRelacionadaQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfOperacaoRelacionada> GetLcfOperacaoRelacionadaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // GetLcfOperacaoRelacionada calls in under its own operation name, so for that call
            // the check runs here unless IsSecure is already true.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfOperacaoRelacionadaByEntitySearch"))
            {
                var result = new LcfOperacaoRelacionadaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Criteria resolve against LcfOperacaoRelacionada's fields, matching the view this
            // method returns.
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfOperacaoRelacionada), true);
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpressionFilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jExpressionFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
            }
            if (filter.IsNullOrEmpty())
                filter = "true";
            // The predicate filters LCF_OPERACAO_RELACIONADA rows, not the related
            // operation-purpose rows.
            var query = DbContext.LCF_OPERACAO_RELACIONADA.Where(filter, parameters.ToArray());
            return from item in query.Select(entity0 => new { entity0 })
                        select new LcfOperacaoRelacionada
                        {
                            // Each view field pairs with one navigation: the unsuffixed fields
                            // come from LCF_OPERACAO_FINALIDADE and the fields ending in 1 from
                            // LCF_OPERACAO_FINALIDADE1. A missing related row gives a null
                            // description and an id of 0; for example, a link without its second
                            // record reads IdOperacaoFinalidade1 = 0.
                            DescOperacaoFinalidade = (string)item.entity0.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                            DescOperacaoFinalidade1 = (string)item.entity0.LCF_OPERACAO_FINALIDADE1.DESC_OPERACAO_FINALIDADE,
                            IdOperacaoFinalidade = (int?)item.entity0.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE ?? default(int),
                            IdOperacaoFinalidade1 = (int?)item.entity0.LCF_OPERACAO_FINALIDADE1.ID_OPERACAO_FINALIDADE ?? default(int),
                            IdOperacaoRelacionada = (int)item.entity0.ID_OPERACAO_RELACIONADA
                        };
        }

        /// <summary>
        /// The body is identical to GetLcfOperacaoRelacionadaByEntitySearch except for the name
        /// checked. GetPagedLcfOperacaoRelacionada and GetLcfOperacaoRelacionadaNoAssociations use
        /// this method.
        /// </summary>
        [LcfOperacaoRelacionadaQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfOperacaoRelacionada> GetLcfOperacaoRelacionadaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfOperacaoRelacionadaByEntitySearchNoAssociations"))
            {
                var result = new LcfOperacaoRelacionadaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfOperacaoRelacionada), true);
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpressionFilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jExpressionFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
            }
            if (filter.IsNullOrEmpty())
                filter = "true";
            // Returns the same unexecuted query as above; GetPagedLcfOperacaoRelacionada applies
            // paging on top of it.
            var query = DbContext.LCF_OPERACAO_RELACIONADA.Where(filter, parameters.ToArray());
            return from item in query.Select(entity0 => new { entity0 })
                        select new LcfOperacaoRelacionada
                        {
                            DescOperacaoFinalidade = (string)item.entity0.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                            DescOperacaoFinalidade1 = (string)item.entity0.LCF_OPERACAO_FINALIDADE1.DESC_OPERACAO_FINALIDADE,
                            IdOperacaoFinalidade = (int?)item.entity0.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE ?? default(int),
                            IdOperacaoFinalidade1 = (int?)item.entity0.LCF_OPERACAO_FINALIDADE1.ID_OPERACAO_FINALIDADE ?? default(int),
                            IdOperacaoRelacionada = (int)item.entity0.ID_OPERACAO_RELACIONADA
                        };
        }

            /// <summary>
            /// Returns every LcfOperacaoFinalidade row, unfiltered: it passes no criteria to the
            /// NoAssociations search, whose predicate then becomes true.
            /// </summary>
            [LcfOperacaoFinalidadeQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidade()
        {
            // Only the first argument is given, so jEntitySearch keeps its default empty value and
            // adds nothing to the predicate.
            return this.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(string.Empty);
        }

        /// <summary>
        /// Returns one page of the relacionada search, sorted by IdOperacaoRelacionada. It uses the
        /// NoAssociations search, while the LcfOperacaoFinalidade pager below uses the search with
        /// associations.
        /// </summary>
        [LcfOperacaoRelacionadaQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfOperacaoRelacionada> GetPagedLcfOperacaoRelacionada(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // OrderBy must come before Skip because LINQ to Entities rejects Skip on unsorted
            // input, and a fixed key keeps pages stable. For example, skip 20 and take 10 return
            // the 21st to 30th rows by IdOperacaoRelacionada. The whole chain becomes a single SQL
            // query.
            return this.GetLcfOperacaoRelacionadaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdOperacaoRelacionada).Skip(skip).Take(take);
        }
            /// <summary>
            /// Pages the LcfOperacaoFinalidade search in IdOperacaoFinalidade order. skip and take
            /// go straight to the query, so skip 0 and take 50 give the first 50 matches.
            /// </summary>
            [LcfOperacaoFinalidadeQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfOperacaoFinalidade> GetPagedLcfOperacaoFinalidade(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Sorts in the database on the projected key before Skip and Take, as the relacionada
            // pager does.
            return this.GetLcfOperacaoFinalidadeByEntitySearch(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdOperacaoFinalidade).Skip(skip).Take(take);
        }

        /// <summary>
        /// Returns how many LcfOperacaoFinalidade rows match serializedEntitySearch. There is no
        /// jEntitySearch parameter, so the count reflects only the field criteria, while
        /// GetPagedLcfOperacaoFinalidade also accepts the expression.
        /// </summary>
        [LcfOperacaoFinalidadeQueryCustomAuthorizationAuto()]
        [Ignore]
        public int GetLcfOperacaoFinalidadeCounting(string serializedEntitySearch)
        {
            // Count runs on the deferred query, so the database counts the rows instead of loading
            // them.
            return this.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(serializedEntitySearch).Count();
        }
            /// <summary>
            /// Returns LCF_OPERACAO_RELACIONADA rows flattened with the fields of the record
            /// reached through LCF_OPERACAO_FINALIDADE, and through that record its LCF_FINALIDADE
            /// and LCF_OPERACAO. From LCF_OPERACAO_FINALIDADE1 only the id and description are
            /// taken. Authorization and predicate building follow the other searches.
            /// </summary>
            [LcfOperacaoRelacionadaQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfOperacaoRelacionadaParentComposition> GetLcfOperacaoRelacionadaParentCompositionByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The authorization result is named authResult here because result holds the query
            // built further down.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfOperacaoRelacionadaParentCompositionByEntitySearch"))
            {
                var authResult = new LcfOperacaoRelacionadaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Criteria resolve against LcfOperacaoRelacionadaParentComposition, the view this
            // method projects to.
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfOperacaoRelacionadaParentComposition), true);
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpressionFilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jExpressionFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
            }
            if (filter.IsNullOrEmpty())
                filter = "true";
            // The table searched is still LCF_OPERACAO_RELACIONADA; parent fields come in only
            // through the projection.
            var query = DbContext.LCF_OPERACAO_RELACIONADA.Where(filter, parameters.ToArray());
            var result = from item in query.Select(entity0 => new { entity0 })
                        select new LcfOperacaoRelacionadaParentComposition
                        {
                            // Columns that the LcfOperacaoFinalidade searches read as plain bool,
                            // short or byte are read here as nullable and defaulted, since the
                            // navigation may be empty. With no record behind
                            // LCF_OPERACAO_FINALIDADE, Inativo and every Indica flag read false,
                            // the Lx fields read 0 and the descriptions read null, while
                            // IndicaRomaneioSimbolico stays null.
                            DescOperacaoFinalidade = (string)item.entity0.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                            DescOperacaoFinalidade1 = (string)item.entity0.LCF_OPERACAO_FINALIDADE1.DESC_OPERACAO_FINALIDADE,
                            IdOperacaoFinalidade = (int?)item.entity0.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE ?? default(int),
                            IdOperacaoFinalidade1 = (int?)item.entity0.LCF_OPERACAO_FINALIDADE1.ID_OPERACAO_FINALIDADE ?? default(int),
                            IdOperacaoRelacionada = (int)item.entity0.ID_OPERACAO_RELACIONADA,
                            DescFinalidade = (string)item.entity0.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE,
                            DescOperacao = (string)item.entity0.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO,
                            IdFinalidade = (short?)item.entity0.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE ?? default(short),
                            IdOperacao = (short?)item.entity0.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO ?? default(short),
                            Inativo = (bool?)item.entity0.LCF_OPERACAO_FINALIDADE.INATIVO ?? default(bool),
                            IndicaAbateSaldoRetornar = (bool?)item.entity0.LCF_OPERACAO_FINALIDADE.INDICA_ABATE_SALDO_RETORNAR ?? default(bool),
                            IndicaComplementar = (bool?)item.entity0.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR ?? default(bool),
                            IndicaCompoeCusto = (bool?)item.entity0.LCF_OPERACAO_FINALIDADE.INDICA_COMPOE_CUSTO ?? default(bool),
                            IndicaFinanceiro = (bool?)item.entity0.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO ?? default(bool),
                            IndicaMovAutomatico = (bool?)item.entity0.LCF_OPERACAO_FINALIDADE.INDICA_MOV_AUTOMATICO ?? default(bool),
                            IndicaRomaneioSimbolico = (Nullable<bool>)item.entity0.LCF_OPERACAO_FINALIDADE.INDICA_ROMANEIO_SIMBOLICO,
                            IndicaTotalNf = (bool?)item.entity0.LCF_OPERACAO_FINALIDADE.INDICA_TOTAL_NF ?? default(bool),
                            LxFatorStkMovQtde = (short?)item.entity0.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE ?? default(short),
                            LxFatorStkMovValor = (short?)item.entity0.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR ?? default(short),
                            LxFinalidadeEmissaoNf = (byte?)item.entity0.LCF_OPERACAO_FINALIDADE.LX_FINALIDADE_EMISSAO_NF ?? default(byte),
                            LxPropriedadeStk = (byte?)item.entity0.LCF_OPERACAO_FINALIDADE.LX_PROPRIEDADE_STK ?? default(byte),
                            LxTipoNfRelacao = (byte?)item.entity0.LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO ?? default(byte),
                            LxTipoOperacao = (byte?)item.entity0.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO ?? default(byte),
                            UiClasseNome = (string)item.entity0.LCF_OPERACAO_FINALIDADE.UI_CLASSE_NOME
                        };
            // Returned unexecuted, like the other searches.
            return result;
        }

        /// <summary>
        /// Builds the same query as GetLcfOperacaoRelacionadaParentCompositionByEntitySearch and
        /// differs only in the operation name tested.
        /// </summary>
        [LcfOperacaoRelacionadaQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfOperacaoRelacionadaParentComposition> GetLcfOperacaoRelacionadaParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfOperacaoRelacionadaParentCompositionByEntitySearchNoAssociations"))
            {
                var authResult = new LcfOperacaoRelacionadaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfOperacaoRelacionadaParentComposition), true);
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpressionFilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jExpressionFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
            }
            if (filter.IsNullOrEmpty())
                filter = "true";
            var query = DbContext.LCF_OPERACAO_RELACIONADA.Where(filter, parameters.ToArray());
            var result = from item in query.Select(entity0 => new { entity0 })
                        select new LcfOperacaoRelacionadaParentComposition
                        {
                            DescOperacaoFinalidade = (string)item.entity0.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                            DescOperacaoFinalidade1 = (string)item.entity0.LCF_OPERACAO_FINALIDADE1.DESC_OPERACAO_FINALIDADE,
                            IdOperacaoFinalidade = (int?)item.entity0.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE ?? default(int),
                            IdOperacaoFinalidade1 = (int?)item.entity0.LCF_OPERACAO_FINALIDADE1.ID_OPERACAO_FINALIDADE ?? default(int),
                            IdOperacaoRelacionada = (int)item.entity0.ID_OPERACAO_RELACIONADA,
                            DescFinalidade = (string)item.entity0.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE,
                            DescOperacao = (string)item.entity0.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO,
                            IdFinalidade = (short?)item.entity0.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE ?? default(short),
                            IdOperacao = (short?)item.entity0.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO ?? default(short),
                            Inativo = (bool?)item.entity0.LCF_OPERACAO_FINALIDADE.INATIVO ?? default(bool),
                            IndicaAbateSaldoRetornar = (bool?)item.entity0.LCF_OPERACAO_FINALIDADE.INDICA_ABATE_SALDO_RETORNAR ?? default(bool),
                            IndicaComplementar = (bool?)item.entity0.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR ?? default(bool),
                            IndicaCompoeCusto = (bool?)item.entity0.LCF_OPERACAO_FINALIDADE.INDICA_COMPOE_CUSTO ?? default(bool),
                            IndicaFinanceiro = (bool?)item.entity0.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO ?? default(bool),
                            IndicaMovAutomatico = (bool?)item.entity0.LCF_OPERACAO_FINALIDADE.INDICA_MOV_AUTOMATICO ?? default(bool),
                            IndicaRomaneioSimbolico = (Nullable<bool>)item.entity0.LCF_OPERACAO_FINALIDADE.INDICA_ROMANEIO_SIMBOLICO,
                            IndicaTotalNf = (bool?)item.entity0.LCF_OPERACAO_FINALIDADE.INDICA_TOTAL_NF ?? default(bool),
                            LxFatorStkMovQtde = (short?)item.entity0.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE ?? default(short),
                            LxFatorStkMovValor = (short?)item.entity0.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR ?? default(short),
                            LxFinalidadeEmissaoNf = (byte?)item.entity0.LCF_OPERACAO_FINALIDADE.LX_FINALIDADE_EMISSAO_NF ?? default(byte),
                            LxPropriedadeStk = (byte?)item.entity0.LCF_OPERACAO_FINALIDADE.LX_PROPRIEDADE_STK ?? default(byte),
                            LxTipoNfRelacao = (byte?)item.entity0.LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO ?? default(byte),
                            LxTipoOperacao = (byte?)item.entity0.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO ?? default(byte),
                            UiClasseNome = (string)item.entity0.LCF_OPERACAO_FINALIDADE.UI_CLASSE_NOME
                        };
            return result;
        }
            /// <summary>
            /// Returns all LcfOperacaoFinalidade rows through the same call as
            /// GetLcfOperacaoFinalidade: the NoAssociations search with no criteria.
            /// </summary>
            [LcfOperacaoFinalidadeQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeNoAssociations()
        {
            return this.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(string.Empty);
        }

        /// <summary>
        /// This is the only method here marked [Query] instead of [Ignore], so it is the one the
        /// domain service publishes as a query; HasSideEffects = false declares that calling it
        /// changes nothing.
        /// </summary>
        [LcfOperacaoRelacionadaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LcfOperacaoRelacionada> GetLcfOperacaoRelacionada()
        {
            // Passes no criteria to the search with associations, so every
            // LCF_OPERACAO_RELACIONADA row is returned. That search runs its own authorization
            // check, because its name differs from this operation's.
            return this.GetLcfOperacaoRelacionadaByEntitySearch(string.Empty);
        }

        /// <summary>
        /// Returns the same rows as GetLcfOperacaoRelacionada, through the NoAssociations search.
        /// </summary>
        [LcfOperacaoRelacionadaQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfOperacaoRelacionada> GetLcfOperacaoRelacionadaNoAssociations()
        {
            return this.GetLcfOperacaoRelacionadaByEntitySearchNoAssociations(string.Empty);
        }
    }
}
