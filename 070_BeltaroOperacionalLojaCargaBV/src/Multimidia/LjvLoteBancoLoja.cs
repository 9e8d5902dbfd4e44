/*
 * Defines the LJV_LOTE_BANCO_LOJA entity as a flat record with eleven data properties plus a
 * temporary copy of its key, serialised as XML attributes and data-contract members and exported
 * through MEF as an Object carrying an implementation-name metadata tag. Every data property
 * setter follows the same sequence: skip if unchanged, call ValidateProperty, raise the changing
 * notification, store the value, then raise the changed notification. CreateMetaDataMaps extends
 * the base class's metadata list with one entry for the entity set and one property map per data
 * property, tying each property name to its column, with ID_LOTE_BANCO_LOJA as the only key. The
 * entity has no child entities, so the flattening and reset methods work on this object alone.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

using System.Runtime.Serialization;
using System.ComponentModel.Composition;
using System.Collections.Generic;


using System.Data;
using System.Data.Entity;


using Beltaro.Data;
using Beltaro.Tools;

using Beltaro.Operacional.BM;


using System.Data.Entity.Infrastructure;

namespace Beltaro.Operacional.Loja.Carga.BV.Multimidia
{
	/// <summary>
	/// Entidade LJV_LOTE_BANCO_LOJA da camada BV.
	/// </summary>
	[DataContract(IsReference = false, Name = "LjvLoteBancoLoja")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]

	[Export(typeof(Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Multimidia.LjvLoteBancoLoja")]
	public class LjvLoteBancoLoja : Beltaro.Data.Entity
	{
		/// <summary>
		/// Recupera a lista de todas as entidades que compoem o objeto, entidades que tem pai como referência movem o pai para a lista
		/// </summary>
		/// <returns></returns>
		public virtual List<Object> GetFlatEntities()
		{
			// Callers get a one-element list holding only this instance, because the entity
			// declares no child collections or parent references that would need to be added.
			List<Object> flat = new List<object>() { this };

			return flat;
		}

		/// <summary>
		/// Reseta todas os detalhes / subdetalhes
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		#region Data Members

		/// <summary>
		/// Backing field for DataHoraRegistro. Because it is a non-nullable DateTime, it reads
		/// DateTime.MinValue until it is assigned, and the setter compares new values against it.
		/// </summary>
		private DateTime _DataHoraRegistro;
		/// <summary>
		/// Propriedade: Campo DATA_HORA_REGISTRO da Entidade LJV_LOTE_BANCO_LOJA.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataHoraRegistro", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Data Hora Registro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]

		
		
		
		
		
		
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
		
		
		
		
		[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO" )]
		public DateTime DataHoraRegistro
		{
			get
			{
				return _DataHoraRegistro;
			}
			set
			{
				// This inequality check makes assigning the current value a no-op, with no
				// validation and no change notifications, so listeners only hear about real
				// changes.
				if (_DataHoraRegistro != value)
				{
					// Validation runs before the changing notification and before the field is
					// written. If ValidateProperty throws, the old value stays and neither
					// notification is raised.
					ValidateProperty("DataHoraRegistro", value);
					// Changing is raised while the field still holds the old value, and Changed
					// only after the new value is stored. A handler that reads the property
					// therefore sees the old value in the first and the new value in the second.
					RaiseDataMemberChanging("DataHoraRegistro");
					_DataHoraRegistro = value;
					RaiseDataMemberChanged("DataHoraRegistro");
				}
			}
		}

		/// <summary>
		/// Nullable backing field, so null is a valid stored state. This matches IsNull[true] in
		/// its FunctionalPoint metadata and the absence of IsRequired on its DataMember.
		/// </summary>
		private Nullable<Guid> _FiltroChaveGuid1;
		/// <summary>
		/// Propriedade: Campo FILTRO_CHAVE_GUID1 da Entidade LJV_LOTE_BANCO_LOJA.
		/// </summary>
		[DataMember(Name = "FiltroChaveGuid1", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Filtro Chave Guid1", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]

		
		
		
		
		
		
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
		
		
		
		
		[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1" )]
		public Nullable<Guid> FiltroChaveGuid1
		{
			get
			{
				return _FiltroChaveGuid1;
			}
			set
			{
				// Lifted comparison on Nullable<Guid>. Null to null counts as unchanged, while
				// null to any Guid, or the reverse, counts as a change and goes through validation
				// and notification.
				if (_FiltroChaveGuid1 != value)
				{
					ValidateProperty("FiltroChaveGuid1", value);
					RaiseDataMemberChanging("FiltroChaveGuid1");
					_FiltroChaveGuid1 = value;
					RaiseDataMemberChanged("FiltroChaveGuid1");
				}
			}
		}

		/// <summary>
		/// Second nullable Guid filter key. It behaves exactly like FiltroChaveGuid1, including
		/// treating null as a storable value.
		/// </summary>
		private Nullable<Guid> _FiltroChaveGuid2;
		/// <summary>
		/// Propriedade: Campo FILTRO_CHAVE_GUID2 da Entidade LJV_LOTE_BANCO_LOJA.
		/// </summary>
		[DataMember(Name = "FiltroChaveGuid2", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Filtro Chave Guid2", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]

		
		
		
		
		
		
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
		
		
		
		
		[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2" )]
		public Nullable<Guid> FiltroChaveGuid2
		{
			get
			{
				return _FiltroChaveGuid2;
			}
			set
			{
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
		/// Third nullable Guid filter key. Its Display attribute, like the other Guid filters, sets
		/// AutoGenerateField false.
		/// </summary>
		private Nullable<Guid> _FiltroChaveGuid3;
		/// <summary>
		/// Propriedade: Campo FILTRO_CHAVE_GUID3 da Entidade LJV_LOTE_BANCO_LOJA.
		/// </summary>
		[DataMember(Name = "FiltroChaveGuid3", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Filtro Chave Guid3", Description = "", Order = 4, AutoGenerateField = false, GroupName = "")]

		
		
		
		
		
		
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
		
		
		
		
		[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3" )]
		public Nullable<Guid> FiltroChaveGuid3
		{
			get
			{
				return _FiltroChaveGuid3;
			}
			set
			{
				if (_FiltroChaveGuid3 != value)
				{
					ValidateProperty("FiltroChaveGuid3", value);
					RaiseDataMemberChanging("FiltroChaveGuid3");
					_FiltroChaveGuid3 = value;
					RaiseDataMemberChanged("FiltroChaveGuid3");
				}
			}
		}

		private Nullable<Int64> _FiltroChaveInt1;
		/// <summary>
		/// Propriedade: Campo FILTRO_CHAVE_INT1 da Entidade LJV_LOTE_BANCO_LOJA.
		/// </summary>
		[DataMember(Name = "FiltroChaveInt1", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Filtro Chave Int1", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]

		
		
		
		
		
		
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
		
		
		
		
		[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1" )]
		public Nullable<Int64> FiltroChaveInt1
		{
			get
			{
				return _FiltroChaveInt1;
			}
			set
			{
				// For Nullable<Int64>, changing 5 to null or null to 5 passes this check, while 5
				// to 5 or null to null does not.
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
		/// Second nullable Int64 filter key, held and validated the same way as FiltroChaveInt1.
		/// </summary>
		private Nullable<Int64> _FiltroChaveInt2;
		/// <summary>
		/// Propriedade: Campo FILTRO_CHAVE_INT2 da Entidade LJV_LOTE_BANCO_LOJA.
		/// </summary>
		[DataMember(Name = "FiltroChaveInt2", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Filtro Chave Int2", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]

		
		
		
		
		
		
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
		
		
		
		
		[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2" )]
		public Nullable<Int64> FiltroChaveInt2
		{
			get
			{
				return _FiltroChaveInt2;
			}
			set
			{
				if (_FiltroChaveInt2 != value)
				{
					ValidateProperty("FiltroChaveInt2", value);
					RaiseDataMemberChanging("FiltroChaveInt2");
					_FiltroChaveInt2 = value;
					RaiseDataMemberChanged("FiltroChaveInt2");
				}
			}
		}

		/// <summary>
		/// Third nullable Int64 filter key, mapped to FILTRO_CHAVE_INT3 in CreateMetaDataMaps.
		/// </summary>
		private Nullable<Int64> _FiltroChaveInt3;
		/// <summary>
		/// Propriedade: Campo FILTRO_CHAVE_INT3 da Entidade LJV_LOTE_BANCO_LOJA.
		/// </summary>
		[DataMember(Name = "FiltroChaveInt3", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Filtro Chave Int3", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]

		
		
		
		
		
		
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
		
		
		
		
		[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3" )]
		public Nullable<Int64> FiltroChaveInt3
		{
			get
			{
				return _FiltroChaveInt3;
			}
			set
			{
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
		/// Backing field of the entity key. It is the property marked [Key], the one named in the
		/// class's PrimaryKeys, and the only map flagged IsKey in CreateMetaDataMaps, so a rename
		/// must update all three places. TemporaryIdLoteBancoLoja reads this field directly.
		/// </summary>
		private Int64 _IdLoteBancoLoja;
		/// <summary>
		/// Propriedade: Campo ID_LOTE_BANCO_LOJA da Entidade LJV_LOTE_BANCO_LOJA.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdLoteBancoLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Lote Banco Loja", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]

		
		[System.ComponentModel.DataAnnotations.Key]

		
		
		
		
		
		
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
		
		
		
		
		[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA" )]
		public Int64 IdLoteBancoLoja
		{
			get
			{
				return _IdLoteBancoLoja;
			}
			set
			{
				// Changing the key goes through validation and notifications like any other field.
				// It does not update TemporaryIdLoteBancoLoja, which copies this value only when
				// its own field is reported empty.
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
		/// Stored as a single Byte, so the value ranges from 0 to 255, which is consistent with
		/// Precision[3:0] in its metadata.
		/// </summary>
		private Byte _LxTipoOperacao;
		/// <summary>
		/// Propriedade: Campo LX_TIPO_OPERACAO da Entidade LJV_LOTE_BANCO_LOJA.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxTipoOperacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Lx Tipo Operacao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]

		
		
		
		
		
		
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
		
		
		
		
		[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO" )]
		public Byte LxTipoOperacao
		{
			get
			{
				return _LxTipoOperacao;
			}
			set
			{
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
		/// Int32 backing field. Being non-nullable, it reads 0 until assigned.
		/// </summary>
		private Int32 _NumeroLote;
		/// <summary>
		/// Propriedade: Campo NUMERO_LOTE da Entidade LJV_LOTE_BANCO_LOJA.
		/// </summary>
		[DataMember(IsRequired = true, Name = "NumeroLote", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Numero Lote", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]

		
		
		
		
		
		
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
		
		
		
		
		[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE" )]
		public Int32 NumeroLote
		{
			get
			{
				return _NumeroLote;
			}
			set
			{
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
		/// String backing field. It starts as null until assigned, even though its DataMember is
		/// marked IsRequired.
		/// </summary>
		private String _Tabela;
		/// <summary>
		/// Propriedade: Campo TABELA da Entidade LJV_LOTE_BANCO_LOJA.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Tabela", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Tabela", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]

		[Beltaro.Tools.BeltaroStringLength(100)]

		
		
		
		
		
		
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
		
		
		
		
		[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA" )]
		public String Tabela
		{
			get
			{
				return _Tabela;
			}
			set
			{
				// String != compares contents, so assigning an equal string built elsewhere is
				// still treated as unchanged and raises nothing.
				if (_Tabela != value)
				{
					// The 100 limit from BeltaroStringLength is presumably enforced in
					// ValidateProperty, before the field changes.
					ValidateProperty("Tabela", value);
					RaiseDataMemberChanging("Tabela");
					_Tabela = value;
					RaiseDataMemberChanged("Tabela");
				}
			}
		}

		/// <summary>
		/// Holds a temporary copy of the key. Unlike the data properties, it has no validation, no
		/// change notifications, no FunctionalPoint or publication-field attributes, and no entry
		/// in CreateMetaDataMaps, so this class does not map it to any column.
		/// </summary>
		private Int64 _TemporaryIdLoteBancoLoja;
		/// <summary>
		/// Propriedade: Campo ID_LOTE_BANCO_LOJA da Entidade LJV_LOTE_BANCO_LOJA.
		/// </summary>
		[DataMember(Name = "TemporaryIdLoteBancoLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Lote Banco Loja (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "")]

		public Int64 TemporaryIdLoteBancoLoja
		{
			get
			{
				// Lazy fill: when IsNullOrEmpty reports the field as empty, the getter copies the
				// current IdLoteBancoLoja into it. After that, the stored value is returned even
				// if the key changes. For example, reading while the key is 42 stores 42, and
				// setting the key to 50 afterwards still returns 42 here, as long as IsNullOrEmpty
				// does not report 42 as empty.
				if (_TemporaryIdLoteBancoLoja.IsNullOrEmpty())
					_TemporaryIdLoteBancoLoja = _IdLoteBancoLoja;

				return _TemporaryIdLoteBancoLoja;
			}
			set
			{
				// Plain assignment with no ValidateProperty call and no notifications. If the
				// value assigned is one that IsNullOrEmpty reports as empty, the next read refills
				// it from IdLoteBancoLoja.
				if (_TemporaryIdLoteBancoLoja != value)
					_TemporaryIdLoteBancoLoja = value;

			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Builds on the base class's metadata list. It reuses the entry whose
		/// QualifiedEntitySetName is BeltaroOperacional.LJV_LOTE_BANCO_LOJA if the base already
		/// supplied one, otherwise creates it. It then appends this entity's property maps to that
		/// entry and returns the whole list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var metaDataMaps = base.CreateMetaDataMaps();

			// FirstOrDefault returns null when no entry matches, which the following check
			// handles. If several entries match, only the first receives the property maps.
			var metaDataMap = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA").FirstOrDefault();

			if (metaDataMap == null)
			{
				// The new entry points at the LJV_LOTE_BANCO_LOJA type from Beltaro.Operacional.BM
				// and uses the same set name the lookup above searched for, so a later lookup on
				// this list finds it.
				metaDataMap = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(LJV_LOTE_BANCO_LOJA),
					QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA"
				};

				// Adding the entry to metaDataMaps is what makes it part of the returned list.
				// Without this step, the property maps below would be attached to an object that
				// is never returned.
				metaDataMaps.Add(metaDataMap);
			}
			// Each property map links a property (Source) to its column (Target). EdmKey must
			// match the EdmKey on that property's BeltaroPublicationField, and Source must match
			// the property name exactly, or the value will not reach its column.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
			EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA", Source = "Tabela", Target = "TABELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
			RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});

			// Each Add appends to whatever PropertiesMap the entry already holds, including maps
			// the base class placed on a reused entry.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
			EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", Source = "NumeroLote", Target = "NUMERO_LOTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
			RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});

			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
			EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", Source = "LxTipoOperacao", Target = "LX_TIPO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
			RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});

			// The three Int64 filter columns. Their nullability comes from the property types;
			// none of the fields set in these maps describe it.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
			EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", Source = "FiltroChaveInt1", Target = "FILTRO_CHAVE_INT1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
			RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});

			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
			EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", Source = "FiltroChaveInt2", Target = "FILTRO_CHAVE_INT2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
			RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});

			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
			EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", Source = "FiltroChaveInt3", Target = "FILTRO_CHAVE_INT3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
			RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});

			// All maps here set NoUpdatable false, IsFK false, and the same QualifiedEntitySetName
			// and RelationPropertyName, so they differ only in EdmKey, Source, Target and, for the
			// key, IsKey.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
			EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", Source = "DataHoraRegistro", Target = "DATA_HORA_REGISTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
			RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});

			// The Guid filter columns map to the Nullable<Guid> properties, with each Target being
			// the column name that follows the table prefix in its EdmKey.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
			EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", Source = "FiltroChaveGuid1", Target = "FILTRO_CHAVE_GUID1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
			RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});

			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
			EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", Source = "FiltroChaveGuid2", Target = "FILTRO_CHAVE_GUID2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
			RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});

			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
			EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", Source = "FiltroChaveGuid3", Target = "FILTRO_CHAVE_GUID3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
			RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});

			// Only this map sets IsKey true, and it also sets TargetKeyName to an empty string. It
			// agrees with the [Key] attribute on IdLoteBancoLoja and with PrimaryKeys on the
			// class's BeltaroPublicationView.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
			EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", Source = "IdLoteBancoLoja", Target = "ID_LOTE_BANCO_LOJA", TargetKeyName = "",  NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA",
			RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			

			// The returned list contains every entry from the base call, plus the new entry when
			// one had to be created.
			return metaDataMaps;
		}
		
		#endregion
	}
}
