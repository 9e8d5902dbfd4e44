/*
 * Supports the receiving monitor for incoming invoices. AlteraItemMonitor loads an invoice for the
 * current user's store and rewrites one item's quantity and its packing-list ("romaneio")
 * quantities. It then updates or creates the supplier-to-SKU conversion record and links its id to
 * the item before saving. The repository and the SKU supplier use case are created on first access
 * but can be replaced through their setters. The two CFOP methods return item lists: one
 * recomputes each item's CFOP through RegraNotaFiscalEntrada, and the other clears the entry CFOP
 * on every item.
 */
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Tools;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using System.Transactions;
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System.Data.SqlClient;
using Beltaro.Adm.NF.BV.Models;
using Beltaro.Business.Tools;
using Beltaro.Financeiro.BM;
using Beltaro.Adm.NF.BV.Repository;

namespace Beltaro.Adm.NF.BV.UseCase
{
    public class MonitorRecebimentoItemUseCase : IMonitorRecebimentoItemUseCase
    {
        #region Atributos
        private IMonitorRecebimentoItemRepository _IMonitorRecebimentoItemRepository;
        private ISkuFornecedorUseCase _ISkuFornecedorUseCase;
        #endregion
        #region Propriedades

        /// <summary>
        /// The setter allows another repository instance to be injected; otherwise a
        /// MonitorRecebimentoItemRepository is created on first read.
        /// </summary>
        public IMonitorRecebimentoItemRepository monitorRecebimentoItemRepository
        {
            get
            {
                if (_IMonitorRecebimentoItemRepository == null)
                {
                    _IMonitorRecebimentoItemRepository = new MonitorRecebimentoItemRepository();
                }
                return _IMonitorRecebimentoItemRepository;
            }
            set { _IMonitorRecebimentoItemRepository = value; }
        }

       

        /// <summary>
        /// Also replaceable through the setter, and otherwise created on first read.
        /// </summary>
        public ISkuFornecedorUseCase skuFornecedorUseCase
        {
            get
            {
                if (_ISkuFornecedorUseCase == null)
                {
                    _ISkuFornecedorUseCase = new SkuFornecedorUseCase();
                }
                return _ISkuFornecedorUseCase;
            }
            set { _ISkuFornecedorUseCase = value; }
        }

        #endregion


