/*
 * Declares cross-note queries. They cover operation purposes for an id list, outbound and inbound
 * note searches driven by FiltroNotas, and the source notes of one outbound note. They also cover
 * symbolic-note totals, saving an outbound note, and exposing an administrative-model context
 * object.
 */
using System.Collections.Generic;
using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using Beltaro.Adm.NF.BV.Models;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
    public interface INotaFiscalRepository
    {
        /// <summary>
        /// Takes a list of ids but returns a single LCF_OPERACAO_FINALIDADE.
        /// </summary>
        LCF_OPERACAO_FINALIDADE ObterOperacaoFinalidadePorId(List<int> LstIdOperacaoFinalidade);
        List<int> ObterOperacoesRelacionadasPorFinalidade(List<int> LstIdOperacaoFinalidade);
        List<NotaFiscal> ObterNotasDeSaida(FiltroNotas fn);
        /// <summary>
        /// entitySearchList defaults to null, so callers may leave it out.
        /// </summary>
        List<NotaFiscal> ObterNotasDeEntrada(FiltroNotas fn, List<EntitySearch> entitySearchList = null);
        List<NotaFiscal> ObterNotasDeOrigemDaSaida(long idNotaSaida);

        List<PRD_ITEM_FISCAL> ConsultarItensFiscaisPorId(int? idItemFiscal);

        List<NotasSimbolicas> ConsultarTotaisNotasSimbolicas(FiltroNotasSimbolicas fns);

        LNF_NOTA_FISCAL_SAIDA SalvarNotaFiscalSaida(LNF_NOTA_FISCAL_SAIDA notaFiscalSaida);
        BeltaroAdministrativo ObterContextoParaUsoDeMetodosDoAdministrativoBm();
    }
}
