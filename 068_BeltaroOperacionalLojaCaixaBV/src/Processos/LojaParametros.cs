/*
 * Groups a store id with lists of dates, payment type bytes, control ids and terminal ids, and
 * each list stays null until a caller assigns it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Caixa.BV.Processos
{
	public class LojaParametros
	{
		public int IdLoja { get; set; }
		public List<DateTime> lstDatas { get; set; }
		public List<byte> lstTiposPgto { get; set; }
		public int TipoConferenciaCaixa { get; set; }
		public List<long> lstCaixaCtrl { get; set; }
		public List<int> lstTerminais { get; set; }
	}
}
