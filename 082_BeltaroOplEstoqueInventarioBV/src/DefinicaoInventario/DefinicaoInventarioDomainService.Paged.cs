/*
 * Returns one page of each of four entity views (collections, inventory sectors, adjustment items
 * and romaneio items) by running that view's entity search, then sorting and slicing it. Each
 * method first runs the service's authorization guard. When the instance is not yet marked secure
 * and the current operation has another name, it runs the matching query attribute itself and
 * throws DomainException on denial. Passing sets IsSecure, so the search method called next skips
 * its own check. The page stays an IQueryable, so the database does the sorting and slicing when
 * it is enumerated.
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

namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{
    // Query methods of DefinicaoInventarioDomainService that its screens, rules and feeds call and no piece of the service holds, written in the
    // shape of the module's generated ones (filter by serialized/JSON entity search, project the view from the columns
    // its EdmKey attributes name).
    public partial class DefinicaoInventarioDomainService
    {
        #region StkColeta (queries)
        [StkColetaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColeta> GetPagedStkColeta(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The check runs here only while IsSecure is false. Once set, IsSecure stays true for
            // the instance, so later calls on it pass without a check, for any entity.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedStkColeta"))
            {
                var result = new StkColetaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // The sort must come before Skip because LINQ to Entities rejects Skip on unsorted
            // input. It also fixes which rows form the page: skip 20 and take 10 give the 21st to
            // 30th rows by ascending IdColeta, among those the filters keep.
            return GetStkColetaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdColeta).Skip(skip).Take(take);
        }
        #endregion StkColeta (queries)
        #region StkInventarioSetor (queries)
        [StkInventarioSetorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkInventarioSetor> GetPagedStkInventarioSetor(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedStkInventarioSetor"))
            {
                var result = new StkInventarioSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Ordered by IdInventarioSetor, so skip 0 and take 50 return the 50 matching sectors
            // with the lowest ids.
            return GetStkInventarioSetorByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdInventarioSetor).Skip(skip).Take(take);
        }
        #endregion StkInventarioSetor (queries)
        #region StkRomaneioAjusteItem (queries)
        [StkRomaneioAjusteItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioAjusteItem> GetPagedStkRomaneioAjusteItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedStkRomaneioAjusteItem"))
            {
                var result = new StkRomaneioAjusteItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Paged by IdStkRomaneioAjusteItem, ascending.
            return GetStkRomaneioAjusteItemByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdStkRomaneioAjusteItem).Skip(skip).Take(take);
        }
        #endregion StkRomaneioAjusteItem (queries)
        #region StkRomaneioItem (queries)
        [StkRomaneioItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioItem> GetPagedStkRomaneioItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedStkRomaneioItem"))
            {
                var result = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Paged by IdStkRomaneioItem, ascending.
            return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdStkRomaneioItem).Skip(skip).Take(take);
        }
        #endregion StkRomaneioItem (queries)
    }
}
