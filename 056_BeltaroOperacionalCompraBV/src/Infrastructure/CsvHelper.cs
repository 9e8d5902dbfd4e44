/*
 * Turns semicolon-separated purchase order sheets into order items. ReadCsVPedidoCompra and
 * ReadCsVPedidoCompraPorLoja each check the header first. Then, for each usable row, they copy the
 * order fields from a PedidoItemData onto a new GalralioPedidoItem and return the set. The first
 * reads SKU, quantity and price columns; the second reads quantities from the one column whose
 * header matches a store code. ReadCsVPedidoCompraLote treats every header column after the first
 * as a store, gathers per-store SKU and quantity text in LojaPosicaoAux objects, and passes them
 * to PedidoCompraLote. Quantities in the first two readers go through GetQuantidade, which throws
 * when the text is not a number.
 */
using Beltaro.Operacional.BM.Exceptions;
using Beltaro.Operacional.Compra.BV.Infrastructure.Models;
using Beltaro.Operacional.Compra.BV.PedidoCompra;
using Beltaro.Operacional.Compra.BV.Processos;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;


namespace Beltaro.Operacional.Compra.BV.Infrastructure
{
    /// <summary>
    /// Working record for one store column of a batch sheet: CodLoja is the header text,
    /// PosicaoColunaDaLoja its zero-based column index, and Itens collects one entry per data line
    /// for that column.
    /// </summary>
    public class LojaPosicaoAux {
        public string CodLoja;
        public int PosicaoColunaDaLoja;

        public BM.GALRALIO_PEDIDO_LOTE pedidoLote;
        public List<ItemPedidoLoteAux> Itens = new List<ItemPedidoLoteAux>();
    }


    /// <summary>
    /// One SKU and the quantity text read for a store. The text is kept unparsed and may be empty
    /// when the line is shorter than the store's column.
    /// </summary>
    public class ItemPedidoLoteAux {
        public string CodSku;
        public string Quantidade;
    }

    public class CsvHelper
    {
        /// <summary>
        /// Reads a header line and then data lines of the form SKU;quantity;price; disposing the
        /// reader also closes the stream. A row needs a non-empty first and second field. The price
        /// comes from decimal.TryParse in the current culture, so under a culture with a comma
        /// decimal separator "12,50" becomes 12.50, and "abc" becomes 0.
        /// </summary>
        public static HashSet<GalralioPedidoItem> ReadCsVPedidoCompra(Stream stream, PedidoItemData data)
        {
            var result = new HashSet<GalralioPedidoItem>();
            // Receives the parsed price for each row; TryParse overwrites it on every call, so no
            // value carries over from one row to the next.
            decimal PrecoUnitarioBruto = 0.00M;
            using (var reader = new StreamReader(stream))
            {
                string line;
                string[] values;
                var isFirst = true;
                int linha = 0;
                while ((line = reader.ReadLine()) != null)
                {                    
                    values = line.Split(new[] { ';' });
                    // The first line is the header and is validated instead of being read as data;
                    // isFirst is cleared at the end of every pass.
                    if (!isFirst)
                    {

                        linha++;

                        // A data line without a quantity is skipped, and one without a price
                        // takes a price of zero.
                        if (!string.IsNullOrEmpty(values[0]) && values.Length > 1 && !string.IsNullOrEmpty(values[1]))
                        {
                            var pedidoItem = new GalralioPedidoItem(true)
                            {
                                IdGalralioPedido = data.IdGalralioPedido,
                                IdOperacaoFinalidade = data.IdOperacaoFinalidade,
                                IdCondicaoPagamento = data.IdCondicaoPagamento,
                                DescCondicaoPgto = data.DescCondicaoPgto,
                                NumeroPedido = data.NumeroPedido,
                                DescStatus = data.DescStatus,
                                LxStatusGalralioPedido = data.LxStatusGalralioPedido,
                                DataEntregaLimite = data.DataEntregaLimite,
                                DataEntregaPrevista = data.DataEntregaPrevista,
                                NumItemFornecedor = data.NumItemFornecedor,
                                IdPedidoStatus = data.IdPedidoStatus,
                                CodSku = values[0],
                                QtdePedido = GetQuantidade(values[1], values[0]),
                                PrecoUnitarioBruto =   values.Length > 2 && decimal.TryParse(values[2], out PrecoUnitarioBruto) ? PrecoUnitarioBruto : 0.00M
                            };
                               result.Add(pedidoItem);


                        }

                    }
                    else
                    {
                        // codBarras is set when the header names Codigo_Barras but not Codigo_SKU;
                        // such a header passes the check below without further tests.
                        var codBarras = false;
                        if (!values.Contains("Codigo_SKU") && values.Contains("Codigo_Barras"))
                            codBarras = true;
                        // Without codBarras, the header must have exactly three cells and contain
                        // Codigo_SKU, Quantidade and Preco_Unitario. Contains compares whole cells
                        // exactly, so a header cell with a trailing space or different casing
                        // fails and throws BusinessModelException.
                        if ((values.Count() != 3 || codBarras && !values.Contains("Codigo_Barras") || !codBarras && !values.Contains("Codigo_SKU") || !values.Contains("Quantidade") || !values.Contains("Preco_Unitario")) && !codBarras)
                        {
                            var msg = codBarras ? "O arquivo não está no formato correto. A arquivo deve ter as colunas Codigo_Barras, Quantidade e Preco_Unitario nesta ordem." : "O arquivo não está no formato correto. A arquivo deve ter as colunas Codigo_SKU, Quantidade e Preco_Unitario nesta ordem.";
                            throw new BusinessModelException(msg);
                        }
                    }

                    isFirst = false;
                }
            }

            return result;
        }


