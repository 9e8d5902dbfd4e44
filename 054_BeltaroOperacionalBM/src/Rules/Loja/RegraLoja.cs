// The store rules the store cash check screen (ConferenciaCaixaLoja of Operacional.Loja.Caixa) calls after posting or
// reversing a store's movement in finance: the check statuses of the sales, sale items, cash entries and check rows, the
// card company found for a check row and the status of the day controls. Missing from the first commit; only the members
// the screen calls.
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Operacional.BM.Rules.Loja
{
    public partial class RegraLoja
    {
        /// <summary>The context does not detect changes by itself (AutoDetectChangesEnabled is off): detect, then save.</summary>
        private static void SaveChanges(BeltaroOperacional db)
        {
            db.ChangeTracker.DetectChanges();
            db.SaveChanges();
        }

        /// <summary>Sets the check status (LX_STATUS_CONFERENCIA_CTRL) of the sale items.</summary>
        public void AtualizaStatusConferenciaAtendimentoItem(List<long> idsAtendimentoItem, byte statusConferencia)
        {
            using (var db = new BeltaroOperacional())
            {
                foreach (var item in db.LJV_ATENDIMENTO_ITEM.Where(w => idsAtendimentoItem.Contains(w.ID_ATENDIMENTO_ITEM)))
                    item.LX_STATUS_CONFERENCIA = statusConferencia;
                SaveChanges(db);
            }
        }

        /// <summary>Sets the check status of the sale payments.</summary>
        public void AtualizaStatusConferenciaAtendimentoPgto(List<long> idsAtendimentoPgto, byte statusConferencia)
        {
            using (var db = new BeltaroOperacional())
            {
                foreach (var pgto in db.LJV_ATENDIMENTO_PGTO.Where(w => idsAtendimentoPgto.Contains(w.ID_ATENDIMENTO_PGTO)))
                    pgto.LX_STATUS_CONFERENCIA = statusConferencia;
                SaveChanges(db);
            }
        }

        /// <summary>Sets the check status of the cash entries.</summary>
        public void AtualizaStatusConferenciaLancamento(List<long> idsCaixaLancamento, byte statusConferencia)
        {
            using (var db = new BeltaroOperacional())
            {
                foreach (var lancamento in db.LJV_CAIXA_LANCAMENTO.Where(w => idsCaixaLancamento.Contains(w.ID_CAIXA_LANCAMENTO)))
                    lancamento.LX_STATUS_CONFERENCIA = statusConferencia;
                SaveChanges(db);
            }
        }

        /// <summary>
        /// Records on the check row its status and the check's and the posting's notes (null clears them). fechamento tells
        /// whether the movement is being closed (true) or reopened; the row is recorded the same way in both.
        /// </summary>
        public void AtualizaStatusConferencia(int idCtrlConferencia, byte statusConferencia, bool fechamento, string obsConferencia, string obsIntegracao)
        {
            using (var db = new BeltaroOperacional())
            {
                var conferencia = db.LJV_CTRL_CONFERENCIA.FirstOrDefault(w => w.ID_CTRL_CONFERENCIA == idCtrlConferencia);
                if (conferencia == null)
                    return;
                conferencia.LX_STATUS_CONFERENCIA = statusConferencia;
                conferencia.OBS_CONFERENCIA = obsConferencia;
                conferencia.OBS_INTEGRACAO = obsIntegracao;
                SaveChanges(db);
            }
        }

        /// <summary>Sets the operation status (LX_STATUS_OPERACAO) of the day controls.</summary>
        public void AtualizaStatusControle(List<long> idsControle, byte statusOperacao)
        {
            using (var db = new BeltaroOperacional())
            {
                foreach (var controle in db.LJV_CTRL.Where(w => idsControle.Contains(w.ID_CONTROLE)))
                    controle.LX_STATUS_OPERACAO = statusOperacao;
                SaveChanges(db);
            }
        }

        /// <summary>Records on each check row the card company found for it.</summary>
        public void AtualizarAdministradoraControle(List<ConferenciaAdministradora> conferencias)
        {
            using (var db = new BeltaroOperacional())
            {
                foreach (var item in conferencias)
                {
                    var conferencia = db.LJV_CTRL_CONFERENCIA.FirstOrDefault(w => w.ID_CTRL_CONFERENCIA == item.IdCtrlConferencia);
                    if (conferencia != null)
                        conferencia.ID_ADM_CARTAO = (short)item.IdAdmCartao;
                }
                SaveChanges(db);
            }
        }
    }
}
