/*
 * Holds one row of LJV_MOTIVO_DEVOLUCAO_BANDEIRA, which links a return reason in
 * LJV_MOTIVO_DEVOLUCAO to a row of TBC_BANDEIRA_REDE. The row also carries read-along fields from
 * both of those tables. Every property setter runs the same Entity base sequence: an equality
 * guard, validation, a changing event, the assignment and a changed event. Display, lookup and
 * column details are declared in attributes rather than in code. CreateMetaDataMaps extends the
 * base class's metadata list so that only the key and the two foreign-key properties are mapped to
 * their columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Beltaro.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.Runtime.Versioning;

namespace Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao
{
    // CLR PARA USO DA COMPOSIÇÃO
    [DataContract(IsReference = false, Name = "LjvMotivoDevolucaoBandeira")]
    [FunctionalPointAttribute(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdMotivoDevolucaoBandeira];ReadOnly[false];Entities[LJV_MOTIVO_DEVOLUCAO_BANDEIRA:IdMotivoDevolucaoBandeira|TBC_BANDEIRA_REDE:IdBandeiraRedeDevolucao];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LJV_MOTIVO_DEVOLUCAO_BANDEIRA];EntityRelations[LJV_MOTIVO_DEVOLUCAO(LJV_MOTIVO_DEVOLUCAO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)];EdmParentEntityName[LJV_MOTIVO_DEVOLUCAO];IsIQueryable[true]")]
    [Serializable()]
    public class LjvMotivoDevolucaoBandeiraParentComposition : Beltaro.Data.Entity
    {
        // MEMBERS

        private String _CodBandeiraRede;

        /// <summary>
        /// The code of the card brand network, limited to 25 characters by BeltaroStringLength. It
        /// is filled through the LookUpTbcBandeiraRede lookup together with DescBandeiraRede and
        /// IdBandeiraRedeDevolucao, so the three should change together.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint(@"Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Cód. Bandeira Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{""CodBandeiraRede"" : ""Cód. Bandeira Rede"", ""DescBandeiraRede"" : ""Bandeira Rede"", ""IdBandeiraRedeDevolucao"" : ""Id Bandeira Rede""}];LookUpColumns[{""CodBandeiraRede"" : true, ""DescBandeiraRede"" : true, ""IdBandeiraRedeDevolucao"" : false}];FilterDataKey[LJV_MOTIVO_DEVOLUCAO_BANDEIRA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroStringLength(25)]
        [Display(Name = "Cód. Bandeira Rede", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodBandeiraRede#false##25:0##Cód. Bandeira Rede#0#true##::LookUpTbcBandeiraRede##true#false#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao#IQueryable###true#false", EdmKey = "LJV_MOTIVO_DEVOLUCAO_BANDEIRA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE")]
        public String CodBandeiraRede
        {
            // Returns the backing field directly. It is null until something assigns it.
            get
            {
                return _CodBandeiraRede;
            }
            set
            {
                // The guard makes assigning the current value a no-op, so no validation runs and
                // no events fire. For strings, != compares contents. Writing "A" over "A"
                // therefore does nothing, while writing an empty string over null counts as a
                // change.
                if (_CodBandeiraRede != value)
                {
                    // Validation receives the proposed value while the field still holds the old
                    // one. It runs ahead of both notifications, so a rule judges the candidate
                    // before it is stored.
                    ValidateProperty("CodBandeiraRede", value);
                    // Changing is raised before the assignment, so its handlers can still read the
                    // old value.
                    RaiseDataMemberChanging("CodBandeiraRede");
                    _CodBandeiraRede = value;
                    RaiseDataMemberChanged("CodBandeiraRede");
                }
            }
        }
        /// <summary>
        /// Backing field for the network description; null on a new instance.
        /// </summary>
        private String _DescBandeiraRede;

        /// <summary>
        /// IsRequired makes the DataContractSerializer expect this member when reading.
        /// EmitDefaultValue true writes it out even when it is null. The XmlAttribute puts it in an
        /// attribute under XmlSerializer.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Bandeira Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{""CodBandeiraRede"" : ""Cód. Bandeira Rede"", ""DescBandeiraRede"" : ""Bandeira Rede"", ""IdBandeiraRedeDevolucao"" : ""Id Bandeira Rede""}];LookUpColumns[{""CodBandeiraRede"" : true, ""DescBandeiraRede"" : true, ""IdBandeiraRedeDevolucao"" : false}];FilterDataKey[LJV_MOTIVO_DEVOLUCAO_BANDEIRA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [Display(Name = "Bandeira Rede", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescBandeiraRede#false##60:0##Bandeira Rede#1#true##::LookUpTbcBandeiraRede##true#false#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao#IQueryable###true#false", EdmKey = "LJV_MOTIVO_DEVOLUCAO_BANDEIRA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE")]
        public String DescBandeiraRede
        {
            get
            {
                return _DescBandeiraRede;
            }
            set
            {
                // Same guard, validate, notify sequence as CodBandeiraRede. This setter does not
                // touch CodBandeiraRede or IdBandeiraRedeDevolucao, so whoever assigns the lookup
                // fields must keep them in step.
                if (_DescBandeiraRede != value)
                {
                    ValidateProperty("DescBandeiraRede", value);
                    RaiseDataMemberChanging("DescBandeiraRede");
                    _DescBandeiraRede = value;
                    RaiseDataMemberChanged("DescBandeiraRede");
                }
            }
        }
        /// <summary>
        /// Backing field for the foreign key to TBC_BANDEIRA_REDE. An instance that was never
        /// assigned holds 0.
        /// </summary>
        private Int32 _IdBandeiraRedeDevolucao;

        /// <summary>
        /// The property name differs from its column. CreateMetaDataMaps pairs Source
        /// "IdBandeiraRedeDevolucao" with Target "ID_BANDEIRA_REDE" by string, so renaming this
        /// property also means editing that map's Source.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdBandeiraRedeDevolucao", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Id Bandeira Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{""CodBandeiraRede"" : ""Cód. Bandeira Rede"", ""DescBandeiraRede"" : ""Bandeira Rede"", ""IdBandeiraRedeDevolucao"" : ""Id Bandeira Rede""}];LookUpColumns[{""CodBandeiraRede"" : true, ""DescBandeiraRede"" : true, ""IdBandeiraRedeDevolucao"" : false}];FilterDataKey[LJV_MOTIVO_DEVOLUCAO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdBandeiraRedeDevolucao#true##12:0##Id Bandeira Rede#2#false##::LookUpTbcBandeiraRede##true#false#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao#IQueryable###true#false", EdmKey = "LJV_MOTIVO_DEVOLUCAO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public Int32 IdBandeiraRedeDevolucao
        {
            get
            {
                return _IdBandeiraRedeDevolucao;
            }
            set
            {
                // For Int32 the guard is numeric equality. Assigning 0 to a new instance changes
                // nothing and raises no events.
                if (_IdBandeiraRedeDevolucao != value)
                {
                    ValidateProperty("IdBandeiraRedeDevolucao", value);
                    RaiseDataMemberChanging("IdBandeiraRedeDevolucao");
                    _IdBandeiraRedeDevolucao = value;
                    RaiseDataMemberChanged("IdBandeiraRedeDevolucao");
                }
            }
        }
        /// <summary>
        /// Int16 backing field, so the parent reason id can only hold values from -32768 to 32767.
        /// It defaults to 0.
        /// </summary>
        private Int16 _IdMotivoDevolucao;

        /// <summary>
        /// This id is the foreign key to LJV_MOTIVO_DEVOLUCAO. CreateMetaDataMaps maps it with
        /// Target ID_MOTIVO_DEVOLUCAO. Its LookUpInfo is empty, so unlike the network fields it is
        /// not filled by a lookup.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdMotivoDevolucao", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_MOTIVO_DEVOLUCAO_BANDEIRA.LJV_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO];IsMeasure[false]")]
        [Display(Name = "Id Motivo Devolucao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_MOTIVO_DEVOLUCAO_BANDEIRA.LJV_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO")]
        public Int16 IdMotivoDevolucao
        {
            get
            {
                return _IdMotivoDevolucao;
            }
            set
            {
                // An Int16 value is compared numerically. Passing an int literal larger than 32767
                // would not compile here without a cast, which wraps the value.
                if (_IdMotivoDevolucao != value)
                {
                    ValidateProperty("IdMotivoDevolucao", value);
                    RaiseDataMemberChanging("IdMotivoDevolucao");
                    _IdMotivoDevolucao = value;
                    RaiseDataMemberChanged("IdMotivoDevolucao");
                }
            }
        }
        /// <summary>
        /// Primary-key backing field; 0 until assigned.
        /// </summary>
        private Int32 _IdMotivoDevolucaoBandeira;

        /// <summary>
        /// Key marks this as the entity key. The class-level attribute names this same property as
        /// TemporaryKeyName, and its FunctionalPoint string sets IsAutomaticSequency to true.
        /// </summary>
        [Key()]
        [DataMember(IsRequired = true, Name = "IdMotivoDevolucaoBandeira", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_MOTIVO_DEVOLUCAO_BANDEIRA.ID_MOTIVO_DEVOLUCAO_BANDEIRA];IsMeasure[false]")]
        [Display(Name = "Id Motivo Devolucao Bandeira", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_MOTIVO_DEVOLUCAO_BANDEIRA.ID_MOTIVO_DEVOLUCAO_BANDEIRA")]
        public Int32 IdMotivoDevolucaoBandeira
        {
            get
            {
                return _IdMotivoDevolucaoBandeira;
            }
            set
            {
                // Changing the key on a live object goes through the same validation and events as
                // any other field. Nothing here prevents it.
                if (_IdMotivoDevolucaoBandeira != value)
                {
                    ValidateProperty("IdMotivoDevolucaoBandeira", value);
                    RaiseDataMemberChanging("IdMotivoDevolucaoBandeira");
                    _IdMotivoDevolucaoBandeira = value;
                    RaiseDataMemberChanged("IdMotivoDevolucaoBandeira");
                }
            }
        }
        /// <summary>
        /// Backing field for a flag taken from the parent LJV_MOTIVO_DEVOLUCAO row; false by
        /// default.
        /// </summary>
        private Boolean _AprovacaoGerente;

        /// <summary>
        /// The EdmKey points at LJV_MOTIVO_DEVOLUCAO rather than the link table, and
        /// ExcludedAsFilter is true. CreateMetaDataMaps adds no property map for this field or for
        /// the three parent fields that follow.
        /// </summary>
        [DataMember(IsRequired = true, Name = "AprovacaoGerente", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_MOTIVO_DEVOLUCAO_BANDEIRA.LJV_MOTIVO_DEVOLUCAO.APROVACAO_GERENTE];IsMeasure[false]")]
        [Display(Name = "Aprovação Gerente", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_MOTIVO_DEVOLUCAO.APROVACAO_GERENTE")]
        public Boolean AprovacaoGerente
        {
            get
            {
                return _AprovacaoGerente;
            }
            set
            {
                // For Boolean the guard reduces to "flips only". Assigning false to a new instance
                // raises nothing.
                if (_AprovacaoGerente != value)
                {
                    ValidateProperty("AprovacaoGerente", value);
                    RaiseDataMemberChanging("AprovacaoGerente");
                    _AprovacaoGerente = value;
                    RaiseDataMemberChanged("AprovacaoGerente");
                }
            }
        }
        /// <summary>
        /// Code of the parent reason. BeltaroStringLength caps it at 5 characters.
        /// </summary>
        private String _CodMotivoDevolucao;

        /// <summary>
        /// Like AprovacaoGerente, this maps through an EdmKey on LJV_MOTIVO_DEVOLUCAO and is
        /// excluded as a filter. It appears on the row for display alongside the link data.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodMotivoDevolucao", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_MOTIVO_DEVOLUCAO_BANDEIRA.LJV_MOTIVO_DEVOLUCAO.COD_MOTIVO_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroStringLength(5)]
        [Display(Name = "Código Motivo Devolução", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_MOTIVO_DEVOLUCAO.COD_MOTIVO_DEVOLUCAO")]
        public String CodMotivoDevolucao
        {
            get
            {
                return _CodMotivoDevolucao;
            }
            set
            {
                if (_CodMotivoDevolucao != value)
                {
                    ValidateProperty("CodMotivoDevolucao", value);
                    RaiseDataMemberChanging("CodMotivoDevolucao");
                    _CodMotivoDevolucao = value;
                    RaiseDataMemberChanged("CodMotivoDevolucao");
                }
            }
        }
        /// <summary>
        /// Description of the parent reason, capped at 60 characters by BeltaroStringLength.
        /// </summary>
        private String _DescMotivoDevolucao;

        /// <summary>
        /// Shares the same parent-table EdmKey pattern and filter exclusion as CodMotivoDevolucao.
        /// It has no property map in CreateMetaDataMaps.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescMotivoDevolucao", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_MOTIVO_DEVOLUCAO_BANDEIRA.LJV_MOTIVO_DEVOLUCAO.DESC_MOTIVO_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [Display(Name = "Motivo Devolução", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_MOTIVO_DEVOLUCAO.DESC_MOTIVO_DEVOLUCAO")]
        public String DescMotivoDevolucao
        {
            get
            {
                return _DescMotivoDevolucao;
            }
            set
            {
                if (_DescMotivoDevolucao != value)
                {
                    ValidateProperty("DescMotivoDevolucao", value);
                    RaiseDataMemberChanging("DescMotivoDevolucao");
                    _DescMotivoDevolucao = value;
                    RaiseDataMemberChanged("DescMotivoDevolucao");
                }
            }
        }
        /// <summary>
        /// Inactive flag copied from the parent reason row; false by default.
        /// </summary>
        private Boolean _Inativo;

        /// <summary>
        /// Parent-table field, excluded as a filter. Nothing in this class reads it to hide or skip
        /// the row.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_MOTIVO_DEVOLUCAO_BANDEIRA.LJV_MOTIVO_DEVOLUCAO.INATIVO];IsMeasure[false]")]
        [Display(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_MOTIVO_DEVOLUCAO.INATIVO")]
        public Boolean Inativo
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

        // METHODS

        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            /* Information returned by entity - LJV_MOTIVO_DEVOLUCAO_BANDEIRA */
            List<EdmEntityMetaData> result;

            // Starts from the maps the Entity base class builds, so this override extends that
            // list instead of replacing it.
            result = base.CreateMetaDataMaps();

            EdmEntityMetaData ljvMotivoDevolucaoBandeira;
            // Finds the link table's entry by its qualified set name. FirstOrDefault yields the
            // first match, or null when the base produced no such entry.
            ljvMotivoDevolucaoBandeira = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_MOTIVO_DEVOLUCAO_BANDEIRA").FirstOrDefault();

            // Only when no entry exists is a new one built. It is bound to the
            // LJV_MOTIVO_DEVOLUCAO_BANDEIRA type in Beltaro.Operacional.BM, with CheckExistence
            // set to false.
            if (ljvMotivoDevolucaoBandeira == null)
            {
                ljvMotivoDevolucaoBandeira = new EdmEntityMetaData() { 
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO_BANDEIRA),
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DEVOLUCAO_BANDEIRA"
                };
                // The new entry is added to result before the maps below are attached. Either
                // branch therefore leaves the three maps on an entry inside the returned list.
                result.Add(ljvMotivoDevolucaoBandeira);
            }
            // Key map: IsKey true, IsFK false, NoUpdatable false. Source is the property on this
            // class and Target is the column, both given as strings, so a rename on either side
            // has to be repeated here.
            ljvMotivoDevolucaoBandeira.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_MOTIVO_DEVOLUCAO_BANDEIRA.ID_MOTIVO_DEVOLUCAO_BANDEIRA", Source = "IdMotivoDevolucaoBandeira", Target = "ID_MOTIVO_DEVOLUCAO_BANDEIRA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DEVOLUCAO_BANDEIRA", 
                RelationPropertyName = "LJV_MOTIVO_DEVOLUCAO_BANDEIRA" }); 
            // Foreign-key map for the network. It is attached to the link-table entry, but its
            // QualifiedEntitySetName and RelationPropertyName name TBC_BANDEIRA_REDE. Its Target
            // drops the Devolucao suffix that the property name carries.
            ljvMotivoDevolucaoBandeira.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_MOTIVO_DEVOLUCAO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE", Source = "IdBandeiraRedeDevolucao", Target = "ID_BANDEIRA_REDE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE", 
                RelationPropertyName = "TBC_BANDEIRA_REDE" }); 
            // Foreign-key map for the parent reason, naming LJV_MOTIVO_DEVOLUCAO as both set and
            // relation. This matches the EdmParentEntityName declared in the class attribute.
            ljvMotivoDevolucaoBandeira.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_MOTIVO_DEVOLUCAO_BANDEIRA.LJV_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO", Source = "IdMotivoDevolucao", Target = "ID_MOTIVO_DEVOLUCAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DEVOLUCAO", 
                RelationPropertyName = "LJV_MOTIVO_DEVOLUCAO" }); 
                        
            // Returns the same list the base produced, plus at most one new entry, with three
            // property maps appended to the link-table entry.
            return result;
        }

    }
}
