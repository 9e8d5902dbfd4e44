/*
 * Models one row of LJV_LOTE_BANCO_LOJA as a data-contract entity whose properties carry
 * serialization, display and publication attributes, and maps those properties onto table columns
 * for the Beltaro data layer. Every mapped property setter follows the same sequence: skip equal
 * values, call ValidateProperty, raise the changing notification, store the field, then raise the
 * changed notification. As a result, the base-class notifications fire only when a value really
 * changes. The temporary key sits outside that sequence and outside the column map, and its getter
 * seeds itself from the persisted key. CreateMetaDataMaps extends the list the base class builds
 * with one map per column, and its strings must match the property names and EdmKey attributes
 * declared above.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Transactions;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Carga.BV.CorBasica
{
    /// <summary>
    /// The view is published with IsUpdatable set to false and with ID_LOTE_BANCO_LOJA as its
    /// primary key. The FunctionalPoint string names IdLoteBancoLoja as the temporary key and
    /// LJV_LOTE_BANCO_LOJA as the single EDM entity. ExportMetadata repeats the full type name as a
    /// plain string, so renaming the class or namespace requires editing that string by hand.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoteBancoLoja];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA:IdLoteBancoLoja];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjvLoteBancoLoja")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.CorBasica.LjvLoteBancoLoja")]
    public class LjvLoteBancoLoja : Entity
    {
        /// <summary>
        /// Retorna a lista com todas as entidades contidas neste objeto sendo composta por essa entidade e seus detalhes.
        /// </summary>
        /// <returns> Lista com todas as entidades contidas neste objeto sendo composta por essa entidade e seus detalhes.</returns>
        public virtual List<object> GetFlatEntities()
        {
            // Each call builds a new list that holds only this instance, because the entity
            // declares no detail collections. Callers may add or remove items without affecting
            // the entity.
            List<object> array = new List<object>() {this};
            return array;
        }

        /// <summary>
        /// Reinicia todos os detalhes dessa entidade e seus detalhes.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Backing field for the required registration timestamp; it holds DateTime.MinValue until
        /// a value is assigned or deserialized.
        /// </summary>
        private System.DateTime _DataHoraRegistro;
        /// <summary>
        /// Data Hora Registro.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataHoraRegistro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Hora Registro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")]
        public System.DateTime DataHoraRegistro
        {
            get { return _DataHoraRegistro; }
            set
            {
                // DateTime inequality compares only Ticks and ignores Kind. Assigning the same
                // instant marked Utc over one marked Local therefore counts as no change: nothing
                // is validated, no notification is raised, and the stored Kind stays the old one.
                if (_DataHoraRegistro != value)
                {
                    {
                        // Validation runs before anything is written or announced. If
                        // ValidateProperty throws, the field keeps its old value and neither
                        // notification is raised.
                        this.ValidateProperty("DataHoraRegistro", value);
                        // The changing notification is raised while the field still holds the old
                        // value, and the changed notification comes after the write. Handlers can
                        // therefore read the property both before and after the edit.
                        this.RaiseDataMemberChanging("DataHoraRegistro");
                        _DataHoraRegistro = value;
                        this.RaiseDataMemberChanged("DataHoraRegistro");
                    }
                }
            }
        }

        /// <summary>
        /// Nullable Guid filter key. Null is an allowed state here (IsNull[true]), and
        /// AutoGenerateField is false, so unlike the integer filter keys it is left out of
        /// generated fields.
        /// </summary>
        private Nullable<System.Guid> _FiltroChaveGuid1;
        /// <summary>
        /// Filtro Chave Guid1.
        /// </summary>
        [DataMember(Name = "FiltroChaveGuid1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Filtro Chave Guid1", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")]
        public Nullable<System.Guid> FiltroChaveGuid1
        {
            get { return _FiltroChaveGuid1; }
            set
            {
                // The lifted != on Nullable<Guid> treats two nulls as equal and treats null versus
                // any Guid as different. Assigning null over null raises nothing, while going from
                // null to a Guid, or from a Guid back to null, passes through validation and both
                // notifications.
                if (_FiltroChaveGuid1 != value)
                {
                    {
                        this.ValidateProperty("FiltroChaveGuid1", value);
                        this.RaiseDataMemberChanging("FiltroChaveGuid1");
                        _FiltroChaveGuid1 = value;
                        this.RaiseDataMemberChanged("FiltroChaveGuid1");
                    }
                }
            }
        }

        /// <summary>
        /// Same contract as FiltroChaveGuid1; the three Guid filter keys differ only in name,
        /// column and display order.
        /// </summary>
        private Nullable<System.Guid> _FiltroChaveGuid2;
        /// <summary>
        /// Filtro Chave Guid2.
        /// </summary>
        [DataMember(Name = "FiltroChaveGuid2", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Filtro Chave Guid2", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")]
        public Nullable<System.Guid> FiltroChaveGuid2
        {
            get { return _FiltroChaveGuid2; }
            set
            {
                if (_FiltroChaveGuid2 != value)
                {
                    {
                        this.ValidateProperty("FiltroChaveGuid2", value);
                        this.RaiseDataMemberChanging("FiltroChaveGuid2");
                        _FiltroChaveGuid2 = value;
                        this.RaiseDataMemberChanged("FiltroChaveGuid2");
                    }
                }
            }
        }

        private Nullable<System.Guid> _FiltroChaveGuid3;
        /// <summary>
        /// Filtro Chave Guid3.
        /// </summary>
        [DataMember(Name = "FiltroChaveGuid3", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Filtro Chave Guid3", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")]
        public Nullable<System.Guid> FiltroChaveGuid3
        {
            get { return _FiltroChaveGuid3; }
            set
            {
                // The equality guard runs before validation, so reassigning the current value
                // never reaches ValidateProperty, whatever that value is.
                if (_FiltroChaveGuid3 != value)
                {
                    {
                        this.ValidateProperty("FiltroChaveGuid3", value);
                        this.RaiseDataMemberChanging("FiltroChaveGuid3");
                        _FiltroChaveGuid3 = value;
                        this.RaiseDataMemberChanged("FiltroChaveGuid3");
                    }
                }
            }
        }

        /// <summary>
        /// Nullable 64-bit filter key. The C# type itself bounds values to the long range,
        /// independent of the Precision text in the FunctionalPoint string.
        /// </summary>
        private Nullable<long> _FiltroChaveInt1;
        /// <summary>
        /// Filtro Chave Int1.
        /// </summary>
        [DataMember(Name = "FiltroChaveInt1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Filtro Chave Int1", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")]
        public Nullable<long> FiltroChaveInt1
        {
            get { return _FiltroChaveInt1; }
            set
            {
                // For Nullable<long>, setting 5 over 5 raises nothing, while setting 5 over null
                // raises both notifications, and so does setting null over 5.
                if (_FiltroChaveInt1 != value)
                {
                    {
                        this.ValidateProperty("FiltroChaveInt1", value);
                        this.RaiseDataMemberChanging("FiltroChaveInt1");
                        _FiltroChaveInt1 = value;
                        this.RaiseDataMemberChanged("FiltroChaveInt1");
                    }
                }
            }
        }

        /// <summary>
        /// Same nullable long contract as FiltroChaveInt1, bound to FILTRO_CHAVE_INT2.
        /// </summary>
        private Nullable<long> _FiltroChaveInt2;
        /// <summary>
        /// Filtro Chave Int2.
        /// </summary>
        [DataMember(Name = "FiltroChaveInt2", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Filtro Chave Int2", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")]
        public Nullable<long> FiltroChaveInt2
        {
            get { return _FiltroChaveInt2; }
            set
            {
                if (_FiltroChaveInt2 != value)
                {
                    {
                        this.ValidateProperty("FiltroChaveInt2", value);
                        this.RaiseDataMemberChanging("FiltroChaveInt2");
                        _FiltroChaveInt2 = value;
                        this.RaiseDataMemberChanged("FiltroChaveInt2");
                    }
                }
            }
        }

        /// <summary>
        /// Same nullable long contract as FiltroChaveInt1, bound to FILTRO_CHAVE_INT3.
        /// </summary>
        private Nullable<long> _FiltroChaveInt3;
        /// <summary>
        /// Filtro Chave Int3.
        /// </summary>
        [DataMember(Name = "FiltroChaveInt3", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Filtro Chave Int3", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")]
        public Nullable<long> FiltroChaveInt3
        {
            get { return _FiltroChaveInt3; }
            set
            {
                if (_FiltroChaveInt3 != value)
                {
                    {
                        this.ValidateProperty("FiltroChaveInt3", value);
                        this.RaiseDataMemberChanging("FiltroChaveInt3");
                        _FiltroChaveInt3 = value;
                        this.RaiseDataMemberChanged("FiltroChaveInt3");
                    }
                }
            }
        }

        /// <summary>
        /// Backing field of the entity key. The [Key] attribute on the property and IsKey true in
        /// the column map both point at it, and the FunctionalPoint string marks it
        /// IsAutomaticSequency[true].
        /// </summary>
        private long _IdLoteBancoLoja;
        /// <summary>
        /// Id Lote Banco Loja.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdLoteBancoLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Lote Banco Loja", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")]
        public long IdLoteBancoLoja
        {
            // Returns the stored key directly; TemporaryIdLoteBancoLoja can diverge from it once
            // that copy has been seeded or assigned on its own.
            get { return _IdLoteBancoLoja; }
            set
            {
                // Changing the key goes through the same validate-and-notify sequence as any other
                // column. TemporaryIdLoteBancoLoja is not touched here; it copies the key only
                // inside its own getter.
                if (_IdLoteBancoLoja != value)
                {
                    {
                        this.ValidateProperty("IdLoteBancoLoja", value);
                        this.RaiseDataMemberChanging("IdLoteBancoLoja");
                        _IdLoteBancoLoja = value;
                        this.RaiseDataMemberChanged("IdLoteBancoLoja");
                    }
                }
            }
        }

        /// <summary>
        /// Operation type is stored as a byte, so values are limited to 0 through 255.
        /// </summary>
        private byte _LxTipoOperacao;
        /// <summary>
        /// Lx Tipo Operacao.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxTipoOperacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Lx Tipo Operacao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")]
        public byte LxTipoOperacao
        {
            get { return _LxTipoOperacao; }
            set
            {
                // Byte comparison: assigning 7 over 7 is skipped, and assigning 7 over 0 raises
                // both notifications.
                if (_LxTipoOperacao != value)
                {
                    {
                        this.ValidateProperty("LxTipoOperacao", value);
                        this.RaiseDataMemberChanging("LxTipoOperacao");
                        _LxTipoOperacao = value;
                        this.RaiseDataMemberChanged("LxTipoOperacao");
                    }
                }
            }
        }

        /// <summary>
        /// Required Int32 batch number. It holds 0 until assigned, and because EmitDefaultValue is
        /// true that 0 is still written when the entity is serialized.
        /// </summary>
        private int _NumeroLote;
        /// <summary>
        /// Numero Lote.
        /// </summary>
        [DataMember(IsRequired = true, Name = "NumeroLote", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Numero Lote", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.NUMERO_LOTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")]
        public int NumeroLote
        {
            get { return _NumeroLote; }
            set
            {
                // Plain value comparison: an assignment equal to the current number leaves the
                // entity untouched and raises nothing.
                if (_NumeroLote != value)
                {
                    {
                        this.ValidateProperty("NumeroLote", value);
                        this.RaiseDataMemberChanging("NumeroLote");
                        _NumeroLote = value;
                        this.RaiseDataMemberChanged("NumeroLote");
                    }
                }
            }
        }

        /// <summary>
        /// Required table-name text with a declared maximum of 100 characters; the field is null
        /// until assigned.
        /// </summary>
        private string _Tabela;
        /// <summary>
        /// Tabela.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Tabela", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tabela", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA.TABELA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA")]
        [BeltaroStringLength(100)]
        public string Tabela
        {
            get { return _Tabela; }
            set
            {
                // String != compares by content, so assigning an equal string held by another
                // instance raises no events. The declared maximum length is 100, set through
                // BeltaroStringLength and the Precision entry.
                if (_Tabela != value)
                {
                    {
                        this.ValidateProperty("Tabela", value);
                        this.RaiseDataMemberChanging("Tabela");
                        _Tabela = value;
                        this.RaiseDataMemberChanged("Tabela");
                    }
                }
            }
        }

        /// <summary>
        /// Serialized copy of the key that carries no FunctionalPoint or publication attribute and
        /// has no entry in the column map built below. It is therefore not written through that
        /// map.
        /// </summary>
        private long _TemporaryIdLoteBancoLoja;
        /// <summary>
        /// Temporary Key.
        /// </summary>
        [DataMember(Name = "TemporaryIdLoteBancoLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Lote Banco Loja (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public long TemporaryIdLoteBancoLoja
        {
            get
            {
                // The getter has a side effect. While the IsNullOrEmpty extension reports the
                // field as empty, each read copies _IdLoteBancoLoja into it. Once the copied or
                // assigned value is no longer reported empty, later key changes stop reaching it.
                // For example, if the key is set to 42 and this property is then read, it still
                // returns 42 after the key becomes 57, provided 42 is not reported empty.
                if (_TemporaryIdLoteBancoLoja.IsNullOrEmpty()) this._TemporaryIdLoteBancoLoja = _IdLoteBancoLoja;
                // The returned value may be the one just copied from the key or an earlier value
                // that the key no longer matches.
                return this._TemporaryIdLoteBancoLoja;
            }
            set
            {
                // The setter only stores the value. Unlike the mapped properties, it calls neither
                // ValidateProperty nor the change notifications, so edits to the temporary key
                // stay invisible to those hooks.
                if (this._TemporaryIdLoteBancoLoja != value) this._TemporaryIdLoteBancoLoja = value;
            }
        }

        /// <summary>
        /// Builds the entity-to-table mapping by extending the base list rather than replacing it.
        /// </summary>
        public override List<Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the list the base class returns; this override only adds to it.
            var metaDataMaps = base.CreateMetaDataMaps();
            // The name comparison is an exact, case-sensitive string equality. If several entries
            // match, FirstOrDefault picks the first, and only that entry receives the property
            // maps below.
            var metaData = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA").FirstOrDefault();
            if(metaData == null)
            {
                // A new entry is created only when none matched. It sets CheckExistence to false
                // and uses the generated LJV_LOTE_BANCO_LOJA class from Beltaro.Operacional.BM as
                // the EDM type.
                metaData = new Data.EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA), QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA" };
                // The new entry is added to the list before its properties are filled in. Because
                // the list holds the same reference, the appends below still appear in the
                // returned list.
                metaDataMaps.Add(metaData);
            }
			// Each map pairs a C# property name (Source) with a column name (Target) under the
			// EdmKey used in that property's BeltaroPublicationField attribute. These are
			// unchecked strings, so renaming a property or column still compiles but breaks the
			// mapping unless Source, Target and EdmKey are edited together. Maps are appended
			// after whatever the matched entry already holds.
			metaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.TABELA", Source = "Tabela", Target = "TABELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			metaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.NUMERO_LOTE", Source = "NumeroLote", Target = "NUMERO_LOTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			metaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO", Source = "LxTipoOperacao", Target = "LX_TIPO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			metaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1", Source = "FiltroChaveInt1", Target = "FILTRO_CHAVE_INT1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			metaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2", Source = "FiltroChaveInt2", Target = "FILTRO_CHAVE_INT2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			metaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3", Source = "FiltroChaveInt3", Target = "FILTRO_CHAVE_INT3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			// Column order in this list differs from the declaration order of the properties; each
			// map stands on its own, matched only by its strings.
			metaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", Source = "DataHoraRegistro", Target = "DATA_HORA_REGISTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			metaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1", Source = "FiltroChaveGuid1", Target = "FILTRO_CHAVE_GUID1", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			metaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2", Source = "FiltroChaveGuid2", Target = "FILTRO_CHAVE_GUID2", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			metaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3", Source = "FiltroChaveGuid3", Target = "FILTRO_CHAVE_GUID3", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
			// The ten maps before this one all have IsKey false. This ID_LOTE_BANCO_LOJA map is
			// the only one marked IsKey true and the only one that sets TargetKeyName, which it
			// sets to an empty string. All eleven maps use NoUpdatable false and IsFK false.
			metaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { EdmKey = "LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA", Source = "IdLoteBancoLoja", Target = "ID_LOTE_BANCO_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA", RelationPropertyName = "LJV_LOTE_BANCO_LOJA"});
            // Returns the same list instance received from the base call, now holding this
            // entity's entry with its eleven column maps.
            return metaDataMaps;
        }
    }
}
