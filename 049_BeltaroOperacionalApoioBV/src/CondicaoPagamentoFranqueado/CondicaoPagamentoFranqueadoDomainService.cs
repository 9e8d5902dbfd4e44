/*
 * Read-only queries over payment terms, their instalments and their branch, store and
 * document-type filters, exposed through a domain service on the BeltaroOperacional Entity
 * Framework context. Each entity has four parts: a private projection that flattens entity rows
 * and navigation descriptions into a DTO; a [Query] method returning the whole set; an [Ignore]
 * variant that filters the entity set with a condition built by GetCondition; and a paged variant
 * that orders that result by key before Skip/Take. Every query reads the lazily created DbContext.
 * Each one runs AuthorizeQuery first, which can set IsSecure so later queries on the same instance
 * skip the check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado
{
    /// <summary>
    /// Payment terms (LNF_CONDICAO_PAGAMENTO) with their instalments and filters over the BeltaroOperacional
    /// context: the queries the screen's reports and the instalments' LoadParent use.
    /// </summary>
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewCondicaoPagamentoFranqueadoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class CondicaoPagamentoFranqueadoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Makes Initialize idempotent, so the base initialisation, the authorization context and
        /// the proxy setting are applied once per instance even if the framework or a caller
        /// invokes Initialize again.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Passed to the context constructor when the context is created lazily; the constructors
        /// that take no connection string pass "" here.
        /// </summary>
        private string connectionString = "";
        /// <summary>
        /// Either injected through a constructor or created on first read of DbContext. Dispose
        /// disposes it and sets it to null even when a caller supplied it, so an injected context
        /// must not be used after this service is disposed.
        /// </summary>
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;

        /// <summary>Controle de segurança: operações feitas através deste objeto não passam pela interface de segurança.</summary>
        public bool IsSecure { get; set; }
        /// <summary>Cabecalho HTTP</summary>
        public Dictionary<string, string> Headers { get; set; }

        #region DbContext Management
        /// <summary>
        /// Single access point for the context: every query, GetEDM, Database and Initialize go
        /// through it. The first read creates the context with the stored connection string and
        /// headers and a command timeout of 180 seconds (ObjectContext.CommandTimeout is in
        /// seconds). An injected context keeps its own timeout, because this branch is skipped.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, this.Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                }
                // After Dispose has set the field to null, a later read creates a fresh context
                // here rather than failing.
                return _dbContext;
            }
        }

        /// <summary>
        /// Reports the full assembly name of the assembly that declares the context type. It reads
        /// only the type, so it does not create the context.
        /// </summary>
        public string GetModelAssemblyName() { return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName; }

        /// <summary>
        /// Reading this creates the context if none exists yet.
        /// </summary>
        public System.Data.Entity.Database Database { get { return DbContext.Database; } }

        /// <summary>
        /// Every constructor forwards to the three-argument one; only that one assigns fields, so
        /// no constructor creates the context.
        /// </summary>
        public CondicaoPagamentoFranqueadoDomainService() : this("", null, null) { }

        public CondicaoPagamentoFranqueadoDomainService(string connectionString) : this(connectionString, null, null) { }

        public CondicaoPagamentoFranqueadoDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public CondicaoPagamentoFranqueadoDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        public CondicaoPagamentoFranqueadoDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            // Headers is stored before any context exists because the lazy getter hands it to the
            // context constructor.
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }
        #endregion

        /// <summary>
        /// Executes the count directly on the IQueryable it receives; for these Entity Framework
        /// queries that is a COUNT run in the database, applied after any filter already composed
        /// onto the query.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query) { return query.Count(); }

        /// <summary>
        /// Order matters: base.Initialize runs first, then the authorization context is created,
        /// then proxy creation is switched off. Reading DbContext here creates the context if none
        /// was injected.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The context is released only on an explicit dispose (disposing true); the field is
            // cleared so no disposed context is handed out later.
            if (disposing && _dbContext != null) { _dbContext.Dispose(); _dbContext = null; }
            base.Dispose(disposing);
        }

        /// <summary>
        /// [Ignore] keeps this accessor out of the operations the framework exposes;
        /// GetExcludedFilters and GetCondition use it to reach the model.
        /// </summary>
        [Ignore]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM() { return this.DbContext; }

        /// <summary>
        /// Verifica a permissão de consulta (a do recurso da condição de pagamento) quando a operação não passou pelo atributo.
        /// </summary>
        private void AuthorizeQuery(string operationName)
        {
            // The check runs only when IsSecure is false and either no authorization context
            // exists or the operation the framework is running has a different name. Example: the
            // framework invokes GetLnfCondicaoPagamentoNoAssociations, whose attribute it has
            // already evaluated, so the name matches and nothing runs. A server-side call to
            // GetPagedLnfCondicaoPagamento reaches here with the name
            // "...ByEntitySearchNoAssociations", which does not match, so the check runs.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == operationName) == false))
            {
                // The LnfCondicaoPagamento query attribute is evaluated whichever query called
                // this, including the instalment and filter queries.
                var authorizationResult = new LnfCondicaoPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A refusal throws a DomainException carrying the attribute's message and leaves
                // IsSecure false, so the next call checks again.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // From here on, every query on this instance skips the check, whatever attribute
                // it carries.
                IsSecure = true;
            }
        }

        /// <summary>
        /// Filtros desabilitados no modelo para as tabelas da view, pelo nome da propriedade e pela coluna.
        /// </summary>
        private List<string> GetExcludedFilters(Type viewType, params string[] tables)
        {
            // Entries have the form "ViewName|member". The list may hold duplicates when tables
            // share columns or several properties map to one column.
            var filters = new List<string>();
            // Each table passed in adds its own disabled columns. The instalment and filter
            // queries pass the parent table too, so the parent's disabled columns are excluded as
            // well.
            foreach (var table in tables)
                foreach (var column in GetEDM().GetFilteringDisabledList(table))
                {
                    // The raw column is added as given, alongside any property that maps to it.
                    filters.Add(viewType.Name + "|" + column);
                    // Every public property of the view type is scanned once for each disabled
                    // column.
                    foreach (var property in viewType.GetProperties())
                    {
                        // Takes the EdmKey of the first BeltaroPublicationFieldAttribute on the
                        // property, inherited ones included, or null when there is none.
                        var key = property.GetCustomAttributes(typeof(BeltaroPublicationFieldAttribute), true).OfType<BeltaroPublicationFieldAttribute>().Select(a => a.EdmKey).FirstOrDefault();
                        // The column is cut after its first '.' (the whole string if it has none)
                        // and the key must end with that suffix. For column
                        // "LNF_CONDICAO_PAGAMENTO.DATA_ATIVAR" the key must end with
                        // ".DATA_ATIVAR" and contain "LNF_CONDICAO_PAGAMENTO.". A key on
                        // LNF_CONDICAO_PAGAMENTO_PARCELA does not match, because "_" follows
                        // PAGAMENTO there.
                        if (key != null && key.EndsWith("." + column.Substring(column.IndexOf('.') + 1)) && key.Contains(table + ".")) filters.Add(viewType.Name + "|" + property.Name);
                    }
                }
            return filters;
        }

        /// <summary>
        /// Where (Entity SQL) of a serialized search plus a j-expression over the view type, "true" when both are empty.
        /// </summary>
        private string GetCondition(Type viewType, string serializedEntitySearch, string jEntitySearch, List<ObjectParameter> parameterList, params string[] tables)
        {
            // A null or empty serialized search becomes an empty list, so only the j-expression
            // (if any) contributes.
            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : serializedEntitySearch.StringToObject<List<EntitySearch>>();
            string esqlCondition = string.Empty;
            // The excluded list is applied to the searches before they are mapped to data keys, so
            // the mapping sees only the searches that remain.
            EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters(viewType, tables));
            var keyMappedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, viewType, true);
            // Writes the condition into esqlCondition by reference and appends its parameters to
            // parameterList. The j-expression below appends to the same list, so both halves share
            // one parameter array.
            DbContextExtensions.GetEntityQueryExpression(keyMappedEntitySearch, ref esqlCondition, parameterList);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntityString = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameterList);
                // The j-expression part is joined with " And " only when the search part produced
                // text; otherwise it stands alone.
                if (!jEntityString.IsNullOrEmpty()) esqlCondition += (esqlCondition.IsNullOrEmpty() ? "" : " And ") + jEntityString;
            }
            // "true" lets the caller always pass a valid predicate to Where. With both inputs
            // empty, every row is returned.
            return esqlCondition.IsNullOrEmpty() ? "true" : esqlCondition;
        }

        /// <summary>
        /// Navigation reads such as MVD_DOCUMENTO_TIPO1.DESC_DOCUMENTO_TIPO are translated into
        /// joins inside the same SQL statement, not separate loads. Note the crossing of names:
        /// IdDocumentoTipo1 carries ID_DOCUMENTO_TIPO, while IdDocumentoTipo carries
        /// ID_DOCUMENTO_TIPO_PARCELA.
        /// </summary>
        private IQueryable<LnfCondicaoPagamento> ProjectLnfCondicaoPagamento(IQueryable<Beltaro.Operacional.BM.LNF_CONDICAO_PAGAMENTO> query)
        {
            return query.Select(entity => new LnfCondicaoPagamento
            {
                IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO,
                CodigoCondPagto = entity.CODIGO_COND_PAGTO,
                DescCondicaoPgto = entity.DESC_CONDICAO_PGTO,
                LxCondPagtoStatus = entity.LX_COND_PAGTO_STATUS,
                LxTipoCondPagto = entity.LX_TIPO_COND_PAGTO,
                UtilizaEmCompras = entity.UTILIZA_EM_COMPRAS,
                UtilizaEmVendas = entity.UTILIZA_EM_VENDAS,
                IndicaVencimentoVariavel = entity.INDICA_VENCIMENTO_VARIAVEL,
                IdDocumentoTipo1 = entity.ID_DOCUMENTO_TIPO,
                DescDocumentoTipo1 = entity.MVD_DOCUMENTO_TIPO1.DESC_DOCUMENTO_TIPO,
                IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO_PARCELA,
                DescDocumentoTipo = entity.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO,
                IdMoedaIndicador = entity.ID_MOEDA_INDICADOR,
                NomeMoeda = entity.TCS_MOEDA_INDICADOR.NOME_MOEDA,
                ParcelasMaximo = entity.PARCELAS_MAXIMO,
                ParcelasMinimo = entity.PARCELAS_MINIMO,
                ParcelasReparcelarAbaixo = entity.PARCELAS_REPARCELAR_ABAIXO,
                ParcelasReparcelarAcima = entity.PARCELAS_REPARCELAR_ACIMA,
                ParcelasSugestao = entity.PARCELAS_SUGESTAO,
                ValorMaximo = entity.VALOR_MAXIMO,
                ValorMinimo = entity.VALOR_MINIMO,
                ValorReparcelarAbaixo = entity.VALOR_REPARCELAR_ABAIXO,
                ValorReparcelarAcima = entity.VALOR_REPARCELAR_ACIMA,
                PorcDescontoVencto = entity.PORC_DESCONTO_VENCTO,
                PorcDescontoTotal = entity.PORC_DESCONTO_TOTAL,
                ToleranciaPorcentagem = entity.TOLERANCIA_PORCENTAGEM,
                PorcEncargoTotal = entity.PORC_ENCARGO_TOTAL,
                DiaFixo1 = entity.DIA_FIXO_1,
                DiaFixo2 = entity.DIA_FIXO_2,
                DiaFixoSemana1 = entity.DIA_FIXO_SEMANA_1,
                DiaFixoSemana2 = entity.DIA_FIXO_SEMANA_2,
                DiasDescontoVencto = entity.DIAS_DESCONTO_VENCTO,
                DiasEntreParcelas = entity.DIAS_ENTRE_PARCELAS,
                DiasMedio = entity.DIAS_MEDIO,
                DiasVencimento = entity.DIAS_VENCIMENTO,
                ToleranciaVencimento = entity.TOLERANCIA_VENCIMENTO,
                DataAtivar = entity.DATA_ATIVAR,
                DataCriacao = entity.DATA_CRIACAO,
                DataDesativar = entity.DATA_DESATIVAR,
            });
        }

        /// <summary>
        /// Query LnfCondicaoPagamento (Without Associations)
        /// </summary>
        [LnfCondicaoPagamentoQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamentoNoAssociations()
        {
            // The name passed must equal the method name so that a framework call, already checked
            // by the attribute, is recognised.
            AuthorizeQuery("GetLnfCondicaoPagamentoNoAssociations");
            // Returns a composable query. Nothing runs until it is enumerated, and the framework
            // can still add its own filter, sort and paging.
            return ProjectLnfCondicaoPagamento(this.DbContext.LNF_CONDICAO_PAGAMENTO);
        }

        /// <summary>
        /// Query LnfCondicaoPagamento de acordo a um searchExpression serializado e/ou uma expressão j (Without Associations)
        /// </summary>
        [LnfCondicaoPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfCondicaoPagamento> GetLnfCondicaoPagamentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // As in the other query methods, the string must match this method's name. A call
            // coming through the paged method carries a different operation name, so it is checked
            // here.
            AuthorizeQuery("GetLnfCondicaoPagamentoByEntitySearchNoAssociations");
            // A fresh list per call, so parameters never leak between queries; GetCondition fills
            // it.
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            string esqlCondition = GetCondition(typeof(LnfCondicaoPagamento), serializedEntitySearch, jEntitySearch, parameterList, "LNF_CONDICAO_PAGAMENTO");
            // The condition filters the entity set before the projection, so it is evaluated
            // against the stored rows and their columns, not against the DTO.
            return ProjectLnfCondicaoPagamento(this.DbContext.LNF_CONDICAO_PAGAMENTO.Where(esqlCondition, parameterList.ToArray()));
        }

        /// <summary>
        /// Query LnfCondicaoPagamento (Without Associations) - Server Side Paging
        /// </summary>
        [LnfCondicaoPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfCondicaoPagamento> GetPagedLnfCondicaoPagamento(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Entity Framework requires an ordering before Skip, so the query is sorted by the key
            // first. Example: skip 20, take 10 returns the 21st to 30th terms by
            // IdCondicaoPagamento. Authorization happens inside the called method.
            return GetLnfCondicaoPagamentoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdCondicaoPagamento).Skip(skip).Take(take);
        }

        /// <summary>
        /// Reads the document type's description and abbreviation through MVD_DOCUMENTO_TIPO in the
        /// same statement; parent payment-term fields are not included here.
        /// </summary>
        private IQueryable<LnfCondicaoPagamentoParcela> ProjectLnfCondicaoPagamentoParcela(IQueryable<Beltaro.Operacional.BM.LNF_CONDICAO_PAGAMENTO_PARCELA> query)
        {
            return query.Select(entity => new LnfCondicaoPagamentoParcela
            {
                DescDocumentoTipo = entity.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO,
                DiasParcela = entity.DIAS_PARCELA,
                IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO,
                IdCondicaoPagamentoParcela = entity.ID_CONDICAO_PAGAMENTO_PARCELA,
                IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO,
                Parcela = entity.PARCELA,
                PorcParcela = entity.PORC_PARCELA,
                SiglaDocumentoTipo = entity.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO,
            });
        }

        /// <summary>
        /// Query LnfCondicaoPagamentoParcela (Without Associations)
        /// </summary>
        [LnfCondicaoPagamentoParcelaQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LnfCondicaoPagamentoParcela> GetLnfCondicaoPagamentoParcelaNoAssociations()
        {
            AuthorizeQuery("GetLnfCondicaoPagamentoParcelaNoAssociations");
            // Same pattern as the payment-term query: it checks authorization, then returns the
            // projected set unfiltered and not yet executed.
            return ProjectLnfCondicaoPagamentoParcela(this.DbContext.LNF_CONDICAO_PAGAMENTO_PARCELA);
        }

        /// <summary>
        /// Query LnfCondicaoPagamentoParcela de acordo a um searchExpression serializado e/ou uma expressão j (Without Associations)
        /// </summary>
        [LnfCondicaoPagamentoParcelaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfCondicaoPagamentoParcela> GetLnfCondicaoPagamentoParcelaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeQuery("GetLnfCondicaoPagamentoParcelaByEntitySearchNoAssociations");
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            // Both the instalment table and its parent table are passed, so filtering-disabled
            // columns of either table are excluded from the search.
            string esqlCondition = GetCondition(typeof(LnfCondicaoPagamentoParcela), serializedEntitySearch, jEntitySearch, parameterList, "LNF_CONDICAO_PAGAMENTO_PARCELA", "LNF_CONDICAO_PAGAMENTO");
            return ProjectLnfCondicaoPagamentoParcela(this.DbContext.LNF_CONDICAO_PAGAMENTO_PARCELA.Where(esqlCondition, parameterList.ToArray()));
        }

        /// <summary>
        /// Query LnfCondicaoPagamentoParcela (Without Associations) - Server Side Paging
        /// </summary>
        [LnfCondicaoPagamentoParcelaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfCondicaoPagamentoParcela> GetPagedLnfCondicaoPagamentoParcela(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Sorted by the instalment key so that Skip/Take pages are stable and accepted by
            // Entity Framework.
            return GetLnfCondicaoPagamentoParcelaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdCondicaoPagamentoParcela).Skip(skip).Take(take);
        }

        /// <summary>
        /// Each instalment row also carries its parent payment term's code, description, status,
        /// type and purchase/sale flags, read through LNF_CONDICAO_PAGAMENTO in the same query.
        /// </summary>
        private IQueryable<LnfCondicaoPagamentoParcelaParentComposition> ProjectLnfCondicaoPagamentoParcelaParentComposition(IQueryable<Beltaro.Operacional.BM.LNF_CONDICAO_PAGAMENTO_PARCELA> query)
        {
            return query.Select(entity => new LnfCondicaoPagamentoParcelaParentComposition
            {
                IdCondicaoPagamentoParcela = entity.ID_CONDICAO_PAGAMENTO_PARCELA,
                IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO,
                Parcela = entity.PARCELA,
                DiasParcela = entity.DIAS_PARCELA,
                PorcParcela = entity.PORC_PARCELA,
                IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO,
                DescDocumentoTipo = entity.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO,
                SiglaDocumentoTipo = entity.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO,
                CodigoCondPagto = entity.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO,
                DescCondicaoPgto = entity.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO,
                LxCondPagtoStatus = entity.LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS,
                LxTipoCondPagto = entity.LNF_CONDICAO_PAGAMENTO.LX_TIPO_COND_PAGTO,
                UtilizaEmCompras = entity.LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_COMPRAS,
                UtilizaEmVendas = entity.LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_VENDAS,
            });
        }

        /// <summary>
        /// Query LnfCondicaoPagamentoParcelaParentComposition (Without Associations)
        /// </summary>
        [LnfCondicaoPagamentoParcelaQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LnfCondicaoPagamentoParcelaParentComposition> GetLnfCondicaoPagamentoParcelaParentCompositionNoAssociations()
        {
            AuthorizeQuery("GetLnfCondicaoPagamentoParcelaParentCompositionNoAssociations");
            // The set is the instalment table, so the result has one row per instalment, with the
            // parent fields repeated on each.
            return ProjectLnfCondicaoPagamentoParcelaParentComposition(this.DbContext.LNF_CONDICAO_PAGAMENTO_PARCELA);
        }

        /// <summary>
        /// Query LnfCondicaoPagamentoParcelaParentComposition de acordo a um searchExpression serializado e/ou uma expressão j (Without Associations)
        /// </summary>
        [LnfCondicaoPagamentoParcelaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfCondicaoPagamentoParcelaParentComposition> GetLnfCondicaoPagamentoParcelaParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeQuery("GetLnfCondicaoPagamentoParcelaParentCompositionByEntitySearchNoAssociations");
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            // The filter applies to the instalment entity set before projection; the parent
            // table's disabled columns are gathered as well.
            string esqlCondition = GetCondition(typeof(LnfCondicaoPagamentoParcelaParentComposition), serializedEntitySearch, jEntitySearch, parameterList, "LNF_CONDICAO_PAGAMENTO_PARCELA", "LNF_CONDICAO_PAGAMENTO");
            return ProjectLnfCondicaoPagamentoParcelaParentComposition(this.DbContext.LNF_CONDICAO_PAGAMENTO_PARCELA.Where(esqlCondition, parameterList.ToArray()));
        }

        /// <summary>
        /// Query LnfCondicaoPagamentoParcelaParentComposition (Without Associations) - Server Side Paging
        /// </summary>
        [LnfCondicaoPagamentoParcelaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfCondicaoPagamentoParcelaParentComposition> GetPagedLnfCondicaoPagamentoParcelaParentComposition(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Ordered by instalment key before paging, as in the other paged queries.
            return GetLnfCondicaoPagamentoParcelaParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdCondicaoPagamentoParcela).Skip(skip).Take(take);
        }

        /// <summary>
        /// Joins branch, economic group, store, document type and parent payment term through their
        /// navigations. IdGpecon is filled from ID_GPECON_FILTRO.
        /// </summary>
        private IQueryable<LnfCondicaoPagamentoFiltro> ProjectLnfCondicaoPagamentoFiltro(IQueryable<Beltaro.Operacional.BM.LNF_CONDICAO_PAGAMENTO_FILTRO> query)
        {
            return query.Select(entity => new LnfCondicaoPagamentoFiltro
            {
                IdCondicaoPagamentoFiltro = entity.ID_CONDICAO_PAGAMENTO_FILTRO,
                IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO,
                IdFilialPfj = entity.ID_FILIAL_PFJ,
                CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL,
                NomeFilial = entity.TBC_FILIAL.NOME_FILIAL,
                IdGpecon = entity.ID_GPECON_FILTRO,
                DescGrupoEconomico = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                IdLoja = entity.ID_LOJA,
                CodLoja = entity.LJV_LOJA.COD_LOJA,
                DescLoja = entity.LJV_LOJA.DESC_LOJA,
                IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO,
                DescDocumentoTipo = entity.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO,
                DataAtivar = entity.DATA_ATIVAR,
                DataDesativar = entity.DATA_DESATIVAR,
                IndicaPadrao = entity.INDICA_PADRAO,
                LxCondPagtoPadraoStatus = entity.LX_COND_PAGTO_PADRAO_STATUS,
                CodigoCondPagto = entity.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO,
                DescCondicaoPgto = entity.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO,
            });
        }

        /// <summary>
        /// Query LnfCondicaoPagamentoFiltro (Without Associations)
        /// </summary>
        [LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroNoAssociations()
        {
            AuthorizeQuery("GetLnfCondicaoPagamentoFiltroNoAssociations");
            // Unfiltered filter rows projected with their descriptive joins; authorization is
            // checked first.
            return ProjectLnfCondicaoPagamentoFiltro(this.DbContext.LNF_CONDICAO_PAGAMENTO_FILTRO);
        }

        /// <summary>
        /// Query LnfCondicaoPagamentoFiltro de acordo a um searchExpression serializado e/ou uma expressão j (Without Associations)
        /// </summary>
        [LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeQuery("GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations");
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            // Disabled columns of the filter table and of the parent payment-term table are both
            // removed from the search.
            string esqlCondition = GetCondition(typeof(LnfCondicaoPagamentoFiltro), serializedEntitySearch, jEntitySearch, parameterList, "LNF_CONDICAO_PAGAMENTO_FILTRO", "LNF_CONDICAO_PAGAMENTO");
            // The condition filters LNF_CONDICAO_PAGAMENTO_FILTRO rows before the projection.
            return ProjectLnfCondicaoPagamentoFiltro(this.DbContext.LNF_CONDICAO_PAGAMENTO_FILTRO.Where(esqlCondition, parameterList.ToArray()));
        }

        /// <summary>
        /// Query LnfCondicaoPagamentoFiltro (Without Associations) - Server Side Paging
        /// </summary>
        [LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetPagedLnfCondicaoPagamentoFiltro(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Ordered by filter key before Skip/Take, as Entity Framework requires for paging.
            return GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdCondicaoPagamentoFiltro).Skip(skip).Take(take);
        }

        /// <summary>
        /// Same columns as the plain filter projection, plus the parent term's status, type and
        /// purchase/sale flags, all taken from the filter's LNF_CONDICAO_PAGAMENTO navigation.
        /// </summary>
        private IQueryable<LnfCondicaoPagamentoFiltroParentComposition> ProjectLnfCondicaoPagamentoFiltroParentComposition(IQueryable<Beltaro.Operacional.BM.LNF_CONDICAO_PAGAMENTO_FILTRO> query)
        {
            return query.Select(entity => new LnfCondicaoPagamentoFiltroParentComposition
            {
                IdCondicaoPagamentoFiltro = entity.ID_CONDICAO_PAGAMENTO_FILTRO,
                IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO,
                IdFilialPfj = entity.ID_FILIAL_PFJ,
                CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL,
                NomeFilial = entity.TBC_FILIAL.NOME_FILIAL,
                IdGpecon = entity.ID_GPECON_FILTRO,
                DescGrupoEconomico = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                IdLoja = entity.ID_LOJA,
                CodLoja = entity.LJV_LOJA.COD_LOJA,
                DescLoja = entity.LJV_LOJA.DESC_LOJA,
                IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO,
                DescDocumentoTipo = entity.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO,
                DataAtivar = entity.DATA_ATIVAR,
                DataDesativar = entity.DATA_DESATIVAR,
                IndicaPadrao = entity.INDICA_PADRAO,
                LxCondPagtoPadraoStatus = entity.LX_COND_PAGTO_PADRAO_STATUS,
                CodigoCondPagto = entity.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO,
                DescCondicaoPgto = entity.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO,
                LxCondPagtoStatus = entity.LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS,
                LxTipoCondPagto = entity.LNF_CONDICAO_PAGAMENTO.LX_TIPO_COND_PAGTO,
                UtilizaEmCompras = entity.LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_COMPRAS,
                UtilizaEmVendas = entity.LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_VENDAS,
            });
        }

        /// <summary>
        /// Query LnfCondicaoPagamentoFiltroParentComposition (Without Associations)
        /// </summary>
        [LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LnfCondicaoPagamentoFiltroParentComposition> GetLnfCondicaoPagamentoFiltroParentCompositionNoAssociations()
        {
            AuthorizeQuery("GetLnfCondicaoPagamentoFiltroParentCompositionNoAssociations");
            // One row per filter, with the parent fields repeated on each.
            return ProjectLnfCondicaoPagamentoFiltroParentComposition(this.DbContext.LNF_CONDICAO_PAGAMENTO_FILTRO);
        }

        /// <summary>
        /// Query LnfCondicaoPagamentoFiltroParentComposition de acordo a um searchExpression serializado e/ou uma expressão j (Without Associations)
        /// </summary>
        [LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfCondicaoPagamentoFiltroParentComposition> GetLnfCondicaoPagamentoFiltroParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeQuery("GetLnfCondicaoPagamentoFiltroParentCompositionByEntitySearchNoAssociations");
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            // Uses the same two tables as the plain filter search, so both searches exclude the
            // same filtering-disabled columns.
            string esqlCondition = GetCondition(typeof(LnfCondicaoPagamentoFiltroParentComposition), serializedEntitySearch, jEntitySearch, parameterList, "LNF_CONDICAO_PAGAMENTO_FILTRO", "LNF_CONDICAO_PAGAMENTO");
            return ProjectLnfCondicaoPagamentoFiltroParentComposition(this.DbContext.LNF_CONDICAO_PAGAMENTO_FILTRO.Where(esqlCondition, parameterList.ToArray()));
        }

        /// <summary>
        /// Query LnfCondicaoPagamentoFiltroParentComposition (Without Associations) - Server Side Paging
        /// </summary>
        [LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfCondicaoPagamentoFiltroParentComposition> GetPagedLnfCondicaoPagamentoFiltroParentComposition(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Ordered by filter key before paging; authorization runs inside the called by-search
            // method under its own name.
            return GetLnfCondicaoPagamentoFiltroParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdCondicaoPagamentoFiltro).Skip(skip).Take(take);
        }
    }
}
