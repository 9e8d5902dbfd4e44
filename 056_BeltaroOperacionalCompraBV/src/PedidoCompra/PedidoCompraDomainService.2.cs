/*
 * Forwards the entities of a ChangeSet to hooks on DomainServiceExtension, with one hook per
 * entity type for a saved phase and one for a transacting phase. OnSavedChanges and
 * OnTransactingChanges walk the same eleven entity types in the same fixed order. Each type's
 * block runs only when the extension is present and that block's own Has flag is true. Per-entity
 * hooks are called once for each matching entry, with the service, the cast entity and its
 * ChangeOperation. A closing GalralioPedido context hook then gets all matching entries at once as
 * an array. The two methods read the change set and share only the extension object; neither keeps
 * state of its own.
 */
namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Operacional.ArtigoPreco.BV;
    using System.ComponentModel.Composition;
    using Beltaro.Data;
    public partial class PedidoCompraDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Calls the saved-phase hooks. Suppose every flag is on and the set holds one inserted
        /// GalralioPedido and two updated GalralioPedidoItem entries.
        /// OnSavedChangesGalralioPedidoUser runs once with Insert, and
        /// OnSavedChangesGalralioPedidoItemUser runs twice with Update. The other per-entity hooks
        /// run zero times, and OnSavedContextChangesGalralioPedidoUser runs once with a one-element
        /// array. An exception from any hook leaves the method at once, so every later block,
        /// including the context hook, is skipped.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
            // The && short-circuits, so a Has flag is read only after IsNull reports that the
            // extension exists; with no extension every block in this method is skipped. The same
            // check is repeated in each block, so each block stands on its own and can be moved or
            // removed without affecting the others.
            if((!Beltaro.Tools.ObjectExtension.IsNull(this.DomainServiceExtension) && this.DomainServiceExtension.HasOnSavedChangesGalralioPedidoUser))
            {
                // The type test with "is" also matches instances of any subclass of GalralioPedido, so
                // those are handed to this hook too. If no entry matches, the loop does nothing
                // and the hook is never called.
                foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido))
                {
                    // The direct cast cannot fail, because the filter above admitted only
                    // GalralioPedido instances. The change operation for this particular entity is
                    // passed along, so the hook can tell an insert from an update or a delete.
                    this.DomainServiceExtension.OnSavedChangesGalralioPedidoUser(this, ((Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido)(entry.Entity)), changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // The item hook has its own flag, so turning on the GalralioPedido hook does not turn
            // on this one, and the reverse holds too.
            if((!Beltaro.Tools.ObjectExtension.IsNull(this.DomainServiceExtension) && this.DomainServiceExtension.HasOnSavedChangesGalralioPedidoItemUser))
            {
                // Each enabled block scans the whole ChangeSetEntries collection again. With n
                // entries and all flags on, the method makes eleven scans of n entries plus one
                // more for the context hook.
                foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedidoItem))
                {
                    // GetChangeOperation is looked up for each entity in turn. In a set that mixes
                    // inserted and deleted items, each call therefore carries that item's own
                    // operation rather than one value for the whole set.
                    this.DomainServiceExtension.OnSavedChangesGalralioPedidoItemUser(this, ((Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedidoItem)(entry.Entity)), changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // Log hooks run in the order fixed here: LogPedidoItem, then
            // LogPedidoItemMovimentacao, and only later LogPedido and LogPedidoMovimentacao. Hooks
            // that rely on one another's effects have to fit this sequence.
            if((!Beltaro.Tools.ObjectExtension.IsNull(this.DomainServiceExtension) && this.DomainServiceExtension.HasOnSavedChangesLogPedidoItemUser))
            {
                // Entries reach the hook in the order ChangeSetEntries yields them, because the
                // Where filter is applied lazily as the loop advances.
                foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItem))
                {
                    this.DomainServiceExtension.OnSavedChangesLogPedidoItemUser(this, ((Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItem)(entry.Entity)), changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // When this flag is false, the change set is not scanned at all for
            // LogPedidoItemMovimentacao.
            if((!Beltaro.Tools.ObjectExtension.IsNull(this.DomainServiceExtension) && this.DomainServiceExtension.HasOnSavedChangesLogPedidoItemMovimentacaoUser))
            {
                foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItemMovimentacao))
                {
                    this.DomainServiceExtension.OnSavedChangesLogPedidoItemMovimentacaoUser(this, ((Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItemMovimentacao)(entry.Entity)), changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // DigitacaoRapidaSKU Entity Handling
            if((!Beltaro.Tools.ObjectExtension.IsNull(this.DomainServiceExtension) && this.DomainServiceExtension.HasOnSavedChangesDigitacaoRapidaSKUUser))
            {
                // One call is made per matching entry, so three DigitacaoRapidaSKU entries mean
                // three calls, each with its own entity and operation.
                foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Compra.BV.PedidoCompra.DigitacaoRapidaSKU))
                {
                    this.DomainServiceExtension.OnSavedChangesDigitacaoRapidaSKUUser(this, ((Beltaro.Operacional.Compra.BV.PedidoCompra.DigitacaoRapidaSKU)(entry.Entity)), changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // CriticasSKU Entity Handling
            if((!Beltaro.Tools.ObjectExtension.IsNull(this.DomainServiceExtension) && this.DomainServiceExtension.HasOnSavedChangesCriticasSKUUser))
            {
                // This block runs after the DigitacaoRapidaSKU block, so anything that hook has
                // done to shared objects is already visible to this one.
                foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Compra.BV.PedidoCompra.CriticasSKU))
                {
                    this.DomainServiceExtension.OnSavedChangesCriticasSKUUser(this, ((Beltaro.Operacional.Compra.BV.PedidoCompra.CriticasSKU)(entry.Entity)), changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // LogPedido entities are handled after all the item-level blocks above, including both
            // item log types.
            if((!Beltaro.Tools.ObjectExtension.IsNull(this.DomainServiceExtension) && this.DomainServiceExtension.HasOnSavedChangesLogPedidoUser))
            {
                foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedido))
                {
                    this.DomainServiceExtension.OnSavedChangesLogPedidoUser(this, ((Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedido)(entry.Entity)), changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // LogPedidoMovimentacao follows LogPedido, which mirrors the item pair, where
            // LogPedidoItemMovimentacao follows LogPedidoItem.
            if((!Beltaro.Tools.ObjectExtension.IsNull(this.DomainServiceExtension) && this.DomainServiceExtension.HasOnSavedChangesLogPedidoMovimentacaoUser))
            {
                foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoMovimentacao))
                {
                    this.DomainServiceExtension.OnSavedChangesLogPedidoMovimentacaoUser(this, ((Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoMovimentacao)(entry.Entity)), changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // SimulacaoCondicaoPagamento Entity Handling
            if((!Beltaro.Tools.ObjectExtension.IsNull(this.DomainServiceExtension) && this.DomainServiceExtension.HasOnSavedChangesSimulacaoCondicaoPagamentoUser))
            {
                // Payment-condition simulations are handled after all the log types, and before
                // their instalment entries in the next block.
                foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPagamento))
                {
                    this.DomainServiceExtension.OnSavedChangesSimulacaoCondicaoPagamentoUser(this, ((Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPagamento)(entry.Entity)), changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // SimulacaoCondicaoPamentoParcelas Entity Handling
            if((!Beltaro.Tools.ObjectExtension.IsNull(this.DomainServiceExtension) && this.DomainServiceExtension.HasOnSavedChangesSimulacaoCondicaoPamentoParcelasUser))
            {
                // SimulacaoCondicaoPamentoParcelas is a different type from
                // SimulacaoCondicaoPagamento and has its own flag and hook. An entry goes to this
                // hook only if it is a SimulacaoCondicaoPamentoParcelas or a subclass of it.
                foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPamentoParcelas))
                {
                    this.DomainServiceExtension.OnSavedChangesSimulacaoCondicaoPamentoParcelasUser(this, ((Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPamentoParcelas)(entry.Entity)), changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // MapaPedidoCompra Entity Handling
            if((!Beltaro.Tools.ObjectExtension.IsNull(this.DomainServiceExtension) && this.DomainServiceExtension.HasOnSavedChangesMapaPedidoCompraUser))
            {
                // The MapaPedidoCompra per-entity hook is the last one to run, just before the
                // whole-set GalralioPedido hook below.
                foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Compra.BV.PedidoCompra.MapaPedidoCompra))
                {
                    this.DomainServiceExtension.OnSavedChangesMapaPedidoCompraUser(this, ((Beltaro.Operacional.Compra.BV.PedidoCompra.MapaPedidoCompra)(entry.Entity)), changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // This hook runs after every per-entity hook above, so it sees the change set after
            // they have all run. Its flag is separate from HasOnSavedChangesGalralioPedidoUser, so
            // either hook can be enabled without the other.
            if((!Beltaro.Tools.ObjectExtension.IsNull(this.DomainServiceExtension) && this.DomainServiceExtension.HasOnSavedContextChangesGalralioPedidoUser))
            {
                // The extension receives the ChangeSetEntry objects themselves, not the cast
                // entities, so it can read each entry's operation and state together. ToArray
                // takes a snapshot of the matching entries at this point. The hook is called even
                // when no GalralioPedido was saved, in which case it gets an empty array.
                this.DomainServiceExtension.OnSavedContextChangesGalralioPedidoUser(this, changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido).ToArray());
            }
        }

        /// <summary>
        /// Calls the transacting-phase hooks, using the same type order, the same per-entry calls
        /// and the same closing GalralioPedido context hook as OnSavedChanges. Only the Has flags
        /// and the hook methods differ, so turning on a saved hook does not turn on its transacting
        /// counterpart. For example, one deleted LogPedido with only
        /// HasOnTransactingChangesLogPedidoUser set produces exactly one call:
        /// OnTransactingChangesLogPedidoUser with Delete.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
            // As in the saved phase, short-circuiting means the flag is read only when the
            // extension exists, and a null extension makes the whole method do nothing.
            if((!Beltaro.Tools.ObjectExtension.IsNull(this.DomainServiceExtension) && this.DomainServiceExtension.HasOnTransactingChangesGalralioPedidoUser))
            {
                // The is test accepts GalralioPedido and any subclass, so the direct cast in the
                // loop body cannot fail. A set with no GalralioPedido entries makes no call.
                foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido))
                {
                    this.DomainServiceExtension.OnTransactingChangesGalralioPedidoUser(this, ((Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido)(entry.Entity)), changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // This flag is separate from the GalralioPedido flag above, so either hook can run
            // without the other.
            if((!Beltaro.Tools.ObjectExtension.IsNull(this.DomainServiceExtension) && this.DomainServiceExtension.HasOnTransactingChangesGalralioPedidoItemUser))
            {
                foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedidoItem))
                {
                    this.DomainServiceExtension.OnTransactingChangesGalralioPedidoItemUser(this, ((Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedidoItem)(entry.Entity)), changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // The item-level log types keep the same position as in OnSavedChanges, third and
            // fourth.
            if((!Beltaro.Tools.ObjectExtension.IsNull(this.DomainServiceExtension) && this.DomainServiceExtension.HasOnTransactingChangesLogPedidoItemUser))
            {
                foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItem))
                {
                    this.DomainServiceExtension.OnTransactingChangesLogPedidoItemUser(this, ((Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItem)(entry.Entity)), changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // A false flag here skips this scan entirely, even if LogPedidoItemMovimentacao
            // entries are present.
            if((!Beltaro.Tools.ObjectExtension.IsNull(this.DomainServiceExtension) && this.DomainServiceExtension.HasOnTransactingChangesLogPedidoItemMovimentacaoUser))
            {
                foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItemMovimentacao))
                {
                    this.DomainServiceExtension.OnTransactingChangesLogPedidoItemMovimentacaoUser(this, ((Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItemMovimentacao)(entry.Entity)), changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // DigitacaoRapidaSKU Entity Handling
            if((!Beltaro.Tools.ObjectExtension.IsNull(this.DomainServiceExtension) && this.DomainServiceExtension.HasOnTransactingChangesDigitacaoRapidaSKUUser))
            {
                // The DigitacaoRapidaSKU hook is called once per entry, each time with that
                // entity's own ChangeOperation.
                foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Compra.BV.PedidoCompra.DigitacaoRapidaSKU))
                {
                    this.DomainServiceExtension.OnTransactingChangesDigitacaoRapidaSKUUser(this, ((Beltaro.Operacional.Compra.BV.PedidoCompra.DigitacaoRapidaSKU)(entry.Entity)), changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // CriticasSKU Entity Handling
            if((!Beltaro.Tools.ObjectExtension.IsNull(this.DomainServiceExtension) && this.DomainServiceExtension.HasOnTransactingChangesCriticasSKUUser))
            {
                // CriticasSKU entries are handled after DigitacaoRapidaSKU in this phase as well.
                foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Compra.BV.PedidoCompra.CriticasSKU))
                {
                    this.DomainServiceExtension.OnTransactingChangesCriticasSKUUser(this, ((Beltaro.Operacional.Compra.BV.PedidoCompra.CriticasSKU)(entry.Entity)), changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // LogPedido is handled after all the item-level types, matching its place in the saved
            // phase.
            if((!Beltaro.Tools.ObjectExtension.IsNull(this.DomainServiceExtension) && this.DomainServiceExtension.HasOnTransactingChangesLogPedidoUser))
            {
                foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedido))
                {
                    this.DomainServiceExtension.OnTransactingChangesLogPedidoUser(this, ((Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedido)(entry.Entity)), changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // LogPedidoMovimentacao follows LogPedido here as it does in OnSavedChanges.
            if((!Beltaro.Tools.ObjectExtension.IsNull(this.DomainServiceExtension) && this.DomainServiceExtension.HasOnTransactingChangesLogPedidoMovimentacaoUser))
            {
                foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoMovimentacao))
                {
                    this.DomainServiceExtension.OnTransactingChangesLogPedidoMovimentacaoUser(this, ((Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoMovimentacao)(entry.Entity)), changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // SimulacaoCondicaoPagamento Entity Handling
            if((!Beltaro.Tools.ObjectExtension.IsNull(this.DomainServiceExtension) && this.DomainServiceExtension.HasOnTransactingChangesSimulacaoCondicaoPagamentoUser))
            {
                // Simulation entities come after all the log types, and the payment condition is
                // handled before its instalments.
                foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPagamento))
                {
                    this.DomainServiceExtension.OnTransactingChangesSimulacaoCondicaoPagamentoUser(this, ((Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPagamento)(entry.Entity)), changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // SimulacaoCondicaoPamentoParcelas Entity Handling
            if((!Beltaro.Tools.ObjectExtension.IsNull(this.DomainServiceExtension) && this.DomainServiceExtension.HasOnTransactingChangesSimulacaoCondicaoPamentoParcelasUser))
            {
                // The instalment hook has its own flag, independent of the
                // SimulacaoCondicaoPagamento flag.
                foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPamentoParcelas))
                {
                    this.DomainServiceExtension.OnTransactingChangesSimulacaoCondicaoPamentoParcelasUser(this, ((Beltaro.Operacional.Compra.BV.PedidoCompra.SimulacaoCondicaoPamentoParcelas)(entry.Entity)), changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // MapaPedidoCompra Entity Handling
            if((!Beltaro.Tools.ObjectExtension.IsNull(this.DomainServiceExtension) && this.DomainServiceExtension.HasOnTransactingChangesMapaPedidoCompraUser))
            {
                // MapaPedidoCompra is the last per-entity block in this phase, just before the
                // context hook below.
                foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Compra.BV.PedidoCompra.MapaPedidoCompra))
                {
                    // If this hook throws, the exception leaves OnTransactingChanges, and the
                    // GalralioPedido context hook below is not called.
                    this.DomainServiceExtension.OnTransactingChangesMapaPedidoCompraUser(this, ((Beltaro.Operacional.Compra.BV.PedidoCompra.MapaPedidoCompra)(entry.Entity)), changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // This runs after all per-entity transacting hooks above and is gated by its own flag,
            // independent of the per-entity GalralioPedido flag.
            if((!Beltaro.Tools.ObjectExtension.IsNull(this.DomainServiceExtension) && this.DomainServiceExtension.HasOnTransactingContextChangesGalralioPedidoUser))
            {
                // The hook receives a snapshot array of the matching ChangeSetEntry objects,
                // covering every operation kind. The array can be empty if the change set contains
                // no GalralioPedido, and the hook is still called in that case.
                this.DomainServiceExtension.OnTransactingContextChangesGalralioPedidoUser(this, changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido).ToArray());
            }
        }
    }
}