        /// <summary>
        /// Reads quantities for one store from a sheet whose first column is the SKU and whose
        /// other columns are stores. Only SKU and quantity are set on each item; no price column is
        /// read.
        /// </summary>
        public static HashSet<GalralioPedidoItem> ReadCsVPedidoCompraPorLoja(Stream stream, PedidoItemData data, string codLoja)
        {
            var result = new HashSet<GalralioPedidoItem>();
            using (var reader = new StreamReader(stream))
            {

                // An empty stream gives a null header, and Split then throws
                // NullReferenceException.
                var header = reader.ReadLine();
                var values = header.Split(new[] { ';' });

                // Codes are compared after trimming spaces and leading zeros. With header
                // "SKU;0012;0015" and codLoja "12", both sides become "12" and the position is 1.
                // The loop does not stop at a match, so the last matching column wins.
                int codLojaPosicao = 0;
                for (Int32 i = 0; i < values.Count(); i++)
                {
                    if (values[i].Trim().TrimStart('0') == codLoja.Trim().TrimStart('0'))
                        codLojaPosicao = i;
                }


                string line;
                // Position 0 is the SKU column, so a store found only there, or not at all, ends
                // in the not-found exception.
                if (codLojaPosicao > 0)
                {
                    while ((line = reader.ReadLine()) != null)
                    {
                        var linhaSeparada = line.Split(new[] { ';' });
                        var codSku = linhaSeparada[0];
                        // A line shorter than the store column yields an empty quantity, and the
                        // row is skipped just like one with a blank cell.
                        var quantidadeEmPlanilha = linhaSeparada.Length > codLojaPosicao ? linhaSeparada[codLojaPosicao] : string.Empty;
                        if (!string.IsNullOrEmpty(linhaSeparada[0]) && !string.IsNullOrEmpty(quantidadeEmPlanilha))
                        {
                            var pedidoItem = new GalralioPedidoItem(true)
                            {
                                IdGalralioPedido = data.IdGalralioPedido,
                                IdOperacaoFinalidade = data.IdOperacaoFinalidade,
                                IdCondicaoPagamento = data.IdCondicaoPagamento,
                                DescCondicaoPgto = data.DescCondicaoPgto,
                                NumeroPedido = data.NumeroPedido,
                                DescStatus = data.DescStatus,
                                LxStatusGalralioPedido = data.LxStatusGalralioPedido,
                                DataEntregaLimite = data.DataEntregaLimite,
                                DataEntregaPrevista = data.DataEntregaPrevista,
                                NumItemFornecedor = data.NumItemFornecedor,
                                IdPedidoStatus = data.IdPedidoStatus,
                                CodSku = codSku,
                                QtdePedido = GetQuantidade(quantidadeEmPlanilha, codSku),
                            };
                            result.Add(pedidoItem);

                        }
                    }

                }
                else
                {
                    throw new BusinessModelException("Não foi encontrada as inforações da Loja:" + codLoja + " na Planilha inserida");
                }

            }

            return result;
        }

       
        /// <summary>
        /// Imports a batch order for several stores at once; column 0 of every line is the SKU. The
        /// user and economic-group ids are read first, then the stores are registered through
        /// AddPedidoLote. Every data line is split into per-store entries, and AddPedidoLoteItem
        /// receives the filled stores. Any exception is rethrown as one BusinessModelException with
        /// a generic message and the original as inner exception; this includes the business errors
        /// thrown inside.
        /// </summary>
        public static HashSet<GalralioPedidoItem> ReadCsVPedidoCompraLote(Stream stream)
        {
            try
            {

                // GetValueOrDefault turns a missing id into 0, so the nullable always has a value
                // and the .Value call before AddPedidoLoteItem does not throw.
                int? idBeltaroUsuario = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null).GetValueOrDefault();
                var gpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();
                // The economic group is passed as a filter only to the default-supplier parameter
                // lookup; the other parameters are read with no filter.
                var dicionarioParametroGrupoEconomico = new Dictionary<string, string>{
                     { "TBC_GRUPO_ECONOMICO", gpecon.ToString()}};
                var dicionarioParametroFilial = new Dictionary<string, string>();


                var idOperacaoFinalidade = Beltaro.Business.Tools.BeltaroParameters.GetParameter<int>("COMPRAS_ID_OPERACAO_FINALIDADE", null, 3);
                var pedidoStatusPadrao = Beltaro.Business.Tools.BeltaroParameters.GetParameter<int>("COMPRAS_STATUS_PADRAO_PEDIDO", null, 3);
                var idFornecedorPadrao = Beltaro.Business.Tools.BeltaroParameters.GetParameter<int>("COMPRAS_ID_FORNECEDOR_PADRAO", dicionarioParametroGrupoEconomico, 3);
                var modalidadeFrete = Beltaro.Business.Tools.BeltaroParameters.GetParameter<int>("COMPRAS_MODALIDADE_FRETE", null, 3);
                var tabelaPreco = Beltaro.Business.Tools.BeltaroParameters.GetParameter<int>("COMPRAS_TABELA_PRECO", null, 3);
                var lxAdmin = new Administrativo.BM.BeltaroAdministrativo();




                var result = new HashSet<GalralioPedidoItem>();



                using (var reader = new StreamReader(stream))
                {
                    var header = reader.ReadLine();
                    var values = header.Split(new[] { ';' });
                    var lojas = new List<LojaPosicaoAux>();
                    PedidoCompraLote pedidoCompra = new PedidoCompraLote();

                    for (Int32 i = 0; i < values.Count(); i++)
                    {

                       
                        // With header "SKU;001;002" this yields store "001" at column 1 and "002"
                        // at column 2; the first header cell never becomes a store.
                        if (i > 0)
                        {
                            LojaPosicaoAux loja = new LojaPosicaoAux();
                            loja.CodLoja = values[i];
                            loja.PosicaoColunaDaLoja = i;
                            lojas.Add(loja);
                        }
                    }


                    if (lojas != null)
                    {
                      
                        // AddPedidoLote receives all stores together with the user and group. Its
                        // Item1 holds the stores filled below, and a null result stops the import
                        // before any data line is read.
                        var z = pedidoCompra.AddPedidoLote(lojas, idBeltaroUsuario, gpecon);
                        if (z == null)
                            throw new BusinessModelException("Não foi encontrada as inforações da Loja Planilha inserida");
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            // A blank line, such as a trailing one, holds no SKU for any store.
                            if (string.IsNullOrWhiteSpace(line))
                                continue;

                            var linhaSeparada = line.Split(new[] { ';' });

                            // Every other data line adds one entry to every store returned by
                            // AddPedidoLote, including empty or missing quantities; the lines are
                            // not filtered here.
                            foreach (LojaPosicaoAux item in z.Item1)
                            {
                                var itens = new List<ItemPedidoLoteAux>();
                                var itemPedidoLote = new ItemPedidoLoteAux();
                                itemPedidoLote.CodSku = linhaSeparada[0];
                                // A line shorter than this store's column gives the store an empty
                                // quantity rather than an index error.
                                itemPedidoLote.Quantidade = linhaSeparada.Length > item.PosicaoColunaDaLoja ? linhaSeparada[item.PosicaoColunaDaLoja] : string.Empty;

                                itens.Add(itemPedidoLote);
                                // Itens starts as an empty list, so this normally appends; a store
                                // whose list was set to null gets a new one.
                                if (item.Itens == null)
                                    item.Itens = itens;
                                else
                                    item.Itens.AddRange(itens);

                            }



                            
                        }
                        // Runs once, after all lines have been read, with every store's
                        // accumulated entries.
                        var xx = pedidoCompra.AddPedidoLoteItem(z.Item1, idBeltaroUsuario.Value);


                    }
                    else
                    {
                        throw new BusinessModelException("Não foi encontrada as inforações da Loja Planilha inserida");
                    }

                }

                return result;

            }
            catch (Exception ex)
            {
                throw new BusinessModelException("Houve um erro ao importar a Planilha.", ex);
            }
        }

		/// <summary>
		/// Parses in the current culture with default styles, so "3" gives 3. "abc" or an empty
		/// string throws a plain Exception naming the SKU, and the readers above do not catch it,
		/// so the whole read stops.
		/// </summary>
		public static decimal GetQuantidade(string value, string codigoSku)
		{
			decimal quantidade;

			if (!decimal.TryParse(value, out quantidade))
				throw new Exception(string.Format("Nao conseguiu converter a quantidade para o SKU {0}.", codigoSku));


			return quantidade;


		}

	}

}
