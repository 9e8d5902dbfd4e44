/*
 * Converts between the administrative contract types and the rule-layer and entity types in both
 * directions. Each public method copies its input with CopyFrom into new objects. It then calls a
 * repository, a rule class or the BeltaroAdministrativo context, and copies the result into new
 * contract objects. Nested lists are rebuilt level by level, because each level needs its own
 * target type. How a null or empty source list is handled varies by method and level: some become
 * empty lists, others keep whatever the top-level CopyFrom set. The class holds no fields, and
 * methods that touch the database create their own BeltaroAdministrativo instance on every call,
 * so calls share no state.
 */
using System;
using System.Linq;
using Beltaro.Administrativo.BM.Contracts;
using System.ComponentModel.Composition;
using Beltaro.Tools;
using System.Collections.Generic;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida;

namespace Beltaro.Administrativo.BM.Implementations
{

    /// <summary>
    /// MEF exposes this class as the IAdministrativo export, and the ImplementationName metadata
    /// lets an importer select it by that string. It has no fields, so all per-call state lives in
    /// locals.
    /// </summary>
    [Export(typeof(IAdministrativo))]
    [ExportMetadata("ImplementationName", "ImplementacoesAdministrativo")]
    public class ImplementacoesAdministrativo : IAdministrativo
    {
        /// <summary>
        /// Builds a rule-side PedidoNF graph from the contract order, passes it to
        /// RegraNotaFiscal.CriaNotaDoPedido and copies the outcome into a contract PedidoNFRetorno.
        /// The incoming contract graph is only read, and every object handed to the rule is a new
        /// instance.
        /// </summary>
        public Contracts.PedidoNFRetorno CriaNotaDoPedido(Beltaro.Administrativo.BM.Contracts.PedidoNF Pedido)
        {
            RegraNotaFiscal lRegraNotaFiscal = new RegraNotaFiscal();

            PedidoNF lPedidoNF = new PedidoNF();
            List<PedidoNFItem> lPedidoNFItem = new List<PedidoNFItem>();
            // PedidoNFItem_LISTA is enumerated without a null check, unlike the other lists, so
            // the caller must always supply it, even as an empty list. Each item gets its own
            // converted romaneio list and related-note list.
            foreach (var pedidoNFItem in Pedido.PedidoNFItem_LISTA)
            {
                PedidoNFItem lPedidoNFItemNovo = new PedidoNFItem();
                lPedidoNFItemNovo.CopyFrom(pedidoNFItem);

                // This list is assigned to the item unconditionally, so an item whose source
                // romaneio list is null ends up with an empty list rather than null.
                List<PedidoNFItemRomaneio> lPedidoNFItemRomaneioNovo = new List<PedidoNFItemRomaneio>();

                if (pedidoNFItem.PedidoNFItemRomaneio_LISTA != null)
                {

                    foreach (var pedidoItemNFRomaneio in pedidoNFItem.PedidoNFItemRomaneio_LISTA)
                    {
                        PedidoNFItemRomaneio lPedidoNFItemRomaneio = new PedidoNFItemRomaneio();
                        lPedidoNFItemRomaneio.CopyFrom(pedidoItemNFRomaneio);
                        lPedidoNFItemRomaneioNovo.Add(lPedidoNFItemRomaneio);
                    }
                }
                lPedidoNFItemNovo.PedidoNFItemRomaneio_LISTA = lPedidoNFItemRomaneioNovo;

                // Follows the same rule as the romaneios: a null source list becomes an empty list
                // on the converted item.
                List<PedidoNFItemRelacionado> lPedidoNFItemRelacionado = new List<PedidoNFItemRelacionado>();

                if (pedidoNFItem.PedidoNFItemRelacionado_LISTA != null)
                {
                    foreach (var pedidoNFItemRelacionado in pedidoNFItem.PedidoNFItemRelacionado_LISTA)
                    {
                        PedidoNFItemRelacionado lPedidoNFItemRelacionadoNovo = new PedidoNFItemRelacionado();
                        lPedidoNFItemRelacionadoNovo.CopyFrom(pedidoNFItemRelacionado);
                        // The related note is converted only when present. Otherwise the property
                        // keeps whatever the CopyFrom of the related item set.
                        if (pedidoNFItemRelacionado.PedidoNFRelacionada != null)
                        {
                            PedidoNFRelacionada lPedidoNFReferenciada = new PedidoNFRelacionada();
                            lPedidoNFReferenciada.CopyFrom(pedidoNFItemRelacionado.PedidoNFRelacionada);
                            lPedidoNFItemRelacionadoNovo.PedidoNFRelacionada = lPedidoNFReferenciada;
                        }

                        lPedidoNFItemRelacionado.Add(lPedidoNFItemRelacionadoNovo);
                    }
                }

                lPedidoNFItemNovo.PedidoNFItemRelacionado_LISTA = lPedidoNFItemRelacionado;
                lPedidoNFItem.Add(lPedidoNFItemNovo);
            }

            // Order-level romaneios are converted separately from the item-level ones above. A
            // null source list yields an empty list.
            List<PedidoNFRomaneio> lPedidoNFRomaneioNovo = new List<PedidoNFRomaneio>();

            if (Pedido.PedidoNFRomaneio_LISTA != null)
            {
                foreach (var pedidoItemNFRomaneio in Pedido.PedidoNFRomaneio_LISTA)
                {
                    PedidoNFRomaneio lPedidoNFRomaneio = new PedidoNFRomaneio();
                    lPedidoNFRomaneio.CopyFrom(pedidoItemNFRomaneio);

                    // Unlike the item-level romaneios, the nested list is replaced only when the
                    // source has at least one entry. For a null or empty source, the property
                    // keeps whatever CopyFrom set.
                    if (pedidoItemNFRomaneio.PedidoNFItemRomaneio_LISTA != null && pedidoItemNFRomaneio.PedidoNFItemRomaneio_LISTA.Count() > 0)
                    {
                        List<PedidoNFItemRomaneio> lPedidoNFItemRomaneioNovo = new List<PedidoNFItemRomaneio>();

                        foreach (var itemRomaneio in pedidoItemNFRomaneio.PedidoNFItemRomaneio_LISTA)
                        {
                            PedidoNFItemRomaneio lPedidoNFItemRomaneio = new PedidoNFItemRomaneio();
                            lPedidoNFItemRomaneio.CopyFrom(itemRomaneio);
                            lPedidoNFItemRomaneioNovo.Add(lPedidoNFItemRomaneio);
                        }
                        lPedidoNFRomaneio.PedidoNFItemRomaneio_LISTA = lPedidoNFItemRomaneioNovo;
                    }
                    lPedidoNFRomaneioNovo.Add(lPedidoNFRomaneio);
                }
            }

            // The source list is read from PedidoNFPagamentos_LISTA and stored below under
            // PedidoNFPagamento_LISTA, so the two sides use different property names.
            List<PedidoNFPagamento> lPedidoNFPagamentoNovo = new List<PedidoNFPagamento>();

            if (Pedido.PedidoNFPagamentos_LISTA != null)
            {
                foreach (var pedidoPagamento in Pedido.PedidoNFPagamentos_LISTA)
                {
                    PedidoNFPagamento lPedidoNFPagamento = new PedidoNFPagamento();
                    lPedidoNFPagamento.CopyFrom(pedidoPagamento);
                    lPedidoNFPagamentoNovo.Add(lPedidoNFPagamento);
                }

            }

            // Each converted fatura always receives a fresh parcela list, empty when the source
            // has none. For example, two faturas with 3 and 0 parcelas yield two copies holding 3
            // and 0 parcelas.
            List<PedidoNFFatura> lPedidoNFFaturaNovo = new List<PedidoNFFatura>();

            if (Pedido.PedidoNFFatura_LISTA != null)
            {
                foreach (var pedidoFatura in Pedido.PedidoNFFatura_LISTA)
                {
                    PedidoNFFatura lPedidoNFFatura = new PedidoNFFatura();
                    lPedidoNFFatura.CopyFrom(pedidoFatura);
                    List<PedidoNFParcela> lPedidoNFParcelaNovo = new List<PedidoNFParcela>();
                    if (pedidoFatura.PedidoNFParcela_LISTA != null)
                    {
                        foreach (var pedidoParcela in pedidoFatura.PedidoNFParcela_LISTA)
                        {
                            PedidoNFParcela lPedidoNFParcela = new PedidoNFParcela();
                            lPedidoNFParcela.CopyFrom(pedidoParcela);
                            lPedidoNFParcelaNovo.Add(lPedidoNFParcela);
                        }
                    }

                    lPedidoNFFatura.PedidoNFParcela_LISTA = lPedidoNFParcelaNovo;
                    lPedidoNFFaturaNovo.Add(lPedidoNFFatura);
                }
            }

            // Referenced notes are flat copies; a null source gives an empty list.
            List<PedidoNFReferenciado> lPedidoNFReferenciadoNovo = new List<PedidoNFReferenciado>();

            if (Pedido.PedidoNFReferenciado_LISTA != null)
            {
                foreach (var pedidoReferenciado in Pedido.PedidoNFReferenciado_LISTA)
                {
                    PedidoNFReferenciado lPedidoNFReferenciado = new PedidoNFReferenciado();
                    lPedidoNFReferenciado.CopyFrom(pedidoReferenciado);
                    lPedidoNFReferenciadoNovo.Add(lPedidoNFReferenciado);
                }
            }

            // The top-level CopyFrom runs before the five list assignments, so the converted lists
            // are what the rule receives. Reversing the order could let the top-level copy
            // overwrite them.
            lPedidoNF.CopyFrom(Pedido);
            lPedidoNF.PedidoNFItem_LISTA = lPedidoNFItem;
            lPedidoNF.PedidoNFFatura_LISTA = lPedidoNFFaturaNovo;
            lPedidoNF.PedidoNFReferenciado_LISTA = lPedidoNFReferenciadoNovo;
            lPedidoNF.PedidoNFRomaneio_LISTA = lPedidoNFRomaneioNovo;
            lPedidoNF.PedidoNFPagamento_LISTA = lPedidoNFPagamentoNovo;

            PedidoNFRetorno lRetorno = new PedidoNFRetorno();
            // The actual note creation happens in RegraNotaFiscal; this method only prepares its
            // input and converts its output.
            lRetorno = lRegraNotaFiscal.CriaNotaDoPedido(lPedidoNF);

            // The rule returns a rule-side PedidoNFRetorno, which is copied into the contract type
            // that callers of IAdministrativo expect.
            Beltaro.Administrativo.BM.Contracts.PedidoNFRetorno lRetornoContract = new Beltaro.Administrativo.BM.Contracts.PedidoNFRetorno();
            lRetornoContract.CopyFrom(lRetorno);
            return lRetornoContract;
        }

