// The store reads and writes the operational implementation (ImplementacoesOperacional, part 005) makes: cash entries and
// sale payments of a day control, the check rows of a control, card companies by TEF network/flag, payment conditions.
// Missing from the first commit; only the members 005 calls. The rows are read on the context given (lazy loading on), so
// the caller walks their navigations while the repository lives.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Operacional.BM.Rules.Loja
{
    public class RepositorioLoja
    {
        /// <summary>Payment type of the gift voucher (vale presente), as 005 tests it (inferred from its callers).</summary>
        const byte TipoPgtoValePresente = 68;

        readonly BeltaroOperacional contexto;

        public RepositorioLoja(BeltaroOperacional contexto) { this.contexto = contexto; }

        /// <summary>The cash entries (not cancelled) of the store's control, entered on the day.</summary>
        public List<LJV_CAIXA_LANCAMENTO> GetLancamentosLojaCaixa(long idControle, int idLoja, DateTime dataLancamento)
        {
            DateTime inicio = dataLancamento.Date, fim = dataLancamento.Date.AddDays(1);
            return contexto.LJV_CAIXA_LANCAMENTO.Where(w => w.LJV_CAIXA_CTRL.ID_CONTROLE == idControle && w.LJV_CAIXA_CTRL.LJV_CTRL.ID_LOJA == idLoja
                && !w.CANCELADO && w.DATA_HORA_LANCAMENTO >= inicio && w.DATA_HORA_LANCAMENTO < fim).ToList();
        }

        /// <summary>The cash entries with the ids.</summary>
        public List<LJV_CAIXA_LANCAMENTO> GetLancamentosLojaCaixa(List<long> idsCaixaLancamento)
        {
            return contexto.LJV_CAIXA_LANCAMENTO.Where(w => idsCaixaLancamento.Contains(w.ID_CAIXA_LANCAMENTO)).ToList();
        }

        /// <summary>The payments of the type in the store's sales (not cancelled) of the control on the day.</summary>
        public List<LJV_ATENDIMENTO_PGTO> GetPagamentosAtendimentoLoja(long idControle, int idLoja, int lxIdTipoPagamento, DateTime dataAtendimento)
        {
            return PagamentosDoDia(idControle, idLoja, dataAtendimento).Where(w => w.LX_ID_TIPO_PGTO == lxIdTipoPagamento).ToList();
        }

        /// <summary>The sale payments with the ids.</summary>
        public List<LJV_ATENDIMENTO_PGTO> GetPagamentosAtendimentoLoja(List<long> idsAtendimentoPgto)
        {
            return contexto.LJV_ATENDIMENTO_PGTO.Where(w => idsAtendimentoPgto.Contains(w.ID_ATENDIMENTO_PGTO)).ToList();
        }

        /// <summary>The gift-voucher payments in the store's sales (not cancelled) of the control on the day.</summary>
        public List<LJV_ATENDIMENTO_PGTO> GetPagamentosAtendimentoLojaValePresente(long idControle, int idLoja, DateTime dataAtendimento)
        {
            return PagamentosDoDia(idControle, idLoja, dataAtendimento).Where(w => w.LX_ID_TIPO_PGTO == TipoPgtoValePresente).ToList();
        }

        /// <summary>The gift-voucher payments of the sales that hold the sale items with the ids.</summary>
        public List<LJV_ATENDIMENTO_PGTO> GetPagamentosAtendimentoLojaValePresente(List<long> idsAtendimentoItem)
        {
            var atendimentos = contexto.LJV_ATENDIMENTO_ITEM.Where(w => idsAtendimentoItem.Contains(w.ID_ATENDIMENTO_ITEM)).Select(s => s.ID_ATENDIMENTO);
            return contexto.LJV_ATENDIMENTO_PGTO.Where(w => w.LX_ID_TIPO_PGTO == TipoPgtoValePresente && atendimentos.Contains(w.ID_ATENDIMENTO)).ToList();
        }

        IQueryable<LJV_ATENDIMENTO_PGTO> PagamentosDoDia(long idControle, int idLoja, DateTime dataAtendimento)
        {
            DateTime inicio = dataAtendimento.Date, fim = dataAtendimento.Date.AddDays(1);
            return contexto.LJV_ATENDIMENTO_PGTO.Where(w => w.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.ID_CONTROLE == idControle && w.LJV_ATENDIMENTO.ID_LOJA == idLoja
                && !w.LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO && w.LJV_ATENDIMENTO.DATA_ATENDIMENTO >= inicio && w.LJV_ATENDIMENTO.DATA_ATENDIMENTO < fim);
        }

        /// <summary>The alterations recorded on the sale payment.</summary>
        public List<LJV_ATENDIMENTO_PGTO_ALTERACAO> GetAtendimentoPagamentoAlteracao(long idAtendimentoPgto)
        {
            return contexto.LJV_ATENDIMENTO_PGTO_ALTERACAO.Where(w => w.ID_ATENDIMENTO_PGTO == idAtendimentoPgto).ToList();
        }

        /// <summary>The card company's code; null when there is none with the id.</summary>
        public string GetCodAdmCartao(short idAdmCartao)
        {
            return contexto.LJV_ADM_CARTAO.Where(w => w.ID_ADM_CARTAO == idAdmCartao).Select(s => s.COD_ADM_CARTAO).FirstOrDefault();
        }

        /// <summary>The (active) card company of the TEF network and flag; null when none matches.</summary>
        public short? GetIdAdministradoraCartao(string idRedeControladora, string idBandeiraTef)
        {
            return contexto.LJV_ADM_CARTAO.Where(w => !w.INATIVO && w.FIN_TEF_REDE_BANDEIRA.LX_COD_TEF_REDE == idRedeControladora
                && w.FIN_TEF_REDE_BANDEIRA.ID_COD_TEF_BANDEIRA == idBandeiraTef).Select(s => (short?)s.ID_ADM_CARTAO).FirstOrDefault();
        }

        /// <summary>As above, narrowed to the card type (LX_TIPO_CARTAO).</summary>
        public short? GetIdAdministradoraCartao(string idRedeControladora, string idBandeiraTef, int lxTipoCartao)
        {
            return contexto.LJV_ADM_CARTAO.Where(w => !w.INATIVO && w.LX_TIPO_CARTAO == lxTipoCartao && w.FIN_TEF_REDE_BANDEIRA.LX_COD_TEF_REDE == idRedeControladora
                && w.FIN_TEF_REDE_BANDEIRA.ID_COD_TEF_BANDEIRA == idBandeiraTef).Select(s => (short?)s.ID_ADM_CARTAO).FirstOrDefault();
        }

        /// <summary>The check row of the control for the payment type and control kind; null when there is none.</summary>
        public LJV_CTRL_CONFERENCIA GetControleDeTipoPagamento(long idControle, byte? lxIdTipoPagamento, byte? lxTipoCtrlTipoPgto)
        {
            var query = contexto.LJV_CTRL_CONFERENCIA.Where(w => w.ID_CONTROLE == idControle && w.LX_ID_TIPO_PGTO == lxIdTipoPagamento);
            if (lxTipoCtrlTipoPgto.HasValue)
                query = query.Where(w => w.LX_TIPO_CTRL_TIPO_PGTO == lxTipoCtrlTipoPgto.Value);
            return query.FirstOrDefault();
        }

        /// <summary>The check row with the id; null when there is none.</summary>
        public LJV_CTRL_CONFERENCIA GetControleDeTipoPagamento(int idCtrlConferencia)
        {
            return contexto.LJV_CTRL_CONFERENCIA.FirstOrDefault(w => w.ID_CTRL_CONFERENCIA == idCtrlConferencia);
        }

        /// <summary>The payment condition with the id (its installments through LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA); null when there is none.</summary>
        public LNF_CONDICAO_PAGAMENTO GetCondicaoPagamento(int idCondicaoPagamento)
        {
            return contexto.LNF_CONDICAO_PAGAMENTO.FirstOrDefault(w => w.ID_CONDICAO_PAGAMENTO == idCondicaoPagamento);
        }

        public void Add(LJV_CTRL_CONFERENCIA conferencia) { contexto.LJV_CTRL_CONFERENCIA.Add(conferencia); }

        public void Excluir(LJV_CTRL_CONFERENCIA conferencia) { contexto.LJV_CTRL_CONFERENCIA.Remove(conferencia); }

        /// <summary>The context does not detect changes by itself: detect, then save.</summary>
        public void SaveChanges()
        {
            contexto.ChangeTracker.DetectChanges();
            contexto.SaveChanges();
        }
    }

    public partial class RegraLoja
    {
        public void AtualizaStatusConferenciaAtendimentoPgto(long idAtendimentoPgto, byte statusConferencia)
        {
            AtualizaStatusConferenciaAtendimentoPgto(new List<long> { idAtendimentoPgto }, statusConferencia);
        }

        public void AtualizaStatusConferenciaAtendimentoItem(long idAtendimentoItem, byte statusConferencia)
        {
            AtualizaStatusConferenciaAtendimentoItem(new List<long> { idAtendimentoItem }, statusConferencia);
        }

        public void AtualizaStatusConferenciaLancamento(long idCaixaLancamento, byte statusConferencia)
        {
            AtualizaStatusConferenciaLancamento(new List<long> { idCaixaLancamento }, statusConferencia);
        }

        /// <summary>Sets only the check status of the check row (its notes are kept); nothing when the id does not exist.</summary>
        public void AtualizaStatusConferenciaControle(int idCtrlConferencia, byte statusConferencia)
        {
            using (var db = new BeltaroOperacional())
            {
                var conferencia = db.LJV_CTRL_CONFERENCIA.FirstOrDefault(w => w.ID_CTRL_CONFERENCIA == idCtrlConferencia);
                if (conferencia == null)
                    return;
                conferencia.LX_STATUS_CONFERENCIA = statusConferencia;
                SaveChanges(db);
            }
        }
    }
}
