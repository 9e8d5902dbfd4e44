/*
 * Plain data carriers for one store integration step. LojaIntegracaoParametros bundles
 * identifiers, a date, optional payment, card and terminal keys, a status byte, two observation
 * texts and four lists of child records. AtendimentoPgto, AtendimentoItem and CaixaLancamento each
 * pair a long id with a status byte and a cancelled flag. AtendimentoPgtoAlteracao carries the
 * full set of fields of one payment change record. None of the classes has any behaviour.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Caixa.BV.Processos
{
	public class LojaIntegracaoParametros
	{
		public int IdBeltaroConf { get; set; }
		public int IdCtrlConferencia { get; set; }
		public int IdLoja { get; set; }
		public DateTime Data { get; set; }
		/// <summary>
		/// These nullable keys can stay unset, while IdControle and the other plain ids default to
		/// zero when not assigned.
		/// </summary>
		public byte? LxIdTipoPgto { get; set; }
		public int? IdAdmCartao { get; set; }
		public long IdControle { get; set; }
		public long? IdCaixaLancamento { get; set; }
		public int? IdTerminal { get; set; }
		public int TipoConferenciaCaixa { get; set; }

		/// <summary>
		/// Same byte type as the LxStatusConferencia field on each child record class.
		/// </summary>
		public byte LxStatusConferencia { get; set; }
		/// <summary>
		/// All four lists start null because nothing here creates them, so a caller must assign a
		/// list before adding records.
		/// </summary>
		public List<AtendimentoPgto> lstAtendimentoPgto { get; set; }
		public List<AtendimentoPgtoAlteracao> lstAtendimentoPgtoAlteracao { get; set; }
		public List<AtendimentoItem> lstAtendimentoItem { get; set; }
		public List<CaixaLancamento> lstCaixaLancamento { get; set; }

		public string ObsConferencia { get; set; }
		public string ObsIntegracao { get; set; }
	}

	public class AtendimentoPgto
	{
		public long IdAtendimentoPgto { get; set; }
		public byte LxStatusConferencia { get; set; }
		public bool Cancelado { get; set; }
	}

	/// <summary>
	/// Every field except ParcelasCartao is non-nullable, so an unset Vencimento reads as
	/// DateTime.MinValue and unset numbers read as zero.
	/// </summary>
	public class AtendimentoPgtoAlteracao
	{
		public long IdAtendimentoPgto { get; set; }
		public int IdAtendimentoPgtoAlteracao { get; set; }
		public int LxIdTipoPgto { get; set; }
		public int LxIdTipoPgtoNovo { get; set; }
		public int IdAdmCartao { get; set; }
		public decimal Valor { get; set; }
		public string NumeroTitulo { get; set; }
		public DateTime Vencimento { get; set; }
		public int? ParcelasCartao { get; set; }
		public string CpfCnpj { get; set; }
		public string Banco { get; set; }
		public string Agencia { get; set; }
		public string ContaCorrente { get; set; }
		public string ChequeDigito { get; set; }
		public string NsuTef { get; set; }
		public string MotivoAlteracao { get; set; }
	}

	public class AtendimentoItem
	{
		public long IdAtendimentoItem { get; set; }
		public byte LxStatusConferencia { get; set; }
		public bool Cancelado { get; set; }
	}

	public class CaixaLancamento
	{
		public long IdCaixaLancamento { get; set; }
		public byte LxStatusConferencia { get; set; }
		public bool Cancelado { get; set; }
	}
}
