/*
 * Provides server-side lookups for five document entity sets (DocumentoDetalhe,
 * DocumentoDetalheParcela, DocumentoRateio, DocumentoHistorico and DocumentoMov) on top of this
 * partial domain service. Every lookup ends by handing a search definition, a List<EntitySearch>
 * serialized to a string, to the matching ...ByEntitySearch or ...ByEntitySearchNoAssociations
 * method, always with "" as the second argument. There are three ways to get that string: store it
 * in the web cache under a Guid and read it back later, build it from an example entity, or build
 * a single equality clause on the primary key. The ById methods depend on AddEntitySearchId having
 * cached the definition earlier under the same Guid, and RemoveEntitySearchId drops it again.
 * GetExcludedFilters separately returns a fixed list of entity and property strings.
 */
using System;
using Beltaro.Data;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;
using System.Transactions;
using System.ServiceModel.DomainServices.Server;
namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe
{
  public partial class DocumentoDetalheDomainService : DomainService, IDataServiceContext 
  {
    #region GetExcludedFilters
    /// <summary>
    /// Builds a new list on every call, so a caller may change the result freely. Each entry is an
    /// "Entity|Text" string. The entries come in pairs: a property name of the entity, then a token
    /// for that property (0, '' or null). The order of the Add calls is the only thing that keeps
    /// each token after its property.
    /// </summary>
    private List<string> GetExcludedFilters()
    {
      // The list is local and rebuilt each time, so no state is shared between calls or requests.
      List<string> lstExcludedFilters = new List<string>();
      // The entries are plain string literals, so renaming an entity property will not update
      // them. Each must be edited by hand to keep the exact spelling, including names such as
      // TaxaAministracaoPerc and JutosEfetivado, which are used as they stand.
      lstExcludedFilters.Add("DocumentoDetalhe|IdDocumento");
      // Token entries such as "DocumentoDetalhe|0" repeat once per numeric property. A List keeps
      // every duplicate, so Count includes them, while a Contains check gives the same answer
      // either way.
      lstExcludedFilters.Add("DocumentoDetalhe|0");
      lstExcludedFilters.Add("DocumentoDetalhe|IdOperacaoFinalidade");
      lstExcludedFilters.Add("DocumentoDetalhe|0");
      lstExcludedFilters.Add("DocumentoDetalhe|ValorOriginal");
      lstExcludedFilters.Add("DocumentoDetalhe|0");
      lstExcludedFilters.Add("DocumentoDetalhe|DescOperacaoFinalidade");
      // Text properties get the token '' (two single quotes), as written, not an empty C# string.
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|IdFilialPfj");
      lstExcludedFilters.Add("DocumentoDetalhe|0");
      lstExcludedFilters.Add("DocumentoDetalhe|CodigoFilial");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|NomeFilial");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|IdCliente");
      lstExcludedFilters.Add("DocumentoDetalhe|0");
      lstExcludedFilters.Add("DocumentoDetalhe|CodigoCliente");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|NomeCliente");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|IdContaCaixaCorrente");
      lstExcludedFilters.Add("DocumentoDetalhe|0");
      lstExcludedFilters.Add("DocumentoDetalhe|ContaCaixaCorrente");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|DescContaCaixaCorrente");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|IdContaReceitaDespesa");
      lstExcludedFilters.Add("DocumentoDetalhe|0");
      lstExcludedFilters.Add("DocumentoDetalhe|ContaReceitaDespesa");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|DescContaReceitaDespesa");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|DataEmissao");
      // Date properties, and some other properties such as IndicaCancelado, get the token null.
      lstExcludedFilters.Add("DocumentoDetalhe|null");
      lstExcludedFilters.Add("DocumentoDetalhe|DataReferencia");
      lstExcludedFilters.Add("DocumentoDetalhe|null");
      lstExcludedFilters.Add("DocumentoDetalhe|Vencimento");
      lstExcludedFilters.Add("DocumentoDetalhe|null");
      lstExcludedFilters.Add("DocumentoDetalhe|Documento");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|Fatura");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|Serie");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|ValorEmAberto");
      lstExcludedFilters.Add("DocumentoDetalhe|0");
      lstExcludedFilters.Add("DocumentoDetalhe|TaxaJuros");
      lstExcludedFilters.Add("DocumentoDetalhe|0");
      lstExcludedFilters.Add("DocumentoDetalhe|TaxaMulta");
      lstExcludedFilters.Add("DocumentoDetalhe|0");
      lstExcludedFilters.Add("DocumentoDetalhe|IndicaCancelado");
      lstExcludedFilters.Add("DocumentoDetalhe|null");
      lstExcludedFilters.Add("DocumentoDetalhe|DescricaoOperacao");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|Observacao");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|TaxaAdministracao");
      lstExcludedFilters.Add("DocumentoDetalhe|0");
      lstExcludedFilters.Add("DocumentoDetalhe|TaxaAministracaoPerc");
      lstExcludedFilters.Add("DocumentoDetalhe|0");
      lstExcludedFilters.Add("DocumentoDetalhe|NumeroAprovacao");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|CVCartao");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|IdAdmCartao");
      lstExcludedFilters.Add("DocumentoDetalhe|0");
      lstExcludedFilters.Add("DocumentoDetalhe|CodigoAdmCartao");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|DescAdmCartao");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|IndicaTEF");
      lstExcludedFilters.Add("DocumentoDetalhe|null");
      lstExcludedFilters.Add("DocumentoDetalhe|CMC7");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|NrDevolucoes");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|NrBanco");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|NrAgencia");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|NrContaBanco");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|IdAlineaCheque");
      lstExcludedFilters.Add("DocumentoDetalhe|0");
      lstExcludedFilters.Add("DocumentoDetalhe|AlineaCheque");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|IdSacado");
      // The token is chosen per property rather than by naming pattern. IdSacado is paired with
      // null, while IdCliente and IdAdmCartao are paired with 0, so follow the existing pair when
      // editing a property.
      lstExcludedFilters.Add("DocumentoDetalhe|null");
      lstExcludedFilters.Add("DocumentoDetalhe|CodigoSacado");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|NomeSacado");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|CnpjSacado");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|DataRetroativa");
      lstExcludedFilters.Add("DocumentoDetalhe|null");
      lstExcludedFilters.Add("DocumentoDetalhe|LxTipoIntegracao");
      lstExcludedFilters.Add("DocumentoDetalhe|null");
      lstExcludedFilters.Add("DocumentoDetalhe|NumeroAtendimento");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|DescTipoPgto");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|ChaveData");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|DescTefRede");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      lstExcludedFilters.Add("DocumentoDetalhe|DescTefBandeira");
      lstExcludedFilters.Add("DocumentoDetalhe|''");
      // From here the same property/token pairing is repeated for DocumentoDetalheParcela (16
      // properties), then for DocumentoRateio, DocumentoHistorico and DocumentoMov, each prefixed
      // with its own entity name.
      lstExcludedFilters.Add("DocumentoDetalheParcela|IdDocumentoParcela");
      lstExcludedFilters.Add("DocumentoDetalheParcela|0");
      lstExcludedFilters.Add("DocumentoDetalheParcela|IdDocumento");
      lstExcludedFilters.Add("DocumentoDetalheParcela|0");
      lstExcludedFilters.Add("DocumentoDetalheParcela|IdOperacaoFinalidade");
      lstExcludedFilters.Add("DocumentoDetalheParcela|0");
      lstExcludedFilters.Add("DocumentoDetalheParcela|Parcela");
      lstExcludedFilters.Add("DocumentoDetalheParcela|''");
      lstExcludedFilters.Add("DocumentoDetalheParcela|ValorOriginal");
      lstExcludedFilters.Add("DocumentoDetalheParcela|0");
      lstExcludedFilters.Add("DocumentoDetalheParcela|IdContaCaixaCorrente");
      lstExcludedFilters.Add("DocumentoDetalheParcela|0");
      lstExcludedFilters.Add("DocumentoDetalheParcela|ContaCaixaCorrente");
      lstExcludedFilters.Add("DocumentoDetalheParcela|''");
      lstExcludedFilters.Add("DocumentoDetalheParcela|DescContaCaixaCorrente");
      lstExcludedFilters.Add("DocumentoDetalheParcela|''");
      lstExcludedFilters.Add("DocumentoDetalheParcela|Vencimento");
      lstExcludedFilters.Add("DocumentoDetalheParcela|null");
      lstExcludedFilters.Add("DocumentoDetalheParcela|ValorEmAberto");
      lstExcludedFilters.Add("DocumentoDetalheParcela|0");
      lstExcludedFilters.Add("DocumentoDetalheParcela|DiasProrrogados");
      lstExcludedFilters.Add("DocumentoDetalheParcela|null");
      lstExcludedFilters.Add("DocumentoDetalheParcela|PorcDescontoVencimento");
      lstExcludedFilters.Add("DocumentoDetalheParcela|0");
      lstExcludedFilters.Add("DocumentoDetalheParcela|DataDescontoVencimento");
      lstExcludedFilters.Add("DocumentoDetalheParcela|null");
      lstExcludedFilters.Add("DocumentoDetalheParcela|TaxaAdministracao");
      lstExcludedFilters.Add("DocumentoDetalheParcela|0");
      lstExcludedFilters.Add("DocumentoDetalheParcela|TaxaAministracaoPerc");
      lstExcludedFilters.Add("DocumentoDetalheParcela|0");
      lstExcludedFilters.Add("DocumentoDetalheParcela|ChaveData");
      lstExcludedFilters.Add("DocumentoDetalheParcela|''");
      // DocumentoRateio entries, using the same pairing as above. The entity prefix is what keeps
      // a shared property name such as IdDocumento separate between entities.
      lstExcludedFilters.Add("DocumentoRateio|IdDocumentoRateio");
      lstExcludedFilters.Add("DocumentoRateio|0");
      lstExcludedFilters.Add("DocumentoRateio|IdDocumento");
      lstExcludedFilters.Add("DocumentoRateio|0");
      lstExcludedFilters.Add("DocumentoRateio|IdOperacaoFinalidade");
      lstExcludedFilters.Add("DocumentoRateio|0");
      lstExcludedFilters.Add("DocumentoRateio|IdFilialPfj");
      lstExcludedFilters.Add("DocumentoRateio|0");
      lstExcludedFilters.Add("DocumentoRateio|CodigoFilial");
      lstExcludedFilters.Add("DocumentoRateio|''");
      lstExcludedFilters.Add("DocumentoRateio|NomeFilial");
      lstExcludedFilters.Add("DocumentoRateio|''");
      lstExcludedFilters.Add("DocumentoRateio|IdContaFinanceira");
      lstExcludedFilters.Add("DocumentoRateio|0");
      lstExcludedFilters.Add("DocumentoRateio|ContaFinanceira");
      lstExcludedFilters.Add("DocumentoRateio|''");
      lstExcludedFilters.Add("DocumentoRateio|DescContaFinanceira");
      lstExcludedFilters.Add("DocumentoRateio|''");
      lstExcludedFilters.Add("DocumentoRateio|IdCentroResultado");
      lstExcludedFilters.Add("DocumentoRateio|0");
      lstExcludedFilters.Add("DocumentoRateio|CodCentroResultado");
      lstExcludedFilters.Add("DocumentoRateio|''");
      lstExcludedFilters.Add("DocumentoRateio|DescCentroResultado");
      lstExcludedFilters.Add("DocumentoRateio|''");
      lstExcludedFilters.Add("DocumentoRateio|DataReferencia");
      lstExcludedFilters.Add("DocumentoRateio|null");
      lstExcludedFilters.Add("DocumentoRateio|Valor");
      lstExcludedFilters.Add("DocumentoRateio|0");
      lstExcludedFilters.Add("DocumentoRateio|Percentual");
      lstExcludedFilters.Add("DocumentoRateio|0");
      // DocumentoHistorico entries. There are six properties, so twelve strings.
      lstExcludedFilters.Add("DocumentoHistorico|IdDocumentoHistorico");
      lstExcludedFilters.Add("DocumentoHistorico|0");
      lstExcludedFilters.Add("DocumentoHistorico|IdDocumento");
      lstExcludedFilters.Add("DocumentoHistorico|0");
      lstExcludedFilters.Add("DocumentoHistorico|IdOperacaoFinalidade");
      lstExcludedFilters.Add("DocumentoHistorico|0");
      lstExcludedFilters.Add("DocumentoHistorico|Data");
      lstExcludedFilters.Add("DocumentoHistorico|null");
      lstExcludedFilters.Add("DocumentoHistorico|Responsavel");
      lstExcludedFilters.Add("DocumentoHistorico|''");
      lstExcludedFilters.Add("DocumentoHistorico|Anotacao");
      lstExcludedFilters.Add("DocumentoHistorico|''");
      // DocumentoMov entries. Note that AlineaCheque (token '') comes before IdAlineaCheque (token
      // 0) here, which is the reverse of the DocumentoDetalhe block; only adjacency within a pair
      // matters.
      lstExcludedFilters.Add("DocumentoMov|IdDocumentoMov");
      lstExcludedFilters.Add("DocumentoMov|0");
      lstExcludedFilters.Add("DocumentoMov|IdDocumento");
      lstExcludedFilters.Add("DocumentoMov|0");
      lstExcludedFilters.Add("DocumentoMov|IdOperacaoFinalidade");
      lstExcludedFilters.Add("DocumentoMov|0");
      lstExcludedFilters.Add("DocumentoMov|ValorMov");
      lstExcludedFilters.Add("DocumentoMov|0");
      lstExcludedFilters.Add("DocumentoMov|DataMov");
      lstExcludedFilters.Add("DocumentoMov|null");
      lstExcludedFilters.Add("DocumentoMov|IdOperacaoFinalidadeMov");
      lstExcludedFilters.Add("DocumentoMov|0");
      lstExcludedFilters.Add("DocumentoMov|DescOperacaoFinalidadeMov");
      lstExcludedFilters.Add("DocumentoMov|''");
      lstExcludedFilters.Add("DocumentoMov|IdDocMov");
      lstExcludedFilters.Add("DocumentoMov|0");
      lstExcludedFilters.Add("DocumentoMov|DescontoGerado");
      lstExcludedFilters.Add("DocumentoMov|0");
      lstExcludedFilters.Add("DocumentoMov|DescontoEfetivado");
      lstExcludedFilters.Add("DocumentoMov|0");
      lstExcludedFilters.Add("DocumentoMov|JurosGerado");
      lstExcludedFilters.Add("DocumentoMov|0");
      lstExcludedFilters.Add("DocumentoMov|JutosEfetivado");
      lstExcludedFilters.Add("DocumentoMov|0");
      lstExcludedFilters.Add("DocumentoMov|MultaGerada");
      lstExcludedFilters.Add("DocumentoMov|0");
      lstExcludedFilters.Add("DocumentoMov|MultaEfetivada");
      lstExcludedFilters.Add("DocumentoMov|0");
      lstExcludedFilters.Add("DocumentoMov|AcrescimoGerado");
      lstExcludedFilters.Add("DocumentoMov|0");
      lstExcludedFilters.Add("DocumentoMov|AcrescimoEfetivado");
      lstExcludedFilters.Add("DocumentoMov|0");
      lstExcludedFilters.Add("DocumentoMov|AlineaCheque");
      lstExcludedFilters.Add("DocumentoMov|''");
      lstExcludedFilters.Add("DocumentoMov|IdAlineaCheque");
      lstExcludedFilters.Add("DocumentoMov|0");
      lstExcludedFilters.Add("DocumentoMov|Parcela");
      lstExcludedFilters.Add("DocumentoMov|''");
      lstExcludedFilters.Add("DocumentoMov|ChaveData");
      lstExcludedFilters.Add("DocumentoMov|''");
      // Returns the list with every pair in insertion order and nothing removed or de-duplicated.
      return lstExcludedFilters;
    }
    #endregion

    /// <summary>
    /// In WCF RIA Services, IgnoreAttribute keeps this public method from being exposed as a domain
    /// operation, so only server code can call it. The same holds for every method below that
    /// carries it.
    /// </summary>
    [IgnoreAttribute()]
    public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
    {
      // The Guid is turned into a string with the default ToString format. The Get and Remove
      // methods use the same call, so their keys match the one stored here. The numeric and null
      // arguments are passed to WebCacheHelper unchanged.
      WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
    }

    [IgnoreAttribute()]
    public void RemoveEntitySearchId(Guid entitySearchId)
    {
      // Uses the same Guid-to-string key as AddEntitySearchId. After this call, the ById lookups
      // for this Guid no longer find the stored definition.
      WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
    }

    [IgnoreAttribute()]
    public IEnumerable<DocumentoDetalhe> GetDocumentoDetalheByEntitySearchId(Guid entitySearchId)
    {
      // The as string cast turns a missing or non-string cache entry into null instead of
      // throwing. That null is passed on unchanged as the search definition.
      string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
      // Runs with associations. The ...NoAssociations variants below differ only in which search
      // method they call.
      return this.GetDocumentoDetalheByEntitySearch(searchDefinition, "");
    }

    [IgnoreAttribute()]
    public IEnumerable<DocumentoDetalheParcela> GetDocumentoDetalheParcelaByEntitySearchId(Guid entitySearchId)
    {
      // Reads the same cache entry format as the DocumentoDetalhe version. The entity is selected
      // only by which search method is called, not by anything stored with the Guid.
      string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
      return this.GetDocumentoDetalheParcelaByEntitySearch(searchDefinition, "");
    }

    [IgnoreAttribute()]
    public IEnumerable<DocumentoRateio> GetDocumentoRateioByEntitySearchId(Guid entitySearchId)
    {
      // The same Guid can be used for any of the five ById methods, because the cache stores only
      // the serialized definition.
      string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
      return this.GetDocumentoRateioByEntitySearch(searchDefinition, "");
    }

    [IgnoreAttribute()]
    public IEnumerable<DocumentoHistorico> GetDocumentoHistoricoByEntitySearchId(Guid entitySearchId)
    {
      // The same cache-read pattern as above, passed to the DocumentoHistorico search.
      string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
      return this.GetDocumentoHistoricoByEntitySearch(searchDefinition, "");
    }

    [IgnoreAttribute()]
    public IEnumerable<DocumentoMov> GetDocumentoMovByEntitySearchId(Guid entitySearchId)
    {
      // The same cache-read pattern as above, passed to the DocumentoMov search.
      string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
      return this.GetDocumentoMovByEntitySearch(searchDefinition, "");
    }

    [IgnoreAttribute()]
    public IEnumerable<DocumentoDetalhe> GetDocumentoDetalheByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
      // The definition is read the same way as in GetDocumentoDetalheByEntitySearchId. Only the
      // NoAssociations search is called.
      string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
      return this.GetDocumentoDetalheByEntitySearchNoAssociations(searchDefinition, "");
    }

    [IgnoreAttribute()]
    public IEnumerable<DocumentoDetalheParcela> GetDocumentoDetalheParcelaByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
      // The NoAssociations counterpart of GetDocumentoDetalheParcelaByEntitySearchId. The cache
      // access is identical.
      string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
      return this.GetDocumentoDetalheParcelaByEntitySearchNoAssociations(searchDefinition, "");
    }

    [IgnoreAttribute()]
    public IEnumerable<DocumentoRateio> GetDocumentoRateioByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
      // The NoAssociations counterpart for DocumentoRateio.
      string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
      return this.GetDocumentoRateioByEntitySearchNoAssociations(searchDefinition, "");
    }

    [IgnoreAttribute()]
    public IEnumerable<DocumentoHistorico> GetDocumentoHistoricoByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
      // The NoAssociations counterpart for DocumentoHistorico.
      string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
      return this.GetDocumentoHistoricoByEntitySearchNoAssociations(searchDefinition, "");
    }

    [IgnoreAttribute()]
    public IEnumerable<DocumentoMov> GetDocumentoMovByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
      // The NoAssociations counterpart for DocumentoMov.
      string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
      return this.GetDocumentoMovByEntitySearchNoAssociations(searchDefinition, "");
    }

    [IgnoreAttribute()]
    public IEnumerable<DocumentoDetalhe> GetDocumentoDetalheByExample(DocumentoDetalhe entity)
    {
      // EntitySearch.ReadQueryFromEntityObject turns the example entity into search clauses. Which
      // of its property values become clauses is decided inside that helper.
      List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
      // The clauses are serialized to a string because the ...ByEntitySearch methods accept only
      // the string form. This is the same form that the cached definitions and the ByKey methods
      // produce.
      string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(query);
      return this.GetDocumentoDetalheByEntitySearch(searchDefinition, "");
    }

    [IgnoreAttribute()]
    public IEnumerable<DocumentoDetalheParcela> GetDocumentoDetalheParcelaByExample(DocumentoDetalheParcela entity)
    {
      // The same query-by-example flow, applied to a DocumentoDetalheParcela entity.
      List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
      string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(query);
      return this.GetDocumentoDetalheParcelaByEntitySearch(searchDefinition, "");
    }

    [IgnoreAttribute()]
    public IEnumerable<DocumentoRateio> GetDocumentoRateioByExample(DocumentoRateio entity)
    {
      // The same query-by-example flow for DocumentoRateio.
      List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
      string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(query);
      return this.GetDocumentoRateioByEntitySearch(searchDefinition, "");
    }

    [IgnoreAttribute()]
    public IEnumerable<DocumentoHistorico> GetDocumentoHistoricoByExample(DocumentoHistorico entity)
    {
      // The same query-by-example flow for DocumentoHistorico.
      List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
      string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(query);
      return this.GetDocumentoHistoricoByEntitySearch(searchDefinition, "");
    }

    [IgnoreAttribute()]
    public IEnumerable<DocumentoMov> GetDocumentoMovByExample(DocumentoMov entity)
    {
      // The same query-by-example flow for DocumentoMov.
      List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
      string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(query);
      return this.GetDocumentoMovByEntitySearch(searchDefinition, "");
    }

    [IgnoreAttribute()]
    public IEnumerable<DocumentoDetalhe> GetDocumentoDetalheByExampleNoAssociations(DocumentoDetalhe entity)
    {
      // Builds the same serialized query as GetDocumentoDetalheByExample, then calls the
      // NoAssociations search.
      List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
      string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(query);
      return this.GetDocumentoDetalheByEntitySearchNoAssociations(searchDefinition, "");
    }

    [IgnoreAttribute()]
    public IEnumerable<DocumentoDetalheParcela> GetDocumentoDetalheParcelaByExampleNoAssociations(DocumentoDetalheParcela entity)
    {
      // The NoAssociations variant of the DocumentoDetalheParcela example search.
      List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
      string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(query);
      return this.GetDocumentoDetalheParcelaByEntitySearchNoAssociations(searchDefinition, "");
    }

    [IgnoreAttribute()]
    public IEnumerable<DocumentoRateio> GetDocumentoRateioByExampleNoAssociations(DocumentoRateio entity)
    {
      // The NoAssociations variant of the DocumentoRateio example search.
      List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
      string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(query);
      return this.GetDocumentoRateioByEntitySearchNoAssociations(searchDefinition, "");
    }

    [IgnoreAttribute()]
    public IEnumerable<DocumentoHistorico> GetDocumentoHistoricoByExampleNoAssociations(DocumentoHistorico entity)
    {
      // The NoAssociations variant of the DocumentoHistorico example search.
      List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
      string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(query);
      return this.GetDocumentoHistoricoByEntitySearchNoAssociations(searchDefinition, "");
    }

    [IgnoreAttribute()]
    public IEnumerable<DocumentoMov> GetDocumentoMovByExampleNoAssociations(DocumentoMov entity)
    {
      // The NoAssociations variant of the DocumentoMov example search.
      List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
      string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(query);
      return this.GetDocumentoMovByEntitySearchNoAssociations(searchDefinition, "");
    }

    [IgnoreAttribute()]
    public DocumentoDetalhe GetDocumentoDetalheByKey( int idDocumento)
    {
			// Builds a one-clause query by hand instead of from an example entity. For idDocumento
			// 42, the clause reads: DocumentoDetalhe, property IdDocumento, operator ==, parameter
			// 42.
			List<EntitySearch> query = new List<EntitySearch>();
			EntitySearch searchClauses = new EntitySearch("DocumentoDetalhe");
			// The three expressions are added in the order property name, operator, parameter.
			// Keep that order when adding another key lookup. The property name must be spelled
			// exactly as the entity property.
			searchClauses.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdDocumento"));
			searchClauses.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.CompareOperator, "=="));
			// The key is stored as an int parameter, not as text.
			searchClauses.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.CompareParameter, idDocumento));
			query.Add(searchClauses);
			// The query is serialized into the same string form that the cached and example
			// searches use.
			string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(query);
      // Always calls the NoAssociations search. FirstOrDefault takes the first match and returns
      // the type's default value, null for a reference type, when nothing matches. Any further
      // matches are dropped.
      return (from r in this.GetDocumentoDetalheByEntitySearchNoAssociations(searchDefinition, "")
              select r).FirstOrDefault();
    }

    [IgnoreAttribute()]
    public DocumentoDetalheParcela GetDocumentoDetalheParcelaByKey( int idDocumentoParcela)
    {
			// The same hand-built equality clause as GetDocumentoDetalheByKey, here on
			// IdDocumentoParcela of DocumentoDetalheParcela.
			List<EntitySearch> query = new List<EntitySearch>();
			EntitySearch searchClauses = new EntitySearch("DocumentoDetalheParcela");
			searchClauses.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdDocumentoParcela"));
			searchClauses.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.CompareOperator, "=="));
			searchClauses.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.CompareParameter, idDocumentoParcela));
			query.Add(searchClauses);
			string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(query);
      // Returns the first DocumentoDetalheParcela found by the NoAssociations search, or the
      // default value when none matches.
      return (from r in this.GetDocumentoDetalheParcelaByEntitySearchNoAssociations(searchDefinition, "")
              select r).FirstOrDefault();
    }

    [IgnoreAttribute()]
    public DocumentoRateio GetDocumentoRateioByKey( int idDocumentoRateio)
    {
			// An equality clause on IdDocumentoRateio. For idDocumentoRateio 7, the serialized
			// query selects DocumentoRateio rows where IdDocumentoRateio == 7.
			List<EntitySearch> query = new List<EntitySearch>();
			EntitySearch searchClauses = new EntitySearch("DocumentoRateio");
			searchClauses.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdDocumentoRateio"));
			searchClauses.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.CompareOperator, "=="));
			searchClauses.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.CompareParameter, idDocumentoRateio));
			query.Add(searchClauses);
			string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(query);
      // Returns the first match from the NoAssociations search, or the default value.
      return (from r in this.GetDocumentoRateioByEntitySearchNoAssociations(searchDefinition, "")
              select r).FirstOrDefault();
    }

    [IgnoreAttribute()]
    public DocumentoHistorico GetDocumentoHistoricoByKey( int idDocumentoHistorico)
    {
			// An equality clause on IdDocumentoHistorico, built in the same three-expression
			// order.
			List<EntitySearch> query = new List<EntitySearch>();
			EntitySearch searchClauses = new EntitySearch("DocumentoHistorico");
			searchClauses.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdDocumentoHistorico"));
			searchClauses.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.CompareOperator, "=="));
			searchClauses.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.CompareParameter, idDocumentoHistorico));
			query.Add(searchClauses);
			string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(query);
      // Returns the first DocumentoHistorico found, or the default value when the key matches
      // nothing.
      return (from r in this.GetDocumentoHistoricoByEntitySearchNoAssociations(searchDefinition, "")
              select r).FirstOrDefault();
    }

    [IgnoreAttribute()]
    public DocumentoMov GetDocumentoMovByKey( int idDocumentoMov)
    {
			// An equality clause on IdDocumentoMov, built in the same three-expression order.
			List<EntitySearch> query = new List<EntitySearch>();
			EntitySearch searchClauses = new EntitySearch("DocumentoMov");
			searchClauses.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdDocumentoMov"));
			searchClauses.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.CompareOperator, "=="));
			searchClauses.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.CompareParameter, idDocumentoMov));
			query.Add(searchClauses);
			string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(query);
      // Returns the first DocumentoMov found by the NoAssociations search, or the default value
      // when no row has that key.
      return (from r in this.GetDocumentoMovByEntitySearchNoAssociations(searchDefinition, "")
              select r).FirstOrDefault();
    }

  }
}
