/*
 * Represents one document series record as a serializable, change-notifying entity, together with
 * the per-branch child records composed under it. Each scalar setter runs validation and raises
 * changing and changed events around the assignment. FillDetails loads the child collection
 * through the domain service with a search filtered on IdDocSerie. GetFlatEntities and
 * ResetDetails walk that collection recursively. AdjustHierarchyForSaving links loose child
 * entries in a change set back to this parent. CreateMetaDataMaps maps properties to storage
 * columns, and OnSavingChanges checks that children are complete before an insert or update.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Collections.Generic;

namespace Beltaro.Adm.CadastroBase.BV.Serie
{
	/// <summary>
	/// MvdDocumentoSerie. Class that represents an object to transfer information of base entity [administrativo].[MVD_DOCUMENTO_SERIE] as the data source.
	/// </summary> 
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "MVD_DOCUMENTO_SERIE.ID_DOC_SERIE", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
	[FunctionalPoint
	(
		"ClassDescription[ ];"
		 + "DisplayName[];"
		 + "SizeGridConfigurations[];"
		 + "ReplicationKey[];"
		 + "CompositionHierarchy[MvdDocumentoSerie,MvdDocumentoSerie.MvdDocumentoSerieFilial];"
		 + "IsOlap[false];"
		 + "OlapCatalogName[];"
		 + "CubeName[];"
		 + "IsAggregationView[false];"
		 + "ForceAggregationPaging[false];"
		 + "HasLocalResultEntityAdapters[false];"
		 + "TemporaryKeyName[IdDocSerie];"
		 + "ReadOnly[false];"
		 + "Entities[MVD_DOCUMENTO_SERIE:IdDocSerie" +
			 "|"
			 + "LCF_MODELO_FISCAL:IdModeloFiscal" +
			 "];"
		 + "SubQueryInfo[];"
		 + "EdmEntityName[MVD_DOCUMENTO_SERIE];"
		 + "EntityRelations[LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)];"
		 + "EdmParentEntityName[];"
		 + "IsIQueryable[true]"
	)]

	[DataContract(IsReference=false, Name="MvdDocumentoSerie")]
	[Export(typeof(Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie")]
	public class MvdDocumentoSerie : Beltaro.Data.Entity
	{
	
	#region Simple Attributes 
	
		/// <summary>
		/// Backing field for the two-character code that OnSavingChanges compares against "65";
		/// CreateMetaDataMaps gives it no column map.
		/// </summary>
		private string _CodModeloFiscal;
 
		private string _CodSerie;
 
		private string _DescDocumentoTipo;
 
		private string _DescModeloFiscal;
 
		private string _DescSerie;
 
		/// <summary>
		/// Backing field for the key; FillDetails and AdjustHierarchyForSaving both match children
		/// on this value, and TemporaryIdDocSerie copies it when empty.
		/// </summary>
		private Int32 _IdDocSerie;
 
		private Int16 _IdDocumentoTipo;
 
		private Int32 _IdModeloFiscal;
 
		/// <summary>
		/// Has no column map of its own; the getter seeds it from _IdDocSerie, so it holds a copy
		/// of the key rather than tracking it.
		/// </summary>
		private Int32 _TemporaryIdDocSerie;
 


	#endregion
	
	#region Complex Attributes 
	
		/// <summary>
		/// Stays null until the property getter first runs or ResetDetails clears it; the getter
		/// then replaces null with an empty list.
		/// </summary>
		private IEnumerable<MvdDocumentoSerieFilial> _MvdDocumentoSerieFilialList;


	#endregion
	
	#region Helper Operations
	
	/// <summary>
	/// Helper Operation for getting all the entities in the hierarchy of the current instance.
	/// </summary>
	/// <returns>A list containing all the entities in the hierarchy of the current instance.</returns>
	public virtual List<Object> GetFlatEntities()
	{
		// The list starts with this instance, so the parent always comes first. Each child's own
		// flattened list follows, in collection order: a parent with children A and B, each with
		// nothing below it, gives [parent, A, B].
		var result = new List<Object>(){ this };		
		// The property getter creates an empty list instead of returning null, so with no children
		// this adds nothing and the result is just [this].
		if ((this.MvdDocumentoSerieFilialList != null && this.MvdDocumentoSerieFilialList.Count() > 0)) { foreach (var obj in MvdDocumentoSerieFilialList) {result.AddRange(obj.GetFlatEntities()); } } 		
		return result;
   }

	/// <summary>
	/// Helper operation used to Reset details when a search without details is requested on the server.
	/// </summary>
	public virtual void ResetDetails()
	{
	   // Reading the property creates an empty list when the field is null, so this branch runs
	   // every time. Each child is reset first, then the collection is set to null, which raises a
	   // property change. The next read of the property then yields a fresh empty list.
	   if (this.MvdDocumentoSerieFilialList != null) { foreach (var rel in this.MvdDocumentoSerieFilialList) { rel.ResetDetails(); } this.MvdDocumentoSerieFilialList = null; } 
	}

	/// <summary>
	/// A null viewNames means every detail view is wanted; otherwise children load only when
	/// "MvdDocumentoSerieFilial" is named. A take of zero or less means no paging.
	/// </summary>
	public virtual void FillDetails(SerieDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take=0)
	{
		// Deserializes any incoming search list, or starts an empty one, and appends a filter
		// IdDocSerie == this.IdDocSerie before serializing it again. Children load only if none
		// are present yet. For example, with IdDocSerie 7 and take 10, the paged query returns up
		// to 10 rows from offset 0 that match 7. ToArray materialises the result, so later Count()
		// and foreach calls do not re-run the query.
		if (viewNames == null || viewNames.Contains("MvdDocumentoSerieFilial")) { List<EntitySearch> edmEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); var entitySearch3 = new EntitySearch("MvdDocumentoSerieFilial");entitySearch3.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdDocSerie"));entitySearch3.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));entitySearch3.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdDocSerie));edmEntitySearch.Add(entitySearch3); string serializedEntitySearchMvdDocumentoSerieFilial = SerializationManager<List<EntitySearch>>.ObjectToString(edmEntitySearch); if (this.MvdDocumentoSerieFilialList == null || this.MvdDocumentoSerieFilialList.Count() == 0 ) { if (take>0) this.MvdDocumentoSerieFilialList = context.GetPagedMvdDocumentoSerieFilial(serializedEntitySearchMvdDocumentoSerieFilial, 0, take, jEntitySearch).ToArray(); else  this.MvdDocumentoSerieFilialList = context.GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(serializedEntitySearchMvdDocumentoSerieFilial, jEntitySearch).Select(r => r).ToArray(); }}
	}

	/// <summary>
	/// Takes this entity's own change-set entry and the whole change set, and returns true only
	/// when it wired up associations. Candidate children are change-set entries whose entity has no
	/// parent reference, no association maps and the same IdDocSerie as this instance.
	/// </summary>
	public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
	{
		// Stays false when no matching children exist or when this instance already holds
		// children, so a caller can tell whether the change set was rewritten.
		var r = false;

		//MvdDocumentoSerieFilialList
		var rChangeSet = changeSet.ChangeSetEntries.Where(
			e => e.Entity is MvdDocumentoSerieFilial
				&& ((MvdDocumentoSerieFilial)e.Entity).MvdDocumentoSerie == null && e.Associations == null && e.OriginalAssociations == null
				&& ((MvdDocumentoSerieFilial)e.Entity).IdDocSerie == this.IdDocSerie).ToList();
		// Runs only when loose children match and the parent currently has none; a parent that
		// already carries children is left unchanged.
		if (rChangeSet.Count > 0 && this.MvdDocumentoSerieFilialList.Count() == 0) 
		{
			// Replaces the collection with the matched change-set entities, in their change-set
			// order.
			this.MvdDocumentoSerieFilialList = rChangeSet.Select(e => (MvdDocumentoSerieFilial)e.Entity).ToList();
			// Collects the positions of the children inside ChangeSetEntries; associations in a
			// change set refer to entries by index, not by reference.
			var newChangeSetEntriesIds = new List<int>();
			// Position of this parent's own entry, which each child will record as its
			// back-reference.
			var id = changeSet.ChangeSetEntries.IndexOf(entity);
			foreach (var entityChangeSet in rChangeSet) 
			{
				// Each child's index is recorded before its entity gets a parent reference and an
				// association map.
				newChangeSetEntriesIds.Add(changeSet.ChangeSetEntries.IndexOf(entityChangeSet));
				((MvdDocumentoSerieFilial)entityChangeSet.Entity).MvdDocumentoSerie = this;
				// A new map is safe here because the filter only selected entries whose
				// Associations were null.
				entityChangeSet.Associations = new Dictionary<string, int[]>();
				entityChangeSet.Associations.Add("MvdDocumentoSerie", new[] { id });
			}
			r = true;
			// The parent may already have associations of its own, so an existing map is kept and
			// only extended.
			if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
			entity.Associations.Add("MvdDocumentoSerieFilialList", newChangeSetEntriesIds.ToArray());
		}

		// True means the child collection and both sides of the change-set associations were
		// rewritten in this call.
		return r;
	}

	#endregion
	
	#region Primitive Properties
	
	
	/// <summary>
	/// Two-character lookup field whose value OnSavingChanges tests; it has no entry in
	/// CreateMetaDataMaps, so that mapping writes no column for it.
	/// </summary>
	[DataMember(IsRequired=true, Name="CodModeloFiscal", EmitDefaultValue=true)]
	[XmlAttribute()]
	[Editable(true)]
	[Display(Name = "Código do Modelo Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[BeltaroStringLength(2)]
	[FunctionalPoint
	(
		"Precision[2:0];"
		 + "IsEditable[false];"
		 + "CustomMediaTable[];"
		 + "IsAutomaticSequency[false];"
		 + "IsNull[false];"
		 + "DomainName[];"
		 + "KpiName[];"
		 + "KpiRelatedAttribute[];"
		 + "DefaultValue[];"
		 + "DataFormatString[];"
		 + "OrderByOrientation[Ascending];"
		 + "OrderBySequence[-1];"
		 + "AggregationFunction[None];"
		 + "ObjectClass[LookUpTextBox];"
		 + "ConnectedField[];"
		 + "Mask[];"
		 + "MaskType[];"
		 + "ExcludedAsFilter[false];"
		 + "LookUpName[LookUpLcfModeloFiscal];"
		 + "LookUpTitle[Seleção de (Código do Modelo Fiscal)];"
		 + "LookUpQuery[executeLookUpLcfModeloFiscal];"
		 + "LookUpFinalize[finalizeLookUpLcfModeloFiscal];"
		 + "LookUpDisplayColumns[{\"CodModeloFiscal\" : \"Código do Modelo Fiscal\", \"DescModeloFiscal\" : \"Modelo Fiscal\", \"IdModeloFiscal\" : \"Id Modelo Fiscal\"}];"
		 + "LookUpColumns[{\"CodModeloFiscal\" : true, \"DescModeloFiscal\" : true, \"IdModeloFiscal\" : false}];"
		 + "FilterDataKey[MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.COD_MODELO_FISCAL];"
		 + "IsMeasure[false]"
	)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodModeloFiscal#false##2:0##Código do Modelo Fiscal#0#true##::LookUpLcfModeloFiscal##false#false#LCF_MODELO_FISCAL#LCF_MODELO_FISCAL#Beltaro.Adm.CadastroBase.BV.Serie#IQueryable###true#false", EdmKey = "MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.COD_MODELO_FISCAL")]
	public string CodModeloFiscal
	{
		get { return this._CodModeloFiscal; }
		set
		{
			// Assigning the same value does nothing and raises no events. Otherwise the order is
			// validate, raise changing, store, raise changed, so listeners on the changing event
			// still see the old value. The other scalar setters below follow the same pattern.
			if (this._CodModeloFiscal != value) 
			{			
				ValidateProperty("CodModeloFiscal", value);
				this.RaiseDataMemberChanging("CodModeloFiscal");
				this._CodModeloFiscal = value;
				this.RaiseDataMemberChanged("CodModeloFiscal");
			}
		}
	}

	
	/// <summary>
	/// Kept as a string of up to five characters even though its display class is a numeric box; it
	/// maps to COD_SERIE in CreateMetaDataMaps.
	/// </summary>
	[DataMember(IsRequired=true, Name="CodSerie", EmitDefaultValue=true)]
	[XmlAttribute()]
	[Editable(true)]
	[Display(Name = "Código da Série", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[BeltaroStringLength(5)]
	[FunctionalPoint
	(
		"Precision[5:0];"
		 + "IsEditable[false];"
		 + "CustomMediaTable[];"
		 + "IsAutomaticSequency[false];"
		 + "IsNull[false];"
		 + "DomainName[];"
		 + "KpiName[];"
		 + "KpiRelatedAttribute[];"
		 + "DefaultValue[];"
		 + "DataFormatString[];"
		 + "OrderByOrientation[Ascending];"
		 + "OrderBySequence[-1];"
		 + "AggregationFunction[None];"
		 + "ObjectClass[NumericTextBox];"
		 + "ConnectedField[];"
		 + "Mask[];"
		 + "MaskType[];"
		 + "ExcludedAsFilter[false];"
		 + "FilterDataKey[MVD_DOCUMENTO_SERIE.COD_SERIE];"
		 + "IsMeasure[false]"
	)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MVD_DOCUMENTO_SERIE.COD_SERIE")]
	public string CodSerie
	{
		get { return this._CodSerie; }
		set
		{
			if (this._CodSerie != value) 
			{			
				ValidateProperty("CodSerie", value);
				this.RaiseDataMemberChanging("CodSerie");
				this._CodSerie = value;
				this.RaiseDataMemberChanged("CodSerie");
			}
		}
	}

	
	/// <summary>
	/// Description from the document type lookup, linked to IdDocumentoTipo; like the other
	/// description fields, it has no column map in CreateMetaDataMaps.
	/// </summary>
	[DataMember(IsRequired=true, Name="DescDocumentoTipo", EmitDefaultValue=true)]
	[XmlAttribute()]
	[Editable(true)]
	[Display(Name = "Tipo de Documento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[BeltaroStringLength(40)]
	[FunctionalPoint
	(
		"Precision[40:0];"
		 + "IsEditable[false];"
		 + "CustomMediaTable[];"
		 + "IsAutomaticSequency[false];"
		 + "IsNull[false];"
		 + "DomainName[];"
		 + "KpiName[];"
		 + "KpiRelatedAttribute[];"
		 + "DefaultValue[];"
		 + "DataFormatString[];"
		 + "OrderByOrientation[Ascending];"
		 + "OrderBySequence[-1];"
		 + "AggregationFunction[None];"
		 + "ObjectClass[LookUpTextBox];"
		 + "ConnectedField[IdDocumentoTipo];"
		 + "Mask[];"
		 + "MaskType[];"
		 + "ExcludedAsFilter[false];"
		 + "LookUpName[LookUpMvdDocumentoTipo];"
		 + "LookUpTitle[Seleção de (Tipo de Documento)];"
		 + "LookUpQuery[executeLookUpMvdDocumentoTipo];"
		 + "LookUpFinalize[finalizeLookUpMvdDocumentoTipo];"
		 + "LookUpDisplayColumns[{\"IdDocumentoTipo\" : \"Código do Tipo de Documento\", \"DescDocumentoTipo\" : \"Tipo de Documento\"}];"
		 + "LookUpColumns[{\"IdDocumentoTipo\" : true, \"DescDocumentoTipo\" : true}];"
		 + "FilterDataKey[MVD_DOCUMENTO_SERIE.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];"
		 + "IsMeasure[false]"
	)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescDocumentoTipo#false##40:0##Tipo de Documento#1#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Adm.CadastroBase.BV.Serie#IQueryable###true#false", EdmKey = "MVD_DOCUMENTO_SERIE.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
	public string DescDocumentoTipo
	{
		get { return this._DescDocumentoTipo; }
		set
		{
			if (this._DescDocumentoTipo != value) 
			{			
				ValidateProperty("DescDocumentoTipo", value);
				this.RaiseDataMemberChanging("DescDocumentoTipo");
				this._DescDocumentoTipo = value;
				this.RaiseDataMemberChanged("DescDocumentoTipo");
			}
		}
	}

	
	/// <summary>
	/// Description filled from the fiscal model lookup and linked to CodModeloFiscal;
	/// CreateMetaDataMaps gives it no column map.
	/// </summary>
	[DataMember(IsRequired=true, Name="DescModeloFiscal", EmitDefaultValue=true)]
	[XmlAttribute()]
	[Editable(true)]
	[Display(Name = "Modelo Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[BeltaroStringLength(40)]
	[FunctionalPoint
	(
		"Precision[40:0];"
		 + "IsEditable[false];"
		 + "CustomMediaTable[];"
		 + "IsAutomaticSequency[false];"
		 + "IsNull[false];"
		 + "DomainName[];"
		 + "KpiName[];"
		 + "KpiRelatedAttribute[];"
		 + "DefaultValue[];"
		 + "DataFormatString[];"
		 + "OrderByOrientation[Ascending];"
		 + "OrderBySequence[-1];"
		 + "AggregationFunction[None];"
		 + "ObjectClass[LookUpTextBox];"
		 + "ConnectedField[CodModeloFiscal];"
		 + "Mask[];"
		 + "MaskType[];"
		 + "ExcludedAsFilter[false];"
		 + "LookUpName[LookUpLcfModeloFiscal];"
		 + "LookUpTitle[Seleção de (Modelo Fiscal)];"
		 + "LookUpQuery[executeLookUpLcfModeloFiscal];"
		 + "LookUpFinalize[finalizeLookUpLcfModeloFiscal];"
		 + "LookUpDisplayColumns[{\"CodModeloFiscal\" : \"Código do Modelo Fiscal\", \"DescModeloFiscal\" : \"Modelo Fiscal\", \"IdModeloFiscal\" : \"Id Modelo Fiscal\"}];"
		 + "LookUpColumns[{\"CodModeloFiscal\" : true, \"DescModeloFiscal\" : true, \"IdModeloFiscal\" : false}];"
		 + "FilterDataKey[MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL];"
		 + "IsMeasure[false]"
	)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescModeloFiscal#false##40:0##Modelo Fiscal#1#true##::LookUpLcfModeloFiscal##false#false#LCF_MODELO_FISCAL#LCF_MODELO_FISCAL#Beltaro.Adm.CadastroBase.BV.Serie#IQueryable###true#false", EdmKey = "MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL")]
	public string DescModeloFiscal
	{
		get { return this._DescModeloFiscal; }
		set
		{
			if (this._DescModeloFiscal != value) 
			{			
				ValidateProperty("DescModeloFiscal", value);
				this.RaiseDataMemberChanging("DescModeloFiscal");
				this._DescModeloFiscal = value;
				this.RaiseDataMemberChanged("DescModeloFiscal");
			}
		}
	}

	
	/// <summary>
	/// Up to 40 characters and edited as plain text; it maps to DESC_SERIE.
	/// </summary>
	[DataMember(IsRequired=true, Name="DescSerie", EmitDefaultValue=true)]
	[XmlAttribute()]
	[Editable(true)]
	[Display(Name = "Série", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[BeltaroStringLength(40)]
	[FunctionalPoint
	(
		"Precision[40:0];"
		 + "IsEditable[true];"
		 + "CustomMediaTable[];"
		 + "IsAutomaticSequency[false];"
		 + "IsNull[false];"
		 + "DomainName[];"
		 + "KpiName[];"
		 + "KpiRelatedAttribute[];"
		 + "DefaultValue[];"
		 + "DataFormatString[];"
		 + "OrderByOrientation[Ascending];"
		 + "OrderBySequence[-1];"
		 + "AggregationFunction[None];"
		 + "ObjectClass[TextBox];"
		 + "ConnectedField[];"
		 + "Mask[];"
		 + "MaskType[];"
		 + "ExcludedAsFilter[false];"
		 + "FilterDataKey[MVD_DOCUMENTO_SERIE.DESC_SERIE];"
		 + "IsMeasure[false]"
	)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MVD_DOCUMENTO_SERIE.DESC_SERIE")]
	public string DescSerie
	{
		get { return this._DescSerie; }
		set
		{
			if (this._DescSerie != value) 
			{			
				ValidateProperty("DescSerie", value);
				this.RaiseDataMemberChanging("DescSerie");
				this._DescSerie = value;
				this.RaiseDataMemberChanged("DescSerie");
			}
		}
	}

	
	/// <summary>
	/// Key property, marked IsKey in CreateMetaDataMaps and used as both ends of the child
	/// association. Changing it updates neither the loaded children nor the child search built
	/// earlier.
	/// </summary>
	[DataMember(IsRequired=true, Name="IdDocSerie", EmitDefaultValue=true)]
	[XmlAttribute()]
	[Editable(true)]
	[Display(Name = "Id", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
	[FunctionalPoint
	(
		"Precision[12:0];"
		 + "IsEditable[true];"
		 + "CustomMediaTable[];"
		 + "IsAutomaticSequency[true];"
		 + "IsNull[false];"
		 + "DomainName[];"
		 + "KpiName[];"
		 + "KpiRelatedAttribute[];"
		 + "DefaultValue[];"
		 + "DataFormatString[];"
		 + "OrderByOrientation[Ascending];"
		 + "OrderBySequence[-1];"
		 + "AggregationFunction[None];"
		 + "ObjectClass[NumericTextBox];"
		 + "ConnectedField[];"
		 + "Mask[];"
		 + "MaskType[];"
		 + "ExcludedAsFilter[false];"
		 + "FilterDataKey[MVD_DOCUMENTO_SERIE.ID_DOC_SERIE];"
		 + "IsMeasure[false]"
	)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MVD_DOCUMENTO_SERIE.ID_DOC_SERIE")]
	public Int32 IdDocSerie
	{
		get { return this._IdDocSerie; }
		set
		{
			// Same guard as the other setters; children already linked keep whatever IdDocSerie
			// they were loaded or saved with.
			if (this._IdDocSerie != value) 
			{			
				ValidateProperty("IdDocSerie", value);
				this.RaiseDataMemberChanging("IdDocSerie");
				this._IdDocSerie = value;
				this.RaiseDataMemberChanged("IdDocSerie");
			}
		}
	}

	
	/// <summary>
	/// Int16 key of the document type; CreateMetaDataMaps marks it as a foreign key into
	/// MVD_DOCUMENTO_TIPO.
	/// </summary>
	[DataMember(IsRequired=true, Name="IdDocumentoTipo", EmitDefaultValue=true)]
	[XmlAttribute()]
	[Editable(true)]
	[Display(Name = "Código do Tipo de Documento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[FunctionalPoint
	(
		"Precision[6:0];"
		 + "IsEditable[false];"
		 + "CustomMediaTable[];"
		 + "IsAutomaticSequency[false];"
		 + "IsNull[false];"
		 + "DomainName[];"
		 + "KpiName[];"
		 + "KpiRelatedAttribute[];"
		 + "DefaultValue[];"
		 + "DataFormatString[];"
		 + "OrderByOrientation[Ascending];"
		 + "OrderBySequence[-1];"
		 + "AggregationFunction[None];"
		 + "ObjectClass[LookUpTextBox];"
		 + "ConnectedField[];"
		 + "Mask[];"
		 + "MaskType[];"
		 + "ExcludedAsFilter[false];"
		 + "LookUpName[LookUpMvdDocumentoTipo];"
		 + "LookUpTitle[Seleção de (Código do Tipo de Documento)];"
		 + "LookUpQuery[executeLookUpMvdDocumentoTipo];"
		 + "LookUpFinalize[finalizeLookUpMvdDocumentoTipo];"
		 + "LookUpDisplayColumns[{\"IdDocumentoTipo\" : \"Código do Tipo de Documento\", \"DescDocumentoTipo\" : \"Tipo de Documento\"}];"
		 + "LookUpColumns[{\"IdDocumentoTipo\" : true, \"DescDocumentoTipo\" : true}];"
		 + "FilterDataKey[MVD_DOCUMENTO_SERIE.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];"
		 + "IsMeasure[false]"
	)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdDocumentoTipo#true##6:0##Código do Tipo de Documento#0#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Adm.CadastroBase.BV.Serie#IQueryable###true#false", EdmKey = "MVD_DOCUMENTO_SERIE.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
	public Int16 IdDocumentoTipo
	{
		get { return this._IdDocumentoTipo; }
		set
		{
			if (this._IdDocumentoTipo != value) 
			{			
				ValidateProperty("IdDocumentoTipo", value);
				this.RaiseDataMemberChanging("IdDocumentoTipo");
				this._IdDocumentoTipo = value;
				this.RaiseDataMemberChanged("IdDocumentoTipo");
			}
		}
	}

	
	/// <summary>
	/// Fiscal model key, mapped as a foreign key into LCF_MODELO_FISCAL; the code and description
	/// fields come from the same lookup.
	/// </summary>
	[DataMember(IsRequired=true, Name="IdModeloFiscal", EmitDefaultValue=true)]
	[XmlAttribute()]
	[Editable(true)]
	[Display(Name = "Id Modelo Fiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[FunctionalPoint
	(
		"Precision[12:0];"
		 + "IsEditable[true];"
		 + "CustomMediaTable[];"
		 + "IsAutomaticSequency[false];"
		 + "IsNull[false];"
		 + "DomainName[];"
		 + "KpiName[];"
		 + "KpiRelatedAttribute[];"
		 + "DefaultValue[];"
		 + "DataFormatString[];"
		 + "OrderByOrientation[Ascending];"
		 + "OrderBySequence[-1];"
		 + "AggregationFunction[None];"
		 + "ObjectClass[LookUpTextBox];"
		 + "ConnectedField[];"
		 + "Mask[];"
		 + "MaskType[];"
		 + "ExcludedAsFilter[false];"
		 + "LookUpName[LookUpLcfModeloFiscal];"
		 + "LookUpTitle[Seleção de (Id Modelo Fiscal)];"
		 + "LookUpQuery[executeLookUpLcfModeloFiscal];"
		 + "LookUpFinalize[finalizeLookUpLcfModeloFiscal];"
		 + "LookUpDisplayColumns[{\"CodModeloFiscal\" : \"Código do Modelo Fiscal\", \"DescModeloFiscal\" : \"Modelo Fiscal\", \"IdModeloFiscal\" : \"Id Modelo Fiscal\"}];"
		 + "LookUpColumns[{\"CodModeloFiscal\" : true, \"DescModeloFiscal\" : true, \"IdModeloFiscal\" : false}];"
		 + "FilterDataKey[MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.ID_MODELO_FISCAL];"
		 + "IsMeasure[false]"
	)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdModeloFiscal#true##12:0##Id Modelo Fiscal#2#false##::LookUpLcfModeloFiscal##false#false#LCF_MODELO_FISCAL#LCF_MODELO_FISCAL#Beltaro.Adm.CadastroBase.BV.Serie#IQueryable###true#false", EdmKey = "MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.ID_MODELO_FISCAL")]
	public Int32 IdModeloFiscal
	{
		get { return this._IdModeloFiscal; }
		set
		{
			if (this._IdModeloFiscal != value) 
			{			
				ValidateProperty("IdModeloFiscal", value);
				this.RaiseDataMemberChanging("IdModeloFiscal");
				this._IdModeloFiscal = value;
				this.RaiseDataMemberChanged("IdModeloFiscal");
			}
		}
	}

	
	/// <summary>
	/// Not required in the data contract and hidden from generated fields; it is the value named as
	/// TemporaryKeyName in the class metadata.
	/// </summary>
	[DataMember(Name="TemporaryIdDocSerie", EmitDefaultValue=true)]
	[XmlAttribute()]
	[Editable(true)]
	[Display(Name = "Id (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
	public Int32 TemporaryIdDocSerie
	{
		get
		{ 
			// Reading this property can change state. When IsNullOrEmpty reports the stored value
			// as empty, the key is copied in. Later changes to IdDocSerie are not followed unless
			// the stored value becomes empty again.
			if (this._TemporaryIdDocSerie.IsNullOrEmpty()) this._TemporaryIdDocSerie = this._IdDocSerie;
			return this._TemporaryIdDocSerie; 
		}
		set
		{
			// Unlike the other setters, this one runs no validation and raises no change events.
			if (this._TemporaryIdDocSerie != value) this._TemporaryIdDocSerie = value;
		}
	}

	#endregion

	#region Navigation Properties

	/// <summary>
	/// Declares the child collection as a composition linked on IdDocSerie on both sides. It is
	/// excluded from XML and SOAP serialization but stays a data contract member.
	/// </summary>
	[XmlIgnore]
	[XmlAttribute()]
	[Include]
	[Composition]
	[Display(AutoGenerateField=false)]
	[System.Xml.Serialization.SoapIgnore]
	[Association("FK_MvdDocumentoSerie_MvdDocumentoSerieFilial", "IdDocSerie", "IdDocSerie", IsForeignKey = false)]
	[DataMember(Name="MvdDocumentoSerieFilialList", EmitDefaultValue=true)]
	public IEnumerable<MvdDocumentoSerieFilial> MvdDocumentoSerieFilialList
	{
		get 
		{ 
		// Creates the list on first read, so callers never get null. That is why the null checks
		// in GetFlatEntities, ResetDetails and OnSavingChanges always pass.
		if (this._MvdDocumentoSerieFilialList == null) this._MvdDocumentoSerieFilialList = new List<MvdDocumentoSerieFilial>(); 
		return this._MvdDocumentoSerieFilialList;
		}
		set
		{
			// Compares references only, and raises a plain property change rather than the data
			// member events the scalar setters use.
			if (this._MvdDocumentoSerieFilialList != value) {
				this._MvdDocumentoSerieFilialList = value;
				this.RaisePropertyChanged("MvdDocumentoSerieFilialList");
			}
		}
	}

	/// <summary>
	/// Overriding this method to allow configuration of TPH(Table per Hierarchy) on inherited objects
	/// </summary>
	/// <returns>A list of EdmEntityMetaData.</returns>
	public override List<EdmEntityMetaData> CreateMetaDataMaps()
	{						
		// Starts from the base class maps and reuses the entry for this entity set when one
		// exists. Otherwise it creates one with CheckExistence set to false and adds it to the
		// list.
		var metaDataMaps = base.CreateMetaDataMaps();
		var firstMetaData = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE").FirstOrDefault();
		if (firstMetaData == null) 
		{firstMetaData = new EdmEntityMetaData {
		   CheckExistence = false,
		   EdmEntityType = typeof(global::Beltaro.Administrativo.BM.MVD_DOCUMENTO_SERIE),
		   QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE",
		  }; 
		metaDataMaps.Add(firstMetaData); }
		// The two plain columns of the series table; neither is a key nor a foreign key.
		firstMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "MVD_DOCUMENTO_SERIE.COD_SERIE", Source = "CodSerie", Target = "COD_SERIE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE", RelationPropertyName = "MVD_DOCUMENTO_SERIE" });
		firstMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "MVD_DOCUMENTO_SERIE.DESC_SERIE", Source = "DescSerie", Target = "DESC_SERIE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE", RelationPropertyName = "MVD_DOCUMENTO_SERIE" });
		// Only IdDocSerie is flagged IsKey.
		firstMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "MVD_DOCUMENTO_SERIE.ID_DOC_SERIE", Source = "IdDocSerie", Target = "ID_DOC_SERIE",TargetKeyName="", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE", RelationPropertyName = "MVD_DOCUMENTO_SERIE" });
		// The two foreign keys are mapped under their related entity set names rather than this
		// table's. CodModeloFiscal, DescModeloFiscal and DescDocumentoTipo get no map at all.
		firstMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.ID_MODELO_FISCAL", Source = "IdModeloFiscal", Target = "ID_MODELO_FISCAL",TargetKeyName="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_MODELO_FISCAL", RelationPropertyName = "LCF_MODELO_FISCAL" });
		firstMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "MVD_DOCUMENTO_SERIE.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", Source = "IdDocumentoTipo", Target = "ID_DOCUMENTO_TIPO",TargetKeyName="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_TIPO", RelationPropertyName = "MVD_DOCUMENTO_TIPO" });
		
		// Returns the same list the base call produced, now holding the five added property maps.
		return metaDataMaps;
	}
			
	/// <summary>
	/// Handles the associated entity before the changes are persisted in the data source (Pre operation).
	/// </summary>
	public void OnSavingChanges(SerieDomainService context, ChangeOperation changeOperation)
	{	
		// Deletes skip the check, so a series can be removed even when its children are
		// incomplete.
		if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
		{
			// Exact string comparison, so only the literal "65" triggers the check; any other
			// code, or null, skips it.
			if(this.CodModeloFiscal == "65") 
			{
				// Fails if any child lacks any one of the three values. An empty collection
				// passes, because Any() on no items is false.
				if(this.MvdDocumentoSerieFilialList.Where(x => x.IdFilialPfj == null || x.ExIdLoja == null || x.ExIdTerminal == null).Any())
				{
					// Throwing here stops the save; the message tells the user that a model 65
					// series needs a branch, store and terminal.
					throw new DomainException("Para incluir/alterar uma série de modelo 65, é obrigatório informar: Filial, Loja e Terminal");
				}

			}
		}
	}

	#endregion
}
}
