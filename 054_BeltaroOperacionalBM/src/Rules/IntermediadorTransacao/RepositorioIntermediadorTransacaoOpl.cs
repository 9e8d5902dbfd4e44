/*
 * Finds or creates transaction intermediary records, keyed by CNPJ, and the branch rows that tie
 * each one to a Beltaro id, store and PFJ branch. ResolveIntermediadorTransacaoOpl chains the
 * rest: it looks up the emitter's PFJ, the intermediary by CNPJ and then its branch row, building
 * missing pieces with the Cria methods and saving through the shared context.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules.IntermediadorTransicao;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Beltaro.Operacional.BM.Rules.IntermediadorTransacao
{
    /// <summary>
    /// Repositório para acesso e tratamento dos registros na tabela
    /// TBC_INTERMEDIADOR_TRANSACAO do banco de dados
    /// </summary>
    public class RepositorioIntermediadorTransacaoOpl
    {
        /// <summary>
        /// Shared by every method and supplied by the caller, so created entities join the caller's
        /// unit of work.
        /// </summary>
        private BeltaroOperacional contexto = null;

        public RepositorioIntermediadorTransacaoOpl(BeltaroOperacional contexto)
        {
            this.contexto = contexto;
        }

        public TBC_INTERMEDIADOR_TRANSACAO GetIntermediadorTransacao(string cnpj)
        {
            // Returns the first intermediary with this exact CNPJ string, or null when none
            // exists.
            TBC_INTERMEDIADOR_TRANSACAO transcaoCnpj = contexto.TBC_INTERMEDIADOR_TRANSACAO.Where(w => w.CNPJ_INTERMEDIADOR == cnpj).FirstOrDefault();

            return transcaoCnpj;
        }

        public TBC_INTERMEDIADOR_TRANSACAO GetIntermediadorTransacaoPorId(int? idIntermediadorOperacional)
        {
            TBC_INTERMEDIADOR_TRANSACAO transcaoId = contexto.TBC_INTERMEDIADOR_TRANSACAO.Where(w => w.ID_INTERMEDIADOR_TRANSACAO == idIntermediadorOperacional).FirstOrDefault();

            return transcaoId;
        }

        public TBC_INTERMEDIADOR_TRANSACAO GetIntermediadorTransacaoOperacionalPorIdAdm(int? idIntermediadorAdministrativo)
        {
            // A separate administrative context is opened only to read the administrative record.
            BeltaroAdministrativo contextoAdm = new BeltaroAdministrativo();
            RepositorioIntermediadorTransicaoAdm repIntermediadorAdm = new RepositorioIntermediadorTransicaoAdm(contextoAdm);
            TBC_INTERMEDIADOR_TRANSACAO intermediadorOpl = null;

            Administrativo.BM.TBC_INTERMEDIADOR_TRANSACAO intermediadorAdm = repIntermediadorAdm.GetIntermediadorTransacaoPorId(idIntermediadorAdministrativo);

            if (intermediadorAdm != null)
            {
                // Sets the shared context's command timeout to 30 * 60 = 1800 for this and later
                // queries.
                contexto.CommandTimeout = 30 * 60;

                // Match on the operational id held in EX_ID_INTERMEDIADOR_TRANSACAO when present,
                // else on CNPJ; no administrative record or no match yields null.
                if (intermediadorAdm.EX_ID_INTERMEDIADOR_TRANSACAO.HasValue)
                {
                    intermediadorOpl = contexto.TBC_INTERMEDIADOR_TRANSACAO.Where(w => w.ID_INTERMEDIADOR_TRANSACAO == intermediadorAdm.EX_ID_INTERMEDIADOR_TRANSACAO).FirstOrDefault();
                }
                else
                {
                    intermediadorOpl = contexto.TBC_INTERMEDIADOR_TRANSACAO.Where(w => w.CNPJ_INTERMEDIADOR == intermediadorAdm.CNPJ_INTERMEDIADOR).FirstOrDefault();
                }
            }

            return intermediadorOpl;
        }

        public TBC_INTERMEDIADOR_TRANSACAO_FILIAL GetIntermediadorTransacaoFilial(string cnpj, int? idLoja, int? idPfjFilialOpl)
        {
            TBC_INTERMEDIADOR_TRANSACAO_FILIAL intermediadortEspecifico;
            int idBeltaroUsuario = (int)UserServiceHelper.GetCurrentIdBeltaro(indAplicacao: 3);
            int idGpeconUsuaro = (int)UserServiceHelper.GetCurrentIdGpecon();

            // First tier ignores store and branch: any row for this CNPJ and Beltaro id whose
            // GPECON filter is the user's GPECON id, null, or the Beltaro id. E.g. Beltaro 10,
            // GPECON 20 accepts filters 20, null or 10.
            var resultado = contexto.TBC_INTERMEDIADOR_TRANSACAO_FILIAL
                    .Where(w => (w.TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR == cnpj && w.ID_BELTARO == idBeltaroUsuario) &&
                    (w.ID_GPECON_FILTRO == idGpeconUsuaro || w.ID_GPECON_FILTRO == null || w.ID_GPECON_FILTRO == idBeltaroUsuario))
                .FirstOrDefault();

            if (resultado != null)
                return resultado;

            // Second tier, reached only when no row passed that filter: match on store id for the
            // same CNPJ and Beltaro id.
            intermediadortEspecifico = contexto.TBC_INTERMEDIADOR_TRANSACAO_FILIAL
                                                .Where(w => w.ID_LOJA == idLoja && w.TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR == cnpj && w.ID_BELTARO == idBeltaroUsuario)
                                                .FirstOrDefault();
            if (intermediadortEspecifico != null)
                return intermediadortEspecifico;

            // Third tier by PFJ branch, skipped when no branch id is given, leaving null.
            if (idPfjFilialOpl != null)
            {
                intermediadortEspecifico = contexto.TBC_INTERMEDIADOR_TRANSACAO_FILIAL
                        .Where(w => w.ID_FILIAL_PFJ == idPfjFilialOpl && w.TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR == cnpj && w.ID_BELTARO == idBeltaroUsuario)
                        .FirstOrDefault();
            }

            return intermediadortEspecifico;
        }

        public TBC_INTERMEDIADOR_TRANSACAO ResolveIntermediadorTransacaoOpl(string cnpj, string idCadIntTran, int? idLoja, string cnpjEmissor)
        {
            // The emitter's PFJ supplies the branch id used to look up and create branch rows.
            TBC_PFJ pfjOpl = new Pfj.RepositorioPfj(contexto).GetPfj(cnpjEmissor);
            TBC_INTERMEDIADOR_TRANSACAO intermediador = GetIntermediadorTransacao(cnpj);

            if (intermediador == null)//CNPJ
            {
                // New intermediary: its one branch row is added explicitly, then the parent, and a
                // single SaveChanges stores both along with any other pending changes on the
                // shared context.
                intermediador = CriaIntermediadorTransicao(cnpj, idCadIntTran, idLoja, pfjOpl.ID_PFJ);
                intermediador.TBC_INTERMEDIADOR_TRANSACAO_FILIAL_LISTA.ToList().ForEach(x => contexto.TBC_INTERMEDIADOR_TRANSACAO_FILIAL.Add(x));
                contexto.TBC_INTERMEDIADOR_TRANSACAO.Add(intermediador);
                contexto.SaveChanges();
            }
            else
            {
                // Existing intermediary with no branch row matched by any tier: a new row is
                // built, added, set as its branch list and saved.
                TBC_INTERMEDIADOR_TRANSACAO_FILIAL intermediadorFilial = GetIntermediadorTransacaoFilial(cnpj, idLoja, pfjOpl.ID_PFJ);

                if (intermediadorFilial == null)
                {
                    List<TBC_INTERMEDIADOR_TRANSACAO_FILIAL> intermediadorFilialNovo = CriaIntermediadorTransicaoFilial(cnpj, idLoja, pfjOpl.ID_PFJ);

                    intermediadorFilialNovo.ForEach(x => contexto.TBC_INTERMEDIADOR_TRANSACAO_FILIAL.Add(x));
                    intermediador.TBC_INTERMEDIADOR_TRANSACAO_FILIAL_LISTA = intermediadorFilialNovo;
                    contexto.SaveChanges();
                }
            }

            return intermediador;
        }

        public TBC_INTERMEDIADOR_TRANSACAO CriaIntermediadorTransicao(string cnpj, string idCadIntTran, int? idLoja, int filialPfjOpl)
        {
            // Builds an unsaved, active intermediary owned by the current Beltaro id, with no
            // supplier or name and one branch row; the caller adds and saves it.
            TBC_INTERMEDIADOR_TRANSACAO intermediadorNew = new TBC_INTERMEDIADOR_TRANSACAO
            {
                ID_BELTARO = (int)UserServiceHelper.GetCurrentIdBeltaro(indAplicacao: 3),
                ID_FORNECEDOR = null,
                CNPJ_INTERMEDIADOR = cnpj,
                ID_CAD_INTERMEDIADOR = idCadIntTran,
                INATIVO = false,
                NOME_INTERMEDIADOR = null,
                TBC_INTERMEDIADOR_TRANSACAO_FILIAL_LISTA = CriaIntermediadorTransicaoFilial(cnpj, idLoja, filialPfjOpl),
            };

            return intermediadorNew;
        }

        public List<TBC_INTERMEDIADOR_TRANSACAO_FILIAL> CriaIntermediadorTransicaoFilial(string cnpj, int? idLoja, int filialPfjOpl)
        {
            // Builds one active branch row stamped with the current Beltaro and GPECON ids; it has
            // no parent set here and is linked by placing the returned list in an intermediary's
            // branch list.
            TBC_INTERMEDIADOR_TRANSACAO_FILIAL intermediadorFilialNovo = new TBC_INTERMEDIADOR_TRANSACAO_FILIAL
            {
                ID_BELTARO = (int)UserServiceHelper.GetCurrentIdBeltaro(indAplicacao: 3),
                INATIVO = false,
                ID_GPECON_FILTRO = (int)UserServiceHelper.GetCurrentIdGpecon(),
                ID_LOJA = idLoja,
                ID_FILIAL_PFJ = filialPfjOpl,
            };

            List<TBC_INTERMEDIADOR_TRANSACAO_FILIAL> listaRetorno = new List<TBC_INTERMEDIADOR_TRANSACAO_FILIAL>();
            listaRetorno.Add(intermediadorFilialNovo);

            return listaRetorno;
        }
    }
}
