// LjvCondicaoPagamento: the composition members its domain service (CondicaoPagamentoDomainService) uses - the detail lists, linking details sent without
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

namespace Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento
{
    public partial class LjvCondicaoPagamento
    {
        /// <summary>
        /// Backing field. It stays null until the getter or setter first runs.
        /// </summary>
        private List<LjvCondicaoPagamentoLimiteLoja> _LjvCondicaoPagamentoLimiteLojaList;

        /// <summary>
        /// Details of this composition are joined to the parent on IdCondicaoPagamento on both
        /// sides.
        /// </summary>
        [DataMember(Name = "LjvCondicaoPagamentoLimiteLojaList", EmitDefaultValue = true)]
        [XmlIgnore, Include, Composition]
        [Display(AutoGenerateField = false)]
        [Association("FK_LjvCondicaoPagamento_LjvCondicaoPagamentoLimiteLoja", "IdCondicaoPagamento", "IdCondicaoPagamento")]
        public List<LjvCondicaoPagamentoLimiteLoja> LjvCondicaoPagamentoLimiteLojaList
        {
            // The getter creates an empty list on first read. That way it never returns null, and
            // AdjustHierarchyForSaving can test Count directly.
            get { return this._LjvCondicaoPagamentoLimiteLojaList ?? (this._LjvCondicaoPagamentoLimiteLojaList = new List<LjvCondicaoPagamentoLimiteLoja>()); }
            // The != here is a reference comparison. Assigning a different list raises the
            // notification, but adding to or removing from the current list does not.
            set { if (this._LjvCondicaoPagamentoLimiteLojaList != value) { this._LjvCondicaoPagamentoLimiteLojaList = value; this.RaisePropertyChanged("LjvCondicaoPagamentoLimiteLojaList"); } }
        }

        private List<LjvCondicaoPagamentoParcela> _LjvCondicaoPagamentoParcelaList;

        [DataMember(Name = "LjvCondicaoPagamentoParcelaList", EmitDefaultValue = true)]
        [XmlIgnore, Include, Composition]
        [Display(AutoGenerateField = false)]
        [Association("FK_LjvCondicaoPagamento_LjvCondicaoPagamentoParcela", "IdCondicaoPagamento", "IdCondicaoPagamento")]
        public List<LjvCondicaoPagamentoParcela> LjvCondicaoPagamentoParcelaList
        {
            // Same lazy creation as the store-limit list, so the installment list is never null
            // when read.
            get { return this._LjvCondicaoPagamentoParcelaList ?? (this._LjvCondicaoPagamentoParcelaList = new List<LjvCondicaoPagamentoParcela>()); }
            set { if (this._LjvCondicaoPagamentoParcelaList != value) { this._LjvCondicaoPagamentoParcelaList = value; this.RaisePropertyChanged("LjvCondicaoPagamentoParcelaList"); } }
        }

        private List<LjvOperacaoVendaCondPgto> _LjvOperacaoVendaCondPgtoList;

        [DataMember(Name = "LjvOperacaoVendaCondPgtoList", EmitDefaultValue = true)]
        [XmlIgnore, Include, Composition]
        [Display(AutoGenerateField = false)]
        [Association("FK_LjvCondicaoPagamento_LjvOperacaoVendaCondPgto", "IdCondicaoPagamento", "IdCondicaoPagamento")]
        public List<LjvOperacaoVendaCondPgto> LjvOperacaoVendaCondPgtoList
        {
            // Same lazy creation, so the sales-operation link list is never null when read.
            get { return this._LjvOperacaoVendaCondPgtoList ?? (this._LjvOperacaoVendaCondPgtoList = new List<LjvOperacaoVendaCondPgto>()); }
            set { if (this._LjvOperacaoVendaCondPgtoList != value) { this._LjvOperacaoVendaCondPgtoList = value; this.RaisePropertyChanged("LjvOperacaoVendaCondPgtoList"); } }
        }

        /// <summary>
        /// Links the details sent without relations and carrying this IdCondicaoPagamento to this entity, recording the associations
        /// both ways. Returns true when any was linked; detail lists already filled are left as they are.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // This is the parent entry's position in the change set. Each linked detail entry
            // refers back to its parent by this index.
            var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
            // Maps each detail list name to the change-set indexes of the details linked to it. It
            // is assigned to the parent entry only if at least one group was linked.
            var associations = new Dictionary<string, int[]>();

            // An entry counts as detached only when all of these hold: its entity has no parent
            // reference, the entry has no Associations and no OriginalAssociations, and its
            // IdCondicaoPagamento equals this one. For example, a store-limit entry with
            // IdCondicaoPagamento 5 and no associations is taken by the parent whose Id is 5.
            var detachedLjvCondicaoPagamentoLimiteLoja = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvCondicaoPagamentoLimiteLoja && ((LjvCondicaoPagamentoLimiteLoja)e.Entity).LjvCondicaoPagamento == null && e.Associations == null && e.OriginalAssociations == null && ((LjvCondicaoPagamentoLimiteLoja)e.Entity).IdCondicaoPagamento == IdCondicaoPagamento).ToList();
            // Linking happens only while the list is still empty. A parent whose details already
            // came in its list keeps that list, and those entries are not touched.
            if (detachedLjvCondicaoPagamentoLimiteLoja.Count > 0 && LjvCondicaoPagamentoLimiteLojaList.Count == 0)
            {
                // The list is replaced through the setter, so a change notification is raised for
                // it.
                LjvCondicaoPagamentoLimiteLojaList = detachedLjvCondicaoPagamentoLimiteLoja.Select(e => (LjvCondicaoPagamentoLimiteLoja)e.Entity).ToList();
                foreach (var e in detachedLjvCondicaoPagamentoLimiteLoja)
                {
                    ((LjvCondicaoPagamentoLimiteLoja)e.Entity).LjvCondicaoPagamento = this;
                    // Each detail entry now records the parent's index under the key
                    // LjvCondicaoPagamento. Once its Associations are set, the entry no longer
                    // matches the detached filter on a later call.
                    e.Associations = new Dictionary<string, int[]> { { "LjvCondicaoPagamento", new[] { parentIndex } } };
                }
                // Indexes are looked up entry by entry, in change-set order. For example, details
                // at positions 3 and 7 give [3, 7].
                associations["LjvCondicaoPagamentoLimiteLojaList"] = detachedLjvCondicaoPagamentoLimiteLoja.Select(e => changeSet.ChangeSetEntries.IndexOf(e)).ToArray();
            }

