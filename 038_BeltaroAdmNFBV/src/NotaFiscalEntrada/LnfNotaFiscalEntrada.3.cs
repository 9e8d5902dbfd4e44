/*
 * Links unattached child entities of an incoming nota fiscal (entrada) to their parent inside a
 * WCF RIA Services ChangeSet before it is saved. AdjustHierarchyForSaving runs one block for each
 * of eleven child kinds. Each block picks out entries whose entity has no parent reference, no
 * Associations and no OriginalAssociations, and whose IdNotaFiscalEntrada matches this entity's.
 * If this entity's list for that kind is still empty, the block fills the list, points each child
 * back at this entity, and records index-based Associations on both the child entries and the
 * parent entry. Only the ItemEntrada and NotaFiscalRelacionada blocks call the child's own
 * AdjustHierarchyForSaving. The method returns whether any block linked something.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;
    
    
    #region Entidade

    /// <summary>
    /// The 'LnfNotaFiscalEntrada' domain class.
    /// </summary>
    public partial class LnfNotaFiscalEntrada : Beltaro.Data.Entity
        {

            #region Metodos

            /// <summary>
            /// Ajusta os related changesets
            /// </summary>
            /// <param name="entity">A entidade alvo.</param>
            /// <param name="changeSet">O ChangeSet.</param>
            public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
            {
                // Set to true by any block that links at least one child. The nested
                // AdjustHierarchyForSaving calls do not affect it, because their results are
                // discarded.
                var hasChanges=false;
                
                #region LnfNotaFiscalItemEntrada
                // An entry is a candidate only if it is still fully unlinked: no parent object,
                // and both association dictionaries null. Because each linked child gets a
                // non-null Associations below, a second call on the same ChangeSet does not pick
                // it up again. ToList takes a snapshot before the loop sets Associations; a
                // deferred query would be re-evaluated after those changes and would filter
                // differently.
                var LnfNotaFiscalItemEntrada_Changeset =  changeSet.ChangeSetEntries
					.Where(e => e.Entity is LnfNotaFiscalItemEntrada && ((LnfNotaFiscalItemEntrada)e.Entity).LnfNotaFiscalEntrada==null && e.Associations == null && e.OriginalAssociations == null && (((LnfNotaFiscalItemEntrada)e.Entity).IdNotaFiscalEntrada==this.IdNotaFiscalEntrada)).ToList(); 
                // The block runs only when there are candidates and the parent's own list is
                // empty. If the parent already holds any ItemEntrada children, matching unlinked
                // entries are left untouched, even when none of them are in that list.
                if(LnfNotaFiscalItemEntrada_Changeset.Count > 0 && this.LnfNotaFiscalItemEntradaList.Count() == 0)
                {
					// Replaces the list with the candidate entities, in the order they appear in
					// ChangeSetEntries, so list position k matches index array position k below.
					this.LnfNotaFiscalItemEntradaList = LnfNotaFiscalItemEntrada_Changeset.Select((e=>(LnfNotaFiscalItemEntrada)e.Entity)).ToList();
					// Collects the position of each child entry within changeSet.ChangeSetEntries.
					// ChangeSet associations refer to related entries by these integer positions,
					// not by object reference.
					var Nested_LnfNotaFiscalItemEntradaList_Indexes = new List <int>();
                    // The parent's own position in ChangeSetEntries, which every child's back
                    // reference stores. This assumes entity is the entry that holds this object.
                    // For example, with entries [this at 0, item at 3, item at 5],
                    // ParentEntityIndex is 0.
                    int ParentEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                    foreach (var changesetEntry in LnfNotaFiscalItemEntrada_Changeset)
                    {
                        // Continuing the example, this adds 3 and then 5, so the parent's final
                        // array is [3, 5].
                        Nested_LnfNotaFiscalItemEntradaList_Indexes.Add(changeSet.ChangeSetEntries.IndexOf(changesetEntry));
                        ((LnfNotaFiscalItemEntrada)changesetEntry.Entity).LnfNotaFiscalEntrada = this;
                        // Each child gets a new dictionary, replacing the null it had to pass the
                        // filter. Being non-null afterwards is what excludes the child from later
                        // passes.
                        changesetEntry.Associations = new Dictionary<string, int[]>();
                        // Sets the child-to-parent association under the parent navigation name;
                        // in the example each item gets {"LnfNotaFiscalEntrada": [0]}. The nested
                        // AdjustHierarchyForSaving that follows runs after this link exists, so
                        // the child already has its parent set when it adjusts its own
                        // descendants.
                        changesetEntry.Associations.Add("LnfNotaFiscalEntrada",new[]{ParentEntityIndex});
                        ((LnfNotaFiscalItemEntrada)changesetEntry.Entity).AdjustHierarchyForSaving(changesetEntry, changeSet);
                    }
					// Marks that this call changed the ChangeSet, even if the child's nested call
					// reported nothing.
					hasChanges=true;
					// The parent entry may already have an Associations dictionary from earlier
					// blocks in this call or from elsewhere. It is created only when missing, so
					// earlier keys are kept.
					if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                    // Dictionary.Add throws if the key is already present, so this relies on the
                    // parent entry not yet having a "LnfNotaFiscalItemEntradaList" association. In
                    // the example the value stored is [3, 5].
                    entity.Associations.Add("LnfNotaFiscalItemEntradaList", Nested_LnfNotaFiscalItemEntradaList_Indexes.ToArray());
                }
				#endregion			
				#region LnfNotaFiscalItemRelacionada
                // Same unlinked-entry filter, applied to LnfNotaFiscalItemRelacionada. Again
                // ToList keeps the candidate set fixed while the loop below assigns Associations.
                var LnfNotaFiscalItemRelacionada_Changeset =  changeSet.ChangeSetEntries
					.Where(e => e.Entity is LnfNotaFiscalItemRelacionada && ((LnfNotaFiscalItemRelacionada)e.Entity).LnfNotaFiscalEntrada==null && e.Associations == null && e.OriginalAssociations == null && (((LnfNotaFiscalItemRelacionada)e.Entity).IdNotaFiscalEntrada==this.IdNotaFiscalEntrada)).ToList(); 
                // Skipped when the parent's ItemRelacionada list already has any element, whatever
                // the ChangeSet contains.
                if(LnfNotaFiscalItemRelacionada_Changeset.Count > 0 && this.LnfNotaFiscalItemRelacionadaList.Count() == 0)
                {
					this.LnfNotaFiscalItemRelacionadaList = LnfNotaFiscalItemRelacionada_Changeset.Select((e=>(LnfNotaFiscalItemRelacionada)e.Entity)).ToList();
					var Nested_LnfNotaFiscalItemRelacionadaList_Indexes = new List <int>();
                    // Recomputed per block, but the value is the same each time because no block
                    // reorders ChangeSetEntries.
                    int ParentEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                    foreach (var changesetEntry in LnfNotaFiscalItemRelacionada_Changeset)
                    {
                        Nested_LnfNotaFiscalItemRelacionadaList_Indexes.Add(changeSet.ChangeSetEntries.IndexOf(changesetEntry));
                        ((LnfNotaFiscalItemRelacionada)changesetEntry.Entity).LnfNotaFiscalEntrada = this;
                        changesetEntry.Associations = new Dictionary<string, int[]>();
                        changesetEntry.Associations.Add("LnfNotaFiscalEntrada",new[]{ParentEntityIndex});
                    }
					hasChanges=true;
					if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                    // The index array keeps the order of the candidate list, which also matches
                    // the order of the entity list assigned above.
                    entity.Associations.Add("LnfNotaFiscalItemRelacionadaList", Nested_LnfNotaFiscalItemRelacionadaList_Indexes.ToArray());
                }
				#endregion			
				#region LnfNotaFiscalRelacionada
                // Candidate filter for LnfNotaFiscalRelacionada entries with this entity's
                // IdNotaFiscalEntrada that are not yet attached to any parent.
                var LnfNotaFiscalRelacionada_Changeset =  changeSet.ChangeSetEntries
					.Where(e => e.Entity is LnfNotaFiscalRelacionada && ((LnfNotaFiscalRelacionada)e.Entity).LnfNotaFiscalEntrada==null && e.Associations == null && e.OriginalAssociations == null && (((LnfNotaFiscalRelacionada)e.Entity).IdNotaFiscalEntrada==this.IdNotaFiscalEntrada)).ToList(); 
                // An empty candidate list or an already populated LnfNotaFiscalRelacionadaList
                // leaves both the entity and the ChangeSet unchanged for this kind.
                if(LnfNotaFiscalRelacionada_Changeset.Count > 0 && this.LnfNotaFiscalRelacionadaList.Count() == 0)
                {
					this.LnfNotaFiscalRelacionadaList = LnfNotaFiscalRelacionada_Changeset.Select((e=>(LnfNotaFiscalRelacionada)e.Entity)).ToList();
					var Nested_LnfNotaFiscalRelacionadaList_Indexes = new List <int>();
                    int ParentEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                    foreach (var changesetEntry in LnfNotaFiscalRelacionada_Changeset)
                    {
                        Nested_LnfNotaFiscalRelacionadaList_Indexes.Add(changeSet.ChangeSetEntries.IndexOf(changesetEntry));
                        ((LnfNotaFiscalRelacionada)changesetEntry.Entity).LnfNotaFiscalEntrada = this;
                        changesetEntry.Associations = new Dictionary<string, int[]>();
                        // This is the second of the two blocks that recurse: after the child's
                        // parent link is recorded, the child's own AdjustHierarchyForSaving is
                        // called with its entry and the same ChangeSet.
                        changesetEntry.Associations.Add("LnfNotaFiscalEntrada",new[]{ParentEntityIndex});
                        ((LnfNotaFiscalRelacionada)changesetEntry.Entity).AdjustHierarchyForSaving(changesetEntry, changeSet);
                    }
					hasChanges=true;
					if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                    // Each kind writes its own key, named after the parent's collection property,
                    // so the eleven blocks never collide with each other's keys on the parent
                    // entry.
                    entity.Associations.Add("LnfNotaFiscalRelacionadaList", Nested_LnfNotaFiscalRelacionadaList_Indexes.ToArray());
                }
				#endregion			
				#region LnfNotaFiscalItemEntradaImposto
                // Candidate filter for LnfNotaFiscalItemEntradaImposto. Matching is by
                // IdNotaFiscalEntrada on this entity directly, not through an item, so these
                // entries are linked straight to this entity.
                var LnfNotaFiscalItemEntradaImposto_Changeset =  changeSet.ChangeSetEntries
					.Where(e => e.Entity is LnfNotaFiscalItemEntradaImposto && ((LnfNotaFiscalItemEntradaImposto)e.Entity).LnfNotaFiscalEntrada==null && e.Associations == null && e.OriginalAssociations == null && (((LnfNotaFiscalItemEntradaImposto)e.Entity).IdNotaFiscalEntrada==this.IdNotaFiscalEntrada)).ToList(); 
                // Proceeds only when at least one candidate exists and this entity's imposto list
                // is empty.
                if(LnfNotaFiscalItemEntradaImposto_Changeset.Count > 0 && this.LnfNotaFiscalItemEntradaImpostoList.Count() == 0)
                {
					this.LnfNotaFiscalItemEntradaImpostoList = LnfNotaFiscalItemEntradaImposto_Changeset.Select((e=>(LnfNotaFiscalItemEntradaImposto)e.Entity)).ToList();
					var Nested_LnfNotaFiscalItemEntradaImpostoList_Indexes = new List <int>();
                    int ParentEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                    foreach (var changesetEntry in LnfNotaFiscalItemEntradaImposto_Changeset)
                    {
                        Nested_LnfNotaFiscalItemEntradaImpostoList_Indexes.Add(changeSet.ChangeSetEntries.IndexOf(changesetEntry));
                        ((LnfNotaFiscalItemEntradaImposto)changesetEntry.Entity).LnfNotaFiscalEntrada = this;
                        changesetEntry.Associations = new Dictionary<string, int[]>();
                        // Each imposto entry points back to the parent's position. No nested
                        // adjustment is made for this kind.
                        changesetEntry.Associations.Add("LnfNotaFiscalEntrada",new[]{ParentEntityIndex});
                    }
					hasChanges=true;
					if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                    entity.Associations.Add("LnfNotaFiscalItemEntradaImpostoList", Nested_LnfNotaFiscalItemEntradaImpostoList_Indexes.ToArray());
                }
				#endregion			
				#region LnfNotaFiscalItemEntradaImpostoOrig
                // Candidate filter for LnfNotaFiscalItemEntradaImpostoOrig. It uses the same four
                // conditions as the other blocks, so an entry with any association already set is
                // ignored.
                var LnfNotaFiscalItemEntradaImpostoOrig_Changeset =  changeSet.ChangeSetEntries
					.Where(e => e.Entity is LnfNotaFiscalItemEntradaImpostoOrig && ((LnfNotaFiscalItemEntradaImpostoOrig)e.Entity).LnfNotaFiscalEntrada==null && e.Associations == null && e.OriginalAssociations == null && (((LnfNotaFiscalItemEntradaImpostoOrig)e.Entity).IdNotaFiscalEntrada==this.IdNotaFiscalEntrada)).ToList(); 
                // Guarded the same way: candidates must exist and the ImpostoOrig list must be
                // empty.
                if(LnfNotaFiscalItemEntradaImpostoOrig_Changeset.Count > 0 && this.LnfNotaFiscalItemEntradaImpostoOrigList.Count() == 0)
                {
					this.LnfNotaFiscalItemEntradaImpostoOrigList = LnfNotaFiscalItemEntradaImpostoOrig_Changeset.Select((e=>(LnfNotaFiscalItemEntradaImpostoOrig)e.Entity)).ToList();
					var Nested_LnfNotaFiscalItemEntradaImpostoOrigList_Indexes = new List <int>();
                    int ParentEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                    foreach (var changesetEntry in LnfNotaFiscalItemEntradaImpostoOrig_Changeset)
                    {
                        Nested_LnfNotaFiscalItemEntradaImpostoOrigList_Indexes.Add(changeSet.ChangeSetEntries.IndexOf(changesetEntry));
                        ((LnfNotaFiscalItemEntradaImpostoOrig)changesetEntry.Entity).LnfNotaFiscalEntrada = this;
                        changesetEntry.Associations = new Dictionary<string, int[]>();
                        changesetEntry.Associations.Add("LnfNotaFiscalEntrada",new[]{ParentEntityIndex});
                    }
					hasChanges=true;
					if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                    // Records the positions of the ImpostoOrig children on the parent entry, in
                    // candidate order.
                    entity.Associations.Add("LnfNotaFiscalItemEntradaImpostoOrigList", Nested_LnfNotaFiscalItemEntradaImpostoOrigList_Indexes.ToArray());
                }
				#endregion			
				#region LnfNotaFiscalCupomReferenciado
                // Candidate filter for LnfNotaFiscalCupomReferenciado entries that belong to this
                // entity by id and are not yet linked.
                var LnfNotaFiscalCupomReferenciado_Changeset =  changeSet.ChangeSetEntries
					.Where(e => e.Entity is LnfNotaFiscalCupomReferenciado && ((LnfNotaFiscalCupomReferenciado)e.Entity).LnfNotaFiscalEntrada==null && e.Associations == null && e.OriginalAssociations == null && (((LnfNotaFiscalCupomReferenciado)e.Entity).IdNotaFiscalEntrada==this.IdNotaFiscalEntrada)).ToList(); 
                // Proceeds only if the CupomReferenciado list is empty and there is something to
                // attach.
                if(LnfNotaFiscalCupomReferenciado_Changeset.Count > 0 && this.LnfNotaFiscalCupomReferenciadoList.Count() == 0)
                {
					this.LnfNotaFiscalCupomReferenciadoList = LnfNotaFiscalCupomReferenciado_Changeset.Select((e=>(LnfNotaFiscalCupomReferenciado)e.Entity)).ToList();
					var Nested_LnfNotaFiscalCupomReferenciadoList_Indexes = new List <int>();
                    int ParentEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                    foreach (var changesetEntry in LnfNotaFiscalCupomReferenciado_Changeset)
                    {
                        Nested_LnfNotaFiscalCupomReferenciadoList_Indexes.Add(changeSet.ChangeSetEntries.IndexOf(changesetEntry));
                        ((LnfNotaFiscalCupomReferenciado)changesetEntry.Entity).LnfNotaFiscalEntrada = this;
                        changesetEntry.Associations = new Dictionary<string, int[]>();
                        changesetEntry.Associations.Add("LnfNotaFiscalEntrada",new[]{ParentEntityIndex});
                    }
					hasChanges=true;
					if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                    // Adds the parent-side association for this kind. The parent entry's
                    // dictionary already exists if an earlier block created it.
                    entity.Associations.Add("LnfNotaFiscalCupomReferenciadoList", Nested_LnfNotaFiscalCupomReferenciadoList_Indexes.ToArray());
                }
				#endregion			
				#region LnfNotaFiscalItemEntradaImpostoAgrupado
                // Candidate filter for LnfNotaFiscalItemEntradaImpostoAgrupado, again matched on
                // IdNotaFiscalEntrada.
                var LnfNotaFiscalItemEntradaImpostoAgrupado_Changeset =  changeSet.ChangeSetEntries
					.Where(e => e.Entity is LnfNotaFiscalItemEntradaImpostoAgrupado && ((LnfNotaFiscalItemEntradaImpostoAgrupado)e.Entity).LnfNotaFiscalEntrada==null && e.Associations == null && e.OriginalAssociations == null && (((LnfNotaFiscalItemEntradaImpostoAgrupado)e.Entity).IdNotaFiscalEntrada==this.IdNotaFiscalEntrada)).ToList(); 
                // Runs only when candidates exist and the ImpostoAgrupado list is empty.
                if(LnfNotaFiscalItemEntradaImpostoAgrupado_Changeset.Count > 0 && this.LnfNotaFiscalItemEntradaImpostoAgrupadoList.Count() == 0)
                {
					this.LnfNotaFiscalItemEntradaImpostoAgrupadoList = LnfNotaFiscalItemEntradaImpostoAgrupado_Changeset.Select((e=>(LnfNotaFiscalItemEntradaImpostoAgrupado)e.Entity)).ToList();
					var Nested_LnfNotaFiscalItemEntradaImpostoAgrupadoList_Indexes = new List <int>();
                    int ParentEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                    foreach (var changesetEntry in LnfNotaFiscalItemEntradaImpostoAgrupado_Changeset)
                    {
                        Nested_LnfNotaFiscalItemEntradaImpostoAgrupadoList_Indexes.Add(changeSet.ChangeSetEntries.IndexOf(changesetEntry));
                        ((LnfNotaFiscalItemEntradaImpostoAgrupado)changesetEntry.Entity).LnfNotaFiscalEntrada = this;
                        changesetEntry.Associations = new Dictionary<string, int[]>();
                        changesetEntry.Associations.Add("LnfNotaFiscalEntrada",new[]{ParentEntityIndex});
                    }
					hasChanges=true;
					if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                    entity.Associations.Add("LnfNotaFiscalItemEntradaImpostoAgrupadoList", Nested_LnfNotaFiscalItemEntradaImpostoAgrupadoList_Indexes.ToArray());
                }
				#endregion			
				#region LnfNotaFiscalEntradaParcela
                // Candidate filter for LnfNotaFiscalEntradaParcela entries.
                var LnfNotaFiscalEntradaParcela_Changeset =  changeSet.ChangeSetEntries
					.Where(e => e.Entity is LnfNotaFiscalEntradaParcela && ((LnfNotaFiscalEntradaParcela)e.Entity).LnfNotaFiscalEntrada==null && e.Associations == null && e.OriginalAssociations == null && (((LnfNotaFiscalEntradaParcela)e.Entity).IdNotaFiscalEntrada==this.IdNotaFiscalEntrada)).ToList(); 
                // Skipped if this entity already holds any parcela or if no parcela entry
                // qualifies.
                if(LnfNotaFiscalEntradaParcela_Changeset.Count > 0 && this.LnfNotaFiscalEntradaParcelaList.Count() == 0)
                {
					this.LnfNotaFiscalEntradaParcelaList = LnfNotaFiscalEntradaParcela_Changeset.Select((e=>(LnfNotaFiscalEntradaParcela)e.Entity)).ToList();
					var Nested_LnfNotaFiscalEntradaParcelaList_Indexes = new List <int>();
                    int ParentEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                    foreach (var changesetEntry in LnfNotaFiscalEntradaParcela_Changeset)
                    {
                        Nested_LnfNotaFiscalEntradaParcelaList_Indexes.Add(changeSet.ChangeSetEntries.IndexOf(changesetEntry));
                        ((LnfNotaFiscalEntradaParcela)changesetEntry.Entity).LnfNotaFiscalEntrada = this;
                        changesetEntry.Associations = new Dictionary<string, int[]>();
                        changesetEntry.Associations.Add("LnfNotaFiscalEntrada",new[]{ParentEntityIndex});
                    }
					hasChanges=true;
					if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                    // Publishes the parcela positions on the parent entry. A ChangeSet with three
                    // qualifying parcelas at positions 2, 4 and 6 would store [2, 4, 6].
                    entity.Associations.Add("LnfNotaFiscalEntradaParcelaList", Nested_LnfNotaFiscalEntradaParcelaList_Indexes.ToArray());
                }
				#endregion			
				#region LnfNotaFiscalRateio
                // Candidate filter for LnfNotaFiscalRateio entries belonging to this entity and
                // not yet associated.
                var LnfNotaFiscalRateio_Changeset =  changeSet.ChangeSetEntries
					.Where(e => e.Entity is LnfNotaFiscalRateio && ((LnfNotaFiscalRateio)e.Entity).LnfNotaFiscalEntrada==null && e.Associations == null && e.OriginalAssociations == null && (((LnfNotaFiscalRateio)e.Entity).IdNotaFiscalEntrada==this.IdNotaFiscalEntrada)).ToList(); 
                // Proceeds only when the rateio list is empty and candidates exist.
                if(LnfNotaFiscalRateio_Changeset.Count > 0 && this.LnfNotaFiscalRateioList.Count() == 0)
                {
					this.LnfNotaFiscalRateioList = LnfNotaFiscalRateio_Changeset.Select((e=>(LnfNotaFiscalRateio)e.Entity)).ToList();
					var Nested_LnfNotaFiscalRateioList_Indexes = new List <int>();
                    int ParentEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                    foreach (var changesetEntry in LnfNotaFiscalRateio_Changeset)
                    {
                        Nested_LnfNotaFiscalRateioList_Indexes.Add(changeSet.ChangeSetEntries.IndexOf(changesetEntry));
                        ((LnfNotaFiscalRateio)changesetEntry.Entity).LnfNotaFiscalEntrada = this;
                        changesetEntry.Associations = new Dictionary<string, int[]>();
                        changesetEntry.Associations.Add("LnfNotaFiscalEntrada",new[]{ParentEntityIndex});
                    }
					hasChanges=true;
					if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                    entity.Associations.Add("LnfNotaFiscalRateioList", Nested_LnfNotaFiscalRateioList_Indexes.ToArray());
                }
				#endregion			
				#region LnfNotaFiscalPagamento
                // Candidate filter for LnfNotaFiscalPagamento entries.
                var LnfNotaFiscalPagamento_Changeset =  changeSet.ChangeSetEntries
					.Where(e => e.Entity is LnfNotaFiscalPagamento && ((LnfNotaFiscalPagamento)e.Entity).LnfNotaFiscalEntrada==null && e.Associations == null && e.OriginalAssociations == null && (((LnfNotaFiscalPagamento)e.Entity).IdNotaFiscalEntrada==this.IdNotaFiscalEntrada)).ToList(); 
                // Guarded like the other blocks, by an empty pagamento list and at least one
                // candidate.
                if(LnfNotaFiscalPagamento_Changeset.Count > 0 && this.LnfNotaFiscalPagamentoList.Count() == 0)
                {
					this.LnfNotaFiscalPagamentoList = LnfNotaFiscalPagamento_Changeset.Select((e=>(LnfNotaFiscalPagamento)e.Entity)).ToList();
					var Nested_LnfNotaFiscalPagamentoList_Indexes = new List <int>();
                    int ParentEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                    foreach (var changesetEntry in LnfNotaFiscalPagamento_Changeset)
                    {
                        Nested_LnfNotaFiscalPagamentoList_Indexes.Add(changeSet.ChangeSetEntries.IndexOf(changesetEntry));
                        ((LnfNotaFiscalPagamento)changesetEntry.Entity).LnfNotaFiscalEntrada = this;
                        changesetEntry.Associations = new Dictionary<string, int[]>();
                        changesetEntry.Associations.Add("LnfNotaFiscalEntrada",new[]{ParentEntityIndex});
                    }
					hasChanges=true;
					if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                    entity.Associations.Add("LnfNotaFiscalPagamentoList", Nested_LnfNotaFiscalPagamentoList_Indexes.ToArray());
                }
				#endregion			
				#region LnfNotaFiscalObsFiscoCont
                // Candidate filter for LnfNotaFiscalObsFiscoCont, the last of the eleven kinds.
                var LnfNotaFiscalObsFiscoCont_Changeset =  changeSet.ChangeSetEntries
					.Where(e => e.Entity is LnfNotaFiscalObsFiscoCont && ((LnfNotaFiscalObsFiscoCont)e.Entity).LnfNotaFiscalEntrada==null && e.Associations == null && e.OriginalAssociations == null && (((LnfNotaFiscalObsFiscoCont)e.Entity).IdNotaFiscalEntrada==this.IdNotaFiscalEntrada)).ToList(); 
                // Proceeds only when there are candidates and the ObsFiscoCont list is empty.
                if(LnfNotaFiscalObsFiscoCont_Changeset.Count > 0 && this.LnfNotaFiscalObsFiscoContList.Count() == 0)
                {
					this.LnfNotaFiscalObsFiscoContList = LnfNotaFiscalObsFiscoCont_Changeset.Select((e=>(LnfNotaFiscalObsFiscoCont)e.Entity)).ToList();
					var Nested_LnfNotaFiscalObsFiscoContList_Indexes = new List <int>();
                    int ParentEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                    foreach (var changesetEntry in LnfNotaFiscalObsFiscoCont_Changeset)
                    {
                        Nested_LnfNotaFiscalObsFiscoContList_Indexes.Add(changeSet.ChangeSetEntries.IndexOf(changesetEntry));
                        ((LnfNotaFiscalObsFiscoCont)changesetEntry.Entity).LnfNotaFiscalEntrada = this;
                        changesetEntry.Associations = new Dictionary<string, int[]>();
                        changesetEntry.Associations.Add("LnfNotaFiscalEntrada",new[]{ParentEntityIndex});
                    }
					hasChanges=true;
					if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                    // Final parent-side association. By this point the parent entry holds one key
                    // for each kind that was linked in this call.
                    entity.Associations.Add("LnfNotaFiscalObsFiscoContList", Nested_LnfNotaFiscalObsFiscoContList_Indexes.ToArray());
                }
				#endregion			
				// True when at least one of the eleven blocks linked children, and false when the
				// ChangeSet held no qualifying unlinked entries or every matching list was already
				// populated.
				return hasChanges;
                }
                #endregion
        }
    #endregion
	
}
