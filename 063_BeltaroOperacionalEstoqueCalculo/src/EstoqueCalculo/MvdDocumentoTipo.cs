/*
 * Maps one MVD_DOCUMENTO_TIPO row to a serializable entity with a description, an abbreviation and
 * a short integer key, and no relations or temporary key. Each setter ignores an assignment equal
 * to the current value. Otherwise it validates, raises a changing notification, stores the value
 * and raises a changed notification. CreateMetaDataMaps ties the three properties to their columns
 * in the base mapping list.
 */
namespace Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo
{
	#region Namespaces
	
	using System.Collections.Generic;
	using Beltaro.Tools;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.ComponentModel.Composition;
	using System.ServiceModel;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	
	#endregion
	
	/// <summary>
	/// 
    /// Classe baseada na tabela MVD_DOCUMENTO_TIPO
	/// 
    /// TIPOS DE DOCUMENTO
	/// 
	/// </summary>
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.MvdDocumentoTipo")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MvdDocumentoTipo];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[MVD_DOCUMENTO_TIPO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="MvdDocumentoTipo")]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable=false, PrimaryKeys="MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
    [Serializable()]
	public class MvdDocumentoTipo : Beltaro.Data.Entity
	{
		#region Constructors
		
		#endregion

		#region Fields
		
		private string _DescDocumentoTipo;
		/// <summary>
		/// short matches Precision[6:0] on the key. Assigning from an int needs an explicit cast,
		/// which in an unchecked context wraps values past 32767.
		/// </summary>
		private short _IdDocumentoTipo;
		/// <summary>
		/// Required abbreviation backing field, limited to 10 characters by the property's
		/// attributes.
		/// </summary>
		private string _SiglaDocumentoTipo;
		
		#endregion
		
		#region Methods
		
		/// <summary>
		/// Gets a flat list of entity plus all its childs
		/// </summary>
		/// <returns>A flat list containing the entity itself and all its childs</returns>
		public virtual List<object> GetFlatEntities()
		{
			// There are no child collections, so the list holds only this instance, freshly built
			// on each call.
			List<object> React = new List<object>() { this };
			return React;
		}
		
		/// <summary>
		/// Reset all properties that refers to ResultEntity details.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Required description, at most 40 characters per BeltaroStringLength and Precision[40:0].
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescDocumentoTipo", EmitDefaultValue=true)]
		[BeltaroStringLength(40)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Documento Tipo", GroupName="", ResourceType=null, Order=1, AutoGenerateField=true, Description="")]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO", IsSuggestion=false, LookUpInfo="")]
		public string DescDocumentoTipo
		{
			get
			{
				return this._DescDocumentoTipo;
			}
			set
			{
				// String comparison is by content, so reassigning an equal text, or null over
				// null, triggers no validation or notifications.
				if ((this._DescDocumentoTipo != value))
				{
					// Validation comes first, so if it throws, the field keeps its old value and
					// neither notification is raised.
					this.ValidateProperty("DescDocumentoTipo", value);
					this.RaiseDataMemberChanging("DescDocumentoTipo");
					// The assignment sits between the two notifications: changing listeners still
					// see the old text, changed listeners see the new one.
					this._DescDocumentoTipo = value;
					this.RaiseDataMemberChanged("DescDocumentoTipo");
				}
			}
		}
		
		/// <summary>
		/// The only key of the entity, sequence-filled per IsAutomaticSequency[true]. Unlike
		/// LjvLoja, TemporaryKeyName is empty, so no temporary copy of it exists.
		/// </summary>
		[KeyAttribute()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdDocumentoTipo", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Documento Tipo", GroupName="", ResourceType=null, Order=2, AutoGenerateField=true, Description="")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", IsSuggestion=false, LookUpInfo="")]
		public short IdDocumentoTipo
		{
			get
			{
				return this._IdDocumentoTipo;
			}
			set
			{
				// Assigning the number already held does nothing, so no validation or notification
				// runs.
				if ((this._IdDocumentoTipo != value))
				{
					this.ValidateProperty("IdDocumentoTipo", value);
					this.RaiseDataMemberChanging("IdDocumentoTipo");
					this._IdDocumentoTipo = value;
					this.RaiseDataMemberChanged("IdDocumentoTipo");
				}
			}
		}
		
		/// <summary>
		/// Required abbreviation, at most 10 characters per BeltaroStringLength and
		/// Precision[10:0].
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="SiglaDocumentoTipo", EmitDefaultValue=true)]
		[BeltaroStringLength(10)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Sigla Documento Tipo", GroupName="", ResourceType=null, Order=9, AutoGenerateField=true, Description="")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO", IsSuggestion=false, LookUpInfo="")]
		public string SiglaDocumentoTipo
		{
			get
			{
				return this._SiglaDocumentoTipo;
			}
			set
			{
				// Same content comparison as the description: an equal string leaves everything
				// untouched.
				if ((this._SiglaDocumentoTipo != value))
				{
					this.ValidateProperty("SiglaDocumentoTipo", value);
					this.RaiseDataMemberChanging("SiglaDocumentoTipo");
					this._SiglaDocumentoTipo = value;
					this.RaiseDataMemberChanged("SiglaDocumentoTipo");
				}
			}
		}
		
		#endregion
		
		#region MetaDataMaps

		/// <summary>
		/// Adds the MVD_DOCUMENTO_TIPO entry if the base list lacks one, then appends three
		/// property maps, one per column property.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
			// Looks the entry up by its qualified entity set name, so an entry already supplied by
			// the base list is extended rather than duplicated.
			var metaData1 = metaDataList.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.MVD_DOCUMENTO_TIPO")).FirstOrDefault();
			if (metaData1 == null)
			{
				// CheckExistence=false applies only to an entry created here.
				metaData1 = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.MVD_DOCUMENTO_TIPO), QualifiedEntitySetName = "BeltaroOperacional.MVD_DOCUMENTO_TIPO" };
				metaDataList.Add(metaData1);
			}
			// IsKey=true appears only on this map, matching PrimaryKeys and KeyAttribute on
			// IdDocumentoTipo.
			metaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", Source = "IdDocumentoTipo", Target = "ID_DOCUMENTO_TIPO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.MVD_DOCUMENTO_TIPO", RelationPropertyName = "MVD_DOCUMENTO_TIPO"});
			metaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO", Source = "DescDocumentoTipo", Target = "DESC_DOCUMENTO_TIPO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.MVD_DOCUMENTO_TIPO", RelationPropertyName = "MVD_DOCUMENTO_TIPO"});
			metaData1.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO", Source = "SiglaDocumentoTipo", Target = "SIGLA_DOCUMENTO_TIPO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.MVD_DOCUMENTO_TIPO", RelationPropertyName = "MVD_DOCUMENTO_TIPO"});
			// Returns the same list the base produced, now including this entity's entry and its
			// three maps.
			return metaDataList;
		}

		#endregion
	}
}