        /// <summary>
        /// Método que realiza a alteração do item pelo monitor, seja qtd ou sku
        /// </summary>
        /// <returns></returns>
        public MonitorRecebimentoResponse AlteraItemMonitor(long idNotaFiscalEntrada, int qtdeItemAlterar, string codSku)
        {
            var result = new MonitorRecebimentoResponse();
            try
            {
                // The store id comes from the current user, so the invoice lookup is limited to
                // that store.
                var idLojaTr = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo");
                // busca nota
                var nota = monitorRecebimentoItemRepository.BuscaNota(idNotaFiscalEntrada, idLojaTr);

                // A zero quantity skips every item change, but the invoice is still saved below.
                if (!qtdeItemAlterar.IsNullOrEmpty() && qtdeItemAlterar != 0)
                {

                    var itemCadastroSku = false;

                    // The stored code is trimmed, but codSku is not, so a codSku with surrounding
                    // spaces finds no item and the method throws.
                    var itemNota = nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(x => x.COD_ITEM_FISCAL.Trim() == codSku).FirstOrDefault();

                    if (itemNota.IsNullOrEmpty())
                        throw new Exception("Não foi encontrado nenhum item na nota com o SKU " + codSku);

                    // The new conversion factor is the entered quantity divided by the taxable
                    // quantity. For example, 12 units against a QTDE_ITEM_TRIB of 4 gives a factor
                    // of 3. A taxable quantity of zero throws, and the catch below reports the
                    // error.
                    decimal? novoFatorConversao = (decimal)qtdeItemAlterar / itemNota.QTDE_ITEM_TRIB;

                    // The item's QTDE_ITEM is used only when the division yields null.
                    decimal _fatorConversao = novoFatorConversao ?? itemNota.QTDE_ITEM;

                    var _codProdutoFornecedor = itemNota.REF_FORNECEDOR;
                    var _descProdutoFornecedor = itemNota.DESC_REF_FORNECEDOR;
                    var _unidadeMedidaId = itemNota.ID_UNIDADE_MEDIDA ?? 0;

                    //busca id do fornecedor de acordo com o cnpj emitente
                    var _cnpjFornecedor = nota.CNPJ_EMISSOR;
                    // The supplier is resolved from the issuer CNPJ on the invoice and is needed
                    // both to update and to create the SKU supplier record.
                    int _idFornecedor = monitorRecebimentoItemRepository.BuscaIdPfjPorCnpjEmissor(_cnpjFornecedor);

                    //busca id do sku de acordo com o código do item fiscal
                    var _idSku = monitorRecebimentoItemRepository.BuscaIdSkuPorCodItemFiscal(itemNota.COD_ITEM_FISCAL);

                    //monta model do item
                    var modelUpdate = new SkuFornecedorParametros()
                    {
                        idFornecedor = _idFornecedor,
                        descFornecedor = _descProdutoFornecedor,
                        refFornecedor = _codProdutoFornecedor,
                        fatorConversao = _fatorConversao,
                        idUnidade = _unidadeMedidaId,
                        idSku = _idSku
                    };


                    // Every item whose trimmed code equals the trimmed codSku is flagged for unit
                    // conversion and gets the entered quantity.
                    foreach (var item in nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                    {
                        if (item.COD_ITEM_FISCAL.Trim() == codSku.Trim())
                        {
                            item.INDICA_CONVERSAO_UNIDADE = true;
                            item.QTDE_ITEM = (decimal)qtdeItemAlterar;
                            //Alterando a Qtde romaneio do Item
                            foreach (var romaneio in item.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA)
                            {
                                // Only packing-list rows that belong to the current item get the
                                // new quantity.
                                if (romaneio.ID_NOTA_FISCAL_ITEM_ENTRADA == item.ID_NOTA_FISCAL_ITEM_ENTRADA)
                                    romaneio.QTDE_ITEM = (decimal)qtdeItemAlterar;
                            }

                        }
                    }

                    //Busca e alterar fator conversão do produto x fornecedor 
                    itemCadastroSku = skuFornecedorUseCase.AtualizaFatorConversaoFornecedor(_codProdutoFornecedor, _fatorConversao, _idFornecedor);

                    // caso não exista, cria o cadastro
                    if (!itemCadastroSku)
                        skuFornecedorUseCase.CriaSkuFornecedor(modelUpdate);

                    //Busca Id_Skufornecedor para ser usado no campo EX_ID_SKU_FORNECEDOR_CONVERSAO da nota fiscal item
                    var _idSkuFornecedorConversao = monitorRecebimentoItemRepository.BuscaIdSkuFornecedorPorIdPfjERefFornecedor(_idFornecedor, _codProdutoFornecedor);

                    // A missing or zero id aborts the change, and the invoice is not saved.
                    if (_idSkuFornecedorConversao.IsNullOrEmpty() || _idSkuFornecedorConversao == 0)
                        throw new Exception("Não foi encontrado ID_SKU_FORNECEDOR para o produto " + codSku);

                    //insere o campo EX_ID_SKU_FORNECEDOR_CONVERSAO do #2804, atualizando o campo na nota fiscal item
                    nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(x => x.COD_ITEM_FISCAL.Trim() == codSku).FirstOrDefault().EX_ID_SKU_FORNECEDOR_CONVERSAO = _idSkuFornecedorConversao;

                }

                // salva a nota para atualizar
                monitorRecebimentoItemRepository.SalvarModificacoes(nota);

                result.Success = true;
            }
            catch (Exception ex)
            {
                // The inner exception's full text is preferred over the outer message. Success is
                // not set on failure.
                var errors = new List<FieldErrorData>();
                errors.Add(new FieldErrorData()
                {
                    ErrorMessage = "Erro no método AlteraItemMonitor: " + (ex.InnerException?.ToString() ?? ex.Message)
                });

                result.ValidationSummary = new ValidationData() { Errors = errors };
            }
            return result;
        }

        /// <summary>
        /// Runs RegraNotaFiscalEntrada.AtualizaCFOPItem on each item and collects what it returns.
        /// An invoice with no items returns a copy of its empty list. Any error is rethrown with a
        /// fixed prefix and the inner text.
        /// </summary>
        public List<LNF_NOTA_FISCAL_ITEM_ENTRADA> AtualizaCFOPPorOperacaoFinalidade(LNF_NOTA_FISCAL_ENTRADA nota)
        {
            try
            { 
                var rule = new RegraNotaFiscalEntrada();
                var listaNotaItens = new List<LNF_NOTA_FISCAL_ITEM_ENTRADA>();

                foreach (var itemNota in nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                {
                    var itemAtualizado = rule.AtualizaCFOPItem(itemNota);
                    listaNotaItens.Add(itemAtualizado);
                }

                if (listaNotaItens.Count > 0)
                    return listaNotaItens;

                return nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.ToList();
            }
            catch (Exception ex) { throw new Exception("Erro no método AtualizaCFOP: " + (ex.InnerException?.ToString() ?? ex.Message)); }
                        
        }

        /// <summary>
        /// Every item of the invoice gets ID_CFOP_ENTRADA set to null. The returned list holds
        /// those same item objects and not copies.
        /// </summary>
        public List<LNF_NOTA_FISCAL_ITEM_ENTRADA> AtualizaCFOP(LNF_NOTA_FISCAL_ENTRADA nota)
        {
            try
            {

                var listaCFOP = "";
                var listaNotaItens = new List<LNF_NOTA_FISCAL_ITEM_ENTRADA>();
                var listaItensSKU = new List<long>();
                var listaCFOPsProdPesquisados = new List<string>();
                var listaCFOPsGED = new List<LCF_CODIGO_FISCAL_OPERACAO>();

                bool naoPesquisaCFOPs = true;

                if (!naoPesquisaCFOPs)
                {
                    try
                    {
                        listaCFOP = BeltaroParameters.GetParameter<string>("MONITOR_RECEBIMENTO_CFOP_NF_CONSUMO");
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Problema com o parâmetro MONITOR_RECEBIMENTO_CFOP_NF_CONSUMO: " + (ex.InnerException?.ToString() ?? ex.Message));
                    }

                }

                if (naoPesquisaCFOPs)
                {
                    // The items are modified in place, so the caller's invoice object also ends up
                    // without entry CFOPs.
                    foreach (var item in nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                    {
                        item.ID_CFOP_ENTRADA = null;
                        listaNotaItens.Add(item);

                    }

                }

                    


                if (listaNotaItens.Count > 0)
                    return listaNotaItens;

                return nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.ToList();
            }
            catch (Exception ex) { throw new Exception("Erro no método AtualizaCFOP: " + (ex.InnerException?.ToString() ?? ex.Message)); }

        }

        /// <summary>
        /// Compares the configured CFOP codes with those found in the database. Extra codes are
        /// looked for only when the two counts differ; when the counts are equal, the method
        /// returns true without comparing contents.
        /// </summary>
        private bool ValidaCFOPs(List<string> listaCFOPs, List<string> listaCFOPsValidos)
        {
            try
            {
                listaCFOPs = listaCFOPs.OrderByDescending(x => x).ToList();
                listaCFOPsValidos = listaCFOPsValidos.OrderByDescending(x => x).ToList();
                if (listaCFOPs.Count != listaCFOPsValidos.Count)
                {
                    // Codes in listaCFOPs that are absent from listaCFOPsValidos are listed in the
                    // thrown message. If the counts differ but none are missing, the method
                    // returns true.
                    var listaCFOPsInvalidos = listaCFOPs.Except(listaCFOPsValidos).ToList();
                    if (listaCFOPsInvalidos.Any())
                        throw new Exception("Informado CFOP inexistente na base no parâmetro MONITOR_RECEBIMENTO_CFOP_NF_CONSUMO, são eles: " + String.Join(", ", listaCFOPsInvalidos) + ".");
                }
                return true;
            }
            catch (Exception ex) { throw new Exception("Erro no método ValidaCFOPs: " + (ex.InnerException?.ToString() ?? ex.Message)); }

        }
        
    }

}
