/*
 * Holds one SKU record (measurements, fiscal codes, unit and purchase quantities, flags) together
 * with a parent PrdArtigo and three child collections: barcodes, suppliers and CEST entries.
 * LoadParent and FillDetails build EntitySearch filters keyed on IdArtigo or IdSku, serialize them
 * to a string and pass them to ArtigoDomainService queries. GetFlatEntities and ResetDetails walk
 * whatever children are loaded and call the same method on each child. AdjustHierarchyForSaving
 * links unassociated child entries in a ChangeSet to this entity by matching IdSku. The child
 * lists are shared state: FillDetails and AdjustHierarchyForSaving only fill a list that is null
 * or empty, so ResetDetails must run first to force a reload.
 */
#region Usings
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using Beltaro.Opl.Artigo.BV.Artigo;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using Beltaro.Opl.Artigo.BV;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
#endregion

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class PrdSkuProduto : Entity
    {
        #region Properties

        /// <summary>
        /// Nullable, so a missing height stays distinct from zero; the attribute below declares
        /// precision 14 with 3 decimals.
        /// </summary>
        private System.Nullable<decimal> _Altura; 
        [DataMember(Name = "Altura", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Altura", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[14:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ALTURA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ALTURA")]
        public System.Nullable<decimal> Altura
        {
            get { return _Altura; }
            set 
            {
                // The lifted comparison treats null and null as equal, so assigning the current
                // value, including null over null, skips validation and both notifications.
                if (_Altura != value)
                {
                    // Validation runs before the changing notification and the write, and the
                    // changed notification comes only after the field holds the new value.
                    this.ValidateProperty("Altura", value);
                    this.RaiseDataMemberChanging("Altura");
                    _Altura = value;
                    this.RaiseDataMemberChanged("Altura");
                }
            }
        }

        private string _CodAgrupadorRegra; 

        private string _CodCest; 

        private string _CodClassifFiscal; 

        private string _CodItemFiscal; 

        private string _CodOrigemMercadoria; 

        private string _CodSku; 

        private System.Nullable<decimal> _Comprimento; 

        /// <summary>
        /// Not nullable; the default constructor stamps it with local time, otherwise it stays at
        /// DateTime.MinValue.
        /// </summary>
        private System.DateTime _DataAtualizacao; 

        private System.Nullable<System.DateTime> _DataCadastro; 

        private string _DescAgrupadorRegra; 

        private string _DescCest; 

        private string _DescClassifFiscal; 

        private string _DescFinalidade; 

        private string _DescItemFiscal; 

        private string _DescOrigemMercadoria; 

        private string _DescSku; 

        private bool _DesmembraItemEstoque; 

        private bool _DesmembraItemFiscal; 

        private bool _DesmembraItemVenda; 

        private System.Nullable<decimal> _Espessura; 

        private System.Nullable<int> _ExIdItemFiscal; 

        private System.Nullable<int> _IdAgrupadorRegra; 

        /// <summary>
        /// Key that LoadParent compares against PrdArtigo.IdArtigo to find the parent.
        /// </summary>
        private int _IdArtigo; 

        private System.Nullable<int> _IdCest; 

        private System.Nullable<short> _IdClassifFiscal; 

        private System.Nullable<short> _IdFinalidade; 

        private System.Nullable<byte> _IdOrigemMercadoria; 

        private System.Nullable<int> _IdPrdVarianteValor1; 

        private System.Nullable<int> _IdPrdVarianteValor2; 

        private System.Nullable<int> _IdPrdVarianteValor3; 

        private System.Nullable<int> _IdPrdVarianteValor4; 

        private System.Nullable<int> _IdPrdVarianteValorHorizontal; 

        /// <summary>
        /// Key that FillDetails and AdjustHierarchyForSaving compare against each child's IdSku.
        /// </summary>
        private int _IdSku; 

        private bool _Inativo; 

        private bool _IndicaNumeroSerie; 

        private System.Nullable<bool> _IndicaProduto; 

        private bool _IndicaSkuCompra; 

        private bool _IndicaSkuVenda; 

        private string _Labe3; 

        private string _Label1; 

        private string _Label2; 

        private string _Label4; 

        private string _LabelHorizontal; 

        private System.Nullable<decimal> _Largura; 

        private byte _LxCodigoItemFiscal; 

        /// <summary>
        /// Set to 1 by the default constructor; it stays 0 when defaults are skipped.
        /// </summary>
        private byte _LxEmbalagem; 

        private System.Nullable<decimal> _MultiploUnidade; 

        private string _NomeUnidade; 

        private string _ObsSku; 

        private System.Nullable<short> _OrdemVisualizacao; 

        /// <summary>
        /// Set to true by the default constructor; it stays false when defaults are skipped.
        /// </summary>
        private bool _PermiteExcluir; 

        private System.Nullable<decimal> _PesoBruto; 

        private System.Nullable<decimal> _PesoLiquido; 

        private System.Nullable<decimal> _QtdeLoteEconomicoCompra; 

        private System.Nullable<decimal> _QtdeMinCompra; 

        private System.Nullable<decimal> _QtdeMultiploCompra; 

        private string _SimboloUnidade; 
            
        private int _TemporaryIdSku;
        #endregion

        #region Relations

        /// <summary>
        /// Filled by LoadParent, which overwrites it with null when no article matches.
        /// </summary>
        private PrdArtigo _PrdArtigo;

        /// <summary>
        /// Declared as IEnumerable, but FillDetails stores arrays and AdjustHierarchyForSaving
        /// stores lists; each Count() call on it enumerates the sequence.
        /// </summary>
        private IEnumerable<PrdSkuCest> _PrdSkuCestList;

        private IEnumerable<PrdSkuCodigoBarra> _PrdSkuCodigoBarraList;

        private IEnumerable<PrdSkuFornecedor> _PrdSkuFornecedorList;

        #endregion

        private string _lxCodigoItemFiscalName;

        private string _lxEmbalagemName;

        /// <summary>
        /// Chains to the flag constructor with true, so a plain new instance always carries the
        /// default values.
        /// </summary>
        public PrdSkuProduto() :
            this(true)
        {
        }

        /// <param name="setDefaults">Indica se a classe deve ter os valores pré-definidos do IRIS.</param>
        public PrdSkuProduto(bool setDefaults)
        {
            // With false, every field keeps its CLR default, so no timestamps, no packaging value
            // and PermiteExcluir false.
            if (setDefaults)
            {
                // Two separate DateTime.Now calls in local time, so the two stamps can differ by a
                // few ticks.
                DataAtualizacao = DateTime.Now;
                DataCadastro = DateTime.Now;
                LxEmbalagem = 1;
                PermiteExcluir = true;
            }
        }

        /// <summary>
        /// Builds a single filter "IdArtigo == this.IdArtigo", serializes it and keeps the first
        /// article returned, or null when the query returns none; the second query argument is
        /// passed as an empty string.
        /// </summary>
        public void LoadParent(ArtigoDomainService context)
        {
            var filters = new List<Beltaro.Tools.EntitySearch>();
            // Expressions are added in the order property name, operator, value, which is the same
            // pattern every filter in this class uses.
            var filterArtigo = new Beltaro.Tools.EntitySearch("PrdArtigo");filterArtigo.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdArtigo"));filterArtigo.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));filterArtigo.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, IdArtigo));filters.Add(filterArtigo);
            var jsonFilter = SerializationManager<List<EntitySearch>>.ObjectToString(filters);
        
            // The Select(e => e) is an identity projection, and FirstOrDefault ignores any matches
            // after the first.
            this.PrdArtigo = context.GetPrdArtigoByEntitySearchNoAssociations(jsonFilter, "").Select(e => e).FirstOrDefault();
        }

        /// <summary>
        /// Returns this entity first, then each child's own flattened list, in the order barcodes,
        /// suppliers, CEST. If each child returned only itself, two barcodes and one supplier would
        /// give [this, b1, b2, s1].
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var list = new List<object>() { this };
            
            // The Count() > 0 test only skips an empty loop, but it enumerates the collection once
            // more before the foreach.
            if (PrdSkuCodigoBarraList != null && PrdSkuCodigoBarraList.Count() > 0)
            {
                foreach (var child in PrdSkuCodigoBarraList)
                {
                    list.AddRange(child.GetFlatEntities());
                }
            }
            
            if (PrdSkuFornecedorList != null && PrdSkuFornecedorList.Count() > 0)
            {
                foreach (var child in PrdSkuFornecedorList)
                {
                    list.AddRange(child.GetFlatEntities());
                }
            }
            
            if (PrdSkuCestList != null && PrdSkuCestList.Count() > 0)
            {
                foreach (var child in PrdSkuCestList)
                {
                    list.AddRange(child.GetFlatEntities());
                }
            }
            return list;
        }

        /// <summary>
        /// Clears the children depth first: every child resets its own details before the list is
        /// set to null, so the next FillDetails or AdjustHierarchyForSaving sees null and loads or
        /// links again.
        /// </summary>
        public virtual void ResetDetails()
        {
            if (PrdSkuCodigoBarraList != null)
            {
                foreach (var child in PrdSkuCodigoBarraList)
                {
                    child.ResetDetails();
                }
                PrdSkuCodigoBarraList = null;
            }
        
            if (PrdSkuFornecedorList != null)
            {
                foreach (var child in PrdSkuFornecedorList)
                {
                    child.ResetDetails();
                }
                PrdSkuFornecedorList = null;
            }
        
            if (PrdSkuCestList != null)
            {
                foreach (var child in PrdSkuCestList)
                {
                    child.ResetDetails();
                }
                PrdSkuCestList = null;
            }
        }

        /// <summary>
        /// Loads each child collection named in viewNames, or all three when viewNames is null.
        /// Each collection gets the caller's serialized filters plus "IdSku == this.IdSku". With
        /// take &gt; 0 the paged query is called with start 0 and that take; with take 0 or less
        /// the unpaged query runs. For example, viewNames {"PrdSkuCest"} with take 10 loads only
        /// CEST through GetPagedPrdSkuCest(json, 0, 10, ...).
        /// </summary>
        public virtual void FillDetails(ArtigoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
                            if (viewNames == null || viewNames.Contains("PrdSkuCodigoBarra"))
                {
                    // The caller's string is deserialized again in every branch, so the IdSku
                    // filter added for barcodes never ends up in the supplier or CEST query. A
                    // null or empty string starts from an empty list.
                    var filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                    var filter = new Beltaro.Tools.EntitySearch("PrdSkuCodigoBarra");filter.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdSku"));filter.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));filter.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, IdSku));filters.Add(filter);
                    var jsonFilter = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(filters);
            
                    // The filter is built even when the list is already filled; only the query is
                    // skipped, so loaded data is never replaced.
                    if (PrdSkuCodigoBarraList == null || PrdSkuCodigoBarraList.Count() == 0)
                    {
                        if (take > 0)
                            PrdSkuCodigoBarraList = context.GetPagedPrdSkuCodigoBarra(jsonFilter, 0, take, jEntitySearch).ToArray();
                        else
                            PrdSkuCodigoBarraList = context.GetPrdSkuCodigoBarraByEntitySearchNoAssociations(jsonFilter, jEntitySearch).Select(e => e).ToArray();
                    }
                }
                                        
                            // Same steps as the barcode branch, filtered on the supplier entity
                            // name.
                            if (viewNames == null || viewNames.Contains("PrdSkuFornecedor"))
                {
                    var filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                    var filter = new Beltaro.Tools.EntitySearch("PrdSkuFornecedor");filter.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdSku"));filter.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));filter.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, IdSku));filters.Add(filter);
                    var jsonFilter = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(filters);
            
                    if (PrdSkuFornecedorList == null || PrdSkuFornecedorList.Count() == 0)
                    {
                        if (take > 0)
                            PrdSkuFornecedorList = context.GetPagedPrdSkuFornecedor(jsonFilter, 0, take, jEntitySearch).ToArray();
                        else
                            PrdSkuFornecedorList = context.GetPrdSkuFornecedorByEntitySearchNoAssociations(jsonFilter, jEntitySearch).Select(e => e).ToArray();
                    }
                }
                                        
                            // Same steps again for the CEST children.
                            if (viewNames == null || viewNames.Contains("PrdSkuCest"))
                {
                    var filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                    var filter = new Beltaro.Tools.EntitySearch("PrdSkuCest");filter.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdSku"));filter.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));filter.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, IdSku));filters.Add(filter);
                    var jsonFilter = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(filters);
            
                    if (PrdSkuCestList == null || PrdSkuCestList.Count() == 0)
                    {
                        if (take > 0)
                            PrdSkuCestList = context.GetPagedPrdSkuCest(jsonFilter, 0, take, jEntitySearch).ToArray();
                        else
                            PrdSkuCestList = context.GetPrdSkuCestByEntitySearchNoAssociations(jsonFilter, jEntitySearch).Select(e => e).ToArray();
                    }
                }
                                    }
        
        /// <summary>
        /// For each child type, takes the ChangeSet entries whose entity has no PrdSkuProduto
        /// reference, no Associations, no OriginalAssociations and this IdSku. It adopts them only
        /// when this entity's list is empty. Example: entries [0: this SKU with IdSku 5, 1: barcode
        /// 5, 2: barcode 5, 3: supplier 7]. Barcodes 1 and 2 each get {"PrdSkuProduto": [0]}, this
        /// entry gets {"PrdSkuCodigoBarraList": [1, 2]}, and the supplier with IdSku 7 is skipped.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            var hasChanges = false;
            // Requiring both association maps to be null limits adoption to entries that arrived
            // unlinked; entries that already have associations are left as they are.
            var childrenPrdSkuCodigoBarraList = changeSet.ChangeSetEntries.Where(e => e.Entity is PrdSkuCodigoBarra && ((PrdSkuCodigoBarra)e.Entity).PrdSkuProduto == null && e.Associations == null && e.OriginalAssociations == null && ((PrdSkuCodigoBarra)e.Entity).IdSku == this.IdSku).ToList();
            if (childrenPrdSkuCodigoBarraList.Count > 0 && (this.PrdSkuCodigoBarraList == null || this.PrdSkuCodigoBarraList.Count() == 0))
            {
                // ToList() copies the matched entities, so the list no longer depends on the
                // change set query.
                PrdSkuCodigoBarraList = childrenPrdSkuCodigoBarraList.Select(e => (PrdSkuCodigoBarra)e.Entity).ToList();
                var associations = new List<int>();
                // Associations refer to other entries by their position in ChangeSetEntries, so
                // positions are used here, not entity keys.
                var thisEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var childEntry in childrenPrdSkuCodigoBarraList)
                {
                    associations.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
                    ((PrdSkuCodigoBarra)childEntry.Entity).PrdSkuProduto = this;
                    // Giving the child entry a non-null Associations map also stops a later pass
                    // from matching the same entry again.
                    childEntry.Associations = new Dictionary<string, int[]>();
                    childEntry.Associations.Add("PrdSkuProduto", new int[] { thisEntityIndex });
                }
                hasChanges = true;
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                // Dictionary.Add throws on a duplicate key; a repeated call finds this list
                // already filled and skips the block, so the key is not added twice.
                entity.Associations.Add("PrdSkuCodigoBarraList", associations.ToArray());
            }

            // Same matching rule for supplier entries.
            var childrenPrdSkuFornecedorList = changeSet.ChangeSetEntries.Where(e => e.Entity is PrdSkuFornecedor && ((PrdSkuFornecedor)e.Entity).PrdSkuProduto == null && e.Associations == null && e.OriginalAssociations == null && ((PrdSkuFornecedor)e.Entity).IdSku == this.IdSku).ToList();
            if (childrenPrdSkuFornecedorList.Count > 0 && (this.PrdSkuFornecedorList == null || this.PrdSkuFornecedorList.Count() == 0))
            {
                PrdSkuFornecedorList = childrenPrdSkuFornecedorList.Select(e => (PrdSkuFornecedor)e.Entity).ToList();
                var associations = new List<int>();
                var thisEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var childEntry in childrenPrdSkuFornecedorList)
                {
                    associations.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
                    ((PrdSkuFornecedor)childEntry.Entity).PrdSkuProduto = this;
                    childEntry.Associations = new Dictionary<string, int[]>();
                    childEntry.Associations.Add("PrdSkuProduto", new int[] { thisEntityIndex });
                }
                hasChanges = true;
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("PrdSkuFornecedorList", associations.ToArray());
            }

            // Same matching rule for CEST entries.
            var childrenPrdSkuCestList = changeSet.ChangeSetEntries.Where(e => e.Entity is PrdSkuCest && ((PrdSkuCest)e.Entity).PrdSkuProduto == null && e.Associations == null && e.OriginalAssociations == null && ((PrdSkuCest)e.Entity).IdSku == this.IdSku).ToList();
            if (childrenPrdSkuCestList.Count > 0 && (this.PrdSkuCestList == null || this.PrdSkuCestList.Count() == 0))
            {
                PrdSkuCestList = childrenPrdSkuCestList.Select(e => (PrdSkuCest)e.Entity).ToList();
                var associations = new List<int>();
                var thisEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var childEntry in childrenPrdSkuCestList)
                {
                    associations.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
                    ((PrdSkuCest)childEntry.Entity).PrdSkuProduto = this;
                    childEntry.Associations = new Dictionary<string, int[]>();
                    childEntry.Associations.Add("PrdSkuProduto", new int[] { thisEntityIndex });
                }
                hasChanges = true;
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("PrdSkuCestList", associations.ToArray());
            }
                        // True when at least one of the three child groups was linked during this
                        // call.
                        return hasChanges;
        }
        }
}
