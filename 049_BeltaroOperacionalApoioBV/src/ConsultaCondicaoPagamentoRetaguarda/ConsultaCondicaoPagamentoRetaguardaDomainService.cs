/*
 * Serves read-only queries over payment-term filter rows. Each row is flattened, together with its
 * payment term, branch, economic group, store, document types and currency, into one
 * LnfCondicaoPagamentoFiltro DTO. The three query methods share one path: Authorize checks access
 * at most once per instance, and a search arrives as serialized filters plus an optional j
 * expression. GetExcludedFilters and the EntitySearch helpers turn that search into an Entity SQL
 * condition, and Project maps the filtered set. Results stay IQueryable, so ordering, paging and
 * counting compose into the same store query. One lazily created context is shared by every call
 * on an instance and released when the instance is disposed.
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

namespace Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda
{
    /// <summary>
    /// Read-only lookup service of the payment-term filters (LNF_CONDICAO_PAGAMENTO_FILTRO with their payment term,
    /// branch, economic group and store), over the BeltaroOperacional context.
    /// </summary>
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewConsultaCondicaoPagamentoRetaguardaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsultaCondicaoPagamentoRetaguardaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Set by the first Initialize call, so later calls on the same instance neither re-run
        /// base initialization nor replace the authorization context.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Read only when DbContext builds its own context; it has no effect when a context was
        /// passed to the constructor.
        /// </summary>
        private string connectionString = "";
        /// <summary>
        /// Comes from the constructor or is created on first access to DbContext. Dispose releases
        /// it in both cases, so a caller that passes in its own context hands over its lifetime.
        /// </summary>
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;

        /// <summary>Controle de segurança: operações feitas através deste objeto não passam pela interface de segurança.</summary>
        public bool IsSecure { get; set; }
        /// <summary>Cabecalho HTTP</summary>
        public Dictionary<string, string> Headers { get; set; }

        #region DbContext Management
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                // Creation waits for the first query, Database read or Initialize call, and
                // happens at most once per instance. The 180-second command timeout is applied
                // only to a context built here; an injected context keeps whatever timeout it
                // already had.
                if (_dbContext == null)
                {
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, this.Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Reports the assembly that holds the context type, not the assembly of this service.
        /// </summary>
        public string GetModelAssemblyName() { return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName; }

        /// <summary>
        /// Reading this property creates the context if none exists yet.
        /// </summary>
        public System.Data.Entity.Database Database { get { return DbContext.Database; } }

        /// <summary>
        /// Every constructor chains to the three-argument one, which only stores its arguments and
        /// never opens the database.
        /// </summary>
        public ConsultaCondicaoPagamentoRetaguardaDomainService() : this("", null, null) { }

        public ConsultaCondicaoPagamentoRetaguardaDomainService(string connectionString) : this(connectionString, null, null) { }

        public ConsultaCondicaoPagamentoRetaguardaDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public ConsultaCondicaoPagamentoRetaguardaDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        public ConsultaCondicaoPagamentoRetaguardaDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }
        #endregion

        /// <summary>
        /// The domain-service base uses this count for paged requests; Count on the composed
        /// IQueryable is evaluated by the store rather than by loading rows.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query) { return query.Count(); }

        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Authorize falls back to its own attribute check whenever this is still null.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // Set only after proxy creation is switched off. That switch goes through
                // DbContext, so Initialize also forces the context to exist before any query runs.
                _isInitialized = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The held context is disposed even when it came from the constructor. The field is
            // cleared, so a later DbContext read builds a new context instead of returning a
            // disposed one.
            if (disposing && _dbContext != null) { _dbContext.Dispose(); _dbContext = null; }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Marked Ignore, so it is not published as a client operation; GetExcludedFilters and
        /// in-process callers use it to reach the context.
        /// </summary>
        [Ignore]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM() { return this.DbContext; }

        /// <summary>
        /// Runs the same custom authorization attribute that the query methods carry. On success
        /// IsSecure becomes true and later calls on the instance skip the check; on failure a
        /// DomainException carries the result's message and IsSecure stays false.
        /// </summary>
        private void Authorize(string operationName)
        {
            // The check runs when the instance is not yet secure and either no authorization
            // context exists or the current operation is not the named one. For example, an
            // in-process call whose ServiceContext has a null Operation makes the inner test
            // false, so the check runs.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == operationName) == false))
            {
                var authorizationResult = new LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Filtros desabilitados no modelo, pelo nome da propriedade e pela coluna.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // Each disabled column yields two kinds of entries: the raw column name, and the name
            // of every DTO property whose EdmKey points to that column. Both carry the DTO type
            // name and a bar as a prefix.
            var filters = new List<string>();
            foreach (var table in new[] { "LNF_CONDICAO_PAGAMENTO_FILTRO", "LNF_CONDICAO_PAGAMENTO" })
                foreach (var column in GetEDM().GetFilteringDisabledList(table))
                {
                    // Added once per disabled column, before and regardless of any property match.
                    filters.Add("LnfCondicaoPagamentoFiltro|" + column);
                    foreach (var property in typeof(LnfCondicaoPagamentoFiltro).GetProperties())
                    {
                        // Takes the EdmKey of the first BeltaroPublicationField attribute; a
                        // property without one gives null and is skipped.
                        var key = property.GetCustomAttributes(typeof(BeltaroPublicationFieldAttribute), true).OfType<BeltaroPublicationFieldAttribute>().Select(a => a.EdmKey).FirstOrDefault();
                        // Example: column "DATA_DESATIVAR" of LNF_CONDICAO_PAGAMENTO_FILTRO has no
                        // dot, so IndexOf returns -1 and Substring(0) keeps the whole name.
                        // DataDesativar's key ends with it and contains
                        // "LNF_CONDICAO_PAGAMENTO_FILTRO.", so
                        // "LnfCondicaoPagamentoFiltro|DataDesativar" is added. Any other key
                        // ending in the same column name matches as well.
                        if (key != null && key.EndsWith(column.Substring(column.IndexOf('.') + 1)) && key.Contains(table + ".")) filters.Add("LnfCondicaoPagamentoFiltro|" + property.Name);
                    }
                }
            return filters;
        }

        /// <summary>
        /// Maps each filter row inside the query expression, so the joins through TBC_FILIAL,
        /// TBC_GRUPO_ECONOMICO, LJV_LOJA and the payment term become part of one store query. The
        /// payment term's document types and currency are joined the same way. IdGpecon reads
        /// ID_GPECON_FILTRO. The suffixed pair IdDocumentoTipo1/DescDocumentoTipo1 reads
        /// ID_DOCUMENTO_TIPO and MVD_DOCUMENTO_TIPO1, while the unsuffixed pair reads
        /// ID_DOCUMENTO_TIPO_PARCELA and MVD_DOCUMENTO_TIPO.
        /// </summary>
        private IQueryable<LnfCondicaoPagamentoFiltro> Project(IQueryable<Beltaro.Operacional.BM.LNF_CONDICAO_PAGAMENTO_FILTRO> query)
        {
            return query.Select(entity => new LnfCondicaoPagamentoFiltro
            {
                IdCondicaoPagamentoFiltro = entity.ID_CONDICAO_PAGAMENTO_FILTRO,
                IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO,
                IdFilialPfj = entity.ID_FILIAL_PFJ,
                IdGpecon = entity.ID_GPECON_FILTRO,
                IdLoja = entity.ID_LOJA,
                DataAtivar = entity.DATA_ATIVAR,
                DataDesativar = entity.DATA_DESATIVAR,
                IndicaPadrao = entity.INDICA_PADRAO,
                LxCondPagtoPadraoStatus = entity.LX_COND_PAGTO_PADRAO_STATUS,
                CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL,
                NomeFilial = entity.TBC_FILIAL.NOME_FILIAL,
                DescGrupoEconomico = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                CodLoja = entity.LJV_LOJA.COD_LOJA,
                DescLoja = entity.LJV_LOJA.DESC_LOJA,
                CodigoCondPagto = entity.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO,
                DescCondicaoPgto = entity.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO,
                DataCriacao = entity.LNF_CONDICAO_PAGAMENTO.DATA_CRIACAO,
                DataAtivarCondicaoPagamento = entity.LNF_CONDICAO_PAGAMENTO.DATA_ATIVAR,
                DataDesativarCondicaoPagamento = entity.LNF_CONDICAO_PAGAMENTO.DATA_DESATIVAR,
                IdDocumentoTipo = entity.LNF_CONDICAO_PAGAMENTO.ID_DOCUMENTO_TIPO_PARCELA,
                DescDocumentoTipo = entity.LNF_CONDICAO_PAGAMENTO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO,
                IdDocumentoTipo1 = entity.LNF_CONDICAO_PAGAMENTO.ID_DOCUMENTO_TIPO,
                DescDocumentoTipo1 = entity.LNF_CONDICAO_PAGAMENTO.MVD_DOCUMENTO_TIPO1.DESC_DOCUMENTO_TIPO,
                IdMoedaIndicador = entity.LNF_CONDICAO_PAGAMENTO.ID_MOEDA_INDICADOR,
                NomeMoeda = entity.LNF_CONDICAO_PAGAMENTO.TCS_MOEDA_INDICADOR.NOME_MOEDA,
                DiaFixo1 = entity.LNF_CONDICAO_PAGAMENTO.DIA_FIXO_1,
                DiaFixo2 = entity.LNF_CONDICAO_PAGAMENTO.DIA_FIXO_2,
                DiaFixoSemana1 = entity.LNF_CONDICAO_PAGAMENTO.DIA_FIXO_SEMANA_1,
                DiaFixoSemana2 = entity.LNF_CONDICAO_PAGAMENTO.DIA_FIXO_SEMANA_2,
                DiasDescontoVencto = entity.LNF_CONDICAO_PAGAMENTO.DIAS_DESCONTO_VENCTO,
                DiasEntreParcelas = entity.LNF_CONDICAO_PAGAMENTO.DIAS_ENTRE_PARCELAS,
                DiasMedio = entity.LNF_CONDICAO_PAGAMENTO.DIAS_MEDIO,
                DiasVencimento = entity.LNF_CONDICAO_PAGAMENTO.DIAS_VENCIMENTO,
                IndicaVencimentoVariavel = entity.LNF_CONDICAO_PAGAMENTO.INDICA_VENCIMENTO_VARIAVEL,
                LxCondPagtoStatus = entity.LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS,
                LxTipoCondPagto = entity.LNF_CONDICAO_PAGAMENTO.LX_TIPO_COND_PAGTO,
                ParcelasMaximo = entity.LNF_CONDICAO_PAGAMENTO.PARCELAS_MAXIMO,
                ParcelasMinimo = entity.LNF_CONDICAO_PAGAMENTO.PARCELAS_MINIMO,
                ParcelasReparcelarAbaixo = entity.LNF_CONDICAO_PAGAMENTO.PARCELAS_REPARCELAR_ABAIXO,
                ParcelasReparcelarAcima = entity.LNF_CONDICAO_PAGAMENTO.PARCELAS_REPARCELAR_ACIMA,
                ParcelasSugestao = entity.LNF_CONDICAO_PAGAMENTO.PARCELAS_SUGESTAO,
                PorcDescontoTotal = entity.LNF_CONDICAO_PAGAMENTO.PORC_DESCONTO_TOTAL,
                PorcDescontoVencto = entity.LNF_CONDICAO_PAGAMENTO.PORC_DESCONTO_VENCTO,
                PorcEncargoTotal = entity.LNF_CONDICAO_PAGAMENTO.PORC_ENCARGO_TOTAL,
                ToleranciaPorcentagem = entity.LNF_CONDICAO_PAGAMENTO.TOLERANCIA_PORCENTAGEM,
                ToleranciaVencimento = entity.LNF_CONDICAO_PAGAMENTO.TOLERANCIA_VENCIMENTO,
                UtilizaEmCompras = entity.LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_COMPRAS,
                UtilizaEmVendas = entity.LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_VENDAS,
                ValorMaximo = entity.LNF_CONDICAO_PAGAMENTO.VALOR_MAXIMO,
                ValorMinimo = entity.LNF_CONDICAO_PAGAMENTO.VALOR_MINIMO,
                ValorReparcelarAbaixo = entity.LNF_CONDICAO_PAGAMENTO.VALOR_REPARCELAR_ABAIXO,
                ValorReparcelarAcima = entity.LNF_CONDICAO_PAGAMENTO.VALOR_REPARCELAR_ACIMA,
            });
        }

        /// <summary>
        /// Query LnfCondicaoPagamentoFiltro (Without Associations)
        /// </summary>
        [LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroNoAssociations()
        {
            // Access is checked before the query is built. The returned query has no filter and
            // does not run until it is enumerated.
            Authorize("GetLnfCondicaoPagamentoFiltroNoAssociations");
            return Project(this.DbContext.LNF_CONDICAO_PAGAMENTO_FILTRO);
        }

        /// <summary>
        /// Query LnfCondicaoPagamentoFiltro de acordo a um searchExpression serializado e/ou uma expressão j (Without Associations)
        /// </summary>
        [LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            Authorize("GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations");
            // A null or empty string gives an empty search list rather than a deserialization
            // attempt.
            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : serializedEntitySearch.StringToObject<List<EntitySearch>>();
            string esqlCondition = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            // Runs before the field-to-key mapping on the next line and receives the excluded
            // names in both column and property form.
            EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());
            var keyMappedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LnfCondicaoPagamentoFiltro), true);
            // Fills esqlCondition and parameterList through the ref string and the shared list.
            // The j expression later adds its own parameters to the same list, so both parts bind
            // together.
            DbContextExtensions.GetEntityQueryExpression(keyMappedEntitySearch, ref esqlCondition, parameterList);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntityString = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameterList);
                // Example: a search condition "A" and a j condition "B" give "A And B"; if only
                // the j expression produced text, the result is just "B".
                if (!jEntityString.IsNullOrEmpty()) esqlCondition += (esqlCondition.IsNullOrEmpty() ? "" : " And ") + jEntityString;
            }
            // With no condition at all, "true" keeps the Where valid and returns every row.
            if (esqlCondition.IsNullOrEmpty()) esqlCondition = "true";
            // Filtering happens on the entity set before Project, so the condition refers to
            // entity columns, not DTO property names.
            return Project(this.DbContext.LNF_CONDICAO_PAGAMENTO_FILTRO.Where(esqlCondition, parameterList.ToArray()));
        }

        /// <summary>
        /// Query LnfCondicaoPagamentoFiltro (Without Associations) - Server Side Paging
        /// </summary>
        [LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetPagedLnfCondicaoPagamentoFiltro(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Orders by the filter id before Skip and Take so pages stay stable; for example, skip
            // 20 and take 10 return the 21st to 30th rows in id order. Authorization happens
            // inside the called method under its own operation name.
            return GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdCondicaoPagamentoFiltro).Skip(skip).Take(take);
        }
    }
}
