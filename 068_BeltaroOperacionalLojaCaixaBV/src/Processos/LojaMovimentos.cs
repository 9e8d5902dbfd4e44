/*
 * Holds one row pairing a store with a date, an optional payment type key and its text, with no
 * behaviour.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Caixa.BV.Processos
{
	public class LojaMovimentos
	{
		public int IdLoja { get; set; }
		public string CodLoja { get; set; }
		public string DescLoja { get; set; }
		public DateTime Data { get; set; }
		public byte? LxIdTipoPgto { get; set; }
		public string TipoPagamento { get; set; }
	}
}