            // The same selection and linking is applied to the installment details.
            var detachedLjvCondicaoPagamentoParcela = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvCondicaoPagamentoParcela && ((LjvCondicaoPagamentoParcela)e.Entity).LjvCondicaoPagamento == null && e.Associations == null && e.OriginalAssociations == null && ((LjvCondicaoPagamentoParcela)e.Entity).IdCondicaoPagamento == IdCondicaoPagamento).ToList();
            if (detachedLjvCondicaoPagamentoParcela.Count > 0 && LjvCondicaoPagamentoParcelaList.Count == 0)
            {
                LjvCondicaoPagamentoParcelaList = detachedLjvCondicaoPagamentoParcela.Select(e => (LjvCondicaoPagamentoParcela)e.Entity).ToList();
                foreach (var e in detachedLjvCondicaoPagamentoParcela)
                {
                    ((LjvCondicaoPagamentoParcela)e.Entity).LjvCondicaoPagamento = this;
                    e.Associations = new Dictionary<string, int[]> { { "LjvCondicaoPagamento", new[] { parentIndex } } };
                }
                associations["LjvCondicaoPagamentoParcelaList"] = detachedLjvCondicaoPagamentoParcela.Select(e => changeSet.ChangeSetEntries.IndexOf(e)).ToArray();
            }

            // The same selection and linking is applied to the sales-operation links.
            var detachedLjvOperacaoVendaCondPgto = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvOperacaoVendaCondPgto && ((LjvOperacaoVendaCondPgto)e.Entity).LjvCondicaoPagamento == null && e.Associations == null && e.OriginalAssociations == null && ((LjvOperacaoVendaCondPgto)e.Entity).IdCondicaoPagamento == IdCondicaoPagamento).ToList();
            if (detachedLjvOperacaoVendaCondPgto.Count > 0 && LjvOperacaoVendaCondPgtoList.Count == 0)
            {
                LjvOperacaoVendaCondPgtoList = detachedLjvOperacaoVendaCondPgto.Select(e => (LjvOperacaoVendaCondPgto)e.Entity).ToList();
                foreach (var e in detachedLjvOperacaoVendaCondPgto)
                {
                    ((LjvOperacaoVendaCondPgto)e.Entity).LjvCondicaoPagamento = this;
                    e.Associations = new Dictionary<string, int[]> { { "LjvCondicaoPagamento", new[] { parentIndex } } };
                }
                associations["LjvOperacaoVendaCondPgtoList"] = detachedLjvOperacaoVendaCondPgto.Select(e => changeSet.ChangeSetEntries.IndexOf(e)).ToArray();
            }

            // When no group was linked, the parent entry's Associations are left as they were and
            // false is returned.
            if (associations.Count == 0) return false;
            // This replaces any Associations the parent entry already had with only the groups
            // linked in this call.
            entity.Associations = associations;
            return true;
        }

        /// <summary>
        /// Save hook of the payment condition: nothing beyond the entity validation runs for the heading row.
        /// </summary>
        public void OnSavingChanges(CondicaoPagamentoDomainService context, ChangeOperation changeOperation)
        {
        }

        ///<summary>
        /// Ao efetuar pesquisa do tipo [LookUpGpeconFiltro]: the user's economic group and the groups below it.
        ///</summary>
        public static void OnLookingUpLookUpGpeconFiltro(ref IQueryable<LookUpGpeconFiltro> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // The current user's economic group is read once, before the filter, and the filter
            // below captures it.
            var idGpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();
            // Keeps groups whose own id or superior id equals the user's group. This reaches only
            // one level down, so groups further below are not included.
            searchDefinition = searchDefinition.Where(e => e.IdGpecon == idGpecon || e.IdGpeconSuperior == idGpecon);
        }

        ///<summary>
        /// Ao efetuar pesquisa do tipo [LookUpLjvAdmCartao]: no restriction beyond the search.
        ///</summary>
        public static void OnLookingUpLookUpLjvAdmCartao(ref IQueryable<LookUpLjvAdmCartao> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        ///<summary>
        /// Ao efetuar pesquisa do tipo [LookUpLjvTipoPgtoCondPgto]: no restriction beyond the search.
        ///</summary>
        public static void OnLookingUpLookUpLjvTipoPgtoCondPgto(ref IQueryable<LookUpLjvTipoPgtoCondPgto> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        /// <summary>
        /// Not a stored column: set by the client on a condition it is removing, so searches can leave those rows out.
        /// </summary>
        [DataMember(Name = "IsDeleting", EmitDefaultValue = true)]
        [XmlAttribute, Display(AutoGenerateField = false)]
        public bool IsDeleting { get; set; }


        /// <summary>
        /// setDefaults is accepted for the generated signature; the condition has no column defaults to set.
        /// </summary>
        public LjvCondicaoPagamento(bool setDefaults) { }
    }
}
