// The store-load batch view of the Intermediador screen, as its siblings in the module's other screens have it (this
// screen's copy was missing): the same view over LJV_LOTE_BANCO_LOJA in this screen's namespace.
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using System;
using System.Runtime.Serialization;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Xml.Serialization; 
namespace Beltaro.Operacional.Loja.Carga.BV.Intermediador
{
	/// <summary>
	///    Beltaro.Operacional.Loja.Carga.BV.Intermediador.LjvLoteBancoLoja - Tabela para controle do lote processado pela loja
	/// </summary>
	[Serializable]
	[BeltaroPublicationViewAttribute(PrimaryKeys="LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(Name="LjvLoteBancoLoja", IsReference=false)]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Intermediador.LjvLoteBancoLoja")]
	public class LjvLoteBancoLoja : Entity
	{
		/// <summary>
		/// Registration timestamp, a non-nullable DateTime to match the IsNull[false] column. An
		/// unset row holds DateTime.MinValue, since no default is assigned anywhere in the class.
		/// </summary>
		private DateTime _DataHoraRegistro;
		/// <summary>
		/// Free-text filter key of up to 50 characters (BeltaroStringLength). It is null until set,
		/// which the IsNull[true] column allows.
		/// </summary>
		private String _FiltroChaveChar1;
		/// <summary>
		/// Three optional GUID filter keys, declared nullable to match their IsNull[true] columns
		/// so that a NULL in the database stays distinct from any GUID.
		/// </summary>
		private Guid? _FiltroChaveGuid1;
		private Guid? _FiltroChaveGuid2;
		private Guid? _FiltroChaveGuid3;
		/// <summary>
		/// Three optional integer filter keys held as long?, so a NULL column stays distinct from
		/// zero.
		/// </summary>
		private long? _FiltroChaveInt1;
		private long? _FiltroChaveInt2;
		private long? _FiltroChaveInt3;
		/// <summary>
		/// Primary key, a long with Precision 19, auto-sequenced according to its FunctionalPoint.
		/// </summary>
		private long _IdLoteBancoLoja;
		/// <summary>
		/// Operation type code held as a byte, so it ranges from 0 to 255. DomainName is empty for
		/// this column, so no code-to-text lookup exists in this class.
		/// </summary>
		private byte _LxTipoOperacao;
		/// <summary>
		/// Batch number, an int column marked required.
		/// </summary>
		private int _NumeroLote;
		/// <summary>
		/// Text of the required TABELA column, up to 100 characters. Being a string, it is still
		/// null until a value is set.
		/// </summary>
		private String _Tabela;
		/// <summary>
		/// Returns a list holding only this instance. The batch row has no child entities, so the
		/// flattened graph is the entity alone.
		/// </summary>
		public virtual List<Object> GetFlatEntities()
		{
			List<Object> flatEntities = new List<Object>{this};
			return flatEntities;
		}
		/// <summary>
		/// Nothing is cleared because the class keeps no detail collections. The method is virtual,
		/// so a derived view can add its own reset.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		/// <summary>
		///    Beltaro.Operacional.Loja.Carga.BV.Intermediador.LjvLoteBancoLoja - DataHoraRegistro
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")]
		[DataMember(IsRequired=true, Name="DataHoraRegistro", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), DisplayAttribute(ResourceType = null, Name="Data Hora Registro", Description="", Order=1, AutoGenerateField=true, GroupName="")]
		public DateTime DataHoraRegistro
		{
			// Returns the stored value as is; an unset row reads DateTime.MinValue.
			get { return this._DataHoraRegistro; }
			set
			{
				// DateTime equality compares ticks only and ignores Kind. Assigning the same
				// instant with a different Kind is therefore skipped, and the old Kind stays in
				// the field.
				if (this._DataHoraRegistro != value)
				{
					// Every setter in this class follows the same order: validate the candidate,
					// raise Changing while the old value is still stored, store, then raise
					// Changed. If ValidateProperty throws, the later statements never run, so the
					// field keeps its old value and no events fire.
					this.ValidateProperty("DataHoraRegistro", value);
					this.RaiseDataMemberChanging("DataHoraRegistro");
					this._DataHoraRegistro = value;
					this.RaiseDataMemberChanged("DataHoraRegistro");
				}
			}
		}
		/// <summary>
		///    Beltaro.Operacional.Loja.Carga.BV.Intermediador.LjvLoteBancoLoja - FiltroChaveChar1
		/// </summary>
		[FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_CHAR1];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_CHAR1")]
		[BeltaroStringLength(50)]
		[DataMember(Name="FiltroChaveChar1", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), DisplayAttribute(ResourceType = null, Name="Filtro Chave Char1", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		public String FiltroChaveChar1
		{
			// Returns null until a value has been set or loaded.
			get { return this._FiltroChaveChar1; }
			set
			{
				// String != compares content, so identical text is a no-op. Null and an empty
				// string count as different, so switching between them raises both events.
				if (this._FiltroChaveChar1 != value)
				{
					// The property name is passed as a string literal, so it must be updated by
					// hand if the property is renamed; nothing ties the two together at compile
					// time.
					this.ValidateProperty("FiltroChaveChar1", value);
					this.RaiseDataMemberChanging("FiltroChaveChar1");
					this._FiltroChaveChar1 = value;
					this.RaiseDataMemberChanged("FiltroChaveChar1");
				}
			}
		}
		/// <summary>
		///    Beltaro.Operacional.Loja.Carga.BV.Intermediador.LjvLoteBancoLoja - FiltroChaveGuid1
		/// </summary>
		[FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")]
		[DataMember(Name="FiltroChaveGuid1", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), DisplayAttribute(ResourceType = null, Name="Filtro Chave Guid1", Description="", Order=3, AutoGenerateField=true, GroupName="")]
		public Guid? FiltroChaveGuid1
		{
			// Returns the nullable as stored; callers must test HasValue before reading Value.
			get { return this._FiltroChaveGuid1; }
			set
			{
				// Lifted != on Guid?: null against null is equal and skipped, while null against a
				// value, or two different GUIDs, counts as a change and raises the events.
				if (this._FiltroChaveGuid1 != value)
				{
					this.ValidateProperty("FiltroChaveGuid1", value);
					this.RaiseDataMemberChanging("FiltroChaveGuid1");
					this._FiltroChaveGuid1 = value;
					this.RaiseDataMemberChanged("FiltroChaveGuid1");
				}
			}
		}
		/// <summary>
		///    Beltaro.Operacional.Loja.Carga.BV.Intermediador.LjvLoteBancoLoja - FiltroChaveGuid2
		/// </summary>
		[FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")]
		[DataMember(Name="FiltroChaveGuid2", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), DisplayAttribute(ResourceType = null, Name="Filtro Chave Guid2", Description="", Order=4, AutoGenerateField=true, GroupName="")]
		public Guid? FiltroChaveGuid2
		{
			// Returns the nullable as stored; null means the column held NULL.
			get { return this._FiltroChaveGuid2; }
			set
			{
				// Same lifted comparison as the other GUID keys: replacing a GUID with the same
				// GUID does nothing, and clearing it to null raises both events.
				if (this._FiltroChaveGuid2 != value)
				{
					this.ValidateProperty("FiltroChaveGuid2", value);
					this.RaiseDataMemberChanging("FiltroChaveGuid2");
					this._FiltroChaveGuid2 = value;
					this.RaiseDataMemberChanged("FiltroChaveGuid2");
				}
			}
		}
		/// <summary>
		///    Beltaro.Operacional.Loja.Carga.BV.Intermediador.LjvLoteBancoLoja - FiltroChaveGuid3
		/// </summary>
		[FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")]
		[DataMember(Name="FiltroChaveGuid3", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), DisplayAttribute(ResourceType = null, Name="Filtro Chave Guid3", Description="", Order=5, AutoGenerateField=true, GroupName="")]
		public Guid? FiltroChaveGuid3
		{
			// Returns the nullable as stored, with no fallback to the other GUID keys.
			get { return this._FiltroChaveGuid3; }
			set
			{
				if (this._FiltroChaveGuid3 != value)
				{
					// The candidate value may be null; ValidateProperty receives it before the
					// field changes.
					this.ValidateProperty("FiltroChaveGuid3", value);
					this.RaiseDataMemberChanging("FiltroChaveGuid3");
					this._FiltroChaveGuid3 = value;
					this.RaiseDataMemberChanged("FiltroChaveGuid3");
				}
			}
		}
		/// <summary>
		///    Beltaro.Operacional.Loja.Carga.BV.Intermediador.LjvLoteBancoLoja - FiltroChaveInt1
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")]
		[DataMember(Name="FiltroChaveInt1", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), DisplayAttribute(ResourceType = null, Name="Filtro Chave Int1", Description="", Order=6, AutoGenerateField=true, GroupName="")]
		public long? FiltroChaveInt1
		{
			// Returns null when the column held NULL; callers needing a number must test HasValue.
			get { return this._FiltroChaveInt1; }
			set
			{
				// Lifted compare on long?: null and 0 are different, so setting 0 over null raises
				// the events, while setting 5 over 5 is skipped.
				if (this._FiltroChaveInt1 != value)
				{
					this.ValidateProperty("FiltroChaveInt1", value);
					this.RaiseDataMemberChanging("FiltroChaveInt1");
					this._FiltroChaveInt1 = value;
					this.RaiseDataMemberChanged("FiltroChaveInt1");
				}
			}
		}
		/// <summary>
		///    Beltaro.Operacional.Loja.Carga.BV.Intermediador.LjvLoteBancoLoja - FiltroChaveInt2
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")]
		[DataMember(Name="FiltroChaveInt2", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), DisplayAttribute(ResourceType = null, Name="Filtro Chave Int2", Description="", Order=7, AutoGenerateField=true, GroupName="")]
		public long? FiltroChaveInt2
		{
			// Returns the nullable as stored; null and 0 are distinct values here.
			get { return this._FiltroChaveInt2; }
			set
			{
				// The same lifted rule applies: a change from null to any number, or between two
				// numbers, stores the value and raises Changing and Changed.
				if (this._FiltroChaveInt2 != value)
				{
					this.ValidateProperty("FiltroChaveInt2", value);
					this.RaiseDataMemberChanging("FiltroChaveInt2");
					this._FiltroChaveInt2 = value;
					this.RaiseDataMemberChanged("FiltroChaveInt2");
				}
			}
		}
		/// <summary>
		///    Beltaro.Operacional.Loja.Carga.BV.Intermediador.LjvLoteBancoLoja - FiltroChaveInt3
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")]
		[DataMember(Name="FiltroChaveInt3", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), DisplayAttribute(ResourceType = null, Name="Filtro Chave Int3", Description="", Order=8, AutoGenerateField=true, GroupName="")]
		public long? FiltroChaveInt3
		{
			// Returns the nullable as stored; nothing derives it from the other integer keys.
			get { return this._FiltroChaveInt3; }
			set
			{
				// For example, 9 over null is a change, null over null is skipped, and 9 over 9 is
				// skipped.
				if (this._FiltroChaveInt3 != value)
				{
					this.ValidateProperty("FiltroChaveInt3", value);
					this.RaiseDataMemberChanging("FiltroChaveInt3");
					this._FiltroChaveInt3 = value;
					this.RaiseDataMemberChanged("FiltroChaveInt3");
				}
			}
		}
		/// <summary>
		///    Beltaro.Operacional.Loja.Carga.BV.Intermediador.LjvLoteBancoLoja - IdLoteBancoLoja
		/// </summary>
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")]
		[DataMember(IsRequired=true, Name="IdLoteBancoLoja", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), DisplayAttribute(ResourceType = null, Name="Id Lote Banco Loja", Description="", Order=9, AutoGenerateField=true, GroupName=""), KeyAttribute]
		public long IdLoteBancoLoja
		{
			// Returns the key as stored; an unset row reads 0.
			get { return this._IdLoteBancoLoja; }
			set
			{
				// A key change raises the same Changing and Changed events as any other column;
				// there is no separate notification for the key.
				if (this._IdLoteBancoLoja != value)
				{
					this.ValidateProperty("IdLoteBancoLoja", value);
					this.RaiseDataMemberChanging("IdLoteBancoLoja");
					this._IdLoteBancoLoja = value;
					this.RaiseDataMemberChanged("IdLoteBancoLoja");
				}
			}
		}
		/// <summary>
		///    Beltaro.Operacional.Loja.Carga.BV.Intermediador.LjvLoteBancoLoja - LxTipoOperacao
		/// </summary>
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")]
		[DataMember(IsRequired=true, Name="LxTipoOperacao", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), DisplayAttribute(ResourceType = null, Name="Lx Tipo Operacao", Description="", Order=10, AutoGenerateField=true, GroupName="")]
		public byte LxTipoOperacao
		{
			// Returns the raw byte code; there is no name property for it in this class.
			get { return this._LxTipoOperacao; }
			set
			{
				// Equal codes are skipped. Any byte value from 0 to 255 reaches ValidateProperty.
				if (this._LxTipoOperacao != value)
				{
					this.ValidateProperty("LxTipoOperacao", value);
					this.RaiseDataMemberChanging("LxTipoOperacao");
					this._LxTipoOperacao = value;
					this.RaiseDataMemberChanged("LxTipoOperacao");
				}
			}
		}
		/// <summary>
		///    Beltaro.Operacional.Loja.Carga.BV.Intermediador.LjvLoteBancoLoja - NumeroLote
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")]
		[DataMember(IsRequired=true, Name="NumeroLote", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), DisplayAttribute(ResourceType = null, Name="Numero Lote", Description="", Order=11, AutoGenerateField=true, GroupName="")]
		public int NumeroLote
		{
			// Returns the batch number as stored.
			get { return this._NumeroLote; }
			set
			{
				// Equal numbers are skipped, so reassigning the same batch number raises no
				// events.
				if (this._NumeroLote != value)
				{
					this.ValidateProperty("NumeroLote", value);
					this.RaiseDataMemberChanging("NumeroLote");
					this._NumeroLote = value;
					this.RaiseDataMemberChanged("NumeroLote");
				}
			}
		}
		/// <summary>
		///    Beltaro.Operacional.Loja.Carga.BV.Intermediador.LjvLoteBancoLoja - Tabela
		/// </summary>
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOTE_BANCO_LOJA.TABELA")]
		[BeltaroStringLength(100)]
		[DataMember(IsRequired=true, Name="Tabela", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), DisplayAttribute(ResourceType = null, Name="Tabela", Description="", Order=12, AutoGenerateField=true, GroupName="")]
		public String Tabela
		{
			// Returns the stored text, which may be null before the row is filled.
			get { return this._Tabela; }
			set
			{
				// Content comparison applies here too, so only differing text passes to validation
				// and events.
				if (this._Tabela != value)
				{
					this.ValidateProperty("Tabela", value);
					this.RaiseDataMemberChanging("Tabela");
					this._Tabela = value;
					this.RaiseDataMemberChanged("Tabela");
				}
			}
		}
		/// <summary>
		/// Builds the mapping from this view's properties to the LJV_LOTE_BANCO_LOJA columns,
		/// starting from the list the base class returns.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// call base to get the list, regardless entity type
			List<EdmEntityMetaData> metadata = base.CreateMetaDataMaps();
			// check if self type is there. (first time, the list is empty
			EdmEntityMetaData entityMap = metadata.Where( e=>e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA" ).FirstOrDefault();
			// When the base list has no entry for the set, a new one is created with
			// CheckExistence false and the BM.LJV_LOTE_BANCO_LOJA type, then added to the same
			// list that is returned, so callers see it together with the maps below.
			if( entityMap == null ){
				// add, if not exists
				entityMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA),QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA"};
				metadata.Add( entityMap );
			}
			// add all property map in list, INCLUDING INHERITED from base
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_LOTE_BANCO_LOJA.TABELA", Source = "Tabela", Target = "TABELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			// Each map pairs a property (Source) with a column (Target) under the same set and
			// relation names. Nullability is not recorded in the maps, so the nullable keys below
			// use the same shape as the required columns.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", Source = "NumeroLote", Target = "NUMERO_LOTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", Source = "LxTipoOperacao", Target = "LX_TIPO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			// All twelve maps carry NoUpdatable false, while the view itself is published with
			// IsUpdatable=false on the class attribute.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", Source = "FiltroChaveInt1", Target = "FILTRO_CHAVE_INT1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", Source = "FiltroChaveInt2", Target = "FILTRO_CHAVE_INT2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", Source = "FiltroChaveInt3", Target = "FILTRO_CHAVE_INT3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			// Maps are appended with no duplicate check. An entry that the base list already held
			// keeps its earlier maps, with these twelve added after them.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", Source = "DataHoraRegistro", Target = "DATA_HORA_REGISTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_CHAR1", Source = "FiltroChaveChar1", Target = "FILTRO_CHAVE_CHAR1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", Source = "FiltroChaveGuid1", Target = "FILTRO_CHAVE_GUID1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", Source = "FiltroChaveGuid2", Target = "FILTRO_CHAVE_GUID2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", Source = "FiltroChaveGuid3", Target = "FILTRO_CHAVE_GUID3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			// This is the only map with IsKey true and an explicit TargetKeyName. None is marked
			// IsFK, since this view declares no parent relation.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", Source = "IdLoteBancoLoja", Target = "ID_LOTE_BANCO_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			// The list returned holds the base entries plus this view's entry, one map for each of
			// the twelve public column properties.
			return metadata;
		}
	}
}
