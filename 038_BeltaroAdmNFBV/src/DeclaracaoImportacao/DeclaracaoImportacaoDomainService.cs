/*
 * Read queries over the import declaration, its additions, the additions' invoice-item links and
 * their taxes, plus two helpers for master-detail saving and filtering. Each query entry point
 * calls a private QueryXxx, which passes an operation name, an authorization callback, the row set
 * and a projection to QueryView. QueryView authorizes, turns the serialized and JSON searches into
 * one Entity SQL where clause over the rows, and projects the result. IsSecure is state shared by
 * the whole instance: once one QueryView call authorizes, later calls skip the check. DetailSearch
 * builds the search that limits a detail view to one parent key. LinkDetails writes ChangeSet
 * associations between a parent entry and its inserted details.
 */
namespace Beltaro.Adm.NF.BV.DeclaracaoImportacao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The queries of the import declaration screen that its generated pieces, feed and report call: the declaration, its
    /// additions, the additions' invoice links and taxes, and the flattened additions and taxes of the detail grids.
    /// </summary>
    public partial class DeclaracaoImportacaoDomainService
    {
        /// <summary>
        /// The serialized search of the details of one parent row: serializedEntitySearch (the caller's searches, or none)
        /// plus the search of viewName whose keyName equals key.
        /// </summary>
        internal static string DetailSearch(string viewName, string keyName, object key, string serializedEntitySearch)
        {
            // A null or empty input starts an empty list. Otherwise the caller's searches are
            // kept, and the detail filter is added alongside them instead of replacing them.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The three expressions are added in the order Field, Operator, Value, which forms
            // "keyName == key". For example, keyName IdDeclaracaoImportacao with key 42 adds
            // IdDeclaracaoImportacao == 42 under viewName.
            EntitySearch detailEntitySearch = new EntitySearch(viewName);
            detailEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, keyName));
            detailEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            detailEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, key));
            entitySearch.Add(detailEntitySearch);
            // The result uses the same SerializationManager format that QueryView deserializes, so
            // it can be passed directly as a serializedEntitySearch argument.
            return SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        }

        /// <summary>
        /// Links the change set's inserts of a detail view that belong to the parent entry (no associations on either side,
        /// isOwnUnlinked) to it, as LnfDiDeclaracaoImportacao.AdjustHierarchyForSaving links its additions: only while the
        /// parent has no details loaded (noDetailsLoaded), the details become its list, each points back to the parent (by
        /// setParent and by the association parentNavigation) and is adjusted in turn (adjustDetail, when given), and the
        /// parent lists them under detailsName. True when associations were written.
        /// </summary>
        internal static bool LinkDetails<TDetail>(ChangeSetEntry parentEntry, ChangeSet changeSet, Func<TDetail, bool> isOwnUnlinked, bool noDetailsLoaded,
            Action<List<TDetail>> setDetails, Action<TDetail> setParent, string parentNavigation, string detailsName, Func<TDetail, ChangeSetEntry, bool> adjustDetail) where TDetail : class
        {
            // An entry is a candidate only when its entity is a TDetail, it has neither current
            // nor original associations, and isOwnUnlinked accepts it. Entries that are already
            // linked are never touched.
            List<ChangeSetEntry> inserts = changeSet.ChangeSetEntries.Where(e => e.Entity is TDetail && e.Associations == null && e.OriginalAssociations == null && isOwnUnlinked((TDetail)e.Entity)).ToList();
            // The method returns false, and writes nothing, when there are no candidates or when
            // the parent already has details loaded.
            if (inserts.Count == 0 || !noDetailsLoaded)
                return false;
            // setDetails receives all candidates at once as a new list, in ChangeSet order, before
            // any association is written.
            setDetails(inserts.Select(e => (TDetail)e.Entity).ToList());
            // Associations point to entries by their position in ChangeSetEntries. If parentEntry
            // is not in the list, IndexOf returns -1 and -1 is what gets stored.
            int parentIndex = changeSet.ChangeSetEntries.IndexOf(parentEntry);
            List<int> detailIndexes = new List<int>();
            foreach (ChangeSetEntry insert in inserts)
            {
                // Example: with the parent at index 0 and candidates at 3 and 5, each detail gets
                // parentNavigation → [0] and the parent gets detailsName → [3, 5].
                detailIndexes.Add(changeSet.ChangeSetEntries.IndexOf(insert));
                setParent((TDetail)insert.Entity);
                // A new dictionary replaces nothing, because the filter admitted only entries
                // whose Associations was null.
                insert.Associations = new Dictionary<string, int[]>();
                insert.Associations.Add(parentNavigation, new int[] { parentIndex });
                // adjustDetail runs after the detail points to its parent, so it can see that link
                // and repeat the linking one level down for the detail's own inserts.
                if (adjustDetail != null)
                    adjustDetail((TDetail)insert.Entity, insert);
            }
            // Associations the parent already has are kept, and only a missing dictionary is
            // created. Dictionary.Add throws ArgumentException if detailsName is already a key, so
            // each detail name can be linked once per parent.
            if (parentEntry.Associations == null)
                parentEntry.Associations = new Dictionary<string, int[]>();
            parentEntry.Associations.Add(detailsName, detailIndexes.ToArray());
            return true;
        }

        /// <summary>
        /// The rows of a view: the caller is authorized by authorize unless the service is secure or the operation runs as
        /// itself under the pipeline; the searches (minus the filters the model disables) and jEntitySearch filter rows,
        /// which projection turns into the view.
        /// </summary>
        private IQueryable<TView> QueryView<TView, TRow>(string operation, Func<AuthorizationResult> authorize, IQueryable<TRow> rows, string serializedEntitySearch, string jEntitySearch, Expression<Func<TRow, TView>> projection)
        {
            // Authorization runs here unless IsSecure is already set, or unless both contexts
            // exist and the current operation's name equals operation. The second case means the
            // pipeline is running this same query under its own attribute. A query reached from a
            // different operation, or with no context, is checked here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                var result = authorize();
                // Any result other than Allowed throws DomainException with the result's message,
                // before any rows are queried.
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // After this, every later QueryView call on this instance skips the check,
                // whatever view or operation it serves.
                this.IsSecure = true;
            }
            // The same null-or-empty rule as in DetailSearch applies: no serialized search yields
            // an empty list rather than an error.
            var es = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            var parameters = new List<ObjectParameter>();
            // The filters the model excludes are adjusted before any field names are mapped, so
            // this happens before the where clause is built from es.
            EntitySearch.AdjustExcludedFilters(es, this.GetExcludedFilters());
            // View property names are replaced with the FilterDataKey paths declared on TView, so
            // the generated Entity SQL addresses the row type through the alias "it".
            var esReplaced = EntitySearch.ReplaceFieldToFilterDataKey(es, typeof(TView), true);
            // The where string and the parameters list are filled here. The JSON filter below adds
            // its own parameters to the same list.
            DbContextExtensions.GetEntityQueryExpression(esReplaced, ref where, parameters, "", "it");
            // The JSON filter is joined to the search with " And ". For example, "it.A = @p0" and
            // "it.B > @p1" become "it.A = @p0 And it.B > @p1". Either part alone is used as it is.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jEsWhere = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!jEsWhere.IsNullOrEmpty())
                    where += (where.IsNullOrEmpty() ? "" : " And ") + jEsWhere;
            }
            // With no filter at all, "true" gives the string-based Where a predicate that keeps
            // every row.
            if (where.IsNullOrEmpty())
                where = "true";
            // The filter applies to TRow before projection, and the query stays deferred, so
            // nothing is read until the caller enumerates or pages it.
            return rows.Where(where, parameters.ToArray()).Select(projection);
        }

        /// <summary>
        /// The unfiltered entry passes a null search and an empty JSON filter. Only the model's
        /// excluded-filter adjustment can then narrow the rows.
        /// </summary>
        [LnfDiDeclaracaoImportacaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfDiDeclaracaoImportacao> GetLnfDiDeclaracaoImportacao()
        {
            return QueryLnfDiDeclaracaoImportacao("GetLnfDiDeclaracaoImportacao", null, "");
        }

        /// <summary>
        /// [Ignore] keeps this method out of the exposed domain operations. Its operation name
        /// still decides in QueryView whether authorization runs.
        /// </summary>
        [LnfDiDeclaracaoImportacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfDiDeclaracaoImportacao> GetLnfDiDeclaracaoImportacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfDiDeclaracaoImportacao("GetLnfDiDeclaracaoImportacaoByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfDiDeclaracaoImportacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfDiDeclaracaoImportacao> GetLnfDiDeclaracaoImportacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The body is the same as ByEntitySearch apart from the operation name, so it returns
            // the same projection.
            return QueryLnfDiDeclaracaoImportacao("GetLnfDiDeclaracaoImportacaoByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfDiDeclaracaoImportacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfDiDeclaracaoImportacao> GetPagedLnfDiDeclaracaoImportacao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // LINQ to Entities requires an ordering before Skip, and ordering by the key makes
            // pages stable. For example, skip 20 and take 10 return the 21st to 30th declarations
            // by IdDeclaracaoImportacao.
            return QueryLnfDiDeclaracaoImportacao("GetPagedLnfDiDeclaracaoImportacao", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdDeclaracaoImportacao).Skip(skip).Take(take);
        }

        private IQueryable<LnfDiDeclaracaoImportacao> QueryLnfDiDeclaracaoImportacao(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            // The federation-unit codes and acronyms and the PFJ codes and names come through
            // navigation properties. They become joins in the single database query instead of
            // separate loads.
            return QueryView(operation, () => new LnfDiDeclaracaoImportacaoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_DI_DECLARACAO_IMPORTACAO, serializedEntitySearch, jEntitySearch, e => new LnfDiDeclaracaoImportacao
            {
                IdDeclaracaoImportacao = e.ID_DECLARACAO_IMPORTACAO,
                NumeroDi = e.NUMERO_DI,
                DataRegistroDi = e.DATA_REGISTRO_DI,
                DataEmbarque = e.DATA_EMBARQUE,
                DataChegada = e.DATA_CHEGADA,
                DataDesembaraco = e.DATA_DESEMBARACO,
                LocalDesembaraco = e.LOCAL_DESEMBARACO,
                IdUfDesembaraco = e.ID_UF_DESEMBARACO,
                CodUfDesembaraco = e.UF_DESEMBARACO_S.COD_UF_IBGE,
                SiglaUfDesembaraco = e.UF_DESEMBARACO_S.SIGLA_UF,
                IdUfAdquirente = e.ID_UF_ADQUIRENTE,
                CodUfAdquirente = e.UF_ADQUIRENTE_S.COD_UF_IBGE,
                SiglaUfAdquirente = e.UF_ADQUIRENTE_S.SIGLA_UF,
                IdPfjExportador = e.ID_PFJ_EXPORTADOR,
                CodigoPfjExportador = e.PFJ_EXPORTADOR_S.CODIGO_PFJ,
                RazaoSocialExportador = e.PFJ_EXPORTADOR_S.RAZAO_SOCIAL_NOME_COMPLETO,
                IdPfjAdquirente = e.ID_PFJ_ADQUIRENTE,
                CodigoPfjAdquirente = e.PFJ_ADQUIRENTE_S.CODIGO_PFJ,
                RazaoSocialAdquirente = e.PFJ_ADQUIRENTE_S.RAZAO_SOCIAL_NOME_COMPLETO,
                LxDiTipoTransporte = e.LX_DI_TIPO_TRANSPORTE,
                LxDiTipoIntermedio = e.LX_DI_TIPO_INTERMEDIO,
                LxDiTipoDeclaracao = e.LX_DI_TIPO_DECLARACAO,
                LxDiLocalExecucao = e.LX_DI_LOCAL_EXECUCAO,
                ValorAduaneiro = e.VALOR_ADUANEIRO,
                ValorFob = e.VALOR_FOB,
                ValorDespesaAduaneira = e.VALOR_DESPESA_ADUANEIRA,
                ValorTaxaSiscomex = e.VALOR_TAXA_SISCOMEX,
                ValorDescontoItemDi = e.VALOR_DESCONTO_ITEM_DI,
                ValorAfrmm = e.VALOR_AFRMM
            });
        }

        [LnfDiAdicaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfDiAdicao> GetLnfDiAdicao()
        {
            // Unfiltered entry for the additions, authorized with the additions' attribute when
            // QueryView checks.
            return QueryLnfDiAdicao("GetLnfDiAdicao", null, "");
        }

        [LnfDiAdicaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfDiAdicao> GetLnfDiAdicaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfDiAdicao("GetLnfDiAdicaoByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfDiAdicaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfDiAdicao> GetLnfDiAdicaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfDiAdicao("GetLnfDiAdicaoByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfDiAdicaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfDiAdicao> GetPagedLnfDiAdicao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Pages of additions are ordered by IdDiAdicao before Skip and Take.
            return QueryLnfDiAdicao("GetPagedLnfDiAdicao", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdDiAdicao).Skip(skip).Take(take);
        }

        private IQueryable<LnfDiAdicao> QueryLnfDiAdicao(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            // IdPfjAdicao is read from ID_PFJ_FABRICANTE, and its code and name come from the
            // TBC_PFJ navigation.
            return QueryView(operation, () => new LnfDiAdicaoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_DI_ADICAO, serializedEntitySearch, jEntitySearch, e => new LnfDiAdicao
            {
                IdDiAdicao = e.ID_DI_ADICAO,
                IdDeclaracaoImportacao = e.ID_DECLARACAO_IMPORTACAO,
                NumeroAdicao = e.NUMERO_ADICAO,
                IdClassifFiscal = e.ID_CLASSIF_FISCAL,
                CodClassifFiscal = e.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL,
                IdPfjAdicao = e.ID_PFJ_FABRICANTE,
                CodigoPfjAdicao = e.TBC_PFJ.CODIGO_PFJ,
                RazaoSocialAdicao = e.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO,
                ValorDescontoItemDi = e.VALOR_DESCONTO_ITEM_DI,
                ValorAduaneiro = e.VALOR_ADUANEIRO,
                ValorFob = e.VALOR_FOB,
                ValorDespesaAduaneira = e.VALOR_DESPESA_ADUANEIRA,
                ValorTaxaSiscomex = e.VALOR_TAXA_SISCOMEX
            });
        }

        /// <summary>
        /// Returns a list with one default-constructed row, not an empty list, and is kept out of
        /// the domain operations by [Ignore].
        /// </summary>
        [Ignore]
        public IEnumerable<LnfDiAdicaoParentComposition> ClearLnfDiAdicaoParentComposition()
        {
            return new List<LnfDiAdicaoParentComposition>() { new LnfDiAdicaoParentComposition() };
        }

        /// <summary>
        /// The flattened additions view reads LNF_DI_ADICAO under the same authorization attribute
        /// as LnfDiAdicao.
        /// </summary>
        [LnfDiAdicaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfDiAdicaoParentComposition> GetLnfDiAdicaoParentComposition()
        {
            return QueryLnfDiAdicaoParentComposition("GetLnfDiAdicaoParentComposition", null, "");
        }

        [LnfDiAdicaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfDiAdicaoParentComposition> GetLnfDiAdicaoParentCompositionByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfDiAdicaoParentComposition("GetLnfDiAdicaoParentCompositionByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfDiAdicaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfDiAdicaoParentComposition> GetLnfDiAdicaoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfDiAdicaoParentComposition("GetLnfDiAdicaoParentCompositionByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfDiAdicaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfDiAdicaoParentComposition> GetPagedLnfDiAdicaoParentComposition(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Paged like the plain additions, ordered by IdDiAdicao.
            return QueryLnfDiAdicaoParentComposition("GetPagedLnfDiAdicaoParentComposition", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdDiAdicao).Skip(skip).Take(take);
        }

        private IQueryable<LnfDiAdicaoParentComposition> QueryLnfDiAdicaoParentComposition(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            // The projection has the same fields as LnfDiAdicao plus the parent declaration's
            // number, registration and clearance dates and place. A grid can therefore show and
            // filter additions by their declaration without a second query.
            return QueryView(operation, () => new LnfDiAdicaoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_DI_ADICAO, serializedEntitySearch, jEntitySearch, e => new LnfDiAdicaoParentComposition
            {
                IdDiAdicao = e.ID_DI_ADICAO,
                IdDeclaracaoImportacao = e.ID_DECLARACAO_IMPORTACAO,
                NumeroAdicao = e.NUMERO_ADICAO,
                IdClassifFiscal = e.ID_CLASSIF_FISCAL,
                CodClassifFiscal = e.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL,
                IdPfjAdicao = e.ID_PFJ_FABRICANTE,
                CodigoPfjAdicao = e.TBC_PFJ.CODIGO_PFJ,
                RazaoSocialAdicao = e.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO,
                ValorDescontoItemDi = e.VALOR_DESCONTO_ITEM_DI,
                ValorAduaneiro = e.VALOR_ADUANEIRO,
                ValorFob = e.VALOR_FOB,
                ValorDespesaAduaneira = e.VALOR_DESPESA_ADUANEIRA,
                ValorTaxaSiscomex = e.VALOR_TAXA_SISCOMEX,
                NumeroDi = e.LNF_DI_DECLARACAO_IMPORTACAO.NUMERO_DI,
                DataRegistroDi = e.LNF_DI_DECLARACAO_IMPORTACAO.DATA_REGISTRO_DI,
                DataDesembaraco = e.LNF_DI_DECLARACAO_IMPORTACAO.DATA_DESEMBARACO,
                LocalDesembaraco = e.LNF_DI_DECLARACAO_IMPORTACAO.LOCAL_DESEMBARACO
            });
        }

        [LnfNotaFiscalItemEntradaAdicaoItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemEntradaAdicaoItem> GetLnfNotaFiscalItemEntradaAdicaoItem()
        {
            // Unfiltered entry for the links between additions and inbound invoice items.
            return QueryLnfNotaFiscalItemEntradaAdicaoItem("GetLnfNotaFiscalItemEntradaAdicaoItem", null, "");
        }

        [LnfNotaFiscalItemEntradaAdicaoItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaAdicaoItem> GetLnfNotaFiscalItemEntradaAdicaoItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalItemEntradaAdicaoItem("GetLnfNotaFiscalItemEntradaAdicaoItemByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalItemEntradaAdicaoItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaAdicaoItem> GetLnfNotaFiscalItemEntradaAdicaoItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalItemEntradaAdicaoItem("GetLnfNotaFiscalItemEntradaAdicaoItemByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalItemEntradaAdicaoItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaAdicaoItem> GetPagedLnfNotaFiscalItemEntradaAdicaoItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Pages of links are ordered by IdDiAdicaoItem before Skip and Take.
            return QueryLnfNotaFiscalItemEntradaAdicaoItem("GetPagedLnfNotaFiscalItemEntradaAdicaoItem", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdDiAdicaoItem).Skip(skip).Take(take);
        }

        private IQueryable<LnfNotaFiscalItemEntradaAdicaoItem> QueryLnfNotaFiscalItemEntradaAdicaoItem(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            // The invoice number and series are reached two navigations deep, from the invoice
            // item to its invoice header.
            return QueryView(operation, () => new LnfNotaFiscalItemEntradaAdicaoItemQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM, serializedEntitySearch, jEntitySearch, e => new LnfNotaFiscalItemEntradaAdicaoItem
            {
                IdDiAdicaoItem = e.ID_DI_ADICAO_ITEM,
                IdNotaFiscalItemEntrada = e.ID_NOTA_FISCAL_ITEM_ENTRADA,
                NfNumero = e.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO,
                NfSerie = e.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE
            });
        }

        [LnfDiAdicaoImpostoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfDiAdicaoImposto> GetLnfDiAdicaoImposto()
        {
            // Unfiltered entry for the additions' taxes.
            return QueryLnfDiAdicaoImposto("GetLnfDiAdicaoImposto", null, "");
        }

        [LnfDiAdicaoImpostoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfDiAdicaoImposto> GetLnfDiAdicaoImpostoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfDiAdicaoImposto("GetLnfDiAdicaoImpostoByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfDiAdicaoImpostoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfDiAdicaoImposto> GetLnfDiAdicaoImpostoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfDiAdicaoImposto("GetLnfDiAdicaoImpostoByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfDiAdicaoImpostoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfDiAdicaoImposto> GetPagedLnfDiAdicaoImposto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Pages of taxes are ordered by IdDiAdicaoImposto before Skip and Take.
            return QueryLnfDiAdicaoImposto("GetPagedLnfDiAdicaoImposto", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdDiAdicaoImposto).Skip(skip).Take(take);
        }

        private IQueryable<LnfDiAdicaoImposto> QueryLnfDiAdicaoImposto(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            // The tax code and description come from the LCF_IMPOSTO navigation. Base, rate,
            // reduction and value are copied from the row as they are.
            return QueryView(operation, () => new LnfDiAdicaoImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_DI_ADICAO_IMPOSTO, serializedEntitySearch, jEntitySearch, e => new LnfDiAdicaoImposto
            {
                IdDiAdicaoImposto = e.ID_DI_ADICAO_IMPOSTO,
                IdDiAdicao = e.ID_DI_ADICAO,
                IdImposto = e.ID_IMPOSTO,
                CodImposto = e.LCF_IMPOSTO.COD_IMPOSTO,
                DescImposto = e.LCF_IMPOSTO.DESC_IMPOSTO,
                ValorBaseImposto = e.VALOR_BASE_IMPOSTO,
                AliquotaImposto = e.ALIQUOTA_IMPOSTO,
                PorcentagemReducao = e.PORCENTAGEM_REDUCAO,
                ValorImposto = e.VALOR_IMPOSTO
            });
        }

        /// <summary>
        /// As with the additions, returns one default-constructed row and is not exposed.
        /// </summary>
        [Ignore]
        public IEnumerable<LnfDiAdicaoImpostoParentComposition> ClearLnfDiAdicaoImpostoParentComposition()
        {
            return new List<LnfDiAdicaoImpostoParentComposition>() { new LnfDiAdicaoImpostoParentComposition() };
        }

        /// <summary>
        /// The flattened taxes view reads LNF_DI_ADICAO_IMPOSTO under the taxes' authorization
        /// attribute.
        /// </summary>
        [LnfDiAdicaoImpostoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfDiAdicaoImpostoParentComposition> GetLnfDiAdicaoImpostoParentComposition()
        {
            return QueryLnfDiAdicaoImpostoParentComposition("GetLnfDiAdicaoImpostoParentComposition", null, "");
        }

        [LnfDiAdicaoImpostoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfDiAdicaoImpostoParentComposition> GetLnfDiAdicaoImpostoParentCompositionByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfDiAdicaoImpostoParentComposition("GetLnfDiAdicaoImpostoParentCompositionByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfDiAdicaoImpostoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfDiAdicaoImpostoParentComposition> GetLnfDiAdicaoImpostoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfDiAdicaoImpostoParentComposition("GetLnfDiAdicaoImpostoParentCompositionByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfDiAdicaoImpostoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfDiAdicaoImpostoParentComposition> GetPagedLnfDiAdicaoImpostoParentComposition(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Pages of flattened taxes are ordered by IdDiAdicaoImposto before Skip and Take.
            return QueryLnfDiAdicaoImpostoParentComposition("GetPagedLnfDiAdicaoImpostoParentComposition", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdDiAdicaoImposto).Skip(skip).Take(take);
        }

        private IQueryable<LnfDiAdicaoImpostoParentComposition> QueryLnfDiAdicaoImpostoParentComposition(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            // The projection adds the addition's number and declaration id, and, two levels up,
            // the declaration's number and registration date. Taxes can therefore be filtered by
            // declaration through IdDeclaracaoImportacao.
            return QueryView(operation, () => new LnfDiAdicaoImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this), this.DbContext.LNF_DI_ADICAO_IMPOSTO, serializedEntitySearch, jEntitySearch, e => new LnfDiAdicaoImpostoParentComposition
            {
                IdDiAdicaoImposto = e.ID_DI_ADICAO_IMPOSTO,
                IdDiAdicao = e.ID_DI_ADICAO,
                IdImposto = e.ID_IMPOSTO,
                CodImposto = e.LCF_IMPOSTO.COD_IMPOSTO,
                DescImposto = e.LCF_IMPOSTO.DESC_IMPOSTO,
                ValorBaseImposto = e.VALOR_BASE_IMPOSTO,
                AliquotaImposto = e.ALIQUOTA_IMPOSTO,
                PorcentagemReducao = e.PORCENTAGEM_REDUCAO,
                ValorImposto = e.VALOR_IMPOSTO,
                NumeroAdicao = e.LNF_DI_ADICAO.NUMERO_ADICAO,
                IdDeclaracaoImportacao = e.LNF_DI_ADICAO.ID_DECLARACAO_IMPORTACAO,
                NumeroDi = e.LNF_DI_ADICAO.LNF_DI_DECLARACAO_IMPORTACAO.NUMERO_DI,
                DataRegistroDi = e.LNF_DI_ADICAO.LNF_DI_DECLARACAO_IMPORTACAO.DATA_REGISTRO_DI
            });
        }
    }
}
