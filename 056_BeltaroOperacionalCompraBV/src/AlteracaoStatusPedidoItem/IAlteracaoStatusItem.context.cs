/*
 * Declares extension points for GalralioPedidoItem saving, saved changes, transaction stages,
 * clearing and searching, each as a Has flag paired with a hook method. Every flag returns false
 * and every hook throws NotImplementedException, so the base class supplies no behavior of its
 * own. A subclass that enables a hook must override both members of its pair: overriding only the
 * flag makes the inherited hook throw, while overriding only the method leaves the flag reporting
 * false. The save and transaction hooks all receive the AlteracaoStatusPedidoItemDomainService,
 * giving overrides access to the service during the change.
 */
namespace Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// Despite the interface-style name, this is an abstract class with no abstract members, so a
    /// subclass compiles without overriding anything and inherits the false flags.
    /// </summary>
    public abstract class IAlteracaoStatusItem
    {
        /// <summary>
        /// Each Has property is a stateless getter; an override typically returns a constant true.
        /// </summary>
        public virtual bool HasOnSavingChangesGalralioPedidoItemUser { get { return false; } }

        public virtual void OnSavingChangesGalralioPedidoItemUser(AlteracaoStatusPedidoItemDomainService context, GalralioPedidoItem entity, ChangeOperation changeOperation)
        {
            // Reached only when a caller skips the HasOnSavingChangesGalralioPedidoItemUser check or a
            // subclass overrides the method without its flag.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Context variants receive the whole ChangeSetEntry array, while per-entity variants
        /// receive one GalralioPedidoItem with its ChangeOperation.
        /// </summary>
        public virtual bool HasOnSavingContextChangesGalralioPedidoItemUser { get { return false; } }

        public virtual void OnSavingContextChangesGalralioPedidoItemUser(AlteracaoStatusPedidoItemDomainService context, ChangeSetEntry[] entities)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The saved hooks follow the same pair shape, and the per-entity variant receives the
        /// ChangeOperation so one override can branch on Insert, Update or Delete.
        /// </summary>
        public virtual bool HasOnSavedChangesGalralioPedidoItemUser { get { return false; } }

        public virtual void OnSavedChangesGalralioPedidoItemUser(AlteracaoStatusPedidoItemDomainService context, GalralioPedidoItem entity, ChangeOperation changeOperation)
        {
            throw new NotImplementedException();
        }

        public virtual bool HasOnSavedContextChangesGalralioPedidoItemUser { get { return false; } }

        public virtual void OnSavedContextChangesGalralioPedidoItemUser(AlteracaoStatusPedidoItemDomainService context, ChangeSetEntry[] entities)
        {
            throw new NotImplementedException();
        }

        public virtual bool HasOnTransactedChangesGalralioPedidoItemUser { get { return false; } }

        public virtual void OnTransactedChangesGalralioPedidoItemUser(AlteracaoStatusPedidoItemDomainService context, GalralioPedidoItem entity, ChangeOperation changeOperation)
        {
            throw new NotImplementedException();
        }

        public virtual bool HasOnTransactedContextChangesGalralioPedidoItemUser { get { return false; } }

        public virtual void OnTransactedContextChangesGalralioPedidoItemUser(AlteracaoStatusPedidoItemDomainService context, ChangeSetEntry[] entities)
        {
            throw new NotImplementedException();
        }

        public virtual bool HasOnTransactingChangesGalralioPedidoItemUser { get { return false; } }

        public virtual void OnTransactingChangesGalralioPedidoItemUser(AlteracaoStatusPedidoItemDomainService context, GalralioPedidoItem entity, ChangeOperation changeOperation)
        {
            throw new NotImplementedException();
        }

        public virtual bool HasOnTransactingContextChangesGalralioPedidoItemUser { get { return false; } }

        public virtual void OnTransactingContextChangesGalralioPedidoItemUser(AlteracaoStatusPedidoItemDomainService context, ChangeSetEntry[] entities)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Unlike the other hooks, this one receives neither the domain service nor a
        /// ChangeOperation, only the entity.
        /// </summary>
        public virtual bool HasOnClearedGalralioPedidoItemUser { get { return false; } }

        public virtual void OnClearedGalralioPedidoItemUser(GalralioPedidoItem entity)
        {
            throw new NotImplementedException();
        }

        public virtual bool HasOnSearchingGalralioPedidoItemUser { get { return false; } }

        /// <summary>
        /// Because searchDefinition is passed by ref, an override can replace the caller's query,
        /// for example with searchDefinition.Where(...), and the caller sees the new IQueryable
        /// after the call.
        /// </summary>
        public virtual void OnSearchingGalralioPedidoItemUser(ref System.Linq.IQueryable<GalralioPedidoItem> searchDefinition, bool noAssociations, System.Collections.Generic.List<EntitySearch> searchList)
        {
            throw new NotImplementedException();
        }
    }
}
