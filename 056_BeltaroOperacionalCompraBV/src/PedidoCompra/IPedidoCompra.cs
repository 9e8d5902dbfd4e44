/*
 * Declares per-entity extension points for the purchase-order domain service. For each of eleven
 * entity types it offers saving, saved, transacting and transacted hooks, each in a single-entity
 * form and a ChangeSetEntry-array form, plus a cleared hook and a search hook. Every hook is a
 * pair: a virtual bool Has... property that returns false, and a virtual method whose body throws
 * NotImplementedException. A subclass overrides only the pairs it needs, turning the flag to true
 * and supplying the method. The flags are the only signal these members give about which hooks
 * exist, and the base methods do no work of their own.
 */
using Beltaro.Operacional.Compra.BV.PedidoCompra;

using System.ServiceModel;

using System.Linq;


using System.ServiceModel.DomainServices.Server;

using Beltaro.Tools;

using System.Collections.Generic;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
/// <summary>
/// Abstract, but without a single abstract member, so a subclass compiles with no overrides and
/// inherits every flag as false. Only a subclass can be instantiated. There are no fields and no
/// shared state: every member is a public virtual instance property or method. An instance
/// therefore carries nothing between hook calls beyond what a subclass adds, and each call sees
/// only its own arguments.
/// </summary>
public abstract class IPedidoCompra
    {
        #region Opção OnSavingChangesMethod
        /// <summary>
        /// Default false: no custom per-entity saving hook for GalralioPedido. Override together with
        /// OnSavingChangesGalralioPedidoUser.
        /// </summary>
        public virtual bool HasOnSavingChangesGalralioPedidoUser
        {
            get
            {
                // A constant false, computed on every read with no backing field. There is no
                // setter, so the value can only change by overriding the property in a subclass.
                // Flipping it at run time on an existing instance is not possible.
                return false;
            }
        }
        /// <summary>
        /// Per-entity saving hook: one GalralioPedido together with the ChangeOperation applied to it,
        /// plus the PedidoCompraDomainService as context. The default throws, so reaching it
        /// without an override fails the operation.
        /// </summary>
        public virtual void OnSavingChangesGalralioPedidoUser(PedidoCompraDomainService context, GalralioPedido entity, ChangeOperation changeOperation)
        {
            // Throwing is this base method's only behaviour, so reaching it without an override
            // raises NotImplementedException rather than doing nothing. Context, entity and
            // changeOperation are never read. Null arguments, or any ChangeOperation value,
            // therefore produce the same exception.
            throw new System.NotImplementedException();
        }
        /// <summary>
        /// Default false: no context-level saving hook for GalralioPedido. Override together with
        /// OnSavingContextChangesGalralioPedidoUser.
        /// </summary>
        public virtual bool HasOnSavingContextChangesGalralioPedidoUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Context-level saving hook for GalralioPedido. Instead of one entity and its
        /// ChangeOperation, it gets the domain service and a ChangeSetEntry array. An override can
        /// look across several entries within one call, which the per-entity form cannot do,
        /// because that form sees one entity at a time.
        /// </summary>
        public virtual void OnSavingContextChangesGalralioPedidoUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            // The array is never touched before the throw, so the base behaves the same for an
            // empty array, a null array or a full one. Any handling of those cases belongs
            // entirely to the override.
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSavedChangesMethod
        /// <summary>
        /// Default false: no per-entity saved hook. Must agree with whether
        /// OnSavedChangesGalralioPedidoUser is overridden.
        /// </summary>
        public virtual bool HasOnSavedChangesGalralioPedidoUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Per-entity saved hook with the same parameters as the saving hook: the service, one
        /// GalralioPedido and its ChangeOperation. In this class only the method name and the
        /// paired flag tell the two stages apart. Nothing here fixes the order in which the stages
        /// run.
        /// </summary>
        public virtual void OnSavedChangesGalralioPedidoUser(PedidoCompraDomainService context, GalralioPedido entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        /// <summary>
        /// Flag for the array form of the saved hook, independent of
        /// HasOnSavedChangesGalralioPedidoUser. A subclass may enable the per-entity form, the
        /// array form, both or neither. Each flag must agree with its own method override.
        /// </summary>
        public virtual bool HasOnSavedContextChangesGalralioPedidoUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Array-form saved hook. It has the same parameter list as
        /// OnSavingContextChangesGalralioPedidoUser, so code written for one stage moves to another
        /// by changing only the method name and the flag it pairs with.
        /// </summary>
        public virtual void OnSavedContextChangesGalralioPedidoUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnTransactedChangesMethod
        /// <summary>
        /// Default false: no per-entity transacted hook. Pair with
        /// OnTransactedChangesGalralioPedidoUser.
        /// </summary>
        public virtual bool HasOnTransactedChangesGalralioPedidoUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Transacted hook for one GalralioPedido. Together with the transacting hook further down,
        /// it is a second pair of stages beside saving and saved. All four single-entity stages
        /// share the (context, entity, ChangeOperation) parameter list.
        /// </summary>
        public virtual void OnTransactedChangesGalralioPedidoUser(PedidoCompraDomainService context, GalralioPedido entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        /// <summary>
        /// Flag for the array form of the transacted hook. If a subclass returns true here without
        /// also overriding OnTransactedContextChangesGalralioPedidoUser, any call that trusts the
        /// flag lands on the throw below.
        /// </summary>
        public virtual bool HasOnTransactedContextChangesGalralioPedidoUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactedContextChangesGalralioPedidoUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnTransactingChangesMethod
        /// <summary>
        /// Default false: no per-entity transacting hook. Pair with
        /// OnTransactingChangesGalralioPedidoUser.
        /// </summary>
        public virtual bool HasOnTransactingChangesGalralioPedidoUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Transacting hook for one GalralioPedido. ChangeOperation is the enum from
        /// System.ServiceModel.DomainServices.Server, so one override can branch on it to treat
        /// insert, update and delete differently within a single method.
        /// </summary>
        public virtual void OnTransactingChangesGalralioPedidoUser(PedidoCompraDomainService context, GalralioPedido entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnTransactingContextChangesGalralioPedidoUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Array-form transacting hook. Like the other array forms, it gets the domain service as
        /// its first argument, so an override can use whatever that service exposes while it walks
        /// the entries.
        /// </summary>
        public virtual void OnTransactingContextChangesGalralioPedidoUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnClearedMethod
        /// <summary>
        /// Default false: no cleared hook for GalralioPedido.
        /// </summary>
        public virtual bool HasOnClearedGalralioPedidoUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// The cleared hook takes only the GalralioPedido, with no domain service and no
        /// ChangeOperation. An override has no change set or service reachable through its
        /// parameters and has to work from the entity alone.
        /// </summary>
        public virtual void OnClearedGalralioPedidoUser(GalralioPedido entity)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSearching
        /// <summary>
        /// Default false: no search hook for GalralioPedido. Pair with OnSearchingGalralioPedidoUser.
        /// </summary>
        public virtual bool HasOnSearchingGalralioPedidoUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Search hook for GalralioPedido. The query is passed by ref as an IQueryable, so an override
        /// can replace it with a new query (for example with an added Where) rather than only
        /// inspect it; whatever it assigns is what the caller sees afterwards. Because the type is
        /// IQueryable, added operators stay composable into the underlying provider query.
        /// noAssociations and searchList are passed through unchanged by this base; it never reads
        /// them, and calling it always throws.
        /// </summary>
        public virtual void OnSearchingGalralioPedidoUser(ref IQueryable<GalralioPedido> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSavingChangesMethod
        /// <summary>
        /// GalralioPedidoItem hooks follow the same pairing as GalralioPedido: false here, throwing method
        /// below.
        /// </summary>
        public virtual bool HasOnSavingChangesGalralioPedidoItemUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Saving hook for one GalralioPedidoItem. The context parameter has the same
        /// PedidoCompraDomainService type as in the GalralioPedido hooks, so item hooks and order
        /// hooks receive the same kind of service object.
        /// </summary>
        public virtual void OnSavingChangesGalralioPedidoItemUser(PedidoCompraDomainService context, GalralioPedidoItem entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        /// <summary>
        /// Flag for the array-form item saving hook. It is separate from the GalralioPedido array
        /// flag even though both methods take ChangeSetEntry[], so turning on one does not turn on
        /// the other.
        /// </summary>
        public virtual bool HasOnSavingContextChangesGalralioPedidoItemUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Context-level variant receiving the full ChangeSetEntry array, which is not filtered to
        /// GalralioPedidoItem by this signature.
        /// </summary>
        public virtual void OnSavingContextChangesGalralioPedidoItemUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSavedChangesMethod
        /// <summary>
        /// Start of the saved-stage pairs for GalralioPedidoItem. This block and the transacted,
        /// transacting and cleared blocks after it mirror the GalralioPedido ones member for
        /// member; only the entity type in the signatures differs.
        /// </summary>
        public virtual bool HasOnSavedChangesGalralioPedidoItemUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Saved hook for one GalralioPedidoItem. The entity arrives without its ChangeSetEntry, so
        /// ChangeOperation is the only per-call indication of what kind of change it took part in.
        /// </summary>
        public virtual void OnSavedChangesGalralioPedidoItemUser(PedidoCompraDomainService context, GalralioPedidoItem entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnSavedContextChangesGalralioPedidoItemUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Array-form saved hook for items. An override that wants only item entries can select
        /// each entry's Entity and keep those that are GalralioPedidoItem, for example with OfType,
        /// since System.Linq is already imported.
        /// </summary>
        public virtual void OnSavedContextChangesGalralioPedidoItemUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnTransactedChangesMethod
        public virtual bool HasOnTransactedChangesGalralioPedidoItemUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Transacted hook for one GalralioPedidoItem. If
        /// HasOnTransactedChangesGalralioPedidoItemUser is overridden to true, this body must be
        /// overridden as well, or NotImplementedException escapes from the base.
        /// </summary>
        public virtual void OnTransactedChangesGalralioPedidoItemUser(PedidoCompraDomainService context, GalralioPedidoItem entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        /// <summary>
        /// Flag for the array-form transacted item hook. Like every flag here, it is a get-only
        /// property with no backing field, so its value is fixed per subclass and cannot be toggled
        /// per instance.
        /// </summary>
        public virtual bool HasOnTransactedContextChangesGalralioPedidoItemUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactedContextChangesGalralioPedidoItemUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnTransactingChangesMethod
        /// <summary>
        /// Flag for the item transacting stage. A subclass can enable transacting independently of
        /// transacted, since they are separate pairs with separate flags.
        /// </summary>
        public virtual bool HasOnTransactingChangesGalralioPedidoItemUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Transacting hook for one GalralioPedidoItem. Its parameters are the same as those of the
        /// transacted item hook, so an override can be written once and shared by calling it from
        /// both.
        /// </summary>
        public virtual void OnTransactingChangesGalralioPedidoItemUser(PedidoCompraDomainService context, GalralioPedidoItem entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnTransactingContextChangesGalralioPedidoItemUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Array-form transacting item hook. As elsewhere, the throw happens before the entries are
        /// read, so the base gives no partial processing even for an empty array.
        /// </summary>
        public virtual void OnTransactingContextChangesGalralioPedidoItemUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnClearedMethod
        public virtual bool HasOnClearedGalralioPedidoItemUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Cleared hook for GalralioPedidoItem receives only the entity, without context or
        /// ChangeOperation.
        /// </summary>
        public virtual void OnClearedGalralioPedidoItemUser(GalralioPedidoItem entity)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSearching
        /// <summary>
        /// Default false: no search hook for GalralioPedidoItem.
        /// </summary>
        public virtual bool HasOnSearchingGalralioPedidoItemUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// IQueryable search definition passed by ref, as for GalralioPedido; an override may compose
        /// onto it or assign a different query.
        /// </summary>
        public virtual void OnSearchingGalralioPedidoItemUser(ref IQueryable<GalralioPedidoItem> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSavingChangesMethod
        /// <summary>
        /// Start of the DigitacaoRapidaSKU hooks: the same ten flag and method pairs as for
        /// GalralioPedido, with the entity type swapped. The only difference in shape is the search
        /// hook, which takes IEnumerable instead of IQueryable.
        /// </summary>
        public virtual bool HasOnSavingChangesDigitacaoRapidaSKUUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Saving hook for one DigitacaoRapidaSKU. Since the entity is passed without its
        /// ChangeSetEntry, the ChangeOperation argument is what tells an override whether this is
        /// an insert, an update or a delete.
        /// </summary>
        public virtual void OnSavingChangesDigitacaoRapidaSKUUser(PedidoCompraDomainService context, DigitacaoRapidaSKU entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnSavingContextChangesDigitacaoRapidaSKUUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Array-form saving hook for DigitacaoRapidaSKU. It takes the same ChangeSetEntry[] type
        /// as every other entity's array hook, so nothing in the signature ties the entries to
        /// DigitacaoRapidaSKU.
        /// </summary>
        public virtual void OnSavingContextChangesDigitacaoRapidaSKUUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSavedChangesMethod
        public virtual bool HasOnSavedChangesDigitacaoRapidaSKUUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Saved hook for one DigitacaoRapidaSKU. Its paired flag,
        /// HasOnSavedChangesDigitacaoRapidaSKUUser, sits just above and also returns false, so the
        /// pair is off until both are overridden.
        /// </summary>
        public virtual void OnSavedChangesDigitacaoRapidaSKUUser(PedidoCompraDomainService context, DigitacaoRapidaSKU entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnSavedContextChangesDigitacaoRapidaSKUUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnSavedContextChangesDigitacaoRapidaSKUUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnTransactedChangesMethod
        /// <summary>
        /// Flag for the DigitacaoRapidaSKU transacted stage. Its per-entity and array forms each
        /// have their own flag, just as they do for the order entities.
        /// </summary>
        public virtual bool HasOnTransactedChangesDigitacaoRapidaSKUUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Transacted hook for one DigitacaoRapidaSKU. It throws without reading context, entity or
        /// changeOperation, so the exception carries no information about which entity was
        /// involved.
        /// </summary>
        public virtual void OnTransactedChangesDigitacaoRapidaSKUUser(PedidoCompraDomainService context, DigitacaoRapidaSKU entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnTransactedContextChangesDigitacaoRapidaSKUUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactedContextChangesDigitacaoRapidaSKUUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnTransactingChangesMethod
        public virtual bool HasOnTransactingChangesDigitacaoRapidaSKUUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Transacting hook for one DigitacaoRapidaSKU. The parameter order (context, entity,
        /// changeOperation) is shared by every per-entity change hook in this class except the
        /// cleared ones.
        /// </summary>
        public virtual void OnTransactingChangesDigitacaoRapidaSKUUser(PedidoCompraDomainService context, DigitacaoRapidaSKU entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnTransactingContextChangesDigitacaoRapidaSKUUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Array-form transacting hook for DigitacaoRapidaSKU. An override receives the full array
        /// and decides for itself which entries are relevant.
        /// </summary>
        public virtual void OnTransactingContextChangesDigitacaoRapidaSKUUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnClearedMethod
        public virtual bool HasOnClearedDigitacaoRapidaSKUUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Cleared hook for DigitacaoRapidaSKU. It takes the entity alone, with no domain service
        /// and no ChangeOperation.
        /// </summary>
        public virtual void OnClearedDigitacaoRapidaSKUUser(DigitacaoRapidaSKU entity)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSearching
        public virtual bool HasOnSearchingDigitacaoRapidaSKUUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Search hook for DigitacaoRapidaSKU. searchDefinition is a ref IEnumerable, not an
        /// IQueryable as for GalralioPedido. Operators an override adds bind to the Enumerable
        /// extension methods and run in memory over whatever the sequence yields when enumerated.
        /// For example, searchDefinition = searchDefinition.Where(x =&gt; ...) filters items one by
        /// one after the source produces them, rather than becoming part of a provider query.
        /// </summary>
        public virtual void OnSearchingDigitacaoRapidaSKUUser(ref IEnumerable<DigitacaoRapidaSKU> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Because the parameter is ref, whatever sequence an override assigns to
            // searchDefinition replaces the caller's variable. Without ref, a newly built sequence
            // would be lost when the method returned.
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSavingChangesMethod
        /// <summary>
        /// CriticasSKU hooks follow the same ten-pair layout. Like DigitacaoRapidaSKU, their search
        /// hook takes IEnumerable rather than IQueryable.
        /// </summary>
        public virtual bool HasOnSavingChangesCriticasSKUUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Saving hook for one CriticasSKU. An override that enables it must also override
        /// HasOnSavingChangesCriticasSKUUser, since the two are independent virtual members.
        /// </summary>
        public virtual void OnSavingChangesCriticasSKUUser(PedidoCompraDomainService context, CriticasSKU entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnSavingContextChangesCriticasSKUUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Array-form saving hook for CriticasSKU. It receives the domain service and the whole
        /// ChangeSetEntry array, not only the CriticasSKU entries.
        /// </summary>
        public virtual void OnSavingContextChangesCriticasSKUUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSavedChangesMethod
        public virtual bool HasOnSavedChangesCriticasSKUUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnSavedChangesCriticasSKUUser(PedidoCompraDomainService context, CriticasSKU entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnSavedContextChangesCriticasSKUUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Array-form saved hook for CriticasSKU. A null or empty array reaches the throw just like
        /// a full one, because the base never reads the parameter.
        /// </summary>
        public virtual void OnSavedContextChangesCriticasSKUUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnTransactedChangesMethod
        public virtual bool HasOnTransactedChangesCriticasSKUUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactedChangesCriticasSKUUser(PedidoCompraDomainService context, CriticasSKU entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnTransactedContextChangesCriticasSKUUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactedContextChangesCriticasSKUUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnTransactingChangesMethod
        public virtual bool HasOnTransactingChangesCriticasSKUUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Transacting hook for one CriticasSKU. The override gets the entity together with its
        /// ChangeOperation, as in the other per-entity change hooks.
        /// </summary>
        public virtual void OnTransactingChangesCriticasSKUUser(PedidoCompraDomainService context, CriticasSKU entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnTransactingContextChangesCriticasSKUUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactingContextChangesCriticasSKUUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnClearedMethod
        public virtual bool HasOnClearedCriticasSKUUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Cleared hook for CriticasSKU. It takes a single entity and no context, matching the
        /// cleared hooks of the other entity types.
        /// </summary>
        public virtual void OnClearedCriticasSKUUser(CriticasSKU entity)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSearching
        public virtual bool HasOnSearchingCriticasSKUUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Search hook for CriticasSKU with an IEnumerable searchDefinition. searchList is a
        /// List&lt;EntitySearch&gt;, a mutable reference type, so if an override adds, removes or
        /// edits entries, those changes are visible to every holder of the same list object.
        /// </summary>
        public virtual void OnSearchingCriticasSKUUser(ref IEnumerable<CriticasSKU> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSavingChangesMethod
        /// <summary>
        /// LogPedido hooks begin. Unlike the two SKU types above, LogPedido's search hook takes
        /// IQueryable again.
        /// </summary>
        public virtual bool HasOnSavingChangesLogPedidoUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Saving hook for one LogPedido. It shares the service, entity and ChangeOperation
        /// parameter list with the other saving hooks, so overriding it follows the same pattern.
        /// </summary>
        public virtual void OnSavingChangesLogPedidoUser(PedidoCompraDomainService context, LogPedido entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnSavingContextChangesLogPedidoUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Array-form saving hook for LogPedido. An override sees every entry handed over,
        /// including entries whose entity is of another type, and must pick out its own.
        /// </summary>
        public virtual void OnSavingContextChangesLogPedidoUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSavedChangesMethod
        public virtual bool HasOnSavedChangesLogPedidoUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnSavedChangesLogPedidoUser(PedidoCompraDomainService context, LogPedido entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnSavedContextChangesLogPedidoUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnSavedContextChangesLogPedidoUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnTransactedChangesMethod
        public virtual bool HasOnTransactedChangesLogPedidoUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactedChangesLogPedidoUser(PedidoCompraDomainService context, LogPedido entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnTransactedContextChangesLogPedidoUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactedContextChangesLogPedidoUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnTransactingChangesMethod
        public virtual bool HasOnTransactingChangesLogPedidoUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Transacting hook for one LogPedido. Its flag, HasOnTransactingChangesLogPedidoUser, must
        /// be overridden to true alongside it for the hook to be advertised.
        /// </summary>
        public virtual void OnTransactingChangesLogPedidoUser(PedidoCompraDomainService context, LogPedido entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnTransactingContextChangesLogPedidoUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactingContextChangesLogPedidoUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnClearedMethod
        public virtual bool HasOnClearedLogPedidoUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Cleared hook for LogPedido. It takes only the entity, so an override has no
        /// ChangeOperation to tell what happened to it.
        /// </summary>
        public virtual void OnClearedLogPedidoUser(LogPedido entity)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSearching
        public virtual bool HasOnSearchingLogPedidoUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Search hook for LogPedido with an IQueryable searchDefinition. Where or OrderBy added by
        /// an override build an expression tree for the query provider rather than running
        /// immediately. Any lambda used must therefore be one the provider can translate; calls it
        /// cannot translate can fail only when the query is enumerated.
        /// </summary>
        public virtual void OnSearchingLogPedidoUser(ref IQueryable<LogPedido> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSavingChangesMethod
        /// <summary>
        /// LogPedidoItem hooks. Their shapes match LogPedido's, with IQueryable in the search hook.
        /// </summary>
        public virtual bool HasOnSavingChangesLogPedidoItemUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Saving hook for one LogPedidoItem. The base throws, so the flag above must stay false
        /// unless this method is overridden.
        /// </summary>
        public virtual void OnSavingChangesLogPedidoItemUser(PedidoCompraDomainService context, LogPedidoItem entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnSavingContextChangesLogPedidoItemUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnSavingContextChangesLogPedidoItemUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSavedChangesMethod
        public virtual bool HasOnSavedChangesLogPedidoItemUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnSavedChangesLogPedidoItemUser(PedidoCompraDomainService context, LogPedidoItem entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnSavedContextChangesLogPedidoItemUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnSavedContextChangesLogPedidoItemUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnTransactedChangesMethod
        public virtual bool HasOnTransactedChangesLogPedidoItemUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactedChangesLogPedidoItemUser(PedidoCompraDomainService context, LogPedidoItem entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnTransactedContextChangesLogPedidoItemUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Array-form transacted hook for LogPedidoItem. It takes the same domain service and
        /// ChangeSetEntry array as every other array hook in this class.
        /// </summary>
        public virtual void OnTransactedContextChangesLogPedidoItemUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnTransactingChangesMethod
        public virtual bool HasOnTransactingChangesLogPedidoItemUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactingChangesLogPedidoItemUser(PedidoCompraDomainService context, LogPedidoItem entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnTransactingContextChangesLogPedidoItemUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactingContextChangesLogPedidoItemUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnClearedMethod
        public virtual bool HasOnClearedLogPedidoItemUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Cleared hook for LogPedidoItem. There is one entity parameter, and no array form of the
        /// cleared stage exists for any entity in this class.
        /// </summary>
        public virtual void OnClearedLogPedidoItemUser(LogPedidoItem entity)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSearching
        public virtual bool HasOnSearchingLogPedidoItemUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Search hook for LogPedidoItem. Because searchDefinition is IQueryable and passed by ref,
        /// an override can narrow the query by composing onto it, or assign a different query
        /// outright; either way the caller's variable ends up holding the result.
        /// </summary>
        public virtual void OnSearchingLogPedidoItemUser(ref IQueryable<LogPedidoItem> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSavingChangesMethod
        /// <summary>
        /// LogPedidoItemMovimentacao hooks. Same ten pairs, and an IQueryable search hook.
        /// </summary>
        public virtual bool HasOnSavingChangesLogPedidoItemMovimentacaoUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Saving hook for one LogPedidoItemMovimentacao. The per-entity and array forms of this
        /// stage each have their own flag and method, and either may be overridden alone.
        /// </summary>
        public virtual void OnSavingChangesLogPedidoItemMovimentacaoUser(PedidoCompraDomainService context, LogPedidoItemMovimentacao entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnSavingContextChangesLogPedidoItemMovimentacaoUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnSavingContextChangesLogPedidoItemMovimentacaoUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSavedChangesMethod
        public virtual bool HasOnSavedChangesLogPedidoItemMovimentacaoUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnSavedChangesLogPedidoItemMovimentacaoUser(PedidoCompraDomainService context, LogPedidoItemMovimentacao entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnSavedContextChangesLogPedidoItemMovimentacaoUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnSavedContextChangesLogPedidoItemMovimentacaoUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnTransactedChangesMethod
        public virtual bool HasOnTransactedChangesLogPedidoItemMovimentacaoUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactedChangesLogPedidoItemMovimentacaoUser(PedidoCompraDomainService context, LogPedidoItemMovimentacao entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnTransactedContextChangesLogPedidoItemMovimentacaoUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Array-form transacted hook for LogPedidoItemMovimentacao. The base throws before reading
        /// the service or the entries.
        /// </summary>
        public virtual void OnTransactedContextChangesLogPedidoItemMovimentacaoUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnTransactingChangesMethod
        public virtual bool HasOnTransactingChangesLogPedidoItemMovimentacaoUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactingChangesLogPedidoItemMovimentacaoUser(PedidoCompraDomainService context, LogPedidoItemMovimentacao entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnTransactingContextChangesLogPedidoItemMovimentacaoUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactingContextChangesLogPedidoItemMovimentacaoUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnClearedMethod
        public virtual bool HasOnClearedLogPedidoItemMovimentacaoUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Cleared hook for LogPedidoItemMovimentacao, taking the entity only.
        /// </summary>
        public virtual void OnClearedLogPedidoItemMovimentacaoUser(LogPedidoItemMovimentacao entity)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSearching
        public virtual bool HasOnSearchingLogPedidoItemMovimentacaoUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Search hook for LogPedidoItemMovimentacao. noAssociations is a plain bool passed by
        /// value, so an override can read it but cannot change what the caller holds. Only
        /// searchDefinition, passed by ref, flows back out.
        /// </summary>
        public virtual void OnSearchingLogPedidoItemMovimentacaoUser(ref IQueryable<LogPedidoItemMovimentacao> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSavingChangesMethod
        /// <summary>
        /// LogPedidoMovimentacao hooks, which close the log-related types. Their search hook also
        /// takes IQueryable.
        /// </summary>
        public virtual bool HasOnSavingChangesLogPedidoMovimentacaoUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Saving hook for one LogPedidoMovimentacao. Overriding it changes nothing observable
        /// until HasOnSavingChangesLogPedidoMovimentacaoUser is also overridden to report it.
        /// </summary>
        public virtual void OnSavingChangesLogPedidoMovimentacaoUser(PedidoCompraDomainService context, LogPedidoMovimentacao entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnSavingContextChangesLogPedidoMovimentacaoUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnSavingContextChangesLogPedidoMovimentacaoUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSavedChangesMethod
        public virtual bool HasOnSavedChangesLogPedidoMovimentacaoUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnSavedChangesLogPedidoMovimentacaoUser(PedidoCompraDomainService context, LogPedidoMovimentacao entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnSavedContextChangesLogPedidoMovimentacaoUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnSavedContextChangesLogPedidoMovimentacaoUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnTransactedChangesMethod
        public virtual bool HasOnTransactedChangesLogPedidoMovimentacaoUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactedChangesLogPedidoMovimentacaoUser(PedidoCompraDomainService context, LogPedidoMovimentacao entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnTransactedContextChangesLogPedidoMovimentacaoUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Array-form transacted hook for LogPedidoMovimentacao. Like its siblings, it carries the
        /// domain service so an override can reach it while inspecting entries.
        /// </summary>
        public virtual void OnTransactedContextChangesLogPedidoMovimentacaoUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnTransactingChangesMethod
        public virtual bool HasOnTransactingChangesLogPedidoMovimentacaoUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactingChangesLogPedidoMovimentacaoUser(PedidoCompraDomainService context, LogPedidoMovimentacao entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnTransactingContextChangesLogPedidoMovimentacaoUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactingContextChangesLogPedidoMovimentacaoUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnClearedMethod
        public virtual bool HasOnClearedLogPedidoMovimentacaoUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Cleared hook for LogPedidoMovimentacao. It has the same single-entity signature as the
        /// other cleared hooks.
        /// </summary>
        public virtual void OnClearedLogPedidoMovimentacaoUser(LogPedidoMovimentacao entity)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSearching
        public virtual bool HasOnSearchingLogPedidoMovimentacaoUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Search hook for LogPedidoMovimentacao. An IQueryable assigned back through the ref
        /// parameter keeps later operators composable into the provider query, unlike the
        /// IEnumerable search hooks of the SKU, simulation and map types.
        /// </summary>
        public virtual void OnSearchingLogPedidoMovimentacaoUser(ref IQueryable<LogPedidoMovimentacao> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSavingChangesMethod
        /// <summary>
        /// Hooks for SimulacaoCondicaoPamentoParcelas. Same layout as above, but the search hook
        /// here takes IEnumerable.
        /// </summary>
        public virtual bool HasOnSavingChangesSimulacaoCondicaoPamentoParcelasUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Saving hook for one SimulacaoCondicaoPamentoParcelas. Its parameters are the domain
        /// service, the entity and the ChangeOperation, matching every per-entity saving hook in
        /// the class.
        /// </summary>
        public virtual void OnSavingChangesSimulacaoCondicaoPamentoParcelasUser(PedidoCompraDomainService context, SimulacaoCondicaoPamentoParcelas entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnSavingContextChangesSimulacaoCondicaoPamentoParcelasUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnSavingContextChangesSimulacaoCondicaoPamentoParcelasUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSavedChangesMethod
        public virtual bool HasOnSavedChangesSimulacaoCondicaoPamentoParcelasUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnSavedChangesSimulacaoCondicaoPamentoParcelasUser(PedidoCompraDomainService context, SimulacaoCondicaoPamentoParcelas entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnSavedContextChangesSimulacaoCondicaoPamentoParcelasUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnSavedContextChangesSimulacaoCondicaoPamentoParcelasUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnTransactedChangesMethod
        public virtual bool HasOnTransactedChangesSimulacaoCondicaoPamentoParcelasUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactedChangesSimulacaoCondicaoPamentoParcelasUser(PedidoCompraDomainService context, SimulacaoCondicaoPamentoParcelas entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnTransactedContextChangesSimulacaoCondicaoPamentoParcelasUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Array-form transacted hook for SimulacaoCondicaoPamentoParcelas. It receives the entire
        /// ChangeSetEntry array rather than a list typed to this entity.
        /// </summary>
        public virtual void OnTransactedContextChangesSimulacaoCondicaoPamentoParcelasUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnTransactingChangesMethod
        public virtual bool HasOnTransactingChangesSimulacaoCondicaoPamentoParcelasUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactingChangesSimulacaoCondicaoPamentoParcelasUser(PedidoCompraDomainService context, SimulacaoCondicaoPamentoParcelas entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnTransactingContextChangesSimulacaoCondicaoPamentoParcelasUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactingContextChangesSimulacaoCondicaoPamentoParcelasUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnClearedMethod
        public virtual bool HasOnClearedSimulacaoCondicaoPamentoParcelasUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Cleared hook for SimulacaoCondicaoPamentoParcelas, with a single entity parameter.
        /// </summary>
        public virtual void OnClearedSimulacaoCondicaoPamentoParcelasUser(SimulacaoCondicaoPamentoParcelas entity)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSearching
        public virtual bool HasOnSearchingSimulacaoCondicaoPamentoParcelasUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Search hook for SimulacaoCondicaoPamentoParcelas over an IEnumerable. Filters an
        /// override adds are evaluated in memory each time the resulting sequence is enumerated,
        /// since Enumerable operators defer execution until then.
        /// </summary>
        public virtual void OnSearchingSimulacaoCondicaoPamentoParcelasUser(ref IEnumerable<SimulacaoCondicaoPamentoParcelas> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSavingChangesMethod
        /// <summary>
        /// Hooks for SimulacaoCondicaoPagamento, also with an IEnumerable search hook.
        /// </summary>
        public virtual bool HasOnSavingChangesSimulacaoCondicaoPagamentoUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Saving hook for one SimulacaoCondicaoPagamento. The flag and the method must be
        /// overridden together, or a true flag leads to NotImplementedException.
        /// </summary>
        public virtual void OnSavingChangesSimulacaoCondicaoPagamentoUser(PedidoCompraDomainService context, SimulacaoCondicaoPagamento entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnSavingContextChangesSimulacaoCondicaoPagamentoUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnSavingContextChangesSimulacaoCondicaoPagamentoUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSavedChangesMethod
        public virtual bool HasOnSavedChangesSimulacaoCondicaoPagamentoUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnSavedChangesSimulacaoCondicaoPagamentoUser(PedidoCompraDomainService context, SimulacaoCondicaoPagamento entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnSavedContextChangesSimulacaoCondicaoPagamentoUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnSavedContextChangesSimulacaoCondicaoPagamentoUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnTransactedChangesMethod
        public virtual bool HasOnTransactedChangesSimulacaoCondicaoPagamentoUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactedChangesSimulacaoCondicaoPagamentoUser(PedidoCompraDomainService context, SimulacaoCondicaoPagamento entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnTransactedContextChangesSimulacaoCondicaoPagamentoUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Array-form transacted hook for SimulacaoCondicaoPagamento. The base ignores both
        /// parameters and throws.
        /// </summary>
        public virtual void OnTransactedContextChangesSimulacaoCondicaoPagamentoUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnTransactingChangesMethod
        public virtual bool HasOnTransactingChangesSimulacaoCondicaoPagamentoUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactingChangesSimulacaoCondicaoPagamentoUser(PedidoCompraDomainService context, SimulacaoCondicaoPagamento entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnTransactingContextChangesSimulacaoCondicaoPagamentoUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactingContextChangesSimulacaoCondicaoPagamentoUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnClearedMethod
        public virtual bool HasOnClearedSimulacaoCondicaoPagamentoUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Cleared hook for SimulacaoCondicaoPagamento, with the entity as its only parameter.
        /// </summary>
        public virtual void OnClearedSimulacaoCondicaoPagamentoUser(SimulacaoCondicaoPagamento entity)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSearching
        public virtual bool HasOnSearchingSimulacaoCondicaoPagamentoUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Search hook for SimulacaoCondicaoPagamento over a ref IEnumerable. Assigning a new
        /// sequence, for example a filtered or reordered one, replaces what the caller enumerates
        /// afterwards.
        /// </summary>
        public virtual void OnSearchingSimulacaoCondicaoPagamentoUser(ref IEnumerable<SimulacaoCondicaoPagamento> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSavingChangesMethod
        /// <summary>
        /// Hooks for MapaPedidoCompra, the last entity type declared here. Its search hook takes
        /// IEnumerable.
        /// </summary>
        public virtual bool HasOnSavingChangesMapaPedidoCompraUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Saving hook for one MapaPedidoCompra. As with every entity, its array-form counterpart
        /// below has its own flag and is enabled separately.
        /// </summary>
        public virtual void OnSavingChangesMapaPedidoCompraUser(PedidoCompraDomainService context, MapaPedidoCompra entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnSavingContextChangesMapaPedidoCompraUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnSavingContextChangesMapaPedidoCompraUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSavedChangesMethod
        public virtual bool HasOnSavedChangesMapaPedidoCompraUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnSavedChangesMapaPedidoCompraUser(PedidoCompraDomainService context, MapaPedidoCompra entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnSavedContextChangesMapaPedidoCompraUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnSavedContextChangesMapaPedidoCompraUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnTransactedChangesMethod
        public virtual bool HasOnTransactedChangesMapaPedidoCompraUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactedChangesMapaPedidoCompraUser(PedidoCompraDomainService context, MapaPedidoCompra entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnTransactedContextChangesMapaPedidoCompraUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Array-form transacted hook for MapaPedidoCompra. Entries of any entity type may be
        /// present, so an override selects the ones it needs.
        /// </summary>
        public virtual void OnTransactedContextChangesMapaPedidoCompraUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnTransactingChangesMethod
        public virtual bool HasOnTransactingChangesMapaPedidoCompraUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactingChangesMapaPedidoCompraUser(PedidoCompraDomainService context, MapaPedidoCompra entity, ChangeOperation changeOperation)
        {
            throw new System.NotImplementedException();
        }
        public virtual bool HasOnTransactingContextChangesMapaPedidoCompraUser
        {
            get
            {
                return false;
            }
        }
        public virtual void OnTransactingContextChangesMapaPedidoCompraUser(PedidoCompraDomainService context, ChangeSetEntry[] entities)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnClearedMethod
        public virtual bool HasOnClearedMapaPedidoCompraUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Cleared hook for MapaPedidoCompra. It takes a single entity and has no context
        /// parameter.
        /// </summary>
        public virtual void OnClearedMapaPedidoCompraUser(MapaPedidoCompra entity)
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Opção OnSearching
        public virtual bool HasOnSearchingMapaPedidoCompraUser
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Search hook for MapaPedidoCompra with an IEnumerable searchDefinition. Its paired flag,
        /// HasOnSearchingMapaPedidoCompraUser, returns false until overridden.
        /// </summary>
        public virtual void OnSearchingMapaPedidoCompraUser(ref IEnumerable<MapaPedidoCompra> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The last member throws like all the others, without reading searchDefinition,
            // noAssociations or searchList. Whether noAssociations is true or false, or searchList
            // is empty, makes no difference until a subclass overrides the method.
            throw new System.NotImplementedException();
        }
        #endregion
    }
}
