/*
 * Turns a serialized entity search and an optional JSON search into one entity SQL filter over
 * STK_ROMANEIO_AJUSTE_ITEM. Each matching item is projected into the StkRomaneioAjusteItem view
 * with its inventory, romaneio, store, economic group and SKU columns. Both methods run the same
 * authorization check first, and a success sets IsSecure so the delegating method's inner call
 * skips its own check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado
{
    // Query methods of ConsultaSKUInventariadoDomainService that its screens, rules and feeds call and no piece of the service holds, written in the
    // shape of the module's generated ones (filter by serialized/JSON entity search, project the view from the columns
    // its EdmKey attributes name).
    public partial class ConsultaSKUInventariadoDomainService
    {
        #region StkRomaneioAjusteItem (queries)
        [StkRomaneioAjusteItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // The check is skipped when IsSecure is already set or when the current service
            // operation has this method's name; any other caller is checked here.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioAjusteItemByEntitySearchNoAssociations"))
            {
                var result = new StkRomaneioAjusteItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                // Set after an allowed result, so later calls on this instance skip the check
                // while it stays set.
                IsSecure = true;
            }
            // A null or empty serialized search gives an empty list and so no condition from this
            // part.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // View field names are swapped for their FilterDataKey EDM paths before the expression
            // and its parameters are built.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneioAjusteItem), true), ref objectQuery, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter adds its parameters to the same list, so the placeholders of
                // both parts reach Where together; it is joined to the first part with And.
                string jObjectQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jObjectQuery.IsNullOrEmpty())
                    objectQuery += (objectQuery.IsNullOrEmpty() ? "" : " And ") + jObjectQuery;
            }
            // Neither part produced a condition, so "true" returns every item.
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
            // Nullable casts with ?? default turn a missing related row into 0, false or
            // default(DateTime); IdLoja and IdStkRomaneioAjusteItem stay nullable, the latter read
            // from the detail-list relation and IdStkRomaneioAjusteItem1 from the item's own id.
            return DbContext.STK_ROMANEIO_AJUSTE_ITEM.Where(objectQuery, parameters.ToArray()).Select(entity0 => new StkRomaneioAjusteItem { CodLoja = entity0.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.COD_LOJA, CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU, DataRomaneio = ((DateTime?)entity0.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.DATA_ROMANEIO) ?? default(DateTime), DescGrupoEconomico = entity0.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO, DescInventario = entity0.STK_ROMANEIO_AJUSTE.DESC_INVENTARIO, DescLoja = entity0.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.DESC_LOJA, DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU, IdArtigo = ((Int32?)entity0.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO) ?? default(Int32), IdGpecon = ((Int32?)entity0.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON) ?? default(Int32), IdLoja = (Int32?)entity0.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.ID_LOJA, IdSku = ((Int32?)entity0.PRD_SKU_PRODUTO.ID_SKU) ?? default(Int32), IdStkRomaneio = ((Int64?)entity0.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.ID_STK_ROMANEIO) ?? default(Int64), IdStkRomaneioAjuste = ((Int64?)entity0.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO) ?? default(Int64), IdStkRomaneioAjusteItem = (Int32?)entity0.STK_ROMANEIO_AJUSTE_DETALHE_LISTA.ID_STK_ROMANEIO_AJUSTE_ITEM, IdStkRomaneioAjusteItem1 = (Int32)entity0.ID_STK_ROMANEIO_AJUSTE_ITEM, IndicaAjustado = ((bool?)entity0.STK_ROMANEIO_AJUSTE.INDICA_AJUSTADO) ?? default(bool), LxStatusInventario = ((Int16?)entity0.STK_ROMANEIO_AJUSTE.LX_STATUS_INVENTARIO) ?? default(Int16), LxTipoAjuste = ((Int32?)entity0.STK_ROMANEIO_AJUSTE.LX_TIPO_AJUSTE) ?? default(Int32), NumeroRomaneio = ((Int32?)entity0.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.NUMERO_ROMANEIO) ?? default(Int32), QtdeContagem = (decimal)entity0.QTDE_CONTAGEM, QtdeSaldo = (decimal)entity0.QTDE_SALDO, IdOperacaoFinalidade = ((Int32?)entity0.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE) ?? default(Int32) });
        }
        [StkRomaneioAjusteItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // When the current operation is this method, the check here is skipped and IsSecure
            // stays unset, so the inner call, whose name differs, runs the check itself.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioAjusteItemByEntitySearch"))
            {
                var result = new StkRomaneioAjusteItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return GetStkRomaneioAjusteItemByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }
        #endregion StkRomaneioAjusteItem (queries)
    }
}
