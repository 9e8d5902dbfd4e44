/*
 * Holds one address row of TBC_PFJ_ENDERECO as a change-tracked entity: each column is a property
 * whose setter, on a real change, runs ValidateProperty and raises DataMember changing/changed
 * notifications around the write. LoadParent fills the TbcFilial navigation property by asking
 * CadastroPfjDomainService for the branch whose IdPfj matches this row, passing the criteria as a
 * serialized EntitySearch list. ChangeState is a plain string that starts at "N", and
 * ResetChangeState writes "N" back. CreateMetaDataMaps adds the property-to-column maps for the
 * table to the list from the base Entity, one map per column property. The temporary key, the
 * TbcFilial reference and ChangeState get no column map.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    /// <summary>
    /// TbcPfjEndereco: the addresses of a branch (TBC_PFJ_ENDERECO, child of the person through ID_PFJ), in the
    /// generated shape of its sibling TbcPfjTelefone. The fields are those the service's filter list names
    /// (CadastroPfjDomainService.15); their labels and display order are inferred.
    /// </summary>
    [global::System.Serializable]
    [global::Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "TBC_PFJ_ENDERECO.ID_PFJ_ENDERECO", IsUpdatable = false, EdmName="Beltaro.CadastroBase.BM.BeltaroCadastroBase")]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Endereços];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPfjEndereco];ReadOnly[false];Entities[TBC_PFJ_ENDERECO:IdPfjEndereco];SubQueryInfo[Select 1 From #ParentAlias#.TBC_PFJ_ENDERECO_LISTA as #Alias#];EdmEntityName[TBC_PFJ_ENDERECO];EntityRelations[TBC_PFJ(TBC_PFJ)];EdmParentEntityName[TBC_PFJ];IsIQueryable[true]")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "TbcPfjEndereco")]
    public class TbcPfjEndereco : global::Beltaro.Data.Entity
    {
        /// <summary>
        /// Finds the branch whose IdPfj equals this address's IdPfj and keeps it in TbcFilial (null when none).
        /// </summary>
        public void LoadParent(CadastroPfjDomainService context)
        {
            // The query method takes its criteria as text, not as objects, so the criteria are
            // built here as a list holding a single EntitySearch aimed at "TbcFilial". They are
            // serialized to a string further down.
            List<Beltaro.Tools.EntitySearch> lstEntitySearch = new List<Beltaro.Tools.EntitySearch>();
            Beltaro.Tools.EntitySearch search = new Beltaro.Tools.EntitySearch("TbcFilial");
            // The three expressions make up one condition, read as name, operator, value. With
            // IdPfj = 7 it reads IdPfj == 7. The value is read from IdPfj at this moment, so the
            // search uses whatever IdPfj holds when LoadParent runs, not when the entity was
            // loaded.
            search.Expressions.Add(new Tools.EntitySearchExpression(Tools.EntitySearchExpressionName.Name, "IdPfj"));
            search.Expressions.Add(new Tools.EntitySearchExpression(Tools.EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new Tools.EntitySearchExpression(Tools.EntitySearchExpressionName.Value, IdPfj));
            lstEntitySearch.Add(search);
            // SerializationManager turns the whole list into the string form that
            // GetTbcFilialByEntitySearchNoAssociations accepts. Any further condition must go into
            // lstEntitySearch before this line to be part of the query.
            string serializedSearchs = Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(lstEntitySearch);
            // The second argument is passed as an empty string. Select(r => r) projects each
            // result unchanged. FirstOrDefault keeps only the first match and yields null when
            // nothing matches. TbcFilial is assigned either way, so a branch loaded earlier is
            // replaced by null if the current IdPfj finds none. The TbcFilial setter raises its
            // notification only when the reference actually differs.
            TbcFilial = context.GetTbcFilialByEntitySearchNoAssociations(serializedSearchs, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>Nothing to prepare on the address itself: its parent sets IdPfj before the save.</summary>
        public void OnSavingChanges(CadastroPfjDomainService context, ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Returns a fresh one-element list holding only this entity. The address has no detail
        /// collections of its own. The TbcFilial parent is not added, so flattening an address
        /// never pulls its branch along.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // A new list is built on each call, so a caller may add to or clear the result without
            // affecting the entity or later calls.
            return new List<object> { this };
        }

        /// <summary>
        /// Left empty because no detail collection hangs under this entity. An override in a
        /// subclass is where details would be cleared.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Only ChangeState is touched. Field values and the loaded TbcFilial stay as they are, and
        /// no change notification is raised.
        /// </summary>
        public virtual void ResetChangeState()
        {
            // "N" is the same value _changeState is initialized with, so after this call the
            // entity reports the state it had when constructed.
            ChangeState = "N";
        }
        #region Primitive Properties
        /// <summary>
        /// Backing store of the primary key named in the class-level PrimaryKeys and marked with
        /// KeyAttribute. Its FunctionalPoint declares 12 digits, not null and automatic sequencing.
        /// IsRequired on the DataMember means a data-contract payload lacking this member fails to
        /// deserialize. TemporaryIdPfjEndereco copies this field the first time it reads as empty.
        /// </summary>
        private int _IdPfjEndereco;
        /// <summary>
        /// Id Pfj Endereco - TBC_PFJ_ENDERECO.ID_PFJ_ENDERECO
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdPfjEndereco", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Pfj Endereco", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [KeyAttribute()]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_ENDERECO.ID_PFJ_ENDERECO"), global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_ENDERECO.ID_PFJ_ENDERECO];IsMeasure[false]")]
        public int IdPfjEndereco
        {
            get
            {
                return _IdPfjEndereco;
            }
            set
            {
                // Assigning the value already held is a no-op: no validation and no notifications.
                // The sequence for a real change is validate, then Changing, then write, then
                // Changed. Handlers of Changing still see the old value in the field, and handlers
                // of Changed see the new one. Every column property below repeats this sequence;
                // only TemporaryIdPfjEndereco and TbcFilial differ.
                if (_IdPfjEndereco != value)
                {
                    // ValidateProperty receives the proposed value while the old one is still
                    // stored. Whatever it does about an invalid value happens before the field or
                    // any listener is touched.
                    ValidateProperty("IdPfjEndereco", value);
                    RaiseDataMemberChanging("IdPfjEndereco");
                    _IdPfjEndereco = value;
                    RaiseDataMemberChanged("IdPfjEndereco");
                }
            }
        }
        /// <summary>
        /// Holds the person key that ties this address to TBC_PFJ. LoadParent compares
        /// TbcFilial.IdPfj against it, and the association on TbcFilial joins IdPfj to IdPfj. The
        /// FunctionalPoint marks it not null, 12 digits and shown through a LookUpTextBox.
        /// </summary>
        private int _IdPfj;
        /// <summary>
        /// Id Pfj - TBC_PFJ_ENDERECO.TBC_PFJ.ID_PFJ
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdPfj", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Pfj", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_ENDERECO.TBC_PFJ.ID_PFJ"), global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_ENDERECO.TBC_PFJ.ID_PFJ];IsMeasure[false]")]
        public int IdPfj
        {
            get
            {
                return _IdPfj;
            }
            set
            {
                // Changing IdPfj leaves _TbcFilial alone. Until LoadParent runs again, TbcFilial
                // can still refer to the branch found for the previous IdPfj.
                if (_IdPfj != value)
                {
                    ValidateProperty("IdPfj", value);
                    RaiseDataMemberChanging("IdPfj");
                    _IdPfj = value;
                    RaiseDataMemberChanged("IdPfj");
                }
            }
        }
        /// <summary>
        /// A byte holds 0 to 255, while the FunctionalPoint declares three digits, not null and the
        /// domain LX_TIPO_ENDERECO shown through a ComboBox. It is required in the data contract
        /// like the key fields.
        /// </summary>
        private byte _LxTipoEndereco;
        /// <summary>
        /// Tipo Endereço - TBC_PFJ_ENDERECO.LX_TIPO_ENDERECO
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxTipoEndereco", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Tipo Endereço", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_ENDERECO.LX_TIPO_ENDERECO"), global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_ENDERECO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_ENDERECO.LX_TIPO_ENDERECO];IsMeasure[false]")]
        public byte LxTipoEndereco
        {
            get
            {
                return _LxTipoEndereco;
            }
            set
            {
                if (_LxTipoEndereco != value)
                {
                    ValidateProperty("LxTipoEndereco", value);
                    RaiseDataMemberChanging("LxTipoEndereco");
                    _LxTipoEndereco = value;
                    RaiseDataMemberChanged("LxTipoEndereco");
                }
            }
        }
        /// <summary>
        /// Optional text of at most 30 characters, declared both by BeltaroStringLength(30) and by
        /// Precision[30:0]. Its DataMember has no IsRequired, so a payload may omit it and the
        /// field then stays at its current value.
        /// </summary>
        private string _NomeEndereco;
        /// <summary>
        /// Nome Endereço - TBC_PFJ_ENDERECO.NOME_ENDERECO
        /// </summary>
        [DataMember(Name = "NomeEndereco", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Nome Endereço", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(30)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_ENDERECO.NOME_ENDERECO"), global::Beltaro.Tools.FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_ENDERECO.NOME_ENDERECO];IsMeasure[false]")]
        public string NomeEndereco
        {
            get
            {
                return _NomeEndereco;
            }
            set
            {
                // String inequality compares contents ordinally. Assigning an equal string from
                // another instance is treated as no change. Going from null to "" or back counts
                // as a change and runs the full validate-and-notify sequence.
                if (_NomeEndereco != value)
                {
                    ValidateProperty("NomeEndereco", value);
                    RaiseDataMemberChanging("NomeEndereco");
                    _NomeEndereco = value;
                    RaiseDataMemberChanged("NomeEndereco");
                }
            }
        }
        /// <summary>
        /// Optional text of up to 20 characters for the document labelled CNPJ/CPF Coleta/Entrega.
        /// Its FunctionalPoint declares no Mask or MaskType, so no input format is attached here.
        /// </summary>
        private string _CnpjCpfColetaEntrega;
        /// <summary>
        /// CNPJ/CPF Coleta/Entrega - TBC_PFJ_ENDERECO.CNPJ_CPF_COLETA_ENTREGA
        /// </summary>
        [DataMember(Name = "CnpjCpfColetaEntrega", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"CNPJ/CPF Coleta/Entrega", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(20)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_ENDERECO.CNPJ_CPF_COLETA_ENTREGA"), global::Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_ENDERECO.CNPJ_CPF_COLETA_ENTREGA];IsMeasure[false]")]
        public string CnpjCpfColetaEntrega
        {
            get
            {
                return _CnpjCpfColetaEntrega;
            }
            set
            {
                if (_CnpjCpfColetaEntrega != value)
                {
                    ValidateProperty("CnpjCpfColetaEntrega", value);
                    RaiseDataMemberChanging("CnpjCpfColetaEntrega");
                    _CnpjCpfColetaEntrega = value;
                    RaiseDataMemberChanged("CnpjCpfColetaEntrega");
                }
            }
        }
        /// <summary>
        /// Optional text of up to 20 characters, limited by both BeltaroStringLength and Precision,
        /// labelled Inscrição Estadual.
        /// </summary>
        private string _InscrEstadual;
        /// <summary>
        /// Inscrição Estadual - TBC_PFJ_ENDERECO.INSCR_ESTADUAL
        /// </summary>
        [DataMember(Name = "InscrEstadual", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Inscrição Estadual", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(20)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_ENDERECO.INSCR_ESTADUAL"), global::Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_ENDERECO.INSCR_ESTADUAL];IsMeasure[false]")]
        public string InscrEstadual
        {
            get
            {
                return _InscrEstadual;
            }
            set
            {
                if (_InscrEstadual != value)
                {
                    ValidateProperty("InscrEstadual", value);
                    RaiseDataMemberChanging("InscrEstadual");
                    _InscrEstadual = value;
                    RaiseDataMemberChanged("InscrEstadual");
                }
            }
        }
        /// <summary>
        /// Optional text of up to 20 characters, labelled Inscrição Municipal, with the same limits
        /// as InscrEstadual.
        /// </summary>
        private string _InscrMunicipal;
        /// <summary>
        /// Inscrição Municipal - TBC_PFJ_ENDERECO.INSCR_MUNICIPAL
        /// </summary>
        [DataMember(Name = "InscrMunicipal", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Inscrição Municipal", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(20)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_ENDERECO.INSCR_MUNICIPAL"), global::Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_ENDERECO.INSCR_MUNICIPAL];IsMeasure[false]")]
        public string InscrMunicipal
        {
            get
            {
                return _InscrMunicipal;
            }
            set
            {
                if (_InscrMunicipal != value)
                {
                    ValidateProperty("InscrMunicipal", value);
                    RaiseDataMemberChanging("InscrMunicipal");
                    _InscrMunicipal = value;
                    RaiseDataMemberChanged("InscrMunicipal");
                }
            }
        }
        /// <summary>
        /// Nullable byte, unlike LxTipoEndereco, and bound to the domain LxTipoLogradouro through a
        /// ComboBox. Null stands for a row with no value in LX_TIPO_LOGRADOURO, which the
        /// FunctionalPoint allows with IsNull[true].
        /// </summary>
        private byte? _LxTipoLogradouro;
        /// <summary>
        /// Tipo Logradouro - TBC_PFJ_ENDERECO.LX_TIPO_LOGRADOURO
        /// </summary>
        [DataMember(Name = "LxTipoLogradouro", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Tipo Logradouro", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_ENDERECO.LX_TIPO_LOGRADOURO"), global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LxTipoLogradouro];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_ENDERECO.LX_TIPO_LOGRADOURO];IsMeasure[false]")]
        public byte? LxTipoLogradouro
        {
            get
            {
                return _LxTipoLogradouro;
            }
            set
            {
                // The comparison is lifted over byte?. Null against null is equal and does
                // nothing. Null against 3 differs and runs the full sequence. 3 against 3 does
                // nothing. Clearing a set value to null therefore also validates and notifies.
                if (_LxTipoLogradouro != value)
                {
                    ValidateProperty("LxTipoLogradouro", value);
                    RaiseDataMemberChanging("LxTipoLogradouro");
                    _LxTipoLogradouro = value;
                    RaiseDataMemberChanged("LxTipoLogradouro");
                }
            }
        }
        /// <summary>
        /// Optional street text of up to 60 characters.
        /// </summary>
        private string _Logradouro;
        /// <summary>
        /// Logradouro - TBC_PFJ_ENDERECO.LOGRADOURO
        /// </summary>
        [DataMember(Name = "Logradouro", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Logradouro", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_ENDERECO.LOGRADOURO"), global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_ENDERECO.LOGRADOURO];IsMeasure[false]")]
        public string Logradouro
        {
            get
            {
                return _Logradouro;
            }
            set
            {
                if (_Logradouro != value)
                {
                    ValidateProperty("Logradouro", value);
                    RaiseDataMemberChanging("Logradouro");
                    _Logradouro = value;
                    RaiseDataMemberChanged("Logradouro");
                }
            }
        }
        /// <summary>
        /// Kept as text of up to 60 characters, not as a number. Values with letters or ranges fit,
        /// and ValidateProperty gets a string.
        /// </summary>
        private string _Numero;
        /// <summary>
        /// Número - TBC_PFJ_ENDERECO.NUMERO
        /// </summary>
        [DataMember(Name = "Numero", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Número", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_ENDERECO.NUMERO"), global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_ENDERECO.NUMERO];IsMeasure[false]")]
        public string Numero
        {
            get
            {
                return _Numero;
            }
            set
            {
                if (_Numero != value)
                {
                    ValidateProperty("Numero", value);
                    RaiseDataMemberChanging("Numero");
                    _Numero = value;
                    RaiseDataMemberChanged("Numero");
                }
            }
        }
        /// <summary>
        /// Optional text of up to 60 characters, labelled Complemento.
        /// </summary>
        private string _Complemento;
        /// <summary>
        /// Complemento - TBC_PFJ_ENDERECO.COMPLEMENTO
        /// </summary>
        [DataMember(Name = "Complemento", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Complemento", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_ENDERECO.COMPLEMENTO"), global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_ENDERECO.COMPLEMENTO];IsMeasure[false]")]
        public string Complemento
        {
            get
            {
                return _Complemento;
            }
            set
            {
                if (_Complemento != value)
                {
                    ValidateProperty("Complemento", value);
                    RaiseDataMemberChanging("Complemento");
                    _Complemento = value;
                    RaiseDataMemberChanged("Complemento");
                }
            }
        }
        /// <summary>
        /// Optional text of up to 60 characters, labelled Bairro.
        /// </summary>
        private string _Bairro;
        /// <summary>
        /// Bairro - TBC_PFJ_ENDERECO.BAIRRO
        /// </summary>
        [DataMember(Name = "Bairro", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Bairro", Description = @"", Order = 12, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_ENDERECO.BAIRRO"), global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_ENDERECO.BAIRRO];IsMeasure[false]")]
        public string Bairro
        {
            get
            {
                return _Bairro;
            }
            set
            {
                if (_Bairro != value)
                {
                    ValidateProperty("Bairro", value);
                    RaiseDataMemberChanging("Bairro");
                    _Bairro = value;
                    RaiseDataMemberChanged("Bairro");
                }
            }
        }
        /// <summary>
        /// Free text of up to 60 characters. Its FunctionalPoint names no domain or lookup, so
        /// nothing here ties it to a list of municipalities.
        /// </summary>
        private string _Municipio;
        /// <summary>
        /// Município - TBC_PFJ_ENDERECO.MUNICIPIO
        /// </summary>
        [DataMember(Name = "Municipio", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Município", Description = @"", Order = 13, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_ENDERECO.MUNICIPIO"), global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_ENDERECO.MUNICIPIO];IsMeasure[false]")]
        public string Municipio
        {
            get
            {
                return _Municipio;
            }
            set
            {
                if (_Municipio != value)
                {
                    ValidateProperty("Municipio", value);
                    RaiseDataMemberChanging("Municipio");
                    _Municipio = value;
                    RaiseDataMemberChanged("Municipio");
                }
            }
        }
        /// <summary>
        /// Limited to 4 characters by both BeltaroStringLength and Precision. Like Municipio, it is
        /// free text with no domain attached.
        /// </summary>
        private string _Uf;
        /// <summary>
        /// UF - TBC_PFJ_ENDERECO.UF
        /// </summary>
        [DataMember(Name = "Uf", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"UF", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(4)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_ENDERECO.UF"), global::Beltaro.Tools.FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_ENDERECO.UF];IsMeasure[false]")]
        public string Uf
        {
            get
            {
                return _Uf;
            }
            set
            {
                if (_Uf != value)
                {
                    ValidateProperty("Uf", value);
                    RaiseDataMemberChanging("Uf");
                    _Uf = value;
                    RaiseDataMemberChanged("Uf");
                }
            }
        }
        /// <summary>
        /// Stored as text of up to 10 characters, so leading zeros and any separator typed in are
        /// kept as entered rather than lost to numeric conversion.
        /// </summary>
        private string _Cep;
        /// <summary>
        /// CEP - TBC_PFJ_ENDERECO.CEP
        /// </summary>
        [DataMember(Name = "Cep", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"CEP", Description = @"", Order = 15, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(10)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_ENDERECO.CEP"), global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_ENDERECO.CEP];IsMeasure[false]")]
        public string Cep
        {
            get
            {
                return _Cep;
            }
            set
            {
                if (_Cep != value)
                {
                    ValidateProperty("Cep", value);
                    RaiseDataMemberChanging("Cep");
                    _Cep = value;
                    RaiseDataMemberChanged("Cep");
                }
            }
        }
        /// <summary>
        /// Optional text of up to 60 characters with no domain or lookup attached.
        /// </summary>
        private string _Pais;
        /// <summary>
        /// País - TBC_PFJ_ENDERECO.PAIS
        /// </summary>
        [DataMember(Name = "Pais", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"País", Description = @"", Order = 16, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_ENDERECO.PAIS"), global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_ENDERECO.PAIS];IsMeasure[false]")]
        public string Pais
        {
            get
            {
                return _Pais;
            }
            set
            {
                if (_Pais != value)
                {
                    ValidateProperty("Pais", value);
                    RaiseDataMemberChanging("Pais");
                    _Pais = value;
                    RaiseDataMemberChanged("Pais");
                }
            }
        }
        /// <summary>
        /// The longest text column of the row, at 250 characters, labelled Observação.
        /// </summary>
        private string _ObsEndereco;
        /// <summary>
        /// Observação - TBC_PFJ_ENDERECO.OBS_ENDERECO
        /// </summary>
        [DataMember(Name = "ObsEndereco", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Observação", Description = @"", Order = 17, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(250)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_ENDERECO.OBS_ENDERECO"), global::Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_ENDERECO.OBS_ENDERECO];IsMeasure[false]")]
        public string ObsEndereco
        {
            get
            {
                return _ObsEndereco;
            }
            set
            {
                if (_ObsEndereco != value)
                {
                    ValidateProperty("ObsEndereco", value);
                    RaiseDataMemberChanging("ObsEndereco");
                    _ObsEndereco = value;
                    RaiseDataMemberChanged("ObsEndereco");
                }
            }
        }
        /// <summary>
        /// Required boolean shown as a CheckBox. This class only stores the flag per address;
        /// nothing in it compares the flag across the addresses that share an IdPfj.
        /// </summary>
        private bool _IndicaPrincipal;
        /// <summary>
        /// Principal - TBC_PFJ_ENDERECO.INDICA_PRINCIPAL
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaPrincipal", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Principal", Description = @"", Order = 18, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_ENDERECO.INDICA_PRINCIPAL"), global::Beltaro.Tools.FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_ENDERECO.INDICA_PRINCIPAL];IsMeasure[false]")]
        public bool IndicaPrincipal
        {
            get
            {
                return _IndicaPrincipal;
            }
            set
            {
                if (_IndicaPrincipal != value)
                {
                    ValidateProperty("IndicaPrincipal", value);
                    RaiseDataMemberChanging("IndicaPrincipal");
                    _IndicaPrincipal = value;
                    RaiseDataMemberChanged("IndicaPrincipal");
                }
            }
        }
        /// <summary>
        /// Required boolean shown as a CheckBox. Like every column here, it is written by
        /// CreateMetaDataMaps with NoUpdatable false.
        /// </summary>
        private bool _Inativo;
        /// <summary>
        /// Inativo - TBC_PFJ_ENDERECO.INATIVO
        /// </summary>
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Inativo", Description = @"", Order = 19, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_ENDERECO.INATIVO"), global::Beltaro.Tools.FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_ENDERECO.INATIVO];IsMeasure[false]")]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }
        /// <summary>
        /// Nullable 12-digit integer shown through a NumericTextBox. Lifted comparison applies in
        /// the setter just as for LxTipoLogradouro, so moving between null and a number always
        /// counts as a change.
        /// </summary>
        private int? _ExIdPfjEndereco;
        /// <summary>
        /// Ex Id Pfj Endereco - TBC_PFJ_ENDERECO.EX_ID_PFJ_ENDERECO
        /// </summary>
        [DataMember(Name = "ExIdPfjEndereco", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Ex Id Pfj Endereco", Description = @"", Order = 20, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_ENDERECO.EX_ID_PFJ_ENDERECO"), global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_ENDERECO.EX_ID_PFJ_ENDERECO];IsMeasure[false]")]
        public int? ExIdPfjEndereco
        {
            get
            {
                return _ExIdPfjEndereco;
            }
            set
            {
                if (_ExIdPfjEndereco != value)
                {
                    ValidateProperty("ExIdPfjEndereco", value);
                    RaiseDataMemberChanging("ExIdPfjEndereco");
                    _ExIdPfjEndereco = value;
                    RaiseDataMemberChanged("ExIdPfjEndereco");
                }
            }
        }
        /// <summary>
        /// Required boolean. The property name, the DataMember name and the Source in
        /// CreateMetaDataMaps all use the spelling IndicaEnderecoUltilizado, and the column is
        /// INDICA_ENDERECO_ULTILIZADO. The maps match by these strings, so renaming one without the
        /// others breaks the mapping.
        /// </summary>
        private bool _IndicaEnderecoUltilizado;
        /// <summary>
        /// Endereço Utilizado - TBC_PFJ_ENDERECO.INDICA_ENDERECO_ULTILIZADO
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaEnderecoUltilizado", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Endereço Utilizado", Description = @"", Order = 21, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_PFJ_ENDERECO.INDICA_ENDERECO_ULTILIZADO"), global::Beltaro.Tools.FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ_ENDERECO.INDICA_ENDERECO_ULTILIZADO];IsMeasure[false]")]
        public bool IndicaEnderecoUltilizado
        {
            get
            {
                return _IndicaEnderecoUltilizado;
            }
            set
            {
                if (_IndicaEnderecoUltilizado != value)
                {
                    ValidateProperty("IndicaEnderecoUltilizado", value);
                    RaiseDataMemberChanging("IndicaEnderecoUltilizado");
                    _IndicaEnderecoUltilizado = value;
                    RaiseDataMemberChanged("IndicaEnderecoUltilizado");
                }
            }
        }
        /// <summary>
        /// Key named by TemporaryKeyName[IdPfjEndereco] in the class-level FunctionalPoint. It
        /// carries no BeltaroPublicationField and gets no column map, so it travels only in the
        /// data contract. AutoGenerateField = false keeps it out of automatically generated forms
        /// and grids.
        /// </summary>
        private int _TemporaryIdPfjEndereco;
        /// <summary>
        /// Id Pfj Endereco (Tmp) - Temporary Key
        /// </summary>
        [DataMember(Name = "TemporaryIdPfjEndereco", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Pfj Endereco (Tmp)", Description = @"Temporary Key", Order = 1, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        public int TemporaryIdPfjEndereco
        {
            get
            {
                // Filled lazily. When IsNullOrEmpty reports the temporary field as empty, the
                // getter copies the current _IdPfjEndereco into it before returning, so reading
                // the property writes a field. For example, with the temporary field empty and
                // IdPfjEndereco at 42, the first read stores and returns 42. Once it holds a value
                // that IsNullOrEmpty does not flag, later changes to IdPfjEndereco no longer reach
                // it.
                if (_TemporaryIdPfjEndereco.IsNullOrEmpty()) _TemporaryIdPfjEndereco = _IdPfjEndereco;
                return _TemporaryIdPfjEndereco;
            }
            set
            {
                // No ValidateProperty call and no notifications, unlike the column properties. The
                // inequality test only skips a redundant write, so listeners never learn that the
                // temporary key changed.
                if (_TemporaryIdPfjEndereco != value) _TemporaryIdPfjEndereco = value;
            }
        }
        #endregion
        #region Details Properties
        /// <summary>
        /// The parent branch reference, set by LoadParent or by direct assignment. It is not a
        /// column of the table and gets no entry in CreateMetaDataMaps.
        /// </summary>
        private TbcFilial _TbcFilial;
        /// <summary>
        /// DataMember includes the branch in the data contract, while XmlIgnore and SoapIgnore keep
        /// it out of XmlSerializer and SOAP output. IncludeAttribute together with the association,
        /// which joins IdPfj on this side to IdPfj on the branch, lets WCF RIA Services send the
        /// branch along with the address.
        /// </summary>
        [DataMember(Name = "TbcFilial", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = false)]
        [global::System.Xml.Serialization.XmlIgnore()]
        [SoapIgnore]
        [XmlAttribute]
        [IncludeAttribute]
        [AssociationAttribute("FK_TbcFilial_TbcPfjEndereco", "IdPfj", "IdPfj", IsForeignKey = true)]
        public TbcFilial TbcFilial
        {
            get
            {
                return _TbcFilial;
            }
            set
            {
                // Compared by reference, not by contents. Assigning another TbcFilial instance
                // holding the same data still raises the notification, and reassigning the same
                // instance does nothing. Only RaisePropertyChanged fires here: there is no
                // ValidateProperty call and no DataMember changing/changed pair.
                if (!ReferenceEquals(_TbcFilial, value))
                {
                    _TbcFilial = value;
                    RaisePropertyChanged("TbcFilial");
                }
            }
        }
        #endregion
        #region Metadata Properties
        /// <summary>
        /// Plain state text, initialized to "N" and reset to the same value by ResetChangeState.
        /// Its property raises no notification when set, so assigning ChangeState bypasses the
        /// tracking the column setters perform.
        /// </summary>
        private string _changeState = "N";

        /// <summary>
        /// Serialized under its own name. It carries no Display or publication attributes, so no
        /// form, filter or column map refers to it.
        /// </summary>
        [DataMember]
        public string ChangeState
        {
            get { return _changeState; }
            set { _changeState = value; }
        }
        #endregion
        #region Edm Metadata Functions
        /// <summary>
        /// Maps each field to its TBC_PFJ_ENDERECO column (IdPfj to the parent's key).
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The list comes from the base Entity implementation, which may already contain an
            // entry for this entity set. The code below looks that entry up instead of always
            // adding a new one.
            var edmEntityMaps = base.CreateMetaDataMaps();
            // Matched on the exact qualified set name. FirstOrDefault picks the first entry with
            // that name, and only that entry receives the maps added below.
            var edmEntityType = edmEntityMaps.Where(e => e.QualifiedEntitySetName == "BeltaroCadastroBase.TBC_PFJ_ENDERECO").FirstOrDefault();
            if (edmEntityType == null)
            {
                // Created only when the base list has no entry for the set. CheckExistence is set
                // to false here, and the entry is bound to the TBC_PFJ_ENDERECO type in the BM
                // namespace.
                edmEntityType = new Beltaro.Data.EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.CadastroBase.BM.TBC_PFJ_ENDERECO),
                    QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_ENDERECO"
                };
                // Appended to the list that is returned, so the new entry reaches the caller along
                // with whatever the base supplied.
                edmEntityMaps.Add(edmEntityType);
            }
            // The only map with IsKey true: IdPfjEndereco to ID_PFJ_ENDERECO in the address set.
            // It and the next map are the only two that set TargetKeyName, both to an empty
            // string. PropertiesMap.Add appends, so if the entry from the base already holds maps,
            // these come after them rather than replacing them.
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_ENDERECO.ID_PFJ_ENDERECO", Source = "IdPfjEndereco", Target = "ID_PFJ_ENDERECO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_ENDERECO", RelationPropertyName = "TBC_PFJ_ENDERECO" });
            // The only map with IsFK true. It writes IdPfj to ID_PFJ and names the TBC_PFJ entity
            // set and relation instead of the address set, which is how the row is tied to its
            // person.
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_ENDERECO.TBC_PFJ.ID_PFJ", Source = "IdPfj", Target = "ID_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ", RelationPropertyName = "TBC_PFJ" });
            // From here on, each remaining column map follows one pattern: the address entity set,
            // not a key, not a foreign key, and NoUpdatable false. Source must equal the property
            // name exactly, or the map points at nothing.
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_ENDERECO.LX_TIPO_ENDERECO", Source = "LxTipoEndereco", Target = "LX_TIPO_ENDERECO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_ENDERECO", RelationPropertyName = "TBC_PFJ_ENDERECO" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_ENDERECO.NOME_ENDERECO", Source = "NomeEndereco", Target = "NOME_ENDERECO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_ENDERECO", RelationPropertyName = "TBC_PFJ_ENDERECO" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_ENDERECO.CNPJ_CPF_COLETA_ENTREGA", Source = "CnpjCpfColetaEntrega", Target = "CNPJ_CPF_COLETA_ENTREGA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_ENDERECO", RelationPropertyName = "TBC_PFJ_ENDERECO" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_ENDERECO.INSCR_ESTADUAL", Source = "InscrEstadual", Target = "INSCR_ESTADUAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_ENDERECO", RelationPropertyName = "TBC_PFJ_ENDERECO" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_ENDERECO.INSCR_MUNICIPAL", Source = "InscrMunicipal", Target = "INSCR_MUNICIPAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_ENDERECO", RelationPropertyName = "TBC_PFJ_ENDERECO" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_ENDERECO.LX_TIPO_LOGRADOURO", Source = "LxTipoLogradouro", Target = "LX_TIPO_LOGRADOURO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_ENDERECO", RelationPropertyName = "TBC_PFJ_ENDERECO" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_ENDERECO.LOGRADOURO", Source = "Logradouro", Target = "LOGRADOURO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_ENDERECO", RelationPropertyName = "TBC_PFJ_ENDERECO" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_ENDERECO.NUMERO", Source = "Numero", Target = "NUMERO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_ENDERECO", RelationPropertyName = "TBC_PFJ_ENDERECO" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_ENDERECO.COMPLEMENTO", Source = "Complemento", Target = "COMPLEMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_ENDERECO", RelationPropertyName = "TBC_PFJ_ENDERECO" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_ENDERECO.BAIRRO", Source = "Bairro", Target = "BAIRRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_ENDERECO", RelationPropertyName = "TBC_PFJ_ENDERECO" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_ENDERECO.MUNICIPIO", Source = "Municipio", Target = "MUNICIPIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_ENDERECO", RelationPropertyName = "TBC_PFJ_ENDERECO" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_ENDERECO.UF", Source = "Uf", Target = "UF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_ENDERECO", RelationPropertyName = "TBC_PFJ_ENDERECO" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_ENDERECO.CEP", Source = "Cep", Target = "CEP", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_ENDERECO", RelationPropertyName = "TBC_PFJ_ENDERECO" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_ENDERECO.PAIS", Source = "Pais", Target = "PAIS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_ENDERECO", RelationPropertyName = "TBC_PFJ_ENDERECO" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_ENDERECO.OBS_ENDERECO", Source = "ObsEndereco", Target = "OBS_ENDERECO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_ENDERECO", RelationPropertyName = "TBC_PFJ_ENDERECO" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_ENDERECO.INDICA_PRINCIPAL", Source = "IndicaPrincipal", Target = "INDICA_PRINCIPAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_ENDERECO", RelationPropertyName = "TBC_PFJ_ENDERECO" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_ENDERECO.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_ENDERECO", RelationPropertyName = "TBC_PFJ_ENDERECO" });
            // Maps the nullable ExIdPfjEndereco like any other column. Its value, including null,
            // is written to EX_ID_PFJ_ENDERECO.
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_ENDERECO.EX_ID_PFJ_ENDERECO", Source = "ExIdPfjEndereco", Target = "EX_ID_PFJ_ENDERECO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_ENDERECO", RelationPropertyName = "TBC_PFJ_ENDERECO" });
            edmEntityType.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "TBC_PFJ_ENDERECO.INDICA_ENDERECO_ULTILIZADO", Source = "IndicaEnderecoUltilizado", Target = "INDICA_ENDERECO_ULTILIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ_ENDERECO", RelationPropertyName = "TBC_PFJ_ENDERECO" });
            // Returns the same list the base produced, now holding 21 maps for this set: one for
            // each column property from IdPfjEndereco to IndicaEnderecoUltilizado.
            return edmEntityMaps;
        }
        #endregion
    }
}
