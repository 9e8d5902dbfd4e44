/*
 * Imports a parsed spreadsheet of discount limits for one or more bandeira ids and writes them to
 * SQL Server. Importar loads reference lists into the instance fields once, then splits the rows
 * by the SKU column. Rows without a SKU become per-store limits on sale operations
 * (LJV_OPERACAO_VENDA_LOJA). Rows with a SKU become per-SKU limits (PRD_SKU_LIMITE_DESCONTO) that
 * are upserted or deleted and then copied into the matching price rows. Writes go through temp
 * tables filled by SqlBulkCopy inside a transaction: an UPDATE for positive ids, then an INSERT
 * for zero or negative placeholder ids. The shared cache fields are cleared when an import
 * finishes or fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Domains;
using Beltaro.Operacional.ArtigoPreco.BV.Models;
using Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU;
using Beltaro.Tools;
using Beltaro.Business.Common;
using System.Collections;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Globalization;
using Beltaro.Operacional.ArtigoPreco.BV.Models.RegraImportacaoLimiteDesconto;

namespace Beltaro.Operacional.ArtigoPreco.BV.Rules
{
	public class RegraImportacaoLimiteDesconto
	{
		private readonly BeltaroOperacional bm;
		private int? idBeltaro;
		private int? idGpeconUsuario;
		private Dictionary<string, string> headersAdm;
		/// <summary>
		/// Sale price types, retail and wholesale. They are joined into SQL IN lists so that only
		/// sale price tables are loaded and updated.
		/// </summary>
		private List<string> tiposTabelasVenda = new List<string>() { LX_TIPO_PRECO.Preco_Venda_Varejo.Value, LX_TIPO_PRECO.Preco_Venda_Atacado.Value };

		/// <summary>
		/// Reference caches filled by CarregarCache and ProcessarRegra4 and emptied by
		/// ExcluirCache. Both processing methods read them, and ProcessarRegra4 also replaces lojas
		/// with a filtered copy, so the methods must run one after the other, as Importar does.
		/// </summary>
		private List<LJV_LOJA_OP_VENDA_TAB_PRECO> lojas = null;
		private List<PRD_TABELA_PRECO_X> tabelasPreco = null;
		private List<TBC_GRUPO_ECONOMICO_X> gruposEconomicos = null;
		private List<TBC_FILIAL_X> filiais = null;
		private List<PRD_SKU_PRODUTO_X> skusProduto = null;
		private List<PRD_SKU_LIMITE_DESCONTO> limites = null;
		/// <summary>
		/// Starts as an empty list rather than null, and ExcluirCache does not reset it.
		/// </summary>
		private List<LJV_OPERACAO_VENDA_X> operacoesVenda = new List<LJV_OPERACAO_VENDA_X>();
		private List<LJV_OPERACAO_VENDA_LOJA> operacaoVendaLoja = null;
		/// <summary>
		/// Sets a 7200-second command timeout on the shared context for the large bulk statements,
		/// and captures the caller's idBeltaro and idGpecon. Every later query filters on these two
		/// values.
		/// </summary>
		public RegraImportacaoLimiteDesconto(BeltaroOperacional _bm)
		{
			bm = _bm;
			bm.Database.CommandTimeout = 7200;
			idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");
			headersAdm = UserServiceHelper.GetEnvironmentInfo(2);
			idGpeconUsuario = UserServiceHelper.GetCurrentIdGpecon(headersAdm);
		}

		/// <summary>
		/// Turns collected validation messages into a single exception, one message per line. A
		/// null or empty list is a no-op, so it can be called after every check.
		/// </summary>
		public void EncerraProcesso(List<string> listaErrosValidacao)
		{
			if (listaErrosValidacao != null && listaErrosValidacao.Any())
				throw new Exception(String.Join("\r\n", listaErrosValidacao));
		}

		/// <summary>
		/// Makes a comma-separated id list canonical by parsing each piece as an int, e.g. " 3, 7"
		/// becomes "3,7". Any non-numeric piece throws FormatException. Null or whitespace input is
		/// returned unchanged.
		/// </summary>
		private static string ApenasIds(string ids)
		{
			if (string.IsNullOrWhiteSpace(ids))
				return ids;
			return string.Join(",", ids.Split(',').Select(x => int.Parse(x.Trim())));
		}

		/// <summary>
		/// Loads every reference list needed by both processing methods, using one SQL query per
		/// list. The bandeira ids are first passed through ApenasIds so that only integers reach
		/// the IN clauses.
		/// </summary>
		public void CarregarCache(string idBandeiraRede)
		{
			idBandeiraRede = ApenasIds(idBandeiraRede);
			tabelasPreco = bm.Database.SqlQuery<PRD_TABELA_PRECO_X>($"SELECT ID_BELTARO, ID_TAB_PRECO, COD_TABELA_PRECO, DESC_TABELA_PRECO FROM LX_PRD.PRD_TABELA_PRECO WITH (NOLOCK) WHERE ID_BELTARO = {idBeltaro} AND LX_TIPO_PRECO in ({string.Join(",", tiposTabelasVenda)}) AND INATIVO = 0 AND ID_BANDEIRA_REDE IN ({idBandeiraRede})").ToList();
			// Only the caller's own economic group is loaded. Any row naming a different group
			// therefore fails the group lookups later on.
			gruposEconomicos = bm.Database.SqlQuery<TBC_GRUPO_ECONOMICO_X>($"SELECT ID_BELTARO, ID_GPECON, DESC_GRUPO_ECONOMICO FROM LX_TBC.TBC_GRUPO_ECONOMICO WITH (NOLOCK) WHERE ID_GPECON = {idGpeconUsuario}").ToList();
			filiais = bm.Database.SqlQuery<TBC_FILIAL_X>($"SELECT ID_BELTARO, ID_GPECON, ID_FILIAL_PFJ, CODIGO_FILIAL, NOME_FILIAL FROM LX_TBC.TBC_FILIAL WITH (NOLOCK) where id_beltaro = {idBeltaro} AND ID_GPECON = {idGpeconUsuario} AND INATIVO = 0").ToList();
			lojas = bm.Database.SqlQuery<LJV_LOJA_OP_VENDA_TAB_PRECO>($"SELECT DESC_LOJA, COD_LOJA, ID_FILIAL_PFJ, ID_GPECON, ID_LOJA, ID_BELTARO, ID_BANDEIRA_REDE FROM LX_LJV.LJV_LOJA WITH (NOLOCK) where id_beltaro = {idBeltaro} AND INATIVO = 0 AND ID_BANDEIRA_REDE IS NOT NULL").ToList();
			operacoesVenda = bm.Database.SqlQuery<LJV_OPERACAO_VENDA_X>($"SELECT * FROM LX_LJV.LJV_OPERACAO_VENDA WITH (NOLOCK) WHERE ID_BANDEIRA_REDE IN ({idBandeiraRede})").ToList();
			// Rows with identical values are grouped and the smallest ID_OPERACAO_VENDA_LOJA is
			// kept. Duplicate store/operation rows therefore yield one id.
			operacaoVendaLoja = bm.Database.SqlQuery<LJV_OPERACAO_VENDA_LOJA>($"SELECT ID_BELTARO, ID_GPECON, ID_OPERACAO_VENDA, ID_LOJA, LIMITE_DESCONTO, LIMITE_DESCONTO_GERENTE, DESCONTO_OPERACAO, MIN(ID_OPERACAO_VENDA_LOJA) ID_OPERACAO_VENDA_LOJA FROM LX_LJV.LJV_OPERACAO_VENDA_LOJA WITH (NOLOCK) GROUP BY ID_BELTARO, ID_GPECON, ID_OPERACAO_VENDA, ID_LOJA, LIMITE_DESCONTO, LIMITE_DESCONTO_GERENTE, DESCONTO_OPERACAO").ToList();
		}
		/// <summary>
		/// Releases the cache lists and forces a collection. It runs in Importar's finally, so the
		/// caches never outlive one import.
		/// </summary>
		public void ExcluirCache()
		{
			limites?.Clear();
			skusProduto?.Clear();
			filiais?.Clear();
			gruposEconomicos?.Clear();
			tabelasPreco?.Clear();
			lojas?.Clear();
			operacaoVendaLoja?.Clear();
			limites = null;
			skusProduto = null;
			filiais = null;
			gruposEconomicos = null;
			tabelasPreco = null;
			lojas = null;
			operacaoVendaLoja = null;
			GC.Collect();
		}
		/// <summary>
		/// Checks the request, loads the caches, and then runs both rule sets in sequence on the
		/// same rows. The store-level rows are saved first and awaited with Wait, so both tasks
		/// never touch the shared caches at the same time. Exceptions from either task surface
		/// wrapped in AggregateException.
		/// </summary>
		public IEnumerable<PrdSkuLimiteDesconto> Importar(ImportacaoLimiteDescontoRequest request)
		{
			try
			{
				List<PrdSkuLimiteDesconto> result = new List<PrdSkuLimiteDesconto>();
				List<string> list = new List<string>();
				string bandeira = request?.bandeira;
				IEnumerable<string> bandeiras = bandeira?.Split(',')?.Select(x => x?.Trim());
				// A null bandeira gives a null sequence here, and the first EncerraProcesso call
				// stops the import before the file is checked.
				if (bandeiras?.Any() != true)
					list.Add("Bandeira não informada");
				EncerraProcesso(list);

				if (request == null || request.dadosArquivo?.Any() != true)
					list.Add("Arquivo vazio (a primeira linha do arquivo é o cabeçalho e não é considerada)");
				EncerraProcesso(list);

				// Must run before either rule set, because both read the cached lists without null
				// checks.
				CarregarCache(bandeira);

				// Campo4 holds the SKU code. Rows where it is empty or "0" go to the
				// store/operation rule, and every other row goes to ProcessarRegra4. Together the
				// two filters cover each row exactly once.
				var noBatch = request.dadosArquivo.Where(x => string.IsNullOrEmpty(x.Campo4) || SqlCompare(x.Campo4, "0"));
				ProcessarRegra1e2e3(noBatch).Wait();
				var batch = request.dadosArquivo.Where(x => !string.IsNullOrEmpty(x.Campo4) && !SqlCompare(x.Campo4, "0"));
				return ProcessarRegra4(batch, bandeira).Result;
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				ExcluirCache();
			}
		}



		/// <summary>
		/// For each row without a SKU, expands its optional table and filial filters into one limit
		/// per matching sale operation and store, then saves all of them in one batch. An existing
		/// LJV_OPERACAO_VENDA_LOJA id is reused when the same group, operation and store already
		/// exist; otherwise a negative placeholder id marks the entry for insertion.
		/// </summary>
		public Task ProcessarRegra1e2e3(IEnumerable<DadosArquivoCSV> dados)
		{
			return Task.Run(() =>
			{
				if (dados == null || !dados.Any())
					return;

				List<TBC_FILIAL_X> _filiais;
				List<PRD_TABELA_PRECO_X> _tabelasPreco;
				IEnumerable<LJV_OPERACAO_VENDA_X> operacoesVendaLoja = null;
				List<LJV_LOJA_OP_VENDA_TAB_PRECO> _lojas = null;
				try
				{
					// Key is "beltaro||gpecon||operation||store", e.g. "1||20||5||300". It maps to
					// the lowest existing row id, so duplicate keys collapse to one id.
					var cacheOperacaoVendaPkCodigo = operacaoVendaLoja.GroupBy(
						item => $"{item.ID_BELTARO}||{item.ID_GPECON}||{item.ID_OPERACAO_VENDA}||{item?.ID_LOJA}").ToDictionary(grp => grp.Key, grp => grp.Min(item => item.ID_OPERACAO_VENDA_LOJA));
					// Decremented for each new entry, giving -1, -2, ... These ids stay unique
					// within the batch and never collide with real ids, which are positive.
					var negativeIndex = 0;
					decimal defaultValue = 0;
					List<LJV_OPERACAO_VENDA_LOJA> dbDataList = new List<LJV_OPERACAO_VENDA_LOJA>();

					foreach (var d in dados)
					{
						// This is the position within the rows passed in, not within the whole
						// file, and it is shown one-based in messages.
						var idx = dados.ToList().IndexOf(d);
						// An empty Campo3 selects every cached filial. Otherwise only filiais
						// whose code matches, ignoring case, spaces and accents, are kept.
						_filiais =
							filiais.Where(x => string.IsNullOrEmpty(d.Campo3) || (x.ID_BELTARO == idBeltaro && SqlCompare(x.CODIGO_FILIAL, d.Campo3))).ToList();
						_tabelasPreco = tabelasPreco.Where(x => string.IsNullOrEmpty(d.Campo1) || SqlCompare(x.COD_TABELA_PRECO, d.Campo1))
							.ToList();
						// Only sale operations priced by one of the selected tables are used. An
						// empty Campo1 therefore means every operation of the loaded bandeiras.
						operacoesVendaLoja = operacoesVenda.Where(x => _tabelasPreco.Any(t => t.ID_TAB_PRECO == x.ID_TAB_PRECO));

						// A limit of zero is stored as 0.001 rather than 0.
						defaultValue = decimal.Parse(d.Campo5);
						if (defaultValue == 0)
							defaultValue = 0.001M;

						// An empty or "0" group column defaults to the caller's own group, and it
						// is written back into the row.
						if (string.IsNullOrEmpty(d.Campo2) || SqlCompare(d.Campo2, "0"))
							d.Campo2 = idGpeconUsuario.ToString();

						if (!int.TryParse(d.Campo2, out int idGpecon))
							throw new InvalidOperationException(
								$"Linha {idx + 1}: Grupo Economico não encontrado ({d.Campo2})");
						TBC_GRUPO_ECONOMICO_X gpEconomico = gruposEconomicos.FirstOrDefault(x => x.ID_GPECON == idGpecon);
						if (gpEconomico == null)
							throw new InvalidOperationException(
								$"Linha {idx + 1}: Grupo Economico não encontrado ({d.Campo2})");

						foreach (var g in new List<TBC_GRUPO_ECONOMICO_X>() { gpEconomico })
						{
							foreach (var o in operacoesVendaLoja)
							{
								// Stores are taken from the selected filiais. Each operation ×
								// store pair yields one entry: for example, 2 operations and 3
								// stores give 6 entries with the same limit.
								foreach (var l in (_lojas = lojas.Where(x => _filiais.Any(f => f.ID_FILIAL_PFJ == x.ID_FILIAL_PFJ)).ToList()))
								{

									if (!cacheOperacaoVendaPkCodigo.TryGetValue($"{idBeltaro.Value}||{g.ID_GPECON}||{o.ID_OPERACAO_VENDA}||{l.ID_LOJA}", out int ID_OPERACAO_VENDA_LOJA))
										ID_OPERACAO_VENDA_LOJA = --negativeIndex;

									dbDataList.Add(new LJV_OPERACAO_VENDA_LOJA
									{
										ID_BELTARO = idBeltaro.Value,
										ID_GPECON = g.ID_GPECON,
										ID_OPERACAO_VENDA = o.ID_OPERACAO_VENDA,
										ID_LOJA = l.ID_LOJA,
										LIMITE_DESCONTO = defaultValue,
										LIMITE_DESCONTO_GERENTE = defaultValue,
										DESCONTO_OPERACAO = null,
										ID_OPERACAO_VENDA_LOJA = ID_OPERACAO_VENDA_LOJA,
									});
								}

							}
						}
					}

					Salvar_LJV_OPERACAO_VENDA_LOJA(dbDataList);

					return;
				}
				catch (Exception)
				{
					throw;
				}
				finally
				{
					// Releases the per-row working lists whether or not the save succeeded.
					_tabelasPreco = null;
					operacoesVendaLoja = null;
					_filiais = null;
					_lojas = null;
					GC.Collect();
				}
			});
		}

		/// <summary>
		/// Upserts LJV_OPERACAO_VENDA_LOJA in its own transaction. Entries are bulk-copied into a
		/// session temp table, rows with positive ids have both limit columns updated, and rows
		/// with ids of zero or less are inserted. Any failure rolls the whole batch back and
		/// rethrows the original exception.
		/// </summary>
		private void Salvar_LJV_OPERACAO_VENDA_LOJA(IEnumerable<LJV_OPERACAO_VENDA_LOJA> dados)
		{
			DataTable table = null;
			DbContextTransaction transaction = null;
			try
			{
				transaction = bm.Database.BeginTransaction();
				// Increments the batch counter for this idBeltaro inside the same transaction, so
				// it is only kept if the save commits.
				bm.Database.ExecuteSqlCommand($"update [LX_LJV].[LJV_LOTE_BANCO_LOJA_CONFIG] set NUMERO_LOTE_ATUAL = NUMERO_LOTE_ATUAL + 1 WHERE ID_BELTARO = {idBeltaro}");
				// Drops a leftover temp table from an earlier call on the same connection before
				// recreating it.
				bm.Database.ExecuteSqlCommand(@"IF(OBJECT_ID('tempdb..#LJV_OPERACAO_VENDA_LOJA') IS NOT NULL) BEGIN DROP TABLE #LJV_OPERACAO_VENDA_LOJA END");
				bm.Database.ExecuteSqlCommand(@"create table #LJV_OPERACAO_VENDA_LOJA
                                                (
                                                ID_BELTARO	int,
                                                ID_GPECON	int,
                                                ID_OPERACAO_VENDA_LOJA	int,
                                                ID_OPERACAO_VENDA	int,
                                                ID_LOJA	int,
                                                LIMITE_DESCONTO	numeric(5,3),
                                                LIMITE_DESCONTO_GERENTE	numeric(5,3),
                                                DESCONTO_OPERACAO	numeric(5,2)
                                                )");
				// Columns are added in the same order as the temp table, because the bulk copy has
				// no column mappings and matches them by position.
				table = new DataTable("LJV_OPERACAO_VENDA_LOJA");
				table.Columns.Add(new DataColumn { DataType = typeof(int), ColumnName = "ID_BELTARO" });
				table.Columns.Add(new DataColumn { DataType = typeof(int), ColumnName = "ID_GPECON" });
				table.Columns.Add(new DataColumn { DataType = typeof(int), ColumnName = "ID_OPERACAO_VENDA_LOJA" });
				table.Columns.Add(new DataColumn { DataType = typeof(int), ColumnName = "ID_OPERACAO_VENDA" });
				table.Columns.Add(new DataColumn { DataType = typeof(int), ColumnName = "ID_LOJA" });
				table.Columns.Add(new DataColumn { DataType = typeof(decimal), ColumnName = "LIMITE_DESCONTO" });
				table.Columns.Add(new DataColumn { DataType = typeof(decimal), ColumnName = "LIMITE_DESCONTO_GERENTE" });
				table.Columns.Add(new DataColumn { DataType = typeof(string), ColumnName = "DESCONTO_OPERACAO"});
				
				foreach (var d in dados)
				{
					var row = table.NewRow();
					// The instance's idBeltaro is written, not the entry's own value.
					row[0] = idBeltaro;
					row[1] = d.ID_GPECON;
					row[2] = d.ID_OPERACAO_VENDA_LOJA;
					row[3] = d.ID_OPERACAO_VENDA;
					row[4] = d.ID_LOJA;
					row[5] = d.LIMITE_DESCONTO;
					row[6] = d.LIMITE_DESCONTO_GERENTE;		
					row[7] = d.DESCONTO_OPERACAO;
					table.Rows.Add(row);
				}
				table.AcceptChanges();
				// The bulk copy must join the open transaction; otherwise it would run outside it
				// on the same connection.
				using (SqlBulkCopy s = new SqlBulkCopy((SqlConnection)bm.Database.Connection, SqlBulkCopyOptions.Default, (SqlTransaction)bm.Database.CurrentTransaction.UnderlyingTransaction))
				{
					s.DestinationTableName = "#LJV_OPERACAO_VENDA_LOJA";
					s.WriteToServer(table);
				}

				// Existing rows only get LIMITE_DESCONTO and LIMITE_DESCONTO_GERENTE changed. The
				// group, operation and store keep their stored values.
				bm.Database.ExecuteSqlCommand(@"UPDATE OP SET 
                                                OP.LIMITE_DESCONTO = TMP.LIMITE_DESCONTO,
                                                OP.LIMITE_DESCONTO_GERENTE = TMP.LIMITE_DESCONTO_GERENTE
                                                FROM LX_LJV.LJV_OPERACAO_VENDA_LOJA OP WITH(NOLOCK)
                                                JOIN #LJV_OPERACAO_VENDA_LOJA TMP   ON OP.ID_OPERACAO_VENDA_LOJA = TMP.ID_OPERACAO_VENDA_LOJA
                                                WHERE TMP.ID_OPERACAO_VENDA_LOJA > 0");

				bm.Database.ExecuteSqlCommand(@"INSERT INTO LX_LJV.LJV_OPERACAO_VENDA_LOJA (ID_BELTARO, ID_GPECON, ID_OPERACAO_VENDA, ID_LOJA, LIMITE_DESCONTO, LIMITE_DESCONTO_GERENTE, DESCONTO_OPERACAO)
                                                SELECT ID_BELTARO, ID_GPECON, ID_OPERACAO_VENDA, ID_LOJA, LIMITE_DESCONTO, LIMITE_DESCONTO_GERENTE, DESCONTO_OPERACAO
                                                FROM #LJV_OPERACAO_VENDA_LOJA
                                                WHERE ID_OPERACAO_VENDA_LOJA <= 0");
				bm.Database.ExecuteSqlCommand(@"drop table #LJV_OPERACAO_VENDA_LOJA");
				transaction.Commit();
			}
			catch (Exception)
			{
				// Errors from the rollback itself are swallowed so that the original exception is
				// the one rethrown.
				try
				{
					if (transaction != null)
						transaction.Rollback();
				}
				catch (Exception)
				{
				}
				throw;
			}
			finally { table = null; }
		}



		/// <summary>
		/// Handles rows that name a SKU. Rows with an empty Campo6 are validated, resolved against
		/// the caches and turned into per-SKU limits. Rows whose Campo6 is a numeric limit id are
		/// turned into deletions. Rows whose Campo6 is non-empty but not numeric are in neither
		/// list and are ignored. Both sets are then saved in one transaction, and at most 1001
		/// saved limits are returned.
		/// </summary>
		public Task<IEnumerable<PrdSkuLimiteDesconto>> ProcessarRegra4(IEnumerable<DadosArquivoCSV> dados, string bandeira)
		{
			return Task.Run(() =>
			{
				if (dados == null || !dados.Any())
					return Enumerable.Empty<PrdSkuLimiteDesconto>();

				List<PrdSkuLimiteDesconto> validList = new List<PrdSkuLimiteDesconto>();
				List<PrdSkuLimiteDesconto> inValidList = new List<PrdSkuLimiteDesconto>();
				List<string> _errorsLog = new List<string>();



				try
				{
					// Rows with no id in Campo6 are inserted or updated. Rows with a numeric id in
					// Campo6 name existing limits to delete.
					List<DadosArquivoCSV> batchDataWithPK = dados.Where(x => string.IsNullOrEmpty(x.Campo6))
						.ToList();
					List<DadosArquivoCSV> batchDataWithoutPK = dados.Where(x => !string.IsNullOrEmpty(x.Campo6) && long.TryParse(x.Campo6, out _))
                        .ToList();
					for (int counter = 0; counter < batchDataWithPK.Count(); counter++)
					{
						// The limit must parse as a decimal between 0 and 100 inclusive. All
						// failures are collected before the import stops, and line numbers count
						// within this subset.
						batchDataWithPK[counter].Valido = decimal.TryParse(batchDataWithPK[counter].Campo5, out decimal d)

							&& d >= 0 && d <= 100;

						if (!batchDataWithPK[counter].Valido)
							_errorsLog.Add(
								$"Linha {counter + 1}: O valor de percentual do desconto deve ser maior ou igual a zero");
					}

					EncerraProcesso(_errorsLog);

					// Loads only the SKUs whose article belongs to one of the requested bandeiras,
					// so SKUs of other bandeiras fail the lookup below.
					skusProduto = bm.Database.SqlQuery<PRD_SKU_PRODUTO_X>(
						$"SELECT S.ID_BELTARO, S.ID_SKU, S.COD_SKU, S.DESC_SKU, S.ID_ARTIGO, B.ID_BANDEIRA_REDE, S.INATIVO FROM LX_PRD.PRD_SKU_PRODUTO S WITH (NOLOCK) JOIN LX_PRD.PRD_ARTIGO_BANDEIRA B WITH (NOLOCK) ON B.ID_ARTIGO = S.ID_ARTIGO WHERE S.ID_BELTARO = {idBeltaro} AND B.ID_BANDEIRA_REDE IN ({ApenasIds(bandeira)})").ToList();
					limites = bm.Database.SqlQuery<PRD_SKU_LIMITE_DESCONTO>(
						"SELECT * FROM LX_PRD.PRD_SKU_LIMITE_DESCONTO WITH (NOLOCK)").ToList();

					// Key is "sku||gpecon||filial||table". A missing filial prints as nothing,
					// e.g. "5||3||||9", so limits without a filial only match other limits without
					// a filial.
					var cachelimites = limites.Select(x => new LimiteHash { Hash = $"{x.ID_SKU}||{x.ID_GPECON}||{x.ID_FILIAL_PFJ}||{x.ID_TAB_PRECO}", Id = x.ID_PRD_SKU_LIMITE_DESCONTO }).ToList();
					if (batchDataWithPK.Any())
					{
						var _lojas = new List<LJV_LOJA_OP_VENDA_TAB_PRECO>();

						// Stores are resolved only when at least one row names a filial or a
						// table. If every row leaves both empty, the store list is emptied.
						if (!batchDataWithPK.All(x => string.IsNullOrEmpty(x.Campo3) && string.IsNullOrEmpty(x.Campo1)))
						{
							// Campo3 is matched against store codes here. The sequence is
							// deferred, so it is only enumerated in the branch where every row has
							// a Campo3.
							var arquivoLojas = batchDataWithPK.Select(d => d.Campo3.Trim()).Distinct();
							if (batchDataWithPK.All(x => !string.IsNullOrEmpty(x.Campo3)))
								lojas = lojas.Where(x => arquivoLojas.Contains(x.COD_LOJA.Trim())).ToList();
							else lojas = new List<LJV_LOJA_OP_VENDA_TAB_PRECO>();

							//obterOperacoesVenda
							foreach (var l in lojas)
							{
								var property = "ID_OPERACAO_VENDA";
								string value = BeltaroParameters
									.GetParameter<string>(property,
									new Dictionary<string, string>
									{
										{"TBC_BANDEIRA_REDE", l.ID_BANDEIRA_REDE?.ToString() },
										{"LJV_LOJA" , l.ID_LOJA.ToString()}
									}, 3);
								if (int.TryParse(value, out int ID_OPERACAO_VENDA))
								{
									l.ID_OPERACAO_VENDA = ID_OPERACAO_VENDA;
								}
								else
								{
									if (string.IsNullOrEmpty(value))
									{
										throw new Exception($"Parametro 'ID_OPERACAO_VENDA' com valor padrão inválido ou não definido");
									}
									_errorsLog.Add($"Parametro 'ID_OPERACAO_VENDA' da loja '{l.COD_LOJA} - {l.DESC_LOJA}' inváido ({value})");
								}
							}
							EncerraProcesso(_errorsLog);
							// Copies each store's price table from its sale operation onto the
							// cached store object. Later steps filter stores by ID_TAB_PRECO, so
							// this must run first.
							foreach (var l in lojas)
							{
								var pv = operacoesVenda.FirstOrDefault(x => x.ID_OPERACAO_VENDA == l.ID_OPERACAO_VENDA);
								if (pv == null)
									throw new Exception($"Operação de venda não encontrada para a bandeira da loja ({l.COD_LOJA})");
								l.ID_TAB_PRECO = pv.ID_TAB_PRECO;
							}
						}
						else lojas = new List<LJV_LOJA_OP_VENDA_TAB_PRECO>();
						List<PRD_TABELA_PRECO_X> _tabelasPreco = null;
						List<TBC_GRUPO_ECONOMICO_X> _gpEconomicoCol = null;
						List<TBC_FILIAL_X> _filiais = null;
						List<PRD_SKU_PRODUTO_X> _skusProdutoCol = null;

						// Shared by the fully specified rows and the expanded rows below, so the
						// placeholder ids stay unique across both.
						var negativeIndex = 0;
						// Rows missing any of table, group, filial or SKU are expanded by the loop
						// further down. Rows that have all four are resolved directly by the join
						// chain.
						var noPKBatch = batchDataWithPK.Where(x => string.IsNullOrEmpty(x.Campo1) || string.IsNullOrEmpty(x.Campo2) || string.IsNullOrEmpty(x.Campo3) || string.IsNullOrEmpty(x.Campo4));
						var results = batchDataWithPK.Except(noPKBatch).Select(x => new PrdSkuLimiteDesconto()
						{
							CodTabelaPreco = x.Campo1,
							IdGpecon = string.IsNullOrEmpty(x.Campo2) || SqlCompare(x.Campo2, "0") ? idGpeconUsuario.Value : int.Parse(x.Campo2),
							CodigoFilial = x.Campo3,
							CodSku = x.Campo4,
							LimiteDesconto = decimal.Parse(x.Campo5)
						}).ToList();

						List<string> errorsList = new List<string>();
						// Each GroupJoin stage records a message when its lookup fails and stores
						// 0 or null in place of the id. AddRange enumerates the whole lazy chain
						// at once, so errorsList is complete before it is checked below. Only
						// items with a group, SKU and table id above zero are kept.
						validList.AddRange(results
							.GroupJoin(tabelasPreco,
								a => a.CodTabelaPreco?.Trim()?.ToUpper(), b => b.COD_TABELA_PRECO.Trim().ToUpper(),
								(a, b) =>
								{
									if (!b.Any())
									{
										errorsList.Add($"Tabela de preço não encontrada ({a.CodTabelaPreco})");
									}
									a.CodTabelaPreco = b.FirstOrDefault()?.COD_TABELA_PRECO;
									a.IdTabPreco = b.FirstOrDefault()?.ID_TAB_PRECO ?? 0;
									a.DescTabelaPreco = b.FirstOrDefault()?.DESC_TABELA_PRECO;
									if (a.LimiteDesconto == 0)
										a.LimiteDesconto = 0.001M;
									return a;
								})
							.GroupJoin(gruposEconomicos,
								a => a.IdGpecon, b => b.ID_GPECON,
								(a, b) =>
								{
									if (!b.Any())
									{
										errorsList.Add($"Grupo Economico não encontrado ({a.IdGpecon})");
									}
									a.IdGpecon = b.FirstOrDefault()?.ID_GPECON ?? 0;
									a.DescGrupoEconomico = b.FirstOrDefault()?.DESC_GRUPO_ECONOMICO;
									return a;
								})
							.GroupJoin(filiais,
								a => a.CodigoFilial?.Trim()?.ToUpper(), b => b.CODIGO_FILIAL?.Trim()?.ToUpper(),
								(a, b) =>
								{
									// The filial is optional, so a missing code is not an error.
									// Only a code that matches no filial is reported.
									if (!string.IsNullOrEmpty(a.CodigoFilial) && !b.Any())
									{
										errorsList.Add($"Filial não encontrada ({a.CodigoFilial})");
									}
									a.IdFilialPfj = b.FirstOrDefault()?.ID_FILIAL_PFJ;
									a.CodigoFilial = b.FirstOrDefault()?.CODIGO_FILIAL;
									a.NomeFilial = b.FirstOrDefault()?.NOME_FILIAL;
									return a;
								})
							.GroupJoin(skusProduto,
								a => a.CodSku?.Trim()?.ToUpper(), b => b.COD_SKU?.Trim()?.ToUpper(),
								(a, b) =>
								{
									if (!b.Any())
									{
										errorsList.Add($"Produto não encontrado ou inativo ({a.CodSku})");
									}
									a.IdSku = b.FirstOrDefault()?.ID_SKU ?? 0;
									a.CodSku = b.FirstOrDefault()?.COD_SKU;
									a.DescSku = b.FirstOrDefault()?.DESC_SKU;
									a.IdArtigo = b.FirstOrDefault()?.ID_ARTIGO ?? 0;
									a.IdBandeiraRede = b.FirstOrDefault()?.ID_BANDEIRA_REDE ?? 0;
									return a;
								})
							.GroupJoin(cachelimites,
								a => $"{a.IdSku}||{a.IdGpecon}||{a.IdFilialPfj}||{a.IdTabPreco}",
								b => b.Hash,
								(a, b) =>
								{
									// An existing limit with the same SKU, group, filial and table
									// keeps its id. Otherwise the item gets the next negative
									// placeholder, so the save inserts it.
									var limite = b.FirstOrDefault();
									a.IdPrdSkuLimiteDesconto = limite == null ? --negativeIndex : limite.Id;
									return a;
								})
							.Where(x => x.IdGpecon > 0 && x.IdSku > 0 && x.IdTabPreco > 0));

						if (errorsList.Any())
							throw new Exception(string.Join("\\r\\n", errorsList.Distinct()));

						// Each row missing some keys expands into every combination the cached
						// data allows. Lookup failures throw InvalidOperationException, which is
						// logged per row, and all messages are raised together once the loop ends.
						// When called from Importar, Campo4 is always non-empty here.
						foreach (var d in noPKBatch.Where(x => x.Valido))
						{
							int idx = batchDataWithPK.IndexOf(d);
							_tabelasPreco = new List<PRD_TABELA_PRECO_X>();
							_gpEconomicoCol = new List<TBC_GRUPO_ECONOMICO_X>();
							_filiais = new List<TBC_FILIAL_X>();
							_skusProdutoCol = new List<PRD_SKU_PRODUTO_X>();
							_lojas = new List<LJV_LOJA_OP_VENDA_TAB_PRECO>();

							try
							{
								// An empty Campo3 means every filial; otherwise the code must
								// match exactly one cached filial. The stores of the chosen
								// filiais then narrow the tables used when Campo1 is empty.
								if (string.IsNullOrEmpty(d.Campo3))
								{
									_filiais.AddRange(filiais);
								}
								else
								{
									var _filial = filiais.FirstOrDefault(x => x.ID_BELTARO == idBeltaro && SqlCompare(x.CODIGO_FILIAL, d.Campo3));
									if (_filial == null)
										throw new InvalidOperationException(
											$"Linha {idx + 1}: Filial não encontrada ({d.Campo3})");
									_filiais.Add(_filial);
								}
								_lojas = lojas.Where(x => _filiais.Any(f => f.ID_FILIAL_PFJ == x.ID_FILIAL_PFJ))
									.ToList();

								if (string.IsNullOrEmpty(d.Campo1))
								{
									// With no matching stores, every loaded sale table is used.
									// Otherwise only the tables some selected store sells with are
									// kept.
									_tabelasPreco.AddRange(tabelasPreco.Where(x =>
										!_lojas.Any() || _lojas.Any(b => b.ID_TAB_PRECO == x.ID_TAB_PRECO)));
								}
								else
								{
									var _tabelaPreco =
										tabelasPreco.FirstOrDefault(x => SqlCompare(x.COD_TABELA_PRECO, d.Campo1));
									if (_tabelaPreco == null)
										throw new InvalidOperationException(
											$"Linha {idx + 1}: Tabela de preço não encontrada ({d.Campo1})");
									_tabelasPreco.Add(_tabelaPreco);
								}

								if (string.IsNullOrEmpty(d.Campo2) || SqlCompare(d.Campo2, "0"))
									d.Campo2 = idGpeconUsuario.ToString();

								if (!int.TryParse(d.Campo2, out int idGpecon))
									throw new InvalidOperationException(
										$"Linha {idx + 1}: Grupo Economico não encontrado ({d.Campo2})");
								var gpEconomico =
									gruposEconomicos.FirstOrDefault(x => x.ID_GPECON == idGpecon);
								if (gpEconomico == null)
									throw new InvalidOperationException(
										$"Linha {idx + 1}: Grupo Economico não encontrado ({d.Campo2})");
								_gpEconomicoCol.Add(gpEconomico);


								if (string.IsNullOrEmpty(d.Campo4))
								{
									_skusProdutoCol.AddRange(skusProduto.Where(x => !(x.INATIVO)));
								}
								else
								{
									// An unknown or inactive SKU code skips the row silently
									// instead of adding an error.
									var _skuProduto =
										skusProduto.FirstOrDefault(x => SqlCompare(x.COD_SKU, d.Campo4) && !x.INATIVO);
									if (_skuProduto == null)
										continue;
									_skusProdutoCol.Add(_skuProduto);
								}

								foreach (var t in _tabelasPreco)
								{
									foreach (var g in _gpEconomicoCol)
									{
										// With no filial in the row, the filial list becomes a
										// single null. The limit then applies with no filial
										// instead of once per filial.
										if (string.IsNullOrEmpty(d.Campo3))
										{
											_filiais.Clear();
											_filiais.Add(null);
										}

										foreach (var f in _filiais)
										{
											// A named filial is kept only if some selected store
											// in that filial uses this table and belongs to the
											// same beltaro and group. This avoids limits for
											// combinations no store sells.
											if (f != null && !_lojas.Any(x => x.ID_FILIAL_PFJ == f.ID_FILIAL_PFJ && x.ID_TAB_PRECO == t.ID_TAB_PRECO && g.ID_BELTARO == x.ID_BELTARO && g.ID_GPECON == x.ID_GPECON))
											{
												continue;
											}
											// Example: 2 tables × 1 group × the null filial × 1
											// SKU give 2 limits. Each limit reuses an existing id
											// for its key or takes a new negative placeholder.
											foreach (var p in _skusProdutoCol.Where(x => !x.INATIVO))
											{
												var prekuLimitCache = cachelimites.FirstOrDefault(x => x.Hash == $"{p.ID_SKU}||{g.ID_GPECON}||{f?.ID_FILIAL_PFJ}||{t.ID_TAB_PRECO}");
												int ID_PRD_SKU_LIMITE_DESCONTO = prekuLimitCache == null ? --negativeIndex : prekuLimitCache.Id;
												decimal defaultValue = decimal.Parse(d.Campo5);
												if (defaultValue == 0)
													defaultValue = 0.001M;
												validList.Add(new PrdSkuLimiteDesconto
												{
													CodTabelaPreco = t.COD_TABELA_PRECO,
													DescTabelaPreco = t.DESC_TABELA_PRECO,
													IdTabPreco = t.ID_TAB_PRECO,
													IdGpecon = g.ID_GPECON,
													DescGrupoEconomico = g.DESC_GRUPO_ECONOMICO,
													CodigoFilial = f?.CODIGO_FILIAL,
													NomeFilial = f?.NOME_FILIAL,
													IdFilialPfj = f?.ID_FILIAL_PFJ,
													CodSku = p.COD_SKU,
													DescSku = p.DESC_SKU,
													IdSku = p.ID_SKU,
													IdArtigo = p.ID_ARTIGO,
													IdBandeiraRede = p.ID_BANDEIRA_REDE,
													IdPrdSkuLimiteDesconto = ID_PRD_SKU_LIMITE_DESCONTO,
													LimiteDesconto = defaultValue
												});
											}
										}
									}
								}
							}
							catch (InvalidOperationException verEx)
							{
								// Validation failures affect only this row. Other exceptions abort
								// the whole task.
								_errorsLog.Add(verEx.Message);
								continue;
							}
							catch (Exception)
							{
								throw;
							}
							finally
							{
								_tabelasPreco?.Clear();
								_gpEconomicoCol?.Clear();
								_filiais?.Clear();
								_skusProdutoCol?.Clear();
								_lojas?.Clear();
								_tabelasPreco = null;
								_gpEconomicoCol = null;
								_filiais = null;
								_skusProdutoCol = null;
								_lojas = null;
								GC.Collect();
							}
						}

						EncerraProcesso(_errorsLog);
					}

					if (batchDataWithoutPK.Any())
					{
						// Reloaded without the bandeira join, so a limit can be removed for any
						// SKU of this idBeltaro.
						skusProduto = bm.Database.SqlQuery<PRD_SKU_PRODUTO_X>(
							$"SELECT S.ID_BELTARO, S.ID_SKU, S.COD_SKU, S.DESC_SKU, S.ID_ARTIGO, {ApenasIds(bandeira)} AS ID_BANDEIRA_REDE, S.INATIVO FROM LX_PRD.PRD_SKU_PRODUTO S WITH (NOLOCK) WHERE S.ID_BELTARO = {idBeltaro}").ToList();
						var ids = batchDataWithoutPK.Select(d => long.Parse(d.Campo6));
						var limitesRemover = limites.Where(x => ids.Contains((long)x.ID_PRD_SKU_LIMITE_DESCONTO));
						// Each limit to delete is paired with its SKU's article and bandeira and
						// given a limit of 0. That zero is later written to the affected price
						// rows.
						inValidList.AddRange(limitesRemover.Join(skusProduto,
							x => x.ID_SKU, x => x.ID_SKU,
							(x, i) => new PrdSkuLimiteDesconto
							{
								IdSku = x.ID_SKU,
								IdFilialPfj = x.ID_FILIAL_PFJ,
								IdTabPreco = x.ID_TAB_PRECO,
								IdBandeiraRede = i.ID_BANDEIRA_REDE,
								IdArtigo = i.ID_ARTIGO,
								IdGpecon = x.ID_GPECON,
								IdPrdSkuLimiteDesconto = x.ID_PRD_SKU_LIMITE_DESCONTO,
								LimiteDesconto = 0
							}));
					}

					// Keeps the first entry for each group, table, filial and SKU. Fully specified
					// rows come before expanded ones, so their limit wins when both produce the
					// same key.
					validList = validList.GroupBy(x => new { x.IdGpecon, x.IdTabPreco, x.IdFilialPfj, x.IdSku })
						.Select(x => x.First()).ToList();

					// Limits and price rows are saved in one transaction, so a failure leaves
					// neither changed.
					var _transaction = bm.Database.BeginTransaction();
					try
					{
						bm.Database.ExecuteSqlCommand($"update [LX_LJV].[LJV_LOTE_BANCO_LOJA_CONFIG] set NUMERO_LOTE_ATUAL = NUMERO_LOTE_ATUAL + 1 WHERE ID_BELTARO = {idBeltaro}");

						if (validList.Any())
						{
							// The order matters: Salvar_PRD_SKU_LIMITE_DESCONTO leaves
							// #PRD_SKU_LIMITE in place, and the parameterless Salvar_PRD_SKU_PRECO
							// reads it and then drops it.
							Salvar_PRD_SKU_LIMITE_DESCONTO(validList);
							Salvar_PRD_SKU_PRECO();
							// Re-reads the limits so that the negative placeholder ids in the
							// returned list are replaced by stored ids. An entry with no stored
							// match gets 0.
							limites = bm.Database.SqlQuery<PRD_SKU_LIMITE_DESCONTO>(
							"SELECT * FROM LX_PRD.PRD_SKU_LIMITE_DESCONTO WITH (NOLOCK)").ToList();
							cachelimites = limites.Select(x => new LimiteHash { Hash = $"{x.ID_SKU}||{x.ID_GPECON}||{x.ID_FILIAL_PFJ}||{x.ID_TAB_PRECO}", Id = x.ID_PRD_SKU_LIMITE_DESCONTO }).ToList();
							validList = validList.GroupJoin(cachelimites,
								a => $"{a.IdSku}||{a.IdGpecon}||{a.IdFilialPfj}||{a.IdTabPreco}",
								b => b.Hash,
								(a, bc) => new { a, bc }).Select(a =>
								{
									a.a.IdPrdSkuLimiteDesconto = a.bc.FirstOrDefault()?.Id ?? 0;
									return a.a;
								}).ToList();
						}

						if (inValidList.Any())
						{
							// Deletes the listed limits, then sets the limit on the matching price
							// rows to the zero carried by each removal entry.
							Remover_PRD_SKU_LIMITE_DESCONTO(inValidList.Select(x => x.IdPrdSkuLimiteDesconto));
							Salvar_PRD_SKU_PRECO(inValidList);
						}
						_transaction.Commit();
					}
					catch (Exception ex)
					{
						try
						{
							_transaction.Rollback();
						}
						catch (Exception)
						{
						}
						// Wraps the original error after rolling back. A rollback that itself
						// fails is ignored.
						throw new Exception($"Erro ao salvar dados. Detalhes: {ex.Message}", ex);
					}
					finally
					{
						limites = null;
						cachelimites = null;
						GC.Collect();
					}


					// Returns no more than 1001 of the saved limits.
					return validList.Take(1001);
				}
				finally
				{
					// Empties the shared caches even on failure. Importar's finally does the same
					// for the lists this method does not touch.
					limites?.Clear();
					skusProduto?.Clear();
					filiais?.Clear();
					gruposEconomicos?.Clear();
					tabelasPreco?.Clear();
					lojas?.Clear();
					_errorsLog?.Clear();
					limites = null;
					skusProduto = null;
					filiais = null;
					gruposEconomicos = null;
					tabelasPreco = null;
					lojas = null;
					_errorsLog = null;
					GC.Collect();
				}
			});
		}


		/// <summary>
		/// Copies the limits staged in #PRD_SKU_LIMITE onto the price rows of active markdowns on
		/// sale tables. Precondition: Salvar_PRD_SKU_LIMITE_DESCONTO has already run in this
		/// transaction and session, because this method reads its temp table and drops it at the
		/// end.
		/// </summary>
		public void Salvar_PRD_SKU_PRECO()
		{
			bm.Database.ExecuteSqlCommand(@"IF(OBJECT_ID('tempdb..#PRD_SKU_PRODUTO') IS NOT NULL) BEGIN DROP TABLE #PRD_SKU_PRODUTO END");

			bm.Database.ExecuteSqlCommand($@"create table #PRD_SKU_PRODUTO
                                                (
                                                ID_BELTARO	int,
                                                ID_SKU_PRECO	int,
                                                LIMITE_DESCONTO	numeric(8,5)
                                                )");
			bm.Database.ExecuteSqlCommand($@"CREATE CLUSTERED INDEX IX_TMP_PRD_SKU_PRODUTO ON #PRD_SKU_PRODUTO (ID_SKU_PRECO)");
			// A price row matches when it has the same table and SKU, and either the same filial
			// or a staged limit without a filial. A limit with no filial therefore reaches the
			// price rows of every filial for that table.
			bm.Database.ExecuteSqlCommand($@"INSERT INTO #PRD_SKU_PRODUTO (ID_BELTARO, ID_SKU_PRECO, LIMITE_DESCONTO)
                                                SELECT a.ID_BELTARO, a.ID_SKU_PRECO, b.LIMITE_DESCONTO
                                                FROM LX_PRD.prd_sku_preco a with(nolock)
                                                join LX_PRD.PRD_SKU_REMARCACAO c with(nolock) on c.ID_PRD_SKU_REMARCACAO = a.ID_PRD_SKU_REMARCACAO
                                                join LX_PRD.PRD_REMARCACAO d with(nolock) on d.ID_REMARCACAO = c.ID_REMARCACAO
                                                JOIN LX_PRD.PRD_TABELA_PRECO t with(nolock) on t.ID_TAB_PRECO = d.ID_TAB_PRECO
                                                join #PRD_SKU_LIMITE b with(nolock) 
	                                                on b.ID_TAB_PRECO = a.ID_TAB_PRECO
	                                                AND (b.ID_FILIAL_PFJ is null or B.ID_FILIAL_PFJ = a.ID_FILIAL_PFJ)
	                                                AND (B.ID_SKU = a.ID_SKU) 
                                                WHERE  d.INATIVO = 0
                                                    AND t.LX_TIPO_PRECO in ({string.Join(", ", tiposTabelasVenda)})");

			// The BETWEEN bounds are the smallest and largest staged price ids, so the update
			// never goes outside the range the temp table holds.
			bm.Database.ExecuteSqlCommand($@"DECLARE @MAX BIGINT, @MIN BIGINT
                                            SELECT @MAX = MAX(ID_SKU_PRECO) FROM #PRD_SKU_PRODUTO
                                            SELECT @MIN = MIN(ID_SKU_PRECO) FROM #PRD_SKU_PRODUTO
                                            UPDATE SKU
                                            SET SKU.LIMITE_DESCONTO = TMP.LIMITE_DESCONTO
                                            FROM #PRD_SKU_PRODUTO TMP
                                            JOIN lx_prd.PRD_SKU_PRECO SKU WITH(NOLOCK) ON TMP.Id_SKU_PRECO = SKU.Id_SKU_PRECO
                                            WHERE SKU.ID_SKU_PRECO BETWEEN @MIN AND @MAX");
			bm.Database.ExecuteSqlCommand($@"drop table #PRD_SKU_PRODUTO");
			bm.Database.ExecuteSqlCommand($@"drop table #PRD_SKU_LIMITE");
		}
		/// <summary>
		/// Writes each item's limit onto the price rows for its table, filial, article and SKU; it
		/// is used here to zero prices after deletion. Price rows are read once per table and
		/// filial pair. A null filial reads every filial of that table. The collected updates are
		/// sent in one bulk call.
		/// </summary>
		public void Salvar_PRD_SKU_PRECO(IEnumerable<PrdSkuLimiteDesconto> itens)
		{
			List<PRD_SKU_PRECO_X> nomatchCol = new List<PRD_SKU_PRECO_X>();
			try
			{
				IEnumerable<int?> tabelas = itens.Select(x => x.IdFilialPfj).Distinct();
				foreach (var b in itens.GroupBy(x => new { x.IdTabPreco, x.IdFilialPfj }))
				{
					var skuCol = bm.Database.SqlQuery<PRD_SKU_PRECO_X>($"select ID_ARTIGO, ID_SKU,ID_SKU_PRECO from lx_prd.prd_sku_preco with(nolock) WHERE ID_TAB_PRECO = {b.Key.IdTabPreco} {(b.Key.IdFilialPfj is null ? "": $" AND  ID_FILIAL_PFJ = {b.Key.IdFilialPfj}")}");
					// Key is "article||sku", pointing to every price row id of that pair. Items
					// with no key in the index update nothing.
					var artigoSkuIndex = skuCol.GroupBy(x => new { x.ID_ARTIGO, x.ID_SKU }).ToDictionary(x => $"{x.Key.ID_ARTIGO}||{x.Key.ID_SKU}", x => x.Select(i => i.ID_SKU_PRECO));

					var count = b.Count();
					var count1 = 0;
					foreach (var item in b)
					{
						Trace.WriteLine($"{count1}/{count}");
						if (artigoSkuIndex.TryGetValue($"{item.IdArtigo}||{item.IdSku}", out IEnumerable<int> skuPrecoCol))
							nomatchCol.AddRange(skuPrecoCol.Select(x => new PRD_SKU_PRECO_X { LIMITE_DESCONTO = item.LimiteDesconto, ID_SKU_PRECO = x }));
						count1++;
					}
				}

				Salvar_PRD_SKU_PRECO_Bulk(nomatchCol);
			}
			catch (Exception ex)
			{
				// Any failure is rethrown with a message stating that the price update failed.
				throw new Exception($"Erro ao sensibilizar preços. Detahe: {ex.Message}", ex.InnerException);
			}
			finally
			{
				nomatchCol = null;
				GC.Collect();
			}
		}

		/// <summary>
		/// Bulk-loads the limits into #PRD_SKU_LIMITE. It then updates existing
		/// PRD_SKU_LIMITE_DESCONTO rows whose id is positive and inserts the rest. It must run
		/// inside an open transaction, because the bulk copy joins CurrentTransaction. The temp
		/// table is left in place for Salvar_PRD_SKU_PRECO().
		/// </summary>
		private void Salvar_PRD_SKU_LIMITE_DESCONTO(IEnumerable<PrdSkuLimiteDesconto> dados)
		{
			DataTable table = null;
			try
			{
				bm.Database.ExecuteSqlCommand(@"IF(OBJECT_ID('tempdb..#PRD_SKU_LIMITE') IS NOT NULL) BEGIN DROP TABLE #PRD_SKU_LIMITE END");
				bm.Database.ExecuteSqlCommand(@"create table #PRD_SKU_LIMITE
                                                (
                                                ID_BELTARO	INT,
                                                ID_PRD_SKU_LIMITE_DESCONTO	INT,
                                                ID_SKU	INT,
                                                ID_TAB_PRECO	INT,
                                                ID_GPECON	INT,
                                                ID_FILIAL_PFJ	INT,
                                                LIMITE_DESCONTO	NUMERIC(8,5),
                                                ID_ARTIGO	INT
                                                )");
				// Indexed on table and filial, the columns the later price join filters on.
				bm.Database.ExecuteSqlCommand("CREATE CLUSTERED INDEX IX_TMP_PRD_SKU_LIMITE ON #PRD_SKU_LIMITE (ID_TAB_PRECO,ID_FILIAL_PFJ)");

				table = new DataTable("PRD_SKU_LIMITE");
				table.Columns.Add(new DataColumn { DataType = typeof(int), ColumnName = "ID_BELTARO" });
				table.Columns.Add(new DataColumn { DataType = typeof(int), ColumnName = "ID_PRD_SKU_LIMITE_DESCONTO" });
				table.Columns.Add(new DataColumn { DataType = typeof(int), ColumnName = "ID_SKU" });
				table.Columns.Add(new DataColumn { DataType = typeof(int), ColumnName = "ID_TAB_PRECO" });
				table.Columns.Add(new DataColumn { DataType = typeof(int), ColumnName = "ID_GPECON" });
				table.Columns.Add(new DataColumn { DataType = typeof(string), ColumnName = "ID_FILIAL_PFJ" });
				table.Columns.Add(new DataColumn { DataType = typeof(decimal), ColumnName = "LIMITE_DESCONTO" });
				table.Columns.Add(new DataColumn { DataType = typeof(int), ColumnName = "ID_ARTIGO" });
				foreach (var d in dados)
				{
					var row = table.NewRow();
					row[0] = idBeltaro;
					row[1] = d.IdPrdSkuLimiteDesconto;
					row[2] = d.IdSku;
					row[3] = d.IdTabPreco;
					row[4] = d.IdGpecon;
					row[5] = d.IdFilialPfj;
					row[6] = d.LimiteDesconto;
					row[7] = d.IdArtigo;
					table.Rows.Add(row);
				}
				table.AcceptChanges();
				using (SqlBulkCopy s = new SqlBulkCopy((SqlConnection)bm.Database.Connection, SqlBulkCopyOptions.Default, (SqlTransaction)bm.Database.CurrentTransaction.UnderlyingTransaction))
				{
					s.DestinationTableName = "#PRD_SKU_LIMITE";
					s.WriteToServer(table);
				}

				// Every column of a matched existing row is overwritten with the staged values,
				// including its SKU, table, group and filial.
				bm.Database.ExecuteSqlCommand($@"UPDATE SKU SET 
                                                SKU.ID_BELTARO = TMP.ID_BELTARO,
                                                SKU.ID_SKU = TMP.ID_SKU,
                                                SKU.ID_TAB_PRECO = TMP.ID_TAB_PRECO,
                                                SKU.ID_GPECON = TMP.ID_GPECON,
                                                SKU.ID_FILIAL_PFJ = TMP.ID_FILIAL_PFJ,
                                                SKU.LIMITE_DESCONTO = TMP.LIMITE_DESCONTO
                                                FROM LX_PRD.PRD_SKU_LIMITE_DESCONTO SKU WITH(NOLOCK)
                                                JOIN #PRD_SKU_LIMITE TMP   ON SKU.ID_PRD_SKU_LIMITE_DESCONTO = TMP.ID_PRD_SKU_LIMITE_DESCONTO
                                                WHERE TMP.ID_PRD_SKU_LIMITE_DESCONTO > 0 AND SKU.ID_PRD_SKU_LIMITE_DESCONTO = TMP.ID_PRD_SKU_LIMITE_DESCONTO");

				// Rows with zero or negative placeholder ids are inserted. Their stored ids are
				// only known after ProcessarRegra4 re-reads the table.
				bm.Database.ExecuteSqlCommand($@"INSERT INTO LX_PRD.PRD_SKU_LIMITE_DESCONTO (ID_BELTARO, ID_SKU, ID_TAB_PRECO, ID_GPECON, ID_FILIAL_PFJ, LIMITE_DESCONTO)
                                                SELECT ID_BELTARO, ID_SKU, ID_TAB_PRECO, ID_GPECON, ID_FILIAL_PFJ, LIMITE_DESCONTO
                                                FROM #PRD_SKU_LIMITE
                                                WHERE ID_PRD_SKU_LIMITE_DESCONTO <= 0");
			}
			finally
			{
				table = null;
				GC.Collect();
			}
		}

		/// <summary>
		/// Deletes the given limit ids, limited to the current idBeltaro. It is only called with a
		/// non-empty list.
		/// </summary>
		private void Remover_PRD_SKU_LIMITE_DESCONTO(IEnumerable<int> ids)
		{
			string sqlCommand = $@"DELETE FROM [LX_PRD].[PRD_SKU_LIMITE_DESCONTO] WHERE ID_BELTARO = {idBeltaro} AND ID_PRD_SKU_LIMITE_DESCONTO IN ({string.Join(",", ids)})";
			bm.Database.ExecuteSqlCommand(sqlCommand);
			bm.SaveChanges();
		}

		/// <summary>
		/// Bulk-copies price id and limit pairs into a temp table and applies them to PRD_SKU_PRECO
		/// with one joined UPDATE. The bulk copy uses the current transaction, so a caller must
		/// have one open.
		/// </summary>
		private void Salvar_PRD_SKU_PRECO_Bulk(IEnumerable<PRD_SKU_PRECO_X> dados)
		{
			DataTable table = null;
			try
			{
				bm.Database.ExecuteSqlCommand(@"IF(OBJECT_ID('tempdb..#PRD_SKU_PRODUTO') IS NOT NULL) BEGIN DROP TABLE #PRD_SKU_PRODUTO END");

				bm.Database.ExecuteSqlCommand($@"create table #PRD_SKU_PRODUTO
                                                (
                                                ID_SKU_PRECO	int,
                                                LIMITE_DESCONTO	numeric(8,5)
                                                )");
				bm.Database.ExecuteSqlCommand($@"CREATE CLUSTERED INDEX IX_TMP_PRD_SKU_PRODUTO ON #PRD_SKU_PRODUTO (ID_SKU_PRECO)");
				table = new DataTable("PRD_SKU_PRODUTO");
				table.Columns.Add(new DataColumn { DataType = typeof(int), ColumnName = "ID_SKU_PRECO" });
				table.Columns.Add(new DataColumn { DataType = typeof(decimal), ColumnName = "LIMITE_DESCONTO" });
				var sw = new Stopwatch();
				sw.Start();
				foreach (var d in dados)
				{
					var row = table.NewRow();
					row[0] = d.ID_SKU_PRECO;
					row[1] = d.LIMITE_DESCONTO;
					table.Rows.Add(row);
				}
				table.AcceptChanges();
				var l1 = sw.ElapsedMilliseconds;
				sw.Reset();
				using (SqlBulkCopy s = new SqlBulkCopy((SqlConnection)bm.Database.Connection, SqlBulkCopyOptions.Default, (SqlTransaction)bm.Database.CurrentTransaction.UnderlyingTransaction))
				{
					s.DestinationTableName = "#PRD_SKU_PRODUTO";
					s.WriteToServer(table);
				}
				var l2 = sw.ElapsedMilliseconds;
				bm.Database.ExecuteSqlCommand($@"UPDATE SKU
                                                SET SKU.LIMITE_DESCONTO = TMP.LIMITE_DESCONTO
                                                FROM lx_prd.PRD_SKU_PRECO SKU WITH(NOLOCK)
                                                JOIN #PRD_SKU_PRODUTO TMP   ON SKU.Id_SKU_PRECO = TMP.Id_SKU_PRECO
                                                WHERE SKU.ID_SKU_PRECO = TMP.ID_SKU_PRECO");
				bm.Database.ExecuteSqlCommand($@"drop table #PRD_SKU_PRODUTO");
			}
			finally
			{
				table = null;
				GC.Collect();
			}
		}

		/// <summary>
		/// Equality test matching how codes are compared throughout: values are trimmed, and case
		/// and accents are ignored. For example, " abc " equals "ABC", and "Sao" equals "São". Two
		/// nulls are equal, but null does not equal "".
		/// </summary>
		public bool SqlCompare(string s1, string s2)
		{
			return string.Compare(s1?.Trim(), s2?.Trim(), CultureInfo.InvariantCulture, CompareOptions.IgnoreCase | CompareOptions.IgnoreNonSpace) == 0;
		}
		/// <summary>
		/// Pairs a "sku||gpecon||filial||table" key with the PRD_SKU_LIMITE_DESCONTO id, so
		/// existing limits can be found by string key.
		/// </summary>
		private class LimiteHash
		{
			public string Hash { get; set; }
			public int Id { get; set; }
		}
		/// <summary>
		/// Zero-based positions of the import columns. Campo1 to Campo6 are read in the same order:
		/// table code, economic group, filial, SKU, limit, limit id.
		/// </summary>
		public struct Colunas
		{
			public static int COD_TAB_PRECO = 0;
			public static int COD_GRUPO_ECONOMICO = 1;
			public static int COD_FILIAL = 2;
			public static int COD_SKU = 3;
			public static int LIMITE_DESCONTO = 4;
			public static int ID_PRD_LIMITE_DESCONTO = 5;
		}
	}
}
