// The rule query that the other members of RegraImpostoRepositorio filter (missing from the first commit).
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Administrativo.BM.Rules.Impostos
{
    public partial class RegraImpostoRepositorio
    {
        /// <summary>
        /// Every tax rule with each NCM range, CEST range and local restriction it has (one row per combination, null
        /// where the rule has none), once for its main operation (INDICA_OPERACAO_PRINCIPAL) and once for each further
        /// operation of LCF_IMPOSTO_REGRA_OPERACAO, with the acceptance of each authorization of the rule.
        /// </summary>
        private IQueryable<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> GetRegrasImposto()
        {
            var operacoes = contexto.LCF_IMPOSTO_REGRA.Select(r => new { r.ID_IMPOSTO_REGRA, ID_OPERACAO = (int)r.ID_OPERACAO, ID_FINALIDADE = r.ID_FINALIDADE_OPERACAO, PRINCIPAL = true })
                .Concat(contexto.LCF_IMPOSTO_REGRA_OPERACAO.Select(o => new { o.ID_IMPOSTO_REGRA, ID_OPERACAO = (int)o.ID_OPERACAO, ID_FINALIDADE = o.ID_FINALIDADE, PRINCIPAL = false }));

            return from regra in contexto.LCF_IMPOSTO_REGRA
                   join op in operacoes on regra.ID_IMPOSTO_REGRA equals op.ID_IMPOSTO_REGRA
                   join n in contexto.LCF_IMPOSTO_REGRA_NCM on regra.ID_IMPOSTO_REGRA equals n.ID_IMPOSTO_REGRA into ncms
                   from ncm in ncms.DefaultIfEmpty()
                   join c in contexto.LCF_IMPOSTO_REGRA_CEST on regra.ID_IMPOSTO_REGRA equals c.ID_IMPOSTO_REGRA into cests
                   from cest in cests.DefaultIfEmpty()
                   join l in contexto.LCF_IMPOSTO_REGRA_LOCAL on regra.ID_IMPOSTO_REGRA equals l.ID_IMPOSTO_REGRA into locais
                   from local in locais.DefaultIfEmpty()
                   join a in contexto.LCF_IMPOSTO_REGRA_AUTORIZA on regra.ID_IMPOSTO_REGRA equals a.ID_IMPOSTO_REGRA into autorizacoes
                   from autoriza in autorizacoes.DefaultIfEmpty()
                   select new LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs
                   {
                       LCF_IMPOSTO_REGRA = regra,
                       LCF_IMPOSTO_REGRA_NCM = ncm,
                       LCF_IMPOSTO_REGRA_CEST = cest,
                       LCF_IMPOSTO_REGRA_LOCAL = local,
                       PONTUACAO_GERAL = regra.PONTUACAO,
                       ID_OPERACAO_VALIDA = op.ID_OPERACAO,
                       ID_FINALIDADE_OPERACAO_VALIDA = op.ID_FINALIDADE,
                       INDICA_OPERACAO_PRINCIPAL = op.PRINCIPAL,
                       LX_TIPO_ACEITE = autoriza.LX_TIPO_ACEITE,
                       ALIQUOTA_IMPOSTO = regra.ALIQUOTA_IMPOSTO
                   };
        }

        /// <summary>The accepted rules with the given ids (the ones a complementary invoice's items already carry), ranked by score.</summary>
        public List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> GetRegrasImpostoByIdImpostoRegra(List<long> idsImpostoRegra)
        {
            var regras = GetRegrasImposto().Where(r => idsImpostoRegra.Contains(r.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA) && r.LX_TIPO_ACEITE == 1).ToList();
            return GeraPontuacaoRegra(regras);
        }
    }
}
