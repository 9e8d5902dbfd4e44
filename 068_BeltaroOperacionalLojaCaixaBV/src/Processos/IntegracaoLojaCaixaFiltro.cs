/*
 * Holds the criteria for filtering store cash integration data: one store by id, code and
 * description or several by id list, a date range, payment and movement types, and a divergence
 * flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Caixa.BV.Processos
{
	public class IntegracaoLojaCaixaFiltro
	{
		public int IdLoja { get; set; }
		public string CodLoja { get; set; }
		public string DescLoja { get; set; }
		/// <summary>
		/// Nullable, unlike TipoPagamento, so it can be left unset instead of defaulting to zero.
		/// </summary>
		public byte? TipoConferenciaCaixa { get; set; }
		public byte TipoPagamento { get; set; }
		public string DescTipoPagamento { get; set; }
		public byte? TipoMovimento { get; set; }
		public bool IndicaDivergencia { get; set; }
		public DateTime DataInicial { get; set; }
		public DateTime DataFinal { get; set; }
		public List<int> lstIdLoja { get; set; }
	}
}