        /// <summary>
        /// Loads an entry invoice by id through RepositorioNotaFiscal on a fresh context. It
        /// returns a contract copy that includes the faturas with their parcelas, the rateios, and
        /// the filial with its PFJ. It throws BusinessModelException when the repository returns
        /// null.
        /// </summary>
        public Contracts.LNF_NOTA_FISCAL_ENTRADA BuscaNotaFiscalEntrada(long IdNota)
        {
            var lNotaFiscalEntradaStruct = new BeltaroAdministrativo();

            Contracts.LNF_NOTA_FISCAL_ENTRADA lNotaFiscalEntrada = new Contracts.LNF_NOTA_FISCAL_ENTRADA();

            Beltaro.Administrativo.BM.Rules.NotaFiscal.RepositorioNotaFiscal lRepositorioNotaFiscal = new Beltaro.Administrativo.BM.Rules.NotaFiscal.RepositorioNotaFiscal(lNotaFiscalEntradaStruct);
            LNF_NOTA_FISCAL_ENTRADA lNotaFiscalEntradaRetorno = lRepositorioNotaFiscal.GetNotaFiscalEntrada(IdNota, false);

            if (lNotaFiscalEntradaRetorno == null)
                throw new Exceptions.BusinessModelException("Nota fiscal não localizada.");


            lNotaFiscalEntrada.CopyFrom(lNotaFiscalEntradaRetorno);

            List<Contracts.LNF_NOTA_FISCAL_ENTRADA_FATURA> lLNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA = new List<Contracts.LNF_NOTA_FISCAL_ENTRADA_FATURA>();

            // The fatura list on the result is replaced only when the source list is non-null.
            // With a null source it keeps what the top-level CopyFrom set.
            if (lNotaFiscalEntradaRetorno.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA != null)
            {
                foreach (var item in lNotaFiscalEntradaRetorno.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA)
                {
                    Contracts.LNF_NOTA_FISCAL_ENTRADA_FATURA lNotaFiscalEntradaFatura = new Contracts.LNF_NOTA_FISCAL_ENTRADA_FATURA();
                    lNotaFiscalEntradaFatura.CopyFrom(item);

                    List<Contracts.LNF_NOTA_FISCAL_ENTRADA_PARCELA> lLNF_NOTA_FISCAL_ENTRADA_PARCELA_LISTA = new List<Contracts.LNF_NOTA_FISCAL_ENTRADA_PARCELA>();

                    // Each fatura's parcela list is enumerated without a null check, so the
                    // repository must return it non-null for every fatura.
                    foreach (var item2 in item.LNF_NOTA_FISCAL_ENTRADA_PARCELA_LISTA)
                    {
                        Contracts.LNF_NOTA_FISCAL_ENTRADA_PARCELA lNotaFiscalEntradaParcela = new Contracts.LNF_NOTA_FISCAL_ENTRADA_PARCELA();
                        lNotaFiscalEntradaParcela.CopyFrom(item2);

                        lLNF_NOTA_FISCAL_ENTRADA_PARCELA_LISTA.Add(lNotaFiscalEntradaParcela);
                    }

                    lNotaFiscalEntradaFatura.LNF_NOTA_FISCAL_ENTRADA_PARCELA_LISTA = lLNF_NOTA_FISCAL_ENTRADA_PARCELA_LISTA;
                    lLNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA.Add(lNotaFiscalEntradaFatura);
                }

                lNotaFiscalEntrada.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA = lLNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA;
            }

            List<Contracts.LNF_NOTA_FISCAL_RATEIO> lLNF_NOTA_FISCAL_RATEIO_LISTA = new List<Contracts.LNF_NOTA_FISCAL_RATEIO>();

            // Rateios are replaced only for a non-null, non-empty source. An empty source leaves
            // the property as CopyFrom set it, not as a new empty list.
            if (lNotaFiscalEntradaRetorno.LNF_NOTA_FISCAL_RATEIO_LISTA != null)
            {
                if (lNotaFiscalEntradaRetorno.LNF_NOTA_FISCAL_RATEIO_LISTA.Count() > 0)
                {

                    foreach (var item in lNotaFiscalEntradaRetorno.LNF_NOTA_FISCAL_RATEIO_LISTA)
                    {
                        Contracts.LNF_NOTA_FISCAL_RATEIO lNotaFiscalRateio = new Contracts.LNF_NOTA_FISCAL_RATEIO();
                        lNotaFiscalRateio.CopyFrom(item);

                        lLNF_NOTA_FISCAL_RATEIO_LISTA.Add(lNotaFiscalRateio);
                    }
                    lNotaFiscalEntrada.LNF_NOTA_FISCAL_RATEIO_LISTA = lLNF_NOTA_FISCAL_RATEIO_LISTA;
                }
            }

            // The filial and its PFJ are converted into separate contract objects and linked. When
            // the source filial has no PFJ, TBC_PFJ stays as the filial's CopyFrom left it.
            if (lNotaFiscalEntradaRetorno.TBC_FILIAL != null)
            {
                Contracts.TBC_FILIAL lFilial = new Contracts.TBC_FILIAL();
                lFilial.CopyFrom(lNotaFiscalEntradaRetorno.TBC_FILIAL);
                if (lNotaFiscalEntradaRetorno.TBC_FILIAL.TBC_PFJ != null)
                {
                    Contracts.TBC_PFJ lPFJ = new Contracts.TBC_PFJ();
                    lPFJ.CopyFrom(lNotaFiscalEntradaRetorno.TBC_FILIAL.TBC_PFJ);
                    if (lFilial != null) lFilial.TBC_PFJ = lPFJ;
                }
                lNotaFiscalEntrada.TBC_FILIAL = lFilial;
            }

            return lNotaFiscalEntrada;

        }

