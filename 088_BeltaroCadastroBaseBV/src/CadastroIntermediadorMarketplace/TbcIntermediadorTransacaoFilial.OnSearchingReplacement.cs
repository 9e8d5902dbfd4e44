namespace Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace
{
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Tools;

    public partial class TbcIntermediadorTransacaoFilial
    {
        /// <summary>
        /// The search of an intermediary's links: the rows of TBC_INTERMEDIADOR_TRANSACAO_FILIAL that pass the caller's
        /// filter (dynamic expression over the table's columns; null = no filter), each with the code and name of its
        /// branch and store and the name of its economic group, when it names them (left joins: a link to a group only
        /// has no branch or store).
        /// </summary>
        public static IQueryable<TbcIntermediadorTransacaoFilial> OnSearchingReplacement(Beltaro.Operacional.BM.BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<Beltaro.Operacional.BM.TBC_INTERMEDIADOR_TRANSACAO_FILIAL> rows = context.TBC_INTERMEDIADOR_TRANSACAO_FILIAL;
            if (!string.IsNullOrEmpty(dynQuery))
                rows = rows.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            return from entity0 in rows
                   join filial in context.TBC_FILIAL on entity0.ID_FILIAL_PFJ equals (int?)filial.ID_FILIAL_PFJ into filiais
                   from filial in filiais.DefaultIfEmpty()
                   join loja in context.LJV_LOJA on entity0.ID_LOJA equals (int?)loja.ID_LOJA into lojas
                   from loja in lojas.DefaultIfEmpty()
                   join grupo in context.TBC_GRUPO_ECONOMICO on entity0.ID_GPECON_FILTRO equals (int?)grupo.ID_GPECON into grupos
                   from grupo in grupos.DefaultIfEmpty()
                   select new TbcIntermediadorTransacaoFilial
                   {
                       IdIntermediadorTransacaoFilial = entity0.ID_INTERMEDIADOR_TRANSACAO_FILIAL,
                       IdIntermediadorTransacao = entity0.ID_INTERMEDIADOR_TRANSACAO,
                       IdFilialPfj = entity0.ID_FILIAL_PFJ,
                       IdLoja = entity0.ID_LOJA,
                       IdGpeconFiltro = entity0.ID_GPECON_FILTRO,
                       Inativo = entity0.INATIVO,
                       CodigoFilial = filial.CODIGO_FILIAL,
                       DescFilial = filial.NOME_FILIAL,
                       CodigoLoja = loja.COD_LOJA,
                       DescLoja = loja.DESC_LOJA,
                       DescGrupoEconomico = grupo.DESC_GRUPO_ECONOMICO,
                   };
        }
    }
}
