/*
 * Defines a serializable, composition-exported entity for one row of the LJV_TIPO_PGTO view, with
 * a byte key, a description, a short code and four boolean flags. Each property setter skips
 * unchanged values and otherwise runs validation, a changing notification, the field write and a
 * changed notification, in that order, through members of the base Entity class.
 * CreateMetaDataMaps links each property to its column under the
 * "BeltaroOperacional.LJV_TIPO_PGTO" entity set, reusing the base class's entry for that set or
 * adding one. The class-level publication attribute marks the view as not updatable and names
 * LX_ID_TIPO_PGTO as its primary key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Web;
using Beltaro.Data;
using Beltaro.Tools;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Loja.Carga.BV.TipoPgto
{
	/// <summary>
	/// The FunctionalPoint string lists LjvTipoPgto as the only level of its composition hierarchy
	/// and no entity relations, which matches GetFlatEntities returning the instance alone and
	/// ResetDetails having nothing to clear.
	/// </summary>
	[Serializable()]
	[BeltaroPublicationViewAttribute(PrimaryKeys = "LJV_TIPO_PGTO.LX_ID_TIPO_PGTO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvTipoPgto];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_TIPO_PGTO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="LjvTipoPgto")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.TipoPgto.LjvTipoPgto")]
	public class LjvTipoPgto : Beltaro.Data.Entity
	{
		/// <summary>
		/// Backing fields start at the CLR defaults (null strings, false flags, key 0) until a
		/// setter or a deserializer assigns them; the getters return them as they are.
		/// </summary>
		private string _DescTipoPgto;
		private bool _Inativo;
		private byte _LxIdTipoPgto;
		private bool _PermiteDevolucao;
		private bool _PossuiTef;
		private string _SiglaTipoPgto;
		private bool _TipoAVista;


		#region Members

		/// <summary>
		/// Builds a new one-element list on each call, so a caller that adds to or removes from it
		/// does not affect the entity or later calls.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			List<object> list = new List<object>();
			list.Add(this);
			return list;
		}


		/// <summary>
		/// The body is empty, so a call leaves every field as it was.
		/// </summary>
		public virtual void ResetDetails()
		{
		}


		/// <summary>
		/// Unlike the other six properties, this DataMember sets no IsRequired flag, and its
		/// FunctionalPoint marks the column nullable, so a null description is a valid value.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember(Name="DescTipoPgto", EmitDefaultValue=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "LJV_TIPO_PGTO.DESC_TIPO_PGTO", LookUpInfo="")]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Desc Tipo Pgto", Description="", AutoGenerateField=true, Order=1, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_TIPO_PGTO.DESC_TIPO_PGTO];IsMeasure[false]")]
		public string DescTipoPgto
		{
			get
			{
				return this._DescTipoPgto;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string, or null over
				// null, returns without validation or notifications.
				if (this._DescTipoPgto != value)
				{
					// Validation receives the incoming value, boxed, while the field still holds
					// the old one, so any rule it applies sees the state before the change.
					base.ValidateProperty("DescTipoPgto", ((object)(value)));
					// Changing is raised before the write and Changed after it, so a handler on
					// the first still reads the old value through the getter and a handler on the
					// second reads the new one.
					this.RaiseDataMemberChanging("DescTipoPgto");
					this._DescTipoPgto = value;
					this.RaiseDataMemberChanged("DescTipoPgto");
				}
			}
		}
		
		/// <summary>
		/// Bool has no null state, so false from the field default serializes like any explicit
		/// value; IsRequired on the DataMember makes the element mandatory when deserializing.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "LJV_TIPO_PGTO.INATIVO", LookUpInfo="")]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Inativo", Description="", AutoGenerateField=true, Order=2, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_TIPO_PGTO.INATIVO];IsMeasure[false]")]
		public bool Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{
				if (this._Inativo != value)
				{
					base.ValidateProperty("Inativo", ((object)(value)));
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}
		
		/// <summary>
		/// This is the entity's only KeyAttribute property and the key named in the class-level
		/// publication attribute. As a byte it spans 0 to 255; the FunctionalPoint precision of
		/// three digits allows up to 999, but a value such as 300 cannot be held here, so the byte
		/// type is the real limit.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember(IsRequired=true, Name="LxIdTipoPgto", EmitDefaultValue=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "LJV_TIPO_PGTO.LX_ID_TIPO_PGTO", LookUpInfo="")]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Lx Id Tipo Pgto", Description="", AutoGenerateField=true, Order=3, GroupName="", ResourceType=null)]
		[KeyAttribute()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_TIPO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
		public byte LxIdTipoPgto
		{
			get
			{
				return this._LxIdTipoPgto;
			}
			set
			{
				// A key of 0 from the field default equals an incoming 0, so assigning 0 to a new
				// instance raises nothing.
				if (this._LxIdTipoPgto != value)
				{
					base.ValidateProperty("LxIdTipoPgto", ((object)(value)));
					this.RaiseDataMemberChanging("LxIdTipoPgto");
					this._LxIdTipoPgto = value;
					this.RaiseDataMemberChanged("LxIdTipoPgto");
				}
			}
		}
		
		/// <summary>
		/// Same setter sequence as the other flags; only the column and the display order differ.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember(IsRequired=true, Name="PermiteDevolucao", EmitDefaultValue=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "LJV_TIPO_PGTO.PERMITE_DEVOLUCAO", LookUpInfo="")]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Permite Devolucao", Description="", AutoGenerateField=true, Order=4, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_TIPO_PGTO.PERMITE_DEVOLUCAO];IsMeasure[false]")]
		public bool PermiteDevolucao
		{
			get
			{
				return this._PermiteDevolucao;
			}
			set
			{
				if (this._PermiteDevolucao != value)
				{
					base.ValidateProperty("PermiteDevolucao", ((object)(value)));
					this.RaiseDataMemberChanging("PermiteDevolucao");
					this._PermiteDevolucao = value;
					this.RaiseDataMemberChanged("PermiteDevolucao");
				}
			}
		}
		
		/// <summary>
		/// Display order 5 and the CheckBox object class come from the attributes; the setter
		/// behaves like the other boolean ones.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember(IsRequired=true, Name="PossuiTef", EmitDefaultValue=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "LJV_TIPO_PGTO.POSSUI_TEF", LookUpInfo="")]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Possui Tef", Description="", AutoGenerateField=true, Order=5, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_TIPO_PGTO.POSSUI_TEF];IsMeasure[false]")]
		public bool PossuiTef
		{
			get
			{
				return this._PossuiTef;
			}
			set
			{
				if (this._PossuiTef != value)
				{
					base.ValidateProperty("PossuiTef", ((object)(value)));
					this.RaiseDataMemberChanging("PossuiTef");
					this._PossuiTef = value;
					this.RaiseDataMemberChanged("PossuiTef");
				}
			}
		}
		
		/// <summary>
		/// The code is limited to two characters by BeltaroStringLength(2) and is declared not
		/// nullable. The description, by contrast, allows 60 characters and may be null.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember(IsRequired=true, Name="SiglaTipoPgto", EmitDefaultValue=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "LJV_TIPO_PGTO.SIGLA_TIPO_PGTO", LookUpInfo="")]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Sigla Tipo Pgto", Description="", AutoGenerateField=true, Order=6, GroupName="", ResourceType=null)]
		[BeltaroStringLength(2)]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_TIPO_PGTO.SIGLA_TIPO_PGTO];IsMeasure[false]")]
		public string SiglaTipoPgto
		{
			get
			{
				return this._SiglaTipoPgto;
			}
			set
			{
				// An incoming code of a different length still passes this check; whether it is
				// rejected depends on what ValidateProperty does with the length attribute.
				if (this._SiglaTipoPgto != value)
				{
					base.ValidateProperty("SiglaTipoPgto", ((object)(value)));
					this.RaiseDataMemberChanging("SiglaTipoPgto");
					this._SiglaTipoPgto = value;
					this.RaiseDataMemberChanged("SiglaTipoPgto");
				}
			}
		}
		
		/// <summary>
		/// Last property in display order (7); the mapping for it is added third in
		/// CreateMetaDataMaps, so the map order does not follow the display order.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember(IsRequired=true, Name="TipoAVista", EmitDefaultValue=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "LJV_TIPO_PGTO.TIPO_A_VISTA", LookUpInfo="")]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Tipo A Vista", Description="", AutoGenerateField=true, Order=7, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_TIPO_PGTO.TIPO_A_VISTA];IsMeasure[false]")]
		public bool TipoAVista
		{
			get
			{
				return this._TipoAVista;
			}
			set
			{
				if (this._TipoAVista != value)
				{
					base.ValidateProperty("TipoAVista", ((object)(value)));
					this.RaiseDataMemberChanging("TipoAVista");
					this._TipoAVista = value;
					this.RaiseDataMemberChanged("TipoAVista");
				}
			}
		}
		
		/// <summary>
		/// Extends the base class's list instead of replacing it, so entries the base class created
		/// for other entity sets are kept and returned with this type's additions.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> _maps = base.CreateMetaDataMaps();
			// FirstOrDefault yields null when the base list has no entry for this entity set,
			// which sends control into the branch below; if several matched, only the first would
			// receive the mappings.
			EdmEntityMetaData _meta = _maps.Where((EdmEntityMetaData e) => (e.QualifiedEntitySetName == "BeltaroOperacional.LJV_TIPO_PGTO")).FirstOrDefault();
			if ((_meta == null))
			{
				// A newly created entry names the LJV_TIPO_PGTO model type as its EDM type and
				// sets CheckExistence to false; it is appended so that the returned list contains
				// it.
				_meta = new EdmEntityMetaData {CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_TIPO_PGTO), QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO"};
				_maps.Add(_meta);
			}
			
			// Each mapping pairs a property name (Source) with a column name (Target) and repeats
			// the EdmKey used on that property's publication attribute, so renaming a property or
			// column means changing both places.
			_meta.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "LJV_TIPO_PGTO.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO", RelationPropertyName="LJV_TIPO_PGTO"});
			_meta.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "LJV_TIPO_PGTO.POSSUI_TEF", Source = "PossuiTef", Target = "POSSUI_TEF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO", RelationPropertyName="LJV_TIPO_PGTO"});
			_meta.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "LJV_TIPO_PGTO.TIPO_A_VISTA", Source = "TipoAVista", Target = "TIPO_A_VISTA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO", RelationPropertyName="LJV_TIPO_PGTO"});
			_meta.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "LJV_TIPO_PGTO.DESC_TIPO_PGTO", Source = "DescTipoPgto", Target = "DESC_TIPO_PGTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO", RelationPropertyName="LJV_TIPO_PGTO"});
			// The only mapping with IsKey true, and the only one that sets TargetKeyName, matching
			// the KeyAttribute on LxIdTipoPgto.
			_meta.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "LJV_TIPO_PGTO.LX_ID_TIPO_PGTO", Source = "LxIdTipoPgto", Target = "LX_ID_TIPO_PGTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO", RelationPropertyName="LJV_TIPO_PGTO"});
			_meta.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "LJV_TIPO_PGTO.SIGLA_TIPO_PGTO", Source = "SiglaTipoPgto", Target = "SIGLA_TIPO_PGTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO", RelationPropertyName="LJV_TIPO_PGTO"});
			_meta.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = "LJV_TIPO_PGTO.PERMITE_DEVOLUCAO", Source = "PermiteDevolucao", Target = "PERMITE_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO", RelationPropertyName="LJV_TIPO_PGTO"});
			// Returns the same list object received from the base class, now holding seven
			// property mappings on this entity set's entry.
			return _maps;
		}
		#endregion Members
	}
}