        /// <summary>
        /// Mirrors BuscaNotaFiscalEntrada for exit invoices, with the same conversion steps, the
        /// same null handling per list, and the same BusinessModelException when the id is not
        /// found.
        /// </summary>
        public Contracts.LNF_NOTA_FISCAL_SAIDA BuscaNotaFiscalSaida(long IdNota)
        {
            var lNotaFiscalSaidaStruct = new BeltaroAdministrativo();

            Contracts.LNF_NOTA_FISCAL_SAIDA lNotaFiscalSaida = new Contracts.LNF_NOTA_FISCAL_SAIDA();

            Beltaro.Administrativo.BM.Rules.NotaFiscal.RepositorioNotaFiscal lRepositorioNotaFiscal = new Beltaro.Administrativo.BM.Rules.NotaFiscal.RepositorioNotaFiscal(lNotaFiscalSaidaStruct);
            LNF_NOTA_FISCAL_SAIDA lNotaFiscalSaidaRetorno = lRepositorioNotaFiscal.GetNotaFiscalSaida(IdNota, false);

            if (lNotaFiscalSaidaRetorno == null)
                throw new Exceptions.BusinessModelException("Nota fiscal não localizada.");


            lNotaFiscalSaida.CopyFrom(lNotaFiscalSaidaRetorno);

            List<Contracts.LNF_NOTA_FISCAL_SAIDA_FATURA> lLNF_NOTA_FISCAL_SAIDA_FATURA_LISTA = new List<Contracts.LNF_NOTA_FISCAL_SAIDA_FATURA>();

            if (lNotaFiscalSaidaRetorno.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA != null)
            {
                foreach (var item in lNotaFiscalSaidaRetorno.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA)
                {
                    Contracts.LNF_NOTA_FISCAL_SAIDA_FATURA lNotaFiscalSaidaFatura = new Contracts.LNF_NOTA_FISCAL_SAIDA_FATURA();
                    lNotaFiscalSaidaFatura.CopyFrom(item);

                    List<Contracts.LNF_NOTA_FISCAL_SAIDA_PARCELA> lLNF_NOTA_FISCAL_SAIDA_PARCELA_LISTA = new List<Contracts.LNF_NOTA_FISCAL_SAIDA_PARCELA>();

                    // As with entry invoices, every fatura returned by the repository must carry a
                    // non-null parcela list.
                    foreach (var item2 in item.LNF_NOTA_FISCAL_SAIDA_PARCELA_LISTA)
                    {
                        Contracts.LNF_NOTA_FISCAL_SAIDA_PARCELA lNotaFiscalSaidaParcela = new Contracts.LNF_NOTA_FISCAL_SAIDA_PARCELA();
                        lNotaFiscalSaidaParcela.CopyFrom(item2);

                        lLNF_NOTA_FISCAL_SAIDA_PARCELA_LISTA.Add(lNotaFiscalSaidaParcela);
                    }

                    lNotaFiscalSaidaFatura.LNF_NOTA_FISCAL_SAIDA_PARCELA_LISTA = lLNF_NOTA_FISCAL_SAIDA_PARCELA_LISTA;
                    lLNF_NOTA_FISCAL_SAIDA_FATURA_LISTA.Add(lNotaFiscalSaidaFatura);
                }

                lNotaFiscalSaida.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA = lLNF_NOTA_FISCAL_SAIDA_FATURA_LISTA;
            }

            List<Contracts.LNF_NOTA_FISCAL_RATEIO> lLNF_NOTA_FISCAL_RATEIO_LISTA = new List<Contracts.LNF_NOTA_FISCAL_RATEIO>();

            // Rateios follow the same rule as for entry invoices: they are replaced only for a
            // non-null, non-empty source.
            if (lNotaFiscalSaidaRetorno.LNF_NOTA_FISCAL_RATEIO_LISTA != null)
            {
                if (lNotaFiscalSaidaRetorno.LNF_NOTA_FISCAL_RATEIO_LISTA.Count() > 0)
                {

                    foreach (var item in lNotaFiscalSaidaRetorno.LNF_NOTA_FISCAL_RATEIO_LISTA)
                    {
                        Contracts.LNF_NOTA_FISCAL_RATEIO lNotaFiscalRateio = new Contracts.LNF_NOTA_FISCAL_RATEIO();
                        lNotaFiscalRateio.CopyFrom(item);

                        lLNF_NOTA_FISCAL_RATEIO_LISTA.Add(lNotaFiscalRateio);
                    }
                    lNotaFiscalSaida.LNF_NOTA_FISCAL_RATEIO_LISTA = lLNF_NOTA_FISCAL_RATEIO_LISTA;
                }
            }

            // The filial is converted with its PFJ, the same way as in BuscaNotaFiscalEntrada.
            if (lNotaFiscalSaidaRetorno.TBC_FILIAL != null)
            {
                Contracts.TBC_FILIAL lFilial = new Contracts.TBC_FILIAL();
                lFilial.CopyFrom(lNotaFiscalSaidaRetorno.TBC_FILIAL);
                if (lNotaFiscalSaidaRetorno.TBC_FILIAL.TBC_PFJ != null)
                {
                    Contracts.TBC_PFJ lPFJ = new Contracts.TBC_PFJ();
                    lPFJ.CopyFrom(lNotaFiscalSaidaRetorno.TBC_FILIAL.TBC_PFJ);
                    if (lFilial != null) lFilial.TBC_PFJ = lPFJ;
                }
                lNotaFiscalSaida.TBC_FILIAL = lFilial;
            }

            return lNotaFiscalSaida;
        }

