using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

namespace Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms
{
    public partial class GeoUnidadeFederacao
    {
        /// <summary>Called for each state of a change set before it is saved; the states themselves need no preparation.</summary>
        public void OnSavingChanges(CadastroReferenciaCruzadaUfIcmsDomainService context, ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Joins to this state the interstate ICMS rates of the change set that were sent on their own (no associations)
        /// and have it as origin state: the state's entry lists them under LcfIcmsInterestadualList and each rate's entry
        /// names the state under GeoUnidadeFederacao, so the rates are saved as part of the state's composition.
        /// True when a rate was joined.
        /// </summary>
        public bool AdjustHierarchyForSaving(ChangeSetEntry parentEntry, ChangeSet changeSet)
        {
            var children = changeSet.ChangeSetEntries.Where(e => e.Entity is LcfIcmsInterestadual && e.Operation != DomainOperation.None
                && e.Associations == null && e.OriginalAssociations == null && ((LcfIcmsInterestadual)e.Entity).IdUfOrigem == IdUf).ToList();
            if (children.Count == 0) return false;
            parentEntry.Associations = new Dictionary<string, int[]> { { "LcfIcmsInterestadualList", children.Select(c => c.Id).ToArray() } };
            foreach (var child in children)
                child.Associations = new Dictionary<string, int[]> { { "GeoUnidadeFederacao", new[] { parentEntry.Id } } };
            return true;
        }
    }
}
