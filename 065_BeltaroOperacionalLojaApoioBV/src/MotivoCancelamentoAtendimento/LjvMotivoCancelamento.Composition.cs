// LjvMotivoCancelamento: the composition members its domain service (MotivoCancelamentoAtendimentoDomainService) uses - the detail lists, linking details sent without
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

namespace Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento
{
    public partial class LjvMotivoCancelamento
    {
        private List<LjvMotivoCancelamentoBandeira> _LjvMotivoCancelamentoBandeiraList;

        [DataMember(Name = "LjvMotivoCancelamentoBandeiraList", EmitDefaultValue = true)]
        [XmlIgnore, Include, Composition]
        [Display(AutoGenerateField = false)]
        [Association("FK_LjvMotivoCancelamento_LjvMotivoCancelamentoBandeira", "IdMotivoCancelamento", "IdMotivoCancelamento")]
        public List<LjvMotivoCancelamentoBandeira> LjvMotivoCancelamentoBandeiraList
        {
            get { return this._LjvMotivoCancelamentoBandeiraList ?? (this._LjvMotivoCancelamentoBandeiraList = new List<LjvMotivoCancelamentoBandeira>()); }
            set { if (this._LjvMotivoCancelamentoBandeiraList != value) { this._LjvMotivoCancelamentoBandeiraList = value; this.RaisePropertyChanged("LjvMotivoCancelamentoBandeiraList"); } }
        }

        /// <summary>
        /// Links the details sent without relations and carrying this IdMotivoCancelamento to this entity, recording the associations
        /// both ways. Returns true when any was linked; detail lists already filled are left as they are.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
            var associations = new Dictionary<string, int[]>();

            var detachedLjvMotivoCancelamentoBandeira = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvMotivoCancelamentoBandeira && ((LjvMotivoCancelamentoBandeira)e.Entity).LjvMotivoCancelamento == null && e.Associations == null && e.OriginalAssociations == null && ((LjvMotivoCancelamentoBandeira)e.Entity).IdMotivoCancelamento == IdMotivoCancelamento).ToList();
            if (detachedLjvMotivoCancelamentoBandeira.Count > 0 && LjvMotivoCancelamentoBandeiraList.Count == 0)
            {
                LjvMotivoCancelamentoBandeiraList = detachedLjvMotivoCancelamentoBandeira.Select(e => (LjvMotivoCancelamentoBandeira)e.Entity).ToList();
                foreach (var e in detachedLjvMotivoCancelamentoBandeira)
                {
                    ((LjvMotivoCancelamentoBandeira)e.Entity).LjvMotivoCancelamento = this;
                    e.Associations = new Dictionary<string, int[]> { { "LjvMotivoCancelamento", new[] { parentIndex } } };
                }
                associations["LjvMotivoCancelamentoBandeiraList"] = detachedLjvMotivoCancelamentoBandeira.Select(e => changeSet.ChangeSetEntries.IndexOf(e)).ToArray();
            }

            if (associations.Count == 0) return false;
            entity.Associations = associations;
            return true;
        }
    }
}
