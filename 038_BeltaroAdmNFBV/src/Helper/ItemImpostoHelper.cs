/*
 * Converts tax line records from the Beltaro.Administrativo.BM model into the response ItemImposto
 * type. ToList maps a collection one element at a time through ToSingleResponse, which copies
 * every field one to one. ItemNF_ListaHelper calls ToList to fill each note item's tax list.
 */
using System.Collections.Generic;
using System.Linq;

using Beltaro.Adm.NF.BV.CrossCutting.Response;


namespace Beltaro.Adm.NF.BV.Helper
{
    public static class ItemImpostoHelper
    {
        /// <summary>
        /// The collection must not be null, because Enumerable.Select throws ArgumentNullException
        /// on a null source. An empty collection yields an empty list. The output keeps the order
        /// in which the source collection enumerates.
        /// </summary>
        public static List<ItemImposto> ToList(ICollection<Beltaro.Administrativo.BM.ItemImposto> header)
        {
            var response = new List<ItemImposto>();

            response = header.Select(x => ToSingleResponse(x)).ToList();

            return response;
        }

        /// <summary>
        /// The source type is written with its full namespace, which keeps it apart from the
        /// unqualified ItemImposto that is returned. A null input returns null, so a null element
        /// in ToList's collection becomes a null entry rather than an exception.
        /// </summary>
        public static ItemImposto ToSingleResponse(Beltaro.Administrativo.BM.ItemImposto imp)
        {
            if (imp == null)
                return null;

            // Rates, bases, percentages and amounts are copied exactly as stored, and nothing is
            // recomputed or checked here. Any tax calculation or rounding has to be done on the
            // source record before this mapping.
            return new ItemImposto
            {
                ValorImposto = imp.ValorImposto,
                CodMotivoDesoneracao = imp.CodMotivoDesoneracao,
                TagXml = imp.TagXml,
                CodImposto = imp.CodImposto,
                OrdemCalculoImposto = imp.OrdemCalculoImposto,
                CodCfopObrigatorio = imp.CodCfopObrigatorio,
                IdCfopObrigatorio = imp.IdCfopObrigatorio,
                TaxaImpostoValor = imp.TaxaImpostoValor,
                ValorAliquota = imp.ValorAliquota,
                IdImposto = imp.IdImposto,
                IndicaConsumoFinal = imp.IndicaConsumoFinal,
                LxIncidencia = imp.LxIncidencia,
                IdFormula = imp.IdFormula,
                DescImpostoRegra = imp.DescImpostoRegra,
                IndicaImpostoAgregado = imp.IndicaImpostoAgregado,
                ValorUNICMSSubstituto = imp.ValorUNICMSSubstituto,
                TextoLegalComplementarNF = imp.TextoLegalComplementarNF,
                Aliquota = imp.Aliquota,
                QtdeSelo = imp.QtdeSelo,
                IdItemImposto = imp.IdItemImposto,
                IdNfItem = imp.IdNfItem,
                ClasseEnquadramento = imp.ClasseEnquadramento,
                CnpjProdutor = imp.CnpjProdutor,
                CodEnquadramentoLegal = imp.CodEnquadramentoLegal,
                CodigoSelo = imp.CodigoSelo,
                CodImpostoXML = imp.CodImpostoXML,
                BaseImposto = imp.BaseImposto,
                DescImposto = imp.DescImposto,
                NomeTecnico = imp.NomeTecnico,
                SiglaUF = imp.SiglaUF,
                CodSituacaoTributaria = imp.CodSituacaoTributaria,
                SituacaoTributaria = imp.SituacaoTributaria,
                PorcMva = imp.PorcMva,
                PorcReducaoBase = imp.PorcReducaoBase,
                PorcDiferimento = imp.PorcDiferimento,
                CodModalidadeBase = imp.CodModalidadeBase

            };
        }
    }
}
