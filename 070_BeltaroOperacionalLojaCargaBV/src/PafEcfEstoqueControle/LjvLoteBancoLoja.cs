/*
 * Holds one row of the LJV_LOTE_BANCO_LOJA view as an entity that can be exported, serialized and
 * bound in the UI, and that maps its properties to the columns of that entity set. Each public
 * property keeps a private field. Every property setter except the temporary key's runs the same
 * sequence: an equality check, then ValidateProperty, the changing notification, the assignment
 * and the changed notification. CreateMetaDataMaps links each property name to its column and
 * marks ID_LOTE_BANCO_LOJA as the only key. The entity is flat, so the persistence helpers treat
 * the instance as the whole object graph.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.Composition;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;


namespace Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle
{
	/// <summary>
	/// The class is exported under the general Object contract, so a consumer can't pick it out by
	/// type alone and has to use the ImplementationName metadata, which holds the full class name.
	/// The FunctionalPoint string lists LJV_LOTE_BANCO_LOJA as the only entity and IdLoteBancoLoja
	/// as the temporary key name, which matches the key that CreateMetaDataMaps registers.
	/// </summary>
	[Export(typeof(Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.LjvLoteBancoLoja")]
	[BeltaroPublicationView(PrimaryKeys = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA",IsUpdatable=false,EdmName="Beltaro.Operacional.BM.BeltaroOperacional")][FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[Serializable]
	[DataContract(Name="LjvLoteBancoLoja",IsReference=false)]
    public  class LjvLoteBancoLoja : Entity
	{
		#region [ Member Variables ]
		/// <summary>
		/// Backing fields for the properties below. The three GUID and three Int64 filter fields
		/// are nullable, matching IsNull[true] in their metadata. The other fields are value types,
		/// except the Tabela string, and start at their defaults: DateTime.MinValue, zero, or null
		/// for Tabela.
		/// </summary>
		private System.DateTime _DataHoraRegistro;
		private System.Nullable<System.Guid> _FiltroChaveGuid1;
		private System.Nullable<System.Guid> _FiltroChaveGuid2;
		private System.Nullable<System.Guid> _FiltroChaveGuid3;
		private System.Nullable<System.Int64> _FiltroChaveInt1;
		private System.Nullable<System.Int64> _FiltroChaveInt2;
		private System.Nullable<System.Int64> _FiltroChaveInt3;
		private System.Int64 _IdLoteBancoLoja;
		private System.Byte _LxTipoOperacao;
		private System.Int32 _NumeroLote;
		private System.String _Tabela;
		/// <summary>
		/// Kept apart from _IdLoteBancoLoja so a key can be held independently of the mapped ID. It
		/// isn't registered in CreateMetaDataMaps, so it never reaches a column.
		/// </summary>
		private  System.Int64 _TemporaryIdLoteBancoLoja;
		#endregion
		
		#region [ Persistence ]
		/// <summary>
		/// The entity has no child collections, and its composition hierarchy names only itself, so
		/// flattening gives a one-element list with this instance. Callers that walk the result see
		/// a single entity to persist.
		/// </summary>
		public virtual List<Object> GetFlatEntities()
		{
			List<Object> result = new List<Object> {this};
			return result;
		}
		
		/// <summary>
		/// There are no detail collections on this entity, so the body is empty and the call has no
		/// effect.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion
		
		#region [ Properties ]
		
		/// <summary>
		/// Required in serialization (IsRequired=true), and marked not nullable in the
		/// FunctionalPoint metadata, with DataFormatString d for short date display.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")]
        [DataMember(IsRequired=true, Name="DataHoraRegistro", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Data Hora Registro",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType=null)]
		public System.DateTime DataHoraRegistro 
		{
			get { return _DataHoraRegistro; }
			set {
				// DateTime equality compares ticks only and ignores Kind, so assigning the same
				// instant with a different Kind is skipped and raises no notifications.
				if (_DataHoraRegistro != value)
				{
					// Validation runs before the changing notification and the assignment. If it
					// throws, the field keeps its old value and no changed notification is raised.
					// Every mapped setter below uses this order.
					ValidateProperty("DataHoraRegistro", value);
					RaiseDataMemberChanging("DataHoraRegistro");
					_DataHoraRegistro = value;
					RaiseDataMemberChanged("DataHoraRegistro");
				}
			}
		}
		
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")]
        [DataMember(Name="FiltroChaveGuid1", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Filtro Chave Guid1",Description="",Order=2,AutoGenerateField=false,GroupName="",ResourceType=null)]
		public System.Nullable<System.Guid> FiltroChaveGuid1 
		{
			get { return _FiltroChaveGuid1; }
			set {
				// Nullable comparison treats two nulls as equal and null against a value as
				// different. Going from null to a GUID runs the full sequence, while assigning
				// null to a field that is already null does nothing.
				if (_FiltroChaveGuid1 != value)
				{
					ValidateProperty("FiltroChaveGuid1", value);
					RaiseDataMemberChanging("FiltroChaveGuid1");
					_FiltroChaveGuid1 = value;
					RaiseDataMemberChanged("FiltroChaveGuid1");
				}
			}
		}
		
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")]
        [DataMember(Name="FiltroChaveGuid2", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Filtro Chave Guid2",Description="",Order=3,AutoGenerateField=false,GroupName="",ResourceType=null)]
		public System.Nullable<System.Guid> FiltroChaveGuid2 
		{
			get { return _FiltroChaveGuid2; }
			set {
				if (_FiltroChaveGuid2 != value)
				{
					ValidateProperty("FiltroChaveGuid2", value);
					RaiseDataMemberChanging("FiltroChaveGuid2");
					_FiltroChaveGuid2 = value;
					RaiseDataMemberChanged("FiltroChaveGuid2");
				}
			}
		}
		
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")]
        [DataMember(Name="FiltroChaveGuid3", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Filtro Chave Guid3",Description="",Order=4,AutoGenerateField=false,GroupName="",ResourceType=null)]
		public System.Nullable<System.Guid> FiltroChaveGuid3 
		{
			get { return _FiltroChaveGuid3; }
			set {
				if (_FiltroChaveGuid3 != value)
				{
					ValidateProperty("FiltroChaveGuid3", value);
					RaiseDataMemberChanging("FiltroChaveGuid3");
					_FiltroChaveGuid3 = value;
					RaiseDataMemberChanged("FiltroChaveGuid3");
				}
			}
		}
		
		/// <summary>
		/// The Int64 filter keys are nullable like the GUID ones, but their Display attributes set
		/// AutoGenerateField=true where the GUID filters set false, so generated forms show these
		/// three and hide the GUID ones.
		/// </summary>
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")]
        [DataMember(Name="FiltroChaveInt1", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Filtro Chave Int1",Description="",Order=5,AutoGenerateField=true,GroupName="",ResourceType=null)]
		public System.Nullable<System.Int64> FiltroChaveInt1 
		{
			get { return _FiltroChaveInt1; }
			set {
				// For example, setting FiltroChaveInt1 from null to 5 validates and notifies once,
				// and setting 5 again is skipped by this check.
				if (_FiltroChaveInt1 != value)
				{
					ValidateProperty("FiltroChaveInt1", value);
					RaiseDataMemberChanging("FiltroChaveInt1");
					_FiltroChaveInt1 = value;
					RaiseDataMemberChanged("FiltroChaveInt1");
				}
			}
		}
		
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")]
        [DataMember(Name="FiltroChaveInt2", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Filtro Chave Int2",Description="",Order=6,AutoGenerateField=true,GroupName="",ResourceType=null)]
		public System.Nullable<System.Int64> FiltroChaveInt2 
		{
			get { return _FiltroChaveInt2; }
			set {
				if (_FiltroChaveInt2 != value)
				{
					ValidateProperty("FiltroChaveInt2", value);
					RaiseDataMemberChanging("FiltroChaveInt2");
					_FiltroChaveInt2 = value;
					RaiseDataMemberChanged("FiltroChaveInt2");
				}
			}
		}
		
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")]
        [DataMember(Name="FiltroChaveInt3", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Filtro Chave Int3",Description="",Order=7,AutoGenerateField=true,GroupName="",ResourceType=null)]
		public System.Nullable<System.Int64> FiltroChaveInt3 
		{
			get { return _FiltroChaveInt3; }
			set {
				if (_FiltroChaveInt3 != value)
				{
					ValidateProperty("FiltroChaveInt3", value);
					RaiseDataMemberChanging("FiltroChaveInt3");
					_FiltroChaveInt3 = value;
					RaiseDataMemberChanged("FiltroChaveInt3");
				}
			}
		}
		
		/// <summary>
		/// This is the only property with the Key attribute, and CreateMetaDataMaps registers it
		/// with IsKey=true. Its metadata flags IsAutomaticSequency[true], unlike every other field
		/// here. The Display Order of 3 repeats the order used by FiltroChaveGuid2 and by the
		/// temporary key.
		/// </summary>
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")]
        [DataMember(IsRequired=true, Name="IdLoteBancoLoja", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Lote Banco Loja",Description="",Order=3,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.Key]
		public System.Int64 IdLoteBancoLoja 
		{
			get { return _IdLoteBancoLoja; }
			set {
				// Changing the ID after the temporary key getter has copied it doesn't update
				// _TemporaryIdLoteBancoLoja, because the getter copies only when that field is
				// empty.
				if (_IdLoteBancoLoja != value)
				{
					ValidateProperty("IdLoteBancoLoja", value);
					RaiseDataMemberChanging("IdLoteBancoLoja");
					_IdLoteBancoLoja = value;
					RaiseDataMemberChanged("IdLoteBancoLoja");
				}
			}
		}
		
		/// <summary>
		/// Stored as a Byte, so the value range is 0 to 255. The metadata precision of three digits
		/// fits that range.
		/// </summary>
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")]
        [DataMember(IsRequired=true, Name="LxTipoOperacao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Lx Tipo Operacao",Description="",Order=4,AutoGenerateField=true,GroupName="",ResourceType=null)]
		public System.Byte LxTipoOperacao 
		{
			get { return _LxTipoOperacao; }
			set {
				if (_LxTipoOperacao != value)
				{
					ValidateProperty("LxTipoOperacao", value);
					RaiseDataMemberChanging("LxTipoOperacao");
					_LxTipoOperacao = value;
					RaiseDataMemberChanged("LxTipoOperacao");
				}
			}
		}
		
		/// <summary>
		/// An Int32 batch number, required in serialization and not nullable in the metadata.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")]
        [DataMember(IsRequired=true, Name="NumeroLote", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Numero Lote",Description="",Order=5,AutoGenerateField=true,GroupName="",ResourceType=null)]
		public System.Int32 NumeroLote 
		{
			get { return _NumeroLote; }
			set {
				if (_NumeroLote != value)
				{
					ValidateProperty("NumeroLote", value);
					RaiseDataMemberChanging("NumeroLote");
					_NumeroLote = value;
					RaiseDataMemberChanged("NumeroLote");
				}
			}
		}
		
		/// <summary>
		/// The only reference-typed non-nullable field. It stays null until set, even though
		/// serialization marks it as required.
		/// </summary>
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_LOTE_BANCO_LOJA.TABELA")]
        [DataMember(IsRequired=true, Name="Tabela", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Tabela",Description="",Order=6,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[BeltaroStringLength(100)]
		public System.String Tabela 
		{
			get { return _Tabela; }
			set {
				// String comparison here is ordinal and by value, so assigning an equal string is
				// skipped. The 100 character limit from BeltaroStringLength applies during
				// validation, before the field is written.
				if (_Tabela != value)
				{
					ValidateProperty("Tabela", value);
					RaiseDataMemberChanging("Tabela");
					_Tabela = value;
					RaiseDataMemberChanged("Tabela");
				}
			}
		}

        /// <summary>
        /// Serialized, but hidden from generated forms (AutoGenerateField=false). It has no
        /// FunctionalPoint or publication attribute and no column map.
        /// </summary>
        [DataMember(Name = "TemporaryIdLoteBancoLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Lote Banco Loja (Tmp)",Description="Temporary Key",Order=3,AutoGenerateField=false,GroupName="",ResourceType=null)]
		public System.Int64 TemporaryIdLoteBancoLoja 
		{
			get {
					// The getter does the lazy initialization. When IsNullOrEmpty reports the
					// stored value as empty, the current IdLoteBancoLoja is copied in and kept.
					// Once the field holds a value that isn't empty, later reads return it even if
					// IdLoteBancoLoja changes. For example, with an ID of 42 and an empty
					// temporary field, the first read stores and returns 42.
					if (_TemporaryIdLoteBancoLoja.IsNullOrEmpty()) _TemporaryIdLoteBancoLoja = _IdLoteBancoLoja;
					return (System.Int64)_TemporaryIdLoteBancoLoja; 
				}
			set {
						// Unlike the mapped setters, this one calls neither ValidateProperty nor
						// the change notifications, so binding listeners aren't told when the
						// temporary key is assigned.
						if (_TemporaryIdLoteBancoLoja != value) _TemporaryIdLoteBancoLoja = value;
				}
		}
		#endregion

		/// <summary>
		/// Builds the property-to-column maps on top of whatever the base class returns. It finds
		/// or creates the entry for the BeltaroOperacional.LJV_LOTE_BANCO_LOJA set, then appends
		/// one map per mapped property: eleven in all, with TemporaryIdLoteBancoLoja left out. Each
		/// map sets Source to the property name, Target to the column name and EdmKey to
		/// table.column.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
			
			// Matched by the qualified set name. If the base list already holds an entry for this
			// set, the property maps below are appended to that entry and no second one is
			// created.
			EdmEntityMetaData ejv___LJV_LOTE_BANCO_LOJA = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA").FirstOrDefault();			
			if (ejv___LJV_LOTE_BANCO_LOJA == null)
			{
				// Created only when the base supplies none. CheckExistence is false, and the
				// entity type is LJV_LOTE_BANCO_LOJA, whose definition isn't in this file.
				ejv___LJV_LOTE_BANCO_LOJA = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LJV_LOTE_BANCO_LOJA), QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA" };
				maps.Add(ejv___LJV_LOTE_BANCO_LOJA);
			}
			// Every non-key map sets NoUpdatable=false, IsKey=false and IsFK=false and uses the
			// same set name and relation property name. Only the Source, Target and EdmKey values
			// change from line to line.
			ejv___LJV_LOTE_BANCO_LOJA.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA",Source = "Tabela",Target="TABELA",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",RelationPropertyName= "LJV_LOTE_BANCO_LOJA"});
			
			ejv___LJV_LOTE_BANCO_LOJA.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE",Source = "NumeroLote",Target="NUMERO_LOTE",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",RelationPropertyName= "LJV_LOTE_BANCO_LOJA"});
			
			ejv___LJV_LOTE_BANCO_LOJA.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO",Source = "LxTipoOperacao",Target="LX_TIPO_OPERACAO",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",RelationPropertyName= "LJV_LOTE_BANCO_LOJA"});
			
			ejv___LJV_LOTE_BANCO_LOJA.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1",Source = "FiltroChaveInt1",Target="FILTRO_CHAVE_INT1",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",RelationPropertyName= "LJV_LOTE_BANCO_LOJA"});
			
			ejv___LJV_LOTE_BANCO_LOJA.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2",Source = "FiltroChaveInt2",Target="FILTRO_CHAVE_INT2",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",RelationPropertyName= "LJV_LOTE_BANCO_LOJA"});
			
			ejv___LJV_LOTE_BANCO_LOJA.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3",Source = "FiltroChaveInt3",Target="FILTRO_CHAVE_INT3",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",RelationPropertyName= "LJV_LOTE_BANCO_LOJA"});
			
			ejv___LJV_LOTE_BANCO_LOJA.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO",Source = "DataHoraRegistro",Target="DATA_HORA_REGISTRO",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",RelationPropertyName= "LJV_LOTE_BANCO_LOJA"});
			
			ejv___LJV_LOTE_BANCO_LOJA.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1",Source = "FiltroChaveGuid1",Target="FILTRO_CHAVE_GUID1",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",RelationPropertyName= "LJV_LOTE_BANCO_LOJA"});
			
			ejv___LJV_LOTE_BANCO_LOJA.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2",Source = "FiltroChaveGuid2",Target="FILTRO_CHAVE_GUID2",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",RelationPropertyName= "LJV_LOTE_BANCO_LOJA"});
			
			ejv___LJV_LOTE_BANCO_LOJA.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3",Source = "FiltroChaveGuid3",Target="FILTRO_CHAVE_GUID3",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",RelationPropertyName= "LJV_LOTE_BANCO_LOJA"});
			
		    // The key map is added last and differs from the others only in IsKey=true and an
		    // explicit empty TargetKeyName. Its EdmKey matches the PrimaryKeys value in the
		    // class-level publication attribute.
		    ejv___LJV_LOTE_BANCO_LOJA.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA",Source = "IdLoteBancoLoja",Target="ID_LOTE_BANCO_LOJA",TargetKeyName="",NoUpdatable=false,IsKey=true,IsFK=false,QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",RelationPropertyName= "LJV_LOTE_BANCO_LOJA"});
			// Returns the same list the base produced, now with this entity set's entry filled in,
			// so callers get the base maps and this class's maps together.
			return maps;
        }		
	}

}
