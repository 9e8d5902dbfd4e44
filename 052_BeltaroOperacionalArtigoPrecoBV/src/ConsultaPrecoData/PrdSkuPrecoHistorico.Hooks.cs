/*
 * Projection and default search for the PrdSkuPrecoHistorico view. OnSearchingReplacement narrows
 * PRD_SKU_PRECO_HISTORICO by the dynamic clause and its parameters, then hands the result to
 * Project. Project maps each row's columns, and its product's code and description, onto the view.
 * Both methods return deferred queries, so nothing reaches the database until the caller
 * enumerates the result.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData
{
    // Query, hierarchy and save hooks of the PrdSkuPrecoHistorico view, called by ConsultaPrecoDataDomainService.
    public partial class PrdSkuPrecoHistorico
    {
        /// <summary>Projects PRD_SKU_PRECO_HISTORICO rows onto the view (its own columns plus the joined descriptions).</summary>
        public static IQueryable<PrdSkuPrecoHistorico> Project(IQueryable<PRD_SKU_PRECO_HISTORICO> source)
        {
            return source.Select(e => new PrdSkuPrecoHistorico
            {
                IdSkuPrecoHistorico = e.ID_SKU_PRECO_HISTORICO,
                IdTabPreco = e.ID_TAB_PRECO,
                IdFilialPfj = e.ID_FILIAL_PFJ,
                IdLoja = e.ID_LOJA,
                IdArtigo = e.ID_ARTIGO,
                IdSku = e.ID_SKU,
                IdSkuMenor = e.ID_SKU_MENOR,
                Preco = e.PRECO,
                PrecoOriginal = e.PRECO_ORIGINAL,
                LimiteDesconto = e.LIMITE_DESCONTO,
                DataSkuPreco = e.DATA_SKU_PRECO,
                IdPrdSkuRemarcacao = e.ID_PRD_SKU_REMARCACAO,
                CodSku = e.PRD_SKU_PRODUTO.COD_SKU,
                DescSku = e.PRD_SKU_PRODUTO.DESC_SKU
            });
        }

        /// <summary>Default search: the store filtered by the Entity SQL clause built from the client's search.</summary>
        public static IQueryable<PrdSkuPrecoHistorico> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Declared as IQueryable rather than as the set's own type, so the Where result can be
            // assigned back to it.
            IQueryable<PRD_SKU_PRECO_HISTORICO> source = context.PRD_SKU_PRECO_HISTORICO;
            // An empty clause, or the literal "true" that GetLookUpLjvLoja also uses when no
            // filter was built, leaves the query unfiltered. A null parameter list becomes an
            // empty array.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            return Project(source);
        }

    }
}
