/*
 * Holds one row of LJV_LOTE_BANCO_LOJA as a serializable entity. It carries a registration
 * date-time, three nullable Guid filter keys, three nullable long filter keys, a long key, a byte
 * operation type, an int batch number and a table name. Each of the eleven column-backed
 * properties uses the same setter sequence: it skips unchanged values, then validates, raises a
 * changing notification, stores the value and raises a changed notification.
 * TemporaryIdLoteBancoLoja falls back to the real key when it reads as empty. CreateMetaDataMaps
 * takes the base class's map list and adds one property-to-column entry for each of those eleven
 * properties, reusing the map for this entity set if one exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Carga.BV
{
    namespace OperacaoVenda
    {
		/// <summary>
		/// Lote do Banco de Entrada
		/// </summary>
		[Serializable]
		[BeltaroPublicationView(PrimaryKeys = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
		[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
		[DataContract(Name = @"LjvLoteBancoLoja", IsReference = false)]
		[Export(typeof(object))]
		[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvLoteBancoLoja")]
		public class LjvLoteBancoLoja : Entity
		{

			/// <summary>
			/// Data e Hora do Registro
			/// </summary>
			[DataMember(Name = @"DataHoraRegistro", IsRequired = true, EmitDefaultValue = true)]
			[XmlAttribute]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")]
			[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
			[Editable(true)]
			[Display(Name = @"Data Hora Registro", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
			public System.DateTime DataHoraRegistro
			{
				get 
				{
					return _DataHoraRegistro;
				}

				set
				{
					// The equality guard means assigning the value already held does nothing:
					// there is no validation and neither notification is raised. For DateTime the
					// comparison is by value, so an equal instant built separately also counts as
					// unchanged.
					if (_DataHoraRegistro != value)
					{
						// Validation runs before any notification or assignment. If it throws,
						// neither event fires and _DataHoraRegistro keeps its previous value.
						ValidateProperty("DataHoraRegistro", value);
						// The changing notification is raised while the field still holds the old
						// value. The changed notification is raised only after the new value is
						// stored. Listeners that rely on seeing the old value first depend on this
						// order.
						RaiseDataMemberChanging("DataHoraRegistro");
						_DataHoraRegistro = value;
						RaiseDataMemberChanged("DataHoraRegistro");
					}
				}
			}
			/// <summary>
			/// Holds default(DateTime) until something assigns it. The DataMember marks it
			/// IsRequired, so serialization contracts expect it to be present.
			/// </summary>
			private System.DateTime _DataHoraRegistro;


			/// <summary>
			/// Filtro de chave Ggui 1
			/// </summary>
			[DataMember(Name = @"FiltroChaveGuid1", EmitDefaultValue = true)]
			[XmlAttribute]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")]
			[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
			[Editable(true)]
			[Display(Name = @"Filtro Chave Guid1", Description = @"", Order = 2, AutoGenerateField = false, GroupName = @"")]
			public System.Nullable<System.Guid> FiltroChaveGuid1
			{
				get 
				{
					return _FiltroChaveGuid1;
				}

				set
				{
					// The comparison is lifted over Nullable<Guid>. Null compared with null counts
					// as equal, so clearing an already-null filter is a no-op. Null compared with
					// any Guid counts as different and goes through validation.
					if (_FiltroChaveGuid1 != value)
					{
						// Validation is given the nullable value itself, so a null assignment is
						// validated as null rather than skipped.
						ValidateProperty("FiltroChaveGuid1", value);
						RaiseDataMemberChanging("FiltroChaveGuid1");
						_FiltroChaveGuid1 = value;
						RaiseDataMemberChanged("FiltroChaveGuid1");
					}
				}
			}
			/// <summary>
			/// Starts as null, matching IsNull[true] in the field metadata; this key is optional.
			/// </summary>
			private System.Nullable<System.Guid> _FiltroChaveGuid1;


			/// <summary>
			/// Filtro de chave Ggui 2
			/// </summary>
			[DataMember(Name = @"FiltroChaveGuid2", EmitDefaultValue = true)]
			[XmlAttribute]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")]
			[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
			[Editable(true)]
			[Display(Name = @"Filtro Chave Guid2", Description = @"", Order = 3, AutoGenerateField = false, GroupName = @"")]
			public System.Nullable<System.Guid> FiltroChaveGuid2
			{
				get 
				{
					return _FiltroChaveGuid2;
				}

				set
				{
					// Follows the same rule as the first Guid filter: a change from null to a
					// Guid, from a Guid to null, or between two different Guids counts as a
					// change, and the same value again does not.
					if (_FiltroChaveGuid2 != value)
					{
						ValidateProperty("FiltroChaveGuid2", value);
						RaiseDataMemberChanging("FiltroChaveGuid2");
						_FiltroChaveGuid2 = value;
						RaiseDataMemberChanged("FiltroChaveGuid2");
					}
				}
			}
			/// <summary>
			/// Optional second Guid filter key. It is null until assigned.
			/// </summary>
			private System.Nullable<System.Guid> _FiltroChaveGuid2;


			/// <summary>
			/// Filtro de chave Ggui 3
			/// </summary>
			[DataMember(Name = @"FiltroChaveGuid3", EmitDefaultValue = true)]
			[XmlAttribute]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")]
			[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
			[Editable(true)]
			[Display(Name = @"Filtro Chave Guid3", Description = @"", Order = 4, AutoGenerateField = false, GroupName = @"")]
			public System.Nullable<System.Guid> FiltroChaveGuid3
			{
				get 
				{
					return _FiltroChaveGuid3;
				}

				set
				{
					// Uses the same skip-if-equal guard, so repeated assignments of one Guid raise
					// notifications only once.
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
			/// Optional third Guid filter key. It is null until assigned.
			/// </summary>
			private System.Nullable<System.Guid> _FiltroChaveGuid3;


			/// <summary>
			/// Filtro de chave Int1
			/// </summary>
			[DataMember(Name = @"FiltroChaveInt1", EmitDefaultValue = true)]
			[XmlAttribute]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")]
			[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
			[Editable(true)]
			[Display(Name = @"Filtro Chave Int1", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"")]
			public System.Nullable<long> FiltroChaveInt1
			{
				get 
				{
					return _FiltroChaveInt1;
				}

				set
				{
					// Uses lifted long comparison. For example, changing from null to 0 counts as
					// a change and is validated, while 5 followed by 5 is not.
					if (_FiltroChaveInt1 != value)
					{
						ValidateProperty("FiltroChaveInt1", value);
						RaiseDataMemberChanging("FiltroChaveInt1");
						_FiltroChaveInt1 = value;
						RaiseDataMemberChanged("FiltroChaveInt1");
					}
				}
			}
			/// <summary>
			/// Optional numeric filter key, declared as long. It is null until assigned.
			/// </summary>
			private System.Nullable<long> _FiltroChaveInt1;


			/// <summary>
			/// Filtro de chave Int2
			/// </summary>
			[DataMember(Name = @"FiltroChaveInt2", EmitDefaultValue = true)]
			[XmlAttribute]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")]
			[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
			[Editable(true)]
			[Display(Name = @"Filtro Chave Int2", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"")]
			public System.Nullable<long> FiltroChaveInt2
			{
				get 
				{
					return _FiltroChaveInt2;
				}

				set
				{
					if (_FiltroChaveInt2 != value)
					{
						// Validation again happens ahead of both notifications, so a rejected
						// value never reaches the field or the listeners.
						ValidateProperty("FiltroChaveInt2", value);
						RaiseDataMemberChanging("FiltroChaveInt2");
						_FiltroChaveInt2 = value;
						RaiseDataMemberChanged("FiltroChaveInt2");
					}
				}
			}
			/// <summary>
			/// Second optional numeric filter key. It is null until assigned.
			/// </summary>
			private System.Nullable<long> _FiltroChaveInt2;


			/// <summary>
			/// Filtro de chave Int3
			/// </summary>
			[DataMember(Name = @"FiltroChaveInt3", EmitDefaultValue = true)]
			[XmlAttribute]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")]
			[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
			[Editable(true)]
			[Display(Name = @"Filtro Chave Int3", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"")]
			public System.Nullable<long> FiltroChaveInt3
			{
				get 
				{
					return _FiltroChaveInt3;
				}

				set
				{
					if (_FiltroChaveInt3 != value)
					{
						// Follows the same guard-validate-notify-store-notify sequence as the
						// other filter keys.
						ValidateProperty("FiltroChaveInt3", value);
						RaiseDataMemberChanging("FiltroChaveInt3");
						_FiltroChaveInt3 = value;
						RaiseDataMemberChanged("FiltroChaveInt3");
					}
				}
			}
			/// <summary>
			/// Third optional numeric filter key. It is null until assigned.
			/// </summary>
			private System.Nullable<long> _FiltroChaveInt3;


			/// <summary>
			/// Id do Lote do Banco de Entrada da Loja
			/// </summary>
			[Key]
			[DataMember(Name = @"IdLoteBancoLoja", IsRequired = true, EmitDefaultValue = true)]
			[XmlAttribute]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")]
			[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
			[Editable(true)]
			[Display(Name = @"Id Lote Banco Loja", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"")]
			public long IdLoteBancoLoja
			{
				get 
				{
					return _IdLoteBancoLoja;
				}

				set
				{
					// This is the entity key ([Key], and the single PrimaryKeys column). Changing
					// it here does not touch _TemporaryIdLoteBancoLoja. A temporary key that was
					// already copied keeps its old value.
					if (_IdLoteBancoLoja != value)
					{
						// The key goes through the same validation path as ordinary columns before
						// it can change.
						ValidateProperty("IdLoteBancoLoja", value);
						RaiseDataMemberChanging("IdLoteBancoLoja");
						_IdLoteBancoLoja = value;
						RaiseDataMemberChanged("IdLoteBancoLoja");
					}
				}
			}
			/// <summary>
			/// Is 0 until assigned. The field metadata marks the column as an automatic sequence,
			/// so the value may be filled in from outside this class.
			/// </summary>
			private long _IdLoteBancoLoja;


			/// <summary>
			/// Tipo Operação
			/// </summary>
			[DataMember(Name = @"LxTipoOperacao", IsRequired = true, EmitDefaultValue = true)]
			[XmlAttribute]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")]
			[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
			[Editable(true)]
			[Display(Name = @"Lx Tipo Operacao", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"")]
			public byte LxTipoOperacao
			{
				get 
				{
					return _LxTipoOperacao;
				}

				set
				{
					// The value is a byte, so only 0 to 255 can be stored. Any wider number has to
					// be converted before it reaches this setter.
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
			/// Operation type code as a byte. Its meaning is not defined in this class.
			/// </summary>
			private byte _LxTipoOperacao;


			/// <summary>
			/// Numero do Lote
			/// </summary>
			[DataMember(Name = @"NumeroLote", IsRequired = true, EmitDefaultValue = true)]
			[XmlAttribute]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")]
			[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
			[Editable(true)]
			[Display(Name = @"Numero Lote", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"")]
			public int NumeroLote
			{
				get 
				{
					return _NumeroLote;
				}

				set
				{
					// Uses int comparison, so reassigning the same batch number raises no
					// notifications.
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
			/// Batch number. It is 0 until assigned.
			/// </summary>
			private int _NumeroLote;


			/// <summary>
			/// Nome da tabela a ser carregada
			/// </summary>
			[DataMember(Name = @"Tabela", IsRequired = true, EmitDefaultValue = true)]
			[XmlAttribute]
			[Beltaro.Tools.BeltaroStringLength(100)]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA")]
			[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
			[Editable(true)]
			[Display(Name = @"Tabela", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"")]
			public string Tabela
			{
				get 
				{
					return _Tabela;
				}

				set
				{
					// String inequality here compares contents, not references. The length limit
					// of 100 from BeltaroStringLength is enforced through ValidateProperty, before
					// the field changes.
					if (_Tabela != value)
					{
						ValidateProperty("Tabela", value);
						RaiseDataMemberChanging("Tabela");
						// The field is replaced only after validation has passed and the changing
						// notification has gone out.
						_Tabela = value;
						RaiseDataMemberChanged("Tabela");
					}
				}
			}
			/// <summary>
			/// Is null until set, even though the DataMember marks it IsRequired. Reading it on a
			/// fresh instance returns null.
			/// </summary>
			private string _Tabela;


			/// <summary>
			/// Id do Lote do Banco de Entrada da Loja Temporária
			/// </summary>
			[DataMember(Name = @"TemporaryIdLoteBancoLoja", EmitDefaultValue = true)]
			[XmlAttribute]
			[Display(Name = @"Id Lote Banco Loja (Tmp)", Description = @"Temporary Key", Order = 3, AutoGenerateField = false, GroupName = @"")]
			[Editable(true)]
			public long TemporaryIdLoteBancoLoja
			{
				get 
				{
					// The getter has a side effect. When the IsNullOrEmpty extension reports the
					// stored temporary key as empty, it copies the current IdLoteBancoLoja into
					// the field before returning it. After a non-empty copy, later changes to
					// IdLoteBancoLoja are not reflected here unless the setter writes a new value.
					// If the copied key is itself empty, the next read copies again.
					if (_TemporaryIdLoteBancoLoja.IsNullOrEmpty())
						_TemporaryIdLoteBancoLoja = _IdLoteBancoLoja;
					return _TemporaryIdLoteBancoLoja;
				}

				set
				{
					// This setter has no validation and no changing or changed notifications,
					// unlike the column-backed properties. The property also carries no
					// publication field and is absent from CreateMetaDataMaps, so it is never
					// mapped to a column.
					if (_TemporaryIdLoteBancoLoja != value)
						_TemporaryIdLoteBancoLoja = value;
				}
			}
			/// <summary>
			/// Temporary key storage. It stays at its default until the setter or the first getter
			/// read fills it.
			/// </summary>
			private long _TemporaryIdLoteBancoLoja;

			/// <summary>
			/// Flattens the entity graph to a list. This class has no child entities, so the result
			/// is a new list holding only this instance. Because the method is virtual, derived
			/// types can append detail entities.
			/// </summary>
			public virtual List<object> GetFlatEntities() 
			{
				// A fresh list is built on every call, so callers can modify it without affecting
				// later calls.
				var toReturn = new List<object>();
				toReturn.Add(this);
				return toReturn;
			}

			/// <summary>
			/// Nothing is cleared here because this class holds no detail collections. Derived
			/// types can override it to reset their own details.
			/// </summary>
			public virtual void ResetDetails() 
			{
			}
			/// <summary>
			/// Builds the EDM mapping for this entity on top of whatever the base class returns.
			/// The LJV_LOTE_BANCO_LOJA entity set gets one property entry per column, and the
			/// result is the same list with those entries added.
			/// </summary>
			public override List<EdmEntityMetaData> CreateMetaDataMaps()
			{
				// The base list is reused and extended rather than copied. Any maps the base
				// produced are returned alongside this one.
				var toReturn = base.CreateMetaDataMaps();
				// Looks up an existing map by its qualified entity-set name. FirstOrDefault yields
				// null when the base produced none, and only the first match is extended when
				// there are several.
				EdmEntityMetaData map = toReturn.Where(e => e.QualifiedEntitySetName == @"BeltaroOperacional.LJV_LOTE_BANCO_LOJA").FirstOrDefault();
				if (map == null)
				{
					// A new map is created only when the base supplied none for this set, so the
					// entity set appears at most once from this method.
					map = new EdmEntityMetaData();
					// CheckExistence is set false on the new map. The EDM type and qualified name
					// assigned next must match the lookup string above, or a later call would fail
					// to find it.
					map.CheckExistence = false;
					map.EdmEntityType = typeof(LJV_LOTE_BANCO_LOJA);
					map.QualifiedEntitySetName = @"BeltaroOperacional.LJV_LOTE_BANCO_LOJA";
					// The map is added before the property entries are filled in. This works
					// because the list holds a reference to the same map object that the following
					// lines extend.
					toReturn.Add(map);
				}
				// Each entry pairs a property name (Source) with its column (Target) under the
				// shared EdmKey. For example, Tabela maps to TABELA, matching the EdmKey in its
				// BeltaroPublicationField attribute.
				map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA", Source = "Tabela", Target = "TABELA", IsKey = false, IsFK = false, NoUpdatable = false, QualifiedEntitySetName = @"BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = @"LJV_LOTE_BANCO_LOJA" });
				map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", Source = "NumeroLote", Target = "NUMERO_LOTE", IsKey = false, IsFK = false, NoUpdatable = false, QualifiedEntitySetName = @"BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = @"LJV_LOTE_BANCO_LOJA" });
				map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", Source = "LxTipoOperacao", Target = "LX_TIPO_OPERACAO", IsKey = false, IsFK = false, NoUpdatable = false, QualifiedEntitySetName = @"BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = @"LJV_LOTE_BANCO_LOJA" });
				// The three numeric filter keys map to FILTRO_CHAVE_INT1 to INT3 and are not keys
				// or foreign keys. The same flags apply to every non-key entry here.
				map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", Source = "FiltroChaveInt1", Target = "FILTRO_CHAVE_INT1", IsKey = false, IsFK = false, NoUpdatable = false, QualifiedEntitySetName = @"BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = @"LJV_LOTE_BANCO_LOJA" });
				map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", Source = "FiltroChaveInt2", Target = "FILTRO_CHAVE_INT2", IsKey = false, IsFK = false, NoUpdatable = false, QualifiedEntitySetName = @"BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = @"LJV_LOTE_BANCO_LOJA" });
				map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", Source = "FiltroChaveInt3", Target = "FILTRO_CHAVE_INT3", IsKey = false, IsFK = false, NoUpdatable = false, QualifiedEntitySetName = @"BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = @"LJV_LOTE_BANCO_LOJA" });
				map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", Source = "DataHoraRegistro", Target = "DATA_HORA_REGISTRO", IsKey = false, IsFK = false, NoUpdatable = false, QualifiedEntitySetName = @"BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = @"LJV_LOTE_BANCO_LOJA" });
				// The Guid filter keys map to FILTRO_CHAVE_GUID1 to GUID3, in the same pattern as
				// the numeric filters.
				map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", Source = "FiltroChaveGuid1", Target = "FILTRO_CHAVE_GUID1", IsKey = false, IsFK = false, NoUpdatable = false, QualifiedEntitySetName = @"BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = @"LJV_LOTE_BANCO_LOJA" });
				map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", Source = "FiltroChaveGuid2", Target = "FILTRO_CHAVE_GUID2", IsKey = false, IsFK = false, NoUpdatable = false, QualifiedEntitySetName = @"BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = @"LJV_LOTE_BANCO_LOJA" });
				map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", Source = "FiltroChaveGuid3", Target = "FILTRO_CHAVE_GUID3", IsKey = false, IsFK = false, NoUpdatable = false, QualifiedEntitySetName = @"BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = @"LJV_LOTE_BANCO_LOJA" });
				// This is the only entry with IsKey true, and the only one that sets TargetKeyName
				// (to an empty string). This agrees with the [Key] attribute on IdLoteBancoLoja
				// and the PrimaryKeys value on the class.
				map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", Source = "IdLoteBancoLoja", Target = "ID_LOTE_BANCO_LOJA", TargetKeyName = "", IsKey = true, IsFK = false, NoUpdatable = false, QualifiedEntitySetName = @"BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = @"LJV_LOTE_BANCO_LOJA" });
				// Returns the base list, now holding this entity's map with eleven added property
				// entries.
				return toReturn;
			}
		}
	}
}
