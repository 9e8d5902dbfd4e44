/*
 * Saves client change sets inside a read-committed transaction, except on SQLite, and serves three
 * lookup queries over the LJV_LOJA set for filials, sales channels and stores. Each lookup starts
 * from an optional serialized EntitySearch and may add one property/value condition. It turns the
 * search into an Entity SQL where clause with parameters and projects the matching rows into its
 * lookup type. The GetAll and ByEntitySearch variants pass empty strings into the full method. The
 * metadata members hand GetEDM() to helpers and serialize their results.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The scope goes into the transactionScope field rather than a local, so it is state
        /// shared with the rest of the class; on a SQLite provider the field is null and no
        /// transaction scope is opened.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists, otherwise starts one;
            // ReadCommitted reads only committed rows.
            this.transactionScope = this.GetEDM().ProviderName=="SQLite" ? null :
                                    new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
                                                                                          {
                                                                                              IsolationLevel = IsolationLevel.ReadCommitted
                                                                                          });
            // The change set is handed to OnTransactingChanges before the save is invoked, and the
            // save's result is what this method returns.
            this.OnTransactingChanges(this.ChangeSet);
            return this.InvokeSaveChanges();
        }

        #region Lookups

        #region LookUpFilial

        /// <summary>
        /// Ignore keeps these lookup methods from being exposed as domain operations; they are
        /// called as ordinary methods.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpFilial> GetAllLookUpFilial()
        {
            // With all three arguments empty, no condition is built, the where clause becomes
            // "true", and every LJV_LOJA row is projected.
            return GetLookUpFilial(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpFilial> GetLookUpFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters here, because the single property value is left
            // empty.
            return GetLookUpFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpFilial> GetLookUpFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a new one is made against LJV_LOJA; in both cases
            // EntityName is then overwritten with the lookup's name.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LJV_LOJA" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpFilial";
            // A value is deserialized only when both the property name and its serialized value
            // are present; otherwise it stays null and no condition is added.
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" connector is added only when the search already has expressions, so the
                // clause never opens with a connector. For example, a search holding Field,
                // Operator and Value gets Condition, Field, Operator and Value appended, seven
                // expressions in all.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" is matched with Like, so "LOJA%" acts as a prefix
                // pattern; any other value, such as 10, uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var where = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // The search is adjusted against the LookUpFilial type before
                // GetEntityQueryExpression fills where and parameters, using "it", the Entity SQL
                // alias for the queried row.
                var listSearchs = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpFilial));
                DbContextExtensions.GetEntityQueryExpression(listSearchs, ref where, parameters, string.Empty, "it");
            }
            // "true" keeps the Where call valid when no filter was built, so every row passes.
            if (where.IsNullOrEmpty()) where = "true";
            // Filial columns come through the TBC_FILIAL navigation, so several stores of one
            // filial project to identical rows.
            var result = DbContext.LJV_LOJA.Where(where, parameters.ToArray()).Select(entity => new LookUpFilial()
            {
                CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL,
                IdFilialPfj = entity.TBC_FILIAL.ID_FILIAL_PFJ,
                NomeFilial = entity.TBC_FILIAL.NOME_FILIAL
            });
            // For a filial column the projection is rebuilt with the same three fields and made
            // distinct; the return below applies Distinct again, giving one row per filial.
            if (propertyName.InList("CodigoFilial", "IdFilialPfj", "NomeFilial"))
            {
                result = result.Select(r => new LookUpFilial()
                                            {
                                                CodigoFilial = r.CodigoFilial,
                                                IdFilialPfj = r.IdFilialPfj,
                                                NomeFilial = r.NomeFilial
                                            }).Distinct();
            }
            return result.Distinct();
        }

        #endregion

        #region LookUpCanalVenda

        [Ignore]
        public IQueryable<LookUpCanalVenda> GetAllLookUpCanalVenda()
        {
            return GetLookUpCanalVenda(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpCanalVenda> GetLookUpCanalVendaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpCanalVenda(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpCanalVenda> GetLookUpCanalVenda(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same search-building steps as the filial lookup, with LookUpCanalVenda as the entity
            // name.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LJV_LOJA" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpCanalVenda";
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var where = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // Fields are adjusted against LookUpCanalVenda, so filter names refer to that
                // type.
                var listSearchs = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpCanalVenda));
                DbContextExtensions.GetEntityQueryExpression(listSearchs, ref where, parameters, string.Empty, "it");
            }
            if (where.IsNullOrEmpty()) where = "true";
            // Each store row yields its bandeira together with the store's sales channel, reached
            // through two navigations.
            var result = DbContext.LJV_LOJA.Where(where, parameters.ToArray()).Select(entity => new LookUpCanalVenda()
            {
                IdBandeiraRede = entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                CodCanalVenda= entity.LJV_CANAL_VENDA.COD_CANAL_VENDA,
                DescCanalVenda= entity.LJV_CANAL_VENDA.DESC_CANAL_VENDA,
                IdLjvCanalVenda = entity.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA
            });
            // Filtering by IdBandeiraRede blanks the channel fields so Distinct collapses rows.
            // For example, two channels under bandeira 5 yield one row: 5, "", "" and 0.
            if (propertyName.InList("IdBandeiraRede"))
            {
                result = result.Select(r => new LookUpCanalVenda()
                                            {
                                                IdBandeiraRede = r.IdBandeiraRede,
                                                CodCanalVenda = "",
                                                DescCanalVenda= "",
                                                IdLjvCanalVenda = 0
                                            }).Distinct();
            }
            // Otherwise duplicates are removed across all four fields, giving one row per bandeira
            // and channel pair.
            return result.Distinct();
        }

        #endregion

        #region LookUpLjvLoja

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same search-building steps, with LookUpLjvLoja as the entity name.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LJV_LOJA" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLjvLoja";
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var where = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var listSearchs = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpLjvLoja));
                DbContextExtensions.GetEntityQueryExpression(listSearchs, ref where, parameters, string.Empty, "it");
            }
            if (where.IsNullOrEmpty()) where = "true";
            // One row per matching store, carrying its code, description, id and bandeira.
            var result = DbContext.LJV_LOJA.Where(where, parameters.ToArray()).Select(entity => new LookUpLjvLoja()
            {
                CodLoja= entity.COD_LOJA,
                DescLoja = entity.DESC_LOJA,
                IdLoja = entity.ID_LOJA,
                IdBandeiraRede = entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE
            });
            // As with channels, only IdBandeiraRede is kept and the store fields are blanked, so
            // Distinct leaves one row per bandeira.
            if (propertyName.InList("IdBandeiraRede"))
            {
                result = result.Select(r => new LookUpLjvLoja()
                                            {
                                                CodLoja = "",
                                                DescLoja = "",
                                                IdLoja = 0,
                                                IdBandeiraRede = r.IdBandeiraRede
                                            }).Distinct();
            }
            // No final Distinct here, so without the IdBandeiraRede case each matching LJV_LOJA
            // row is returned as projected.
            return result;
        }

        #endregion

        #endregion

        #region IDataServiceContext Members

        /// <summary>
        /// Passes this service's EDM to EntityFilterHelper with the entity name and parent data
        /// path unchanged.
        /// </summary>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// GetMetaDataObject builds the reference list, passing forceAll through, and the result is
        /// serialized into a string.
        /// </summary>
        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        #endregion
    }
}
