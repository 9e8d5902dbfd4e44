/*
 * Defines the entry screen's five detail views as thin subclasses of generic shared view bases,
 * each naming itself and its parent type as type arguments. Items, unlinked items, related
 * invoices and returned invoices hang off the slip, and item relations hang off an item. Each
 * LoadParent hands the base a query method of RomaneioNfEntradaDomainService, so parents are read
 * through this screen's service. Only the item view loads children of its own, its relation rows.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    /// <summary>The screen's StkRomaneioItem view: its columns, class attributes and rows are StkRomaneioItemView's (StkRomaneioSharedViews.cs).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "StkRomaneioItem")]
    public partial class StkRomaneioItem : StkRomaneioItemView<StkRomaneioItem, StkRomaneio, StkRomaneioItemRelacao>
    {
        public StkRomaneioItem() : this(true)
        { }

        public StkRomaneioItem(bool clear)
        { }

        /// <summary>
        /// Passes the service's no-association slip query as a method group to the base's LoadSlip,
        /// which receives it as a delegate.
        /// </summary>
        public void LoadParent(RomaneioNfEntradaDomainService context) { LoadSlip(context.GetStkRomaneioByEntitySearchNoAssociations); }

        public virtual void FillDetails(RomaneioNfEntradaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // Relation rows come from the service's no-association relation query; viewNames and
            // jEntitySearch go to the base unchanged.
            FillRelacoes(context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations, jEntitySearch, viewNames);
        }
    }

    /// <summary>The screen's StkRomaneioItemCriticas view: its columns, class attributes and rows are StkRomaneioItemCriticasView's (StkRomaneioSharedViews.cs).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "StkRomaneioItemCriticas")]
    public partial class StkRomaneioItemCriticas : StkRomaneioItemCriticasView<StkRomaneioItemCriticas, StkRomaneio>
    {
        public StkRomaneioItemCriticas() : this(true)
        { }

        public StkRomaneioItemCriticas(bool clear)
        { }

        public void LoadParent(RomaneioNfEntradaDomainService context) { LoadSlip(context.GetStkRomaneioByEntitySearchNoAssociations); }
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

        /// <summary>
        /// A relation row's parent is an item, not a slip, so it goes through LoadItem with the
        /// item query instead of LoadSlip.
        /// </summary>
        public void LoadParent(RomaneioNfEntradaDomainService context) { LoadItem(context.GetStkRomaneioItemByEntitySearchNoAssociations); }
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

        public void LoadParent(RomaneioNfEntradaDomainService context) { LoadSlip(context.GetStkRomaneioByEntitySearchNoAssociations); }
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

        public void LoadParent(RomaneioNfEntradaDomainService context) { LoadSlip(context.GetStkRomaneioByEntitySearchNoAssociations); }
    }

}