        /// <summary>
        /// Performs a single lookup by id. The repository result goes straight into CopyFrom with
        /// no not-found branch, and the contract copy is returned.
        /// </summary>
        public Contracts.LCF_OPERACAO_FINALIDADE BuscarOperacaoFinalidade(int idOperacaoFinalidade)
        {
            var lNotaFiscalStruct = new BeltaroAdministrativo();

            Contracts.LCF_OPERACAO_FINALIDADE lOperacaoFinalidadeNew = new Contracts.LCF_OPERACAO_FINALIDADE();
            Beltaro.Administrativo.BM.Rules.NotaFiscal.RepositorioNotaFiscal lRepositorioNotaFiscal = new Beltaro.Administrativo.BM.Rules.NotaFiscal.RepositorioNotaFiscal(lNotaFiscalStruct);
            LCF_OPERACAO_FINALIDADE lOperacaoFinalidade = lRepositorioNotaFiscal.GetOperacaoFinalidade(idOperacaoFinalidade);

            lOperacaoFinalidadeNew.CopyFrom(lOperacaoFinalidade);
            return lOperacaoFinalidadeNew;
        }

        /// <summary>
        /// Returns the payment condition with its parcelas as contract objects. The parcela list is
        /// replaced only when the repository's list is non-null; otherwise it keeps what CopyFrom
        /// set.
        /// </summary>
        public Contracts.LNF_CONDICAO_PAGAMENTO BuscarCondicaoPagamento(int idCondicaoPagamento)
        {
            var lNotaFiscalStruct = new BeltaroAdministrativo();

            Contracts.LNF_CONDICAO_PAGAMENTO lRetorno = new Contracts.LNF_CONDICAO_PAGAMENTO();
            Beltaro.Administrativo.BM.Rules.NotaFiscal.RepositorioNotaFiscal lRepositorioNotaFiscal = new Beltaro.Administrativo.BM.Rules.NotaFiscal.RepositorioNotaFiscal(lNotaFiscalStruct);
            LNF_CONDICAO_PAGAMENTO lCondicaoPagamento = lRepositorioNotaFiscal.GetCondicaoPagamento(idCondicaoPagamento);

            lRetorno.CopyFrom(lCondicaoPagamento);

            List<Contracts.LNF_CONDICAO_PAGAMENTO_PARCELA> lCondicaoPagamentoParcelaLista = new List<Contracts.LNF_CONDICAO_PAGAMENTO_PARCELA>();

            if (lCondicaoPagamento.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA != null)
            {
                foreach (var item in lCondicaoPagamento.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA)
                {
                    Contracts.LNF_CONDICAO_PAGAMENTO_PARCELA lCondicaoPagamentoParcelaNew = new Contracts.LNF_CONDICAO_PAGAMENTO_PARCELA();
                    lCondicaoPagamentoParcelaNew.CopyFrom(item);
                    lCondicaoPagamentoParcelaLista.Add(lCondicaoPagamentoParcelaNew);

                }
                lRetorno.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA = lCondicaoPagamentoParcelaLista;
            }

            return lRetorno;
        }

