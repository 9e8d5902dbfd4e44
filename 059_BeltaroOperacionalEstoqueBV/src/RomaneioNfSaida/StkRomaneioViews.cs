using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    // The outgoing invoice slip screen's child views that its slip, service and compositions name and that no piece holds
    // (missing from the first commit): their columns, class attributes and rows are the shared slip views'
    // (StkRomaneioSharedViews.cs); each adds its data contract name, its constructors and its parent's load through
    // this screen's service.

    /// <summary>The screen's StkRomaneioItemCriticas view: its columns, class attributes and rows are StkRomaneioItemCriticasView's (StkRomaneioSharedViews.cs).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "StkRomaneioItemCriticas")]
    public partial class StkRomaneioItemCriticas : StkRomaneioItemCriticasView<StkRomaneioItemCriticas, StkRomaneio>
    {
        public StkRomaneioItemCriticas() : this(true)
        { }

        public StkRomaneioItemCriticas(bool clear)
        { }

        public void LoadParent(RomaneioNfSaidaDomainService context) { LoadSlip(context.GetStkRomaneioByEntitySearchNoAssociations); }

        /// <summary>The row itself: it has no child lists of its own.</summary>
        public virtual List<Object> GetFlatEntities() { return new List<Object>() { this }; }

        /// <summary>Nothing to clear: the row has no child lists of its own.</summary>
        public virtual void ResetDetails() { }

        /// <summary>Why the save rule lists the item (the business filter searches it); filled by the rule, not read from a column.</summary>
        [DataMember(Name = "Motivo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Motivo", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        public string Motivo { get; set; }

        /// <summary>The listed item's product (the business filter searches it as IdSkuCuston).</summary>
        [DataMember(Name = "IdSkuCuston", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Sku", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        public int IdSkuCuston { get; set; }
    }

    /// <summary>The screen's StkRomaneioItemRelacao view: its columns, class attributes and rows are StkRomaneioItemRelacaoView's (StkRomaneioSharedViews.cs).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "StkRomaneioItemRelacao")]
    public partial class StkRomaneioItemRelacao : StkRomaneioItemRelacaoView<StkRomaneioItemRelacao, StkRomaneioItem>
    {
        public StkRomaneioItemRelacao() : this(true)
        { }

        public StkRomaneioItemRelacao(bool clear)
        { }

        public void LoadParent(RomaneioNfSaidaDomainService context) { LoadItem(context.GetStkRomaneioItemByEntitySearchNoAssociations); }

        /// <summary>The row itself: it has no child lists of its own.</summary>
        public virtual List<Object> GetFlatEntities() { return new List<Object>() { this }; }

        /// <summary>Nothing to clear: the row has no child lists of its own.</summary>
        public virtual void ResetDetails() { }
    }

    /// <summary>The screen's StkRomaneioNotasRelacionadas view: its columns, class attributes and rows are StkRomaneioNotasRelacionadasView's (StkRomaneioSharedViews.cs).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "StkRomaneioNotasRelacionadas")]
    public partial class StkRomaneioNotasRelacionadas : StkRomaneioNotasRelacionadasView<StkRomaneioNotasRelacionadas, StkRomaneio>
    {
        public StkRomaneioNotasRelacionadas() : this(true)
        { }

        public StkRomaneioNotasRelacionadas(bool clear)
        { }

        public void LoadParent(RomaneioNfSaidaDomainService context) { LoadSlip(context.GetStkRomaneioByEntitySearchNoAssociations); }

        /// <summary>The row itself: it has no child lists of its own.</summary>
        public virtual List<Object> GetFlatEntities() { return new List<Object>() { this }; }

        /// <summary>Nothing to clear: the row has no child lists of its own.</summary>
        public virtual void ResetDetails() { }
    }

    /// <summary>The screen's StkRomaneioNotasRetornoDevolucao view: its columns, class attributes and rows are StkRomaneioNotasRetornoDevolucaoView's (StkRomaneioSharedViews.cs).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "StkRomaneioNotasRetornoDevolucao")]
    public partial class StkRomaneioNotasRetornoDevolucao : StkRomaneioNotasRetornoDevolucaoView<StkRomaneioNotasRetornoDevolucao, StkRomaneio>
    {
        public StkRomaneioNotasRetornoDevolucao() : this(true)
        { }

        public StkRomaneioNotasRetornoDevolucao(bool clear)
        { }

        public void LoadParent(RomaneioNfSaidaDomainService context) { LoadSlip(context.GetStkRomaneioByEntitySearchNoAssociations); }

        /// <summary>The row itself: it has no child lists of its own.</summary>
        public virtual List<Object> GetFlatEntities() { return new List<Object>() { this }; }

        /// <summary>Nothing to clear: the row has no child lists of its own.</summary>
        public virtual void ResetDetails() { }
    }
}
