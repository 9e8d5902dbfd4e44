/*
 * Query and save hooks for the PrdSkuLimiteDesconto view. The search starts from the
 * PRD_SKU_LIMITE_DESCONTO set, applies the client's dynamic filter to the entity, and then
 * projects through Project, so the filter works on entity columns while the joined columns come
 * from navigation properties. Nothing runs here: the returned query executes only when the caller
 * enumerates it. The three save hooks are empty virtual methods.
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

namespace Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU
{
    // Query, hierarchy and save hooks of the PrdSkuLimiteDesconto view, called by LimiteDescontoSKUDomainService.
    public partial class PrdSkuLimiteDesconto
    {
        /// <summary>Projects PRD_SKU_LIMITE_DESCONTO rows onto the view (its own columns plus the joined descriptions).</summary>
        public static IQueryable<PrdSkuLimiteDesconto> Project(IQueryable<PRD_SKU_LIMITE_DESCONTO> source)
        {
            // Each assignment goes through the view's property setters. The related columns are
            // read through PRD_SKU_PRODUTO, PRD_TABELA_PRECO, TBC_FILIAL and TBC_GRUPO_ECONOMICO,
            // which the query provider turns into joins.
            return source.Select(e => new PrdSkuLimiteDesconto
            {
                IdPrdSkuLimiteDesconto = e.ID_PRD_SKU_LIMITE_DESCONTO,
                IdSku = e.ID_SKU,
                IdTabPreco = e.ID_TAB_PRECO,
                IdGpecon = e.ID_GPECON,
                IdFilialPfj = e.ID_FILIAL_PFJ,
                LimiteDesconto = e.LIMITE_DESCONTO,
                CodSku = e.PRD_SKU_PRODUTO.COD_SKU,
                DescSku = e.PRD_SKU_PRODUTO.DESC_SKU,
                IdArtigo = e.PRD_SKU_PRODUTO.ID_ARTIGO,
                CodTabelaPreco = e.PRD_TABELA_PRECO.COD_TABELA_PRECO,
                DescTabelaPreco = e.PRD_TABELA_PRECO.DESC_TABELA_PRECO,
                IdBandeiraRede = e.PRD_TABELA_PRECO.ID_BANDEIRA_REDE,
                CodigoFilial = e.TBC_FILIAL.CODIGO_FILIAL,
                NomeFilial = e.TBC_FILIAL.NOME_FILIAL,
                DescGrupoEconomico = e.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO
            });
        }

        /// <summary>Default search: the store filtered by the Entity SQL clause built from the client's search.</summary>
        public static IQueryable<PrdSkuLimiteDesconto> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<PRD_SKU_LIMITE_DESCONTO> source = context.PRD_SKU_LIMITE_DESCONTO;
            // An empty or literal "true" clause means no filter; for example, dynQuery "true"
            // returns every row. Null parameters become an empty array.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // The projection comes after the filter, so the clause is written against entity
            // members such as ID_SKU rather than view names such as IdSku.
            return Project(source);
        }

        /// <summary>
        /// Empty by default; a derived class can override this hook and the two that follow to act
        /// on the domain service and the change operation.
        /// </summary>
        public virtual void OnSavingChanges(LimiteDescontoSKUDomainService context, ChangeOperation operation)
        {
        }

        public virtual void OnSavedChanges(LimiteDescontoSKUDomainService context, ChangeOperation operation)
        {
        }

        public virtual void OnTransactedChanges(LimiteDescontoSKUDomainService context, ChangeOperation operation)
        {
        }

    }
}
