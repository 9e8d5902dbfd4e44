using System;
using System.Linq;
using System.Linq.Expressions;

namespace Beltaro.Administrativo.BM.Rules.IntermediadorTransicao
{
    /// <summary>
    /// Funcionalidade genéricas para utilização em ambas camadas(ADM ou OPERACIONAL)
    /// </summary>
    public class RepositorioIntermediadorTransicaoAdm
    {
        private BeltaroAdministrativo contexto = null;

        public RepositorioIntermediadorTransicaoAdm(BeltaroAdministrativo contexto)
        {
            this.contexto = contexto;
        }

        public TBC_INTERMEDIADOR_TRANSACAO GetIntermediadorTransacao(String cnpj)
        {
            return this.contexto.TBC_INTERMEDIADOR_TRANSACAO.Where(w => w.CNPJ_INTERMEDIADOR == cnpj).FirstOrDefault();
        }

        public TBC_INTERMEDIADOR_TRANSACAO GetIntermediadorTransacaoPorId(int? idIntermediadorAdm)
        {
            return this.contexto.TBC_INTERMEDIADOR_TRANSACAO.Where(w => w.ID_INTERMEDIADOR_TRANSACAO == idIntermediadorAdm).FirstOrDefault();
        }

        /// <summary>
        /// Returns null when no row matches either the user filter or, with a branch given, the
        /// branch filter.
        /// </summary>
        public TBC_INTERMEDIADOR_TRANSACAO_FILIAL GetIntermediadorTransacaoFilial(string cnpj, int? idPfjFilialAdm)
        {
            TBC_INTERMEDIADOR_TRANSACAO_FILIAL filial;

            // Value throws if either current user id is missing, before any query runs.
            var idBeltaroUsuario = Business.Tools.UserServiceHelper.GetCurrentIdBeltaro().Value;
            var idGpeconUsuaro = Business.Tools.UserServiceHelper.GetCurrentIdGpecon().Value;

            //Prioriza o agente de acordo com o usuário
            filial = contexto.TBC_INTERMEDIADOR_TRANSACAO_FILIAL.Where(w => w.TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR == cnpj  && (w.ID_GPECON_FILTRO == idGpeconUsuaro || w.ID_GPECON_FILTRO == null || w.ID_GPECON_FILTRO == idBeltaroUsuario)).FirstOrDefault();

            //Verifica se retornou algun registro com a prioridade por usuário, se não retornar entao procura o agente apenas pelo CNPJ(se houver filial informada)
            if (filial == null)
            {
                // Without a branch id there is no fallback search and the result stays null.
                if(idPfjFilialAdm.HasValue)
                    filial = contexto.TBC_INTERMEDIADOR_TRANSACAO_FILIAL.Where(w => w.TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR == cnpj && w.ID_FILIAL_PFJ == idPfjFilialAdm).FirstOrDefault();
            }

            return filial;
        }
    }
}
