/*
 * Rebuilds the links between a romaneio and its child records inside a domain-service ChangeSet
 * before saving. It looks only at entries that arrived with no association data. For each of six
 * child types it collects the unlinked entries whose IdStkRomaneio matches this romaneio, fills
 * the matching collection on this object, and points each child back at it. It then writes
 * index-based association maps onto both the child entries and this romaneio's own entry. Item
 * entries are also passed to StkRomaneioItem.AdjustHierarchyForSaving with the same change set.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida {
	using Beltaro.Operacional.Estoque.BV;
	using Beltaro.Operacional.BM;
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using Beltaro.Tools;
	using System.ComponentModel.Composition;
	using Beltaro.Administrativo.BM;
	using Beltaro.Administrativo.BM.Contracts;


	public partial class StkRomaneio : Beltaro.Data.Entity {

		/// <summary>
		/// Returns true when at least one of the six collections was filled. Example: with entries
		/// [0] this romaneio, [1] and [2] unlinked items and [3] an unlinked log, all with the same
		/// IdStkRomaneio, entries 1, 2 and 3 each get StkRomaneio → [0]. Entry 0 gets
		/// StkRomaneioItemList → [1, 2] and StkRomaneioLogList → [3].
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet) {
			bool ret = false;
			// Fix-up StkRomaneioItemList associations.
			var associatedStkRomaneioItemChangeSetEntries = changeSet.ChangeSetEntries.Where(e => (e.Entity is StkRomaneioItem) && ((StkRomaneioItem)e.Entity).StkRomaneio == null && e.Associations == null && e.OriginalAssociations == null && ((StkRomaneioItem)e.Entity).IdStkRomaneio == this.IdStkRomaneio).ToList();
			// The filter above skips any entry whose StkRomaneio is already set or that carries
			// Associations or OriginalAssociations. Children wired earlier, by the client or by a
			// previous run of this method, are therefore not claimed again. A collection that
			// already has members is left as it is, even when more unlinked children match.
			if (associatedStkRomaneioItemChangeSetEntries.Count > 0 && this.StkRomaneioItemList.Count() == 0) {
				// The collection is replaced, not appended to, with the matched entities in
				// change-set order.
				this.StkRomaneioItemList = associatedStkRomaneioItemChangeSetEntries.Select(e => (StkRomaneioItem)e.Entity).ToList();
				var associatedStkRomaneioItemIndexes = new List<int>();
				// Position of this romaneio's own entry; every child association written below
				// points back to this single index. IndexOf yields -1 if the entry is not in
				// ChangeSetEntries.
				var index = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var associatedStkRomaneioItemChangeSetEntry in associatedStkRomaneioItemChangeSetEntries) {
					// Each child's position is collected so the parent's entry can list them all
					// under the collection name.
					associatedStkRomaneioItemIndexes.Add(changeSet.ChangeSetEntries.IndexOf(associatedStkRomaneioItemChangeSetEntry));
					((StkRomaneioItem)associatedStkRomaneioItemChangeSetEntry.Entity).StkRomaneio = this;
					// Creating a new map overwrites nothing, because the filter admitted only
					// entries whose Associations was null.
					associatedStkRomaneioItemChangeSetEntry.Associations = new Dictionary<string, int[]>();
					// Once its link is recorded, the item entry is also handed to the item's own
					// AdjustHierarchyForSaving with the same change set; that call's return value
					// is ignored.
					associatedStkRomaneioItemChangeSetEntry.Associations.Add("StkRomaneio", new[]{index});
					((StkRomaneioItem)associatedStkRomaneioItemChangeSetEntry.Entity).AdjustHierarchyForSaving(associatedStkRomaneioItemChangeSetEntry, changeSet);
				}
				ret = true;
				// The parent's map may already exist, from the client or from an earlier group in
				// this call. Dictionary.Add requires that the collection-name key not be present
				// yet.
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("StkRomaneioItemList", associatedStkRomaneioItemIndexes.ToArray());
			}
			// Fix-up StkRomaneioNotasRelacionadasList associations.
			var associatedStkRomaneioNotasRelacionadasChangeSetEntries = changeSet.ChangeSetEntries.Where(e => (e.Entity is StkRomaneioNotasRelacionadas) && ((StkRomaneioNotasRelacionadas)e.Entity).StkRomaneio == null && e.Associations == null && e.OriginalAssociations == null && ((StkRomaneioNotasRelacionadas)e.Entity).IdStkRomaneio == this.IdStkRomaneio).ToList();
			// Same pattern for related notes, except that no nested call is made for these
			// children.
			if (associatedStkRomaneioNotasRelacionadasChangeSetEntries.Count > 0 && this.StkRomaneioNotasRelacionadasList.Count() == 0) {
				this.StkRomaneioNotasRelacionadasList = associatedStkRomaneioNotasRelacionadasChangeSetEntries.Select(e => (StkRomaneioNotasRelacionadas)e.Entity).ToList();
				var associatedStkRomaneioNotasRelacionadasIndexes = new List<int>();
				// Recomputed per group; the value is the same as in the item group because the
				// parent entry's position does not change.
				var index = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var associatedStkRomaneioNotasRelacionadasChangeSetEntry in associatedStkRomaneioNotasRelacionadasChangeSetEntries) {
					associatedStkRomaneioNotasRelacionadasIndexes.Add(changeSet.ChangeSetEntries.IndexOf(associatedStkRomaneioNotasRelacionadasChangeSetEntry));
					((StkRomaneioNotasRelacionadas)associatedStkRomaneioNotasRelacionadasChangeSetEntry.Entity).StkRomaneio = this;
					// Marking the child entry here also keeps it out of the filter if this method
					// runs again on the same change set.
					associatedStkRomaneioNotasRelacionadasChangeSetEntry.Associations = new Dictionary<string, int[]>();
					associatedStkRomaneioNotasRelacionadasChangeSetEntry.Associations.Add("StkRomaneio", new[]{index});
				}
				ret = true;
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("StkRomaneioNotasRelacionadasList", associatedStkRomaneioNotasRelacionadasIndexes.ToArray());
			}
			// Fix-up StkRomaneioNotasRetornoDevolucaoList associations.
			var associatedStkRomaneioNotasRetornoDevolucaoChangeSetEntries = changeSet.ChangeSetEntries.Where(e => (e.Entity is StkRomaneioNotasRetornoDevolucao) && ((StkRomaneioNotasRetornoDevolucao)e.Entity).StkRomaneio == null && e.Associations == null && e.OriginalAssociations == null && ((StkRomaneioNotasRetornoDevolucao)e.Entity).IdStkRomaneio == this.IdStkRomaneio).ToList();
			// Same pattern for return and devolution notes, again with no nested call.
			if (associatedStkRomaneioNotasRetornoDevolucaoChangeSetEntries.Count > 0 && this.StkRomaneioNotasRetornoDevolucaoList.Count() == 0) {
				this.StkRomaneioNotasRetornoDevolucaoList = associatedStkRomaneioNotasRetornoDevolucaoChangeSetEntries.Select(e => (StkRomaneioNotasRetornoDevolucao)e.Entity).ToList();
				var associatedStkRomaneioNotasRetornoDevolucaoIndexes = new List<int>();
				var index = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var associatedStkRomaneioNotasRetornoDevolucaoChangeSetEntry in associatedStkRomaneioNotasRetornoDevolucaoChangeSetEntries) {
					associatedStkRomaneioNotasRetornoDevolucaoIndexes.Add(changeSet.ChangeSetEntries.IndexOf(associatedStkRomaneioNotasRetornoDevolucaoChangeSetEntry));
					((StkRomaneioNotasRetornoDevolucao)associatedStkRomaneioNotasRetornoDevolucaoChangeSetEntry.Entity).StkRomaneio = this;
					associatedStkRomaneioNotasRetornoDevolucaoChangeSetEntry.Associations = new Dictionary<string, int[]>();
					associatedStkRomaneioNotasRetornoDevolucaoChangeSetEntry.Associations.Add("StkRomaneio", new[]{index});
				}
				ret = true;
				// Each group adds its own key, so a parent can end up with up to six collection
				// entries in its map.
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("StkRomaneioNotasRetornoDevolucaoList", associatedStkRomaneioNotasRetornoDevolucaoIndexes.ToArray());
			}
			// Fix-up StkRomaneioItemCriticasList associations.
			var associatedStkRomaneioItemCriticasChangeSetEntries = changeSet.ChangeSetEntries.Where(e => (e.Entity is StkRomaneioItemCriticas) && ((StkRomaneioItemCriticas)e.Entity).StkRomaneio == null && e.Associations == null && e.OriginalAssociations == null && ((StkRomaneioItemCriticas)e.Entity).IdStkRomaneio == this.IdStkRomaneio).ToList();
			// Same pattern for item critiques; they are matched by IdStkRomaneio alone, not by any
			// item key.
			if (associatedStkRomaneioItemCriticasChangeSetEntries.Count > 0 && this.StkRomaneioItemCriticasList.Count() == 0) {
				this.StkRomaneioItemCriticasList = associatedStkRomaneioItemCriticasChangeSetEntries.Select(e => (StkRomaneioItemCriticas)e.Entity).ToList();
				var associatedStkRomaneioItemCriticasIndexes = new List<int>();
				var index = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var associatedStkRomaneioItemCriticasChangeSetEntry in associatedStkRomaneioItemCriticasChangeSetEntries) {
					associatedStkRomaneioItemCriticasIndexes.Add(changeSet.ChangeSetEntries.IndexOf(associatedStkRomaneioItemCriticasChangeSetEntry));
					((StkRomaneioItemCriticas)associatedStkRomaneioItemCriticasChangeSetEntry.Entity).StkRomaneio = this;
					associatedStkRomaneioItemCriticasChangeSetEntry.Associations = new Dictionary<string, int[]>();
					// Every child entry gets exactly one association, "StkRomaneio", holding the
					// one parent index.
					associatedStkRomaneioItemCriticasChangeSetEntry.Associations.Add("StkRomaneio", new[]{index});
				}
				ret = true;
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("StkRomaneioItemCriticasList", associatedStkRomaneioItemCriticasIndexes.ToArray());
			}
			// Fix-up StkRomaneioLogList associations.
			var associatedStkRomaneioLogChangeSetEntries = changeSet.ChangeSetEntries.Where(e => (e.Entity is StkRomaneioLog) && ((StkRomaneioLog)e.Entity).StkRomaneio == null && e.Associations == null && e.OriginalAssociations == null && ((StkRomaneioLog)e.Entity).IdStkRomaneio == this.IdStkRomaneio).ToList();
			// Same pattern for log records.
			if (associatedStkRomaneioLogChangeSetEntries.Count > 0 && this.StkRomaneioLogList.Count() == 0) {
				this.StkRomaneioLogList = associatedStkRomaneioLogChangeSetEntries.Select(e => (StkRomaneioLog)e.Entity).ToList();
				var associatedStkRomaneioLogIndexes = new List<int>();
				var index = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var associatedStkRomaneioLogChangeSetEntry in associatedStkRomaneioLogChangeSetEntries) {
					associatedStkRomaneioLogIndexes.Add(changeSet.ChangeSetEntries.IndexOf(associatedStkRomaneioLogChangeSetEntry));
					((StkRomaneioLog)associatedStkRomaneioLogChangeSetEntry.Entity).StkRomaneio = this;
					associatedStkRomaneioLogChangeSetEntry.Associations = new Dictionary<string, int[]>();
					// The child entity's StkRomaneio was set just above, so the navigation
					// property and the entry's association agree.
					associatedStkRomaneioLogChangeSetEntry.Associations.Add("StkRomaneio", new[]{index});
				}
				ret = true;
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("StkRomaneioLogList", associatedStkRomaneioLogIndexes.ToArray());
			}
			// Fix-up StkRomaneioNfPagamentoList associations.
			var associatedStkRomaneioNfPagamentoChangeSetEntries = changeSet.ChangeSetEntries.Where(e => (e.Entity is StkRomaneioNfPagamento) && ((StkRomaneioNfPagamento)e.Entity).StkRomaneio == null && e.Associations == null && e.OriginalAssociations == null && ((StkRomaneioNfPagamento)e.Entity).IdStkRomaneio == this.IdStkRomaneio).ToList();
			// Same pattern for payment records, the last group handled.
			if (associatedStkRomaneioNfPagamentoChangeSetEntries.Count > 0 && this.StkRomaneioNfPagamentoList.Count() == 0) {
				this.StkRomaneioNfPagamentoList = associatedStkRomaneioNfPagamentoChangeSetEntries.Select(e => (StkRomaneioNfPagamento)e.Entity).ToList();
				var associatedStkRomaneioNfPagamentoIndexes = new List<int>();
				var index = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var associatedStkRomaneioNfPagamentoChangeSetEntry in associatedStkRomaneioNfPagamentoChangeSetEntries) {
					associatedStkRomaneioNfPagamentoIndexes.Add(changeSet.ChangeSetEntries.IndexOf(associatedStkRomaneioNfPagamentoChangeSetEntry));
					((StkRomaneioNfPagamento)associatedStkRomaneioNfPagamentoChangeSetEntry.Entity).StkRomaneio = this;
					associatedStkRomaneioNfPagamentoChangeSetEntry.Associations = new Dictionary<string, int[]>();
					associatedStkRomaneioNfPagamentoChangeSetEntry.Associations.Add("StkRomaneio", new[]{index});
				}
				// ret stays true once any group has run; later empty groups do not reset it.
				ret = true;
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("StkRomaneioNfPagamentoList", associatedStkRomaneioNfPagamentoIndexes.ToArray());
			}
			// False means no group matched or every matching collection was already populated, and
			// nothing in the change set was changed.
			return ret;
		}
	}
}
