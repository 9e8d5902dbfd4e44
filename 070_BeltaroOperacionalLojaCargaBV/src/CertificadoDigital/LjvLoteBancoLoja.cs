/*
 * Defines a serializable, exported entity for the LJV_LOTE_BANCO_LOJA view. It holds one row's
 * registration time, three optional Guid filter keys, three optional long filter keys, a long
 * identifier, a byte operation type, an int batch number and a table name. Every persisted
 * property follows the same setter path: skip when unchanged, call ValidateProperty, raise the
 * changing notice, store, then raise the changed notice. A separate temporary key copies the
 * identifier lazily and bypasses that path. CreateMetaDataMaps extends the base metadata list with
 * one entity entry and eleven property maps tying each property to its column, with only the
 * identifier marked as key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital
{

	/// <summary>
	/// Classe de definicao da View de Publicacao
	/// </summary>
	[Serializable]
	[FunctionalPoint( @"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]" )]
	[BeltaroPublicationViewAttribute( PrimaryKeys = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional" )]
	[DataContract( IsReference = false, Name = "LjvLoteBancoLoja" )]  
	[Export( typeof(System.Object))]
	[ExportMetadata( "ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvLoteBancoLoja" )]
	public class LjvLoteBancoLoja : Entity
	{
		/// <summary>
		/// Treats the object as a single flat row. It returns a new one-element list holding just
		/// this instance, because the class declares no child entities to flatten. A fresh list is
		/// built on each call, so adding to or clearing the returned list never touches the entity.
		/// </summary>
		public virtual List<object> GetFlatEntities( )
		{
			return new List<object> { this };
		}

		/// <summary>
		/// Left empty: the class declares no detail collections, so there is nothing to reset.
		/// </summary>
		public virtual void ResetDetails( )
		{
		}

		/// <summary>
		/// Starts at default(DateTime), midnight on 1 January of year 1, until the setter runs.
		/// Because EmitDefaultValue is true, that default is written out on serialization rather
		/// than omitted.
		/// </summary>
		private System.DateTime _DataHoraRegistro = default( System.DateTime );
		/// <summary>
		/// Campo Data Hora Registro
		/// </summary>
		[DataMember( Name = "DataHoraRegistro", IsRequired=true, EmitDefaultValue = true)]
		[FunctionalPoint( @"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]" )]
		[BeltaroPublicationField( EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO",
		IsSuggestion = false,
		LookUpInfo = "")]		
		[ XmlAttribute()]
		[Editable(true)]
		[Display(Name="Data Hora Registro", Description="", Order = 1, AutoGenerateField=true, GroupName="", ResourceType = null)]
		public System.DateTime DataHoraRegistro
		{
			get {return _DataHoraRegistro;}
			set
			{
				// DateTime equality compares ticks only, so assigning the same instant with a
				// different Kind, Local instead of Utc, counts as unchanged and raises no notices.
				if (_DataHoraRegistro != value)
				{
					// Validation runs before any notice or store. If ValidateProperty throws, the
					// remaining lines never run, so the field keeps its old value and no listener
					// hears of the attempt.
					ValidateProperty( "DataHoraRegistro", value );
					// Changing is raised while the field still holds the old value and Changed
					// only after the store, so handlers see the before and after states.
					// Reordering these three lines would hand handlers the wrong state.
					RaiseDataMemberChanging("DataHoraRegistro");
					_DataHoraRegistro = value;
					RaiseDataMemberChanged("DataHoraRegistro");
				}
			}
		}

		/// <summary>
		/// Null means this Guid filter key is not set. With EmitDefaultValue true, a null is still
		/// emitted rather than the member being skipped.
		/// </summary>
		private Nullable<System.Guid> _FiltroChaveGuid1 = default( Nullable<System.Guid> );
		/// <summary>
		/// Campo Filtro Chave Guid1
		/// </summary>
		[DataMember( Name = "FiltroChaveGuid1", EmitDefaultValue = true)]
		[FunctionalPoint( @"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]" )]
		[BeltaroPublicationField( EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1",
		IsSuggestion = false,
		LookUpInfo = "")]		
		[ XmlAttribute()]
		[Editable(true)]
		[Display(Name="Filtro Chave Guid1", Description="", Order = 2, AutoGenerateField=false, GroupName="", ResourceType = null)]
		public System.Nullable<System.Guid> FiltroChaveGuid1
		{
			get {return _FiltroChaveGuid1;}
			set
			{
				// Nullable comparison treats null against null as equal and null against any Guid
				// as different. Clearing an already null key therefore raises nothing, while
				// setting a key from null always goes through validation and both notices.
				if (_FiltroChaveGuid1 != value)
				{
					ValidateProperty( "FiltroChaveGuid1", value );
					RaiseDataMemberChanging("FiltroChaveGuid1");
					_FiltroChaveGuid1 = value;
					RaiseDataMemberChanged("FiltroChaveGuid1");
				}
			}
		}

		/// <summary>
		/// Second Guid key, with the same null handling as the first, hidden from generated fields
		/// by AutoGenerateField false.
		/// </summary>
		private Nullable<System.Guid> _FiltroChaveGuid2 = default( Nullable<System.Guid> );
		/// <summary>
		/// Campo Filtro Chave Guid2
		/// </summary>
		[DataMember( Name = "FiltroChaveGuid2", EmitDefaultValue = true)]
		[FunctionalPoint( @"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]" )]
		[BeltaroPublicationField( EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2",
		IsSuggestion = false,
		LookUpInfo = "")]		
		[ XmlAttribute()]
		[Editable(true)]
		[Display(Name="Filtro Chave Guid2", Description="", Order = 3, AutoGenerateField=false, GroupName="", ResourceType = null)]
		public System.Nullable<System.Guid> FiltroChaveGuid2
		{
			get {return _FiltroChaveGuid2;}
			set
			{
				if (_FiltroChaveGuid2 != value)
				{
					ValidateProperty( "FiltroChaveGuid2", value );
					RaiseDataMemberChanging("FiltroChaveGuid2");
					_FiltroChaveGuid2 = value;
					RaiseDataMemberChanged("FiltroChaveGuid2");
				}
			}
		}

		/// <summary>
		/// Third Guid key, handled exactly like the other two. None of the three is shown in
		/// generated fields.
		/// </summary>
		private Nullable<System.Guid> _FiltroChaveGuid3 = default( Nullable<System.Guid> );
		/// <summary>
		/// Campo Filtro Chave Guid3
		/// </summary>
		[DataMember( Name = "FiltroChaveGuid3", EmitDefaultValue = true)]
		[FunctionalPoint( @"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]" )]
		[BeltaroPublicationField( EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3",
		IsSuggestion = false,
		LookUpInfo = "")]		
		[ XmlAttribute()]
		[Editable(true)]
		[Display(Name="Filtro Chave Guid3", Description="", Order = 4, AutoGenerateField=false, GroupName="", ResourceType = null)]
		public System.Nullable<System.Guid> FiltroChaveGuid3
		{
			get {return _FiltroChaveGuid3;}
			set
			{
				if (_FiltroChaveGuid3 != value)
				{
					ValidateProperty( "FiltroChaveGuid3", value );
					RaiseDataMemberChanging("FiltroChaveGuid3");
					_FiltroChaveGuid3 = value;
					RaiseDataMemberChanged("FiltroChaveGuid3");
				}
			}
		}

		/// <summary>
		/// Optional long filter key. Unlike the Guid keys, the three long keys have
		/// AutoGenerateField true, so they do appear in generated fields.
		/// </summary>
		private Nullable<long> _FiltroChaveInt1 = default( Nullable<long> );
		/// <summary>
		/// Campo Filtro Chave Int1
		/// </summary>
		[DataMember( Name = "FiltroChaveInt1", EmitDefaultValue = true)]
		[FunctionalPoint( @"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]" )]
		[BeltaroPublicationField( EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1",
		IsSuggestion = false,
		LookUpInfo = "")]		
		[ XmlAttribute()]
		[Editable(true)]
		[Display(Name="Filtro Chave Int1", Description="", Order = 5, AutoGenerateField=true, GroupName="", ResourceType = null)]
		public System.Nullable<long> FiltroChaveInt1
		{
			get {return _FiltroChaveInt1;}
			set
			{
				// Lifted long comparison: 5 assigned over 5 is skipped, while 0 assigned over null
				// counts as a change because HasValue differs.
				if (_FiltroChaveInt1 != value)
				{
					ValidateProperty( "FiltroChaveInt1", value );
					RaiseDataMemberChanging("FiltroChaveInt1");
					_FiltroChaveInt1 = value;
					RaiseDataMemberChanged("FiltroChaveInt1");
				}
			}
		}

		/// <summary>
		/// Second long filter key, with the same null and comparison rules as FiltroChaveInt1.
		/// </summary>
		private Nullable<long> _FiltroChaveInt2 = default( Nullable<long> );
		/// <summary>
		/// Campo Filtro Chave Int2
		/// </summary>
		[DataMember( Name = "FiltroChaveInt2", EmitDefaultValue = true)]
		[FunctionalPoint( @"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]" )]
		[BeltaroPublicationField( EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2",
		IsSuggestion = false,
		LookUpInfo = "")]		
		[ XmlAttribute()]
		[Editable(true)]
		[Display(Name="Filtro Chave Int2", Description="", Order = 6, AutoGenerateField=true, GroupName="", ResourceType = null)]
		public System.Nullable<long> FiltroChaveInt2
		{
			get {return _FiltroChaveInt2;}
			set
			{
				if (_FiltroChaveInt2 != value)
				{
					ValidateProperty( "FiltroChaveInt2", value );
					RaiseDataMemberChanging("FiltroChaveInt2");
					_FiltroChaveInt2 = value;
					RaiseDataMemberChanged("FiltroChaveInt2");
				}
			}
		}

		/// <summary>
		/// Third long filter key, also nullable and likewise emitted even when null.
		/// </summary>
		private Nullable<long> _FiltroChaveInt3 = default( Nullable<long> );
		/// <summary>
		/// Campo Filtro Chave Int3
		/// </summary>
		[DataMember( Name = "FiltroChaveInt3", EmitDefaultValue = true)]
		[FunctionalPoint( @"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]" )]
		[BeltaroPublicationField( EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3",
		IsSuggestion = false,
		LookUpInfo = "")]		
		[ XmlAttribute()]
		[Editable(true)]
		[Display(Name="Filtro Chave Int3", Description="", Order = 7, AutoGenerateField=true, GroupName="", ResourceType = null)]
		public System.Nullable<long> FiltroChaveInt3
		{
			get {return _FiltroChaveInt3;}
			set
			{
				if (_FiltroChaveInt3 != value)
				{
					ValidateProperty( "FiltroChaveInt3", value );
					RaiseDataMemberChanging("FiltroChaveInt3");
					_FiltroChaveInt3 = value;
					RaiseDataMemberChanged("FiltroChaveInt3");
				}
			}
		}

		/// <summary>
		/// Row key, marked with [Key] and mapped with IsKey true in CreateMetaDataMaps. It starts
		/// at 0 until something assigns it, and TemporaryIdLoteBancoLoja reads its seed from this
		/// field.
		/// </summary>
		private long _IdLoteBancoLoja = default( Int64 );
		/// <summary>
		/// Campo Id Lote Banco Loja
		/// </summary>
		[Key()]
		[DataMember( Name = "IdLoteBancoLoja", IsRequired=true, EmitDefaultValue = true)]
		[FunctionalPoint( @"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]" )]
		[BeltaroPublicationField( EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA",
		IsSuggestion = false,
		LookUpInfo = "")]		
		[ XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Lote Banco Loja", Description="", Order = 3, AutoGenerateField=true, GroupName="", ResourceType = null)]
		public long IdLoteBancoLoja
		{
			get {return _IdLoteBancoLoja;}
			set
			{
				// The key goes through the same validate-and-notify path as the other fields.
				// Changing it does not write to _TemporaryIdLoteBancoLoja, which is seeded only
				// from its own getter.
				if (_IdLoteBancoLoja != value)
				{
					ValidateProperty( "IdLoteBancoLoja", value );
					RaiseDataMemberChanging("IdLoteBancoLoja");
					_IdLoteBancoLoja = value;
					RaiseDataMemberChanged("IdLoteBancoLoja");
				}
			}
		}

		/// <summary>
		/// Stored as a byte, so only 0 through 255 can be held. Wider numbers must be narrowed by
		/// the caller before they reach this setter.
		/// </summary>
		private byte _LxTipoOperacao = default( Byte );
		/// <summary>
		/// Campo Lx Tipo Operacao
		/// </summary>
		[DataMember( Name = "LxTipoOperacao", IsRequired=true, EmitDefaultValue = true)]
		[FunctionalPoint( @"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]" )]
		[BeltaroPublicationField( EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO",
		IsSuggestion = false,
		LookUpInfo = "")]		
		[ XmlAttribute()]
		[Editable(true)]
		[Display(Name="Lx Tipo Operacao", Description="", Order = 4, AutoGenerateField=true, GroupName="", ResourceType = null)]
		public byte LxTipoOperacao
		{
			get {return _LxTipoOperacao;}
			set
			{
				if (_LxTipoOperacao != value)
				{
					ValidateProperty( "LxTipoOperacao", value );
					RaiseDataMemberChanging("LxTipoOperacao");
					_LxTipoOperacao = value;
					RaiseDataMemberChanged("LxTipoOperacao");
				}
			}
		}

		/// <summary>
		/// Batch number, required on serialization and 0 until assigned.
		/// </summary>
		private int _NumeroLote = default( int );
		/// <summary>
		/// Campo Numero Lote
		/// </summary>
		[DataMember( Name = "NumeroLote", IsRequired=true, EmitDefaultValue = true)]
		[FunctionalPoint( @"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]" )]
		[BeltaroPublicationField( EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE",
		IsSuggestion = false,
		LookUpInfo = "")]		
		[ XmlAttribute()]
		[Editable(true)]
		[Display(Name="Numero Lote", Description="", Order = 5, AutoGenerateField=true, GroupName="", ResourceType = null)]
		public int NumeroLote
		{
			get {return _NumeroLote;}
			set
			{
				if (_NumeroLote != value)
				{
					ValidateProperty( "NumeroLote", value );
					RaiseDataMemberChanging("NumeroLote");
					_NumeroLote = value;
					RaiseDataMemberChanged("NumeroLote");
				}
			}
		}

		/// <summary>
		/// The column allows up to 100 characters, enforced through BeltaroStringLength when
		/// ValidateProperty runs. The string starts as null even though the column is marked not
		/// null.
		/// </summary>
		private string _Tabela = default( string );
		/// <summary>
		/// Campo Tabela
		/// </summary>
		[DataMember( Name = "Tabela", IsRequired=true, EmitDefaultValue = true)]
		[BeltaroStringLength(100)]
		[FunctionalPoint( @"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]" )]
		[BeltaroPublicationField( EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA",
		IsSuggestion = false,
		LookUpInfo = "")]		
		[ XmlAttribute()]
		[Editable(true)]
		[Display(Name="Tabela", Description="", Order = 6, AutoGenerateField=true, GroupName="", ResourceType = null)]
		public string Tabela
		{
			// Returns the field as is, so callers may get null if Tabela was never set.
			get {return _Tabela;}
			set
			{
				// String != compares contents ordinally, so assigning an equal string from another
				// instance is a no-op, while going from null to an empty string counts as a change
				// and is validated.
				if (_Tabela != value)
				{
					ValidateProperty( "Tabela", value );
					RaiseDataMemberChanging("Tabela");
					_Tabela = value;
					RaiseDataMemberChanged("Tabela");
				}
			}
		}

		/// <summary>
		/// Temporary copy of the key. It carries no FunctionalPoint or publication attributes and
		/// gets no map in CreateMetaDataMaps, so it is serialized but bound to no column.
		/// </summary>
		private long _TemporaryIdLoteBancoLoja = default( Int64 );
		/// <summary>
		/// Campo Id Lote Banco Loja (Tmp)
		/// </summary>
		[DataMember( Name = "TemporaryIdLoteBancoLoja", EmitDefaultValue = true)]
		[ XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Lote Banco Loja (Tmp)", Description="Temporary Key", Order = 3, AutoGenerateField=false, GroupName="", ResourceType = null)]
		public long TemporaryIdLoteBancoLoja
		{
			// Seeds lazily from _IdLoteBancoLoja whenever the IsNullOrEmpty extension reports the
			// stored value as empty. Once it holds a value that check accepts, later key changes
			// are no longer copied. Example: if the initial value counts as empty and the key is
			// 42, the first read stores and returns 42. If the key is later set to 50, reads still
			// return 42, as long as 42 itself is not reported empty.
			get {if (_TemporaryIdLoteBancoLoja.IsNullOrEmpty()) _TemporaryIdLoteBancoLoja = _IdLoteBancoLoja; return _TemporaryIdLoteBancoLoja;}
			// Plain store with no ValidateProperty call and no changing or changed notices, unlike
			// every other property here.
			set
			{
				if (_TemporaryIdLoteBancoLoja != value)
				{
					_TemporaryIdLoteBancoLoja = value;
				}
			}
		}

		/// <summary>
		/// Extends the base list rather than replacing it. It looks up the entity entry by
		/// qualified set name and creates that entry only when absent. It then appends the eleven
		/// column maps and returns the same list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> entityMetaDataLista = base.CreateMetaDataMaps();
			// FirstOrDefault takes the first matching entry. If the base supplied several entries
			// with this name, only the first receives the maps. If none matches, the result is
			// null and the branch below builds one.
			var newEntityMetaData = entityMetaDataLista.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA").FirstOrDefault();
			if (newEntityMetaData == null)
			{
				// These settings apply only to a freshly created entry. An entry supplied by the
				// base keeps the CheckExistence, type and name it already had.
				newEntityMetaData = new EdmEntityMetaData();
				newEntityMetaData.CheckExistence = false;
				newEntityMetaData.EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA);
				newEntityMetaData.QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA";
				// The new entry goes into the same list that is returned, so callers find it
				// alongside the base entries.
				entityMetaDataLista.Add(newEntityMetaData);
			}

			// Each map pairs a property of this class (Source) with a column (Target) under the
			// same EdmKey used in that property's BeltaroPublicationField, so renaming a property
			// means updating Source here too. PropertiesMap.Add appends without checking, so an
			// entry that already carries these maps ends up holding them twice.
			newEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA",
				Source = "Tabela",
				Target = "TABELA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
				RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
			});

			// NumeroLote maps to NUMERO_LOTE and, like every non-key map here, has IsKey and IsFK
			// false.
			newEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE",
				Source = "NumeroLote",
				Target = "NUMERO_LOTE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
				RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
			});

			newEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO",
				Source = "LxTipoOperacao",
				Target = "LX_TIPO_OPERACAO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
				RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
			});

			// Filter keys are mapped in long, then DateTime, then Guid order. The Source names
			// must match the property names above exactly, since they are plain strings.
			newEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1",
				Source = "FiltroChaveInt1",
				Target = "FILTRO_CHAVE_INT1",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
				RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
			});

			newEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2",
				Source = "FiltroChaveInt2",
				Target = "FILTRO_CHAVE_INT2",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
				RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
			});

			newEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3",
				Source = "FiltroChaveInt3",
				Target = "FILTRO_CHAVE_INT3",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
				RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
			});

			// DataHoraRegistro is mapped between the long and Guid filter keys with the same
			// non-key flags.
			newEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO",
				Source = "DataHoraRegistro",
				Target = "DATA_HORA_REGISTRO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
				RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
			});

			newEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1",
				Source = "FiltroChaveGuid1",
				Target = "FILTRO_CHAVE_GUID1",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
				RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
			});

			newEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2",
				Source = "FiltroChaveGuid2",
				Target = "FILTRO_CHAVE_GUID2",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
				RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
			});

			newEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3",
				Source = "FiltroChaveGuid3",
				Target = "FILTRO_CHAVE_GUID3",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
				RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
			});

			// The identifier is the only map with IsKey true, and the only one that sets
			// TargetKeyName, here to an empty string. NoUpdatable stays false even for the key.
			newEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA",
				Source = "IdLoteBancoLoja",
				Target = "ID_LOTE_BANCO_LOJA",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
				RelationPropertyName = "LJV_LOTE_BANCO_LOJA"
			});

			// Returns the base list instance, now holding the entity entry with its eleven added
			// maps.
			return entityMetaDataLista;
		}
	}
}
