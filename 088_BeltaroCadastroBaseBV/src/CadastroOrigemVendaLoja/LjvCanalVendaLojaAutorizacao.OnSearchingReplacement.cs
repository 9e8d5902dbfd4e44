namespace Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja
{
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;

    public partial class LjvCanalVendaLojaAutorizacao
    {
        /// <summary>
        /// The search of the authorizations of a sales channel: the rows of LJV_CANAL_VENDA_LOJA_AUTORIZACAO that pass
        /// the caller's filter (dynamic expression over the table's columns and navigations; null = no filter), with
        /// the store and the economic group they authorize.
        /// </summary>
        public static IQueryable<LjvCanalVendaLojaAutorizacao> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<LJV_CANAL_VENDA_LOJA_AUTORIZACAO> rows = context.LJV_CANAL_VENDA_LOJA_AUTORIZACAO;
            if (!string.IsNullOrEmpty(dynQuery))
                rows = rows.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            return rows.Select(entity0 => new LjvCanalVendaLojaAutorizacao
            {
                IdLjvCanalVendaLojaAutorizacao = entity0.ID_LJV_CANAL_VENDA_LOJA_AUTORIZACAO,
                IdCanalVendaLoja = entity0.ID_CANAL_VENDA_LOJA,
                IdGpecon = entity0.ID_GPECON,
                IdLoja = entity0.ID_LOJA,
                Inativo = entity0.INATIVO,
                CodLoja = entity0.LJV_LOJA.COD_LOJA,
                DescLoja = entity0.LJV_LOJA.DESC_LOJA,
                DescGrupoEconomico = entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
            });
        }
    }
}
