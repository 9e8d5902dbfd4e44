using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Venda = Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda;

namespace Beltaro.Operacional.Loja.Apoio.BV.OperacaoVendaGE
{
    /// <summary>The stores of a sales operation (LJV_OPERACAO_VENDA_LOJA) as the economic-group screen edits them: the rows of the sales-operation screen.</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvOperacaoVendaLoja")]
    public class LjvOperacaoVendaLoja : Venda.LjvOperacaoVendaLoja
    {
    }

    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLjvLoja : Venda.LookUpLjvLoja
    {
    }

    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpTbcGrupoEconomico : Venda.LookUpTbcGrupoEconomico
    {
    }

    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLjvOperacaoVenda : CondicaoPagamento.LookUpLjvOperacaoVenda
    {
    }

    /// <summary>
    /// The sales operations' stores by economic group: the queries, look ups and saves of the sales-operation service
    /// (OperacaoVendaDomainService, same context and rules) on the screen's own types.
    /// </summary>
    [EnableClientAccess()]
    public partial class OperacaoVendaGEDomainService : Venda.OperacaoVendaDomainService
    {
        public OperacaoVendaGEDomainService() : base() { }
        public OperacaoVendaGEDomainService(string connectionString) : base(connectionString) { }
        public OperacaoVendaGEDomainService(Dictionary<string, string> headers) : base(headers) { }
        public OperacaoVendaGEDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : base(dataContext, headers) { }

        static IQueryable<T> As<S, T>(IEnumerable<S> rows) where T : S, new()
        {
            return rows.ToList().Select(r => ParentCompositionView.Copy(r, new T())).AsQueryable();
        }

        [Ignore]
        public new IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return As<Venda.LjvOperacaoVendaLoja, LjvOperacaoVendaLoja>(base.GetLjvOperacaoVendaLojaByEntitySearch(serializedEntitySearch, jEntitySearch));
        }

        [Ignore]
        public new IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return As<Venda.LjvOperacaoVendaLoja, LjvOperacaoVendaLoja>(base.GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch));
        }

        [Query]
        public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLoja()
        {
            return GetLjvOperacaoVendaLojaByEntitySearch(null, "");
        }

        [Query]
        public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaNoAssociations()
        {
            return GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(null, "");
        }

        [Ignore]
        public new LjvOperacaoVendaLoja GetLjvOperacaoVendaLojaByKey(int idOperacaoVendaLoja)
        {
            var row = base.GetLjvOperacaoVendaLojaByKey(idOperacaoVendaLoja);
            return row == null ? null : ParentCompositionView.Copy(row, new LjvOperacaoVendaLoja());
        }

        [Ignore]
        public new IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja() { return As<Venda.LookUpLjvLoja, LookUpLjvLoja>(base.GetAllLookUpLjvLoja()); }

        [Ignore]
        public new IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch) { return As<Venda.LookUpLjvLoja, LookUpLjvLoja>(base.GetLookUpLjvLojaByEntitySearch(propertyName, serializedEntitySearch)); }

        [Ignore]
        public new IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico() { return As<Venda.LookUpTbcGrupoEconomico, LookUpTbcGrupoEconomico>(base.GetAllLookUpTbcGrupoEconomico()); }

        [Ignore]
        public new IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch) { return As<Venda.LookUpTbcGrupoEconomico, LookUpTbcGrupoEconomico>(base.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, serializedEntitySearch)); }

        [Ignore]
        public IQueryable<LookUpLjvOperacaoVenda> GetAllLookUpLjvOperacaoVenda() { return GetLookUpLjvOperacaoVendaByEntitySearch(string.Empty, string.Empty); }

        /// <summary>The sales operations (LJV_OPERACAO_VENDA) that the search selects (all when it is empty).</summary>
        [Ignore]
        public IQueryable<LookUpLjvOperacaoVenda> GetLookUpLjvOperacaoVendaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            var descriptors = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_OPERACAO_VENDA" };
            descriptors.EntityName = "LookUpLjvOperacaoVenda";
            string condition = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (descriptors.Expressions.Count > 0)
                EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { descriptors }, typeof(LookUpLjvOperacaoVenda)).GetEntityQueryExpression(ref condition, parameters);
            if (condition.IsNullOrEmpty()) condition = "true";
            return DbContext.LJV_OPERACAO_VENDA.Where(condition, parameters.ToArray()).Select(entity => new LookUpLjvOperacaoVenda { CodOperacao = entity.COD_OPERACAO, DescOperacao = entity.DESC_OPERACAO, IdOperacaoVenda = entity.ID_OPERACAO_VENDA, IdGpecon = entity.ID_GPECON_FILTRO, IdBandeiraRede = entity.ID_BANDEIRA_REDE });
        }

        /// <summary>
        /// The metadata of the screen's entity (its store rows, a root of this screen): the sales-operation service's entry
        /// of its store rows without the parent composition, under this screen's namespace; other names as that service gives
        /// them (its media fields among them: HasMedia changes nothing).
        /// </summary>
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false, bool HasMedia = false)
        {
            if (entityName != typeof(LjvOperacaoVendaLoja).FullName)
                return base.GetMetaDataObject(entityName, forceAll, removeParentComposition);
            var result = base.GetMetaDataObject(typeof(Venda.LjvOperacaoVendaLoja).FullName, forceAll, true);
            result.ForEach(e => { e.NameSpace = typeof(LjvOperacaoVendaLoja).Namespace; e.ParentClassName = null; });
            return result;
        }

        /// <summary>
        /// The screen's store rows are its own root entities, sent without a sales operation: they get (empty) association
        /// data, so that the sales-operation screen's submit, which leaves out the children sent on their own, saves them.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvOperacaoVendaLoja && e.Associations == null && e.OriginalAssociations == null))
                entry.Associations = new Dictionary<string, int[]>();
            return base.Submit(changeSet);
        }

        public void InsertLjvOperacaoVendaLoja(LjvOperacaoVendaLoja entity) { base.InsertLjvOperacaoVendaLoja(entity); }

        public void UpdateLjvOperacaoVendaLoja(LjvOperacaoVendaLoja entity) { base.UpdateLjvOperacaoVendaLoja(entity); }

        public void DeleteLjvOperacaoVendaLoja(LjvOperacaoVendaLoja entity) { base.DeleteLjvOperacaoVendaLoja(entity); }
    }
}
