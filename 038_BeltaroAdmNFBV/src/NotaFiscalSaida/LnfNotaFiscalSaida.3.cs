/*
 * Rebuilds the links between an outbound invoice entity and its child entities inside a WCF RIA
 * Services ChangeSet, for children that arrive with no parent reference and no association data.
 * There are eleven child types, each handled by its own block in the same pattern. A block selects
 * the entries of one child type that carry this invoice's IdNotaFiscalSaida and have no links yet.
 * If this invoice's collection for that type is empty, the block fills it with those children,
 * points each child back to this invoice, and writes the cross-references into both sides'
 * Associations. Item and related-invoice children then get the same treatment for their own
 * children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	/// <summary>
	/// Nota Fiscal de Saída.
	/// </summary>
	public partial class LnfNotaFiscalSaida : Entity
	{
		/// <summary>
		/// Returns true when at least one block linked children, false when nothing matched or
		/// every target collection already had content. The entity argument must be this invoice's
		/// own entry in changeSet, because its position there is written into every linked child.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Starts false and is set true by any block that adds links, so the result is an OR
			// over all eleven blocks.
			bool changed = false;
			List<ChangeSetEntry> childListEntries;
			// An entry qualifies only if it is still unlinked on every front: no parent object, no
			// current associations and no original associations. Matching is by key equality
			// alone, so any unlinked item with the same IdNotaFiscalSaida is taken, in the order
			// it appears in the ChangeSet.
			childListEntries = changeSet.ChangeSetEntries.Where(e =>
				   (e.Entity is LnfNotaFiscalItemSaida)
				   && (((LnfNotaFiscalItemSaida)e.Entity).LnfNotaFiscalSaida == null)
				   && (e.Associations == null)
				   && (e.OriginalAssociations == null)
				   && (((LnfNotaFiscalItemSaida)e.Entity).IdNotaFiscalSaida == this.IdNotaFiscalSaida)
			   ).ToList();

			// Acts only when the invoice's item collection is empty, so children already attached
			// are never merged with or replaced by ChangeSet entries.
			if ((childListEntries.Count > 0) && (this.LnfNotaFiscalItemSaidaList.Count() == 0))
			{
				// Replaces the collection with a new list of the matched items, keeping their
				// ChangeSet order.
				this.LnfNotaFiscalItemSaidaList = childListEntries.Select(e => ((LnfNotaFiscalItemSaida)e.Entity)).ToList();
				List<int> childListIndex = new List<int>();
				// Position of this invoice in ChangeSetEntries; IndexOf gives -1 if entity is not
				// in the list, and that -1 would then be written into every child's link.
				int indexThis = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry childList in childListEntries)
				{
					// Child positions are collected in the same order as the collection built
					// above. Example: with entries [invoice, itemA, itemB], indexThis is 0,
					// childListIndex becomes [1, 2], and each item gets {"LnfNotaFiscalSaida":
					// [0]}.
					childListIndex.Add(changeSet.ChangeSetEntries.IndexOf(childList));
					((LnfNotaFiscalItemSaida)childList.Entity).LnfNotaFiscalSaida = this;
					// The child's Associations is replaced, not merged; this is possible because
					// the filter admitted only entries whose Associations was null. The child is
					// linked before its own AdjustHierarchyForSaving call, so that call sees the
					// parent link already in place.
					childList.Associations = new Dictionary<string, int[]>();
					// The key is the child's parent-reference name and the value is a one-element
					// array holding this invoice's position.
					childList.Associations.Add("LnfNotaFiscalSaida", new int[] { indexThis });
					((LnfNotaFiscalItemSaida)childList.Entity).AdjustHierarchyForSaving(childList, changeSet);
				}
				// Set only inside the block, so a type with no matches, or with a non-empty
				// collection, leaves the result unchanged.
				changed = true;
				// The invoice's Associations is created lazily and shared by all eleven blocks;
				// each block adds its own key.
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				// Dictionary.Add throws if this key already exists, so the invoice's incoming
				// Associations must not already contain this collection name. On a repeat call the
				// children are no longer unlinked, the block is skipped, and Add is not reached.
				entity.Associations.Add("LnfNotaFiscalItemSaidaList", childListIndex.ToArray());
			}
			// Related items are handled the same way, but without a recursive call, so their own
			// children are not linked here.
			childListEntries = changeSet.ChangeSetEntries.Where(e =>
				   (e.Entity is LnfNotaFiscalItemRelacionada) &&
				   (((LnfNotaFiscalItemRelacionada)e.Entity).LnfNotaFiscalSaida == null) &&
				   (e.Associations == null) &&
				   (e.OriginalAssociations == null) &&
				   (((LnfNotaFiscalItemRelacionada)e.Entity).IdNotaFiscalSaida == this.IdNotaFiscalSaida)
			   ).ToList();

			// The guard is the same as for items: an already populated related-item collection
			// leaves these entries unlinked.
			if ((childListEntries.Count > 0) && (this.LnfNotaFiscalItemRelacionadaList.Count() == 0))
			{
				this.LnfNotaFiscalItemRelacionadaList = childListEntries.Select(e => ((LnfNotaFiscalItemRelacionada)e.Entity)).ToList();
				List<int> childListIndex = new List<int>();
				int indexThis = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry childList in childListEntries)
				{
					childListIndex.Add(changeSet.ChangeSetEntries.IndexOf(childList));
					((LnfNotaFiscalItemRelacionada)childList.Entity).LnfNotaFiscalSaida = this;
					childList.Associations = new Dictionary<string, int[]>();
					childList.Associations.Add("LnfNotaFiscalSaida", new int[] { indexThis });
				}
				changed = true;
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("LnfNotaFiscalItemRelacionadaList", childListIndex.ToArray());
			}
			// Related invoices follow the item pattern, including the recursive call for each
			// child.
			childListEntries = changeSet.ChangeSetEntries.Where(e =>
				   (e.Entity is LnfNotaFiscalRelacionada)
				   && (((LnfNotaFiscalRelacionada)e.Entity).LnfNotaFiscalSaida == null)
				   && (e.Associations == null)
				   && (e.OriginalAssociations == null)
				   && (((LnfNotaFiscalRelacionada)e.Entity).IdNotaFiscalSaida == this.IdNotaFiscalSaida)
			   ).ToList();

			// The recursion happens only when this block links something; if the collection is
			// already populated, the related invoices' own children are not visited from here.
			if ((childListEntries.Count > 0) && (this.LnfNotaFiscalRelacionadaList.Count() == 0))
			{
				this.LnfNotaFiscalRelacionadaList = childListEntries.Select(e => ((LnfNotaFiscalRelacionada)e.Entity)).ToList();
				List<int> childListIndex = new List<int>();
				int indexThis = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry childList in childListEntries)
				{
					childListIndex.Add(changeSet.ChangeSetEntries.IndexOf(childList));
					((LnfNotaFiscalRelacionada)childList.Entity).LnfNotaFiscalSaida = this;
					childList.Associations = new Dictionary<string, int[]>();
					childList.Associations.Add("LnfNotaFiscalSaida", new int[] { indexThis });
					((LnfNotaFiscalRelacionada)childList.Entity).AdjustHierarchyForSaving(childList, changeSet);
				}
				changed = true;
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("LnfNotaFiscalRelacionadaList", childListIndex.ToArray());
			}
			// Per-item tax entries are linked directly to the invoice by IdNotaFiscalSaida, not
			// through an item, and get no recursive call.
			childListEntries = changeSet.ChangeSetEntries.Where(e =>
				   (e.Entity is LnfNotaFiscalItemSaidaImposto)
				   && (((LnfNotaFiscalItemSaidaImposto)e.Entity).LnfNotaFiscalSaida == null)
				   && (e.Associations == null)
				   && (e.OriginalAssociations == null)
				   && (((LnfNotaFiscalItemSaidaImposto)e.Entity).IdNotaFiscalSaida == this.IdNotaFiscalSaida)
			   ).ToList();

			if ((childListEntries.Count > 0) && (this.LnfNotaFiscalItemSaidaImpostoList.Count() == 0))
			{
				this.LnfNotaFiscalItemSaidaImpostoList = childListEntries.Select(e => ((LnfNotaFiscalItemSaidaImposto)e.Entity)).ToList();
				List<int> childListIndex = new List<int>();
				int indexThis = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry childList in childListEntries)
				{
					childListIndex.Add(changeSet.ChangeSetEntries.IndexOf(childList));
					((LnfNotaFiscalItemSaidaImposto)childList.Entity).LnfNotaFiscalSaida = this;
					childList.Associations = new Dictionary<string, int[]>();
					childList.Associations.Add("LnfNotaFiscalSaida", new int[] { indexThis });
				}
				changed = true;
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("LnfNotaFiscalItemSaidaImpostoList", childListIndex.ToArray());
			}
			// Grouped tax entries are matched and linked with the same rules as the per-item tax
			// entries above.
			childListEntries = changeSet.ChangeSetEntries.Where(e =>
				   (e.Entity is LnfNotaFiscalItemSaidaImpostoAgrupado)
				   && (((LnfNotaFiscalItemSaidaImpostoAgrupado)e.Entity).LnfNotaFiscalSaida == null)
				   && (e.Associations == null)
				   && (e.OriginalAssociations == null)
				   && (((LnfNotaFiscalItemSaidaImpostoAgrupado)e.Entity).IdNotaFiscalSaida == this.IdNotaFiscalSaida)
			   ).ToList();

			if ((childListEntries.Count > 0) && (this.LnfNotaFiscalItemSaidaImpostoAgrupadoList.Count() == 0))
			{
				this.LnfNotaFiscalItemSaidaImpostoAgrupadoList = childListEntries.Select(e => ((LnfNotaFiscalItemSaidaImpostoAgrupado)e.Entity)).ToList();
				List<int> childListIndex = new List<int>();
				int indexThis = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry childList in childListEntries)
				{
					childListIndex.Add(changeSet.ChangeSetEntries.IndexOf(childList));
					((LnfNotaFiscalItemSaidaImpostoAgrupado)childList.Entity).LnfNotaFiscalSaida = this;
					childList.Associations = new Dictionary<string, int[]>();
					childList.Associations.Add("LnfNotaFiscalSaida", new int[] { indexThis });
				}
				changed = true;
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("LnfNotaFiscalItemSaidaImpostoAgrupadoList", childListIndex.ToArray());
			}
			// Referenced coupon entries take the same single-level linking with no recursion.
			childListEntries = changeSet.ChangeSetEntries.Where(e =>
				   (e.Entity is LnfNotaFiscalCupomReferenciado) &&
				   (((LnfNotaFiscalCupomReferenciado)e.Entity).LnfNotaFiscalSaida == null) &&
				   (e.Associations == null) &&
				   (e.OriginalAssociations == null) &&
				   (((LnfNotaFiscalCupomReferenciado)e.Entity).IdNotaFiscalSaida == this.IdNotaFiscalSaida)
			   ).ToList();

			if ((childListEntries.Count > 0) && (this.LnfNotaFiscalCupomReferenciadoList.Count() == 0))
			{
				this.LnfNotaFiscalCupomReferenciadoList = childListEntries.Select(e => ((LnfNotaFiscalCupomReferenciado)e.Entity)).ToList();
				List<int> childListIndex = new List<int>();
				int indexThis = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry childList in childListEntries)
				{
					childListIndex.Add(changeSet.ChangeSetEntries.IndexOf(childList));
					((LnfNotaFiscalCupomReferenciado)childList.Entity).LnfNotaFiscalSaida = this;
					childList.Associations = new Dictionary<string, int[]>();
					childList.Associations.Add("LnfNotaFiscalSaida", new int[] { indexThis });
				}
				changed = true;
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("LnfNotaFiscalCupomReferenciadoList", childListIndex.ToArray());
			}
			// Instalment entries are linked only when the invoice arrives with no instalments
			// attached.
			childListEntries = changeSet.ChangeSetEntries.Where(e =>
				   (e.Entity is LnfNotaFiscalSaidaParcela)
				   && (((LnfNotaFiscalSaidaParcela)e.Entity).LnfNotaFiscalSaida == null)
				   && (e.Associations == null)
				   && (e.OriginalAssociations == null)
				   && (((LnfNotaFiscalSaidaParcela)e.Entity).IdNotaFiscalSaida == this.IdNotaFiscalSaida)
			   ).ToList();

			if ((childListEntries.Count > 0) && (this.LnfNotaFiscalSaidaParcelaList.Count() == 0))
			{
				this.LnfNotaFiscalSaidaParcelaList = childListEntries.Select(e => ((LnfNotaFiscalSaidaParcela)e.Entity)).ToList();
				List<int> childListIndex = new List<int>();
				int indexThis = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry childList in childListEntries)
				{
					childListIndex.Add(changeSet.ChangeSetEntries.IndexOf(childList));
					((LnfNotaFiscalSaidaParcela)childList.Entity).LnfNotaFiscalSaida = this;
					childList.Associations = new Dictionary<string, int[]>();
					childList.Associations.Add("LnfNotaFiscalSaida", new int[] { indexThis });
				}
				changed = true;
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("LnfNotaFiscalSaidaParcelaList", childListIndex.ToArray());
			}
			// Apportionment entries follow the same single-level pattern.
			childListEntries = changeSet.ChangeSetEntries.Where(e =>
				   (e.Entity is LnfNotaFiscalRateio) &&
				   (((LnfNotaFiscalRateio)e.Entity).LnfNotaFiscalSaida == null) &&
				   (e.Associations == null) &&
				   (e.OriginalAssociations == null) &&
				   (((LnfNotaFiscalRateio)e.Entity).IdNotaFiscalSaida == this.IdNotaFiscalSaida)
			   ).ToList();

			if ((childListEntries.Count > 0) && (this.LnfNotaFiscalRateioList.Count() == 0))
			{
				this.LnfNotaFiscalRateioList = childListEntries.Select(e => ((LnfNotaFiscalRateio)e.Entity)).ToList();
				List<int> childListIndex = new List<int>();
				int indexThis = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry childList in childListEntries)
				{
					childListIndex.Add(changeSet.ChangeSetEntries.IndexOf(childList));
					((LnfNotaFiscalRateio)childList.Entity).LnfNotaFiscalSaida = this;
					childList.Associations = new Dictionary<string, int[]>();
					childList.Associations.Add("LnfNotaFiscalSaida", new int[] { indexThis });
				}
				changed = true;
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("LnfNotaFiscalRateioList", childListIndex.ToArray());
			}
			// Payment entries are linked under the key "LnfNotaFiscalPagamentoList" when the
			// payment collection is empty.
			childListEntries = changeSet.ChangeSetEntries.Where(e =>
				   (e.Entity is LnfNotaFiscalPagamento) &&
				   (((LnfNotaFiscalPagamento)e.Entity).LnfNotaFiscalSaida == null) &&
				   (e.Associations == null) &&
				   (e.OriginalAssociations == null) &&
				   (((LnfNotaFiscalPagamento)e.Entity).IdNotaFiscalSaida == this.IdNotaFiscalSaida)
			   ).ToList();

			if ((childListEntries.Count > 0) && (this.LnfNotaFiscalPagamentoList.Count() == 0))
			{
				this.LnfNotaFiscalPagamentoList = childListEntries.Select(e => ((LnfNotaFiscalPagamento)e.Entity)).ToList();
				List<int> childListIndex = new List<int>();
				int indexThis = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry childList in childListEntries)
				{
					childListIndex.Add(changeSet.ChangeSetEntries.IndexOf(childList));
					((LnfNotaFiscalPagamento)childList.Entity).LnfNotaFiscalSaida = this;
					childList.Associations = new Dictionary<string, int[]>();
					childList.Associations.Add("LnfNotaFiscalSaida", new int[] { indexThis });
				}
				changed = true;
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("LnfNotaFiscalPagamentoList", childListIndex.ToArray());
			}
			// Tax-authority and taxpayer observation entries follow the same single-level linking.
			childListEntries = changeSet.ChangeSetEntries.Where(e =>
				   (e.Entity is LnfNotaFiscalObsFiscoCont) &&
				   (((LnfNotaFiscalObsFiscoCont)e.Entity).LnfNotaFiscalSaida == null) &&
				   (e.Associations == null) &&
				   (e.OriginalAssociations == null) &&
				   (((LnfNotaFiscalObsFiscoCont)e.Entity).IdNotaFiscalSaida == this.IdNotaFiscalSaida)
			   ).ToList();

			if ((childListEntries.Count > 0) && (this.LnfNotaFiscalObsFiscoContList.Count() == 0))
			{
				this.LnfNotaFiscalObsFiscoContList = childListEntries.Select(e => ((LnfNotaFiscalObsFiscoCont)e.Entity)).ToList();
				List<int> childListIndex = new List<int>();
				int indexThis = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry childList in childListEntries)
				{
					childListIndex.Add(changeSet.ChangeSetEntries.IndexOf(childList));
					((LnfNotaFiscalObsFiscoCont)childList.Entity).LnfNotaFiscalSaida = this;
					childList.Associations = new Dictionary<string, int[]>();
					childList.Associations.Add("LnfNotaFiscalSaida", new int[] { indexThis });
				}
				changed = true;
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("LnfNotaFiscalObsFiscoContList", childListIndex.ToArray());
			}
			// Advance-payment reference entries are the last block. Because the blocks run in
			// sequence, entries already linked by an earlier block or by a recursive call have
			// non-null Associations and cannot be picked up here again.
			childListEntries = changeSet.ChangeSetEntries.Where(e =>
				   (e.Entity is LnfRefPagamentoAntecipado) &&
				   (((LnfRefPagamentoAntecipado)e.Entity).LnfNotaFiscalSaida == null) &&
				   (e.Associations == null) &&
				   (e.OriginalAssociations == null) &&
				   (((LnfRefPagamentoAntecipado)e.Entity).IdNotaFiscalSaida == this.IdNotaFiscalSaida)
			   ).ToList();

			if ((childListEntries.Count > 0) && (this.LnfRefPagamentoAntecipadoList.Count() == 0))
			{
				this.LnfRefPagamentoAntecipadoList = childListEntries.Select(e => ((LnfRefPagamentoAntecipado)e.Entity)).ToList();
				List<int> childListIndex = new List<int>();
				int indexThis = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry childList in childListEntries)
				{
					childListIndex.Add(changeSet.ChangeSetEntries.IndexOf(childList));
					((LnfRefPagamentoAntecipado)childList.Entity).LnfNotaFiscalSaida = this;
					childList.Associations = new Dictionary<string, int[]>();
					childList.Associations.Add("LnfNotaFiscalSaida", new int[] { indexThis });
				}
				changed = true;
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("LnfRefPagamentoAntecipadoList", childListIndex.ToArray());
			}
			// The result is true if any of the eleven blocks linked at least one child, even when
			// the others found nothing.
			return changed;
		}
	}
}
