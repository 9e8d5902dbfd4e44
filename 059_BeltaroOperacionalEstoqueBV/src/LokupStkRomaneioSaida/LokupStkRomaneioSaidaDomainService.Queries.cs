/*
 * Serves the read queries of the outgoing slip lookup. Each public query first passes
 * EnsureQueryAuthorized. QueryStkRomaneio then decodes the serialized search, and
 * FilterStkRomaneio turns it, plus the optional jEntitySearch, into one Entity SQL predicate over
 * STK_ROMANEIO. The matching rows are projected to StkRomaneio and loaded into memory, and only
 * then does SetStkRomaneioBusinessFilter narrow them. The paged and counting queries call the
 * search-without-associations query, so they share its authorization and its in-memory result.
 * IsSecure is the state shared across calls: once one call passes the custom authorization, later
 * calls on the same service instance skip it.
 */
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida
{
    /// <summary>
    /// The query methods of the outgoing slip lookup that the service's other members and its controllers call, in the shape
    /// of the module's other generated services: the client's search (less the fields the service excludes) runs on
    /// STK_ROMANEIO through the data keys, the rows are projected to the view, and the excluded fields are then applied in
    /// memory through the service's business filter.
    /// </summary>
    public partial class LokupStkRomaneioSaidaDomainService
    {
        /// <summary>The columns of StkRomaneio read from its STK_ROMANEIO row and the row's invoice data.</summary>
        private static readonly System.Linq.Expressions.Expression<Func<STK_ROMANEIO, StkRomaneio>> StkRomaneioProjection = entity0 => new StkRomaneio
                {
                    IdStkRomaneio = entity0.ID_STK_ROMANEIO,
                    NumeroRomaneio = entity0.NUMERO_ROMANEIO,
                    DataRomaneio = entity0.DATA_ROMANEIO,
                    DataStkMov = entity0.DATA_STK_MOV,
                    IdLoja = entity0.ID_LOJA,
                    IdLojaDestino = entity0.ID_LOJA_DESTINO,
                    IdStkRomaneioOrigem = entity0.ID_STK_ROMANEIO_ORIGEM,
                    IdTabPreco = entity0.ID_TAB_PRECO,
                    IdOperacaoFinalidade = entity0.ID_OPERACAO_FINALIDADE,
                    LxStatusRomaneio = entity0.LX_STATUS_ROMANEIO,
                    LxStatusDocumento = entity0.LX_STATUS_DOCUMENTO,
                    LxTabelaValorizacaoPadrao = entity0.LX_TABELA_VALORIZACAO_PADRAO,
                    LxFatorStkMovQtde = (short?)entity0.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE,
                    LxFatorStkMovValor = (short?)entity0.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR,
                    IdStkRomaneioNF = (long?)entity0.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO,
                    NfSerie = entity0.STK_ROMANEIO_NF_LISTA.NF_SERIE,
                    NfNumero = entity0.STK_ROMANEIO_NF_LISTA.NF_NUMERO,
                    DataEmissaoNF = entity0.STK_ROMANEIO_NF_LISTA.DATA_EMISSAO,
                    QtdeVolumes = entity0.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES,
                    MarcaVolumes = entity0.STK_ROMANEIO_NF_LISTA.MARCA_VOLUMES,
                    NumeroVolumes = entity0.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES,
                    PlacaVeiculo = entity0.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO,
                    UfPlacaVeiculo = entity0.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO,
                    LocalDespacho = entity0.STK_ROMANEIO_NF_LISTA.LOCAL_DESPACHO,
                    LocalEmbarque = entity0.STK_ROMANEIO_NF_LISTA.LOCAL_EMBARQUE,
                    NfDanfeChave = entity0.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE,
                    ObsNotaFiscal = entity0.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL,
                    NrAvisoRecebto = entity0.STK_ROMANEIO_NF_LISTA.NR_AVISO_RECEBTO,
                    NaturezaOperacao = entity0.STK_ROMANEIO_NF_LISTA.NATUREZA_OPERACAO,
                    ValorAcrescimoNf = entity0.STK_ROMANEIO_NF_LISTA.VALOR_ACRESCIMO_NF,
                    IndicaConsumoFinalNF = (bool?)entity0.STK_ROMANEIO_NF_LISTA.INDICA_CONSUMO_FINAL,
                    IndicaEmissaoAgrupada = entity0.STK_ROMANEIO_NF_LISTA.INDICA_EMISSAO_AGRUPADA,
                    IdUfNF = entity0.STK_ROMANEIO_NF_LISTA.ID_UF_EMBARQUE,
                    IdTransportadora = entity0.STK_ROMANEIO_NF_LISTA.ID_TRANSPORTADORA,
                    LxTipoEmissao = (byte?)entity0.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO,
                    LxModalidadeFrete = (byte?)entity0.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE,
                    LxStatusNfe = entity0.STK_ROMANEIO_NF_LISTA.LX_STATUS_NFE,
                    LxIndicadorPresenca = (short?)entity0.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_PRESENCA,
                    LxIndicadorIntermediador = entity0.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_INTERMEDIADOR,
                    IdPfj = entity0.STK_ROMANEIO_NF_LISTA.ID_PFJ,
                    BuscarClienteLoja = entity0.STK_ROMANEIO_NF_LISTA.ID_CRM_PFJ != null,
                    Destinatario_Bairro = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.BAIRRO ?? entity0.STK_ROMANEIO_NF_LISTA.CRM_PFJ.BAIRRO,
                    Destinatario_Cep = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP ?? entity0.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CEP,
                    Destinatario_CNPJ = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF ?? entity0.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CNPJ_CPF,
                    Destinatario_Complemento = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO ?? entity0.STK_ROMANEIO_NF_LISTA.CRM_PFJ.COMPLEMENTO,
                    Destinatario_DddFixo = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO ?? entity0.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DDD,
                    Pais = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS ?? entity0.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_PAIS,
                    Destinatario_Email = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL ?? entity0.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ENDERECO_ELETRONICO,
                    Destinatario_FoneFixo = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO ?? entity0.STK_ROMANEIO_NF_LISTA.CRM_PFJ.TELEFONE,
                    Destinatario_IdCep = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_CEP ?? entity0.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CEP,
                    Destinatario_IdPais = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PAIS ?? entity0.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_PAIS,
                    Destinatario_InscrEstadual = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_ESTADUAL,
                    Destinatario_InscrMunicipal = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_MUNICIPAL,
                    Destinatario_Logradouro = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO ?? entity0.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LOGRADOURO,
                    Destinatario_Municipio = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.MUNICIPIO,
                    Destinatario_NomeFantasiaApelido = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NOME_FANTASIA_APELIDO,
                    Destinatario_Numero = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO ?? entity0.STK_ROMANEIO_NF_LISTA.CRM_PFJ.NUMERO,
                    Destinatario_RazaoSocialNomeCompleto = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO,
                    Destinatario_UF = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF ?? entity0.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_UF,
                    Emissor_CNPJ = entity0.TBC_FILIAL.TBC_PFJ.CNPJ_CPF,
                    EspecieVolumes = entity0.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES,
                    ExIdMvdDocumentoSerieFilial = entity0.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL,
                    ExIdNotaFiscalEntrada = entity0.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA,
                    ExIdNotaFiscalSaida = entity0.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA,
                    IdBandeiraRede = entity0.LJV_LOJA.ID_BANDEIRA_REDE,
                    IdCadIntermediador = entity0.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR,
                    IdCondicaoPagamento = entity0.STK_ROMANEIO_NF_LISTA.ID_CONDICAO_PAGAMENTO,
                    IdCrmPfj = entity0.STK_ROMANEIO_NF_LISTA.ID_CRM_PFJ,
                    IdDocumentoTipo = entity0.ID_DOCUMENTO_TIPO,
                    IdFilialPfj = entity0.ID_FILIAL_PFJ,
                    IdFornecedor = entity0.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR,
                    IdGpecon = entity0.ID_GPECON,
                    IdIntermediadorTransacao = entity0.STK_ROMANEIO_NF_LISTA.ID_INTERMEDIADOR_TRANSACAO,
                    IdLjvCanalVenda = (int?)entity0.LJV_LOJA.ID_LJV_CANAL_VENDA,
                    ValorDescontoNf = entity0.STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF,
                    ValorDespesa = entity0.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA,
                    ValorFrete = entity0.STK_ROMANEIO_NF_LISTA.VALOR_FRETE,
                    ValorSeguro = entity0.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO,
                };

        /// <summary>
        /// Unless the service is already secure or the RIA pipeline authorizes this very operation, runs the query
        /// authorization and refuses the call when it does not allow it; once allowed, the service stays secure.
        /// </summary>
        private void EnsureQueryAuthorized(string operation) {
            // The custom check is skipped in two cases: IsSecure is already set, or the RIA
            // pipeline's current operation has exactly this name (RIA Services evaluates the
            // authorization attributes of the operation it invokes). Otherwise it runs. For
            // example, when GetPagedStkRomaneio reaches
            // GetStkRomaneioByEntitySearchNoAssociations, the pipeline's operation is named
            // GetPagedStkRomaneio, the names differ, and the check runs here.
            if (!(this.IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != operation)) {
                // A new instance of the attribute type that the query methods carry authorizes
                // this service object directly.
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than AuthorizationResult.Allowed aborts the query with a
                // DomainException carrying the result's message, before any database work is done.
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Set only after the check succeeds, so a refused call leaves the instance
                // unsecured. Once it is set, later queries on this same instance skip the check,
                // whatever operation they belong to.
                this.IsSecure = true;
            }
        }

        /// <summary>The STK_ROMANEIO rows that match the client's search (its non-excluded fields, read as data keys) and jEntitySearch (less the excluded fields).</summary>
        private IQueryable<STK_ROMANEIO> FilterStkRomaneio(List<EntitySearch> entitySearches, string jEntitySearch) {
            // Starts empty so that the And join and the fallback to true further down can tell
            // whether any condition was produced.
            string queryExpression = String.Empty;
            // One parameter list collects the parameters of both the client search and the
            // jEntitySearch part, and it goes to Where together with the final predicate.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Serializing and deserializing produces a separate copy of the searches, so adjusting
            // and rewriting them here leaves the caller's list unchanged. QueryStkRomaneio later
            // hands that original list to the business filter.
            List<EntitySearch> tableSearches = SerializationManager<List<EntitySearch>>.StringToObject(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches));
            // Adjusts the copy against the list GetExcludedFilters returns, before any field name
            // is rewritten into a column path.
            EntitySearch.AdjustExcludedFilters(tableSearches, this.GetExcludedFilters());
            // Each remaining field name is replaced by the FilterDataKey of the matching
            // StkRomaneio property. A search on IdLoja, for example, becomes a condition on
            // STK_ROMANEIO.LJV_LOJA.ID_LOJA, not on the view property.
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(tableSearches, typeof(StkRomaneio));
            // Fills queryExpression and parameters by reference. With no searches the expression
            // can stay empty.
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);
            // The public queries default jEntitySearch to an empty string, so this branch runs
            // only when a caller supplies one.
            if (!jEntitySearch.IsNullOrEmpty()) {
                // The jEntitySearch text is parsed against the StkRomaneio type into serialized
                // searches, which are then read back into a list.
                List<EntitySearch> jSearches = SerializationManager<List<EntitySearch>>.StringToObject(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch));
                // Applies the same excluded-filter adjustment as the main search gets, so both
                // parts leave out the same fields.
                EntitySearch.AdjustExcludedFilters(jSearches, this.GetExcludedFilters());
                // Translated through the entity data model into extra Entity SQL, which appends
                // its own parameters to the shared list.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), SerializationManager<List<EntitySearch>>.ObjectToString(jSearches), parameters);
                // An empty translation adds nothing. Otherwise it is joined with And, or it
                // becomes the whole predicate when the first part was empty: "A" plus "B" gives "A
                // And B", while no first part plus "B" gives just "B".
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // With no condition at all the predicate becomes true, so Where still gets a valid
            // expression and every STK_ROMANEIO row qualifies.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Only builds the query. Nothing reaches the database until QueryStkRomaneio
            // materializes it.
            return this.DbContext.STK_ROMANEIO.Where(queryExpression, parameters.ToArray());
        }

        /// <summary>The view rows of the search: the table filter, the projection, then the excluded fields in memory.</summary>
        private IQueryable<StkRomaneio> QueryStkRomaneio(string serializedEntitySearch, string jEntitySearch) {
            // A null or empty serialized search becomes an empty list, so FilterStkRomaneio and
            // the business filter always receive a list object.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Filtering and projection run in the database. ToList then loads every matching row,
            // and AsQueryable wraps the list, so the business filter and any Skip, Take or Count a
            // caller adds run in memory over the loaded rows.
            IQueryable<StkRomaneio> result = FilterStkRomaneio(entitySearches, jEntitySearch).Select(StkRomaneioProjection).ToList().AsQueryable();
            // Receives the original, unadjusted searches and may replace result through ref. The
            // method returns whatever the filter leaves in the variable.
            SetStkRomaneioBusinessFilter(ref result, entitySearches);
            return result;
        }

        /// <summary>
        /// The one query here marked with the Query attribute, declared free of side effects.
        /// </summary>
        [StkRomaneioQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneio> GetStkRomaneio() {
            EnsureQueryAuthorized("GetStkRomaneio");
            // Passing null instead of a serialized search takes the empty-list path. The only
            // narrowing left is whatever the business filter applies to all slip rows.
            return QueryStkRomaneio(null, "");
        }

        /// <summary>
        /// Ignore keeps this method out of the RIA operations. Its body matches GetStkRomaneio
        /// except for the operation name given to the check, and that name matters only when the
        /// pipeline runs this very operation.
        /// </summary>
        [StkRomaneioQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioNoAssociations() {
            EnsureQueryAuthorized("GetStkRomaneioNoAssociations");
            return QueryStkRomaneio(null, "");
        }

        /// <summary>The view has no compositions, so the search with associations gives the same rows as the one without.</summary>
        [StkRomaneioQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            EnsureQueryAuthorized("GetStkRomaneioByEntitySearch");
            // The serialized search and jEntitySearch pass through unchanged. An empty serialized
            // search returns the same rows as GetStkRomaneio.
            return QueryStkRomaneio(serializedEntitySearch, jEntitySearch);
        }

        [StkRomaneioQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // Same query as GetStkRomaneioByEntitySearch; only the operation name passed to the
            // authorization check differs.
            EnsureQueryAuthorized("GetStkRomaneioByEntitySearchNoAssociations");
            return QueryStkRomaneio(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Has no check of its own and relies on the one inside the query it calls.
        /// </summary>
        [StkRomaneioQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneio> GetPagedStkRomaneio(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // Skip and Take work on the in-memory list, in whatever order it holds after the
            // business filter. Skip 20 with take 10 gives items 21 to 30, and a skip past the end
            // gives an empty sequence. All matching rows are loaded before paging.
            return this.GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetStkRomaneioCounting(string serializedEntitySearch) {
            // Counts the same query with no jEntitySearch, so the whole filtered result is loaded
            // first and then counted in memory. The count matches the rows GetPagedStkRomaneio
            // pages over only when that call also passes no jEntitySearch.
            return this.GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }
    }
}
