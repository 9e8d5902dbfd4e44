/*
 * Holds one row that links a discount-reason record to a network-banner record, as a serializable
 * data entity whose nine properties are each backed by a private field. Every setter follows the
 * same sequence: it ignores a value equal to the current one, then validates the new value, raises
 * a changing notification, stores the value and raises a changed notification. The attributes tie
 * each property to a metadata key, and CreateMetaDataMaps uses that scheme to register how three
 * of the properties map to columns. The other six properties get no map from this method.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    /// <summary>
    /// Possui as informações da composição de relacionamento com a entidade LjvMotivoDescontoBandeira no metadado.
    /// </summary>
    [Serializable]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdMotivoDescontoBandeira];ReadOnly[false];Entities[LJV_MOTIVO_DESCONTO_BANDEIRA:IdMotivoDescontoBandeira|TBC_BANDEIRA_REDE:IdBandeiraRedeDesconto];SubQueryInfo[Select 1 From #ParentAlias#.LJV_MOTIVO_DESCONTO_BANDEIRA_LISTA as #Alias#];EdmEntityName[LJV_MOTIVO_DESCONTO_BANDEIRA];EntityRelations[LJV_MOTIVO_DESCONTO(LJV_MOTIVO_DESCONTO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)];EdmParentEntityName[LJV_MOTIVO_DESCONTO];IsIQueryable[true]")]
    [DataContract(Name = "LjvMotivoDescontoBandeira", IsReference = false)]
    public class LjvMotivoDescontoBandeiraParentComposition : Entity
    {
        /// <summary>
        /// Backing store for CodBandeiraRede. Because the field is private, within this class the
        /// property setter is the only code that writes it, so every change passes through
        /// validation and the two notifications.
        /// </summary>
        private string _CodBandeiraRede;
        private string _DescBandeiraRede;
        /// <summary>
        /// Backing store for IdBandeiraRedeDesconto. It defaults to 0 until a value is set, and
        /// CreateMetaDataMaps maps it as the foreign key to the banner-network entity set.
        /// </summary>
        private int _IdBandeiraRedeDesconto;
        /// <summary>
        /// The field is a short, unlike the int identifiers beside it, so IdMotivoDesconto accepts
        /// only values from -32768 to 32767. An int larger than that needs an explicit cast before
        /// it can be assigned.
        /// </summary>
        private short _IdMotivoDesconto;
        /// <summary>
        /// Backing store for the property marked with the Key attribute. CreateMetaDataMaps maps it
        /// with IsKey set to true.
        /// </summary>
        private int _IdMotivoDescontoBandeira;
        private string _DescGrupoEconomico;
        private string _DescMotivoDesconto;
        /// <summary>
        /// This is the only nullable field, so "no value" (null) is distinct from 0 and survives
        /// the equality check in the setter.
        /// </summary>
        private int? _IdGpeconFiltro;
        /// <summary>
        /// A bool field starts as false, so a new instance reads as not inactive until the setter
        /// is called with true.
        /// </summary>
        private bool _Inativo;

        /// <summary>
        /// Gets o(s) Cód. Bandeira Rede
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = @"CodBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cód. Bandeira Rede", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Cód. Bandeira Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{""CodBandeiraRede"" : ""Cód. Bandeira Rede"", ""DescBandeiraRede"" : ""Bandeira Rede"", ""IdBandeiraRedeDesconto"" : ""Id Bandeira Rede""}];LookUpColumns[{""CodBandeiraRede"" : true, ""DescBandeiraRede"" : true, ""IdBandeiraRedeDesconto"" : false}];FilterDataKey[LJV_MOTIVO_DESCONTO_BANDEIRA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodBandeiraRede#false##25:0##Cód. Bandeira Rede#0#true##::LookUpTbcBandeiraRede##true#false#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento#IQueryable###true#false", EdmKey = "LJV_MOTIVO_DESCONTO_BANDEIRA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE")]
        public string CodBandeiraRede
        {
            get
            {
                return this._CodBandeiraRede;
            }
            set
            {
                // The != operator compares string contents, not references. Assigning text equal
                // to the current value, including null over null, does nothing: no validation runs
                // and no events are raised.
                if (this._CodBandeiraRede != value)
                {
                    // Validation runs before anything changes. If ValidateProperty throws, the
                    // lines below never run, so the field keeps its old value and neither
                    // notification is raised.
                    this.ValidateProperty("CodBandeiraRede", value);
                    // The changing notification is raised before the assignment, so a handler that
                    // reads CodBandeiraRede at this point still sees the old value.
                    this.RaiseDataMemberChanging("CodBandeiraRede");
                    this._CodBandeiraRede = value;
                    // The changed notification is raised only after the field holds the new value,
                    // so handlers see the updated state.
                    this.RaiseDataMemberChanged("CodBandeiraRede");
                }
            }
        }
        /// <summary>
        /// Gets o(s) Bandeira Rede
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = @"DescBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Bandeira Rede", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Bandeira Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{""CodBandeiraRede"" : ""Cód. Bandeira Rede"", ""DescBandeiraRede"" : ""Bandeira Rede"", ""IdBandeiraRedeDesconto"" : ""Id Bandeira Rede""}];LookUpColumns[{""CodBandeiraRede"" : true, ""DescBandeiraRede"" : true, ""IdBandeiraRedeDesconto"" : false}];FilterDataKey[LJV_MOTIVO_DESCONTO_BANDEIRA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescBandeiraRede#false##60:0##Bandeira Rede#1#true##::LookUpTbcBandeiraRede##true#false#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento#IQueryable###true#false", EdmKey = "LJV_MOTIVO_DESCONTO_BANDEIRA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE")]
        public string DescBandeiraRede
        {
            get
            {
                return this._DescBandeiraRede;
            }
            set
            {
                // Equal text is skipped here as well. For example, setting the same description
                // twice raises the pair of notifications only on the first call.
                if (this._DescBandeiraRede != value)
                {
                    // The same validation is applied as for the other properties, keyed by the
                    // property name passed as a string. The string must match the property name
                    // exactly for the checks and notifications to refer to the right member.
                    this.ValidateProperty("DescBandeiraRede", value);
                    this.RaiseDataMemberChanging("DescBandeiraRede");
                    this._DescBandeiraRede = value;
                    this.RaiseDataMemberChanged("DescBandeiraRede");
                }
            }
        }
        /// <summary>
        /// Gets o(s) Id Bandeira Rede
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = @"IdBandeiraRedeDesconto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Id Bandeira Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{""CodBandeiraRede"" : ""Cód. Bandeira Rede"", ""DescBandeiraRede"" : ""Bandeira Rede"", ""IdBandeiraRedeDesconto"" : ""Id Bandeira Rede""}];LookUpColumns[{""CodBandeiraRede"" : true, ""DescBandeiraRede"" : true, ""IdBandeiraRedeDesconto"" : false}];FilterDataKey[LJV_MOTIVO_DESCONTO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdBandeiraRedeDesconto#true##12:0##Id Bandeira Rede#2#false##::LookUpTbcBandeiraRede##true#false#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento#IQueryable###true#false", EdmKey = "LJV_MOTIVO_DESCONTO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public int IdBandeiraRedeDesconto
        {
            get
            {
                return this._IdBandeiraRedeDesconto;
            }
            set
            {
                // This is an integer comparison, so re-assigning the current id, including the
                // default 0, is a no-op.
                if (this._IdBandeiraRedeDesconto != value)
                {
                    // The value is validated before the foreign-key field changes. A rejected id
                    // leaves the previous link in place.
                    this.ValidateProperty("IdBandeiraRedeDesconto", value);
                    this.RaiseDataMemberChanging("IdBandeiraRedeDesconto");
                    this._IdBandeiraRedeDesconto = value;
                    this.RaiseDataMemberChanged("IdBandeiraRedeDesconto");
                }
            }
        }
        /// <summary>
        /// Gets o(s) Id Motivo Desconto
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = @"IdMotivoDesconto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Motivo Desconto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_MOTIVO_DESCONTO_BANDEIRA.LJV_MOTIVO_DESCONTO.ID_MOTIVO_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_MOTIVO_DESCONTO_BANDEIRA.LJV_MOTIVO_DESCONTO.ID_MOTIVO_DESCONTO")]
        public short IdMotivoDesconto
        {
            get
            {
                return this._IdMotivoDesconto;
            }
            set
            {
                // The comparison is between two shorts. For example, setting 7 when the field
                // already holds 7 returns immediately without any notification.
                if (this._IdMotivoDesconto != value)
                {
                    this.ValidateProperty("IdMotivoDesconto", value);
                    this.RaiseDataMemberChanging("IdMotivoDesconto");
                    this._IdMotivoDesconto = value;
                    this.RaiseDataMemberChanged("IdMotivoDesconto");
                }
            }
        }
        /// <summary>
        /// Gets o(s) Id Motivo Desconto Bandeira
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = @"IdMotivoDescontoBandeira", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Motivo Desconto Bandeira", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_MOTIVO_DESCONTO_BANDEIRA.ID_MOTIVO_DESCONTO_BANDEIRA];IsMeasure[false]")]
        [Key()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_MOTIVO_DESCONTO_BANDEIRA.ID_MOTIVO_DESCONTO_BANDEIRA")]
        public int IdMotivoDescontoBandeira
        {
            get
            {
                return this._IdMotivoDescontoBandeira;
            }
            set
            {
                // Changing the key property goes through the same guard, validation and
                // notifications as any other property. The setter itself places no extra
                // restriction on altering the key.
                if (this._IdMotivoDescontoBandeira != value)
                {
                    this.ValidateProperty("IdMotivoDescontoBandeira", value);
                    // Listeners are told about the key change before it happens, so they can still
                    // read the old key during the changing notification.
                    this.RaiseDataMemberChanging("IdMotivoDescontoBandeira");
                    this._IdMotivoDescontoBandeira = value;
                    this.RaiseDataMemberChanged("IdMotivoDescontoBandeira");
                }
            }
        }
        /// <summary>
        /// Gets o(s) Grupo Econômico
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = @"DescGrupoEconomico", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_MOTIVO_DESCONTO_BANDEIRA.LJV_MOTIVO_DESCONTO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_MOTIVO_DESCONTO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public string DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico;
            }
            set
            {
                // A null value and an empty string are different values here. For example,
                // replacing null with "" counts as a change and raises both notifications.
                if (this._DescGrupoEconomico != value)
                {
                    this.ValidateProperty("DescGrupoEconomico", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    this._DescGrupoEconomico = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        /// <summary>
        /// Gets o(s) Motivo
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = @"DescMotivoDesconto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Motivo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_MOTIVO_DESCONTO_BANDEIRA.LJV_MOTIVO_DESCONTO.DESC_MOTIVO_DESCONTO];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_MOTIVO_DESCONTO.DESC_MOTIVO_DESCONTO")]
        public string DescMotivoDesconto
        {
            get
            {
                return this._DescMotivoDesconto;
            }
            set
            {
                if (this._DescMotivoDesconto != value)
                {
                    // Validation gets the candidate value before the changing notification. The
                    // notification order is therefore always validate, changing, assign, changed.
                    this.ValidateProperty("DescMotivoDesconto", value);
                    this.RaiseDataMemberChanging("DescMotivoDesconto");
                    this._DescMotivoDesconto = value;
                    this.RaiseDataMemberChanged("DescMotivoDesconto");
                }
            }
        }
        /// <summary>
        /// Gets o(s) Cód. Grupo Econômico
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = @"IdGpeconFiltro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cód. Grupo Econômico", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_MOTIVO_DESCONTO_BANDEIRA.LJV_MOTIVO_DESCONTO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_MOTIVO_DESCONTO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int? IdGpeconFiltro
        {
            get
            {
                return this._IdGpeconFiltro;
            }
            set
            {
                // The nullable comparison is lifted. For example, null != 5 is true and 5 != null
                // is true, so both go through the change path, while null != null is false and is
                // skipped.
                if (this._IdGpeconFiltro != value)
                {
                    // The value passed to validation may be null, since the property type is int?.
                    this.ValidateProperty("IdGpeconFiltro", value);
                    this.RaiseDataMemberChanging("IdGpeconFiltro");
                    this._IdGpeconFiltro = value;
                    this.RaiseDataMemberChanged("IdGpeconFiltro");
                }
            }
        }
        /// <summary>
        /// Gets o(s) Inativo
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = @"Inativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_MOTIVO_DESCONTO_BANDEIRA.LJV_MOTIVO_DESCONTO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LJV_MOTIVO_DESCONTO.INATIVO")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                // Only a real flip between true and false passes this guard. Setting true twice
                // raises the notifications once.
                if (this._Inativo != value)
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    // The field is assigned between the two notifications, the same as in every
                    // other setter in this class.
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        /// <inheritDoc/>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base implementation supplies the starting list. This method adds to that list
            // and returns it rather than building a new one.
            var entityMetaDatas = base.CreateMetaDataMaps();
            // The entry is found by its qualified entity-set name. FirstOrDefault returns the
            // first match if several exist, and null if none exists, which the branch below
            // handles.
            EdmEntityMetaData entityMetaData = entityMetaDatas.Where(e=>e.QualifiedEntitySetName == "BeltaroOperacional.LJV_MOTIVO_DESCONTO_BANDEIRA").FirstOrDefault();
            // When the base list has no entry for this entity set, one is created so the property
            // maps below have somewhere to go.
            if (entityMetaData == null)
            {
                // The new entry sets CheckExistence to false and binds the entity set name to the
                // LJV_MOTIVO_DESCONTO_BANDEIRA type from the Beltaro.Operacional.BM namespace.
                entityMetaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO_BANDEIRA),
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DESCONTO_BANDEIRA"
                };

                // The new entry is added to the list before the maps are attached. Because it is
                // the same object, the maps added below are visible through the returned list.
                entityMetaDatas.Add(entityMetaData);
            }

            // This maps IdMotivoDescontoBandeira to column ID_MOTIVO_DESCONTO_BANDEIRA as the key.
            // Its EdmKey is the same string as the one in that property's publication attribute.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "LJV_MOTIVO_DESCONTO_BANDEIRA.ID_MOTIVO_DESCONTO_BANDEIRA", Source = "IdMotivoDescontoBandeira", Target = "ID_MOTIVO_DESCONTO_BANDEIRA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DESCONTO_BANDEIRA", RelationPropertyName = "LJV_MOTIVO_DESCONTO_BANDEIRA"});;
            // This is a foreign key into the TBC_BANDEIRA_REDE set. The source property
            // IdBandeiraRedeDesconto maps to column ID_BANDEIRA_REDE, so the property name and the
            // column name differ.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "LJV_MOTIVO_DESCONTO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE", Source = "IdBandeiraRedeDesconto", Target = "ID_BANDEIRA_REDE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE", RelationPropertyName = "TBC_BANDEIRA_REDE"});;
            // This is the second foreign key, from IdMotivoDesconto to ID_MOTIVO_DESCONTO in the
            // LJV_MOTIVO_DESCONTO set. Each call to this method appends these three maps to the
            // entry's PropertiesMap.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "LJV_MOTIVO_DESCONTO_BANDEIRA.LJV_MOTIVO_DESCONTO.ID_MOTIVO_DESCONTO", Source = "IdMotivoDesconto", Target = "ID_MOTIVO_DESCONTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DESCONTO", RelationPropertyName = "LJV_MOTIVO_DESCONTO"});;
            
            // The returned list is the base list, now holding the entry for this entity set with
            // the three maps added.
            return entityMetaDatas;
        }
    }
}
