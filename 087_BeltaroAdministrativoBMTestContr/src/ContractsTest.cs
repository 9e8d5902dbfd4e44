/*
 * MSTest cases that load the administrative and financial contract implementations at run time
 * through ImplementationHelper and call them with fixed ids or with an order built in memory. The
 * order test assembles a full PedidoNF: a header, one item linked to a related invoice, two
 * referenced coupon entries and one fatura with two installments. It passes that order to
 * CriaNotaDoPedido. The lookup tests pass only when the call returns a non-null result. The two
 * integration tests catch every exception and write it to Debug output, so they pass even when the
 * call throws. The COO test makes no assertion.
 */
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Tools;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Beltaro.Administrativo.BM.TestContracts
{
    [TestClass]
    public class ContractsTest
    {
        [TestMethod]
        public void Tenta_Criar_Nota_Do_Pedido()
        {
            // Every administrative test resolves the contract with these same two arguments. The
            // financial tests pass their own folder name with the same file pattern.
            IAdministrativo contratoAdministrativo = ImplementationHelper<IAdministrativo>.GetInstance("ImplementacoesAdministrativo", "*.Implementations*");
            PedidoNFRetorno notaDoPedido = new PedidoNFRetorno();
            // The order comes from CriaModeloPedidoNFSaidaParaLoja below. The test checks only
            // that some return object exists, not its content.
            notaDoPedido = contratoAdministrativo.CriaNotaDoPedido(this.CriaModeloPedidoNFSaidaParaLoja());

            Assert.IsNotNull(notaDoPedido);
        }

        [TestMethod]
        public void Tenta_BuscarCOOConvert()
        {
            // The value is fixed, so the HasValue and empty-string checks always pass here.
            int? COO = 8095; ;

            if (COO.HasValue && !string.IsNullOrEmpty(COO.ToString()))
            {
                // Padding to six characters and then taking the last six keeps the last six
                // digits. For example, 8095 becomes "008095" and converts back to 8095. 1234567
                // stays "1234567", and Substring(1, 6) gives "234567", which is 234567.
                string cooPreenchido = COO.ToString().PadLeft(6, '0');
                int numeroCOO = Convert.ToInt32(cooPreenchido
                .Substring(cooPreenchido.Length - 6, 6));
            }
        }

        [TestMethod]
        public void Tenta_Buscar_Fornecedor()
        {
            IAdministrativo contratoAdministrativo = ImplementationHelper<IAdministrativo>.GetInstance("ImplementacoesAdministrativo", "*.Implementations*");
            // Supplier id 32 is fixed, so the test depends on that record being found by the
            // implementation.
            TBC_FORNECEDOR Fornecedor = contratoAdministrativo.BuscaFornecedor(32);

            Assert.IsNotNull(Fornecedor);
        }

        /// <summary>
        /// Cria o modelo da nota eletrônica de saída para loja.
        /// </summary>
        private PedidoNF CriaModeloPedidoNFSaidaParaLoja()
        {
            // Used only as the header's PESO_BRUTO, which gives a gross weight of 1, the same as
            // the single item's PESO_BRUTO of 1.0.
            int posicao = 1;
            // ID_DOCUMENTO_TIPO 2011 matches the fatura built in CriaListaFaturas, and
            // ID_OPERACAO_FINALIDADE 2000990 matches the item. The optional VALOR_* totals are
            // left null rather than zero.
            PedidoNF pedidoNF = new PedidoNF
            {
                ID_DOCUMENTO_TIPO = 2011,
                ID_DOCUMENTO_SEQUENCIAL = 3,
                ID_OPERACAO_FINALIDADE = 2000990,
                DATA_EMISSAO = DateTime.Now,
                INDICA_NF_COMPLEMENTAR = false,
                ESPECIE_VOLUMES = "",
                LX_MODALIDADE_FRETE = 0,
                NF_DANFE_CHAVE = "",
                CNPJ_DESTINATARIO = "12345678909",
                CNPJ_EMISSOR = "11222333000181",
                CNPJ_FILIAL_PFJ = "11222333000181",
                DestinatarioEndLogradouro = "Rua Exemplo",
                DestinatarioEndNumero = "100",
                DestinatarioEndComplemento = "c1",
                DestinatarioEndBairro = "Bairro Exemplo",
                DestinatarioEndDescMunicipio = "São Paulo",
                DestinatarioEndCep = "01000000",
                DestinatarioEndTelefone = "11900000000",
                DestinatarioInscMunicipal = "00000000",
                DestinatarioInscEstadual = "000000000",
                DestinatarioEndEmail = "teste@terceiro.example",
                DestinatarioEndSiglaUF = "SP",
                DestinatarioEndIdMunicipio = 2219,
                DestinatarioEndIdPais = 1,
                DestinatarioEndIdUf = 35,
                DestinatarioEndIdCep = 893250,
                DestinatarioNomeFantasiaApelido = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                DestinatarioRazaoSocialNomeCompleto = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL",
                DestinatarioIdIndicadorFiscalPfj = 11,
                DestinatarioIdRegimeTributario = 1,
                OBS_NOTA_FISCAL = "",
                PESO_BRUTO = posicao,
                QTDE_VOLUMES = 1,
                VALOR_ACRESCIMO_NF = null,
                VALOR_DESCONTO_NF = null,
                VALOR_DESPESA = null,
                VALOR_FRETE = null,
                VALOR_IMPOSTO_AGREGADO = null,
                VALOR_SEGURO = null,
                INDICA_NF_PROPRIA = false,
                PLACA_VEICULO = "",
                MARCA_VOLUMES = "",
                NUMERO_VOLUMES = "10",
                PedidoNFFatura_LISTA = CriaListaFaturas(),
                PedidoNFReferenciado_LISTA = CriaListaReferenciadas()
            };

            List<PedidoNFItem> itens = new List<PedidoNFItem>();
            // ID_PedidoNFItem 1 is copied into the related-item link below. ID_PedidoNF stays 0
            // because the item reaches the header through PedidoNFItem_LISTA, not through that
            // key. UNIDADE_MEDIDA is padded with spaces to six characters.
            PedidoNFItem item = new PedidoNFItem
            {
                ID_PedidoNFItem = 1,
                ID_PedidoNF = 0,
                ID_ORIGEM_MERCADORIA = 100,
                ID_CLASSIF_FISCAL = 10386,
                COD_CLASSIF_FISCAL = "61034100",
                ID_CLASSIFICACAO_SERVICO = null,
                ID_OPERACAO_FINALIDADE = 2000990,
                ID_FINALIDADE_ITEM = 110,
                COD_ITEM_FISCAL = "000025_001_U",
                DESC_ITEM_FISCAL = "000025_001_U - CALCA AGATA NESS_UNICA_U - PC - T10,00%",
                GTIN = "6",
                QTDE_ITEM = 1.0M,
                UNIDADE_MEDIDA = "PC    ",
                VALOR_ITEM = 49.99M,
                VALOR_DESCONTO_ITEM = 0.0M,
                VALOR_ACRESCIMO_ITEM = 0.0M,
                INDICA_TOTAL_NF = true,
                INDICA_FINANCEIRO = false,
                ID_UNIDADE_MEDIDA = 1,
                PESO_BRUTO = 1.0M,
                PESO_LIQUIDO = 0.0M,
            };

            // The related invoice is dated one day before the order's DATA_EMISSAO, both taken
            // from DateTime.Now.
            PedidoNFRelacionada pedidoNFRelacionada = new PedidoNFRelacionada
            {
                ID_PedidoNFRelacionada = 1,
                NUMERO_NF_RELACIONADA = "60026",
                SERIE_NF_RELACIONADA = "857",
                CNPJ_EMITENTE_NF_RELACIONADA = "44555666000199",
                MODELO_NF_RELACIONADA = "55",
                DATA_EMISSAO_NF_RELACIONADA = DateTime.Now.AddDays(-1),
                LX_DOCTO_RELACIONADO = 4
            };

            List<PedidoNFItemRelacionado> itensRelacionados = new List<PedidoNFItemRelacionado>();

            // The link carries both the ids and the object reference. Copying the ids from item
            // and pedidoNFRelacionada keeps them equal (1 and 1), so both ways of following the
            // link agree.
            itensRelacionados.Add(new PedidoNFItemRelacionado
            {
                ID_PedidoNFItem = item.ID_PedidoNFItem,
                ID_PedidoNFItemRelacionado = 1,
                QTDE_ITEM_RELACIONADA = 1,
                ID_PedidoNFRelacionada = pedidoNFRelacionada.ID_PedidoNFRelacionada,
                PedidoNFRelacionada = pedidoNFRelacionada
            });
            // The related-item links hang off the item, not the header.
            item.PedidoNFItemRelacionado_LISTA = itensRelacionados;

            itens.Add(item);
            pedidoNF.PedidoNFItem_LISTA = itens;

            return pedidoNF;
        }

        /// <summary>
        /// Método que cria a lista das notas referenciadas para teste.
        /// </summary>
        private static List<PedidoNFReferenciado> CriaListaReferenciadas()
        {
            // Two referenced coupon entries share the model "2B" and differ only in operation
            // counter and order number.
            List<PedidoNFReferenciado> pedidoNFReferenciados = new List<PedidoNFReferenciado>();
            PedidoNFReferenciado referenciado = new PedidoNFReferenciado
            {
                ECFModeloDocumentoFiscal = "2B",
                ECFNumeroContadorOrdemOperacao = 256485,
                ECFNumeroDeOrdem = 253
            };
            pedidoNFReferenciados.Add(referenciado);

            PedidoNFReferenciado referenciado2 = new PedidoNFReferenciado
            {
                ECFModeloDocumentoFiscal = "2B",
                ECFNumeroContadorOrdemOperacao = 256498,
                ECFNumeroDeOrdem = 254
            };
            pedidoNFReferenciados.Add(referenciado2);

            return pedidoNFReferenciados;
        }

        /// <summary>
        /// Método que cria a lista das faturas para teste.
        /// </summary>
        private static List<PedidoNFFatura> CriaListaFaturas()
        {
            // Used only as PORC_DESCONTO_ANTECIPACAO of the single fatura.
            const int TAXAANTECIPACAO = 7;
            List<PedidoNFFatura> pedidoNFFaturas = new List<PedidoNFFatura>();
            PedidoNFFatura pedidoNFFatura = new PedidoNFFatura()
            {
                CNPJ_SACADO = "98765432100",
                DIAS_DESCONTO_DATA = 10,
                PORC_MULTA_ATRASO = (decimal)1.25,
                PORC_JUROS_ATRASO = (decimal)2.05,
                PORC_DESCONTO_DATA = (decimal)5.55,
                PORC_DESCONTO_ANTECIPACAO = TAXAANTECIPACAO,
                OBS_FATURA = "Não temos observações",
                NUMERO_FATURA = "FAT32",
                ID_DOCUMENTO_TIPO = 2011,
                PedidoNFParcela_LISTA = new List<PedidoNFParcela>()
                {
                    new PedidoNFParcela()
                    {
                        // The two installments of 85.75 sum to 171.50. They fall due one and two
                        // months from now. Their discount dates are ten days ahead and one month
                        // plus ten days ahead, with discounts of 0.50 and 0.45.
                        VALOR_PARCELA = 85.75M,
                        DATA_PAGTO_DESCONTO = DateTime.Now.AddDays(10),
                        DATA_VENCIMENTO = DateTime.Now.AddMonths(1),
                        NUMERO_PARCELA = "1",
                        VALOR_DESCONTO_DATA = (decimal)0.50
                    },
                    new PedidoNFParcela()
                    {
                        VALOR_PARCELA = 85.75M,
                        DATA_PAGTO_DESCONTO = DateTime.Now.AddMonths(1).AddDays(10),
                        DATA_VENCIMENTO = DateTime.Now.AddMonths(2),
                        NUMERO_PARCELA = "2",
                        VALOR_DESCONTO_DATA = (decimal)0.45
                    }
                }
            };
            // The returned list holds exactly one fatura.
            pedidoNFFaturas.Add(pedidoNFFatura);
            return pedidoNFFaturas;
        }


        [TestMethod]
        public void Tenta_Buscar_Proximo_Dia_Util_Com_Feriado()
        {
            IFinanceiro contratoFinanceiro = ImplementationHelper<IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");
            // Counts from tomorrow, so the start date is never today. The three numeric arguments
            // are passed through unchanged.
            Assert.IsNotNull(contratoFinanceiro.GetProximoDiaUtilComFeriado(DateTime.Now.AddDays(1), 1, 0, 0));
        }

        [TestMethod]
        public void Tenta_IntegracaoFinanceiraNFSaida()
        {
            // The try covers both resolving the contract and the call, so the explicit exception
            // below is caught as well.
            try
            {
                #region BELTARO
                IFinanceiro financeiroBM = ImplementationHelper<IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");
                // Turns a missing implementation into a readable message instead of a null
                // dereference on the next call.
                if (financeiroBM == null)
                    throw new Exception("Não foi possível instanciar o contrato.");

                // Integration runs for the fixed id 11507. The call's outcome is not checked; only
                // an exception reaches the log.
                financeiroBM.IntegracaoFinanceiraNFSaida(11507);
                #endregion
            }
            catch (Exception ex)
            {
                // Prints the inner exception's message when there is one, otherwise the outer
                // message. Only one level of nesting is read, and the test still ends as passed.
                Debug.WriteLine(string.Format("Erro: {0}", ex.InnerException == null ? ex.Message : ex.InnerException.Message));
            }
        }

        [TestMethod]
        public void Tenta_IntegracaoFinanceiraNFEntrada()
        {
            try
            {
                #region BELTARO
                // Same flow as the outgoing test, using the entry-side operation.
                IFinanceiro financeiroBM = ImplementationHelper<IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");
                if (financeiroBM == null)
                    throw new Exception("Não foi possível instanciar o contrato.");

                // Integration runs for the fixed id 318.
                financeiroBM.IntegracaoFinanceiraNFEntrada(318);
                #endregion
            }
            catch (Exception ex)
            {
                // Same logging rule: one level of inner exception, and the failure is not
                // rethrown.
                Debug.WriteLine(string.Format("Erro: {0}", ex.InnerException == null ? ex.Message : ex.InnerException.Message));
            }
        }
    }
}
