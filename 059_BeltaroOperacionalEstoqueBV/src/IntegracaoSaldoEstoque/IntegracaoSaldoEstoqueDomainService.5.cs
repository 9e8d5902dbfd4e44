using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Administrativo.BM.Rules;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Administrativo.BM.Contracts;
using System.Transactions;
using Beltaro.Business.Tools;
using System.ServiceModel;

namespace Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque
{
    public partial class IntegracaoSaldoEstoqueDomainService : DomainService, IDataServiceContext
    {
        #region Métodos da Tela
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Ignore]
        public IQueryable<RomaneioStkSaldoViewView> GetRomaneioStkSaldoViewViewByEntitySearchId(Guid entitySearchId)
        {
            var rulesString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetRomaneioStkSaldoViewViewByEntitySearch(rulesString, "");
        }
        
        [Ignore]
        public IQueryable<RomaneioStkSaldoViewView> GetRomaneioStkSaldoViewViewByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var rulesString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetRomaneioStkSaldoViewViewByEntitySearchNoAssociations(rulesString, "");
        }

        [Ignore]
        public IQueryable<RomaneioStkSaldoViewView> GetRomaneioStkSaldoViewViewByExample(RomaneioStkSaldoViewView entity)
        {
            var query = EntitySearch.ReadQueryFromEntityObject(entity);
            var rulesString = SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return GetRomaneioStkSaldoViewViewByEntitySearch(rulesString, "");
        }

        [Ignore]
        public IQueryable<RomaneioStkSaldoViewView> GetRomaneioStkSaldoViewViewByExampleNoAssociations(RomaneioStkSaldoViewView entity)
        {
            var query = EntitySearch.ReadQueryFromEntityObject(entity);
            var rulesString = SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return GetRomaneioStkSaldoViewViewByEntitySearchNoAssociations(rulesString, "");
        }
        #endregion
  }
}
