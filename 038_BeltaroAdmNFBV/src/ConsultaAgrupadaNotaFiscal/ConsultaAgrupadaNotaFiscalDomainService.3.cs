/*
 * Publishes the rows of the W_LNF_NOTA_FISCAL set as a read-only, queryable list of WLnfNotaFiscal
 * objects for the domain service's clients. The single query method maps each column to a renamed
 * property, one for one, with no filtering, grouping or arithmetic of its own. Any narrowing,
 * ordering or paging a caller asks for is composed onto the returned query rather than done here.
 */
namespace Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal {
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using AdmProxyEntidades = Beltaro.Adm.Proxy.Entidades;
    using ConfiguracaoBM = Beltaro.Adm.Configuracao.BM;
    using DocumentoBM = Beltaro.Documento.BM;
    using FinanceiroBM = Beltaro.Financeiro.BM.Contracts;
    using FrameworkBV = Beltaro.Framework.BV;
    using OperacionalBM = Beltaro.Operacional.BM;


    public partial class ConsultaAgrupadaNotaFiscalDomainService : DomainService, IDataServiceContext {

        /// <summary>
        /// HasSideEffects = false marks the query as read-only, which lets RIA Services clients
        /// invoke it with HTTP GET. The custom authorization attribute is applied by the domain
        /// service framework to decide whether the caller may run the query at all.
        /// </summary>
        [Query(HasSideEffects = false)]
        [WLnfNotaFiscalQueryCustomAuthorizationAuto]
        public IQueryable<WLnfNotaFiscal> GetWLnfNotaFiscal() {
            // Nothing is read from the database at this point: the IQueryable is returned
            // unexecuted, so the Select and any client-side Where, OrderBy, Skip or Take compose
            // into one provider query. The projection copies values as they are, including the
            // separate Entrada and Saida amounts, so nulls, zeros and an empty set all pass
            // through unchanged. Because the projected type has no key of its own here, any
            // property added must also be added to WLnfNotaFiscal for this initializer to compile.
            return this.DbContext.W_LNF_NOTA_FISCAL
                .Select(entity0 => new WLnfNotaFiscal{
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    CodigoPfjDestinatario = entity0.CODIGO_PFJ_DESTINATARIO,
                    CodigoPfjEmissor = entity0.CODIGO_PFJ_EMISSOR,
                    CodModeloFiscal = entity0.COD_MODELO_FISCAL,
                    DataEmissao = entity0.DATA_EMISSAO,
                    DataFiscal = entity0.DATA_FISCAL,
                    DescOperacaoFinalidade = entity0.DESC_OPERACAO_FINALIDADE,
                    IdFilialPfj = entity0.ID_FILIAL_PFJ,
                    IdOperacaoFinalidade = entity0.ID_OPERACAO_FINALIDADE,
                    IdPfjDestinatario = entity0.ID_PFJ_DESTINATARIO,
                    IdPfjEmissor = entity0.ID_PFJ_EMISSOR,
                    LxStatusNfe = entity0.LX_STATUS_NFE,
                    LxStatusRecebimento = entity0.LX_STATUS_RECEBIMENTO,
                    LxTipoNf = entity0.LX_TIPO_NF,
                    LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                    MunicipioDestinatario = entity0.MUNICIPIO_DESTINATARIO,
                    MunicipioEmissor = entity0.MUNICIPIO_EMISSOR,
                    MunicipioFilial = entity0.MUNICIPIO_FILIAL,
                    NfNumero = entity0.NF_NUMERO,
                    NfSerie = entity0.NF_SERIE,
                    NomeFantasiaApelidoDestinatario = entity0.NOME_FANTASIA_APELIDO_DESTINATARIO,
                    NomeFantasiaApelidoEmissor = entity0.NOME_FANTASIA_APELIDO_EMISSOR,
                    NomeFilial = entity0.NOME_FILIAL,
                    UfDestinatario = entity0.UF_DESTINATARIO,
                    UfEmissor = entity0.UF_EMISSOR,
                    UfFilial = entity0.UF_FILIAL,
                    ValorAcrescimoItemEntrada = entity0.VALOR_ACRESCIMO_ITEM_ENTRADA,
                    ValorAcrescimoItemSaida = entity0.VALOR_ACRESCIMO_ITEM_SAIDA,
                    ValorAcrescimoNfEntrada = entity0.VALOR_ACRESCIMO_NF_ENTRADA,
                    ValorAcrescimoNfSaida = entity0.VALOR_ACRESCIMO_NF_SAIDA,
                    ValorDescontoItemEntrada = entity0.VALOR_DESCONTO_ITEM_ENTRADA,
                    ValorDescontoItemSaida = entity0.VALOR_DESCONTO_ITEM_SAIDA,
                    ValorDescontoNfEntrada = entity0.VALOR_DESCONTO_NF_ENTRADA,
                    ValorDescontoNfSaida = entity0.VALOR_DESCONTO_NF_SAIDA,
                    ValorDespesaEntrada = entity0.VALOR_DESPESA_ENTRADA,
                    ValorDespesaSaida = entity0.VALOR_DESPESA_SAIDA,
                    ValorFreteEntrada = entity0.VALOR_FRETE_ENTRADA,
                    ValorFreteSaida = entity0.VALOR_FRETE_SAIDA,
                    ValorImpostoAgregadoEntrada = entity0.VALOR_IMPOSTO_AGREGADO_ENTRADA,
                    ValorImpostoAgregadoSaida = entity0.VALOR_IMPOSTO_AGREGADO_SAIDA,
                    ValorSeguroEntrada = entity0.VALOR_SEGURO_ENTRADA,
                    ValorSeguroSaida = entity0.VALOR_SEGURO_SAIDA,
                    ValorTotalNfEntrada = entity0.VALOR_TOTAL_NF_ENTRADA,
                    ValorTotalNfSaida = entity0.VALOR_TOTAL_NF_SAIDA});
        }
    }
}
