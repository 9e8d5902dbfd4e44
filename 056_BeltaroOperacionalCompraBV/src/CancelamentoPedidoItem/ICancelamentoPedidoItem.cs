/*
 * Defines overridable hooks for the GalralioPedidoItem entity in the item-cancellation domain
 * service, grouped by stage: saving, saved, transacting, transacted, cleared and searching. Each
 * hook comes as a pair: a Has flag that returns false here, and a method whose default body throws
 * NotImplementedException. A subclass that wants a hook must override both, setting the flag to
 * true. Per-entity hooks get the service, one entity and its ChangeOperation; context hooks get
 * the service and the whole ChangeSetEntry array.
 */
namespace Beltaro.Operacional.Compra.BV.CancelamentoPedidoItem
{
    using System; 
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Tools;

    public abstract class ICancelamentoPedidoItem
    {
        /// <summary>
        /// Returns false by default; override it to return true together with
        /// OnSavingChangesGalralioPedidoItemUser, because the base method only throws.
        /// </summary>
        public virtual bool HasOnSavingChangesGalralioPedidoItemUser { get { return false; } }
        /// <summary>
        /// Per-entity hook, run once for each GalralioPedidoItem with the operation applied to it.
        /// </summary>
        public virtual void OnSavingChangesGalralioPedidoItemUser(CancelamentoPedidoItemDomainService context, GalralioPedidoItem entity, ChangeOperation changeOperation)
        {
             // The default throws, so invoking a hook that was never overridden fails at once
             // rather than doing nothing.
             throw new System.NotImplementedException(); 
        }
        
        public virtual bool HasOnSavingContextChangesGalralioPedidoItemUser { get { return false; } }
        /// <summary>
        /// Context-level counterpart of the saving hook: it takes the whole ChangeSetEntry array,
        /// so an override can act across all entries at once, for example checking entries against
        /// each other.
        /// </summary>
        public virtual void OnSavingContextChangesGalralioPedidoItemUser(CancelamentoPedidoItemDomainService context, ChangeSetEntry[] entities)
        {
             throw new System.NotImplementedException(); 
        }

        public virtual bool HasOnSavedChangesGalralioPedidoItemUser { get { return false; } }
        /// <summary>
        /// Takes the same arguments as the saving hook, so an override gets each entity with its
        /// operation again at this stage.
        /// </summary>
        public virtual void OnSavedChangesGalralioPedidoItemUser(CancelamentoPedidoItemDomainService context, GalralioPedidoItem entity, ChangeOperation changeOperation)
        {
             throw new System.NotImplementedException(); 
        }

        public virtual bool HasOnSavedContextChangesGalralioPedidoItemUser { get { return false; } }
        public virtual void OnSavedContextChangesGalralioPedidoItemUser(CancelamentoPedidoItemDomainService context, ChangeSetEntry[] entities)
        {
             throw new System.NotImplementedException(); 
        }

        public virtual bool HasOnTransactedChangesGalralioPedidoItemUser { get { return false; } }
        /// <summary>
        /// Each entity comes with its ChangeOperation, so an override can handle an insert, update
        /// or delete differently.
        /// </summary>
        public virtual void OnTransactedChangesGalralioPedidoItemUser(CancelamentoPedidoItemDomainService context, GalralioPedidoItem entity, ChangeOperation changeOperation)
        {
             throw new System.NotImplementedException(); 
        }

        public virtual bool HasOnTransactedContextChangesGalralioPedidoItemUser { get { return false; } }
        public virtual void OnTransactedContextChangesGalralioPedidoItemUser(CancelamentoPedidoItemDomainService context, ChangeSetEntry[] entities)
        {
             throw new System.NotImplementedException(); 
        }

        public virtual bool HasOnTransactingChangesGalralioPedidoItemUser { get { return false; } }
        public virtual void OnTransactingChangesGalralioPedidoItemUser(CancelamentoPedidoItemDomainService context, GalralioPedidoItem entity, ChangeOperation changeOperation)
        {
             throw new System.NotImplementedException(); 
        }

        public virtual bool HasOnTransactingContextChangesGalralioPedidoItemUser { get { return false; } }
        public virtual void OnTransactingContextChangesGalralioPedidoItemUser(CancelamentoPedidoItemDomainService context, ChangeSetEntry[] entities)
        {
             throw new System.NotImplementedException(); 
        }

        public virtual bool HasOnClearedGalralioPedidoItemUser { get { return false; } }
        /// <summary>
        /// Gets only the entity, with no service context or operation.
        /// </summary>
        public virtual void OnClearedGalralioPedidoItemUser(GalralioPedidoItem entity)
        {
             throw new System.NotImplementedException(); 
        }


        public virtual bool HasOnSearchingGalralioPedidoItemUser { get { return false; } }
        /// <summary>
        /// Because searchDefinition is passed by ref, an override can assign a new, filtered query,
        /// and the caller then sees that query instead of the one it passed in.
        /// </summary>
        public virtual void OnSearchingGalralioPedidoItemUser(ref IQueryable<GalralioPedidoItem> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
             throw new System.NotImplementedException(); 
        }
    }
}
