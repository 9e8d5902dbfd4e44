/*
 * Builds lookup queries for inventory-adjustment romaneios and for SKU products from an optional
 * serialized search. GetLookUpStkRomaneio combines an optional serialized EntitySearch with an
 * optional single-property filter. It turns them into a condition string with parameters, filters
 * STK_ROMANEIO_AJUSTE, and projects each row into a flat LookUpStkRomaneio. It then removes
 * duplicates depending on which property is being looked up. The two product methods only forward
 * to GetLookUpPrdSkuProduto, filling the arguments they lack with empty strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario
{
	public partial class ColetaInventarioDomainService : DomainService
		, Beltaro.Data.IDataServiceContext
	{
        #region LookUpStkRomaneio
        [Ignore()]
        public IQueryable<LookUpStkRomaneio> GetLookUpStkRomaneio(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            EntitySearch le;
            if (!serializedEntitySearch.IsNullOrEmpty())
                le = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                // With no serialized search, a fresh one is created and pointed at the
                // STK_ROMANEIO_AJUSTE entity.
                le = new EntitySearch();
                le.EdmEntityName = "STK_ROMANEIO_AJUSTE";
            }
            // Set in both branches, so any EntityName carried by the deserialized search is
            // replaced.
            le.EntityName = "LookUpStkRomaneio";
            // Stays null when either the property name or its serialized value is empty, and in
            // that case no field filter is appended.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // An "&&" condition is added only when earlier expressions exist, so the new
                // filter is ANDed onto the deserialized ones.
                if (le.Expressions.Count > 0)
                    le.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                le.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing a percent sign selects Like, otherwise equality: "12%"
                // gives Like, while 12 or "12" gives ==.
                le.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                le.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            String condition = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (le.Expressions.Count > 0)
            {
                // The search is wrapped in a list for ReplaceFieldToFilterDataKey. That call's
                // result, not the original search, is what fills condition and parameters, using
                // the "it" alias.
                List<EntitySearch> lstle = new List<EntitySearch>();
                lstle.Add(le);

                List<EntitySearch> novaEntitySearch;
                novaEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstle, typeof(LookUpStkRomaneio), true);

                DbContextExtensions.GetEntityQueryExpression(novaEntitySearch, ref condition, parameters, "", "it", 0);
            }
            // With no expressions at all, "true" makes the Where clause match every row.
            if (condition.IsNullOrEmpty())
                condition = "true";
            // The query stays deferred; the projection reads romaneio, filial, loja, document type
            // and operation purpose through navigation properties of each adjustment row.
            var ret = DbContext.STK_ROMANEIO_AJUSTE.Where<Beltaro.Operacional.BM.STK_ROMANEIO_AJUSTE>(condition, parameters.ToArray())
                .Select(entity => new LookUpStkRomaneio
                {
                    NumeroRomaneio = entity.STK_ROMANEIO.NUMERO_ROMANEIO,
                    DescInventario = entity.DESC_INVENTARIO,
                    IdStkRomaneioInventario = entity.ID_STK_ROMANEIO,
                    LxStatusInventario = entity.LX_STATUS_INVENTARIO,
                    LxTipoAjuste = entity.LX_TIPO_AJUSTE,
                    CodigoFilial = entity.STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL,
                    NomeFilial = entity.STK_ROMANEIO.TBC_FILIAL.NOME_FILIAL,
                    CodLojaInventario = entity.STK_ROMANEIO.LJV_LOJA.COD_LOJA,
                    DescLojaInventario = entity.STK_ROMANEIO.LJV_LOJA.DESC_LOJA,
                    IdLojaInventario = entity.STK_ROMANEIO.LJV_LOJA.ID_LOJA,
                    IdDocumentoTipo = entity.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO,
                    IdOperacaoFinalidade = entity.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE
                });
            // For a NumeroRomaneio lookup, every field is kept and Distinct drops only rows that
            // are identical in all of them.
            if (propertyName.InList(new[] { "NumeroRomaneio" }))
            {
                ret = ret.Select(r => new LookUpStkRomaneio {
                    NumeroRomaneio = r.NumeroRomaneio,
                    DescInventario = r.DescInventario,
                    IdStkRomaneioInventario = r.IdStkRomaneioInventario,
                    LxStatusInventario = r.LxStatusInventario,
                    LxTipoAjuste = r.LxTipoAjuste,
                    CodigoFilial = r.CodigoFilial,
                    NomeFilial = r.NomeFilial,
                    CodLojaInventario = r.CodLojaInventario,
                    DescLojaInventario = r.DescLojaInventario,
                    IdLojaInventario = r.IdLojaInventario,
                    IdDocumentoTipo = r.IdDocumentoTipo,
                    IdOperacaoFinalidade = r.IdOperacaoFinalidade
                }).Distinct<LookUpStkRomaneio>();
            }
            else if (propertyName.InList(new[] { "CodigoFilial", "NomeFilial" }))
            {
                // For a filial lookup, all fields except CodigoFilial and NomeFilial are set to
                // constants, so Distinct returns one row per filial. For example, three romaneios
                // of the same filial collapse into one row.
                ret = ret.Select(r => new LookUpStkRomaneio
                {
                    NumeroRomaneio = 0,
                    DescInventario = "",
                    IdStkRomaneioInventario = 0,
                    LxStatusInventario = 0,
                    LxTipoAjuste = 0,
                    CodigoFilial = r.CodigoFilial,
                    NomeFilial = r.NomeFilial,
                    CodLojaInventario = "",
                    DescLojaInventario = "",
                    IdLojaInventario = null,
                    IdDocumentoTipo = 0,
                    IdOperacaoFinalidade = 0
                }).Distinct<LookUpStkRomaneio>();
            }

            // Any other property name returns the projection without removing duplicates.
            return ret;
        }
        #endregion

        #region LookUpPrdSkuProduto
        [Ignore()]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            // All three arguments are empty, so no filter is applied.
            return GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // No property value is passed, so only the serialized search filters the result.
            return GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }
        #endregion
    }
}
