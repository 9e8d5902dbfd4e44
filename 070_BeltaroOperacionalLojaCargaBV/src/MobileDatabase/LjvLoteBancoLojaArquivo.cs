/*
 * Defines a serializable data entity for one row of the LJV_LOTE_BANCO_LOJA_ARQUIVO table, holding
 * a binary file payload, start and end timestamps, a store id, an optional terminal id, a lot
 * number, a status code and a completeness flag. Each persisted property has the same setter: a
 * value-change check, validation, a changing notification, the assignment, and a changed
 * notification, all through members of the Entity base. CreateMetaDataMaps then ties each
 * persisted property to its column, or to a foreign-key column on a related entity set, so the
 * data layer can move values between this object and the row. The temporary key mirrors the real
 * key the first time it is read and is not part of that map.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.MobileDatabase
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.Linq;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    // The class carries several contracts at once: binary serialization, a data contract named
    // after the class, an MEF export as object tagged with its full type name, and a publication
    // view over the table keyed by its id column and marked IsUpdatable = false. The long
    // FunctionalPoint string lists the related tables this view can join and names
    // IdLjvLoteBancoLojaArquivo as the temporary key. Keep these names in step with the property
    // names, the EdmKey values and CreateMetaDataMaps, because they are matched as plain strings.
    [Serializable]
    [BeltaroPublicationView(EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys = "LJV_LOTE_BANCO_LOJA_ARQUIVO.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO", IsUpdatable = false)]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLojaArquivo];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLjvLoteBancoLojaArquivo];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA_ARQUIVO:IdLjvLoteBancoLojaArquivo];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA_ARQUIVO];EntityRelations[LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LJV_TERMINAL(LJV_TERMINAL)];EdmParentEntityName[];IsIQueryable[true]")]
    [Export(typeof(object))]
    [DataContract(IsReference = false, Name = "LjvLoteBancoLojaArquivo")]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLojaArquivo")]
    public class LjvLoteBancoLojaArquivo : Entity
    {
        // Raw file content, mapped to CONTENT_ARQUIVO's column CONTEUDO_ARQUIVO and nullable per
        // its metadata. With XmlAttribute, XmlSerializer writes a byte array as a base64 attribute
        // value.
        [DataMember(EmitDefaultValue = true, Name = "ConteudoArquivo")]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO.CONTEUDO_ARQUIVO];IsMeasure[false]")]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LJV_LOTE_BANCO_LOJA_ARQUIVO.CONTEUDO_ARQUIVO" , IsSuggestion = false, LookUpInfo = "")]
        [Display(Description = "", Name = "Conteudo Arquivo", Order = 2, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute]
        public byte[] ConteudoArquivo
        {
            get
            {
                return this._ConteudoArquivo;
            }
            set
            {
                // For an array, != compares references, not contents. Assigning a new array with
                // the same bytes still raises both notifications. Changing bytes inside the array
                // that is already stored raises none and bypasses ValidateProperty.
                if (this._ConteudoArquivo != value)
                {
                    // Validation runs before anything is announced or stored, so the changing
                    // notification fires only for a value that got past ValidateProperty. Every
                    // persisted property below repeats this order.
                    ValidateProperty("ConteudoArquivo", value);
                    // The changing notification is raised while the field still holds the old
                    // value, and the changed notification only after the assignment. Handlers
                    // therefore see the before and after states at the two points.
                    RaiseDataMemberChanging("ConteudoArquivo");
                    this._ConteudoArquivo = value;
                    RaiseDataMemberChanged("ConteudoArquivo");
                }
            }
        }
        // Null until assigned. EmitDefaultValue = true still writes the member when it is null.
        private byte[] _ConteudoArquivo;

        // End timestamp, nullable both in type and in its metadata (IsNull[true]). A row whose end
        // has not been set carries null here.
        [DataMember(EmitDefaultValue = true, Name = "DataHoraFim")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO.DATA_HORA_FIM];IsMeasure[false]")]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LJV_LOTE_BANCO_LOJA_ARQUIVO.DATA_HORA_FIM" , IsSuggestion = false, LookUpInfo = "")]
        [Display(Description = "", Name = "Data Hora Fim", Order = 2, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute]
        public global::System.Nullable<global::System.DateTime> DataHoraFim
        {
            get
            {
                return this._DataHoraFim;
            }
            set
            {
                // Nullable comparison: null to null counts as equal and raises nothing. Null to a
                // value, or a value to null, counts as a change and goes through validation and
                // both notifications.
                if (this._DataHoraFim != value)
                {
                    ValidateProperty("DataHoraFim", value);
                    RaiseDataMemberChanging("DataHoraFim");
                    this._DataHoraFim = value;
                    RaiseDataMemberChanged("DataHoraFim");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataHoraFim;

        // Start timestamp. IsRequired = true makes DataContractSerializer reject a payload that
        // lacks this member. Because the type is not nullable, an unset instance still serializes
        // the DateTime default.
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DataHoraInicio")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO.DATA_HORA_INICIO];IsMeasure[false]")]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LJV_LOTE_BANCO_LOJA_ARQUIVO.DATA_HORA_INICIO" , IsSuggestion = false, LookUpInfo = "")]
        [Display(Description = "", Name = "Data Hora Inicio", Order = 4, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute]
        public global::System.DateTime DataHoraInicio
        {
            get
            {
                return this._DataHoraInicio;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Assigning the same
                // instant with a different Kind is treated as no change and leaves the stored Kind
                // as it was.
                if (this._DataHoraInicio != value)
                {
                    ValidateProperty("DataHoraInicio", value);
                    RaiseDataMemberChanging("DataHoraInicio");
                    this._DataHoraInicio = value;
                    RaiseDataMemberChanged("DataHoraInicio");
                }
            }
        }
        // Holds DateTime.MinValue until a value is assigned.
        private global::System.DateTime _DataHoraInicio;

        // Primary key. It is marked with [Key], named in the class-level PrimaryKeys, and mapped
        // with IsKey = true in CreateMetaDataMaps. Its metadata flags it as automatically
        // sequenced, and AutoGenerateField = false keeps it out of generated UI fields.
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdLjvLoteBancoLojaArquivo")]
        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO];IsMeasure[false]")]
        [Key]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LJV_LOTE_BANCO_LOJA_ARQUIVO.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO" , IsSuggestion = false, LookUpInfo = "")]
        [Display(Description = "", Name = "Id Ljv Lote Banco Loja Arquivo", Order = 5, AutoGenerateField = false, GroupName = "")]
        [XmlAttribute]
        public global::System.Guid IdLjvLoteBancoLojaArquivo
        {
            get
            {
                return this._IdLjvLoteBancoLojaArquivo;
            }
            set
            {
                // Guid equality compares all 16 bytes, so only a different identifier counts as a
                // change.
                if (this._IdLjvLoteBancoLojaArquivo != value)
                {
                    ValidateProperty("IdLjvLoteBancoLojaArquivo", value);
                    RaiseDataMemberChanging("IdLjvLoteBancoLojaArquivo");
                    this._IdLjvLoteBancoLojaArquivo = value;
                    RaiseDataMemberChanged("IdLjvLoteBancoLojaArquivo");
                }
            }
        }
        private global::System.Guid _IdLjvLoteBancoLojaArquivo;

        /// <summary>
        /// Temporary Key
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = @"TemporaryIdLjvLoteBancoLojaArquivo")]
        [Editable(true)]
        [Display(Description = @"Temporary Key", Name = "Id Ljv Lote Banco Loja Arquivo (Tmp)", Order = 5, AutoGenerateField = false, GroupName = "")]
        [XmlAttribute]
        public global::System.Guid TemporaryIdLjvLoteBancoLojaArquivo
        {
            // Reading this property can change state. The first read after the stored temporary
            // key tests as null or empty copies the current permanent key into it, and later reads
            // return that copy. The copy does not follow later changes to the permanent key while
            // the temporary value is non-empty.
            get
            {
                if (this._TemporaryIdLjvLoteBancoLojaArquivo.IsNullOrEmpty())
                    this._TemporaryIdLjvLoteBancoLojaArquivo = this._IdLjvLoteBancoLojaArquivo;
                return this._TemporaryIdLjvLoteBancoLojaArquivo;
            }
            set
            {
                // Unlike the persisted properties, this setter skips ValidateProperty and raises
                // no notifications. It only stores a differing value.
                if (this._TemporaryIdLjvLoteBancoLojaArquivo != value)
                    this._TemporaryIdLjvLoteBancoLojaArquivo = value;
            }
        }
        // Has no column mapping, so it travels only through serialization (data contract and XML
        // attribute), not through the table map.
        private global::System.Guid _TemporaryIdLjvLoteBancoLojaArquivo;

        // Store id, required and not nullable. It is mapped as a foreign key to ID_LOJA on the
        // LJV_LOJA set rather than to a column of this table, and its metadata renders it as a
        // lookup field.
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdLoja")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LJV_LOTE_BANCO_LOJA_ARQUIVO.LJV_LOJA.ID_LOJA" , IsSuggestion = false, LookUpInfo = "")]
        [Display(Description = "", Name = "Id Loja", Order = 24, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute]
        public global::System.Int32 IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                if (this._IdLoja != value)
                {
                    ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        // Stays 0 until assigned.
        private global::System.Int32 _IdLoja;

        // Optional terminal id. Like IdLoja, it is a foreign key mapped to ID_TERMINAL on the
        // LJV_TERMINAL set, but it is nullable, so a row may have no terminal.
        [DataMember(EmitDefaultValue = true, Name = "IdTerminal")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO.LJV_TERMINAL.ID_TERMINAL];IsMeasure[false]")]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LJV_LOTE_BANCO_LOJA_ARQUIVO.LJV_TERMINAL.ID_TERMINAL" , IsSuggestion = false, LookUpInfo = "")]
        [Display(Description = "", Name = "Id Terminal", Order = 7, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute]
        public global::System.Nullable<global::System.Int32> IdTerminal
        {
            get
            {
                return this._IdTerminal;
            }
            set
            {
                if (this._IdTerminal != value)
                {
                    ValidateProperty("IdTerminal", value);
                    RaiseDataMemberChanging("IdTerminal");
                    this._IdTerminal = value;
                    RaiseDataMemberChanged("IdTerminal");
                }
            }
        }
        private global::System.Nullable<global::System.Int32> _IdTerminal;

        // Three-state flag, shown as a checkbox in its metadata. Null is distinct from false, so
        // code reading it must handle the unset case separately.
        [DataMember(EmitDefaultValue = true, Name = "IndicaBancoCompleto")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO.INDICA_BANCO_COMPLETO];IsMeasure[false]")]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LJV_LOTE_BANCO_LOJA_ARQUIVO.INDICA_BANCO_COMPLETO" , IsSuggestion = false, LookUpInfo = "")]
        [Display(Description = "", Name = "Indica Banco Completo", Order = 6, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute]
        public global::System.Nullable<global::System.Boolean> IndicaBancoCompleto
        {
            get
            {
                return this._IndicaBancoCompleto;
            }
            set
            {
                if (this._IndicaBancoCompleto != value)
                {
                    ValidateProperty("IndicaBancoCompleto", value);
                    RaiseDataMemberChanging("IndicaBancoCompleto");
                    this._IndicaBancoCompleto = value;
                    RaiseDataMemberChanged("IndicaBancoCompleto");
                }
            }
        }
        private global::System.Nullable<global::System.Boolean> _IndicaBancoCompleto;

        // Required lot number with a non-nullable int type, so it defaults to 0 until set.
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "NumeroLoteAtual")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO.NUMERO_LOTE_ATUAL];IsMeasure[false]")]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LJV_LOTE_BANCO_LOJA_ARQUIVO.NUMERO_LOTE_ATUAL" , IsSuggestion = false, LookUpInfo = "")]
        [Display(Description = "", Name = "Numero Lote Atual", Order = 7, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute]
        public global::System.Int32 NumeroLoteAtual
        {
            get
            {
                return this._NumeroLoteAtual;
            }
            set
            {
                if (this._NumeroLoteAtual != value)
                {
                    ValidateProperty("NumeroLoteAtual", value);
                    RaiseDataMemberChanging("NumeroLoteAtual");
                    this._NumeroLoteAtual = value;
                    RaiseDataMemberChanged("NumeroLoteAtual");
                }
            }
        }
        private global::System.Int32 _NumeroLoteAtual;

        // Status code stored as a 16-bit integer. The code here does not restrict its range, so
        // any value from -32768 to 32767 passes through the setter unless ValidateProperty rejects
        // it.
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "StatusProcesso")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO.STATUS_PROCESSO];IsMeasure[false]")]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LJV_LOTE_BANCO_LOJA_ARQUIVO.STATUS_PROCESSO" , IsSuggestion = false, LookUpInfo = "")]
        [Display(Description = "", Name = "Status Processo", Order = 7, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute]
        public global::System.Int16 StatusProcesso
        {
            get
            {
                return this._StatusProcesso;
            }
            set
            {
                // Both sides are short, so this is a plain numeric comparison. Assigning the
                // current value raises nothing.
                if (this._StatusProcesso != value)
                {
                    ValidateProperty("StatusProcesso", value);
                    RaiseDataMemberChanging("StatusProcesso");
                    this._StatusProcesso = value;
                    RaiseDataMemberChanged("StatusProcesso");
                }
            }
        }
        private global::System.Int16 _StatusProcesso;

        #region Methods

        /// <summary>
        /// Cria as definições entre as entidades.
        /// </summary>
        public override global::System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from whatever list the base class builds, so maps contributed by Entity are
            // kept and this entity's map is added to them.
            var result = base.CreateMetaDataMaps();

            // Looks up an existing map for this entity set by exact qualified name and uses the
            // first match. Any later duplicates are left untouched.
            var edmEntityMetaData = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOTE_BANCO_LOJA_ARQUIVO").FirstOrDefault();
            if (edmEntityMetaData == null)
            {
                // Creates the map only when none is found. It is bound to the
                // LJV_LOTE_BANCO_LOJA_ARQUIVO type with CheckExistence = false, using the same
                // qualified name the lookup searched for.
                edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA_ARQUIVO),
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA_ARQUIVO"
                };
                // Appends the new map to the returned list, so the property entries added below
                // end up in the result whether the map was found or created.
                result.Add(edmEntityMetaData);
            }

            // Each entry pairs a property name (Source) with a column name (Target) under its
            // EdmKey. For example, DataHoraFim goes to DATA_HORA_FIM on this entity's own set.
            // Entries are appended with no duplicate check, and the list holds 9 of them: every
            // persisted property except TemporaryIdLjvLoteBancoLojaArquivo.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.DATA_HORA_FIM", Source = "DataHoraFim", Target = "DATA_HORA_FIM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA_ARQUIVO", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_ARQUIVO" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.STATUS_PROCESSO", Source = "StatusProcesso", Target = "STATUS_PROCESSO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA_ARQUIVO", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_ARQUIVO" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.CONTEUDO_ARQUIVO", Source = "ConteudoArquivo", Target = "CONTEUDO_ARQUIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA_ARQUIVO", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_ARQUIVO" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.DATA_HORA_INICIO", Source = "DataHoraInicio", Target = "DATA_HORA_INICIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA_ARQUIVO", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_ARQUIVO" });
            // Foreign-key entry. The three-part EdmKey routes through LJV_LOJA, and the entry's
            // QualifiedEntitySetName and RelationPropertyName point at that related set, so IdLoja
            // is resolved against ID_LOJA there rather than as a plain column. IdTerminal uses the
            // same pattern for LJV_TERMINAL.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = @"", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.NUMERO_LOTE_ATUAL", Source = "NumeroLoteAtual", Target = "NUMERO_LOTE_ATUAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA_ARQUIVO", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_ARQUIVO" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.INDICA_BANCO_COMPLETO", Source = "IndicaBancoCompleto", Target = "INDICA_BANCO_COMPLETO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA_ARQUIVO", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_ARQUIVO" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.LJV_TERMINAL.ID_TERMINAL", Source = "IdTerminal", Target = "ID_TERMINAL", TargetKeyName = @"", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
            // The only entry with IsKey = true. It marks ID_LJV_LOTE_BANCO_LOJA_ARQUIVO as the
            // identity the data layer uses for this row, matching the [Key] attribute and the
            // class-level PrimaryKeys.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO", Source = "IdLjvLoteBancoLojaArquivo", Target = "ID_LJV_LOTE_BANCO_LOJA_ARQUIVO", TargetKeyName = @"", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOTE_BANCO_LOJA_ARQUIVO", RelationPropertyName = "LJV_LOTE_BANCO_LOJA_ARQUIVO" });

            // Returns the base list plus this entity's map. Because entries are appended on every
            // call, calling again on a list that already holds this map would add the same entries
            // a second time.
            return result;
        }
        /// <summary>
        /// Retorna todas entidades semanticas dentro desta ViewModel usada no EDM
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // This entity composes no child entities, so the flat list is just the instance
            // itself. The method is virtual, so a subclass can append more objects, and
            // ResetDetails below is likewise an empty virtual hook because there are no loaded
            // details to clear.
            var result = new List<object>() { this  };
            
            
            // Returns a new list on each call, so callers can modify it without affecting this
            // instance.
            return result;
        }
        /// <summary>
        /// Reseta detalhes que são carregados na montagem VM
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        #endregion
    }
}
