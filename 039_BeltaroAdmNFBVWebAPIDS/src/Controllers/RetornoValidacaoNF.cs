/*
 * Property-only data holders: a result with a message and per-record statuses, plus a pairing of
 * an item id with a serial value.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using Breeze.ContextProvider;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
	public class ItemNumeroSerie
	{
		public Int64 IdNotaFiscalItemEntrada { get; set; }
		public String NuemroSerie { get; set; }
	}
	public class RetornoValidacaoNF
	{
		public String Mensagem { get; set; }


		private List<NotasRetorno> _notasRetorno { get; set; }
		/// <summary>
		/// Backed by a private property with no initializer, so it stays null until assigned.
		/// </summary>
		public List<NotasRetorno> NotasRetorno { get { return _notasRetorno; } set { _notasRetorno = value; } }
	}

	public class NotasRetorno
	{
		public Int64 IdNotaFiscalEntrada { get; set; }
		public byte? LxStatusRecebimento { get; set; }
	}
}
