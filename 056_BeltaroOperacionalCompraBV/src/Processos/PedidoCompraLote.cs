using Beltaro.Operacional.BM;
using Beltaro.Operacional.Compra.BV.Infrastructure;
using Beltaro.Operacional.Compra.BV.PedidoCompra;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Beltaro.Operacional.Compra.BV.Processos
{
    public partial class PedidoCompraLote
    {
        /// <summary>
        /// Marks a lot whose processing failed as an error, no longer pending, with the message in
        /// its LOG, through a context of its own.
        /// </summary>
        internal static void MarcaLoteComErro(int idLote, string mensagem)
        {
            using (var contextoErro = new BeltaroOperacional())
            {
                var registro = contextoErro.GALRALIO_PEDIDO_LOTE.Find(idLote);
                if (registro != null)
                {
                    registro.INDICA_ERRO = true;
                    registro.INDICA_PENDENTE = false;
                    registro.LOG += " - Houve um erro ao processar o pedido da Loja: " + registro.COD_LOJA + " - " + mensagem + " \r\n ";
                    contextoErro.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Grava os pedidos do tipo lote
        /// </summary>
        /// <param name="listaLojas">Lista das lojas onde devem ser gerados os pedidos</param>
        /// <param name="idBeltaro">Id do usuario que esta criando o pedi</param>
        /// <param name="idGpecon">Id do grupo economico ao qual o usuario pertence</param>
        /// <returns>Tupla com lista de lojas com pedidos do tipo lote e string de resposta</returns>
        public Tuple<List<LojaPosicaoAux>, string> AddPedidoLote(List<LojaPosicaoAux> listaLojas, int? idBeltaro, int? idGpecon)
        {
            try
            {
                using (var bmOperacional = new BeltaroOperacional())
                {
                    List<GALRALIO_PEDIDO_LOTE> lstReturn = new List<GALRALIO_PEDIDO_LOTE>();
                    foreach (var loja in listaLojas)
                    {
                        GALRALIO_PEDIDO_LOTE pedidoLote = new GALRALIO_PEDIDO_LOTE
                        {
                            COD_LOJA = loja.CodLoja,
                            DATA_IMPORTACAO = DateTime.Now,
                            INDICA_ERRO = false,
                            INDICA_PENDENTE = true,
                            ID_GPECON = (idGpecon != null) ? (int)idGpecon : 0
                        };

                        //busca o ID da loja atraves do cod ID
                        var l = bmOperacional.LJV_LOJA.Where(x => x.COD_LOJA == loja.CodLoja).FirstOrDefault();
                        // A store code with no LJV_LOJA row is still saved, marked as an error and
                        // not pending, so CriarPedidoCompraEmLote never picks it up and the
                        // failure stays visible in LOG.
                        if (l != null)
                        {
                            pedidoLote.COD_LOJA = l.COD_LOJA;
                            pedidoLote.ID_LOJA = l.ID_LOJA;
                        }
                        else
                        {
                            string msg = string.Empty;
                            pedidoLote.INDICA_ERRO = true;
                            pedidoLote.INDICA_PENDENTE = false;
                            msg += " Não foi encontrado o cadastro da loja: " + loja.CodLoja;
                            // When idGpecon is null this replaces the store-not-found text rather
                            // than appending, so only the economic-group message is logged;
                            // ID_GPECON was already set to 0 above.
                            if (idGpecon == null) msg = " Id grupo economico não encontrado";
                            pedidoLote.LOG += msg;
                        }


                        lstReturn.Add(pedidoLote);
                        // The caller receives the same entity instances that get inserted, so
                        // after SaveChanges each loja.pedidoLote carries its generated key.
                        loja.pedidoLote = pedidoLote;

                    }
                    //realiza a gravação de todos os registros que estão na lista
                    lstReturn.ForEach(n => bmOperacional.GALRALIO_PEDIDO_LOTE.Add(n));

                    // All batch rows go in one SaveChanges; if it throws, none are stored, but
                    // listaLojas still comes back with pedidoLote set on every store, alongside
                    // the error message.
                    bmOperacional.SaveChanges();
                    Tuple<List<LojaPosicaoAux>, string> t = Tuple.Create(listaLojas, "Pedidos gerados com sucesso");

                    return t;
                }
            }
            catch (Exception e)
            {
                return Tuple.Create(listaLojas, "Ocorreu um problema ao gerar os pedidos em Lote: " + e.Message.ToString());
            }
        }
        /// <summary>
        /// Cria os pedidos de compra do lote apartir do que esta na tabela de auxilio
        /// </summary>
        /// <remarks>
        /// Se o pedido nao estiver na tabela de auxilio nao faz nada.
        /// </remarks>
        public void CriarPedidoCompraEmLote()
        {
            //variavel contexto
            BeltaroOperacional contexto = new BeltaroOperacional();
            // An exception while processing a row marks that row as an error with the message in
            // LOG and the run goes on with the next row; an exception outside the rows ends the
            // run silently.
            try
            {
                // Only pending rows without errors are processed, which excludes rows created for
                // unknown stores.
                var t = contexto.GALRALIO_PEDIDO_LOTE.Where(x => x.INDICA_PENDENTE == true && x.INDICA_ERRO == false);
                // em memoria
                var t1 = (from pedidoLote in t
                          let itensPedidoLote = pedidoLote.GALRALIO_PEDIDO_LOTE_ITEM_LISTA
                          select pedidoLote).ToList();

                foreach (var item in t1)
                {
                    try
                    {
                    // Re-reads the row from the database to check it is still pending and
                    // error-free, so a row already taken since the list was loaded is skipped.
                    var popl = (from pedLote in contexto.GALRALIO_PEDIDO_LOTE
                                where pedLote.INDICA_PENDENTE == true && pedLote.INDICA_ERRO == false && pedLote.ID_GALRALIO_PEDIDO_LOTE == item.ID_GALRALIO_PEDIDO_LOTE
                                select pedLote).FirstOrDefault();

                    if (popl == null)
                        continue;

                    // Pending is cleared and saved before the order is generated, so a failure
                    // further on cannot leave the row to be processed again on the next run.
                    item.INDICA_PENDENTE = false;
                    contexto.GALRALIO_PEDIDO_LOTE.Attach(item);
                    contexto.Entry(item).State = System.Data.Entity.EntityState.Modified;
                    contexto.SaveChanges();
                    //busca o pedido de compra com os itens da tabela na memoria
                    GALRALIO_PEDIDO p = GerarPedidoCompra(item);

                    string msg = string.Empty;
                    if (p == null)
                    {
                        msg = msg + " - Houve um erro ao Criar o pedido da Loja: " + item.COD_LOJA + " \r\n ";
                        item.INDICA_ERRO = true;
                        item.INDICA_PENDENTE = false;
                    }
                    else
                    {
                        // An order without a price table is not inserted; the row is only marked
                        // as an error.
                        if (!p.ID_TAB_PRECO.HasValue)
                        {
                            msg = msg + " - Tabela de Preço não encontrada para a Loja: " + item.COD_LOJA + " \r\n ";
                            item.INDICA_ERRO = true;
                            item.INDICA_PENDENTE = false;
                        }
                        else
                        {
                            // Flags are set to success up front; each later failure below
                            // overrides them.
                            item.INDICA_ERRO = false;
                            item.INDICA_PENDENTE = false;
                            //incluindo o pedido orginado da tabela em memoria no sistema
                            Tuple<GALRALIO_PEDIDO, bool, string> t3 = InserirPedidoCompra(p);
                            if (t3.Item2 == false)
                            {
                                msg = msg + t3.Item3 + "\r\n";
                                item.INDICA_ERRO = true;
                                item.INDICA_PENDENTE = false;
                            }
                            // The order key is recorded even when it was assigned during a failed
                            // insert, which keeps the link between the batch row and the order.
                            if (p.ID_GALRALIO_PEDIDO > 0)
                                item.ID_GALRALIO_PEDIDO = p.ID_GALRALIO_PEDIDO;

                            //grava os itens do pedido
                            if (t3.Item2 == true)
                            {
                                //incluindo os itens referente ao pedido em memoria no sistema
                                Tuple<List<CriticasSKU>, bool, string> t4 = CriarPedidoCompra_ItemEmLote(item, p);
                                // A failed item step marks the row as an error, but the order
                                // header inserted above stays in place.
                                if (t4.Item2 == false)
                                {
                                    msg = msg + " -" + t4.Item3 + "\r\n";

                                    item.INDICA_ERRO = true;
                                    item.INDICA_PENDENTE = false;

                                }
                                //existe algumas criticas na validação de um SKU
                                //pode ocorrer de um item chegar nessa regra
                                if (t4 != null)
                                {
                                    // SKU critiques are appended to LOG whether or not the item
                                    // step succeeded.
                                    foreach (var k in t4.Item1)
                                    {
                                        msg = msg + string.Concat("- ", k.CodSku, " ", k.DescProblema, "\r\n");

                                    }
                                }
                            }
                        }
                    }

                    // LOG is a concatenation; a null LOG plus msg yields just msg in C#.
                    item.LOG += msg;
                    contexto.GALRALIO_PEDIDO_LOTE.Attach(item);
                    contexto.Entry(item).State = System.Data.Entity.EntityState.Modified;
                    contexto.SaveChanges();
                    }
                    catch (Exception e)
                    {
                        contexto.Entry(item).State = System.Data.Entity.EntityState.Detached;
                        MarcaLoteComErro(item.ID_GALRALIO_PEDIDO_LOTE, e.Message);
                    }
                }
            }
            catch (Exception)
            {
                //nada a realizar pois o nome do metodo indica que os pedidos de compra sao gerados em lote e no sistema original da erro pois no pedido agendado nao tem usuario e nao encontra item, tabela de preco e fornecedor
            }
        }
        /// <summary>
        /// Atualiza o objeto do tipo GALRALIO_PEDIDO_LOTE
        /// </summary>
        /// <param name="pedidoLote">Pedido do tipo lote</param>
        /// <returns>Pedido do tipo loyte atualizado</returns>
        public GALRALIO_PEDIDO_LOTE AtualizaPedidoLote(GALRALIO_PEDIDO_LOTE pedidoLote)
        {
            try
            {
                using (var bmOperacional = new BeltaroOperacional())
                {
                    // Attach with state Modified writes every mapped column, so the caller must
                    // pass a fully populated entity or unset fields are overwritten.
                    bmOperacional.GALRALIO_PEDIDO_LOTE.Attach(pedidoLote);
                    bmOperacional.Entry(pedidoLote).State = System.Data.Entity.EntityState.Modified;

                    bmOperacional.SaveChanges();

                    return pedidoLote;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// grava o objeto do tipo GALRALIO_PEDIDO na base de dados
        /// </summary>
        /// <param name="pedido">pedido a ser atualizado</param>
        /// <returns>tupla com galralio_pedido, uma flag de erro e uma string referente ao status da atualizacao</returns>
        public Tuple<GALRALIO_PEDIDO, bool, string> InserirPedidoCompra(GALRALIO_PEDIDO pedido)
        {

            try
            {
                // A fresh context per insert keeps this order independent of the caller's context;
                // an exception is returned as false with its message instead of propagating.
                BeltaroOperacional bmOperacional = new BeltaroOperacional();
                bmOperacional.GALRALIO_PEDIDO.Add(pedido);
                bmOperacional.SaveChanges();

                return Tuple.Create(pedido, true, "Inserido com sucesso");
            }
            catch (Exception e)
            {
                return Tuple.Create(pedido, false, "Houve um erro ao Inserir o Pedido: " + e.Message.ToString());
            }
        }
        /// <summary>
        /// Retorna uma lista de códigos de condição de pagamento
        /// </summary>
        /// <param name="Id_Filial_Pfj">id da filial do pedido</param>
        /// <param name="Id_Loja">id da loja do pedido</param>
        /// <param name="Id_Beltaro">id da loja Beltaro</param>
        /// <param name="Id_Gpecon">id do grupo econômico do pedido</param>
        /// <returns>Lista contendo os códigos de condição de pagamento</returns>
        public List<int> SelectIdCondicaoPagamento(int Id_Filial_Pfj, int Id_Loja, int Id_Beltaro, int Id_Gpecon)
        {
            using (var bmOperacional = new BeltaroOperacional())
            {
                // A single timestamp is captured so both date bounds are compared against the same
                // instant.
                DateTime dataPedido = DateTime.Now;

                // A filter row with null branch, store, activation or deactivation date matches
                // any value, and filters tied to a SKU are excluded; both the condition and its
                // filter must have status 4.
                var condPgto = (from condicaoPagamento in bmOperacional.LNF_CONDICAO_PAGAMENTO
                                join condicaoPagamentoFiltro in bmOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO
                                on condicaoPagamento.ID_CONDICAO_PAGAMENTO equals condicaoPagamentoFiltro.ID_CONDICAO_PAGAMENTO
                                where (condicaoPagamentoFiltro.ID_FILIAL_PFJ == Id_Filial_Pfj || condicaoPagamentoFiltro.ID_FILIAL_PFJ == null)
                                && (condicaoPagamentoFiltro.ID_LOJA == Id_Loja || condicaoPagamentoFiltro.ID_LOJA == null)
                                && condicaoPagamento.LX_COND_PAGTO_STATUS == 4 && condicaoPagamentoFiltro.LX_COND_PAGTO_PADRAO_STATUS == 4
                                && condicaoPagamentoFiltro.ID_SKU == null
                                && (condicaoPagamentoFiltro.DATA_ATIVAR <= dataPedido || condicaoPagamentoFiltro.DATA_ATIVAR == null)
                                && (condicaoPagamentoFiltro.DATA_DESATIVAR >= dataPedido || condicaoPagamentoFiltro.DATA_DESATIVAR == null)
                                select new LookUpLnfCondicaoPagamento
                                {
                                    // Only the id and the filter's activation date are projected,
                                    // so CodigoCondPagto and DescCondicaoPgto keep their defaults
                                    // and the grouping effectively groups by id alone.
                                    IdCondicaoPagamento = condicaoPagamento.ID_CONDICAO_PAGAMENTO,
                                    DataAtivar = condicaoPagamentoFiltro.DATA_ATIVAR
                                }).Distinct().ToList().GroupBy(sr => new { sr.IdCondicaoPagamento, sr.CodigoCondPagto, sr.DescCondicaoPgto },
                                (key, lst) => new LookUpLnfCondicaoPagamento
                                {
                                    IdCondicaoPagamento = key.IdCondicaoPagamento,
                                    CodigoCondPagto = key.CodigoCondPagto,
                                    DescCondicaoPgto = key.DescCondicaoPgto,
                                    DataAtivar = lst.Max(x => x.DataAtivar)
                                });

                var orderCondPg = condPgto.Distinct().ToList();
                // The condition whose filter was activated last comes first.
                var a = orderCondPg.OrderByDescending(r => r.DataAtivar);

                List<int> IdsCondicoesPagamento = new List<int>();

                foreach (var item in a)
                {
                    IdsCondicoesPagamento.Add(item.IdCondicaoPagamento);
                }

                return IdsCondicoesPagamento;
            }
        }
    }
}
