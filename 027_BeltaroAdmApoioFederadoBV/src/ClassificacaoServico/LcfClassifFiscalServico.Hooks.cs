using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico
{
    public partial class LcfClassifFiscalServico
    {
        /// <summary>
        /// Joins to this service classification the municipal service codes of the change set that were sent on their
        /// own (no associations) and belong to it: its entry lists them under LcfClassificacaoServicoList and each
        /// code's entry names it under LcfClassifFiscalServico, so the codes are saved as part of its composition.
        /// True when a code was joined.
        /// </summary>
        public bool AdjustHierarchyForSaving(ChangeSetEntry parentEntry, ChangeSet changeSet)
        {
            var children = changeSet.ChangeSetEntries.Where(e => e.Entity is LcfClassificacaoServico && e.Operation != DomainOperation.None
                && e.Associations == null && e.OriginalAssociations == null && ((LcfClassificacaoServico)e.Entity).IdClassifFiscal == IdClassifFiscal).ToList();
            if (children.Count == 0) return false;
            parentEntry.Associations = new Dictionary<string, int[]> { { "LcfClassificacaoServicoList", children.Select(c => c.Id).ToArray() } };
            foreach (var child in children)
                child.Associations = new Dictionary<string, int[]> { { "LcfClassifFiscalServico", new[] { parentEntry.Id } } };
            return true;
        }
    }

    public partial class LcfClassificacaoServico
    {
        /// <summary>The service classification this municipal code belongs to, when the change set or a query gives it.</summary>
        [DataMember(EmitDefaultValue = true), XmlIgnore, Include, Display(AutoGenerateField = false), Association("FK_LcfClassifFiscalServico_LcfClassificacaoServico", "IdClassifFiscal", "IdClassifFiscal", IsForeignKey = true)]
        public LcfClassifFiscalServico LcfClassifFiscalServico { get; set; }

        /// <summary>Fills LcfClassifFiscalServico with the service classification whose IdClassifFiscal is this code's (without associations).</summary>
        public void LoadParent(ClassificacaoServicoDomainService context)
        {
            LcfClassifFiscalServico = context.GetLcfClassifFiscalServicoByKey(IdClassifFiscal);
        }
    }
}
