/*
 * Builds one list of store rows for the given stores and control-date range from two sources. The
 * first source is payments whose type is in a fixed code list. The second is items of type 4,
 * reported under the label "Cartão Presente - Carga". Both sources left-join the conference table
 * and mark a row as conferred when a conference record matched. Each query is narrowed by the
 * current Gpecon id when there is one. Each is grouped to one row per distinct key, and the two
 * results are concatenated with payment rows first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.Composition;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja
{
	/// <summary>
	 /// Tabela auxiliar para localizar atendimentos.    
	/// </summary>    
	public partial class Filtro : Entity            
    {
		/// <summary>
		/// Both date bounds are inclusive and are compared with the control date, not with a date
		/// on the service itself. An empty store list matches nothing.
		/// </summary>
		public static List<Atendimentos> GetAtendimentosPgto(List<int> lstIdLoja, DateTime dataInicial, DateTime dataFinal)
		{
			Beltaro.Operacional.BM.BeltaroOperacional ckc = new Beltaro.Operacional.BM.BeltaroOperacional();
			// When this is null, no Gpecon restriction is added to either query below.
			var idGpecon = UserServiceHelper.GetCurrentIdGpecon();

			// Fifteen accepted payment type codes are built across several calls. Their order does
			// not affect the Contains filter that uses them.
			var lstTipoPgto = new List<int>() { 1, 4, 7, 9 };
			lstTipoPgto.AddRange(new List<int>() { 2, 11 });
			lstTipoPgto.Add(8);
			lstTipoPgto.AddRange(new List<int>() { 12, 13, 18 });
			lstTipoPgto.AddRange(new List<int>() { 5, 15 });
			lstTipoPgto.AddRange(new List<int>() { 3, 10 });
			lstTipoPgto.Add(68);

			// The conference join is a left join keyed on control, payment type and movement date,
			// so payments without a conference row still appear with conf null. The card
			// administrator join is optional in the same way.
			var atendimentosPdvTef = from a in ckc.LJV_ATENDIMENTO
									 join cc in ckc.LJV_CAIXA_CTRL on a.ID_CAIXA_CTRL equals cc.ID_CAIXA_CTRL
									 join c in ckc.LJV_CTRL on cc.ID_CONTROLE equals c.ID_CONTROLE
									 join l in ckc.LJV_LOJA on a.ID_LOJA equals l.ID_LOJA
									 join ap in ckc.LJV_ATENDIMENTO_PGTO on a.ID_ATENDIMENTO equals ap.ID_ATENDIMENTO
									 join tp in ckc.LJV_TIPO_PGTO on ap.LX_ID_TIPO_PGTO equals tp.LX_ID_TIPO_PGTO
									 join t in ckc.LJV_TERMINAL on cc.ID_TERMINAL equals t.ID_TERMINAL
									 join conf in ckc.LJV_CTRL_CONFERENCIA on new { ID_CONTROLE = c.ID_CONTROLE, ID_TIPO_PGTO = ap.LX_ID_TIPO_PGTO, DATA_MOV = c.DATA_CTRL } equals new { ID_CONTROLE = conf.ID_CONTROLE, ID_TIPO_PGTO = (byte)conf.LX_ID_TIPO_PGTO, DATA_MOV = conf.DATA_MOV } into sm
									 from conf in sm.DefaultIfEmpty()
									 join ac in ckc.LJV_ADM_CARTAO on ap.ID_ADM_CARTAO equals ac.ID_ADM_CARTAO into smAc
									 from ac in smAc.DefaultIfEmpty()
									 select new { a, cc, c, l, ap, tp, t, conf, ac };


			// A matched conference row only passes when its card administrator, TEF flag and
			// network equal the payment's, with flag and network compared after trimming. Its cash
			// control and terminal must also equal the payment's or be null.
			var atendimentosPdvTefComQuebraPgto = atendimentosPdvTef.Where(w => w.c.DATA_CTRL >= dataInicial && w.c.DATA_CTRL <= dataFinal
																				&& lstIdLoja.Contains(w.a.ID_LOJA)
																				&& lstTipoPgto.Contains((int)w.ap.LX_ID_TIPO_PGTO)
																				&& (w.conf == null
																					|| (w.ap.ID_ADM_CARTAO == w.conf.ID_ADM_CARTAO
																						&& w.ap.ID_BANDEIRA_TEF.Trim() == w.conf.ID_COD_TEF_BANDEIRA.Trim()
																						&& w.ap.LX_COD_TEF_REDE.Trim() == w.conf.LX_COD_TEF_REDE.Trim()))
																				&& (w.cc.ID_CAIXA_CTRL == w.conf.ID_CAIXA_CTRL || w.conf.ID_CAIXA_CTRL == null)
																				&& (w.cc.ID_TERMINAL == w.conf.ID_TERMINAL || w.conf.ID_TERMINAL == null));

			if (idGpecon != null)
				atendimentosPdvTefComQuebraPgto = atendimentosPdvTefComQuebraPgto.Where(w => w.a.ID_GPECON == idGpecon);

			// Grouping collapses repeated payments. For example, three conferred payments of the
			// same type, administrator, network and flag at one store on one control date become a
			// single row with StatusAtendimento true.
			var atendimentosPdvTef2 = atendimentosPdvTefComQuebraPgto.GroupBy(s => new
			{
				IdLoja = s.l.ID_LOJA,
				DataAtendimento = s.c.DATA_CTRL,
				DescLoja = s.l.DESC_LOJA,
				LxTipoPagamento = s.tp.DESC_TIPO_PGTO,
				AdministradoraCartao = s.ac.DESC_ADM_CARTAO,
				RedeTef = s.ap.LX_COD_TEF_REDE,
				BandeiraTef = s.ap.ID_BANDEIRA_TEF,
				StatusAtendimento = s.conf != null ? true : false
			}).Select(s => new Atendimentos
			{
				IdLoja = s.Key.IdLoja,
				DataAtendimento = s.Key.DataAtendimento,
				DescLoja = s.Key.DescLoja,
				LxTipoPagamento = s.Key.LxTipoPagamento,
				AdministradoraCartao = s.Key.AdministradoraCartao,
				RedeTef = s.Key.RedeTef,
				BandeiraTef = s.Key.BandeiraTef,
				StatusAtendimento = s.Key.StatusAtendimento
			});

			// This has the same shape as the payment query, but the conference left join uses the
			// fixed payment type 68 instead of each payment's own type.
			var atendimentosItens = from ai in ckc.LJV_ATENDIMENTO_ITEM
									join a in ckc.LJV_ATENDIMENTO on ai.ID_ATENDIMENTO equals a.ID_ATENDIMENTO
									join cc in ckc.LJV_CAIXA_CTRL on a.ID_CAIXA_CTRL equals cc.ID_CAIXA_CTRL
									join c in ckc.LJV_CTRL on cc.ID_CONTROLE equals c.ID_CONTROLE
									join l in ckc.LJV_LOJA on a.ID_LOJA equals l.ID_LOJA
									join t in ckc.LJV_TERMINAL on cc.ID_TERMINAL equals t.ID_TERMINAL
									join conf in ckc.LJV_CTRL_CONFERENCIA on new { ID_CONTROLE = c.ID_CONTROLE, ID_TIPO_PGTO = (byte)68, DATA_MOV = c.DATA_CTRL } equals new { ID_CONTROLE = conf.ID_CONTROLE, ID_TIPO_PGTO = (byte)conf.LX_ID_TIPO_PGTO, DATA_MOV = conf.DATA_MOV } into sm
									from conf in sm.DefaultIfEmpty()
									select new { a, cc, c, l, ai, t, conf };

			// Only items of type 4 are kept. Unlike payments, the conference row needs no matching
			// administrator, flag or network.
			var atendimentosItensComQuebraPgto = atendimentosItens.Where(w => w.c.DATA_CTRL >= dataInicial && w.c.DATA_CTRL <= dataFinal
																			  && w.ai.LX_TIPO_ITEM == 4
																			  && lstIdLoja.Contains(w.a.ID_LOJA)
																			  && (w.cc.ID_CAIXA_CTRL == w.conf.ID_CAIXA_CTRL || w.conf.ID_CAIXA_CTRL == null)
																			  && (w.cc.ID_TERMINAL == w.conf.ID_TERMINAL || w.conf.ID_TERMINAL == null));

			if (idGpecon != null)
				atendimentosItensComQuebraPgto = atendimentosItensComQuebraPgto.Where(w => w.a.ID_GPECON == idGpecon);

			// The key has no card fields, so all such items of one store and control date collapse
			// into at most two rows, one conferred and one not.
			var atendimentosItens2 = atendimentosItensComQuebraPgto.GroupBy(s => new
			{
				IdLoja = s.l.ID_LOJA,
				DataAtendimento = s.c.DATA_CTRL,
				DescLoja = s.l.DESC_LOJA,
				LxTipoPagamento = "Cartão Presente - Carga",
				StatusAtendimento = s.conf != null ? true : false
			}).Select(s => new Atendimentos
			{
				IdLoja = s.Key.IdLoja,
				DataAtendimento = s.Key.DataAtendimento,
				DescLoja = s.Key.DescLoja,
				LxTipoPagamento = s.Key.LxTipoPagamento,
				AdministradoraCartao = (string)null,
				RedeTef = (string)null,
				BandeiraTef = (string)null,
				StatusAtendimento = s.Key.StatusAtendimento
			});

			// Enumerating the two queries here runs them, and payment rows precede item rows in
			// the returned list.
			var lstAtendimentos = new List<Atendimentos>();

			lstAtendimentos.AddRange(atendimentosPdvTef2);
			lstAtendimentos.AddRange(atendimentosItens2);

			return lstAtendimentos;
		}
	}
}
