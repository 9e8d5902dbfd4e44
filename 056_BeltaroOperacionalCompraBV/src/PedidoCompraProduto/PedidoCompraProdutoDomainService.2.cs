/*
 * Passes the entries of a domain-service change set to optional hooks on DomainServiceExtension,
 * one hook per entity type. OnSavedChanges and OnTransactingChanges have the same shape and work
 * on eleven entity types in the same fixed order. For each type, a block runs only when the
 * extension is not null and its matching Has flag is set. It then hands every entry of that type,
 * with its change operation, to the hook. Each method ends with a context hook that receives all
 * GalralioPedido entries at once, as an array.
 */
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel.Composition;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    [EnableClientAccess(), DomainIdentifier("ProcessorOverviewPedidoCompraProdutoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class PedidoCompraProdutoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Dispatches the entries of a change set to the extension's OnSavedChanges hooks. The
        /// shape of the block order matters: hooks fire grouped by entity type in the order written
        /// here, not in the change set's own entry order. For example, with entries [item A, pedido
        /// P, item B], P is passed first, then A and B. If a hook throws, the hooks in later blocks
        /// are not reached.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
            // The null check is repeated in every block, so a missing extension skips every hook
            // quietly rather than failing. The Has flag lets the extension opt in per type, so no
            // entries are filtered for types it does not handle.
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSavedChangesGalralioPedidoUser)
            {
                // The query uses a type test, so entries whose entity is null are skipped.
                // Entities of types derived from GalralioPedido also match. The lazy query is
                // enumerated once here, keeping the change set's entry order within this type.
                foreach (ChangeSetEntry entry in from e in changeSet.ChangeSetEntries where e.Entity is GalralioPedido select e)
                {
                    // The cast cannot fail because the filter already checked the type.
                    // GetChangeOperation asks the change set for this entity's operation, such as
                    // insert, update or delete, so the hook can tell new records from changed or
                    // removed ones.
                    DomainServiceExtension.OnSavedChangesGalralioPedidoUser(this, (GalralioPedido)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }

            // Same pattern for GalralioPedidoItem. Any GalralioPedido hooks above have already
            // finished for the whole change set before the first item is handed over.
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSavedChangesGalralioPedidoItemUser)
            {
                foreach (ChangeSetEntry entry in from e in changeSet.ChangeSetEntries where e.Entity is GalralioPedidoItem select e)
                {
                    DomainServiceExtension.OnSavedChangesGalralioPedidoItemUser(this, (GalralioPedidoItem)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }

            // Same pattern for LogPedidoItem entries. Each block builds a new query over
            // ChangeSetEntries, so the full entry list is scanned once per active hook.
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSavedChangesLogPedidoItemUser)
            {
                foreach (ChangeSetEntry entry in from e in changeSet.ChangeSetEntries where e.Entity is LogPedidoItem select e)
                {
                    DomainServiceExtension.OnSavedChangesLogPedidoItemUser(this, (LogPedidoItem)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }

            // Same pattern for LogPedidoItemMovimentacao entries.
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSavedChangesLogPedidoItemMovimentacaoUser)
            {
                foreach (ChangeSetEntry entry in from e in changeSet.ChangeSetEntries where e.Entity is LogPedidoItemMovimentacao select e)
                {
                    DomainServiceExtension.OnSavedChangesLogPedidoItemMovimentacaoUser(this, (LogPedidoItemMovimentacao)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }

            // Same pattern for DigitacaoRapidaSKU entries.
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSavedChangesDigitacaoRapidaSKUUser)
            {
                foreach (ChangeSetEntry entry in from e in changeSet.ChangeSetEntries where e.Entity is DigitacaoRapidaSKU select e)
                {
                    DomainServiceExtension.OnSavedChangesDigitacaoRapidaSKUUser(this, (DigitacaoRapidaSKU)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // Same pattern for CriticasSKU entries. They are passed after DigitacaoRapidaSKU and
            // before LogPedido.
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSavedChangesCriticasSKUUser)
            {
                foreach (ChangeSetEntry entry in from e in changeSet.ChangeSetEntries where e.Entity is CriticasSKU select e)
                {
                    DomainServiceExtension.OnSavedChangesCriticasSKUUser(this, (CriticasSKU)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // Same pattern for LogPedido entries.
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSavedChangesLogPedidoUser)
            {
                foreach (ChangeSetEntry entry in from e in changeSet.ChangeSetEntries where e.Entity is LogPedido select e)
                {
                    DomainServiceExtension.OnSavedChangesLogPedidoUser(this, (LogPedido)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // Same pattern for LogPedidoMovimentacao entries.
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSavedChangesLogPedidoMovimentacaoUser)
            {
                foreach (ChangeSetEntry entry in from e in changeSet.ChangeSetEntries where e.Entity is LogPedidoMovimentacao select e)
                {
                    DomainServiceExtension.OnSavedChangesLogPedidoMovimentacaoUser(this, (LogPedidoMovimentacao)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // Same pattern for SimulacaoCondicaoPagamento entries.
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSavedChangesSimulacaoCondicaoPagamentoUser)
            {
                foreach (ChangeSetEntry entry in from e in changeSet.ChangeSetEntries where e.Entity is SimulacaoCondicaoPagamento select e)
                {
                    DomainServiceExtension.OnSavedChangesSimulacaoCondicaoPagamentoUser(this, (SimulacaoCondicaoPagamento)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // Same pattern for SimulacaoCondicaoPamentoParcelas. The name is used as it stands,
            // because it must match the entity type and the extension member exactly.
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSavedChangesSimulacaoCondicaoPamentoParcelasUser)
            {
                foreach (ChangeSetEntry entry in from e in changeSet.ChangeSetEntries where e.Entity is SimulacaoCondicaoPamentoParcelas select e)
                {
                    DomainServiceExtension.OnSavedChangesSimulacaoCondicaoPamentoParcelasUser(this, (SimulacaoCondicaoPamentoParcelas)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // Same pattern for MapaPedidoCompraProduto. This is the last per-entity hook, before
            // the context hook.
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSavedChangesMapaPedidoCompraProdutoUser)
            {
                foreach (ChangeSetEntry entry in from e in changeSet.ChangeSetEntries where e.Entity is MapaPedidoCompraProduto select e)
                {
                    DomainServiceExtension.OnSavedChangesMapaPedidoCompraProdutoUser(this, (MapaPedidoCompraProduto)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // Unlike the blocks above, this hook gets every GalralioPedido entry in one call
            // rather than one call per entity. It also runs after all the per-entity hooks, so it
            // can work across the whole set of orders.
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSavedContextChangesGalralioPedidoUser)
            {
                // ToArray captures the matching entries at this moment, and the extension receives
                // them as a fixed array rather than a lazy query. If the change set holds no
                // GalralioPedido, the hook is still called, with an empty array.
                DomainServiceExtension.OnSavedContextChangesGalralioPedidoUser(this, (from e in changeSet.ChangeSetEntries where e.Entity is GalralioPedido select e).ToArray());
            }
        }

        /// <summary>
        /// Dispatches the change set to the extension's OnTransactingChanges hooks. It follows the
        /// same type order, null check and Has flag gating as OnSavedChanges, so a hook written for
        /// one phase sees entries in the same order as its counterpart.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
            // The extension null check comes before the flag read, so a missing extension never
            // has its flag accessed.
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnTransactingChangesGalralioPedidoUser)
            {
                // Only GalralioPedido entries, or entries of derived types, are picked up. Null
                // entities fail the type test and are skipped.
                foreach (ChangeSetEntry entry in from e in changeSet.ChangeSetEntries where e.Entity is GalralioPedido select e)
                {
                    // Each entity is passed together with the operation the change set records for
                    // it, so a single hook can branch on insert, update or delete.
                    DomainServiceExtension.OnTransactingChangesGalralioPedidoUser(this, (GalralioPedido)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }

            // Same pattern for GalralioPedidoItem. It starts only after every GalralioPedido entry
            // has gone through its hook.
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnTransactingChangesGalralioPedidoItemUser)
            {
                foreach (ChangeSetEntry entry in from e in changeSet.ChangeSetEntries where e.Entity is GalralioPedidoItem select e)
                {
                    DomainServiceExtension.OnTransactingChangesGalralioPedidoItemUser(this, (GalralioPedidoItem)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }

            // Same pattern for LogPedidoItem entries.
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnTransactingChangesLogPedidoItemUser)
            {
                foreach (ChangeSetEntry entry in from e in changeSet.ChangeSetEntries where e.Entity is LogPedidoItem select e)
                {
                    DomainServiceExtension.OnTransactingChangesLogPedidoItemUser(this, (LogPedidoItem)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }

            // Same pattern for LogPedidoItemMovimentacao entries.
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnTransactingChangesLogPedidoItemMovimentacaoUser)
            {
                foreach (ChangeSetEntry entry in from e in changeSet.ChangeSetEntries where e.Entity is LogPedidoItemMovimentacao select e)
                {
                    DomainServiceExtension.OnTransactingChangesLogPedidoItemMovimentacaoUser(this, (LogPedidoItemMovimentacao)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }

            // Same pattern for DigitacaoRapidaSKU entries.
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnTransactingChangesDigitacaoRapidaSKUUser)
            {
                foreach (ChangeSetEntry entry in from e in changeSet.ChangeSetEntries where e.Entity is DigitacaoRapidaSKU select e)
                {
                    DomainServiceExtension.OnTransactingChangesDigitacaoRapidaSKUUser(this, (DigitacaoRapidaSKU)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // Same pattern for CriticasSKU entries.
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnTransactingChangesCriticasSKUUser)
            {
                foreach (ChangeSetEntry entry in from e in changeSet.ChangeSetEntries where e.Entity is CriticasSKU select e)
                {
                    DomainServiceExtension.OnTransactingChangesCriticasSKUUser(this, (CriticasSKU)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // Same pattern for LogPedido entries.
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnTransactingChangesLogPedidoUser)
            {
                foreach (ChangeSetEntry entry in from e in changeSet.ChangeSetEntries where e.Entity is LogPedido select e)
                {
                    DomainServiceExtension.OnTransactingChangesLogPedidoUser(this, (LogPedido)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // Same pattern for LogPedidoMovimentacao entries.
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnTransactingChangesLogPedidoMovimentacaoUser)
            {
                foreach (ChangeSetEntry entry in from e in changeSet.ChangeSetEntries where e.Entity is LogPedidoMovimentacao select e)
                {
                    DomainServiceExtension.OnTransactingChangesLogPedidoMovimentacaoUser(this, (LogPedidoMovimentacao)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // Same pattern for SimulacaoCondicaoPagamento entries.
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnTransactingChangesSimulacaoCondicaoPagamentoUser)
            {
                foreach (ChangeSetEntry entry in from e in changeSet.ChangeSetEntries where e.Entity is SimulacaoCondicaoPagamento select e)
                {
                    DomainServiceExtension.OnTransactingChangesSimulacaoCondicaoPagamentoUser(this, (SimulacaoCondicaoPagamento)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // Same pattern for SimulacaoCondicaoPamentoParcelas entries.
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnTransactingChangesSimulacaoCondicaoPamentoParcelasUser)
            {
                foreach (ChangeSetEntry entry in from e in changeSet.ChangeSetEntries where e.Entity is SimulacaoCondicaoPamentoParcelas select e)
                {
                    DomainServiceExtension.OnTransactingChangesSimulacaoCondicaoPamentoParcelasUser(this, (SimulacaoCondicaoPamentoParcelas)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // Same pattern for MapaPedidoCompraProduto entries, the last per-entity block in this
            // method.
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnTransactingChangesMapaPedidoCompraProdutoUser)
            {
                foreach (ChangeSetEntry entry in from e in changeSet.ChangeSetEntries where e.Entity is MapaPedidoCompraProduto select e)
                {
                    DomainServiceExtension.OnTransactingChangesMapaPedidoCompraProdutoUser(this, (MapaPedidoCompraProduto)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
                }
            }
            // The context hook for GalralioPedido runs once, after every per-entity hook in this
            // method.
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnTransactingContextChangesGalralioPedidoUser)
            {
                // The entries are materialized into an array. When no GalralioPedido is present,
                // the array is empty but the call still happens, so the hook must handle zero
                // entries.
                DomainServiceExtension.OnTransactingContextChangesGalralioPedidoUser(this, (from e in changeSet.ChangeSetEntries where e.Entity is GalralioPedido select e).ToArray());
            }
        }
    }
}
