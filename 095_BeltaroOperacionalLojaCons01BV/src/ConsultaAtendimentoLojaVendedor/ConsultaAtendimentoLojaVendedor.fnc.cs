/*
 * Builds the sales-attendance query that turns sales summaries into one flat row per item,
 * product, supplier, department and promotion, then groups those rows for loading. The constructor
 * calls GetConsulta01 with the filter values, turning the code "-1" into an empty vendor code so
 * that no vendor filter applies. It groups the rows by vendor, attendance date and store. Each
 * group goes to MakeFromBV together with its first row, and the grouped sequence is handed to
 * LoadEntityAdapters.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Business.Common;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor
{
	/// <summary>
	/// Classe Funcional para a consulta 'ConsultaAtendimentoLojaVendedor'
	/// </summary>
	public partial class ConsultaAtendimentoLojaVendedor : Entity
	{
		/// <summary>
		/// Returns a deferred query over V_RESUMO_VENDAS that keeps attendances whose
		/// ID_ATENDIMENTO lies in the inclusive range inicioAtendimento..finalAtendimento. A null
		/// or empty codigoVendedor matches every vendor.
		/// </summary>
		public IQueryable<ConsultaAtendimentoLojaVendedor> GetConsulta01(string codigoVendedor, long inicioAtendimento, long finalAtendimento)
		{
			// Items, products, suppliers and departments are inner expansions, so an attendance
			// missing any of them yields no rows. Promotions use DefaultIfEmpty, so a missing
			// promotion gives PROMOCOES null. Example: an item with one product, one supplier and
			// two departments gives 2 rows if it has no promotions, or 6 rows if it has three
			// promotion links.
			var result = from atendimentos in BM.Vendas.V_RESUMO_VENDAS
					where atendimentos.ID_ATENDIMENTO >= inicioAtendimento && atendimentos.ID_ATENDIMENTO <= finalAtendimento &&
							(string.IsNullOrEmpty(codigoVendedor) || atendimentos.COD_VENDEDOR == codigoVendedor)
					from atendimentosDetail in atendimentos.ITENS
					from produtos in atendimentosDetail.PRODUTOS
					from fornecedores in produtos.FORNECEDORES
					from departamentosDetail in fornecedores.DEPARTAMENTOS
					from vendasPromocoesItensDetail in atendimentosDetail.ITENS_PROMOCOES.DefaultIfEmpty()
					from vendasPromocoes in vendasPromocoesItensDetail.PROMOCOES.DefaultIfEmpty()
					select new ConsultaAtendimentoLojaVendedor
						{
							// The attendance header fields are repeated on every detail row.
							// NOME_VENDEDOR_ and COD_VENDEDOR_ are part of the grouping key used
							// in the constructor.
							NOME_VENDEDOR_ = atendimentos.NOME_VENDEDOR,
							COD_VENDEDOR_ = atendimentos.COD_VENDEDOR,
							ID_ATENDIMENTO = atendimentos.ID_ATENDIMENTO,
							TIPO_ATENDIMENTO = atendimentos.TIPO_ATENDIMENTO,
							DATA_ATENDIMENTO = atendimentos.DATA_ATENDIMENTO,
							TOTAL_BRUTO = atendimentos.TOTAL_BRUTO,
							TOTAL_CUSTO = atendimentos.TOTAL_CUSTO,
							TOTAL_DESPESAS = atendimentos.TOTAL_DESPESAS,
							TOTAL_DESCONTO = atendimentos.TOTAL_DESCONTO,
							TOTAL_CREDITO = atendimentos.TOTAL_CREDITO,
							TOTAL_PONTOS = atendimentos.TOTAL_PONTOS,
							TOTAL_LIQUIDO = atendimentos.TOTAL_LIQUIDO,
							TOTAL_LIQUIDO_NF = atendimentos.TOTAL_LIQUIDO_NF,
							TOTAL_RATEIO_FRETE = atendimentos.TOTAL_RATEIO_FRETE,
							TOTAL_RATEIO_OUTRAS_DESPESAS = atendimentos.TOTAL_RATEIO_OUTRAS_DESPESAS,
							TOTAL_DESCONTO_CUPOM = atendimentos.TOTAL_DESCONTO_CUPOM,
							TOTAL_DESCONTO_PRODUTOS = atendimentos.TOTAL_DESCONTO_PRODUTOS,
							TOTAL_DESCONTO_PROMOCOES = atendimentos.TOTAL_DESCONTO_PROMOCOES,
							DOC_FISCAL = atendimentos.DOC_FISCAL,
							COD_LOJA = atendimentos.COD_LOJA,
							DESC_LOJA = atendimentos.DESC_LOJA,
							QT_PARCELA_CAPTACAO_VENDA = atendimentos.QT_PARCELA_CAPTACAO_VENDA,
							QT_PRESTACAO = atendimentos.QT_PRESTACAO,
							PRIMEIRO_VENCIMENTO = atendimentos.PRIMEIRO_VENCIMENTO,
							DESC_TABELA_PRECO = atendimentos.DESC_TABELA_PRECO,
							COD_TABELA_PRECO = atendimentos.COD_TABELA_PRECO,
							TOTAL_DESCONTO_TABELA_PRECO = atendimentos.TOTAL_DESCONTO_TABELA_PRECO,
							ID_ATENDIMENTO_DETAIL = atendimentosDetail.ID_ATENDIMENTO,
							ID_ATENDIMENTO_ITEM = atendimentosDetail.ID_ATENDIMENTO_ITEM,
							COD_PRODUTO = atendimentosDetail.COD_PRODUTO,
							VAL_TABELA = atendimentosDetail.VAL_TABELA,
							COD_SITUACAO_TRIBUTARIA_ICMS = atendimentosDetail.COD_SITUACAO_TRIBUTARIA_ICMS,
							VAL_ICMS = atendimentosDetail.VAL_ICMS,
							PERC_ICMS = atendimentosDetail.PERC_ICMS,
							PERC_LUCRO = atendimentosDetail.PERC_LUCRO,
							PERC_REDUCAO_BASE_ICMS = atendimentosDetail.PERC_REDUCAO_BASE_ICMS,
							PERC_IPI = atendimentosDetail.PERC_IPI,
							VAL_CUSTO_TOTAL_MEDIO = atendimentosDetail.VAL_CUSTO_TOTAL_MEDIO,
							VAL_CUSTO_MEDIO = atendimentosDetail.VAL_CUSTO_MEDIO,
							PERC_RATEIO_FRETE = atendimentosDetail.PERC_RATEIO_FRETE,
							PERC_RATEIO_VAL_OUTRAS_DESPESAS = atendimentosDetail.PERC_RATEIO_VAL_OUTRAS_DESPESAS,
							QTD = atendimentosDetail.QTD,
							VAL_UNITARIO = atendimentosDetail.VAL_UNITARIO,
							VAL_UNITARIO_LIQUIDO = atendimentosDetail.VAL_UNITARIO_LIQUIDO,
							VAL_LIQUIDO = atendimentosDetail.VAL_LIQUIDO,
							PERC_DESCONTO = atendimentosDetail.PERC_DESCONTO,
							VAL_DESCONTO = atendimentosDetail.VAL_DESCONTO,
							PERC_PONTOS = atendimentosDetail.PERC_PONTOS,
							VAL_PONTOS = atendimentosDetail.VAL_PONTOS,
							VAL_VENDA_DIFERENCIADA = atendimentosDetail.VAL_VENDA_DIFERENCIADA,
							VAL_TABELA_ORIGINAL = atendimentosDetail.VAL_TABELA_ORIGINAL,
							MOTIVO = atendimentosDetail.MOTIVO,
							MOTIVO2 = atendimentosDetail.MOTIVO2,
							SEGUI_QTD = atendimentosDetail.SEGUI_QTD,
							ITEM = atendimentosDetail.ITEM,
							PROMOCOES = vendasPromocoes,
							DESC_PRODUTO_DEYAIL = produtos.DESC_PRODUTO,
							IND_RECEITA_CONTROLADA = produtos.IND_RECEITA_CONTROLADA,
							COD_TIPO_RECEITA_CONTROLADA = produtos.COD_TIPO_RECEITA_CONTROLADA,
							DESC_TIPO_RECEITA_CONTROLADA = produtos.DESC_TIPO_RECEITA_CONTROLADA,
							COD_CLASSIFICACAO_ANVISA = produtos.COD_CLASSIFICACAO_ANVISA,
							DESC_CLASSIFICACAO_ANVISA = produtos.DESC_CLASSIFICACAO_ANVISA,
							COD_FORNECEDOR = fornecedores.COD_FORNECEDOR,
							RAZAO_SOCIAL = fornecedores.RAZAO_SOCIAL,
							DEPARTAMENTOS = departamentosDetail
						};
			// Nothing runs here; the query is only executed when a caller enumerates it, so
			// callers can still add filters or grouping to it.
			return result;
		}
		#region FnLib

		/// <summary>
		/// The query returns no rows when INICIO_ATENDIMENTO is greater than FINAL_ATENDIMENTO.
		/// </summary>
		public ConsultaAtendimentoLojaVendedor(string CODIGO, Int64 INICIO_ATENDIMENTO, Int64 FINAL_ATENDIMENTO)
		{
			// Rows group by NOME_VENDEDOR_, COD_VENDEDOR_, DATA_ATENDIMENTO, COD_LOJA and
			// DESC_LOJA. Two attendances by the same vendor in the same store share a group only
			// when their DATA_ATENDIMENTO values are equal.
			var result = GetConsulta01(CODIGO == "-1"? "": CODIGO, INICIO_ATENDIMENTO, FINAL_ATENDIMENTO).GroupBy(r => new
			{
				r.NOME_VENDEDOR_, r.COD_VENDEDOR_, r.DATA_ATENDIMENTO, r.COD_LOJA, r.DESC_LOJA
			}, r => r, (r, f) => this.MakeFromBV<Beltaro.Operacional.BM.Vendas.V_RESUMO_VENDAS, Beltaro.Operacional.BM.Produtos.PRODUTOS, Beltaro.Operacional.BM.Produtos.FORNECEDORES, Beltaro.Operacional.BM.Produtos.DEPARTAMENTOS, ConsultaAtendimentoLojaVendedor>(f, f.FirstOrDefault())
			);

			// Receives the grouped sequence, one element per group built by MakeFromBV.
			LoadEntityAdapters(result);
		}

		#endregion
	}
}
