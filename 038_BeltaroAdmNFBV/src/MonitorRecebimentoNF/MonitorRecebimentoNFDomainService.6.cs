/*
 * Builds, on every call, a new list of "Entity|token" strings and returns it to the caller. Most
 * sections first append fixed pairs: a property name, then a column, expression or literal value.
 * They then ask GetEDM().GetFilteringDisabledList for a table name. For each qualified column
 * found in the returned array, they append the property name and that column text. The same table
 * is queried several times under different entity prefixes: LNF_NOTA_FISCAL_ENTRADA three times
 * and LNF_NOTA_FISCAL_ITEM_ENTRADA twice. The list keeps insertion order and duplicates, and
 * nothing in this method reads it back.
 */
using System;
using System.Collections.Generic;
using System.Data.EntityClient;
using System.Data.SqlClient;
using System.Linq;
using System.Web.Configuration;
using System.Xml.Serialization;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Framework.BV;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;

namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using Beltaro.Adm.NF.BV;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    
    /// <summary>
    /// Classe MonitorRecebimentoNF responsável pelo gerenciamento de dados e seus contextos
    /// </summary>
    public partial class MonitorRecebimentoNFDomainService : DomainService, IDataServiceContext {
        /// <summary>
        /// Every Add call here belongs to a pair under one entity prefix: first a property name,
        /// then the token written after it. The list therefore always has an even count, and a
        /// token's meaning comes only from the entry just before it. Each section is independent,
        /// so reordering sections changes only positions, not content.
        /// </summary>
        private List<string> GetExcludedFilters() {
            // A fresh list is created for each call, so a caller may change the result without
            // affecting later calls. No deduplication is ever done.
            List<string> excludedFilters = new List<string>();
        
            #region LnfNotaFiscalEntrada
            // string.Format puts the entity name before the first '|', giving
            // "LnfNotaFiscalEntrada|ExibirFinanceiroNaoGeradoFiltro". This entry and the nine
            // after it are added whether or not the lookup below returns anything.
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "ExibirFinanceiroNaoGeradoFiltro"));
            // The literal "false" follows both ExibirFinanceiroNaoGeradoFiltro and
            // ExibirSomenteTransferenciasFiltro. So the identical string
            // "LnfNotaFiscalEntrada|false" is in the list twice, and only its position tells which
            // property it follows.
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "false"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "ExibirSomenteTransferenciasFiltro"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "false"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "FinanceiroNaoGerado"));
            // This expression is stored as plain text and is never parsed here. Any change to its
            // spacing or operators, such as the && or the "= 0", produces a different string.
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO && LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_MOV_RESUMO_NF_LISTA.Count = 0"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "LxStatusRecebimentoFake"));
            // The literal "0" is kept as text, so the entry is the string
            // "LnfNotaFiscalEntrada|0", not a number.
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "0"));
            // IdLoja and its column EX_ID_LOJA are added unconditionally, unlike the header
            // columns below, which depend on the lookup.
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "IdLoja"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "LNF_NOTA_FISCAL_ENTRADA.EX_ID_LOJA"));
            // The array holds qualified "TABLE.COLUMN" names. string[].Contains from System.Linq
            // uses ordinal, case-sensitive equality. So a bare "CNPJ_EMISSOR" or a lower-case
            // "lnf_nota_fiscal_entrada.cnpj_emissor" in the array would add nothing below.
            string[] enabledPropertiesLnfNotaFiscalEntrada = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ENTRADA");
            
            // The array must not be null, because Length is read directly. An empty array skips
            // all fourteen header checks, so the section then holds only its ten fixed entries.
            if (enabledPropertiesLnfNotaFiscalEntrada.Length > 0) {
                // Each block follows one pattern: a listed column adds two entries, the property
                // name and the exact qualified column text that was tested.
                if (enabledPropertiesLnfNotaFiscalEntrada.Contains("LNF_NOTA_FISCAL_ENTRADA.CNPJ_EMISSOR")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "CnpjEmissor"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "LNF_NOTA_FISCAL_ENTRADA.CNPJ_EMISSOR"));
                }
                
                // The property name does not always echo the column: CNPJ_DESTINATARIO adds
                // CnpjFilial. The property name cannot be derived from the column name.
                if (enabledPropertiesLnfNotaFiscalEntrada.Contains("LNF_NOTA_FISCAL_ENTRADA.CNPJ_DESTINATARIO")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "CnpjFilial"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "LNF_NOTA_FISCAL_ENTRADA.CNPJ_DESTINATARIO"));
                }
                
                if (enabledPropertiesLnfNotaFiscalEntrada.Contains("LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "DataEmissao"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO"));
                }
                
                // ID_NOTA_FISCAL_ENTRADA is tested again in the PorFornecedor and
                // FinalidadeRepetida sections. Those use separate lookups of the same table, so
                // listing it adds pairs under three prefixes, six entries in all.
                if (enabledPropertiesLnfNotaFiscalEntrada.Contains("LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "IdNotaFiscalEntrada"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA"));
                }
                
                if (enabledPropertiesLnfNotaFiscalEntrada.Contains("LNF_NOTA_FISCAL_ENTRADA.LX_FINALIDADE_EMISSAO_NF")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "LxFinalidadeEmissaoNf"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "LNF_NOTA_FISCAL_ENTRADA.LX_FINALIDADE_EMISSAO_NF"));
                }
                
                // LxStatusRecebimento is added only when its column is listed. The fixed
                // LxStatusRecebimentoFake pair above is present whatever the lookup returns.
                if (enabledPropertiesLnfNotaFiscalEntrada.Contains("LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "LxStatusRecebimento"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO"));
                }
                
                if (enabledPropertiesLnfNotaFiscalEntrada.Contains("LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "NfDanfeChave"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE"));
                }
                
                // NF_NUMERO and NF_SERIE are also tested in the PorFornecedor section, so each
                // listed column adds a pair under both prefixes.
                if (enabledPropertiesLnfNotaFiscalEntrada.Contains("LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "NfNumero"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO"));
                }
                
                if (enabledPropertiesLnfNotaFiscalEntrada.Contains("LNF_NOTA_FISCAL_ENTRADA.NF_SERIE")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "NfSerie"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "LNF_NOTA_FISCAL_ENTRADA.NF_SERIE"));
                }
                
                // QtdeItens is gated on VALOR_TOTAL_NF, the same column as the next two blocks, so
                // one listed column adds three properties. For example, a lookup returning only
                // "LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF" adds six entries here, with that column
                // text three times.
                if (enabledPropertiesLnfNotaFiscalEntrada.Contains("LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "QtdeItens"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF"));
                }
                
                // The array does not change between checks, so this block runs exactly when the
                // previous one does, adding ValorTotalNf beside QtdeItens.
                if (enabledPropertiesLnfNotaFiscalEntrada.Contains("LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "ValorTotalNf"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF"));
                }
                
                // This is the third block on VALOR_TOTAL_NF. It adds ValorTotalProdutos with the
                // same column text once more.
                if (enabledPropertiesLnfNotaFiscalEntrada.Contains("LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "ValorTotalProdutos"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF"));
                }
                
                // LX_ORIGEM_NF and INDICA_NF_INTEGRADA close the header checks. With all fourteen
                // checks passing, the section adds 28 entries on top of its ten fixed ones.
                if (enabledPropertiesLnfNotaFiscalEntrada.Contains("LNF_NOTA_FISCAL_ENTRADA.LX_ORIGEM_NF")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "LxOrigemNf"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "LNF_NOTA_FISCAL_ENTRADA.LX_ORIGEM_NF"));
                }
                
                if (enabledPropertiesLnfNotaFiscalEntrada.Contains("LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_INTEGRADA")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "IndicaNfIntegrada"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntrada", "LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_INTEGRADA"));
                }
            }
            #endregion LnfNotaFiscalEntrada
            #region LnfNotaFiscalItemEntrada
            // LxPendencia is paired with the long expression that follows, not a column. Both
            // entries are added whatever the item lookup returns.
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "LxPendencia"));
            // This mapped expression yields 8, 6, 7 or 3 as a short, and the whole expression
            // string is stored as the excluded token. Only receipt statuses 1, 4 and 8 take the
            // inner branches; every other status gives 6. Inside them, both item ids null gives 8,
            // ID_ITEM_FISCAL set gives 6, a romaneio quantity sum that differs from QTDE_ITEM
            // gives 7, and any romaneio row with a null EX_ID_GALRALIO_PEDIDO_ITEM gives 3. For
            // example, status 4 with ID_ITEM_FISCAL null, EX_ID_ITEM_FISCAL set, romaneio
            // quantities 2 + 3 and QTDE_ITEM 5 checks the null order ids next, and returns 3 if
            // any is null, otherwise 6. The string must stay character-for-character equal to the
            // mapping it stands for, including its double spaces, or it will no longer match.
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "((LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO = 1 || LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO = 4 || LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO = 8) ?  ((LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_ITEM_FISCAL  is null && LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL  is null) ? (short) 8 :  (LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_ITEM_FISCAL <> null ? (short)6 :  ((LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Sum(g => g.QTDE_ITEM) <> entity0.QTDE_ITEM) ? (short)7 :  (LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Count(g => g.EX_ID_GALRALIO_PEDIDO_ITEM  is null) > 0 ? (short)3 : (short)6) ) ) ) : (short)6)"));
            // The item table is looked up here for the LnfNotaFiscalItemEntrada prefix. It is
            // looked up again in the SemItemFiscal section instead of reusing this array.
            string[] enabledPropertiesLnfNotaFiscalItemEntrada = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_ENTRADA");
            
            // Fifteen checks follow, each on a distinct column and each adding one property name.
            // With every column listed, the section adds 30 entries besides its two fixed ones.
            if (enabledPropertiesLnfNotaFiscalItemEntrada.Length > 0) {
                if (enabledPropertiesLnfNotaFiscalItemEntrada.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "CodItemFiscal"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL"));
                }
                
                // DESC_ITEM_FISCAL and DESC_REF_FORNECEDOR are separate columns with separate
                // blocks. Listing one does not add the other.
                if (enabledPropertiesLnfNotaFiscalItemEntrada.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "DescItemFiscal"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL"));
                }
                
                if (enabledPropertiesLnfNotaFiscalItemEntrada.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_REF_FORNECEDOR")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "DescRefFornecedor"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_REF_FORNECEDOR"));
                }
                
                // Only EX_ID_ITEM_FISCAL has a block of its own here. Listing it adds a plain pair
                // and leaves the LxPendencia expression entry unchanged.
                if (enabledPropertiesLnfNotaFiscalItemEntrada.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "ExIdItemFiscal"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL"));
                }
                
                // The key column ID_NOTA_FISCAL_ITEM_ENTRADA follows the same rule as the others.
                // It is added only if the lookup lists it.
                if (enabledPropertiesLnfNotaFiscalItemEntrada.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "IdNotaFiscalItemEntrada"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA"));
                }
                
                if (enabledPropertiesLnfNotaFiscalItemEntrada.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "NumeroPedido"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO"));
                }
                
                if (enabledPropertiesLnfNotaFiscalItemEntrada.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_SERIE")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "NumeroSerie"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_SERIE"));
                }
                
                if (enabledPropertiesLnfNotaFiscalItemEntrada.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.OBS_NOTA_FISCAL_ITEM")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "ObsNotaFiscalItem"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "LNF_NOTA_FISCAL_ITEM_ENTRADA.OBS_NOTA_FISCAL_ITEM"));
                }
                
                // This QtdeItem uses the item table's QTDE_ITEM. The romaneio section adds its own
                // QtdeItem with a different prefix and column, so the prefix keeps the two apart.
                if (enabledPropertiesLnfNotaFiscalItemEntrada.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "QtdeItem"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM"));
                }
                
                if (enabledPropertiesLnfNotaFiscalItemEntrada.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM_TRIB")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "QtdeItemTrib"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM_TRIB"));
                }
                
                // REF_FORNECEDOR here maps to a column of the same name. The SemItemFiscal section
                // pairs its RefFornecedor with COD_ITEM_FISCAL instead.
                if (enabledPropertiesLnfNotaFiscalItemEntrada.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.REF_FORNECEDOR")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "RefFornecedor"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "LNF_NOTA_FISCAL_ITEM_ENTRADA.REF_FORNECEDOR"));
                }
                
                if (enabledPropertiesLnfNotaFiscalItemEntrada.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.UNIDADE_MEDIDA_TRIB")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "UnidadeMedidaTrib"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "LNF_NOTA_FISCAL_ITEM_ENTRADA.UNIDADE_MEDIDA_TRIB"));
                }
                
                if (enabledPropertiesLnfNotaFiscalItemEntrada.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "ValorAcrescimoItem"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM"));
                }
                
                if (enabledPropertiesLnfNotaFiscalItemEntrada.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "ValorDescontoItem"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM"));
                }
                
                // VALOR_ITEM is the last item check. The order of these blocks only decides the
                // position of the pairs in the list.
                if (enabledPropertiesLnfNotaFiscalItemEntrada.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "ValorItem"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntrada", "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM"));
                }
            }
            #endregion LnfNotaFiscalItemEntrada

            #region LnfNotaFiscalLog
            // The log section has no fixed pairs. With an empty lookup it contributes nothing at
            // all.
            string[] enabledPropertiesLnfNotaFiscalLog = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_LOG");

            if (enabledPropertiesLnfNotaFiscalLog.Length > 0) {
                // Three checks, each adding one pair under the LnfNotaFiscalLog prefix, so at most
                // six entries come from this section.
                if (enabledPropertiesLnfNotaFiscalLog.Contains("LNF_NOTA_FISCAL_LOG.DATA_LOG")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalLog", "DataLog"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalLog", "LNF_NOTA_FISCAL_LOG.DATA_LOG"));
                }

                if (enabledPropertiesLnfNotaFiscalLog.Contains("LNF_NOTA_FISCAL_LOG.ID_LNF_NOTA_FISCAL_LOG")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalLog", "IdLnfNotaFiscalLog"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalLog", "LNF_NOTA_FISCAL_LOG.ID_LNF_NOTA_FISCAL_LOG"));
                }

                // The property here is just "Log"; the LnfNotaFiscalLog prefix is what tells it
                // apart.
                if (enabledPropertiesLnfNotaFiscalLog.Contains("LNF_NOTA_FISCAL_LOG.LOG")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalLog", "Log"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalLog", "LNF_NOTA_FISCAL_LOG.LOG"));
                }
            }
            #endregion LnfNotaFiscalLog
            
            #region TbcFornecedor
            // The entity is TbcFornecedor, but its columns are qualified with TBC_PFJ.
            // IdPfjEmissor and TBC_PFJ.ID_PFJ are always added. The lookup below uses the table
            // name TBC_PFJ, not the entity name.
            excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "IdPfjEmissor"));
            excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "TBC_PFJ.ID_PFJ"));
            string[] enabledPropertiesTbcFornecedor = GetEDM().GetFilteringDisabledList("TBC_PFJ");
            
            // Fifteen checks cover fourteen distinct columns, because TBC_PFJ.CNPJ_CPF is tested
            // twice. With every column listed, 30 entries are added.
            if (enabledPropertiesTbcFornecedor.Length > 0) {
                if (enabledPropertiesTbcFornecedor.Contains("TBC_PFJ.BAIRRO")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "Bairro"));
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "TBC_PFJ.BAIRRO"));
                }
                
                // CEP adds Cep, with only the case of the property name differing from the column.
                if (enabledPropertiesTbcFornecedor.Contains("TBC_PFJ.CEP")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "Cep"));
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "TBC_PFJ.CEP"));
                }
                
                if (enabledPropertiesTbcFornecedor.Contains("TBC_PFJ.COMPLEMENTO")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "Complemento"));
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "TBC_PFJ.COMPLEMENTO"));
                }
                
                if (enabledPropertiesTbcFornecedor.Contains("TBC_PFJ.EMAIL")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "Email"));
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "TBC_PFJ.EMAIL"));
                }
                
                if (enabledPropertiesTbcFornecedor.Contains("TBC_PFJ.INSCR_ESTADUAL")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "InscrEstadual"));
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "TBC_PFJ.INSCR_ESTADUAL"));
                }
                
                if (enabledPropertiesTbcFornecedor.Contains("TBC_PFJ.LOGRADOURO")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "Logradouro"));
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "TBC_PFJ.LOGRADOURO"));
                }
                
                if (enabledPropertiesTbcFornecedor.Contains("TBC_PFJ.MUNICIPIO")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "Municipio"));
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "TBC_PFJ.MUNICIPIO"));
                }
                
                if (enabledPropertiesTbcFornecedor.Contains("TBC_PFJ.NOME_FANTASIA_APELIDO")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "NomeFantasiaApelido"));
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "TBC_PFJ.NOME_FANTASIA_APELIDO"));
                }
                
                if (enabledPropertiesTbcFornecedor.Contains("TBC_PFJ.NUMERO")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "Numero"));
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "TBC_PFJ.NUMERO"));
                }
                
                if (enabledPropertiesTbcFornecedor.Contains("TBC_PFJ.OBS_ENDERECO")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "ObsEndereco"));
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "TBC_PFJ.OBS_ENDERECO"));
                }
                
                if (enabledPropertiesTbcFornecedor.Contains("TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "RazaoSocialNomeCompleto"));
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO"));
                }
                
                if (enabledPropertiesTbcFornecedor.Contains("TBC_PFJ.UF")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "Uf"));
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "TBC_PFJ.UF"));
                }
                
                // CNPJ_CPF is tested here and again in the next block. When it is listed, both
                // CnpjCpf and CnpjCpfNota are added and the column text appears twice.
                if (enabledPropertiesTbcFornecedor.Contains("TBC_PFJ.CNPJ_CPF")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "CnpjCpf"));
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "TBC_PFJ.CNPJ_CPF"));
                }
                
                if (enabledPropertiesTbcFornecedor.Contains("TBC_PFJ.CNPJ_CPF")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "CnpjCpfNota"));
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "TBC_PFJ.CNPJ_CPF"));
                }
                
                // INDICA_ESTRANGEIRO is the last supplier check and follows the usual two-entry
                // pattern.
                if (enabledPropertiesTbcFornecedor.Contains("TBC_PFJ.INDICA_ESTRANGEIRO")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "IndicaEstrangeiro"));
                    excludedFilters.Add(string.Format("{0}|{1}", "TbcFornecedor", "TBC_PFJ.INDICA_ESTRANGEIRO"));
                }
            }
            #endregion TbcFornecedor
            
            #region LnfNotaFiscalItemEntradaRomaneio
            // There are three fixed pairs with literal tokens, kept as written, quotes included:
            // two single quotes for CodSku and "false" for both flag properties. So
            // "LnfNotaFiscalItemEntradaRomaneio|false" is added twice.
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaRomaneio", "CodSku"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaRomaneio", "''"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaRomaneio", "IndicaAlterado"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaRomaneio", "false"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaRomaneio", "IndicaAlteradoNumSerie"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaRomaneio", "false"));
            // The romaneio table has six checks, each on its own column. A full lookup therefore
            // adds twelve entries to the six fixed ones.
            string[] enabledPropertiesLnfNotaFiscalItemEntradaRomaneio = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO");

            if (enabledPropertiesLnfNotaFiscalItemEntradaRomaneio.Length > 0) {
                // EX_ID_GALRALIO_PEDIDO_ITEM is also tested for null inside the LxPendencia
                // expression text. This block only adds the plain property pair.
                if (enabledPropertiesLnfNotaFiscalItemEntradaRomaneio.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_GALRALIO_PEDIDO_ITEM")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaRomaneio", "ExIdGalralioPedidoItem"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaRomaneio", "LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_GALRALIO_PEDIDO_ITEM"));
                }
                
                if (enabledPropertiesLnfNotaFiscalItemEntradaRomaneio.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_BELTARO_PEDIDO_ITEM")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaRomaneio", "ExIdBeltaroPedidoItem"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaRomaneio", "LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_BELTARO_PEDIDO_ITEM"));
                }
                
                if (enabledPropertiesLnfNotaFiscalItemEntradaRomaneio.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_SKU")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaRomaneio", "ExIdSku"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaRomaneio", "LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_SKU"));
                }
                
                if (enabledPropertiesLnfNotaFiscalItemEntradaRomaneio.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_STK_ROMANEIO_ITEM")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaRomaneio", "ExIdStkRomaneioItem"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaRomaneio", "LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_STK_ROMANEIO_ITEM"));
                }
                
                if (enabledPropertiesLnfNotaFiscalItemEntradaRomaneio.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.ID_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaRomaneio", "IdNotaFiscalItemEntradaRomaneio"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaRomaneio", "LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.ID_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO"));
                }
                
                // QTDE_ITEM here is the romaneio column, qualified with the romaneio table name. A
                // match on the item table's QTDE_ITEM does not trigger it.
                if (enabledPropertiesLnfNotaFiscalItemEntradaRomaneio.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.QTDE_ITEM")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaRomaneio", "QtdeItem"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaRomaneio", "LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.QTDE_ITEM"));
                }
            }
            #endregion LnfNotaFiscalItemEntradaRomaneio
            #region LnfNotaFiscalItemEntradaSemItemFiscal
            // Five fixed pairs, all added whatever the lookup returns. LxPendencia takes the
            // literal "1", CodSku two single quotes, and ExIdSkuOrigem the literal "null".
            // RefFornecedor and DescRefFornecedor point at the item table's COD_ITEM_FISCAL and
            // DESC_ITEM_FISCAL.
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaSemItemFiscal", "LxPendencia"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaSemItemFiscal", "1"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaSemItemFiscal", "CodSku"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaSemItemFiscal", "''"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaSemItemFiscal", "RefFornecedor"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaSemItemFiscal", "LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaSemItemFiscal", "DescRefFornecedor"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaSemItemFiscal", "LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaSemItemFiscal", "ExIdSkuOrigem"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaSemItemFiscal", "null"));
            // This uses the same table name as the item section, but entries carry the
            // SemItemFiscal prefix. Whatever the call returns, the Length read and the Contains
            // checks apply to it as before.
            string[] enabledPropertiesLnfNotaFiscalItemEntradaSemItemFiscal = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_ENTRADA");
            
            if (enabledPropertiesLnfNotaFiscalItemEntradaSemItemFiscal.Length > 0) {
                // CFOP_SAIDA_RECEBIMENTO is checked only for this entity, not in the item section.
                if (enabledPropertiesLnfNotaFiscalItemEntradaSemItemFiscal.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.CFOP_SAIDA_RECEBIMENTO")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaSemItemFiscal", "CfopSaidaRecebimento"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaSemItemFiscal", "LNF_NOTA_FISCAL_ITEM_ENTRADA.CFOP_SAIDA_RECEBIMENTO"));
                }
                
                // When COD_ITEM_FISCAL is listed, this block and the CnpjCpfFornecedor block below
                // both run. Counting the fixed RefFornecedor pair, that column text then appears
                // three times under this prefix.
                if (enabledPropertiesLnfNotaFiscalItemEntradaSemItemFiscal.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaSemItemFiscal", "CodItemFiscal"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaSemItemFiscal", "LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL"));
                }
                
                if (enabledPropertiesLnfNotaFiscalItemEntradaSemItemFiscal.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaSemItemFiscal", "DescItemFiscal"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaSemItemFiscal", "LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL"));
                }
                
                // CnpjCpfFornecedor is gated on COD_ITEM_FISCAL, not on a column of its own. It is
                // paired with that same column text.
                if (enabledPropertiesLnfNotaFiscalItemEntradaSemItemFiscal.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaSemItemFiscal", "CnpjCpfFornecedor"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaSemItemFiscal", "LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL"));
                }
            }
            #endregion LnfNotaFiscalItemEntradaSemItemFiscal

            // This entity has no fixed pairs and no region. It repeats five of the header checks
            // under the LnfNotaFiscalEntradaPorFornecedor prefix, so an empty lookup adds nothing
            // here.
            string[] enabledPropertiesLnfNotaFiscalEntradaPorFornecedor = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ENTRADA");
            
            if (enabledPropertiesLnfNotaFiscalEntradaPorFornecedor.Length > 0) {
                if (enabledPropertiesLnfNotaFiscalEntradaPorFornecedor.Contains("LNF_NOTA_FISCAL_ENTRADA.CNPJ_EMISSOR")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntradaPorFornecedor", "CnpjEmissor"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntradaPorFornecedor", "LNF_NOTA_FISCAL_ENTRADA.CNPJ_EMISSOR"));
                }
                
                if (enabledPropertiesLnfNotaFiscalEntradaPorFornecedor.Contains("LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntradaPorFornecedor", "DataEmissao"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntradaPorFornecedor", "LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO"));
                }
                
                if (enabledPropertiesLnfNotaFiscalEntradaPorFornecedor.Contains("LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntradaPorFornecedor", "IdNotaFiscalEntrada"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntradaPorFornecedor", "LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA"));
                }
                
                if (enabledPropertiesLnfNotaFiscalEntradaPorFornecedor.Contains("LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntradaPorFornecedor", "NfNumero"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntradaPorFornecedor", "LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO"));
                }
                
                if (enabledPropertiesLnfNotaFiscalEntradaPorFornecedor.Contains("LNF_NOTA_FISCAL_ENTRADA.NF_SERIE")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntradaPorFornecedor", "NfSerie"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalEntradaPorFornecedor", "LNF_NOTA_FISCAL_ENTRADA.NF_SERIE"));
                }
            }
            
            #region CfopNaoRelacionado
            // A single fixed pair with the literal "0". No lookup follows, so nothing for this
            // entity depends on GetFilteringDisabledList.
            excludedFilters.Add(string.Format("{0}|{1}", "CfopNaoRelacionado", "CfopSaidaRecebimento"));
            excludedFilters.Add(string.Format("{0}|{1}", "CfopNaoRelacionado", "0"));
            #endregion CfopNaoRelacionado
            #region LnfNotaFiscalItemEntradaFinalidadeRepetida
            // Seven fixed pairs, each property followed by the literal "null". The identical entry
            // "LnfNotaFiscalItemEntradaFinalidadeRepetida|null" therefore appears seven times.
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaFinalidadeRepetida", "CodCfopFinalidade"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaFinalidadeRepetida", "null"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaFinalidadeRepetida", "CodItemFiscalOpFin"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaFinalidadeRepetida", "null"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaFinalidadeRepetida", "DescItemFiscalOpFin"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaFinalidadeRepetida", "null"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaFinalidadeRepetida", "DescOperacaoFinalidadeCFOP"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaFinalidadeRepetida", "null"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaFinalidadeRepetida", "IdNotaEntradaItemOpFin"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaFinalidadeRepetida", "null"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaFinalidadeRepetida", "IdOperacaoFinalidadeCFOP"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaFinalidadeRepetida", "null"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaFinalidadeRepetida", "LxPendenciaFinalidadeCFOP"));
            excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaFinalidadeRepetida", "null"));
            // The entity name refers to items, but this lookup is on the header table, and only
            // ID_NOTA_FISCAL_ENTRADA is checked.
            string[] enabledPropertiesLnfNotaFiscalItemEntradaFinalidadeRepetida = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ENTRADA");
            
            if (enabledPropertiesLnfNotaFiscalItemEntradaFinalidadeRepetida.Length > 0) {
                if (enabledPropertiesLnfNotaFiscalItemEntradaFinalidadeRepetida.Contains("LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")) {
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaFinalidadeRepetida", "IdNotaFiscalEntrada"));
                    excludedFilters.Add(string.Format("{0}|{1}", "LnfNotaFiscalItemEntradaFinalidadeRepetida", "LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA"));
                }
            }
            #endregion LnfNotaFiscalItemEntradaFinalidadeRepetida
            // With every lookup empty, the list holds 46 entries: ten header, two item, two
            // supplier, six romaneio, ten SemItemFiscal, two CFOP and fourteen FinalidadeRepetida.
            return excludedFilters;
        }
    }
}