        /// <summary>
        /// Returns only the parcelas of a payment condition, as a flat contract list in the
        /// repository's order. The repository list is enumerated directly, so it must not be null.
        /// </summary>
        public List<Contracts.LNF_CONDICAO_PAGAMENTO_PARCELA> BuscarCondicaoPagamentoParcelas(int idCondicaoPagamento)
        {

            var lNotaFiscalStruct = new BeltaroAdministrativo();

            Beltaro.Administrativo.BM.Rules.NotaFiscal.RepositorioNotaFiscal lRepositorioNotaFiscal = new Beltaro.Administrativo.BM.Rules.NotaFiscal.RepositorioNotaFiscal(lNotaFiscalStruct);
            List<LNF_CONDICAO_PAGAMENTO_PARCELA> lCondicaoPagamentoParcela = lRepositorioNotaFiscal.GetCondicaoPagamentoParcela(idCondicaoPagamento);
            List<Contracts.LNF_CONDICAO_PAGAMENTO_PARCELA> lRetorno = new List<Contracts.LNF_CONDICAO_PAGAMENTO_PARCELA>();

            foreach (var item in lCondicaoPagamentoParcela)
            {
                Contracts.LNF_CONDICAO_PAGAMENTO_PARCELA lCondicaoPagamentoParcelaNew = new Contracts.LNF_CONDICAO_PAGAMENTO_PARCELA();
                lCondicaoPagamentoParcelaNew.CopyFrom(item);
                lRetorno.Add(lCondicaoPagamentoParcelaNew);

            }
            return lRetorno;
        }

