/*
 * Defines an abstract base whose members are all virtual and stateless, with one set of extension
 * points for each of eleven entity types of the PedidoCompraProduto domain service. Each entity
 * type gets saving, saved, transacting and transacted hooks, each in a per-entity form and a
 * change-set form, plus one cleared hook and one searching hook. Every hook is paired with a Has…
 * property that returns false here, and every hook body is empty, so a subclass that overrides
 * nothing adds no behaviour. A subclass overrides only the hooks it needs. The flag and the hook
 * are separate virtual members, so overriding a hook leaves its flag false until that property is
 * overridden too. The search hooks take the query by ref so an override can replace it: six work
 * over IQueryable and five over IEnumerable.
 */
#region Beltaro Using.

using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

#endregion

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto 
{
    /// <summary>
    /// Interface de override da calss de Business Validation
    /// do Domain Service PedidoCompraProduto
    /// </summary>
    public abstract class IPedidoCompraProduto
    {
        #region GalralioPedido

        #region On Saving Changes

        /// <summary>
        /// Returns false in this base and has no backing field. C# links no property to a method by
        /// name, so a subclass that overrides OnSavingChangesGalralioPedidoUser must also override
        /// this property before it reads true.
        /// </summary>
        public virtual bool HasOnSavingChangesGalralioPedidoUser
        {
            // This is a constant with no side effect. Nothing in this class caches it, so an
            // override that computes the value runs its getter again on every read.
            get { return false; }
        }

        /// <summary>
        /// This is the per-entity form: it receives one GalralioPedido and the ChangeOperation for it,
        /// for example insert, update or delete. The base does nothing.
        /// </summary>
        public virtual void OnSavingChangesGalralioPedidoUser(PedidoCompraProdutoDomainService context, GalralioPedido entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// This flag belongs to the change-set form of the GalralioPedido saving stage and is
        /// independent of the per-entity flag above it. A subclass may report true for either form,
        /// for both, or for neither.
        /// </summary>
        public virtual bool HasOnSavingContextChangesGalralioPedidoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set form of the saving stage: a single call receives the domain service and the
        /// whole ChangeSetEntry array instead of one GalralioPedido. On an empty array a foreach
        /// runs zero times and the override does nothing. Each entry exposes its entity as object,
        /// so code here must test it with "is" or "as" before treating it as a GalralioPedido.
        /// </summary>
        public virtual void OnSavingContextChangesGalralioPedidoUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Saving Changes

        #region On Saved Changes
        /// <summary>
        /// Saved-stage flag for one GalralioPedido. It is a constant false, which matches the empty
        /// hook that follows.
        /// </summary>
        public virtual bool HasOnSavedChangesGalralioPedidoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity saved hook with the same three parameters as the saving hook. The entity
        /// parameter is not passed by ref, so assigning a new object to it has no effect outside
        /// the method. Only changes made through it, to the object it refers to, can be seen by the
        /// caller.
        /// </summary>
        public virtual void OnSavedChangesGalralioPedidoUser(PedidoCompraProdutoDomainService context, GalralioPedido entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the saved stage; like every Has… property in this class,
        /// it is false here.
        /// </summary>
        public virtual bool HasOnSavedContextChangesGalralioPedidoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set saved hook for GalralioPedido. Arrays are reference types, so writing
        /// entities[i] = x changes the caller's array. Assigning a new array to the entities
        /// parameter only changes the local copy of the reference.
        /// </summary>
        public virtual void OnSavedContextChangesGalralioPedidoUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Saved Changes

        #region On Transacted Changes
        /// <summary>
        /// Transacted-stage flag for a single GalralioPedido. Its false default pairs with the
        /// empty hook body documented below.
        /// </summary>
        public virtual bool HasOnTransactedChangesGalralioPedidoUser
        {
            get { return false; }
        }

        /// <summary>
        /// This is the transacted-stage hook for one GalralioPedido. The base body is empty.
        /// </summary>
        public virtual void OnTransactedChangesGalralioPedidoUser(PedidoCompraProdutoDomainService context, GalralioPedido entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the transacted stage. Overriding
        /// OnTransactedContextChangesGalralioPedidoUser does not change it; it needs its own
        /// override.
        /// </summary>
        public virtual bool HasOnTransactedContextChangesGalralioPedidoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set form of the transacted stage. These hooks return void, so an override can
        /// report a problem only by throwing. An exception thrown here propagates out to whatever
        /// code calls the hook.
        /// </summary>
        public virtual void OnTransactedContextChangesGalralioPedidoUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Transacted Changes

        #region On Transacting Changes
        /// <summary>
        /// Transacting-stage flag for one GalralioPedido; it is false in the base.
        /// </summary>
        public virtual bool HasOnTransactingChangesGalralioPedidoUser
        {
            get { return false; }
        }

        /// <summary>
        /// This is the transacting-stage hook for one GalralioPedido. The base body is empty.
        /// </summary>
        public virtual void OnTransactingChangesGalralioPedidoUser(PedidoCompraProdutoDomainService context, GalralioPedido entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the transacting stage, separate from the per-entity flag
        /// just above it.
        /// </summary>
        public virtual bool HasOnTransactingContextChangesGalralioPedidoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set form of the transacting stage. The base body is empty, so an override gets
        /// the same result whether it calls base before its own logic or after it.
        /// </summary>
        public virtual void OnTransactingContextChangesGalralioPedidoUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Transacting Changes

        #region On Cleared
        /// <summary>
        /// Flag for the cleared hook. The cleared stage, like the searching stage, has only one
        /// form and no change-set counterpart.
        /// </summary>
        public virtual bool HasOnClearedGalralioPedidoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Receives only the GalralioPedido, with no domain service and no ChangeOperation. An
        /// override therefore has no context object among its parameters and cannot tell from them
        /// which operation led here.
        /// </summary>
        public virtual void OnClearedGalralioPedidoUser(GalralioPedido entity)
        {
        }

        #endregion // On Cleared

        #region On Searching
        /// <summary>
        /// Flag for the GalralioPedido search hook; it is false in the base.
        /// </summary>
        public virtual bool HasOnSearchingGalralioPedidoUser
        {
            get { return false; }
        }

        /// <summary>
        /// searchDefinition is passed by ref, so narrowing the query must assign back, as in
        /// searchDefinition = searchDefinition.Where(p =&gt; ...). Calling Where alone builds a new
        /// query that is thrown away, and the caller's query stays as it was. Because the type is
        /// IQueryable, the lambda becomes an expression tree that the query provider must be able
        /// to translate. searchList is a List object, so adding or removing items here changes the
        /// list the caller holds.
        /// </summary>
        public virtual void OnSearchingGalralioPedidoUser(ref IQueryable<GalralioPedido> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
        {
        }

        #endregion // On Searching

        #endregion // GalralioPedido

        #region GalralioPedidoItem

        #region On Saving Changes
        /// <summary>
        /// Saving-stage flag for one GalralioPedidoItem. It is false in the base and must be
        /// overridden separately before it reports true.
        /// </summary>
        public virtual bool HasOnSavingChangesGalralioPedidoItemUser
        {
            get { return false; }
        }

        /// <summary>
        /// This is the per-entity saving hook for GalralioPedidoItem, with the same shape and empty base
        /// as the GalralioPedido one.
        /// </summary>
        public virtual void OnSavingChangesGalralioPedidoItemUser(PedidoCompraProdutoDomainService context, GalralioPedidoItem entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the GalralioPedidoItem saving stage, independent of the
        /// per-entity flag.
        /// </summary>
        public virtual bool HasOnSavingContextChangesGalralioPedidoItemUser
        {
            get { return false; }
        }

        /// <summary>
        /// This is the change-set form for GalralioPedidoItem; the array is not limited to GalralioPedidoItem
        /// entries, so check types before casting.
        /// </summary>
        public virtual void OnSavingContextChangesGalralioPedidoItemUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Saving Changes

        #region On Saved Changes
        /// <summary>
        /// Saved-stage flag for one GalralioPedidoItem; it is a constant false.
        /// </summary>
        public virtual bool HasOnSavedChangesGalralioPedidoItemUser
        {
            get { return false; }
        }

        /// <summary>
        /// This is the saved stage for a single GalralioPedidoItem.
        /// </summary>
        public virtual void OnSavedChangesGalralioPedidoItemUser(PedidoCompraProdutoDomainService context, GalralioPedidoItem entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the GalralioPedidoItem saved stage.
        /// </summary>
        public virtual bool HasOnSavedContextChangesGalralioPedidoItemUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set saved hook for GalralioPedidoItem. The parameter is a plain array, so its
        /// Length is fixed for the whole call. An override can read or replace elements but cannot
        /// add entries.
        /// </summary>
        public virtual void OnSavedContextChangesGalralioPedidoItemUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Saved Changes

        #region On Transacted Changes
        /// <summary>
        /// Transacted-stage flag for one GalralioPedidoItem; it is false here.
        /// </summary>
        public virtual bool HasOnTransactedChangesGalralioPedidoItemUser
        {
            get { return false; }
        }

        /// <summary>
        /// This is the transacted stage for a single GalralioPedidoItem.
        /// </summary>
        public virtual void OnTransactedChangesGalralioPedidoItemUser(PedidoCompraProdutoDomainService context, GalralioPedidoItem entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the GalralioPedidoItem transacted stage.
        /// </summary>
        public virtual bool HasOnTransactedContextChangesGalralioPedidoItemUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set transacted hook for GalralioPedidoItem. Like every saving, saved, transacting
        /// and transacted hook, it receives the domain service as its first argument; the cleared
        /// and searching hooks do not.
        /// </summary>
        public virtual void OnTransactedContextChangesGalralioPedidoItemUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Transacted Changes

        #region On Transacting Changes
        /// <summary>
        /// Transacting-stage flag for one GalralioPedidoItem.
        /// </summary>
        public virtual bool HasOnTransactingChangesGalralioPedidoItemUser
        {
            get { return false; }
        }

        /// <summary>
        /// This is the transacting stage for a single GalralioPedidoItem.
        /// </summary>
        public virtual void OnTransactingChangesGalralioPedidoItemUser(PedidoCompraProdutoDomainService context, GalralioPedidoItem entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the GalralioPedidoItem transacting stage.
        /// </summary>
        public virtual bool HasOnTransactingContextChangesGalralioPedidoItemUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set transacting hook for GalralioPedidoItem. An empty array is a valid argument,
        /// and any loop over it simply has no iterations.
        /// </summary>
        public virtual void OnTransactingContextChangesGalralioPedidoItemUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Transacting Changes

        #region On Cleared
        /// <summary>
        /// Flag for the GalralioPedidoItem cleared hook; it is false in the base.
        /// </summary>
        public virtual bool HasOnClearedGalralioPedidoItemUser
        {
            get { return false; }
        }

        /// <summary>
        /// Gets only the GalralioPedidoItem, with no domain service or ChangeOperation. Anything
        /// else the override needs has to come from the subclass itself.
        /// </summary>
        public virtual void OnClearedGalralioPedidoItemUser(GalralioPedidoItem entity)
        {
        }

        #endregion // On Cleared

        #region On Searching
        /// <summary>
        /// Flag for the GalralioPedidoItem search hook. The hook it pairs with works on IQueryable,
        /// like the GalralioPedido one.
        /// </summary>
        public virtual bool HasOnSearchingGalralioPedidoItemUser
        {
            get { return false; }
        }

        /// <summary>
        /// This is an IQueryable search like GalralioPedido, so extra conditions added here stay part of
        /// the Entity Framework query and must be expressions it can translate.
        /// </summary>
        public virtual void OnSearchingGalralioPedidoItemUser(ref IQueryable<GalralioPedidoItem> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
        {
        }

        #endregion // On Searching

        #endregion // GalralioPedidoItem

        #region DigitacaoRapidaSKU

        #region On Saving Changes
        /// <summary>
        /// Saving-stage flag for one DigitacaoRapidaSKU; it is false in the base.
        /// </summary>
        public virtual bool HasOnSavingChangesDigitacaoRapidaSKUUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity saving hook for DigitacaoRapidaSKU. Besides Insert, Update and Delete, the
        /// ChangeOperation enum also has None, so a switch over changeOperation should keep a
        /// default branch.
        /// </summary>
        public virtual void OnSavingChangesDigitacaoRapidaSKUUser(PedidoCompraProdutoDomainService context, DigitacaoRapidaSKU entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the DigitacaoRapidaSKU saving stage.
        /// </summary>
        public virtual bool HasOnSavingContextChangesDigitacaoRapidaSKUUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set saving hook for DigitacaoRapidaSKU. The parameter type does not narrow the
        /// entries to DigitacaoRapidaSKU, so each entry's Entity needs a type test before it is
        /// used.
        /// </summary>
        public virtual void OnSavingContextChangesDigitacaoRapidaSKUUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Saving Changes

        #region On Saved Changes
        /// <summary>
        /// Saved-stage flag for one DigitacaoRapidaSKU.
        /// </summary>
        public virtual bool HasOnSavedChangesDigitacaoRapidaSKUUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity saved hook for DigitacaoRapidaSKU. The base body is empty, so a base call
        /// from an override does nothing.
        /// </summary>
        public virtual void OnSavedChangesDigitacaoRapidaSKUUser(PedidoCompraProdutoDomainService context, DigitacaoRapidaSKU entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the DigitacaoRapidaSKU saved stage.
        /// </summary>
        public virtual bool HasOnSavedContextChangesDigitacaoRapidaSKUUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set saved hook for DigitacaoRapidaSKU. The array is not passed by ref, so the
        /// caller never sees a reassignment of entities inside the override.
        /// </summary>
        public virtual void OnSavedContextChangesDigitacaoRapidaSKUUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Saved Changes

        #region On Transacted Changes
        /// <summary>
        /// Transacted-stage flag for one DigitacaoRapidaSKU.
        /// </summary>
        public virtual bool HasOnTransactedChangesDigitacaoRapidaSKUUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity transacted hook for DigitacaoRapidaSKU. The hook has no return value, so
        /// throwing is the only way it can signal failure, and the exception reaches whatever code
        /// called it.
        /// </summary>
        public virtual void OnTransactedChangesDigitacaoRapidaSKUUser(PedidoCompraProdutoDomainService context, DigitacaoRapidaSKU entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the DigitacaoRapidaSKU transacted stage.
        /// </summary>
        public virtual bool HasOnTransactedContextChangesDigitacaoRapidaSKUUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set transacted hook for DigitacaoRapidaSKU. It receives the same
        /// PedidoCompraProdutoDomainService type as the per-entity hooks, so both forms can reach
        /// the same service members.
        /// </summary>
        public virtual void OnTransactedContextChangesDigitacaoRapidaSKUUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Transacted Changes

        #region On Transacting Changes
        /// <summary>
        /// Transacting-stage flag for one DigitacaoRapidaSKU.
        /// </summary>
        public virtual bool HasOnTransactingChangesDigitacaoRapidaSKUUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity transacting hook for DigitacaoRapidaSKU; its parameters mirror those of the
        /// saving, saved and transacted hooks.
        /// </summary>
        public virtual void OnTransactingChangesDigitacaoRapidaSKUUser(PedidoCompraProdutoDomainService context, DigitacaoRapidaSKU entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the DigitacaoRapidaSKU transacting stage.
        /// </summary>
        public virtual bool HasOnTransactingContextChangesDigitacaoRapidaSKUUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set transacting hook for DigitacaoRapidaSKU; the base leaves the array and its
        /// entries untouched.
        /// </summary>
        public virtual void OnTransactingContextChangesDigitacaoRapidaSKUUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Transacting Changes

        #region On Cleared
        /// <summary>
        /// Flag for the DigitacaoRapidaSKU cleared hook.
        /// </summary>
        public virtual bool HasOnClearedDigitacaoRapidaSKUUser
        {
            get { return false; }
        }

        /// <summary>
        /// Cleared hook for DigitacaoRapidaSKU. It receives only the entity, so it has neither the
        /// domain service nor the change operation.
        /// </summary>
        public virtual void OnClearedDigitacaoRapidaSKUUser(DigitacaoRapidaSKU entity)
        {
        }

        #endregion // On Cleared

        #region On Searching
        /// <summary>
        /// Flag for the DigitacaoRapidaSKU search hook. The hook it pairs with works on IEnumerable
        /// rather than IQueryable.
        /// </summary>
        public virtual bool HasOnSearchingDigitacaoRapidaSKUUser
        {
            get { return false; }
        }

        /// <summary>
        /// Unlike the GalralioPedido hooks, this one receives an IEnumerable by ref. Any Where or
        /// OrderBy added here runs in memory on items that have already been produced, not inside a
        /// store query.
        /// </summary>
        public virtual void OnSearchingDigitacaoRapidaSKUUser(ref IEnumerable<DigitacaoRapidaSKU> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
        {
        }

        #endregion // On Searching

        #endregion // DigitacaoRapidaSKU

        #region CriticasSKU

        #region On Saving Changes

        /// <summary>
        /// Saving-stage flag for one CriticasSKU; it is false in the base.
        /// </summary>
        public virtual bool HasOnSavingChangesCriticasSKUUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity saving hook for CriticasSKU. Reassigning the entity parameter stays local,
        /// because only searchDefinition in the search hooks is passed by ref in this class.
        /// </summary>
        public virtual void OnSavingChangesCriticasSKUUser(PedidoCompraProdutoDomainService context, CriticasSKU entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the CriticasSKU saving stage.
        /// </summary>
        public virtual bool HasOnSavingContextChangesCriticasSKUUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set saving hook for CriticasSKU. Each entry's Entity is typed object, so it needs
        /// a type test before it can be used as a CriticasSKU.
        /// </summary>
        public virtual void OnSavingContextChangesCriticasSKUUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Saving Changes

        #region On Saved Changes

        /// <summary>
        /// Saved-stage flag for one CriticasSKU.
        /// </summary>
        public virtual bool HasOnSavedChangesCriticasSKUUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity saved hook for CriticasSKU; the base does nothing with the entity or the
        /// operation.
        /// </summary>
        public virtual void OnSavedChangesCriticasSKUUser(PedidoCompraProdutoDomainService context, CriticasSKU entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the CriticasSKU saved stage.
        /// </summary>
        public virtual bool HasOnSavedContextChangesCriticasSKUUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set saved hook for CriticasSKU. An empty array is valid here and leaves a loop
        /// with zero iterations.
        /// </summary>
        public virtual void OnSavedContextChangesCriticasSKUUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Saved Changes

        #region On Transacted Changes

        /// <summary>
        /// Transacted-stage flag for one CriticasSKU.
        /// </summary>
        public virtual bool HasOnTransactedChangesCriticasSKUUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity transacted hook for CriticasSKU. An exception thrown here propagates to the
        /// caller of the hook.
        /// </summary>
        public virtual void OnTransactedChangesCriticasSKUUser(PedidoCompraProdutoDomainService context, CriticasSKU entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the CriticasSKU transacted stage.
        /// </summary>
        public virtual bool HasOnTransactedContextChangesCriticasSKUUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set transacted hook for CriticasSKU; an override may call base at any point
        /// without any effect.
        /// </summary>
        public virtual void OnTransactedContextChangesCriticasSKUUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Transacted Changes

        #region On Transacting Changes

        /// <summary>
        /// Transacting-stage flag for one CriticasSKU.
        /// </summary>
        public virtual bool HasOnTransactingChangesCriticasSKUUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity transacting hook for CriticasSKU; it takes the same three parameters as the
        /// other per-entity stages.
        /// </summary>
        public virtual void OnTransactingChangesCriticasSKUUser(PedidoCompraProdutoDomainService context, CriticasSKU entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the CriticasSKU transacting stage.
        /// </summary>
        public virtual bool HasOnTransactingContextChangesCriticasSKUUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set transacting hook for CriticasSKU. Writing entities[i] changes the caller's
        /// array, but assigning a new array to entities does not.
        /// </summary>
        public virtual void OnTransactingContextChangesCriticasSKUUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Transacting Changes

        #region On Cleared

        /// <summary>
        /// Flag for the CriticasSKU cleared hook.
        /// </summary>
        public virtual bool HasOnClearedCriticasSKUUser
        {
            get { return false; }
        }

        /// <summary>
        /// Cleared hook for CriticasSKU. It has only the entity to work with, with no context and
        /// no change operation.
        /// </summary>
        public virtual void OnClearedCriticasSKUUser(CriticasSKU entity)
        {
        }

        #endregion // On Cleared

        #region On Searching

        /// <summary>
        /// Flag for the CriticasSKU search hook; it is false in the base.
        /// </summary>
        public virtual bool HasOnSearchingCriticasSKUUser
        {
            get { return false; }
        }

        /// <summary>
        /// Works on IEnumerable by ref, like DigitacaoRapidaSKU. A Where or OrderBy added here is
        /// deferred and runs only when the caller enumerates the result, and enumerating twice runs
        /// it twice. The composed sequence must be assigned back to searchDefinition, or the caller
        /// keeps the original.
        /// </summary>
        public virtual void OnSearchingCriticasSKUUser(ref IEnumerable<CriticasSKU> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
        {
        }

        #endregion // On Searching

        #endregion // CriticasSKU

        #region LogPedido

        #region On Saving Changes

        /// <summary>
        /// Saving-stage flag for one LogPedido; it is false in the base.
        /// </summary>
        public virtual bool HasOnSavingChangesLogPedidoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity saving hook for LogPedido. Code that branches on changeOperation should also
        /// cover None, not just Insert, Update and Delete.
        /// </summary>
        public virtual void OnSavingChangesLogPedidoUser(PedidoCompraProdutoDomainService context, LogPedido entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the LogPedido saving stage.
        /// </summary>
        public virtual bool HasOnSavingContextChangesLogPedidoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set saving hook for LogPedido. The array type does not limit its entries to
        /// LogPedido, so each Entity needs a type test.
        /// </summary>
        public virtual void OnSavingContextChangesLogPedidoUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Saving Changes

        #region On Saved Changes

        /// <summary>
        /// Saved-stage flag for one LogPedido.
        /// </summary>
        public virtual bool HasOnSavedChangesLogPedidoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity saved hook for LogPedido; the base body is empty.
        /// </summary>
        public virtual void OnSavedChangesLogPedidoUser(PedidoCompraProdutoDomainService context, LogPedido entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the LogPedido saved stage.
        /// </summary>
        public virtual bool HasOnSavedContextChangesLogPedidoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set saved hook for LogPedido. It receives the whole array in one call, rather
        /// than one entity per call as the hook above does.
        /// </summary>
        public virtual void OnSavedContextChangesLogPedidoUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Saved Changes

        #region On Transacted Changes

        /// <summary>
        /// Transacted-stage flag for one LogPedido.
        /// </summary>
        public virtual bool HasOnTransactedChangesLogPedidoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity transacted hook for LogPedido. It returns void, so only an exception can
        /// carry a failure out of it.
        /// </summary>
        public virtual void OnTransactedChangesLogPedidoUser(PedidoCompraProdutoDomainService context, LogPedido entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the LogPedido transacted stage.
        /// </summary>
        public virtual bool HasOnTransactedContextChangesLogPedidoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set transacted hook for LogPedido.
        /// </summary>
        public virtual void OnTransactedContextChangesLogPedidoUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Transacted Changes

        #region On Transacting Changes

        /// <summary>
        /// Transacting-stage flag for one LogPedido.
        /// </summary>
        public virtual bool HasOnTransactingChangesLogPedidoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity transacting hook for LogPedido.
        /// </summary>
        public virtual void OnTransactingChangesLogPedidoUser(PedidoCompraProdutoDomainService context, LogPedido entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the LogPedido transacting stage.
        /// </summary>
        public virtual bool HasOnTransactingContextChangesLogPedidoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set transacting hook for LogPedido; the base leaves the array unchanged.
        /// </summary>
        public virtual void OnTransactingContextChangesLogPedidoUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Transacting Changes

        #region On Cleared

        /// <summary>
        /// Flag for the LogPedido cleared hook.
        /// </summary>
        public virtual bool HasOnClearedLogPedidoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Cleared hook for LogPedido. It gets only the entity, with no domain service or change
        /// operation.
        /// </summary>
        public virtual void OnClearedLogPedidoUser(LogPedido entity)
        {
        }

        #endregion // On Cleared

        #region On Searching

        /// <summary>
        /// Flag for the LogPedido search hook; the hook it pairs with works on IQueryable.
        /// </summary>
        public virtual bool HasOnSearchingLogPedidoUser
        {
            get { return false; }
        }

        /// <summary>
        /// LogPedido searches use IQueryable, so a condition added here becomes part of the
        /// expression tree, and the query provider must be able to translate it. Calls the provider
        /// cannot translate fail only when the query is executed, not at the point they are added.
        /// Assign the composed query back to searchDefinition, or the caller keeps the original.
        /// </summary>
        public virtual void OnSearchingLogPedidoUser(ref IQueryable<LogPedido> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
        {
        }

        #endregion // On Searching

        #endregion // LogPedido

        #region LogPedidoItem

        #region On Saving Changes

        /// <summary>
        /// Saving-stage flag for one LogPedidoItem; it is false in the base.
        /// </summary>
        public virtual bool HasOnSavingChangesLogPedidoItemUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity saving hook for LogPedidoItem. Reassigning the entity parameter is not
        /// visible outside, since it is passed by value.
        /// </summary>
        public virtual void OnSavingChangesLogPedidoItemUser(PedidoCompraProdutoDomainService context, LogPedidoItem entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the LogPedidoItem saving stage.
        /// </summary>
        public virtual bool HasOnSavingContextChangesLogPedidoItemUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set saving hook for LogPedidoItem; each entry's Entity needs a type test before
        /// it can be used as a LogPedidoItem.
        /// </summary>
        public virtual void OnSavingContextChangesLogPedidoItemUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Saving Changes

        #region On Saved Changes

        /// <summary>
        /// Saved-stage flag for one LogPedidoItem.
        /// </summary>
        public virtual bool HasOnSavedChangesLogPedidoItemUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity saved hook for LogPedidoItem; the base does nothing.
        /// </summary>
        public virtual void OnSavedChangesLogPedidoItemUser(PedidoCompraProdutoDomainService context, LogPedidoItem entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the LogPedidoItem saved stage.
        /// </summary>
        public virtual bool HasOnSavedContextChangesLogPedidoItemUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set saved hook for LogPedidoItem.
        /// </summary>
        public virtual void OnSavedContextChangesLogPedidoItemUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Saved Changes

        #region On Transacted Changes

        /// <summary>
        /// Transacted-stage flag for one LogPedidoItem.
        /// </summary>
        public virtual bool HasOnTransactedChangesLogPedidoItemUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity transacted hook for LogPedidoItem; any exception thrown here propagates to
        /// its caller.
        /// </summary>
        public virtual void OnTransactedChangesLogPedidoItemUser(PedidoCompraProdutoDomainService context, LogPedidoItem entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the LogPedidoItem transacted stage.
        /// </summary>
        public virtual bool HasOnTransactedContextChangesLogPedidoItemUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set transacted hook for LogPedidoItem.
        /// </summary>
        public virtual void OnTransactedContextChangesLogPedidoItemUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Transacted Changes

        #region On Transacting Changes

        /// <summary>
        /// Transacting-stage flag for one LogPedidoItem.
        /// </summary>
        public virtual bool HasOnTransactingChangesLogPedidoItemUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity transacting hook for LogPedidoItem.
        /// </summary>
        public virtual void OnTransactingChangesLogPedidoItemUser(PedidoCompraProdutoDomainService context, LogPedidoItem entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the LogPedidoItem transacting stage.
        /// </summary>
        public virtual bool HasOnTransactingContextChangesLogPedidoItemUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set transacting hook for LogPedidoItem; an empty array is valid input.
        /// </summary>
        public virtual void OnTransactingContextChangesLogPedidoItemUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Transacting Changes

        #region On Cleared

        /// <summary>
        /// Flag for the LogPedidoItem cleared hook.
        /// </summary>
        public virtual bool HasOnClearedLogPedidoItemUser
        {
            get { return false; }
        }

        /// <summary>
        /// Cleared hook for LogPedidoItem, which receives the entity alone.
        /// </summary>
        public virtual void OnClearedLogPedidoItemUser(LogPedidoItem entity)
        {
        }

        #endregion // On Cleared

        #region On Searching

        /// <summary>
        /// Flag for the LogPedidoItem search hook.
        /// </summary>
        public virtual bool HasOnSearchingLogPedidoItemUser
        {
            get { return false; }
        }

        /// <summary>
        /// IQueryable search for LogPedidoItem. For example, searchDefinition =
        /// searchDefinition.OrderBy(x =&gt; ...) replaces the caller's query with a sorted one,
        /// while setting it to another query discards the caller's conditions entirely. Additions
        /// to searchList change the caller's list, because it is the same List object.
        /// </summary>
        public virtual void OnSearchingLogPedidoItemUser(ref IQueryable<LogPedidoItem> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
        {
        }

        #endregion // On Searching

        #endregion // LogPedidoItem

        #region LogPedidoItemMovimentacao

        #region On Saving Changes

        /// <summary>
        /// Saving-stage flag for one LogPedidoItemMovimentacao; it is false in the base.
        /// </summary>
        public virtual bool HasOnSavingChangesLogPedidoItemMovimentacaoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity saving hook for LogPedidoItemMovimentacao. A switch over changeOperation
        /// should keep a default branch for None.
        /// </summary>
        public virtual void OnSavingChangesLogPedidoItemMovimentacaoUser(PedidoCompraProdutoDomainService context, LogPedidoItemMovimentacao entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the LogPedidoItemMovimentacao saving stage.
        /// </summary>
        public virtual bool HasOnSavingContextChangesLogPedidoItemMovimentacaoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set saving hook for LogPedidoItemMovimentacao; the entries need a type test
        /// before they are cast.
        /// </summary>
        public virtual void OnSavingContextChangesLogPedidoItemMovimentacaoUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Saving Changes

        #region On Saved Changes

        /// <summary>
        /// Saved-stage flag for one LogPedidoItemMovimentacao.
        /// </summary>
        public virtual bool HasOnSavedChangesLogPedidoItemMovimentacaoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity saved hook for LogPedidoItemMovimentacao.
        /// </summary>
        public virtual void OnSavedChangesLogPedidoItemMovimentacaoUser(PedidoCompraProdutoDomainService context, LogPedidoItemMovimentacao entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the LogPedidoItemMovimentacao saved stage.
        /// </summary>
        public virtual bool HasOnSavedContextChangesLogPedidoItemMovimentacaoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set saved hook for LogPedidoItemMovimentacao.
        /// </summary>
        public virtual void OnSavedContextChangesLogPedidoItemMovimentacaoUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Saved Changes

        #region On Transacted Changes

        /// <summary>
        /// Transacted-stage flag for one LogPedidoItemMovimentacao.
        /// </summary>
        public virtual bool HasOnTransactedChangesLogPedidoItemMovimentacaoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity transacted hook for LogPedidoItemMovimentacao; it has no return value, so
        /// failure can only leave it as an exception.
        /// </summary>
        public virtual void OnTransactedChangesLogPedidoItemMovimentacaoUser(PedidoCompraProdutoDomainService context, LogPedidoItemMovimentacao entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the LogPedidoItemMovimentacao transacted stage.
        /// </summary>
        public virtual bool HasOnTransactedContextChangesLogPedidoItemMovimentacaoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set transacted hook for LogPedidoItemMovimentacao.
        /// </summary>
        public virtual void OnTransactedContextChangesLogPedidoItemMovimentacaoUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Transacted Changes

        #region On Transacting Changes

        /// <summary>
        /// Transacting-stage flag for one LogPedidoItemMovimentacao.
        /// </summary>
        public virtual bool HasOnTransactingChangesLogPedidoItemMovimentacaoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity transacting hook for LogPedidoItemMovimentacao.
        /// </summary>
        public virtual void OnTransactingChangesLogPedidoItemMovimentacaoUser(PedidoCompraProdutoDomainService context, LogPedidoItemMovimentacao entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the LogPedidoItemMovimentacao transacting stage.
        /// </summary>
        public virtual bool HasOnTransactingContextChangesLogPedidoItemMovimentacaoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set transacting hook for LogPedidoItemMovimentacao.
        /// </summary>
        public virtual void OnTransactingContextChangesLogPedidoItemMovimentacaoUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Transacting Changes

        #region On Cleared

        /// <summary>
        /// Flag for the LogPedidoItemMovimentacao cleared hook.
        /// </summary>
        public virtual bool HasOnClearedLogPedidoItemMovimentacaoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Cleared hook for LogPedidoItemMovimentacao, with no context or change operation among
        /// its parameters.
        /// </summary>
        public virtual void OnClearedLogPedidoItemMovimentacaoUser(LogPedidoItemMovimentacao entity)
        {
        }

        #endregion // On Cleared

        #region On Searching

        /// <summary>
        /// Flag for the LogPedidoItemMovimentacao search hook; it is false here.
        /// </summary>
        public virtual bool HasOnSearchingLogPedidoItemMovimentacaoUser
        {
            get { return false; }
        }

        /// <summary>
        /// IQueryable search for LogPedidoItemMovimentacao; conditions added here must be
        /// translatable by the query provider. Only an assignment to searchDefinition reaches the
        /// caller, because the parameter is passed by ref; a bare Where call does not.
        /// </summary>
        public virtual void OnSearchingLogPedidoItemMovimentacaoUser(ref IQueryable<LogPedidoItemMovimentacao> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
        {
        }

        #endregion // On Searching

        #endregion // LogPedidoItemMovimentacao

        #region LogPedidoMovimentacao

        #region On Saving Changes

        /// <summary>
        /// Saving-stage flag for one LogPedidoMovimentacao; it is false in the base.
        /// </summary>
        public virtual bool HasOnSavingChangesLogPedidoMovimentacaoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity saving hook for LogPedidoMovimentacao.
        /// </summary>
        public virtual void OnSavingChangesLogPedidoMovimentacaoUser(PedidoCompraProdutoDomainService context, LogPedidoMovimentacao entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the LogPedidoMovimentacao saving stage.
        /// </summary>
        public virtual bool HasOnSavingContextChangesLogPedidoMovimentacaoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set saving hook for LogPedidoMovimentacao; each entry's Entity is typed object.
        /// </summary>
        public virtual void OnSavingContextChangesLogPedidoMovimentacaoUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Saving Changes

        #region On Saved Changes

        /// <summary>
        /// Saved-stage flag for one LogPedidoMovimentacao.
        /// </summary>
        public virtual bool HasOnSavedChangesLogPedidoMovimentacaoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity saved hook for LogPedidoMovimentacao.
        /// </summary>
        public virtual void OnSavedChangesLogPedidoMovimentacaoUser(PedidoCompraProdutoDomainService context, LogPedidoMovimentacao entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the LogPedidoMovimentacao saved stage.
        /// </summary>
        public virtual bool HasOnSavedContextChangesLogPedidoMovimentacaoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set saved hook for LogPedidoMovimentacao.
        /// </summary>
        public virtual void OnSavedContextChangesLogPedidoMovimentacaoUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Saved Changes

        #region On Transacted Changes

        /// <summary>
        /// Transacted-stage flag for one LogPedidoMovimentacao.
        /// </summary>
        public virtual bool HasOnTransactedChangesLogPedidoMovimentacaoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity transacted hook for LogPedidoMovimentacao.
        /// </summary>
        public virtual void OnTransactedChangesLogPedidoMovimentacaoUser(PedidoCompraProdutoDomainService context, LogPedidoMovimentacao entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the LogPedidoMovimentacao transacted stage.
        /// </summary>
        public virtual bool HasOnTransactedContextChangesLogPedidoMovimentacaoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set transacted hook for LogPedidoMovimentacao.
        /// </summary>
        public virtual void OnTransactedContextChangesLogPedidoMovimentacaoUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Transacted Changes

        #region On Transacting Changes

        /// <summary>
        /// Transacting-stage flag for one LogPedidoMovimentacao.
        /// </summary>
        public virtual bool HasOnTransactingChangesLogPedidoMovimentacaoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity transacting hook for LogPedidoMovimentacao.
        /// </summary>
        public virtual void OnTransactingChangesLogPedidoMovimentacaoUser(PedidoCompraProdutoDomainService context, LogPedidoMovimentacao entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the LogPedidoMovimentacao transacting stage.
        /// </summary>
        public virtual bool HasOnTransactingContextChangesLogPedidoMovimentacaoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set transacting hook for LogPedidoMovimentacao.
        /// </summary>
        public virtual void OnTransactingContextChangesLogPedidoMovimentacaoUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Transacting Changes

        #region On Cleared

        /// <summary>
        /// Flag for the LogPedidoMovimentacao cleared hook.
        /// </summary>
        public virtual bool HasOnClearedLogPedidoMovimentacaoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Cleared hook for LogPedidoMovimentacao, which receives only the entity.
        /// </summary>
        public virtual void OnClearedLogPedidoMovimentacaoUser(LogPedidoMovimentacao entity)
        {
        }

        #endregion // On Cleared

        #region On Searching

        /// <summary>
        /// Flag for the LogPedidoMovimentacao search hook.
        /// </summary>
        public virtual bool HasOnSearchingLogPedidoMovimentacaoUser
        {
            get { return false; }
        }

        /// <summary>
        /// IQueryable search for LogPedidoMovimentacao, the last of the six entity types whose
        /// search hooks take an IQueryable. The composed query must be assigned back to
        /// searchDefinition.
        /// </summary>
        public virtual void OnSearchingLogPedidoMovimentacaoUser(ref IQueryable<LogPedidoMovimentacao> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
        {
        }

        #endregion // On Searching

        #endregion // LogPedidoMovimentacao

        #region SimulacaoCondicaoPamentoParcelas

        #region On Saving Changes

        /// <summary>
        /// Saving-stage flag for one SimulacaoCondicaoPamentoParcelas; it is false in the base.
        /// </summary>
        public virtual bool HasOnSavingChangesSimulacaoCondicaoPamentoParcelasUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity saving hook for SimulacaoCondicaoPamentoParcelas. Assigning a new object to
        /// entity stays local to the override.
        /// </summary>
        public virtual void OnSavingChangesSimulacaoCondicaoPamentoParcelasUser(PedidoCompraProdutoDomainService context, SimulacaoCondicaoPamentoParcelas entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the SimulacaoCondicaoPamentoParcelas saving stage.
        /// </summary>
        public virtual bool HasOnSavingContextChangesSimulacaoCondicaoPamentoParcelasUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set saving hook for SimulacaoCondicaoPamentoParcelas; test each entry's Entity
        /// before casting it.
        /// </summary>
        public virtual void OnSavingContextChangesSimulacaoCondicaoPamentoParcelasUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Saving Changes

        #region On Saved Changes

        /// <summary>
        /// Saved-stage flag for one SimulacaoCondicaoPamentoParcelas.
        /// </summary>
        public virtual bool HasOnSavedChangesSimulacaoCondicaoPamentoParcelasUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity saved hook for SimulacaoCondicaoPamentoParcelas.
        /// </summary>
        public virtual void OnSavedChangesSimulacaoCondicaoPamentoParcelasUser(PedidoCompraProdutoDomainService context, SimulacaoCondicaoPamentoParcelas entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the SimulacaoCondicaoPamentoParcelas saved stage.
        /// </summary>
        public virtual bool HasOnSavedContextChangesSimulacaoCondicaoPamentoParcelasUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set saved hook for SimulacaoCondicaoPamentoParcelas.
        /// </summary>
        public virtual void OnSavedContextChangesSimulacaoCondicaoPamentoParcelasUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Saved Changes

        #region On Transacted Changes

        /// <summary>
        /// Transacted-stage flag for one SimulacaoCondicaoPamentoParcelas.
        /// </summary>
        public virtual bool HasOnTransactedChangesSimulacaoCondicaoPamentoParcelasUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity transacted hook for SimulacaoCondicaoPamentoParcelas.
        /// </summary>
        public virtual void OnTransactedChangesSimulacaoCondicaoPamentoParcelasUser(PedidoCompraProdutoDomainService context, SimulacaoCondicaoPamentoParcelas entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the SimulacaoCondicaoPamentoParcelas transacted stage.
        /// </summary>
        public virtual bool HasOnTransactedContextChangesSimulacaoCondicaoPamentoParcelasUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set transacted hook for SimulacaoCondicaoPamentoParcelas.
        /// </summary>
        public virtual void OnTransactedContextChangesSimulacaoCondicaoPamentoParcelasUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Transacted Changes

        #region On Transacting Changes

        /// <summary>
        /// Transacting-stage flag for one SimulacaoCondicaoPamentoParcelas.
        /// </summary>
        public virtual bool HasOnTransactingChangesSimulacaoCondicaoPamentoParcelasUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity transacting hook for SimulacaoCondicaoPamentoParcelas.
        /// </summary>
        public virtual void OnTransactingChangesSimulacaoCondicaoPamentoParcelasUser(PedidoCompraProdutoDomainService context, SimulacaoCondicaoPamentoParcelas entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the SimulacaoCondicaoPamentoParcelas transacting stage.
        /// </summary>
        public virtual bool HasOnTransactingContextChangesSimulacaoCondicaoPamentoParcelasUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set transacting hook for SimulacaoCondicaoPamentoParcelas.
        /// </summary>
        public virtual void OnTransactingContextChangesSimulacaoCondicaoPamentoParcelasUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Transacting Changes

        #region On Cleared

        /// <summary>
        /// Flag for the SimulacaoCondicaoPamentoParcelas cleared hook.
        /// </summary>
        public virtual bool HasOnClearedSimulacaoCondicaoPamentoParcelasUser
        {
            get { return false; }
        }

        /// <summary>
        /// Cleared hook for SimulacaoCondicaoPamentoParcelas, taking only the entity.
        /// </summary>
        public virtual void OnClearedSimulacaoCondicaoPamentoParcelasUser(SimulacaoCondicaoPamentoParcelas entity)
        {
        }

        #endregion // On Cleared

        #region On Searching

        /// <summary>
        /// Flag for the SimulacaoCondicaoPamentoParcelas search hook; the hook it pairs with works
        /// on IEnumerable.
        /// </summary>
        public virtual bool HasOnSearchingSimulacaoCondicaoPamentoParcelasUser
        {
            get { return false; }
        }

        /// <summary>
        /// IEnumerable search by ref. For example, if searchDefinition yields 10 items and the
        /// override assigns searchDefinition = searchDefinition.Where(x =&gt; ...) with a condition
        /// true for 3 of them, the caller then enumerates 3. Without the assignment the caller
        /// still enumerates all 10.
        /// </summary>
        public virtual void OnSearchingSimulacaoCondicaoPamentoParcelasUser(ref IEnumerable<SimulacaoCondicaoPamentoParcelas> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
        {
        }

        #endregion // On Searching

        #endregion // SimulacaoCondicaoPamentoParcelas

        #region SimulacaoCondicaoPagamento

        #region On Saving Changes

        /// <summary>
        /// Saving-stage flag for one SimulacaoCondicaoPagamento; it is false in the base.
        /// </summary>
        public virtual bool HasOnSavingChangesSimulacaoCondicaoPagamentoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity saving hook for SimulacaoCondicaoPagamento; the base ignores all three
        /// arguments.
        /// </summary>
        public virtual void OnSavingChangesSimulacaoCondicaoPagamentoUser(PedidoCompraProdutoDomainService context, SimulacaoCondicaoPagamento entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the SimulacaoCondicaoPagamento saving stage.
        /// </summary>
        public virtual bool HasOnSavingContextChangesSimulacaoCondicaoPagamentoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set saving hook for SimulacaoCondicaoPagamento; a loop over an empty array does
        /// nothing.
        /// </summary>
        public virtual void OnSavingContextChangesSimulacaoCondicaoPagamentoUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Saving Changes

        #region On Saved Changes

        /// <summary>
        /// Saved-stage flag for one SimulacaoCondicaoPagamento.
        /// </summary>
        public virtual bool HasOnSavedChangesSimulacaoCondicaoPagamentoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity saved hook for SimulacaoCondicaoPagamento.
        /// </summary>
        public virtual void OnSavedChangesSimulacaoCondicaoPagamentoUser(PedidoCompraProdutoDomainService context, SimulacaoCondicaoPagamento entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the SimulacaoCondicaoPagamento saved stage.
        /// </summary>
        public virtual bool HasOnSavedContextChangesSimulacaoCondicaoPagamentoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set saved hook for SimulacaoCondicaoPagamento.
        /// </summary>
        public virtual void OnSavedContextChangesSimulacaoCondicaoPagamentoUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Saved Changes

        #region On Transacted Changes

        /// <summary>
        /// Transacted-stage flag for one SimulacaoCondicaoPagamento.
        /// </summary>
        public virtual bool HasOnTransactedChangesSimulacaoCondicaoPagamentoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity transacted hook for SimulacaoCondicaoPagamento.
        /// </summary>
        public virtual void OnTransactedChangesSimulacaoCondicaoPagamentoUser(PedidoCompraProdutoDomainService context, SimulacaoCondicaoPagamento entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the SimulacaoCondicaoPagamento transacted stage.
        /// </summary>
        public virtual bool HasOnTransactedContextChangesSimulacaoCondicaoPagamentoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set transacted hook for SimulacaoCondicaoPagamento.
        /// </summary>
        public virtual void OnTransactedContextChangesSimulacaoCondicaoPagamentoUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Transacted Changes

        #region On Transacting Changes

        /// <summary>
        /// Transacting-stage flag for one SimulacaoCondicaoPagamento.
        /// </summary>
        public virtual bool HasOnTransactingChangesSimulacaoCondicaoPagamentoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity transacting hook for SimulacaoCondicaoPagamento.
        /// </summary>
        public virtual void OnTransactingChangesSimulacaoCondicaoPagamentoUser(PedidoCompraProdutoDomainService context, SimulacaoCondicaoPagamento entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the SimulacaoCondicaoPagamento transacting stage.
        /// </summary>
        public virtual bool HasOnTransactingContextChangesSimulacaoCondicaoPagamentoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set transacting hook for SimulacaoCondicaoPagamento.
        /// </summary>
        public virtual void OnTransactingContextChangesSimulacaoCondicaoPagamentoUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Transacting Changes

        #region On Cleared

        /// <summary>
        /// Flag for the SimulacaoCondicaoPagamento cleared hook.
        /// </summary>
        public virtual bool HasOnClearedSimulacaoCondicaoPagamentoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Cleared hook for SimulacaoCondicaoPagamento, with the entity as its only parameter.
        /// </summary>
        public virtual void OnClearedSimulacaoCondicaoPagamentoUser(SimulacaoCondicaoPagamento entity)
        {
        }

        #endregion // On Cleared

        #region On Searching

        /// <summary>
        /// Flag for the SimulacaoCondicaoPagamento search hook.
        /// </summary>
        public virtual bool HasOnSearchingSimulacaoCondicaoPagamentoUser
        {
            get { return false; }
        }

        /// <summary>
        /// IEnumerable search by ref for SimulacaoCondicaoPagamento. Added operators are deferred
        /// and run in memory each time the caller enumerates, so a costly condition is paid once
        /// per enumeration.
        /// </summary>
        public virtual void OnSearchingSimulacaoCondicaoPagamentoUser(ref IEnumerable<SimulacaoCondicaoPagamento> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
        {
        }

        #endregion // On Searching

        #endregion // SimulacaoCondicaoPagamento

        #region MapaPedidoCompraProduto

        #region On Saving Changes

        /// <summary>
        /// Saving-stage flag for one MapaPedidoCompraProduto; it is false in the base.
        /// </summary>
        public virtual bool HasOnSavingChangesMapaPedidoCompraProdutoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity saving hook for MapaPedidoCompraProduto; a switch over changeOperation should
        /// handle None as well.
        /// </summary>
        public virtual void OnSavingChangesMapaPedidoCompraProdutoUser(PedidoCompraProdutoDomainService context, MapaPedidoCompraProduto entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the MapaPedidoCompraProduto saving stage.
        /// </summary>
        public virtual bool HasOnSavingContextChangesMapaPedidoCompraProdutoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set saving hook for MapaPedidoCompraProduto; each entry's Entity needs a type
        /// test first.
        /// </summary>
        public virtual void OnSavingContextChangesMapaPedidoCompraProdutoUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Saving Changes

        #region On Saved Changes

        /// <summary>
        /// Saved-stage flag for one MapaPedidoCompraProduto.
        /// </summary>
        public virtual bool HasOnSavedChangesMapaPedidoCompraProdutoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity saved hook for MapaPedidoCompraProduto.
        /// </summary>
        public virtual void OnSavedChangesMapaPedidoCompraProdutoUser(PedidoCompraProdutoDomainService context, MapaPedidoCompraProduto entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the MapaPedidoCompraProduto saved stage.
        /// </summary>
        public virtual bool HasOnSavedContextChangesMapaPedidoCompraProdutoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set saved hook for MapaPedidoCompraProduto.
        /// </summary>
        public virtual void OnSavedContextChangesMapaPedidoCompraProdutoUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Saved Changes

        #region On Transacted Changes

        /// <summary>
        /// Transacted-stage flag for one MapaPedidoCompraProduto.
        /// </summary>
        public virtual bool HasOnTransactedChangesMapaPedidoCompraProdutoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity transacted hook for MapaPedidoCompraProduto.
        /// </summary>
        public virtual void OnTransactedChangesMapaPedidoCompraProdutoUser(PedidoCompraProdutoDomainService context, MapaPedidoCompraProduto entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the MapaPedidoCompraProduto transacted stage.
        /// </summary>
        public virtual bool HasOnTransactedContextChangesMapaPedidoCompraProdutoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set transacted hook for MapaPedidoCompraProduto.
        /// </summary>
        public virtual void OnTransactedContextChangesMapaPedidoCompraProdutoUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Transacted Changes

        #region On Transacting Changes

        /// <summary>
        /// Transacting-stage flag for one MapaPedidoCompraProduto.
        /// </summary>
        public virtual bool HasOnTransactingChangesMapaPedidoCompraProdutoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Per-entity transacting hook for MapaPedidoCompraProduto.
        /// </summary>
        public virtual void OnTransactingChangesMapaPedidoCompraProdutoUser(PedidoCompraProdutoDomainService context, MapaPedidoCompraProduto entity, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Flag for the change-set form of the MapaPedidoCompraProduto transacting stage.
        /// </summary>
        public virtual bool HasOnTransactingContextChangesMapaPedidoCompraProdutoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Change-set transacting hook for MapaPedidoCompraProduto.
        /// </summary>
        public virtual void OnTransactingContextChangesMapaPedidoCompraProdutoUser(PedidoCompraProdutoDomainService context,
                                                System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities)
        {
        }

        #endregion // On Transacting Changes

        #region On Cleared

        /// <summary>
        /// Flag for the MapaPedidoCompraProduto cleared hook.
        /// </summary>
        public virtual bool HasOnClearedMapaPedidoCompraProdutoUser
        {
            get { return false; }
        }

        /// <summary>
        /// Cleared hook for MapaPedidoCompraProduto, which receives only the entity.
        /// </summary>
        public virtual void OnClearedMapaPedidoCompraProdutoUser(MapaPedidoCompraProduto entity)
        {
        }

        #endregion // On Cleared

        #region On Searching

        /// <summary>
        /// Flag for the MapaPedidoCompraProduto search hook; like every Has… property here, it is
        /// false until overridden.
        /// </summary>
        public virtual bool HasOnSearchingMapaPedidoCompraProdutoUser
        {
            get { return false; }
        }

        /// <summary>
        /// IEnumerable search by ref for MapaPedidoCompraProduto. Narrow the sequence by assigning
        /// back to searchDefinition; changes to searchList act on the caller's own List object.
        /// </summary>
        public virtual void OnSearchingMapaPedidoCompraProdutoUser(ref IEnumerable<MapaPedidoCompraProduto> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
        {
        }

        #endregion // On Searching

        #endregion // MapaPedidoCompraProduto
    }
}
