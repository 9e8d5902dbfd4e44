// LjvOperacaoVenda: the composition members its domain service (OperacaoVendaDomainService) uses - the detail lists, linking details sent without
// relations to their parent before saving, and the save hook.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda
{
    public partial class LjvOperacaoVenda
    {
        /// <summary>
        /// Backing field for the payment-condition rows. It stays null until the getter first reads
        /// it or a setter assigns it.
        /// </summary>
        private List<LjvOperacaoVendaCondPgto> _LjvOperacaoVendaCondPgtoList;

        /// <summary>
        /// The Include and Composition attributes, with an Association keyed on IdOperacaoVenda at
        /// both ends, tie each row in this list to this record by that key.
        /// </summary>
        [DataMember(Name = "LjvOperacaoVendaCondPgtoList", EmitDefaultValue = true)]
        [XmlIgnore, Include, Composition]
        [Display(AutoGenerateField = false)]
        [Association("FK_LjvOperacaoVenda_LjvOperacaoVendaCondPgto", "IdOperacaoVenda", "IdOperacaoVenda")]
        public List<LjvOperacaoVendaCondPgto> LjvOperacaoVendaCondPgtoList
        {
            // The getter never returns null. The first read stores an empty list and raises no
            // change notification, so AdjustHierarchyForSaving can check Count directly.
            get { return this._LjvOperacaoVendaCondPgtoList ?? (this._LjvOperacaoVendaCondPgtoList = new List<LjvOperacaoVendaCondPgto>()); }
            // The setter compares references, not contents, so a new list holding the same rows
            // still notifies. It skips ValidateProperty and the DataMember events used by the
            // scalar properties. Assigning null comes back as a fresh empty list on the next read.
            set { if (this._LjvOperacaoVendaCondPgtoList != value) { this._LjvOperacaoVendaCondPgtoList = value; this.RaisePropertyChanged("LjvOperacaoVendaCondPgtoList"); } }
        }

        private List<LjvOperacaoVendaLoja> _LjvOperacaoVendaLojaList;

        [DataMember(Name = "LjvOperacaoVendaLojaList", EmitDefaultValue = true)]
        [XmlIgnore, Include, Composition]
        [Display(AutoGenerateField = false)]
        [Association("FK_LjvOperacaoVenda_LjvOperacaoVendaLoja", "IdOperacaoVenda", "IdOperacaoVenda")]
        public List<LjvOperacaoVendaLoja> LjvOperacaoVendaLojaList
        {
            // The store list uses the same lazy creation as the payment-condition list.
            get { return this._LjvOperacaoVendaLojaList ?? (this._LjvOperacaoVendaLojaList = new List<LjvOperacaoVendaLoja>()); }
            // Like the other list setters, this raises only RaisePropertyChanged when the
            // reference changes.
            set { if (this._LjvOperacaoVendaLojaList != value) { this._LjvOperacaoVendaLojaList = value; this.RaisePropertyChanged("LjvOperacaoVendaLojaList"); } }
        }

        private List<LjvOperacaoVendaTipoCliente> _LjvOperacaoVendaTipoClienteList;

        [DataMember(Name = "LjvOperacaoVendaTipoClienteList", EmitDefaultValue = true)]
        [XmlIgnore, Include, Composition]
        [Display(AutoGenerateField = false)]
        [Association("FK_LjvOperacaoVenda_LjvOperacaoVendaTipoCliente", "IdOperacaoVenda", "IdOperacaoVenda")]
        public List<LjvOperacaoVendaTipoCliente> LjvOperacaoVendaTipoClienteList
        {
            // The client-type list also starts empty on first read, so it is never null for
            // callers.
            get { return this._LjvOperacaoVendaTipoClienteList ?? (this._LjvOperacaoVendaTipoClienteList = new List<LjvOperacaoVendaTipoCliente>()); }
            set { if (this._LjvOperacaoVendaTipoClienteList != value) { this._LjvOperacaoVendaTipoClienteList = value; this.RaisePropertyChanged("LjvOperacaoVendaTipoClienteList"); } }
        }

        /// <summary>
        /// Links the details sent without relations and carrying this IdOperacaoVenda to this entity, recording the associations
        /// both ways. Returns true when any was linked; detail lists already filled are left as they are.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Associations in a change set refer to entries by their position, so each linked
            // child points at this index.
            var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
            // Maps each list property name to the change-set positions of the rows linked to it.
            // It is assigned to the parent entry only if something was linked.
            var associations = new Dictionary<string, int[]>();

            // An entry is picked only if all of these hold: it is a payment-condition row, it has
            // no parent reference, it has no current or original associations, and its key matches
            // this record. For example, with entries [0: parent 7, 1: row 7 unlinked, 2: row 8],
            // only entry 1 is picked.
            var detachedLjvOperacaoVendaCondPgto = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvOperacaoVendaCondPgto && ((LjvOperacaoVendaCondPgto)e.Entity).LjvOperacaoVenda == null && e.Associations == null && e.OriginalAssociations == null && ((LjvOperacaoVendaCondPgto)e.Entity).IdOperacaoVenda == IdOperacaoVenda).ToList();
            // Rows already in the list win. Detached rows are linked only when the list is empty,
            // and are never merged into an existing list.
            if (detachedLjvOperacaoVendaCondPgto.Count > 0 && LjvOperacaoVendaCondPgtoList.Count == 0)
            {
                // Assigning a new list goes through the setter, so RaisePropertyChanged fires for
                // this property.
                LjvOperacaoVendaCondPgtoList = detachedLjvOperacaoVendaCondPgto.Select(e => (LjvOperacaoVendaCondPgto)e.Entity).ToList();
                foreach (var e in detachedLjvOperacaoVendaCondPgto)
                {
                    ((LjvOperacaoVendaCondPgto)e.Entity).LjvOperacaoVenda = this;
                    // The child entry's associations are overwritten with a single back-link to
                    // the parent's position.
                    e.Associations = new Dictionary<string, int[]> { { "LjvOperacaoVenda", new[] { parentIndex } } };
                }
                // In the example above this stores [1] under "LjvOperacaoVendaCondPgtoList".
                associations["LjvOperacaoVendaCondPgtoList"] = detachedLjvOperacaoVendaCondPgto.Select(e => changeSet.ChangeSetEntries.IndexOf(e)).ToArray();
            }

            // The stores are matched by the same four conditions, independently of the payment
            // conditions. One group can be linked while another is skipped.
            var detachedLjvOperacaoVendaLoja = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvOperacaoVendaLoja && ((LjvOperacaoVendaLoja)e.Entity).LjvOperacaoVenda == null && e.Associations == null && e.OriginalAssociations == null && ((LjvOperacaoVendaLoja)e.Entity).IdOperacaoVenda == IdOperacaoVenda).ToList();
            // The existing store list is kept if it already has rows.
            if (detachedLjvOperacaoVendaLoja.Count > 0 && LjvOperacaoVendaLojaList.Count == 0)
            {
                LjvOperacaoVendaLojaList = detachedLjvOperacaoVendaLoja.Select(e => (LjvOperacaoVendaLoja)e.Entity).ToList();
                foreach (var e in detachedLjvOperacaoVendaLoja)
                {
                    ((LjvOperacaoVendaLoja)e.Entity).LjvOperacaoVenda = this;
                    e.Associations = new Dictionary<string, int[]> { { "LjvOperacaoVenda", new[] { parentIndex } } };
                }
                associations["LjvOperacaoVendaLojaList"] = detachedLjvOperacaoVendaLoja.Select(e => changeSet.ChangeSetEntries.IndexOf(e)).ToArray();
            }

            // The client types go through the same rules as the other two groups.
            var detachedLjvOperacaoVendaTipoCliente = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvOperacaoVendaTipoCliente && ((LjvOperacaoVendaTipoCliente)e.Entity).LjvOperacaoVenda == null && e.Associations == null && e.OriginalAssociations == null && ((LjvOperacaoVendaTipoCliente)e.Entity).IdOperacaoVenda == IdOperacaoVenda).ToList();
            if (detachedLjvOperacaoVendaTipoCliente.Count > 0 && LjvOperacaoVendaTipoClienteList.Count == 0)
            {
                LjvOperacaoVendaTipoClienteList = detachedLjvOperacaoVendaTipoCliente.Select(e => (LjvOperacaoVendaTipoCliente)e.Entity).ToList();
                foreach (var e in detachedLjvOperacaoVendaTipoCliente)
                {
                    ((LjvOperacaoVendaTipoCliente)e.Entity).LjvOperacaoVenda = this;
                    // The back-link uses the parent's own position, computed once before any
                    // linking.
                    e.Associations = new Dictionary<string, int[]> { { "LjvOperacaoVenda", new[] { parentIndex } } };
                }
                associations["LjvOperacaoVendaTipoClienteList"] = detachedLjvOperacaoVendaTipoCliente.Select(e => changeSet.ChangeSetEntries.IndexOf(e)).ToArray();
            }

            // If no group was linked, the parent entry's associations stay as they were and the
            // result is false.
            if (associations.Count == 0) return false;
            // This replaces the parent entry's associations with only the groups linked here; it
            // does not merge them.
            entity.Associations = associations;
            return true;
        }

        /// <summary>
        /// Save hook of the sales operation: nothing beyond the entity validation runs for the heading row.
        /// </summary>
        public void OnSavingChanges(OperacaoVendaDomainService context, ChangeOperation changeOperation)
        {
        }

        ///<summary>
        /// Ao efetuar pesquisa do tipo [LookUpPrdTabelaPreco]: active price tables of the user's economic group.
        ///</summary>
        public static void OnLookingUpLookUpPrdTabelaPreco(ref IQueryable<LookUpPrdTabelaPreco> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // The economic group of the current user, used to narrow the lookup.
            var idGpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();
            // Inactive tables are dropped. A table with no group is offered to every user, while
            // other tables need the user's exact group.
            searchDefinition = searchDefinition.Where(e => e.Inativo == false && (e.IdGpecon == null || e.IdGpecon == idGpecon));
        }

        ///<summary>
        /// Ao efetuar pesquisa do tipo [LookUpGpeconFiltro]: the user's economic group and the groups below it.
        ///</summary>
        public static void OnLookingUpLookUpGpeconFiltro(ref IQueryable<LookUpGpeconFiltro> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            var idGpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();
            // This matches the user's group and groups whose direct superior is that group. A
            // group two levels down is not matched.
            searchDefinition = searchDefinition.Where(e => e.IdGpecon == idGpecon || e.IdGpeconSuperior == idGpecon);
        }
    }
}