        /// <summary>
        /// Parcela generation lives in RegraNotaFiscalSaida.GeraParcelas, and all five arguments
        /// are passed to it unchanged. This method only converts each generated parcela into the
        /// contract type, keeping the generator's order.
        /// </summary>
        public List<Contracts.LNF_NOTA_FISCAL_SAIDA_PARCELA> GeraParcelasSaida(int? idCondicaoPagamento, int? exIdCondicaoPagamento, System.DateTime dataEmissaoNF, decimal valorTotalNF, bool geraParcelaAviso)
        {
            List<Contracts.LNF_NOTA_FISCAL_SAIDA_PARCELA> lista = new List<Contracts.LNF_NOTA_FISCAL_SAIDA_PARCELA>();

            var listaParcelasGeradas = new RegraNotaFiscalSaida().GeraParcelas(idCondicaoPagamento, exIdCondicaoPagamento, dataEmissaoNF, valorTotalNF, geraParcelaAviso);

            foreach (var item in listaParcelasGeradas)
            {
                Contracts.LNF_NOTA_FISCAL_SAIDA_PARCELA lnf = new Contracts.LNF_NOTA_FISCAL_SAIDA_PARCELA();
                lnf.CopyFrom(item);
                lista.Add(lnf);
            }
            return lista;
        }

