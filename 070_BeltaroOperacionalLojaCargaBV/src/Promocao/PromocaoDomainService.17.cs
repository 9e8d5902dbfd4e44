/*
 * Builds a queryable list of promotion view rows by left-joining promotion records to their
 * multimedia records, where IdPromocao matches IdChave. One serialized search string is narrowed
 * once per source, so each sub-query gets only the fields it knows. A second service instance,
 * built on the same data model and headers, runs both sub-queries. The view copies the promotion
 * columns, takes Url from the matched multimedia row, and turns several byte codes into display
 * labels.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class PromocaoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The RIA Services Ignore attribute keeps this method from being exposed as a domain
        /// operation, so only server code can call it.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrmPromocaoView> GetPrmPromocaoViewByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Null or empty input gives an empty list instead of a deserialization call.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> filter = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            var _serializedEntitySearch = serializedEntitySearch;
            // Each "View#Source" pair maps a view field to the promotion field of the same name,
            // so filters on these view columns can be applied to the PrmPromocao query.
            _serializedEntitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(_serializedEntitySearch, "PrmPromocaoView", "PrmPromocao", 0, new[] { "DataAtivar#DataAtivar", "DataCadastramento#DataCadastramento", "DataDesativar#DataDesativar", "DescPromocao#DescPromocao", "IdBandeiraRede#IdBandeiraRede", "IdPromocao#IdPromocao", "IdPromocaoGrupo#IdPromocaoGrupo", "IndicaCompulsoria#IndicaCompulsoria", "IndicaExclusiva#IndicaExclusiva", "IndicaInativo#IndicaInativo", "IndicaPromocaoPorCliente#IndicaPromocaoPorCliente", "LxFiltroTipoLoja#LxFiltroTipoLoja", "LxFiltroTipoOperacao#LxFiltroTipoOperacao", "LxFiltroTipoPgto#LxFiltroTipoPgto", "LxPrioridadePromocao#LxPrioridadePromocao", "LxStatus#LxStatus", "QtdeLimiteAtendimento#QtdeLimiteAtendimento", "IndicaOcultarPdv#IndicaOcultarPdv", "IndicaMenorValor#IndicaMenorValor" });

            // The new instance shares this one's data model, headers and IsSecure flag, so both
            // sub-queries run under the same security setting as the caller.
            var _service = new PromocaoDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            var _query_PrmPromocao_Rep1 = _service.GetPrmPromocaoByEntitySearchNoAssociations(_serializedEntitySearch);

            // The untouched serializedEntitySearch is passed here, not the copy narrowed for
            // PrmPromocao, and only Url is mapped for the multimedia source.
            var _query_DocMultimidiaPromocao_Rep1 = _service.GetDocMultimidiaPromocaoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch, "PrmPromocaoView", "DocMultimidiaPromocao", 1, new[] { "Url#Url" }));

            // GroupJoin followed by SelectMany over DefaultIfEmpty acts as a left outer join. A
            // promotion with no multimedia record still gives one row, with a default right side.
            // A promotion with two matching records gives two rows that differ only in Url. The
            // label fields follow fixed byte codes. For LxFiltroTipoLoja, 1 gives "Lojas
            // participantes", 2 gives "Lojas não participantes", 3 gives "Todas as lojas", and any
            // other value gives an empty string. LxPrioridadePromocao runs from 1 "Muito Baixa" up
            // to 5 "Muito Alta".
            return _query_PrmPromocao_Rep1.GroupJoin(_query_DocMultimidiaPromocao_Rep1, _LF_PrmPromocao_Rep1 => _LF_PrmPromocao_Rep1.IdPromocao, _RF_DocMultimidiaPromocao_Rep1 => _RF_DocMultimidiaPromocao_Rep1.IdChave, (_LF_PrmPromocao_Rep1, DocMultimidiaPromocao_Rep1Tmp) => new { _LF_PrmPromocao_Rep1, DocMultimidiaPromocao_Rep1Tmp }).SelectMany(_joined => _joined.DocMultimidiaPromocao_Rep1Tmp.DefaultIfEmpty(), (_joined, _RF_DocMultimidiaPromocao_Rep1) => new PrmPromocaoView {
                DataAtivar = _joined._LF_PrmPromocao_Rep1.DataAtivar,
                DataCadastramento = _joined._LF_PrmPromocao_Rep1.DataCadastramento,
                DataDesativar = _joined._LF_PrmPromocao_Rep1.DataDesativar,
                DescPromocao = _joined._LF_PrmPromocao_Rep1.DescPromocao,
                IdBandeiraRede = _joined._LF_PrmPromocao_Rep1.IdBandeiraRede,
                IdPromocao = _joined._LF_PrmPromocao_Rep1.IdPromocao,
                IdPromocaoGrupo = _joined._LF_PrmPromocao_Rep1.IdPromocaoGrupo,
                IndicaCompulsoria = _joined._LF_PrmPromocao_Rep1.IndicaCompulsoria,
                IndicaExclusiva = _joined._LF_PrmPromocao_Rep1.IndicaExclusiva,
                IndicaInativo = _joined._LF_PrmPromocao_Rep1.IndicaInativo,
                IndicaPromocaoPorCliente = _joined._LF_PrmPromocao_Rep1.IndicaPromocaoPorCliente,
                LxFiltroTipoLoja = _joined._LF_PrmPromocao_Rep1.LxFiltroTipoLoja,
                LxFiltroTipoLojaName = _joined._LF_PrmPromocao_Rep1.LxFiltroTipoLoja == (byte)2 ? "Lojas não participantes" : _joined._LF_PrmPromocao_Rep1.LxFiltroTipoLoja == (byte)1 ? "Lojas participantes" : _joined._LF_PrmPromocao_Rep1.LxFiltroTipoLoja == (byte)3 ? "Todas as lojas" : "",
                LxFiltroTipoOperacao = _joined._LF_PrmPromocao_Rep1.LxFiltroTipoOperacao,
                LxFiltroTipoOperacaoName = _joined._LF_PrmPromocao_Rep1.LxFiltroTipoOperacao == (byte)2 ? "Operações não participantes" : _joined._LF_PrmPromocao_Rep1.LxFiltroTipoOperacao == (byte)1 ? "Operações participantes" : _joined._LF_PrmPromocao_Rep1.LxFiltroTipoOperacao == (byte)3 ? "Todas as operações" : "",
                LxFiltroTipoPgto = _joined._LF_PrmPromocao_Rep1.LxFiltroTipoPgto,
                LxFiltroTipoPgtoName = _joined._LF_PrmPromocao_Rep1.LxFiltroTipoPgto == (byte)2 ? "Tipos não participantes" : _joined._LF_PrmPromocao_Rep1.LxFiltroTipoPgto == (byte)1 ? "Tipos participantes" : _joined._LF_PrmPromocao_Rep1.LxFiltroTipoPgto == (byte)3 ? "Todos os tipos" : "",
                LxPrioridadePromocao = _joined._LF_PrmPromocao_Rep1.LxPrioridadePromocao,
                LxPrioridadePromocaoName = _joined._LF_PrmPromocao_Rep1.LxPrioridadePromocao == (byte)4 ? "Alta" : _joined._LF_PrmPromocao_Rep1.LxPrioridadePromocao == (byte)2 ? "Baixa" : _joined._LF_PrmPromocao_Rep1.LxPrioridadePromocao == (byte)3 ? "Média" : _joined._LF_PrmPromocao_Rep1.LxPrioridadePromocao == (byte)5 ? "Muito Alta" : _joined._LF_PrmPromocao_Rep1.LxPrioridadePromocao == (byte)1 ? "Muito Baixa" : "",
                LxStatus = _joined._LF_PrmPromocao_Rep1.LxStatus,
                QtdeLimiteAtendimento = _joined._LF_PrmPromocao_Rep1.QtdeLimiteAtendimento,
                Url = _RF_DocMultimidiaPromocao_Rep1.Url,
                IndicaOcultarPdv = _joined._LF_PrmPromocao_Rep1.IndicaOcultarPdv,
                IndicaMenorValor = _joined._LF_PrmPromocao_Rep1.IndicaMenorValor
            });
        }
    }
}
