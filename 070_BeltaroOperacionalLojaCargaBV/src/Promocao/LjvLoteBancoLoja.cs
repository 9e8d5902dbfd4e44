/*
 * Holds one row of the LJV_LOTE_BANCO_LOJA entity set as a Beltaro.Data.Entity: a long key,
 * Tabela, NumeroLote, LxTipoOperacao, DataHoraRegistro and six nullable filter keys. Each mapped
 * setter returns early when the value is unchanged. Otherwise it calls ValidateProperty, raises
 * the changing notification, writes the field and raises the changed notification.
 * CreateMetaDataMaps links each mapped property to its column by appending maps to the entity-set
 * metadata that the base class returns, using the same EdmKey strings the properties declare.
 * TemporaryIdLoteBancoLoja is not mapped, skips validation and notification, and falls back to the
 * key when read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    /// <summary>
    /// PrimaryKeys names ID_LOTE_BANCO_LOJA, the same column that IdLoteBancoLoja marks with [Key]
    /// and that CreateMetaDataMaps flags IsKey. TemporaryKeyName names IdLoteBancoLoja, and
    /// Entities lists only this one set, which matches GetFlatEntities returning just this
    /// instance. Renaming the key column means changing all of these strings together.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[DataContract(Name = "LjvLoteBancoLoja", IsReference = false)]
	[Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Promocao.LjvLoteBancoLoja")]
    [FunctionalPoint("ClassDescription[ ];" + 
                     "DisplayName[];" + 
                     "SizeGridConfigurations[];" + 
                     "ReplicationKey[];" + 
                     "CompositionHierarchy[LjvLoteBancoLoja];" + 
                     "IsOlap[false];" + 
                     "OlapCatalogName[];" + 
                     "CubeName[];" + 
                     "IsAggregationView[false];" + 
                     "ForceAggregationPaging[false];" + 
                     "HasLocalResultEntityAdapters[false];" + 
                     "TemporaryKeyName[IdLoteBancoLoja];" + 
                     "ReadOnly[false];" + 
                     "Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];" + 
                     "SubQueryInfo[];" + 
                     "EdmEntityName[LJV_LOTE_BANCO_LOJA];" + 
                     "EntityRelations[];" + 
                     "EdmParentEntityName[];" +
                     "IsIQueryable[true]")]
	[Serializable]
    public class LjvLoteBancoLoja : Beltaro.Data.Entity
    {
        # region Attributers

        /// <summary>
        /// Backing field for DataHoraRegistro. As a non-nullable DateTime it holds
        /// DateTime.MinValue until assigned and can never carry null, in line with IsNull[false].
        /// </summary>
        private System.DateTime _DataHoraRegistro;

        /// <summary>
        /// The three Guid filter fields are Nullable&lt;Guid&gt;, so null is a legal value,
        /// matching the IsNull[true] declared on each of their properties.
        /// </summary>
        private System.Nullable<System.Guid> _FiltroChaveGuid1;

        private System.Nullable<System.Guid> _FiltroChaveGuid2;

        private System.Nullable<System.Guid> _FiltroChaveGuid3;

        /// <summary>
        /// The three long filter fields are likewise nullable and declared IsNull[true], so null
        /// stands for no value given.
        /// </summary>
        private System.Nullable<long> _FiltroChaveInt1;

        private System.Nullable<long> _FiltroChaveInt2;

        private System.Nullable<long> _FiltroChaveInt3;

        /// <summary>
        /// Key backing field, 0 until assigned; it is also the value the TemporaryIdLoteBancoLoja
        /// getter copies from.
        /// </summary>
        private long _IdLoteBancoLoja;

        /// <summary>
        /// Backing field for LxTipoOperacao. As a byte it can only hold 0 to 255, so a value such
        /// as 300 cannot be stored, and Precision[3:0] allows the same three digits.
        /// </summary>
        private byte _LxTipoOperacao;

        /// <summary>
        /// Backing field for NumeroLote, a 32-bit int that defaults to 0.
        /// </summary>
        private int _NumeroLote;

        /// <summary>
        /// Backing field for Tabela. It is null until assigned even though the column is declared
        /// IsNull[false], and the property attributes limit it to 100 characters.
        /// </summary>
        private string _Tabela;

        /// <summary>
        /// Separate store for the temporary key. It starts at 0 and is filled lazily from
        /// _IdLoteBancoLoja by its getter, not by the IdLoteBancoLoja setter.
        /// </summary>
        private long _TemporaryIdLoteBancoLoja;

    	# endregion 
        
        # region Members

        /// <summary>
        /// Returns a new single-item list holding only this instance, because the class has no
        /// child entities to flatten. Callers get a fresh list on every call, so adding to it does
        /// not affect the entity.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
		    List<object> entityList = new List<object> {
        				this
        			};
		    return entityList;
        }

        /// <summary>
        /// Left empty because the class holds no detail collections to clear; being virtual, it can
        /// be overridden by a derived class.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// IsRequired = true makes DataContractSerializer reject input that lacks this member, and
        /// EmitDefaultValue = true writes it even when it holds DateTime.MinValue. IdLoteBancoLoja,
        /// LxTipoOperacao, NumeroLote and Tabela carry the same pair.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataHoraRegistro", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Data Hora Registro", Description = "", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint( "Precision[10:0];" + 
                          "IsEditable[true];" +
                          "CustomMediaTable[];" +
                          "IsAutomaticSequency[false];" +
                          "IsNull[false];" +
                          "DomainName[];" +
                          "KpiName[];" +
                          "KpiRelatedAttribute[];" +
                          "DefaultValue[];" +
                          "DataFormatString[d];" +
                          "OrderByOrientation[Ascending];" +
                          "OrderBySequence[-1];" +
                          "AggregationFunction[None];" +
                          "ObjectClass[DateTimeTextBox];" +
                          "ConnectedField[];" +
                          "Mask[];" +
                          "MaskType[];" +
                          "ExcludedAsFilter[false];" +
                          "FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];" +
                          "IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")]
		public System.DateTime DataHoraRegistro
		{
			get
			{
				return _DataHoraRegistro;
			}
			set
			{
				// The inequality guard makes re-assigning the current value a no-op: setting
				// DataHoraRegistro to the value it already holds runs no validation and raises
				// neither notification. Every other mapped setter uses the same guard.
				if ( _DataHoraRegistro != value )
				{
					// Validation comes first so that, if ValidateProperty throws, neither
					// notification is raised and the field keeps its old value. The changing
					// notification then fires while the old value is still readable, and the
					// changed one fires after the write.
					this.ValidateProperty( "DataHoraRegistro", value );
					RaiseDataMemberChanging( "DataHoraRegistro" );
					_DataHoraRegistro = value;
					RaiseDataMemberChanged( "DataHoraRegistro" );
				}
			}
		}

        /// <summary>
        /// AutoGenerateField = false on the three Guid filter properties keeps them out of
        /// automatically generated UI, while the three long filter properties set it to true.
        /// </summary>
        [DataMember(Name = "FiltroChaveGuid1", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Filtro Chave Guid1", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint( "Precision[12:0];" + 
                          "IsEditable[true];" +
                          "CustomMediaTable[];" +
                          "IsAutomaticSequency[false];" +
                          "IsNull[true];" +
                          "DomainName[];" +
                          "KpiName[];" +
                          "KpiRelatedAttribute[];" +
                          "DefaultValue[];" +
                          "DataFormatString[];" +
                          "OrderByOrientation[Ascending];" +
                          "OrderBySequence[-1];" +
                          "AggregationFunction[None];" +
                          "ObjectClass[TextBox];" +
                          "ConnectedField[];" +
                          "Mask[];" +
                          "MaskType[];" +
                          "ExcludedAsFilter[false];" +
                          "FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];" +
                          "IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")]
		public System.Nullable<System.Guid> FiltroChaveGuid1
		{
			get
			{
				return _FiltroChaveGuid1;
			}
			set
			{
				// The lifted != on Nullable<Guid> treats two nulls as equal, so null to null is
				// not a change. Null to a Guid, or a Guid to null, counts as a change and goes
				// through validation and both notifications.
				if ( _FiltroChaveGuid1 != value )
				{
					this.ValidateProperty( "FiltroChaveGuid1", value );
					RaiseDataMemberChanging( "FiltroChaveGuid1" );
					_FiltroChaveGuid1 = value;
					RaiseDataMemberChanged( "FiltroChaveGuid1" );
				}
			}
		}

        [DataMember(Name = "FiltroChaveGuid2", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Filtro Chave Guid2", Description = "", Order = 3, AutoGenerateField = false)]
        [FunctionalPoint( "Precision[12:0];" + 
                          "IsEditable[true];" +
                          "CustomMediaTable[];" +
                          "IsAutomaticSequency[false];" +
                          "IsNull[true];" +
                          "DomainName[];" +
                          "KpiName[];" +
                          "KpiRelatedAttribute[];" +
                          "DefaultValue[];" +
                          "DataFormatString[];" +
                          "OrderByOrientation[Ascending];" +
                          "OrderBySequence[-1];" +
                          "AggregationFunction[None];" +
                          "ObjectClass[TextBox];" +
                          "ConnectedField[];" +
                          "Mask[];" +
                          "MaskType[];" +
                          "ExcludedAsFilter[false];" +
                          "FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];" +
                          "IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")]
		public System.Nullable<System.Guid> FiltroChaveGuid2
		{
			get
			{
				return _FiltroChaveGuid2;
			}
			set
			{
				if ( _FiltroChaveGuid2 != value )
				{
					this.ValidateProperty( "FiltroChaveGuid2", value );
					RaiseDataMemberChanging( "FiltroChaveGuid2" );
					_FiltroChaveGuid2 = value;
					RaiseDataMemberChanged( "FiltroChaveGuid2" );
				}
			}
		}

        [DataMember(Name = "FiltroChaveGuid3", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Filtro Chave Guid3", Description = "", Order = 4, AutoGenerateField = false)]
        [FunctionalPoint( "Precision[12:0];" + 
                          "IsEditable[true];" +
                          "CustomMediaTable[];" +
                          "IsAutomaticSequency[false];" +
                          "IsNull[true];" +
                          "DomainName[];" +
                          "KpiName[];" +
                          "KpiRelatedAttribute[];" +
                          "DefaultValue[];" +
                          "DataFormatString[];" +
                          "OrderByOrientation[Ascending];" +
                          "OrderBySequence[-1];" +
                          "AggregationFunction[None];" +
                          "ObjectClass[TextBox];" +
                          "ConnectedField[];" +
                          "Mask[];" +
                          "MaskType[];" +
                          "ExcludedAsFilter[false];" +
                          "FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];" +
                          "IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")]
		public System.Nullable<System.Guid> FiltroChaveGuid3
		{
			get
			{
				return _FiltroChaveGuid3;
			}
			set
			{
				if ( _FiltroChaveGuid3 != value )
				{
					this.ValidateProperty( "FiltroChaveGuid3", value );
					RaiseDataMemberChanging( "FiltroChaveGuid3" );
					_FiltroChaveGuid3 = value;
					RaiseDataMemberChanged( "FiltroChaveGuid3" );
				}
			}
		}

        /// <summary>
        /// Precision[24:0] and NumericTextBox describe this long filter key the same way as
        /// FiltroChaveInt2 and FiltroChaveInt3, which differ only in their names and EdmKey.
        /// </summary>
        [DataMember(Name = "FiltroChaveInt1", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Filtro Chave Int1", Description = "", Order = 5, AutoGenerateField = true)]
        [FunctionalPoint( "Precision[24:0];" + 
                          "IsEditable[true];" +
                          "CustomMediaTable[];" +
                          "IsAutomaticSequency[false];" +
                          "IsNull[true];" +
                          "DomainName[];" +
                          "KpiName[];" +
                          "KpiRelatedAttribute[];" +
                          "DefaultValue[];" +
                          "DataFormatString[];" +
                          "OrderByOrientation[Ascending];" +
                          "OrderBySequence[-1];" +
                          "AggregationFunction[None];" +
                          "ObjectClass[NumericTextBox];" +
                          "ConnectedField[];" +
                          "Mask[];" +
                          "MaskType[];" +
                          "ExcludedAsFilter[false];" +
                          "FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];" +
                          "IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")]
		public System.Nullable<long> FiltroChaveInt1
		{
			get
			{
				return _FiltroChaveInt1;
			}
			set
			{
				// For long? the comparison works as it does for the Guid filters: 5 to 5 is
				// skipped, while null to 5 and 5 to null both pass.
				if ( _FiltroChaveInt1 != value )
				{
					this.ValidateProperty( "FiltroChaveInt1", value );
					RaiseDataMemberChanging( "FiltroChaveInt1" );
					_FiltroChaveInt1 = value;
					RaiseDataMemberChanged( "FiltroChaveInt1" );
				}
			}
		}

        [DataMember(Name = "FiltroChaveInt2", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Filtro Chave Int2", Description = "", Order = 6, AutoGenerateField = true)]
        [FunctionalPoint( "Precision[24:0];" + 
                          "IsEditable[true];" +
                          "CustomMediaTable[];" +
                          "IsAutomaticSequency[false];" +
                          "IsNull[true];" +
                          "DomainName[];" +
                          "KpiName[];" +
                          "KpiRelatedAttribute[];" +
                          "DefaultValue[];" +
                          "DataFormatString[];" +
                          "OrderByOrientation[Ascending];" +
                          "OrderBySequence[-1];" +
                          "AggregationFunction[None];" +
                          "ObjectClass[NumericTextBox];" +
                          "ConnectedField[];" +
                          "Mask[];" +
                          "MaskType[];" +
                          "ExcludedAsFilter[false];" +
                          "FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];" +
                          "IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")]
		public System.Nullable<long> FiltroChaveInt2
		{
			get
			{
				return _FiltroChaveInt2;
			}
			set
			{
				if ( _FiltroChaveInt2 != value )
				{
					this.ValidateProperty( "FiltroChaveInt2", value );
					RaiseDataMemberChanging( "FiltroChaveInt2" );
					_FiltroChaveInt2 = value;
					RaiseDataMemberChanged( "FiltroChaveInt2" );
				}
			}
		}

        [DataMember(Name = "FiltroChaveInt3", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Filtro Chave Int3", Description = "", Order = 7, AutoGenerateField = true)]
        [FunctionalPoint( "Precision[24:0];" + 
                          "IsEditable[true];" +
                          "CustomMediaTable[];" +
                          "IsAutomaticSequency[false];" +
                          "IsNull[true];" +
                          "DomainName[];" +
                          "KpiName[];" +
                          "KpiRelatedAttribute[];" +
                          "DefaultValue[];" +
                          "DataFormatString[];" +
                          "OrderByOrientation[Ascending];" +
                          "OrderBySequence[-1];" +
                          "AggregationFunction[None];" +
                          "ObjectClass[NumericTextBox];" +
                          "ConnectedField[];" +
                          "Mask[];" +
                          "MaskType[];" +
                          "ExcludedAsFilter[false];" +
                          "FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];" +
                          "IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")]
		public System.Nullable<long> FiltroChaveInt3
		{
			get
			{
				return _FiltroChaveInt3;
			}
			set
			{
				if ( _FiltroChaveInt3 != value )
				{
					this.ValidateProperty( "FiltroChaveInt3", value );
					RaiseDataMemberChanging( "FiltroChaveInt3" );
					_FiltroChaveInt3 = value;
					RaiseDataMemberChanged( "FiltroChaveInt3" );
				}
			}
		}

        /// <summary>
        /// The [Key] attribute, IsKey = true in CreateMetaDataMaps and PrimaryKeys on the class all
        /// point at this property and its ID_LOTE_BANCO_LOJA column. Its FunctionalPoint also
        /// declares IsAutomaticSequency[true].
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdLoteBancoLoja", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Id Lote Banco Loja", Description = "", Order = 3, AutoGenerateField = true), Key]
        [FunctionalPoint( "Precision[24:0];" + 
                          "IsEditable[true];" +
                          "CustomMediaTable[];" +
                          "IsAutomaticSequency[true];" +
                          "IsNull[false];" +
                          "DomainName[];" +
                          "KpiName[];" +
                          "KpiRelatedAttribute[];" +
                          "DefaultValue[];" +
                          "DataFormatString[];" +
                          "OrderByOrientation[Ascending];" +
                          "OrderBySequence[-1];" +
                          "AggregationFunction[None];" +
                          "ObjectClass[NumericTextBox];" +
                          "ConnectedField[];" +
                          "Mask[];" +
                          "MaskType[];" +
                          "ExcludedAsFilter[false];" +
                          "FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];" +
                          "IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")]
		public long IdLoteBancoLoja
		{
			get
			{
				return _IdLoteBancoLoja;
			}
			set
			{
				// Changing the key here leaves _TemporaryIdLoteBancoLoja alone. The temporary
				// value copies the key only in its own getter, and only while its own field
				// reports empty.
				if ( _IdLoteBancoLoja != value )
				{
					this.ValidateProperty( "IdLoteBancoLoja", value );
					RaiseDataMemberChanging( "IdLoteBancoLoja" );
					_IdLoteBancoLoja = value;
					RaiseDataMemberChanged( "IdLoteBancoLoja" );
				}
			}
		}

        [DataMember(IsRequired = true, Name = "LxTipoOperacao", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Lx Tipo Operacao", Description = "", Order = 4, AutoGenerateField = true)]
        [FunctionalPoint( "Precision[3:0];" + 
                          "IsEditable[true];" +
                          "CustomMediaTable[];" +
                          "IsAutomaticSequency[false];" +
                          "IsNull[false];" +
                          "DomainName[];" +
                          "KpiName[];" +
                          "KpiRelatedAttribute[];" +
                          "DefaultValue[];" +
                          "DataFormatString[];" +
                          "OrderByOrientation[Ascending];" +
                          "OrderBySequence[-1];" +
                          "AggregationFunction[None];" +
                          "ObjectClass[NumericTextBox];" +
                          "ConnectedField[];" +
                          "Mask[];" +
                          "MaskType[];" +
                          "ExcludedAsFilter[false];" +
                          "FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];" +
                          "IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")]
		public byte LxTipoOperacao
		{
			get
			{
				return _LxTipoOperacao;
			}
			set
			{
				// The comparison is on byte values, so assigning the value already held, for
				// example 2 over 2, skips validation and notifications.
				if ( _LxTipoOperacao != value )
				{
					this.ValidateProperty( "LxTipoOperacao", value );
					RaiseDataMemberChanging( "LxTipoOperacao" );
					_LxTipoOperacao = value;
					RaiseDataMemberChanged( "LxTipoOperacao" );
				}
			}
		}

        [DataMember(IsRequired = true, Name = "NumeroLote", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Numero Lote", Description = "", Order = 5, AutoGenerateField = true)]
        [FunctionalPoint( "Precision[12:0];" + 
                          "IsEditable[true];" +
                          "CustomMediaTable[];" +
                          "IsAutomaticSequency[false];" +
                          "IsNull[false];" +
                          "DomainName[];" +
                          "KpiName[];" +
                          "KpiRelatedAttribute[];" +
                          "DefaultValue[];" +
                          "DataFormatString[];" +
                          "OrderByOrientation[Ascending];" +
                          "OrderBySequence[-1];" +
                          "AggregationFunction[None];" +
                          "ObjectClass[NumericTextBox];" +
                          "ConnectedField[];" +
                          "Mask[];" +
                          "MaskType[];" +
                          "ExcludedAsFilter[false];" +
                          "FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];" +
                          "IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")]
		public int NumeroLote
		{
			get
			{
				return _NumeroLote;
			}
			set
			{
				// An unchanged NumeroLote is ignored in the same way as every other mapped field.
				if ( _NumeroLote != value )
				{
					this.ValidateProperty( "NumeroLote", value );
					RaiseDataMemberChanging( "NumeroLote" );
					_NumeroLote = value;
					RaiseDataMemberChanged( "NumeroLote" );
				}
			}
		}

        /// <summary>
        /// The 100 in BeltaroStringLength and the 100 in Precision[100:0] describe the same limit;
        /// change both together if the column width changes.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Tabela", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Tabela", Description = "", Order = 6, AutoGenerateField = true), BeltaroStringLength(100)]
        [FunctionalPoint( "Precision[100:0];" + 
                          "IsEditable[true];" +
                          "CustomMediaTable[];" +
                          "IsAutomaticSequency[false];" +
                          "IsNull[false];" +
                          "DomainName[];" +
                          "KpiName[];" +
                          "KpiRelatedAttribute[];" +
                          "DefaultValue[];" +
                          "DataFormatString[];" +
                          "OrderByOrientation[Ascending];" +
                          "OrderBySequence[-1];" +
                          "AggregationFunction[None];" +
                          "ObjectClass[TextBox];" +
                          "ConnectedField[];" +
                          "Mask[];" +
                          "MaskType[];" +
                          "ExcludedAsFilter[false];" +
                          "FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];" +
                          "IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA")]
		public string Tabela
		{
			get
			{
				return _Tabela;
			}
			set
			{
				// String != compares content case-sensitively, not references. Replacing "ABC"
				// with an equal new string is skipped, "ABC" to "abc" counts as a change, and null
				// to an empty string is also a change.
				if ( _Tabela != value )
				{
					// Validation covers the BeltaroStringLength(100) limit on the table name. The
					// column is declared IsNull[false].
					this.ValidateProperty( "Tabela", value );
					RaiseDataMemberChanging( "Tabela" );
					_Tabela = value;
					RaiseDataMemberChanged( "Tabela" );
				}
			}
		}

        /// <summary>
        /// This property has no FunctionalPoint or BeltaroPublicationField and is absent from
        /// CreateMetaDataMaps, so it is part of the data contract but is not mapped to a column.
        /// </summary>
        [DataMember(Name = "TemporaryIdLoteBancoLoja", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Id Lote Banco Loja (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false)]
		public long TemporaryIdLoteBancoLoja
		{
			get 
            { 
                // The getter falls back to the real key while IsNullOrEmpty reports the temporary
                // field empty, and it stores the copy, so a read can change state. With
                // IdLoteBancoLoja at 42 and an empty temporary field, the first read stores and
                // returns 42. Once a non-empty value is stored, a later change of IdLoteBancoLoja
                // to 50 no longer reaches it.
                if (_TemporaryIdLoteBancoLoja.IsNullOrEmpty()) 
                    _TemporaryIdLoteBancoLoja = _IdLoteBancoLoja;

                return _TemporaryIdLoteBancoLoja; 
            }

			set 
            { 
                // Unlike the mapped properties, this setter calls neither ValidateProperty nor the
                // changing and changed notifications, so listeners are not told when the temporary
                // key changes.
                if (_TemporaryIdLoteBancoLoja != value) 
                    _TemporaryIdLoteBancoLoja = value; 
            }
		}

        #endregion
        
        #region Methods

        /// <summary>
        /// Builds on the list returned by the base class. It makes sure an entry for the
        /// BeltaroOperacional.LJV_LOTE_BANCO_LOJA set exists, then adds one property map per mapped
        /// property, eleven in all, pairing Source property names with Target column names.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> metaDatas = base.CreateMetaDataMaps();
            // The entry is added only when no existing entry has this QualifiedEntitySetName; it
            // gets CheckExistence = false and Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA as
            // EdmEntityType. An entry already supplied by the base class is reused as it is.
            if (metaDatas.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA").FirstOrDefault() == null)
            {
                metaDatas.Add(new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA), QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA" });
            }
            // First cannot throw here because the block above guarantees a matching entry. If
            // several entries share the set name, the earliest one receives the maps.
            EdmEntityMetaData edmEntityMetaData = metaDatas.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA").First();
            // Each map pairs the property named in Source with the column in Target, under the
            // same EdmKey that the property's BeltaroPublicationField declares, so renaming a
            // property or a column means editing both places. The ten maps before the key map are
            // all updatable, non-key and not foreign keys.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA", Source = "Tabela", Target = "TABELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", Source = "NumeroLote", Target = "NUMERO_LOTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", Source = "LxTipoOperacao", Target = "LX_TIPO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", Source = "FiltroChaveInt1", Target = "FILTRO_CHAVE_INT1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", Source = "FiltroChaveInt2", Target = "FILTRO_CHAVE_INT2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", Source = "FiltroChaveInt3", Target = "FILTRO_CHAVE_INT3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", Source = "DataHoraRegistro", Target = "DATA_HORA_REGISTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", Source = "FiltroChaveGuid1", Target = "FILTRO_CHAVE_GUID1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", Source = "FiltroChaveGuid2", Target = "FILTRO_CHAVE_GUID2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", Source = "FiltroChaveGuid3", Target = "FILTRO_CHAVE_GUID3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            // Only this map sets IsKey = true and sets TargetKeyName, which is an empty string.
            // TemporaryIdLoteBancoLoja gets no map, so the temporary key never reaches a column
            // through this list.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", Source = "IdLoteBancoLoja", Target = "ID_LOTE_BANCO_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA" });
            // The method returns the same list instance that the base class returned, now holding
            // the added entry and maps.
            return metaDatas;
        }

        #endregion
    }
}