        /// <summary>
        /// Calls the same RegraNotaFiscalSaida.GeraParcelas generator as GeraParcelasSaida, so
        /// entry and exit parcelas come from one computation. Only the contract type they are
        /// copied into differs.
        /// </summary>
        public List<Contracts.LNF_NOTA_FISCAL_ENTRADA_PARCELA> GeraParcelasEntrada(int? idCondicaoPagamento, int? exIdCondicaoPagamento, System.DateTime dataEmissaoNF, decimal valorTotalNF, bool geraParcelaAviso)
        {
            List<Contracts.LNF_NOTA_FISCAL_ENTRADA_PARCELA> lista = new List<Contracts.LNF_NOTA_FISCAL_ENTRADA_PARCELA>();

            var listaParcelasGeradas = new RegraNotaFiscalSaida().GeraParcelas(idCondicaoPagamento, exIdCondicaoPagamento, dataEmissaoNF, valorTotalNF, geraParcelaAviso);

            foreach (var item in listaParcelasGeradas)
            {
                Contracts.LNF_NOTA_FISCAL_ENTRADA_PARCELA lnf = new Contracts.LNF_NOTA_FISCAL_ENTRADA_PARCELA();
                lnf.CopyFrom(item);
                lista.Add(lnf);
            }
            return lista;
        }

        /// <summary>
        /// Looks up a PFJ by integer id on a fresh context and copies the result without a
        /// not-found branch.
        /// </summary>
        public Beltaro.Administrativo.BM.Contracts.TBC_PFJ BuscaPFJ(int idPfj)
        {
            TBC_PFJ lPfj = new RepositorioPFJ(new BeltaroAdministrativo()).BuscaPFJ(idPfj);
            Contracts.TBC_PFJ lPfjNew = new Contracts.TBC_PFJ();
            lPfjNew.CopyFrom(lPfj);
            return lPfjNew;
        }

