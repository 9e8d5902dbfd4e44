using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Opl.Estoque.Inventario.BV.Repository.Interface;
using Beltaro.Opl.Estoque.Inventario.BV.Repository;
using Beltaro.Opl.Estoque.Inventario.BV.Rules;
using Beltaro.Opl.Estoque.Inventario.BV.UseCase.Interface;
using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Estoque.Inventario.BV.UseCase {
	/// <summary>
	/// Resolves sale prices for the items of a stock adjustment slip from the price table named in
	/// the stock setting GERA_AUT_ROMANEIO_TAB_PRECO, paging through price changes for the branch
	/// and store.
	/// </summary>
	public class AjusteInventarioPorTabPrecoUseCase : Interface.IAjusteInventarioPorTabPrecoUseCase {
		private ITabelaPrecoRepository _ITabelaPrecoRepository;
		private IRemarcacaoPrecoRepository _IRemarcacaoPrecoRepository;
		private ISkuPrecoHistorico _ISkuPrecoHistorico;
		/// <summary>
		/// Lazily creates the default implementation on first read; setting a value beforehand
		/// replaces it, so another implementation can be supplied.
		/// </summary>
		public ISkuPrecoHistorico _skuPrecoHistorico {
			get {
				if (_ISkuPrecoHistorico == null) {
					_ISkuPrecoHistorico = new SkuPrecoHistorico();
				}
				return _ISkuPrecoHistorico;
			}
			set {
				_ISkuPrecoHistorico = value;
			}
		}

		/// <summary>
		/// Lazily created on first read unless a value was set first.
		/// </summary>
		public IRemarcacaoPrecoRepository remarcacaoPrecoRepository {
			get {
				if (_IRemarcacaoPrecoRepository == null) {
					_IRemarcacaoPrecoRepository = new RemarcacaoPrecoRepository();
				}
				return _IRemarcacaoPrecoRepository;
			}
			set {
				_IRemarcacaoPrecoRepository = value;
			}
		}

		/// <summary>
		/// Lazily created on first read unless a value was set first.
		/// </summary>
		public ITabelaPrecoRepository tabelaPrecoRepository {
			get {
				if (_ITabelaPrecoRepository == null) {
					_ITabelaPrecoRepository = new TabelaPrecoRepository();
				}
				return _ITabelaPrecoRepository;
			}
			set {
				_ITabelaPrecoRepository = value;
			}
		}
		/// <summary>
		/// Busca remarcações de preço com base no parametro de estoque GERA_AUT_ROMANEIO_TAB_PRECO, caso s epermita o mesmo sku no ajuste com prazos de vigencia
		/// diferentes. Ela trara todos os itens em vigencia baseado nas datas de fim e inicio. Quando for a ultima remarcação de um sku que passou de sua vigencia, irá lançar um erro
		/// para que o usuario possa verificar.
		/// </summary>
		/// <param name="skus">Itens que foram passados na request</param>
		/// <param name="idFilialPfj">Id da filial utilizada na consulta</param>
		/// <param name="codTabPreco">codigo da tabela de preço presente no parametro</param>
		/// <param name="idLoja">id da loja selecionada no romaneio de ajuste</param>
		/// <param name="skip">Valor que controla de onde irá começar a partir do primeiro registro da pagina, evitando duplicidade</param>
		/// <param name="take">Quantidade de registros por pagina</param>
		/// <returns>Lista com todas as remarcações</returns>
		public List<RemarcacaoRomaneioItem> BuscaParametroGeraAutRomaneioTabPreco(List<ValorSkuRomaneioItem> skus, int? idFilialPfj, string codTabPreco, int? idLoja, int skip, int take) {
			List<RemarcacaoRomaneioItem> remarcacoes = new List<RemarcacaoRomaneioItem>();
			List<RemarcacaoRomaneioItem> precosVigentes = new List<RemarcacaoRomaneioItem>();

			try {
				// An empty table code stops here, before any lookup, with the message naming the
				// setting.
				if (codTabPreco.IsNullOrEmpty()) throw new Exception("O parâmetro GERA_AUT_ROMANEIO_TAB_PRECO esta vazio");
				PRD_TABELA_PRECO tabPreco = tabelaPrecoRepository.GetTabelaPreco(codTabPreco);
				// The branch id must be filled; without it no query runs and an exception is
				// thrown.
				if (!idFilialPfj.IsNullOrEmpty()) {
					string skusString = string.Empty;
					// flg counts the items already written, so the first, middle and last ids get
					// the right brackets and separators. Example: ids 4, 9, 12 give "(4, 9, 12)";
					// a single id 7 gives "(7)"; an empty list leaves the string empty.
					int flg = 1;
					foreach (ValorSkuRomaneioItem item in skus) {
						if (skus.Count() != flg && flg == 1) {
							skusString += $"({item.ID_SKU}, ";
							flg++;
						} else if (skus.Count() >= 3 && skus.Count() != flg) {
							skusString += $"{item.ID_SKU}, ";
							flg++;
						} else if (skus.Count() > 1 && skus.Count() == flg) {
							skusString += $"{item.ID_SKU})";
						} else if (skus.Count() == 1) {
							skusString = $"({item.ID_SKU})";
						}
					}

					remarcacoes = remarcacaoPrecoRepository.BuscaRemarcacao(skusString, tabPreco.ID_TAB_PRECO, idFilialPfj, idLoja, skip, take);
					
					// Caso a consulta nao retorne dados mas o parâmetro esteja setado por completo, será gerado um erro.
					if(remarcacoes.Count() < 1 && skip == 0) {
						throw new Exception("Não foi encontrada remarcação para a tabela de preço " + codTabPreco + ".");
					}

					// Pages are read until one comes back empty, moving skip forward by take each
					// time.
					while(remarcacoes.Count() > 0) {
						foreach(var item in remarcacoes) { 
							// A row past its end date is accepted only if the same page holds a
							// row for the same article with no end date or one not yet reached;
							// otherwise the whole lookup fails with that price change's id.
							if(!item.DATA_FIM_VIGENCIA.IsNullOrEmpty() && item.DATA_FIM_VIGENCIA < DateTime.Now) {
								RemarcacaoRomaneioItem proxRemarcacao = new RemarcacaoRomaneioItem();
								proxRemarcacao = remarcacoes.Where(x => x.ID_ARTIGO == item.ID_ARTIGO && (x.DATA_FIM_VIGENCIA.IsNullOrEmpty() || x.DATA_FIM_VIGENCIA >= DateTime.Now)).FirstOrDefault(); // conferindo se tem alguma remarcação que esta vigente
								if(proxRemarcacao.IsNullOrEmpty()) throw new Exception($"A remarcação de preço {item.ID_REMARCACAO}, não esta mais vigente");
							}
							// Rows go into the result whether in force or expired but covered, so
							// the caller chooses among them.
							precosVigentes.Add(item);
						}

						// Example: with take 1000, pages start at 0, 1000, 2000 and so on.
						skip = skip + take;
						remarcacoes = remarcacaoPrecoRepository.BuscaRemarcacao(skusString, tabPreco.ID_TAB_PRECO, idFilialPfj, idLoja, skip, take);
					}
				} else {
					throw new Exception("O campo ID_LOJA precisa estar preenchido");
				}

				return precosVigentes;
			} catch (Exception e) {
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Busca valores de remarcacao de preço com base no parametro de estoque do romaneio GERA_AUT_ROMANEIO_TAB_PRECO, ele ira buscar em uma consulta recursiva para todas as remarcações e
		/// para todos os skus passados no parametro. Caso não encontre nenhuma remarcação vai validar se o valor do sku presente no parametro esta correto com base na tabela de preço selecionada,
		/// caso o sku não seja encontrado na tabela de preço selecionada irá buscar o ultimo valor utilizado no sku.
		/// </summary>
		/// <param name="skus">Itens que foram passados na request</param>
		/// <param name="idFilialPfj">Id da filial utilizada na consulta</param>
		/// <param name="codTabPreco">codigo da tabela de preço presente no parametro</param>
		/// <param name="idLoja">id da loja selecionada no romaneio de ajuste</param>
		/// <returns>Retorna uma lista de sku com o valor correto a ser atribuindo no campo valor do item.</returns>
		public List<ValorSkuRomaneioItem> BuscaValorTabelaPreco(List<ValorSkuRomaneioItem> skus, int? idFilialPfj, string codTabPreco , int? idLoja) {
			// Builds one price entry per requested item from all price changes, using the
			// item's own change, a later change for its article, or the general change plus the
			// item's last recorded price.
			List<ValorSkuRomaneioItem> skusRemarcacoes = new List<ValorSkuRomaneioItem>();
			List<RemarcacaoRomaneioItem> remarcacoes = new List<RemarcacaoRomaneioItem>();
			List<SkuPrecoHistoricoItem> skuPrecoHistorico = new List<SkuPrecoHistoricoItem>();

			try {
				int take = 1000;
				int skip = 0;
				// A missing item id is turned into 0 here.
				List<int> skusList = skus.Select(x => x.ID_SKU ?? 0 ).ToList();
				string skusString = string.Empty;

				int flg = 1;

				// Same id-list format as in BuscaParametroGeraAutRomaneioTabPreco, for example
				// "(4, 9, 12)".
				foreach (ValorSkuRomaneioItem item in skus) {
					if (skus.Count() != flg && flg == 1) {
						skusString += $"({item.ID_SKU}, ";
						flg++;
					} else if (skus.Count() >= 3 && skus.Count() != flg) {
						skusString += $"{item.ID_SKU}, ";
						flg++;
					} else if (skus.Count() > 1 && skus.Count() == flg) {
						skusString += $"{item.ID_SKU})";
					} else if (skus.Count() == 1) {
						skusString = $"({item.ID_SKU})";
					}
				}

				remarcacoes = BuscaParametroGeraAutRomaneioTabPreco(skus, idFilialPfj, codTabPreco, idLoja, skip, take); // do entendimento que o parâmetro tera somente uma tabela de preço, retirado da tabela de remarcações a mesma para comprar depois no historico, pois o mesmo parâmetro se não tiver nada informado irá buscar os seguintes itens presentes abaixo
				// The price history is read with the price table id of the first change returned,
				// so it must run after the first page has been fetched.
				skuPrecoHistorico = _skuPrecoHistorico.SkusPrecoHistorico(skusString, idFilialPfj, idLoja, remarcacoes.FirstOrDefault().ID_TAB_PRECO); // a tabela utilizada aqui será a tabela retirada da remarcação, visto que o parametro informado pode trazer mais de um tabela, e no parâmetro, nao existe uma coluna de tabela de preço que pode indentificar qual tabela o resgate dos itens devem ser utilizados

				// BuscaParametroGeraAutRomaneioTabPreco already reads every page, so one pass adds
				// one entry per item.
				while (remarcacoes.Count() >0) {
					foreach (ValorSkuRomaneioItem sku in skus) {
						ValorSkuRomaneioItem skuRemarcacao = new ValorSkuRomaneioItem();
						skuRemarcacao.ID_SKU = sku.ID_SKU;
						RemarcacaoRomaneioItem remarcacao = new RemarcacaoRomaneioItem();
						remarcacao = remarcacoes.Where(x => x.ID_SKU == sku.ID_SKU).FirstOrDefault();
						if (!remarcacao.IsNullOrEmpty()) { 
							// Changes for the same article that start later than the item's own
							// change and are still in force take priority over it.
							var remarcacoesPrioridade = remarcacoes.Where(x => x.ID_ARTIGO == remarcacao.ID_ARTIGO && x.DATA_INI_VIGENCIA > remarcacao.DATA_INI_VIGENCIA && (x.DATA_FIM_VIGENCIA.IsNullOrEmpty() || x.DATA_FIM_VIGENCIA >= DateTime.Now)).ToList();
							if(!remarcacoesPrioridade.IsNullOrEmpty() && remarcacoesPrioridade.Count > 0) {
								// Among those, the one with the latest start date wins. Example:
								// starts on day 1 and day 5 in force, so the day 5 price is used.
								remarcacao = remarcacoesPrioridade.Where(y => y.DATA_INI_VIGENCIA == remarcacoesPrioridade.Max(x => x.DATA_INI_VIGENCIA)).FirstOrDefault();
							}
							// An empty price becomes 0 here, unlike the history path below.
							skuRemarcacao.VALOR_ITEM = !remarcacao.PRECO.IsNullOrEmpty() ? remarcacao.PRECO : 0;
						} else { 
							// An item with no change of its own uses the latest-starting general
							// change, one with no item id and a price set.
							remarcacao = remarcacoes.Where(x => !x.PRECO.IsNullOrEmpty() && x.ID_SKU.IsNullOrEmpty()).OrderByDescending(x => x.DATA_INI_VIGENCIA).FirstOrDefault(); // será pego o valor de remarcação que esta vigente, com a tabela de preço selecionada e valor 0, caso no resgate individual não seja encontrado algum valor de remarcação da tabela de preço o valor será pego na query da remarcação General Use
							SkuPrecoHistoricoItem skuHistorico = skuPrecoHistorico.Where(x => x.ID_SKU == skuRemarcacao.ID_SKU && x.ID_TAB_PRECO == (remarcacao ?? remarcacoes.FirstOrDefault()).ID_TAB_PRECO).OrderByDescending(x => x.DATA_SKU_PRECO ).FirstOrDefault(); // buscado o ultimo valor de venda do sku com a tabela de preço seleciona, pois aquele sku não possui nenhuma vigência na remarcação
							// No history row leaves the value null, so the caller can tell "no
							// price found" from a price of 0.
							skuRemarcacao.VALOR_ITEM = skuHistorico.IsNullOrEmpty() ? (decimal?)null : !skuHistorico.PRECO.IsNullOrEmpty() ? skuHistorico.PRECO : 0;
						}

						skusRemarcacoes.Add(skuRemarcacao);
					}

					// All pages were already read, so the loop ends after this pass.
					skip = skip + take;
					remarcacoes = new List<RemarcacaoRomaneioItem>();
				} 

				return skusRemarcacoes;
			} catch (Exception e) {
				throw new Exception(e.Message);
			}
		}
	}
}
