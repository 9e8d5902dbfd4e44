/*
 * On an article insert, reads three company default parameters by key: fiscal classification,
 * purpose and goods origin. Each parameter that exists and is not "0" links the matching fiscal
 * record to the article. The three lookups are independent, so a missing parameter skips only its
 * own link.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using System.Linq;
using Beltaro.Administrativo.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    /// <summary>
    /// Insere valores padrão de ICMS da tela de configuraçãoes.
    /// </summary>
    [ComposeWhenNotExport(typeof(IFactoryExtension), "Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", "afterDataRulesExecuted")]
    [Description("Insere valores padrão de ICMS da tela de configuraçãoes.")]
    public class InsereValoresPadraoFactoryExtension : BusinessRuleAfterDataRuleExecuted
    {
        public override void Execute(BeltaroAfterDataRulesExecutedContext context)
        {
            PrdArtigo prdArtigo = context.InstanceData as PrdArtigo;
            // Other operations leave the article's fiscal links unchanged.
            if (context.BeltaroOperation == BeltaroOperationType.Insert)
            {
                var parametro = context.EntityContext.Set<AdmParametro>().FirstOrDefault(param => param.Chave == "DefaultEmpresa.IdClassFiscal");
                // A value of "0" is skipped the same way as a missing row. If no classification
                // has that code, FirstOrDefault sets the link to null.
                if (parametro != null && parametro.Valor != "0")
                {
                    prdArtigo.LcfClassificacaoFiscal = context.EntityContext.Set<LcfClassificacaoFiscal>().FirstOrDefault(
                 cfop => cfop.CodClassifFiscal == parametro.Valor);
                }

                parametro = context.EntityContext.Set<AdmParametro>().FirstOrDefault(param => param.Chave == "DefaultEmpresa.IdFinalidade");
                if (parametro != null && parametro.Valor != "0")
                {
                    // Unlike the other two lookups, which compare codes as text, this one compares
                    // the id with the parameter parsed as a short; for example "3" matches
                    // IdFinalidade 3.
                    prdArtigo.LcfFinalidade = context.EntityContext.Set<LcfFinalidade>().FirstOrDefault(
                 final => final.IdFinalidade == short.Parse(parametro.Valor));
                }
                parametro = context.EntityContext.Set<AdmParametro>().FirstOrDefault(param => param.Chave == "DefaultEmpresa.IdOrigemMercadoria");
                if (parametro != null && parametro.Valor != "0")
                {
                    prdArtigo.LcfOrigemMercadoria = context.EntityContext.Set<LcfOrigemMercadoria>().FirstOrDefault(
                      orig => orig.CodOrigemMercadoria == parametro.Valor);
                }
            }
        }
    }
}
