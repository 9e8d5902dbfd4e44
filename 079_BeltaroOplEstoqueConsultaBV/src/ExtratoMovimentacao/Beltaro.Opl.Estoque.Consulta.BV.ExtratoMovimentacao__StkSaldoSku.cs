/*
 * Prepares a StkSaldoSku stock-balance entity for saving and exposes several descriptive string
 * properties. AdjustHierarchyForSaving scans a domain-service change set for four child entity
 * types that have no parent yet. It picks the ones that share this entity's IdStkDeposito and
 * IdSku. It points each of them at this instance, fills the matching collection on this instance,
 * and records index-based association maps on both sides so the change set carries the
 * parent-child links. The properties use one setter pattern: validate the value, raise a changing
 * notification, store it, then raise a changed notification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
	public partial class StkSaldoSku : Entity
	{
        /// <summary>
        /// Returns true when at least one child group was linked. The entity argument is taken to
        /// be this instance's own entry: its position in ChangeSetEntries becomes the
        /// back-reference stored on every linked child. If it is not in the list,
        /// ReadOnlyCollection.IndexOf yields -1 and that value is stored instead. The four blocks
        /// run in a fixed order and share only the returned flag and entity.Associations.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false unless one of the four blocks below links at least one child.
            bool needsChangeset = false;
            // Only unlinked entries qualify: the child has no StkSaldoSku reference, and the entry
            // has neither Associations nor OriginalAssociations. Both key fields must also equal
            // this entity's. Example: with IdStkDeposito 3 and IdSku 10, a StkRomaneioItem entry
            // keyed 3/10 with no associations is picked. One keyed 3/11, or one that already has
            // an Associations map, is skipped.
            var StkRomaneioItemList = changeSet.ChangeSetEntries.Where(
                e => e.Entity is StkRomaneioItem 
                && ((StkRomaneioItem)e.Entity).StkSaldoSku == null
                && e.Associations == null
                && e.OriginalAssociations == null
                && 	((StkRomaneioItem)e.Entity).IdStkDeposito == this.IdStkDeposito
                && 	((StkRomaneioItem)e.Entity).IdSku == this.IdSku
            ).ToList();
            // Linking happens only when matches exist and this entity's own collection is still
            // empty. If the collection already holds items, the matched entries are left
            // untouched. After a successful pass the children carry Associations, so a repeated
            // call will not match them again.
            if (StkRomaneioItemList.Count > 0 && this.StkRomaneioItemList.Count() == 0)
            {
                // Replaces the collection with the matched entities, in the order they appear in
                // the change set.
                this.StkRomaneioItemList = StkRomaneioItemList.Select(e => (StkRomaneioItem)e.Entity).ToList();
                List<int> associations = new List<int>();
                // Every child in this group gets this single index as its StkSaldoSku
                // back-reference.
                int relatedIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var relatedEntity in StkRomaneioItemList)
                {
                    // Each child's change-set index is collected in the same order as the
                    // collection filled above. Example: children at positions 4 and 7 produce the
                    // array {4, 7}.
                    associations.Add(changeSet.ChangeSetEntries.IndexOf(relatedEntity));
                    ((StkRomaneioItem)relatedEntity.Entity).StkSaldoSku = this;
                    // A fresh map is safe to assign because the filter only admitted entries whose
                    // Associations was null.
                    relatedEntity.Associations = new Dictionary<string, int[]>();
                    relatedEntity.Associations.Add("StkSaldoSku", new int[] { relatedIndex });
                }
                needsChangeset = true;
                // The map may already exist, either because an earlier block in this method
                // created it or because the caller supplied one. Later blocks add their keys to
                // the same dictionary.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                // Dictionary.Add throws ArgumentException if this key is already present, so the
                // entry must not arrive with a "StkRomaneioItemList" association.
                entity.Associations.Add("StkRomaneioItemList", associations.ToArray());
            }// if (StkRomaneioItemList
            // Same matching rules as the first block, applied to StkRomaneioItem2 entries. It is
            // independent of the first block: a change set may link children in both groups in one
            // call.
            var StkRomaneioItem2List = changeSet.ChangeSetEntries.Where(
                e => e.Entity is StkRomaneioItem2 
                && ((StkRomaneioItem2)e.Entity).StkSaldoSku == null
                && e.Associations == null
                && e.OriginalAssociations == null
                && 	((StkRomaneioItem2)e.Entity).IdStkDeposito == this.IdStkDeposito
                && 	((StkRomaneioItem2)e.Entity).IdSku == this.IdSku
            ).ToList();
            // Checks this entity's own StkRomaneioItem2List, not the local variable of the same
            // name. The local list holds change-set entries, while the property holds entities.
            if (StkRomaneioItem2List.Count > 0 && this.StkRomaneioItem2List.Count() == 0)
            {
                this.StkRomaneioItem2List = StkRomaneioItem2List.Select(e => (StkRomaneioItem2)e.Entity).ToList();
                List<int> associations = new List<int>();
                int relatedIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var relatedEntity in StkRomaneioItem2List)
                {
                    associations.Add(changeSet.ChangeSetEntries.IndexOf(relatedEntity));
                    ((StkRomaneioItem2)relatedEntity.Entity).StkSaldoSku = this;
                    relatedEntity.Associations = new Dictionary<string, int[]>();
                    relatedEntity.Associations.Add("StkSaldoSku", new int[] { relatedIndex });
                }
                needsChangeset = true;
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                // Uses the key "StkRomaneioItem2List". Adding the same key twice on this entry
                // would throw, as in the first block.
                entity.Associations.Add("StkRomaneioItem2List", associations.ToArray());
            }// if (StkRomaneioItem2List
            // Third group: StkRomaneioExtratoConsolidado entries, selected by the same
            // null-parent, no-association and matching-key rules.
            var StkRomaneioExtratoConsolidadoList = changeSet.ChangeSetEntries.Where(
                e => e.Entity is StkRomaneioExtratoConsolidado 
                && ((StkRomaneioExtratoConsolidado)e.Entity).StkSaldoSku == null
                && e.Associations == null
                && e.OriginalAssociations == null
                && 	((StkRomaneioExtratoConsolidado)e.Entity).IdStkDeposito == this.IdStkDeposito
                && 	((StkRomaneioExtratoConsolidado)e.Entity).IdSku == this.IdSku
            ).ToList();
            // As in the other blocks, a non-empty existing collection suppresses linking for this
            // type only. The other three types are still processed.
            if (StkRomaneioExtratoConsolidadoList.Count > 0 && this.StkRomaneioExtratoConsolidadoList.Count() == 0)
            {
                this.StkRomaneioExtratoConsolidadoList = StkRomaneioExtratoConsolidadoList.Select(e => (StkRomaneioExtratoConsolidado)e.Entity).ToList();
                List<int> associations = new List<int>();
                int relatedIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var relatedEntity in StkRomaneioExtratoConsolidadoList)
                {
                    associations.Add(changeSet.ChangeSetEntries.IndexOf(relatedEntity));
                    ((StkRomaneioExtratoConsolidado)relatedEntity.Entity).StkSaldoSku = this;
                    relatedEntity.Associations = new Dictionary<string, int[]>();
                    relatedEntity.Associations.Add("StkSaldoSku", new int[] { relatedIndex });
                }
                needsChangeset = true;
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                // Parent side of this group, stored under "StkRomaneioExtratoConsolidadoList" in
                // the shared map.
                entity.Associations.Add("StkRomaneioExtratoConsolidadoList", associations.ToArray());
            }// if (StkRomaneioExtratoConsolidadoList
            // Fourth group: StkRomaneioItemPendente entries, selected by the same rules on
            // IdStkDeposito and IdSku.
            var StkRomaneioItemPendenteList = changeSet.ChangeSetEntries.Where(
                e => e.Entity is StkRomaneioItemPendente 
                && ((StkRomaneioItemPendente)e.Entity).StkSaldoSku == null
                && e.Associations == null
                && e.OriginalAssociations == null
                && 	((StkRomaneioItemPendente)e.Entity).IdStkDeposito == this.IdStkDeposito
                && 	((StkRomaneioItemPendente)e.Entity).IdSku == this.IdSku
            ).ToList();
            // Skips this group when nothing matched or when this entity's pending-item collection
            // already has items.
            if (StkRomaneioItemPendenteList.Count > 0 && this.StkRomaneioItemPendenteList.Count() == 0)
            {
                this.StkRomaneioItemPendenteList = StkRomaneioItemPendenteList.Select(e => (StkRomaneioItemPendente)e.Entity).ToList();
                List<int> associations = new List<int>();
                int relatedIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var relatedEntity in StkRomaneioItemPendenteList)
                {
                    associations.Add(changeSet.ChangeSetEntries.IndexOf(relatedEntity));
                    ((StkRomaneioItemPendente)relatedEntity.Entity).StkSaldoSku = this;
                    relatedEntity.Associations = new Dictionary<string, int[]>();
                    relatedEntity.Associations.Add("StkSaldoSku", new int[] { relatedIndex });
                }
                needsChangeset = true;
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                // Last key added to the shared map. With all four groups linked,
                // entity.Associations ends with four list keys, each holding its children's
                // change-set indexes.
                entity.Associations.Add("StkRomaneioItemPendenteList", associations.ToArray());
            }// if (StkRomaneioItemPendenteList
			// True if any of the four groups linked children. False if every group had no matches
			// or already had a filled collection.
			return needsChangeset;
		}// AdjustHierarchyForSaving

		#region EntityRef
		/// <summary>
		/// Article code, shown as "Código Artigo". It is a required data member limited to 15
		/// characters. FunctionalPoint and BeltaroPublicationField describe its lookup, which lists
		/// SKU and article columns and maps CodArtigo, DescArtigo and IdArtigo back from the chosen
		/// row.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodArtigo")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código Artigo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(15)]
		[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Código Artigo)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Nome do Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"CodArtigo\" : \"Código Artigo\", \"DescArtigo\" : \"Desc Artigo\", \"IdArtigo\" : \"Id Artigo\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"CodArtigo\" : true, \"DescArtigo\" : true, \"IdArtigo\" : true}];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.COD_ARTIGO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodArtigo#false##15:0##Código Artigo#3#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#IQueryable#CodArtigo,DescArtigo,IdArtigo[CodArtigo,DescArtigo,IdArtigo]#CodSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo];DescSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo];IdSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo]#true#false", EdmKey = @"STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.COD_ARTIGO")]
		public string CodArtigo
		{
			// Plain read of the backing field, with no validation or notification.
			get { return _CodArtigo; }
			set
			{
				// String != compares by value, case-sensitively. Assigning an equal string
				// therefore does nothing: no validation and no notifications.
				if (_CodArtigo != value) {
					// Validation runs before the changing notification and before the field is
					// written. Listeners are only told of a change for a value that has passed
					// this call.
					ValidateProperty("CodArtigo", value);
					RaiseDataMemberChanging("CodArtigo");
					_CodArtigo = value;
					// Raised only after the field holds the new value, so handlers reading
					// CodArtigo see the updated string.
					RaiseDataMemberChanged("CodArtigo");
				}
			}
		}
		/// <summary>
		/// Attribute code, limited to 10 characters and not marked required. Its filter key walks
		/// from the balance through product, article and the mercadológico hierarchy to an
		/// attribute code.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "CodAtributo")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código Atributo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_01.ATRIBUTO_SUPERIOR.COD_ATRIBUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_01.ATRIBUTO_SUPERIOR.COD_ATRIBUTO")]
		public string CodAtributo
		{
			get { return _CodAtributo; }
			set
			{
				// Same guard-validate-notify sequence as CodArtigo, keyed by the name
				// "CodAtributo".
				if (_CodAtributo != value) {
					ValidateProperty("CodAtributo", value);
					RaiseDataMemberChanging("CodAtributo");
					_CodAtributo = value;
					RaiseDataMemberChanged("CodAtributo");
				}
			}
		}
		/// <summary>
		/// Barcode, shown as "GTIN" with Order 0, while the other properties here use Order 1. It
		/// is limited to 250 characters and its FunctionalPoint marks it as excluded from filters.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "CodBarra")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "GTIN", Description = "GTIN", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(250)]
		[FunctionalPoint("Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
		public string CodBarra
		{
			get { return _CodBarra; }
			set
			{
				// Equal values skip validation and both notifications, as in the other setters.
				if (_CodBarra != value) {
					ValidateProperty("CodBarra", value);
					RaiseDataMemberChanging("CodBarra");
					_CodBarra = value;
					RaiseDataMemberChanged("CodBarra");
				}
			}
		}
		/// <summary>
		/// Warehouse code, a required data member limited to 6 characters. Its filter key reaches
		/// the code through STK_DEPOSITO.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodDeposito")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código do Depósito", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"STK_SALDO_SKU.STK_DEPOSITO.COD_DEPOSITO")]
		public string CodDeposito
		{
			get { return _CodDeposito; }
			set
			{
				// The property name passed to ValidateProperty and both notifications must match
				// the property exactly, or listeners and validation will refer to the wrong
				// member.
				if (_CodDeposito != value) {
					ValidateProperty("CodDeposito", value);
					RaiseDataMemberChanging("CodDeposito");
					_CodDeposito = value;
					RaiseDataMemberChanged("CodDeposito");
				}
			}
		}
		/// <summary>
		/// Branch code, limited to 18 characters and optional. Its lookup offers CodigoFilial,
		/// IdFilialPfj and NomeFilial, with IdFilialPfj hidden from the visible columns.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "CodigoFilial")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código de Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(18)]
		[FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Código de Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código de Filial\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"NomeFilial\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"IdFilialPfj\" : false, \"NomeFilial\" : true}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodigoFilial#false##180##Código de Filial#0#true##::LookUpTbcFilial##false#false##TBC_FILIAL#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#IQueryable#IdGpecon[IdGpecon]##true#false", EdmKey = @"STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.CODIGO_FILIAL")]
		public string CodigoFilial
		{
			get { return _CodigoFilial; }
			set
			{
				// Same change guard and notification order as the other setters in this region.
				if (_CodigoFilial != value) {
					ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		#endregion
	}
}
