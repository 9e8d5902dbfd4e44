/*
 * Builds the list of filter entries for the romaneio NF saída domain service, each a string of the
 * form "Entity|text", added in pairs: a property name first, then the expression or literal that
 * property maps to. Fixed entries come first in each region and cover computed values: recipient
 * fields that prefer TBC_PFJ and fall back to CRM_PFJ, unit-price formulas, related-note lookups
 * and literal defaults. For each table the method then calls GetEDM().GetFilteringDisabledList and
 * adds a name/column pair only for the columns that call reports. Nothing is kept between calls;
 * each call builds a new list from the EDM results.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    [EnableClientAccessAttribute]
    [DomainIdentifier("ProcessorOverviewRomaneioNfSaidaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class RomaneioNfSaidaDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Filtros para todas as variaveis que estao na extendedstoreprocedure
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // A new list is built on every call and returned in insertion order. Each
            // property-name entry is added directly before the entry holding its expression, so
            // every section adds an even number of entries. A new property must add both lines
            // together and in that order, or every later pair shifts by one.
            var searchFilter = new List<string>();
            // BuscarClienteLoja maps to a conditional expression. It yields true when the NF
            // list's CRM_PFJ has an ID_CRM_PFJ and false otherwise.
            searchFilter.Add("StkRomaneio|BuscarClienteLoja");
            searchFilter.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ <> null ? true : false");
            // CodSkuAdd maps to the quoted literal '' instead of a column. DigitacaoSKU,
            // MensagemErro and the other text placeholders below use the same empty-text default.
            searchFilter.Add("StkRomaneio|CodSkuAdd");
            searchFilter.Add("StkRomaneio|''");
            // Most Destinatario_ entries follow one pattern: take the TBC_PFJ column and, when it
            // is null, fall back to the matching CRM_PFJ column. If TBC_PFJ.BAIRRO is null and
            // CRM_PFJ.BAIRRO holds a value, the expression yields the CRM_PFJ value. If
            // TBC_PFJ.BAIRRO is set, it wins even when CRM_PFJ also has one.
            searchFilter.Add("StkRomaneio|Destinatario_Bairro");
            searchFilter.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.BAIRRO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.BAIRRO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.BAIRRO");
            searchFilter.Add("StkRomaneio|Destinatario_Cep");
            searchFilter.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CEP : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP");
            // CNPJ_CPF has the same column name on both sides, so the fallback reads the same
            // field from CRM_PFJ.
            searchFilter.Add("StkRomaneio|Destinatario_CNPJ");
            searchFilter.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CNPJ_CPF :  STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF");
            searchFilter.Add("StkRomaneio|Destinatario_Complemento");
            searchFilter.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.COMPLEMENTO :  STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO");
            // The fallback column does not always share the TBC_PFJ name. DddFixo falls back to
            // CRM_PFJ.DDD, Email to ENDERECO_ELETRONICO and FoneFixo to TELEFONE, so renaming a
            // column on either side means checking both branches of the expression.
            searchFilter.Add("StkRomaneio|Destinatario_DddFixo");
            searchFilter.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DDD:  STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO");
            searchFilter.Add("StkRomaneio|Destinatario_Email");
            searchFilter.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ENDERECO_ELETRONICO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL");
            searchFilter.Add("StkRomaneio|Destinatario_FoneFixo");
            searchFilter.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO is null ?STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.TELEFONE : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO");
            // The id fields test the nested id on TBC_PFJ's related entity and fall back to the
            // same id reached through CRM_PFJ's related entity.
            searchFilter.Add("StkRomaneio|Destinatario_IdCep");
            searchFilter.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.ID_CEP : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP");
            searchFilter.Add("StkRomaneio|Destinatario_IdIndicadorFiscalPfj");
            searchFilter.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ");
            // For municipality, country and UF ids, the CRM_PFJ fallback goes through the CEP
            // chain (GEO_CEP, then GEO_MUNICIPIO, then GEO_UNIDADE_FEDERACAO, then GEO_PAIS). The
            // TBC_PFJ side reads its own direct relation.
            searchFilter.Add("StkRomaneio|Destinatario_IdMunicipio");
            searchFilter.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO");
            searchFilter.Add("StkRomaneio|Destinatario_IdPais");
            searchFilter.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS");
            searchFilter.Add("StkRomaneio|Destinatario_IdRegimeTributario");
            searchFilter.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO");
            searchFilter.Add("StkRomaneio|Destinatario_IdUf");
            searchFilter.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF");
            // InscrEstadual and InscrMunicipal, like IdPfj below, read only TBC_PFJ and have no
            // CRM_PFJ fallback. They stay null whenever TBC_PFJ has no value, even if CRM_PFJ has
            // one.
            searchFilter.Add("StkRomaneio|Destinatario_InscrEstadual");
            searchFilter.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_ESTADUAL");
            searchFilter.Add("StkRomaneio|Destinatario_InscrMunicipal");
            searchFilter.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_MUNICIPAL");
            searchFilter.Add("StkRomaneio|Destinatario_Logradouro");
            searchFilter.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LOGRADOURO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO");
            // Municipio falls back to the description on the CEP's municipality, not to a plain
            // CRM_PFJ column.
            searchFilter.Add("StkRomaneio|Destinatario_Municipio");
            searchFilter.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.MUNICIPIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.DESC_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.MUNICIPIO");
            searchFilter.Add("StkRomaneio|Destinatario_Numero");
            searchFilter.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.NUMERO: STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO");
            // UF falls back to CRM_PFJ.DESC_UF, and Pais further down falls back to
            // CRM_PFJ.DESC_PAIS. Both compare text columns, not ids.
            searchFilter.Add("StkRomaneio|Destinatario_UF");
            searchFilter.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF");
            // The entries from here to NfSerieNotaRelacionar map properties to fixed literals
            // written as expression text: 0 for numbers, false for flags, '' for text, and null
            // for NfNumeroNotaRelacionar. These are strings in the list, not typed C# values.
            searchFilter.Add("StkRomaneio|DigitacaoQtde");
            searchFilter.Add("StkRomaneio|0");
            searchFilter.Add("StkRomaneio|DigitacaoQtdeCB");
            searchFilter.Add("StkRomaneio|0");
            searchFilter.Add("StkRomaneio|DigitacaoSKU");
            searchFilter.Add("StkRomaneio|''");
            searchFilter.Add("StkRomaneio|DigitacaoSKUCB");
            searchFilter.Add("StkRomaneio|''");
            searchFilter.Add("StkRomaneio|IdPfj");
            searchFilter.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ");
            searchFilter.Add("StkRomaneio|IdStkRomaneioEntrada");
            searchFilter.Add("StkRomaneio|0");
            searchFilter.Add("StkRomaneio|IndicaNotaEspelho");
            searchFilter.Add("StkRomaneio|false");
            searchFilter.Add("StkRomaneio|IndicaRelacionaNotasAutomaticamente");
            searchFilter.Add("StkRomaneio|false");
            searchFilter.Add("StkRomaneio|MensagemErro");
            searchFilter.Add("StkRomaneio|''");
            searchFilter.Add("StkRomaneio|NfNumeroNotaRelacionar");
            // null is written as the bare text null. The text fields use the quoted '' instead.
            searchFilter.Add("StkRomaneio|null");
            searchFilter.Add("StkRomaneio|NfSerieNotaRelacionar");
            searchFilter.Add("StkRomaneio|''");
            searchFilter.Add("StkRomaneio|Pais");
            // Pais is added after the literal entries but follows the same TBC_PFJ-then-CRM_PFJ
            // pattern as the Destinatario_ fields.
            searchFilter.Add("StkRomaneio|STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.DESC_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.PAIS");
            #region variaveis STK_ROMANEIO
            // A column of STK_ROMANEIO gets an entry only when the value returned by
            // GetFilteringDisabledList for that table contains the qualified "TABLE.COLUMN" text
            // passed to Contains.
            var tableStkRomaneio = GetEDM().GetFilteringDisabledList("STK_ROMANEIO");
            // The Length check only skips the column tests when nothing is returned. With an empty
            // result, no STK_ROMANEIO column entries are added and only the fixed entries above
            // remain.
            if(tableStkRomaneio.Length > 0)
            {
                // Each test in this region adds the property name and the bare column path as its
                // expression, with no null fallback or computation.
                if(tableStkRomaneio.Contains("STK_ROMANEIO.DATA_ROMANEIO"))
                {
                    searchFilter.Add("StkRomaneio|DataRomaneio");
                    searchFilter.Add("StkRomaneio|STK_ROMANEIO.DATA_ROMANEIO");
                }
                if(tableStkRomaneio.Contains("STK_ROMANEIO.DATA_STK_MOV"))
                {
                    searchFilter.Add("StkRomaneio|DataStkMov");
                    searchFilter.Add("StkRomaneio|STK_ROMANEIO.DATA_STK_MOV");
                }
                if(tableStkRomaneio.Contains("STK_ROMANEIO.ID_STK_ROMANEIO"))
                {
                    searchFilter.Add("StkRomaneio|IdStkRomaneio");
                    searchFilter.Add("StkRomaneio|STK_ROMANEIO.ID_STK_ROMANEIO");
                }
                if(tableStkRomaneio.Contains("STK_ROMANEIO.INDICA_ROMANEIO_SIMBOLICO"))
                {
                    searchFilter.Add("StkRomaneio|IndicaRomaneioSimbolico");
                    searchFilter.Add("StkRomaneio|STK_ROMANEIO.INDICA_ROMANEIO_SIMBOLICO");
                }
                if(tableStkRomaneio.Contains("STK_ROMANEIO.LX_STATUS_DOCUMENTO"))
                {
                    searchFilter.Add("StkRomaneio|LxStatusDocumento");
                    searchFilter.Add("StkRomaneio|STK_ROMANEIO.LX_STATUS_DOCUMENTO");
                }
                if(tableStkRomaneio.Contains("STK_ROMANEIO.LX_STATUS_ROMANEIO"))
                {
                    searchFilter.Add("StkRomaneio|LxStatusRomaneio");
                    searchFilter.Add("StkRomaneio|STK_ROMANEIO.LX_STATUS_ROMANEIO");
                }
                if(tableStkRomaneio.Contains("STK_ROMANEIO.LX_TABELA_VALORIZACAO_PADRAO"))
                {
                    searchFilter.Add("StkRomaneio|LxTabelaValorizacaoPadrao");
                    searchFilter.Add("StkRomaneio|STK_ROMANEIO.LX_TABELA_VALORIZACAO_PADRAO");
                }
                if(tableStkRomaneio.Contains("STK_ROMANEIO.NUMERO_ROMANEIO"))
                {
                    searchFilter.Add("StkRomaneio|NumeroRomaneio");
                    searchFilter.Add("StkRomaneio|STK_ROMANEIO.NUMERO_ROMANEIO");
                }
            }
            #endregion
            #region variaveis STK_ROMANEIO_ITEM
            // PrecoUnitario takes the item value, subtracts the surcharge, adds back the discount
            // and divides by the quantity. A null surcharge or discount counts as 0, and a zero
            // quantity is replaced by 1 so the division never divides by zero. Example: VALOR 90,
            // ACRESCIMO 10, DESCONTO 20, QTDE 4 gives (90 - 10 + 20) / 4 = 25. With QTDE 0 the
            // same values give 100.
            searchFilter.Add("StkRomaneioItem|PrecoUnitario");
            searchFilter.Add("StkRomaneioItem|((STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM - (STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM) + (STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM)) / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))");
            // ProblemaImportarArquivo maps to the literal false.
            searchFilter.Add("StkRomaneioItem|ProblemaImportarArquivo");
            searchFilter.Add("StkRomaneioItem|false");
            // The item table's result decides which of the nine columns tested below also get a
            // name/column pair.
            var tableStkRomaneioItem = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
            if(tableStkRomaneioItem.Length > 0)
            {
                if(tableStkRomaneioItem.Contains("STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM"))
                {
                    searchFilter.Add("StkRomaneioItem|IdStkRomaneioItem");
                    searchFilter.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
                }
                if(tableStkRomaneioItem.Contains("STK_ROMANEIO_ITEM.INDICA_CONSUMO_FINAL"))
                {
                    searchFilter.Add("StkRomaneioItem|IndicaConsumoFinal");
                    searchFilter.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.INDICA_CONSUMO_FINAL");
                }
                if(tableStkRomaneioItem.Contains("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE"))
                {
                    searchFilter.Add("StkRomaneioItem|LxFatorStkMovQtde");
                    searchFilter.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE");
                }
                if(tableStkRomaneioItem.Contains("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR"))
                {
                    searchFilter.Add("StkRomaneioItem|LxFatorStkMovValor");
                    searchFilter.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR");
                }
                // QtdeRomaneioItem is added here independently of the PrecoUnitario formula above,
                // which reads QTDE_ROMANEIO_ITEM whether or not this column is reported.
                if(tableStkRomaneioItem.Contains("STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM"))
                {
                    searchFilter.Add("StkRomaneioItem|QtdeRomaneioItem");
                    searchFilter.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM");
                }
                if(tableStkRomaneioItem.Contains("STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO"))
                {
                    searchFilter.Add("StkRomaneioItem|QtdeRomaneioItemRetornado");
                    searchFilter.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO");
                }
                if(tableStkRomaneioItem.Contains("STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM"))
                {
                    searchFilter.Add("StkRomaneioItem|ValorAcrescimoItem");
                    searchFilter.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM");
                }
                if(tableStkRomaneioItem.Contains("STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM"))
                {
                    searchFilter.Add("StkRomaneioItem|ValorDescontoItem");
                    searchFilter.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM");
                }
                if(tableStkRomaneioItem.Contains("STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM"))
                {
                    searchFilter.Add("StkRomaneioItem|ValorRomaneioItem");
                    searchFilter.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM");
                }
            }
            #endregion
            #region variaveis STK_ROMANEIO_ITEM_RELACAO
            // For the related-notes entity, each value comes from one of two sources chosen by
            // ID_STK_ROMANEIO_ITEM_RELACIONADO. When it is set, the expression follows
            // NTS_ROMANEIO_ITEM_RELACIONADO to that item's romaneio and its NF list. When it is
            // null, it reads STK_ROMANEIO_NF_RELACIONADA directly.
            searchFilter.Add("StkRomaneioNotasRelacionadas|ChaveAcessoNf");
            searchFilter.Add("StkRomaneioNotasRelacionadas|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF");
            // DataEmissaoNf takes the related romaneio's DATA_STK_MOV in the first case and the
            // related NF's DATA_EMISSAO_NF in the second.
            searchFilter.Add("StkRomaneioNotasRelacionadas|DataEmissaoNf");
            searchFilter.Add("StkRomaneioNotasRelacionadas|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.DATA_STK_MOV : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF");
            // Number and series read NF_NUMERO and NF_SERIE from the NF list in one branch and
            // NUMERO_NF and SERIE_NF from the related NF in the other, so each source names the
            // field differently.
            searchFilter.Add("StkRomaneioNotasRelacionadas|NfNumero");
            searchFilter.Add("StkRomaneioNotasRelacionadas|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.NUMERO_NF");
            searchFilter.Add("StkRomaneioNotasRelacionadas|NfSerie");
            searchFilter.Add("StkRomaneioNotasRelacionadas|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF");
            // This region reads the STK_ROMANEIO_ITEM_RELACAO result. The two regions below look
            // up the same table name again and test the same two columns under other entity
            // prefixes.
            var tableStkRomaneioItemRelacao = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM_RELACAO");
            if(tableStkRomaneioItemRelacao.Length > 0)
            {
                if(tableStkRomaneioItemRelacao.Contains("STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO"))
                {
                    searchFilter.Add("StkRomaneioNotasRelacionadas|IdRomaneioItemRelacao");
                    searchFilter.Add("StkRomaneioNotasRelacionadas|STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO");
                }
                if(tableStkRomaneioItemRelacao.Contains("STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM"))
                {
                    searchFilter.Add("StkRomaneioNotasRelacionadas|QtdeRomaneioItem");
                    searchFilter.Add("StkRomaneioNotasRelacionadas|STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM");
                }
            }
            #endregion
            #region variaveis STK_ROMANEIO_ITEM_RELACAO_DEV_RET
            // Return/devolution notes use the same two-source choice. When the related item id is
            // set, they navigate through STK_ROMANEIO_ITEM instead of
            // NTS_ROMANEIO_ITEM_RELACIONADO to reach the romaneio and its NF list.
            searchFilter.Add("StkRomaneioNotasRetornoDevolucao|ChaveAcessoNf");
            searchFilter.Add("StkRomaneioNotasRetornoDevolucao|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF");
            searchFilter.Add("StkRomaneioNotasRetornoDevolucao|DataEmissaoNf");
            // DataEmissaoNf here also takes DATA_STK_MOV from the romaneio reached through
            // STK_ROMANEIO_ITEM when the related item id is set.
            searchFilter.Add("StkRomaneioNotasRetornoDevolucao|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF");
            searchFilter.Add("StkRomaneioNotasRetornoDevolucao|NfNumero");
            searchFilter.Add("StkRomaneioNotasRetornoDevolucao|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.NUMERO_NF");
            searchFilter.Add("StkRomaneioNotasRetornoDevolucao|NfSerie");
            searchFilter.Add("StkRomaneioNotasRetornoDevolucao|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF");
            // Uses the same table name as the related-notes region, but adds its entries under the
            // StkRomaneioNotasRetornoDevolucao prefix.
            var tableStkRomaneioItemRelacaoDevRet = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM_RELACAO");
            if(tableStkRomaneioItemRelacaoDevRet.Length > 0)
            {
                if(tableStkRomaneioItemRelacaoDevRet.Contains("STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO"))
                {
                    searchFilter.Add("StkRomaneioNotasRetornoDevolucao|IdRomaneioItemRelacao");
                    searchFilter.Add("StkRomaneioNotasRetornoDevolucao|STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO");
                }
                if(tableStkRomaneioItemRelacaoDevRet.Contains("STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM"))
                {
                    searchFilter.Add("StkRomaneioNotasRetornoDevolucao|QtdeRomaneioItem");
                    searchFilter.Add("StkRomaneioNotasRetornoDevolucao|STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM");
                }
            }
            #endregion
            #region variaveis STK_ROMANEIO_ITEM_REMOVIDO
            // StkRomaneioItemCriticas repeats the StkRomaneioItem unit-price formula over the same
            // STK_ROMANEIO_ITEM columns. A change to one formula leaves the other untouched unless
            // both are edited.
            searchFilter.Add("StkRomaneioItemCriticas|PrecoUnitario");
            searchFilter.Add("StkRomaneioItemCriticas|((STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM - (STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM) + (STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM)) / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))");
            // Motivo and IdSkuCuston are fixed literals: empty text and 0.
            searchFilter.Add("StkRomaneioItemCriticas|Motivo");
            searchFilter.Add("StkRomaneioItemCriticas|''");
            searchFilter.Add("StkRomaneioItemCriticas|IdSkuCuston");
            searchFilter.Add("StkRomaneioItemCriticas|0");
            // Uses the STK_ROMANEIO_ITEM result, the same table name as the item region, but tests
            // only three of its columns.
            var tableStkRomaneioItemRemovido = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
            if(tableStkRomaneioItemRemovido.Length > 0)
            {
                if(tableStkRomaneioItemRemovido.Contains("STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM"))
                {
                    searchFilter.Add("StkRomaneioItemCriticas|IdStkRomaneioItem");
                    searchFilter.Add("StkRomaneioItemCriticas|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
                }
                if(tableStkRomaneioItemRemovido.Contains("STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM"))
                {
                    searchFilter.Add("StkRomaneioItemCriticas|QtdeRomaneioItem");
                    searchFilter.Add("StkRomaneioItemCriticas|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM");
                }
                if(tableStkRomaneioItemRemovido.Contains("STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM"))
                {
                    searchFilter.Add("StkRomaneioItemCriticas|ValorRomaneioItem");
                    searchFilter.Add("StkRomaneioItemCriticas|STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM");
                }
            }
            #endregion
            #region variaveis STK_ROMANEIO_ITEM_RELACAO_IND_CONS_FINAL
            // StkRomaneioItemRelacao reads notes through the same NTS_ROMANEIO_ITEM_RELACIONADO
            // path as the related-notes entity. Its properties are named SerieNf and NumeroNf
            // rather than NfSerie and NfNumero.
            searchFilter.Add("StkRomaneioItemRelacao|ChaveAcessoNf");
            searchFilter.Add("StkRomaneioItemRelacao|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF");
            searchFilter.Add("StkRomaneioItemRelacao|DataEmissaoNf");
            searchFilter.Add("StkRomaneioItemRelacao|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.DATA_STK_MOV : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF");
            searchFilter.Add("StkRomaneioItemRelacao|SerieNf");
            searchFilter.Add("StkRomaneioItemRelacao|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF");
            // TipoRelacaoNf is 1 when ID_ROMANEIO_NF_RELACIONADA is null and 2 when it holds a
            // value, with both branches cast to short. It tests a different column from the
            // ID_STK_ROMANEIO_ITEM_RELACIONADO check used by the other properties in this region.
            searchFilter.Add("StkRomaneioItemRelacao|TipoRelacaoNf");
            searchFilter.Add("StkRomaneioItemRelacao|(STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_NF_RELACIONADA  is null ? (short)1 : (short)2)");
            searchFilter.Add("StkRomaneioItemRelacao|NumeroNf");
            searchFilter.Add("StkRomaneioItemRelacao|STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.NUMERO_NF");
            // This PrecoUnitario divides the linked item's value by its quantity, with no
            // surcharge or discount adjustment, and yields 0 when the value is null. Example:
            // VALOR 50 and QTDE 2 give 25, QTDE 0 gives 50, and a null VALOR gives 0 whatever the
            // quantity.
            searchFilter.Add("StkRomaneioItemRelacao|PrecoUnitario");
            searchFilter.Add("StkRomaneioItemRelacao|(STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM  is null ? 0 : (STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM  / (STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM)))");
            // Looks up the relation table name a third time, for the StkRomaneioItemRelacao
            // prefix.
            var tableStkRomaneioItemRelacaoIndConsFinal = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM_RELACAO");
            if(tableStkRomaneioItemRelacaoIndConsFinal.Length > 0)
            {
                if(tableStkRomaneioItemRelacaoIndConsFinal.Contains("STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO"))
                {
                    searchFilter.Add("StkRomaneioItemRelacao|IdRomaneioItemRelacao");
                    searchFilter.Add("StkRomaneioItemRelacao|STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO");
                }
                if(tableStkRomaneioItemRelacaoIndConsFinal.Contains("STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM"))
                {
                    searchFilter.Add("StkRomaneioItemRelacao|QtdeRomaneioItem");
                    searchFilter.Add("StkRomaneioItemRelacao|STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM");
                }
            }
            #endregion
            #region variaveis STK_ROMANEIO_LOG
            // The log entity has no fixed entries. Its properties appear only for the five columns
            // tested here when the log table's result contains them.
            var tableStkRomaneioLog = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_LOG");
            if(tableStkRomaneioLog.Length > 0)
            {
                if(tableStkRomaneioLog.Contains("STK_ROMANEIO_LOG.DATA_HORA"))
                {
                    searchFilter.Add("StkRomaneioLog|DataHora");
                    searchFilter.Add("StkRomaneioLog|STK_ROMANEIO_LOG.DATA_HORA");
                }
                if(tableStkRomaneioLog.Contains("STK_ROMANEIO_LOG.DESCRICAO"))
                {
                    searchFilter.Add("StkRomaneioLog|Descricao");
                    searchFilter.Add("StkRomaneioLog|STK_ROMANEIO_LOG.DESCRICAO");
                }
                if(tableStkRomaneioLog.Contains("STK_ROMANEIO_LOG.ID_STK_ROMANEIO_LOG"))
                {
                    searchFilter.Add("StkRomaneioLog|IdStkRomaneioLog");
                    searchFilter.Add("StkRomaneioLog|STK_ROMANEIO_LOG.ID_STK_ROMANEIO_LOG");
                }
                if(tableStkRomaneioLog.Contains("STK_ROMANEIO_LOG.ID_USUARIO"))
                {
                    searchFilter.Add("StkRomaneioLog|IdUsuario");
                    searchFilter.Add("StkRomaneioLog|STK_ROMANEIO_LOG.ID_USUARIO");
                }
                if(tableStkRomaneioLog.Contains("STK_ROMANEIO_LOG.NOME_USUARIO"))
                {
                    searchFilter.Add("StkRomaneioLog|NomeUsuario");
                    searchFilter.Add("StkRomaneioLog|STK_ROMANEIO_LOG.NOME_USUARIO");
                }
            }
            #endregion
            #region variaveis STK_ROMANEIO_NF_PAGAMENTO
            // The payment entity also has no fixed entries. Each of the nine payment columns below
            // gets a pair only when reported for STK_ROMANEIO_NF_PAGAMENTO.
            var tableStkRomaneioNfPagamento = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_NF_PAGAMENTO");
            if(tableStkRomaneioNfPagamento.Length > 0)
            {
                if(tableStkRomaneioNfPagamento.Contains("STK_ROMANEIO_NF_PAGAMENTO.CNPJ_CREDENCIADORA_CARTAO"))
                {
                    searchFilter.Add("StkRomaneioNfPagamento|CnpjCredenciadoraCartao");
                    searchFilter.Add("StkRomaneioNfPagamento|STK_ROMANEIO_NF_PAGAMENTO.CNPJ_CREDENCIADORA_CARTAO");
                }
                if(tableStkRomaneioNfPagamento.Contains("STK_ROMANEIO_NF_PAGAMENTO.DESC_MEIO_PAGAMENTO"))
                {
                    searchFilter.Add("StkRomaneioNfPagamento|DescMeioPagamento");
                    searchFilter.Add("StkRomaneioNfPagamento|STK_ROMANEIO_NF_PAGAMENTO.DESC_MEIO_PAGAMENTO");
                }
                if(tableStkRomaneioNfPagamento.Contains("STK_ROMANEIO_NF_PAGAMENTO.ID_STK_ROMANEIO_NF_PAGAMENTO"))
                {
                    searchFilter.Add("StkRomaneioNfPagamento|IdStkRomaneioNfPagamento");
                    searchFilter.Add("StkRomaneioNfPagamento|STK_ROMANEIO_NF_PAGAMENTO.ID_STK_ROMANEIO_NF_PAGAMENTO");
                }
                if(tableStkRomaneioNfPagamento.Contains("STK_ROMANEIO_NF_PAGAMENTO.LX_BANDEIRA_OPERADORA_CARTAO"))
                {
                    searchFilter.Add("StkRomaneioNfPagamento|LxBandeiraOperadoraCartao");
                    searchFilter.Add("StkRomaneioNfPagamento|STK_ROMANEIO_NF_PAGAMENTO.LX_BANDEIRA_OPERADORA_CARTAO");
                }
                if(tableStkRomaneioNfPagamento.Contains("STK_ROMANEIO_NF_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE"))
                {
                    searchFilter.Add("StkRomaneioNfPagamento|LxFormaPagamentoNfe");
                    searchFilter.Add("StkRomaneioNfPagamento|STK_ROMANEIO_NF_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE");
                }
                if(tableStkRomaneioNfPagamento.Contains("STK_ROMANEIO_NF_PAGAMENTO.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO"))
                {
                    searchFilter.Add("StkRomaneioNfPagamento|LxTipoIntegracaoPagamentoCartao");
                    searchFilter.Add("StkRomaneioNfPagamento|STK_ROMANEIO_NF_PAGAMENTO.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO");
                }
                if(tableStkRomaneioNfPagamento.Contains("STK_ROMANEIO_NF_PAGAMENTO.NUMERO_AUTORIZACAO_CARTAO"))
                {
                    searchFilter.Add("StkRomaneioNfPagamento|NumeroAutorizacaoCartao");
                    searchFilter.Add("StkRomaneioNfPagamento|STK_ROMANEIO_NF_PAGAMENTO.NUMERO_AUTORIZACAO_CARTAO");
                }
                if(tableStkRomaneioNfPagamento.Contains("STK_ROMANEIO_NF_PAGAMENTO.VALOR_PAGAMENTO"))
                {
                    searchFilter.Add("StkRomaneioNfPagamento|ValorPagamento");
                    searchFilter.Add("StkRomaneioNfPagamento|STK_ROMANEIO_NF_PAGAMENTO.VALOR_PAGAMENTO");
                }
                if(tableStkRomaneioNfPagamento.Contains("STK_ROMANEIO_NF_PAGAMENTO.VALOR_TROCO"))
                {
                    searchFilter.Add("StkRomaneioNfPagamento|ValorTroco");
                    searchFilter.Add("StkRomaneioNfPagamento|STK_ROMANEIO_NF_PAGAMENTO.VALOR_TROCO");
                }
            }
            #endregion
            // Returns the list with the fixed entries ahead of the conditional ones in each
            // region. Regions come in the order romaneio, item, related notes, return/devolution
            // notes, item criticism, item relation, log and payment.
            return searchFilter;
        }
    }
}
