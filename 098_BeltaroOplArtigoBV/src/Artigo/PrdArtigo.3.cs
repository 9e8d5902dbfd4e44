/*
 * Reattaches child entities in a WCF RIA Services change set to this PrdArtigo when they arrive
 * with no association data. Each block handles one child type. It finds entries that have no
 * PrdArtigo reference, no Associations and no OriginalAssociations, and whose keys match this
 * article. If this article's list for that type is empty, it fills the list, sets each child's
 * back reference, and writes position-based association maps on the child entries and on the
 * parent entry. The PrdSkuProduto block also passes each linked child to that child's own
 * AdjustHierarchyForSaving with the same change set. The result reports whether any block did
 * something.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class PrdArtigo : Entity
    {
        /// <summary>
        /// The entity argument is expected to be this article's own entry in changeSet, because its
        /// position in ChangeSetEntries is the index the children's association maps point back to.
        /// The blocks run in a fixed sequence, each one independent of the others, and no block
        /// undoes the work of an earlier one.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // This starts false and becomes true as soon as any block links at least one child.
            // Blocks that find nothing leave it unchanged.
            var adjusted = false;
            // An entry is an orphan only if it has no resolved parent and neither association map,
            // so children the client already linked are never touched. ToList takes a snapshot
            // before the loop sets Associations, which would otherwise remove entries from a
            // lazily re-evaluated Where.
            var auxChildList = changeSet.ChangeSetEntries.Where(e => e.Entity is PrdArtigoBandeira && ((PrdArtigoBandeira)e.Entity).PrdArtigo == null && e.Associations == null && e.OriginalAssociations == null && ((PrdArtigoBandeira)e.Entity).IdArtigo == this.IdArtigo).ToList();
            // Both conditions are needed. With orphans present but a list that already holds even
            // one item, the whole block is skipped, so loaded children are never replaced and
            // orphans are never appended to them. For example, two orphan flags and one existing
            // flag means nothing changes here.
            if (auxChildList.Count > 0 && this.PrdArtigoBandeiraList.Count() == 0)
            {
                // The list is replaced with the orphans in change-set order. That is the same
                // order in which their indexes are collected below, so the list and the parent's
                // index array line up item for item.
                this.PrdArtigoBandeiraList = auxChildList.Select(e => (PrdArtigoBandeira)e.Entity).ToList();
                var indexes = new List<int>();
                // Associations in a change set point to other entries by their position in
                // ChangeSetEntries. They do not point by key, so the parent's position is what
                // each child records.
                var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (var childEntry in auxChildList)
                {
                    // Worked example: with entries [article at 0, flag A at 1, flag B at 2],
                    // indexes becomes {1, 2}. Each flag gets {"PrdArtigo": [0]}, and the article
                    // entry later gets {"PrdArtigoBandeiraList": [1, 2]}.
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
                    ((PrdArtigoBandeira)childEntry.Entity).PrdArtigo = this;
                    // The filter guarantees this child's Associations was null, so creating a
                    // fresh dictionary here discards nothing.
                    childEntry.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)childEntry.Associations).Add("PrdArtigo", new[] { parentIndex });
                }

                // The flag is set after the loop but inside the guarded block, so it only reports
                // blocks that had at least one orphan.
                adjusted = true;

                // The parent's map is created only once and then shared by every later block. Each
                // block adds a different key, and Dictionary.Add throws if that key is already
                // present in a map the client supplied.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("PrdArtigoBandeiraList", indexes.ToArray());
            }
            // Same procedure for sales-channel children. The auxChildList variable is reused, so
            // each block works only on its own fresh snapshot.
            auxChildList = changeSet.ChangeSetEntries.Where(e => e.Entity is PrdArtigoCanalVenda && ((PrdArtigoCanalVenda)e.Entity).PrdArtigo == null && e.Associations == null && e.OriginalAssociations == null && ((PrdArtigoCanalVenda)e.Entity).IdArtigo == this.IdArtigo).ToList();
            // The guard again requires an empty PrdArtigoCanalVendaList. An article with any
            // channel already attached keeps it unchanged.
            if (auxChildList.Count > 0 && this.PrdArtigoCanalVendaList.Count() == 0)
            {
                this.PrdArtigoCanalVendaList = auxChildList.Select(e => (PrdArtigoCanalVenda)e.Entity).ToList();
                var indexes = new List<int>();
                var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (var childEntry in auxChildList)
                {
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
                    ((PrdArtigoCanalVenda)childEntry.Entity).PrdArtigo = this;
                    childEntry.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)childEntry.Associations).Add("PrdArtigo", new[] { parentIndex });
                }

                adjusted = true;

                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("PrdArtigoCanalVendaList", indexes.ToArray());
            }
            // Same procedure for attribute children, matched only on IdArtigo.
            auxChildList = changeSet.ChangeSetEntries.Where(e => e.Entity is PrdArtigoAtributo && ((PrdArtigoAtributo)e.Entity).PrdArtigo == null && e.Associations == null && e.OriginalAssociations == null && ((PrdArtigoAtributo)e.Entity).IdArtigo == this.IdArtigo).ToList();
            if (auxChildList.Count > 0 && this.PrdArtigoAtributoList.Count() == 0)
            {
                this.PrdArtigoAtributoList = auxChildList.Select(e => (PrdArtigoAtributo)e.Entity).ToList();
                var indexes = new List<int>();
                var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (var childEntry in auxChildList)
                {
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
                    ((PrdArtigoAtributo)childEntry.Entity).PrdArtigo = this;
                    childEntry.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)childEntry.Associations).Add("PrdArtigo", new[] { parentIndex });
                }

                adjusted = true;

                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("PrdArtigoAtributoList", indexes.ToArray());
            }
            // Variant-value children must also carry this article's IdAtributoDefinicaoValor1.
            // Values of the same article under a different attribute definition therefore stay
            // unlinked by this block.
            auxChildList = changeSet.ChangeSetEntries.Where(e => e.Entity is PrdArtigoVarianteValor1 && ((PrdArtigoVarianteValor1)e.Entity).PrdArtigo == null && e.Associations == null && e.OriginalAssociations == null && ((PrdArtigoVarianteValor1)e.Entity).IdArtigo == this.IdArtigo && ((PrdArtigoVarianteValor1)e.Entity).IdAtributoDefinicao == this.IdAtributoDefinicaoValor1).ToList();
            if (auxChildList.Count > 0 && this.PrdArtigoVarianteValor1List.Count() == 0)
            {
                // After this, the parent entry's map will hold the key
                // PrdArtigoVarianteValor1List, alongside any keys from earlier blocks.
                this.PrdArtigoVarianteValor1List = auxChildList.Select(e => (PrdArtigoVarianteValor1)e.Entity).ToList();
                var indexes = new List<int>();
                var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (var childEntry in auxChildList)
                {
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
                    ((PrdArtigoVarianteValor1)childEntry.Entity).PrdArtigo = this;
                    childEntry.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)childEntry.Associations).Add("PrdArtigo", new[] { parentIndex });
                }

                adjusted = true;

                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("PrdArtigoVarianteValor1List", indexes.ToArray());
            }
            // Same as the first variant block, but filtered by IdAtributoDefinicaoValor2.
            auxChildList = changeSet.ChangeSetEntries.Where(e => e.Entity is PrdArtigoVarianteValor2 && ((PrdArtigoVarianteValor2)e.Entity).PrdArtigo == null && e.Associations == null && e.OriginalAssociations == null && ((PrdArtigoVarianteValor2)e.Entity).IdArtigo == this.IdArtigo && ((PrdArtigoVarianteValor2)e.Entity).IdAtributoDefinicao == this.IdAtributoDefinicaoValor2).ToList();
            if (auxChildList.Count > 0 && this.PrdArtigoVarianteValor2List.Count() == 0)
            {
                this.PrdArtigoVarianteValor2List = auxChildList.Select(e => (PrdArtigoVarianteValor2)e.Entity).ToList();
                var indexes = new List<int>();
                var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (var childEntry in auxChildList)
                {
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
                    ((PrdArtigoVarianteValor2)childEntry.Entity).PrdArtigo = this;
                    childEntry.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)childEntry.Associations).Add("PrdArtigo", new[] { parentIndex });
                }

                adjusted = true;

                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("PrdArtigoVarianteValor2List", indexes.ToArray());
            }
            // Same as the first variant block, but filtered by IdAtributoDefinicaoValor3.
            auxChildList = changeSet.ChangeSetEntries.Where(e => e.Entity is PrdArtigoVarianteValor3 && ((PrdArtigoVarianteValor3)e.Entity).PrdArtigo == null && e.Associations == null && e.OriginalAssociations == null && ((PrdArtigoVarianteValor3)e.Entity).IdArtigo == this.IdArtigo && ((PrdArtigoVarianteValor3)e.Entity).IdAtributoDefinicao == this.IdAtributoDefinicaoValor3).ToList();
            if (auxChildList.Count > 0 && this.PrdArtigoVarianteValor3List.Count() == 0)
            {
                this.PrdArtigoVarianteValor3List = auxChildList.Select(e => (PrdArtigoVarianteValor3)e.Entity).ToList();
                var indexes = new List<int>();
                var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (var childEntry in auxChildList)
                {
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
                    ((PrdArtigoVarianteValor3)childEntry.Entity).PrdArtigo = this;
                    childEntry.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)childEntry.Associations).Add("PrdArtigo", new[] { parentIndex });
                }

                adjusted = true;

                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("PrdArtigoVarianteValor3List", indexes.ToArray());
            }
            // Same as the first variant block, but filtered by IdAtributoDefinicaoValor4. An
            // orphan whose IdAtributoDefinicao matches none of the four is not linked by any of
            // these blocks.
            auxChildList = changeSet.ChangeSetEntries.Where(e => e.Entity is PrdArtigoVarianteValor4 && ((PrdArtigoVarianteValor4)e.Entity).PrdArtigo == null && e.Associations == null && e.OriginalAssociations == null && ((PrdArtigoVarianteValor4)e.Entity).IdArtigo == this.IdArtigo && ((PrdArtigoVarianteValor4)e.Entity).IdAtributoDefinicao == this.IdAtributoDefinicaoValor4).ToList();
            if (auxChildList.Count > 0 && this.PrdArtigoVarianteValor4List.Count() == 0)
            {
                this.PrdArtigoVarianteValor4List = auxChildList.Select(e => (PrdArtigoVarianteValor4)e.Entity).ToList();
                var indexes = new List<int>();
                var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (var childEntry in auxChildList)
                {
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
                    ((PrdArtigoVarianteValor4)childEntry.Entity).PrdArtigo = this;
                    childEntry.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)childEntry.Associations).Add("PrdArtigo", new[] { parentIndex });
                }

                adjusted = true;

                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("PrdArtigoVarianteValor4List", indexes.ToArray());
            }
            // SKU children are matched on IdArtigo, like the first three blocks.
            auxChildList = changeSet.ChangeSetEntries.Where(e => e.Entity is PrdSkuProduto && ((PrdSkuProduto)e.Entity).PrdArtigo == null && e.Associations == null && e.OriginalAssociations == null && ((PrdSkuProduto)e.Entity).IdArtigo == this.IdArtigo).ToList();
            if (auxChildList.Count > 0 && this.PrdSkuProdutoList.Count() == 0)
            {
                this.PrdSkuProdutoList = auxChildList.Select(e => (PrdSkuProduto)e.Entity).ToList();
                var indexes = new List<int>();
                var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (var childEntry in auxChildList)
                {
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
                    ((PrdSkuProduto)childEntry.Entity).PrdArtigo = this;
                    // The child's own AdjustHierarchyForSaving is called only after its back
                    // reference and association map are in place. It runs once per linked SKU,
                    // inside the loop, before the parent's PrdSkuProdutoList key is added.
                    childEntry.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)childEntry.Associations).Add("PrdArtigo", new[] { parentIndex });
                    ((PrdSkuProduto)childEntry.Entity).AdjustHierarchyForSaving(childEntry, changeSet);
                }

                // The return value from the SKU children's own calls is not combined into this
                // flag. This flag reflects only that SKUs were linked here.
                adjusted = true;

                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("PrdSkuProdutoList", indexes.ToArray());
            }
            // Same procedure for WPrdArtigoGrade children, matched on IdArtigo.
            auxChildList = changeSet.ChangeSetEntries.Where(e => e.Entity is WPrdArtigoGrade && ((WPrdArtigoGrade)e.Entity).PrdArtigo == null && e.Associations == null && e.OriginalAssociations == null && ((WPrdArtigoGrade)e.Entity).IdArtigo == this.IdArtigo).ToList();
            if (auxChildList.Count > 0 && this.WPrdArtigoGradeList.Count() == 0)
            {
                this.WPrdArtigoGradeList = auxChildList.Select(e => (WPrdArtigoGrade)e.Entity).ToList();
                var indexes = new List<int>();
                var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (var childEntry in auxChildList)
                {
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
                    ((WPrdArtigoGrade)childEntry.Entity).PrdArtigo = this;
                    childEntry.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)childEntry.Associations).Add("PrdArtigo", new[] { parentIndex });
                }

                adjusted = true;

                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("WPrdArtigoGradeList", indexes.ToArray());
            }
            // Grade children are matched on IdGrade against this article's IdGrade, not on
            // IdArtigo. Any orphan grade that shares that value is linked.
            auxChildList = changeSet.ChangeSetEntries.Where(e => e.Entity is PrdGrade && ((PrdGrade)e.Entity).PrdArtigo == null && e.Associations == null && e.OriginalAssociations == null && ((PrdGrade)e.Entity).IdGrade == this.IdGrade).ToList();
            if (auxChildList.Count > 0 && this.PrdGradeList.Count() == 0)
            {
                // The grade indexes end up under PrdGradeList in the same parent map used by every
                // earlier block.
                this.PrdGradeList = auxChildList.Select(e => (PrdGrade)e.Entity).ToList();
                var indexes = new List<int>();
                var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (var childEntry in auxChildList)
                {
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
                    ((PrdGrade)childEntry.Entity).PrdArtigo = this;
                    childEntry.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)childEntry.Associations).Add("PrdArtigo", new[] { parentIndex });
                }

                adjusted = true;

                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("PrdGradeList", indexes.ToArray());
            }
            // Grade variant values need both this article's IdArtigo and its
            // IdAtributoDefinicaoGrade. This mirrors the four numbered variant blocks.
            auxChildList = changeSet.ChangeSetEntries.Where(e => e.Entity is PrdArtigoVarianteValorGrade && ((PrdArtigoVarianteValorGrade)e.Entity).PrdArtigo == null && e.Associations == null && e.OriginalAssociations == null && ((PrdArtigoVarianteValorGrade)e.Entity).IdArtigo == this.IdArtigo && ((PrdArtigoVarianteValorGrade)e.Entity).IdAtributoDefinicao == this.IdAtributoDefinicaoGrade).ToList();
            if (auxChildList.Count > 0 && this.PrdArtigoVarianteValorGradeList.Count() == 0)
            {
                this.PrdArtigoVarianteValorGradeList = auxChildList.Select(e => (PrdArtigoVarianteValorGrade)e.Entity).ToList();
                var indexes = new List<int>();
                var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (var childEntry in auxChildList)
                {
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
                    ((PrdArtigoVarianteValorGrade)childEntry.Entity).PrdArtigo = this;
                    childEntry.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)childEntry.Associations).Add("PrdArtigo", new[] { parentIndex });
                }

                adjusted = true;

                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("PrdArtigoVarianteValorGradeList", indexes.ToArray());
            }

            // True means at least one association map in changeSet was written or extended by this
            // call. False means the change set was left exactly as it came in.
            return adjusted;
        }
    }
}
