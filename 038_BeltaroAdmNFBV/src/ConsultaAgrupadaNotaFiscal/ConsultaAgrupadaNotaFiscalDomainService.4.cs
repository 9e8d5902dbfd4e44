/*
 * Exposes the W_LNF_NOTA_FISCAL source as a queryable of flat WLnfNotaFiscal objects, with no
 * related entities attached. Before building the query, the method runs its authorization
 * attribute by hand when the framework's own operation-level check isn't covering the call. A pass
 * is recorded in the instance's IsSecure flag, and the result is a deferred query the caller can
 * keep composing. The [Ignore] attribute keeps the method from being published as a domain
 * operation, so it serves other server-side code.
 */
using Beltaro.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using System.Security.Principal;

namespace Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal
{
    public partial class ConsultaAgrupadaNotaFiscalDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// The same attribute type is also created and run directly in the body, so one rule
        /// governs both the declared and the manual check.
        /// </summary>
        [WLnfNotaFiscalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<WLnfNotaFiscal> GetWLnfNotaFiscalNoAssociations()
        {
            // The check runs only once per service instance, and unless an authorization context
            // exists and this method is the operation being invoked by name.
            if (!this.IsSecure && !(this.AuthorizationContext != null && (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetWLnfNotaFiscalNoAssociations")))
            {
                // The service instance itself is handed to Authorize as the object being checked.
                var result = new WLnfNotaFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any outcome other than Allowed stops the query, whatever message it carries.
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // The failure surfaces as a DomainException carrying the attribute's message;
                    // no query is built.
                    throw new DomainException(result.ErrorMessage);
                }
                // Set only after a pass, so later calls on this instance skip the check; a denied
                // call leaves it false and the next call checks again.
                this.IsSecure = true;
            }
            // Select only builds an expression; the database is hit when the caller enumerates, so
            // any Where, OrderBy or paging added later runs inside the same SQL. Each column is
            // copied one-to-one into the flat type, and no navigation properties are filled, which
            // is the "NoAssociations" shape.
            return this.DbContext.W_LNF_NOTA_FISCAL.Select(entity0 => new WLnfNotaFiscal
                {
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
                    ValorTotalNfSaida = entity0.VALOR_TOTAL_NF_SAIDA
                });
        }
    }
}