        /// <summary>
        /// Atualiza a data de entrada da nota fiscal de entrada.
        /// </summary>
        public bool AtualizaDataEntradaNotaFiscalEntrada(long idNotaFiscalEntrada, DateTime dataEntrada)
        {
            // Runs on its own context, so SaveChanges below persists only the changes tracked
            // here.
            var db = new BeltaroAdministrativo();
            var lAdmNfe = db.LNF_NOTA_FISCAL_ENTRADA.Where(f => f.ID_NOTA_FISCAL_ENTRADA == idNotaFiscalEntrada).FirstOrDefault();
            if (lAdmNfe != null)
            {
                // Both the entry/exit date and the fiscal date receive the same value.
                lAdmNfe.DATA_ENTRADA_SAIDA = dataEntrada;
                lAdmNfe.DATA_FISCAL= dataEntrada;
                // Returns true after saving; a missing invoice throws instead, so callers never
                // receive false.
                db.SaveChanges();
                return true;
            }
            else
                throw new Exception("Nota Fiscal de Entrada não encontrada.");
        }

        /// <summary>
        /// Looks up a PFJ by CNPJ and returns null, not an empty object, when none is found.
        /// </summary>
        public Beltaro.Administrativo.BM.Contracts.TBC_PFJ BuscaPFJPorCNPJ(string cnpj)
        {
            TBC_PFJ lPfj = new RepositorioPFJ(new BeltaroAdministrativo()).BuscaPFJ(cnpj);
            if (lPfj == null)
                return null;
            Contracts.TBC_PFJ lPfjNew = new Contracts.TBC_PFJ();
            Contracts.TBC_FILIAL lFilial = null;
            lPfjNew.CopyFrom(lPfj);
            // On the contract side, TBC_FILIAL_LISTA holds a single Contracts.TBC_FILIAL, so the
            // source value is copied into one object. When the source is null, the property is set
            // to null, overriding whatever CopyFrom set.
            if (lPfj.TBC_FILIAL_LISTA != null)
            {
                lFilial = new Contracts.TBC_FILIAL();
                lFilial.CopyFrom(lPfj.TBC_FILIAL_LISTA);
            }
            lPfjNew.TBC_FILIAL_LISTA = lFilial;

            return lPfjNew;
        }

        /// <summary>
        /// Returns an empty TBC_FORNECEDOR rather than null when no supplier exists, unlike
        /// BuscaPFJPorCNPJ, so a caller must inspect the fields to detect not found.
        /// </summary>
        public Beltaro.Administrativo.BM.Contracts.TBC_FORNECEDOR BuscaFornecedor(int IdPfjFornecedor)
        {
            Beltaro.Administrativo.BM.Rules.NotaFiscal.RepositorioPFJ lPFJ = new Beltaro.Administrativo.BM.Rules.NotaFiscal.RepositorioPFJ(new BeltaroAdministrativo());
            TBC_FORNECEDOR lFornecedorRetorno = lPFJ.BuscaFornecedor(IdPfjFornecedor);

            Contracts.TBC_FORNECEDOR lTbcFornecedor = new Contracts.TBC_FORNECEDOR();
            if (lFornecedorRetorno != null)
                lTbcFornecedor.CopyFrom(lFornecedorRetorno);

            return lTbcFornecedor;
        }

        /// <summary>
        /// Converts the contract addresses into Endereco entities in the same order and passes
        /// them, with the origin flag, to RegraPFJ.ResolvePfjEnderecoAdministrativo. The rule works
        /// on these copies and nothing is copied back into lEnderecos, so the caller's objects are
        /// not updated by this method. A null lEnderecos throws during enumeration.
        /// </summary>
        public void ResolveEnderecoAdministrativo(List<Contracts.Endereco> lEnderecos, bool indicaOrigemOperacional)
        {

            List<Endereco> lListaEnderecosBD = new List<Endereco>();

            foreach (var item in lEnderecos)
            {
                Endereco lEndereco = new Endereco();
                lEndereco.CopyFrom(item);
                lListaEnderecosBD.Add(lEndereco);
            }



            // The rule receives the entity copies built above together with the origin flag.
            new Beltaro.Administrativo.BM.Rules.PFJ.RegraPFJ().ResolvePfjEnderecoAdministrativo(lListaEnderecosBD, indicaOrigemOperacional);
        }
    }
}
