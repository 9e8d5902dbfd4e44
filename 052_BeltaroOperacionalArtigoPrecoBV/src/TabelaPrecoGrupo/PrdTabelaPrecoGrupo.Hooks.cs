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

namespace Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo
{
    // Query, hierarchy and save hooks of the PrdTabelaPrecoGrupo view, called by TabelaPrecoGrupoDomainService.
    public partial class PrdTabelaPrecoGrupo
    {
        /// <summary>Extension point over the search query; the first commit adds no filter of its own.</summary>
        public static void OnSearching(ref IQueryable<PrdTabelaPrecoGrupo> query, bool associations, List<EntitySearch> entitySearches)
        {
        }

        public static void OnLookingUpLookUpTbcGrupoEconomico(ref IQueryable<LookUpTbcGrupoEconomico> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookingUpLookUpLjvLoja(ref IQueryable<LookUpLjvLoja> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public virtual void OnSavingChanges(TabelaPrecoGrupoDomainService context, ChangeOperation operation)
        {
        }

        public virtual void OnSavedChanges(TabelaPrecoGrupoDomainService context, ChangeOperation operation)
        {
        }

        public virtual void OnTransactedChanges(TabelaPrecoGrupoDomainService context, ChangeOperation operation)
        {
        }

        private IEnumerable<PrdTabelaPrecoLoja> _PrdTabelaPrecoLojaList;
        [DataMember]
        [XmlIgnore]
        public IEnumerable<PrdTabelaPrecoLoja> PrdTabelaPrecoLojaList
        {
            get { return _PrdTabelaPrecoLojaList ?? (_PrdTabelaPrecoLojaList = new List<PrdTabelaPrecoLoja>()); }
            set { _PrdTabelaPrecoLojaList = value; }
        }

        /// <summary>
        /// Links the child entries of the change set that point to this row (same key, no parent yet and no association
        /// data) under it, so the save runs parent first.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool haveChanges = false;
            foreach (ChangeSetEntry e in changeSet.ChangeSetEntries.Where(e => e.Entity is PrdTabelaPrecoLoja && ((PrdTabelaPrecoLoja)e.Entity).PrdTabelaPrecoGrupo == null && e.Associations == null && e.OriginalAssociations == null && ((PrdTabelaPrecoLoja)e.Entity).IdGrupoTabPreco == this.IdGrupoTabPreco).ToList())
            {
                var child = (PrdTabelaPrecoLoja)e.Entity;
                child.PrdTabelaPrecoGrupo = this;
                var list = PrdTabelaPrecoLojaList as List<PrdTabelaPrecoLoja> ?? new List<PrdTabelaPrecoLoja>(PrdTabelaPrecoLojaList);
                if (!list.Contains(child)) list.Add(child);
                PrdTabelaPrecoLojaList = list;
                haveChanges = true;
            }
            return haveChanges;
        }

    }
}
