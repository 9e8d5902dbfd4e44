/*
 * Builds the read path of the PrdRemarcacaoFilial view. OnSearchingReplacement starts from the
 * PRD_REMARCACAO_FILIAL set, may narrow it with a dynamic where clause, and passes the result to
 * Project. Project maps each row, along with values read through its TBC_FILIAL and LJV_LOJA
 * navigations, onto new view objects. Both methods return IQueryable, so nothing runs until the
 * caller enumerates.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao
{
    public partial class PrdRemarcacaoFilial
    {
        /// <summary>Projects PRD_REMARCACAO_FILIAL rows onto the view through the EdmKey path of each property.</summary>
        public static IQueryable<PrdRemarcacaoFilial> Project(IQueryable<PRD_REMARCACAO_FILIAL> source)
        {
            return source.Select(e => new PrdRemarcacaoFilial
            {
                CodigoFilial = e.TBC_FILIAL.CODIGO_FILIAL,
                CodLoja = e.LJV_LOJA.COD_LOJA,
                DescLoja = e.LJV_LOJA.DESC_LOJA,
                IdFilialPfj = e.ID_FILIAL_PFJ,
                IdLoja = e.ID_LOJA,
                IdRemarcacao = e.ID_REMARCACAO,
                IdRemarcacaoFilial = e.ID_REMARCACAO_FILIAL,
                IndicaPresencaRemarcacao = e.INDICA_PRESENCA_REMARCACAO,
                IndicaProcessado = e.INDICA_PROCESSADO,
                NomeFilial = e.TBC_FILIAL.NOME_FILIAL
            });
        }

        public static IQueryable<PrdRemarcacaoFilial> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<PRD_REMARCACAO_FILIAL> source = context.PRD_REMARCACAO_FILIAL;
            // Null, empty and the literal "true" all mean no filter, so no Where is added. A null
            // parameter list becomes an empty array.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            return Project(source);
        }
    }
}
