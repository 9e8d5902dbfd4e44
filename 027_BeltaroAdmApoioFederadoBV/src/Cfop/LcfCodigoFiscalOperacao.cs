/*
 * Defines the CFOP view entity that the service's queries project into. It has ten editable
 * properties backed by LCF_CODIGO_FISCAL_OPERACAO columns and seven read-only ones filled from the
 * related country row and the superior CFOP. Each setter returns at once when the value is
 * unchanged; otherwise it validates the new value, raises the changing notification, stores the
 * value and raises the changed notification. CreateMetaDataMaps tells the base Entity how the ten
 * own properties map to their columns, with ID_CFOP as the only key, while the joined display
 * properties get no map entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Federado.BM;
using Beltaro.Tools;
using DataAnnotations = System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.Apoio.Federado.BV.Cfop
{
    ///<summary>
    ///Beltaro.Adm.Apoio.Federado.BV.Cfop.LcfCodigoFiscalOperacao implementation of entity view (over LCF_CODIGO_FISCAL_OPERACAO)
    ///</summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];CompositionHierarchy[LcfCodigoFiscalOperacao];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[LCF_CODIGO_FISCAL_OPERACAO];EntityRelations[GEO_PAIS(GEO_PAIS)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO1)];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.Apoio.Federado.BV.Cfop.LcfCodigoFiscalOperacao")]
    [Serializable]
    [DataContract(IsReference = false, Name = "LcfCodigoFiscalOperacao")]
    public partial class LcfCodigoFiscalOperacao : Beltaro.Data.Entity
    {
        /// <summary>
        /// Returns a one-element list holding only this instance; the view declares no child
        /// entities to add to it.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            List<Object> ret = new List<Object> { this };
            return ret;
        }

        /// <summary>
        /// The body is empty; the class declares no detail collections for it to clear.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Backing fields for the properties below, each written through its property's setter in
        /// the code shown, so the change check and notifications run on each such assignment.
        /// </summary>
        private string _CodCfop;
        private string _CodCfopSuperior;
        private string _CodPaisBc;
        private string _CodPaisSiscomex;
        private string _DescCfop;
        private string _DescCfopSuperior;
        private string _DescPais;
        private string _DescPaisOnu;
        /// <summary>
        /// Defaults to 0, the value that OnSavingChanges treats as not yet assigned on insert.
        /// </summary>
        private short _IdCfop;
        /// <summary>
        /// Null means the CFOP has no superior. In that case OnSavingChanges leaves NivelCfop alone
        /// unless it is 0, which it turns into 1.
        /// </summary>
        private short? _IdCfopSuperior;
        private short _IdPais;
        private bool _Inativo;
        private byte _LxRegiaoCfop;
        private byte _LxTipoCfop;
        private byte _NivelCfop;
        private string _ObsCfop;
        private string _SiglaPais;

        /// <summary>
        /// Editable code column of at most 10 characters by BeltaroStringLength. Its FilterDataKey,
        /// LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP, is the same string that
        /// GetExcludedFiltersLcfCodigoFiscalOperacao looks for in the disabled list.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodCfop")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "CodCfop", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP];IsMeasure[false]")]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP")]
        public string CodCfop
        {
            get { return _CodCfop; }
            set
            {
                // Assigning the current value returns here with no validation and no events.
                // String inequality compares by value, so an equal copy of the text, or null over
                // null, is also a no-op.
                if (_CodCfop != value)
                {
                    // Validation receives the new value while the field still holds the old one.
                    ValidateProperty("CodCfop", value);
                    // Changing is raised before the store and Changed after it, so handlers of the
                    // first still read the old value through the getter and handlers of the second
                    // read the new one.
                    RaiseDataMemberChanging("CodCfop");
                    _CodCfop = value;
                    RaiseDataMemberChanged("CodCfop");
                }
            }
        }
        /// <summary>
        /// Read-only code of the superior CFOP, filled through the self reference
        /// LCF_CODIGO_FISCAL_OPERACAO1 only by the queries that include associations. Unlike
        /// CodCfop, it carries no string length attribute.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodCfopSuperior")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodCfopSuperior", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.LCF_CODIGO_FISCAL_OPERACAO1.COD_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.LCF_CODIGO_FISCAL_OPERACAO1.COD_CFOP")]
        public string CodCfopSuperior
        {
            get { return _CodCfopSuperior; }
            set
            {
                if (_CodCfopSuperior != value)
                {
                    // Follows the same validate, changing, store and changed order as CodCfop,
                    // even though the property is not editable.
                    ValidateProperty("CodCfopSuperior", value);
                    RaiseDataMemberChanging("CodCfopSuperior");
                    _CodCfopSuperior = value;
                    RaiseDataMemberChanged("CodCfopSuperior");
                }
            }
        }
        /// <summary>
        /// Country column read from GEO_PAIS. GetLcfCodigoFiscalOperacaoNoAssociations and its
        /// search variant never set it, so it stays null there.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodPaisBc")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodPaisBc", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.GEO_PAIS.COD_PAIS_BC];IsMeasure[false]")]
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.GEO_PAIS.COD_PAIS_BC")]
        public string CodPaisBc
        {
            get { return _CodPaisBc; }
            set
            {
                if (_CodPaisBc != value)
                {
                    ValidateProperty("CodPaisBc", value);
                    RaiseDataMemberChanging("CodPaisBc");
                    _CodPaisBc = value;
                    RaiseDataMemberChanged("CodPaisBc");
                }
            }
        }
        /// <summary>
        /// Another GEO_PAIS column, limited to 5 characters. It has no entry in CreateMetaDataMaps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodPaisSiscomex")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodPaisSiscomex", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.GEO_PAIS.COD_PAIS_SISCOMEX];IsMeasure[false]")]
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.GEO_PAIS.COD_PAIS_SISCOMEX")]
        public string CodPaisSiscomex
        {
            get { return _CodPaisSiscomex; }
            set
            {
                if (_CodPaisSiscomex != value)
                {
                    ValidateProperty("CodPaisSiscomex", value);
                    RaiseDataMemberChanging("CodPaisSiscomex");
                    _CodPaisSiscomex = value;
                    RaiseDataMemberChanged("CodPaisSiscomex");
                }
            }
        }
        /// <summary>
        /// Editable description of at most 250 characters, and one of the ten properties mapped
        /// back to a column in CreateMetaDataMaps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescCfop")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DescCfop", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[250:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP];IsMeasure[false]")]
        [BeltaroStringLength(250)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP")]
        public string DescCfop
        {
            get { return _DescCfop; }
            set
            {
                if (_DescCfop != value)
                {
                    ValidateProperty("DescCfop", value);
                    RaiseDataMemberChanging("DescCfop");
                    _DescCfop = value;
                    RaiseDataMemberChanged("DescCfop");
                }
            }
        }
        /// <summary>
        /// Description of the superior CFOP, read through the same self reference as
        /// CodCfopSuperior. Its FilterDataKey walks LCF_CODIGO_FISCAL_OPERACAO1, so the key has
        /// three parts instead of the two of the own columns.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescCfopSuperior")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescCfopSuperior", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.LCF_CODIGO_FISCAL_OPERACAO1.DESC_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.LCF_CODIGO_FISCAL_OPERACAO1.DESC_CFOP")]
        public string DescCfopSuperior
        {
            get { return _DescCfopSuperior; }
            set
            {
                if (_DescCfopSuperior != value)
                {
                    ValidateProperty("DescCfopSuperior", value);
                    RaiseDataMemberChanging("DescCfopSuperior");
                    _DescCfopSuperior = value;
                    RaiseDataMemberChanged("DescCfopSuperior");
                }
            }
        }
        /// <summary>
        /// Country description from GEO_PAIS, at most 60 characters and read-only in this view.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescPais")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescPais", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.GEO_PAIS.DESC_PAIS];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.GEO_PAIS.DESC_PAIS")]
        public string DescPais
        {
            get { return _DescPais; }
            set
            {
                if (_DescPais != value)
                {
                    ValidateProperty("DescPais", value);
                    RaiseDataMemberChanging("DescPais");
                    _DescPais = value;
                    RaiseDataMemberChanged("DescPais");
                }
            }
        }
        /// <summary>
        /// The country's alternative description from GEO_PAIS, with the same 60-character limit as
        /// DescPais and display order 8, directly after it.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescPaisOnu")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescPaisOnu", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.GEO_PAIS.DESC_PAIS_ONU];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.GEO_PAIS.DESC_PAIS_ONU")]
        public string DescPaisOnu
        {
            get { return _DescPaisOnu; }
            set
            {
                if (_DescPaisOnu != value)
                {
                    ValidateProperty("DescPaisOnu", value);
                    RaiseDataMemberChanging("DescPaisOnu");
                    _DescPaisOnu = value;
                    RaiseDataMemberChanged("DescPaisOnu");
                }
            }
        }
        /// <summary>
        /// The single key of the view. It is marked Key, and IsRequired in the data contract makes
        /// deserialization fail when it is absent. On insert, OnSavingChanges replaces a value of 0
        /// with the largest stored ID_CFOP plus one: 41 becomes 42, and an empty table gives 1.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdCfop")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Key()]
        [DataAnnotations.Display(Name = "IdCfop", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP")]
        public short IdCfop
        {
            get { return _IdCfop; }
            set
            {
                // Compares short values, so reassigning the same id raises nothing.
                if (_IdCfop != value)
                {
                    ValidateProperty("IdCfop", value);
                    RaiseDataMemberChanging("IdCfop");
                    _IdCfop = value;
                    RaiseDataMemberChanged("IdCfop");
                }
            }
        }
        /// <summary>
        /// Nullable id of another CFOP, with no XmlAttribute, which XmlSerializer does not accept
        /// on a nullable value type. When it is set, OnSavingChanges reads that CFOP's NIVEL_CFOP
        /// and sets NivelCfop one higher. An id that matches no row leaves NivelCfop as it was.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdCfopSuperior")]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdCfopSuperior", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP_SUPERIOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP_SUPERIOR")]
        public short? IdCfopSuperior
        {
            get { return _IdCfopSuperior; }
            set
            {
                // Nullable comparison: null over null is no change, while null over a value, or a
                // value over null, is a change.
                if (_IdCfopSuperior != value)
                {
                    ValidateProperty("IdCfopSuperior", value);
                    RaiseDataMemberChanging("IdCfopSuperior");
                    _IdCfopSuperior = value;
                    RaiseDataMemberChanged("IdCfopSuperior");
                }
            }
        }
        /// <summary>
        /// Country id of the row. The queries read DescPais, SiglaPais and the other country fields
        /// through the row's GEO_PAIS navigation, not through this value.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdPais")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdPais", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.ID_PAIS")]
        public short IdPais
        {
            get { return _IdPais; }
            set
            {
                if (_IdPais != value)
                {
                    // Validation sees the new id before listeners are told of the change.
                    ValidateProperty("IdPais", value);
                    RaiseDataMemberChanging("IdPais");
                    _IdPais = value;
                    RaiseDataMemberChanged("IdPais");
                }
            }
        }
        /// <summary>
        /// Non-nullable flag shown as a CheckBox according to its ObjectClass. Its default false is
        /// a real stored value.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Inativo")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "Inativo", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.INATIVO")]
        public bool Inativo
        {
            get { return _Inativo; }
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
        /// Stored as a byte and copied unchanged by the queries and by the metadata map.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "LxRegiaoCfop")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "LxRegiaoCfop", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.LX_REGIAO_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.LX_REGIAO_CFOP")]
        public byte LxRegiaoCfop
        {
            get { return _LxRegiaoCfop; }
            set
            {
                if (_LxRegiaoCfop != value)
                {
                    ValidateProperty("LxRegiaoCfop", value);
                    RaiseDataMemberChanging("LxRegiaoCfop");
                    _LxRegiaoCfop = value;
                    RaiseDataMemberChanged("LxRegiaoCfop");
                }
            }
        }
        /// <summary>
        /// Like LxRegiaoCfop, it is a non-nullable byte passed through untouched by the queries and
        /// the map.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "LxTipoCfop")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "LxTipoCfop", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.LX_TIPO_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.LX_TIPO_CFOP")]
        public byte LxTipoCfop
        {
            get { return _LxTipoCfop; }
            set
            {
                if (_LxTipoCfop != value)
                {
                    ValidateProperty("LxTipoCfop", value);
                    RaiseDataMemberChanging("LxTipoCfop");
                    _LxTipoCfop = value;
                    RaiseDataMemberChanged("LxTipoCfop");
                }
            }
        }
        /// <summary>
        /// Level in the CFOP hierarchy, set by OnSavingChanges on insert and update. A superior at
        /// level 2 gives 3; no superior with level 0 gives 1; no superior with a nonzero level
        /// keeps that level.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "NivelCfop")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "NivelCfop", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.NIVEL_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.NIVEL_CFOP")]
        public byte NivelCfop
        {
            get { return _NivelCfop; }
            set
            {
                if (_NivelCfop != value)
                {
                    ValidateProperty("NivelCfop", value);
                    RaiseDataMemberChanging("NivelCfop");
                    // Stored only after validation and the changing notification, like every other
                    // property here.
                    _NivelCfop = value;
                    RaiseDataMemberChanged("NivelCfop");
                }
            }
        }
        /// <summary>
        /// Editable note column without a BeltaroStringLength attribute and with Precision[0:0],
        /// unlike CodCfop and DescCfop.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "ObsCfop")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "ObsCfop", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.OBS_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.OBS_CFOP")]
        public string ObsCfop
        {
            get { return _ObsCfop; }
            set
            {
                if (_ObsCfop != value)
                {
                    ValidateProperty("ObsCfop", value);
                    RaiseDataMemberChanging("ObsCfop");
                    _ObsCfop = value;
                    RaiseDataMemberChanged("ObsCfop");
                }
            }
        }
        /// <summary>
        /// Country abbreviation from GEO_PAIS, limited to 5 characters and last in display order at
        /// 17.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "SiglaPais")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "SiglaPais", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.GEO_PAIS.SIGLA_PAIS];IsMeasure[false]")]
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.GEO_PAIS.SIGLA_PAIS")]
        public string SiglaPais
        {
            get { return _SiglaPais; }
            set
            {
                if (_SiglaPais != value)
                {
                    ValidateProperty("SiglaPais", value);
                    RaiseDataMemberChanging("SiglaPais");
                    _SiglaPais = value;
                    RaiseDataMemberChanged("SiglaPais");
                }
            }
        }

        /// <summary>
        /// Takes the base list, finds or creates the entry for
        /// BeltaroFederado.LCF_CODIGO_FISCAL_OPERACAO, and appends one property map per own column.
        /// In each map, Source is the view property, Target is the column and EdmKey is the same
        /// TABLE.COLUMN string used as that property's FilterDataKey.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var ret = base.CreateMetaDataMaps();
            // Matches on the qualified entity set name; FirstOrDefault gives null when the base
            // list has no entry for this table.
            var metadata = ret.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_CODIGO_FISCAL_OPERACAO").FirstOrDefault();
            if (metadata == null)
            {
                // A new entry points at the LCF_CODIGO_FISCAL_OPERACAO type with CheckExistence
                // false, and it is added to the list so that the maps below land in the returned
                // result.
                metadata = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LCF_CODIGO_FISCAL_OPERACAO), QualifiedEntitySetName = "BeltaroFederado.LCF_CODIGO_FISCAL_OPERACAO" };
                ret.Add(metadata);
            }
            // Only ID_CFOP is flagged IsKey, matching the Key attribute on IdCfop and the
            // PrimaryKeys value on the class.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP", Source = "IdCfop", Target = "ID_CFOP", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CODIGO_FISCAL_OPERACAO", RelationPropertyName = "LCF_CODIGO_FISCAL_OPERACAO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.ID_PAIS", Source = "IdPais", Target = "ID_PAIS", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CODIGO_FISCAL_OPERACAO", RelationPropertyName = "LCF_CODIGO_FISCAL_OPERACAO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP", Source = "CodCfop", Target = "COD_CFOP", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CODIGO_FISCAL_OPERACAO", RelationPropertyName = "LCF_CODIGO_FISCAL_OPERACAO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP", Source = "DescCfop", Target = "DESC_CFOP", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CODIGO_FISCAL_OPERACAO", RelationPropertyName = "LCF_CODIGO_FISCAL_OPERACAO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.OBS_CFOP", Source = "ObsCfop", Target = "OBS_CFOP", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CODIGO_FISCAL_OPERACAO", RelationPropertyName = "LCF_CODIGO_FISCAL_OPERACAO" });
            // IsFK is false here too, as it is on every entry, ID_PAIS included. NoUpdatable is
            // false on all ten maps.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP_SUPERIOR", Source = "IdCfopSuperior", Target = "ID_CFOP_SUPERIOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CODIGO_FISCAL_OPERACAO", RelationPropertyName = "LCF_CODIGO_FISCAL_OPERACAO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.NIVEL_CFOP", Source = "NivelCfop", Target = "NIVEL_CFOP", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CODIGO_FISCAL_OPERACAO", RelationPropertyName = "LCF_CODIGO_FISCAL_OPERACAO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.LX_TIPO_CFOP", Source = "LxTipoCfop", Target = "LX_TIPO_CFOP", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CODIGO_FISCAL_OPERACAO", RelationPropertyName = "LCF_CODIGO_FISCAL_OPERACAO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.LX_REGIAO_CFOP", Source = "LxRegiaoCfop", Target = "LX_REGIAO_CFOP", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CODIGO_FISCAL_OPERACAO", RelationPropertyName = "LCF_CODIGO_FISCAL_OPERACAO" });
            // This is the last of the ten maps. The seven read-only properties from GEO_PAIS and
            // the superior CFOP get none.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CODIGO_FISCAL_OPERACAO.INATIVO", Source = "Inativo", Target = "INATIVO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CODIGO_FISCAL_OPERACAO", RelationPropertyName = "LCF_CODIGO_FISCAL_OPERACAO" });
            // Returns the base list itself, with the found or new entry now holding the added
            // maps.
            return ret;
        }
    }
}
