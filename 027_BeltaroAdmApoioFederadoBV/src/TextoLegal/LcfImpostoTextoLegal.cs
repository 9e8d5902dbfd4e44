/*
 * Holds one row of the LCF_IMPOSTO_TEXTO_LEGAL view as a Beltaro.Data.Entity, with 25 properties:
 * 12 carry this table's own columns and 13 read-only ones carry codes and descriptions from the
 * related tables LCF_IMPOSTO, GEO_UNIDADE_FEDERACAO, LCF_IMPOSTO_CST, LCF_IMPOSTO_MODALIDADE_BASE,
 * LCF_OPERACAO and LCF_FINALIDADE listed in the class attributes. Every property setter runs the
 * same sequence: change check, ValidateProperty, RaiseDataMemberChanging, field write, then
 * RaiseDataMemberChanged, all inherited from the base entity. CreateMetaDataMaps adds to the base
 * class's mapping list, pairing each of the 12 own-column properties with its column; the joined
 * properties get no map. The class is exported through MEF as object, with its full name as
 * ImplementationName metadata.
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

namespace Beltaro.Adm.Apoio.Federado.BV.TextoLegal
{
    ///<summary>
    ///Beltaro.Adm.Apoio.Federado.BV.TextoLegal.LcfImpostoTextoLegal implementation of entity view (over LCF_IMPOSTO_TEXTO_LEGAL)
    ///</summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];CompositionHierarchy[LcfImpostoTextoLegal];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[LCF_IMPOSTO_TEXTO_LEGAL];EntityRelations[LCF_IMPOSTO(LCF_IMPOSTO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_IMPOSTO_CST(LCF_IMPOSTO_CST)#LCF_IMPOSTO_MODALIDADE_BASE(LCF_IMPOSTO_MODALIDADE_BASE)#LCF_OPERACAO(LCF_OPERACAO)#LCF_FINALIDADE(LCF_FINALIDADE)];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LCF_IMPOSTO_TEXTO_LEGAL.ID_IMPOSTO_TEXTO_LEGAL", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.Apoio.Federado.BV.TextoLegal.LcfImpostoTextoLegal")]
    [Serializable]
    [DataContract(IsReference = false, Name = "LcfImpostoTextoLegal")]
    public partial class LcfImpostoTextoLegal : Beltaro.Data.Entity
    {
        /// <summary>
        /// Returns a list that contains only this object, with no child entities added. Because the
        /// method is virtual, a derived class can override it and add detail entities to the list.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            // A new list is built on every call, so a caller can add to or remove from the result
            // without changing the entity or the list that a later call returns.
            List<Object> ret = new List<Object> { this };
            return ret;
        }

        /// <summary>
        /// The body is empty, so calling it here has no effect on any field or property. Being
        /// virtual, it can be given a real reset by an override in a derived class.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// These are the backing fields for the 25 properties below. Writing a field directly skips
        /// the validation call and both change notifications that the matching property setter
        /// raises.
        /// </summary>
        private string _CodImposto;
        private string _CodImpostoXml;
        private string _CodModalidadeBase;
        private string _CodSituacaoTributaria;
        private string _CodUfIbge;
        /// <summary>
        /// Nullable, matching IsNull[true] on DATA_FINAL_VIGENCIA, so a new instance starts with no
        /// end date at all rather than some sentinel date.
        /// </summary>
        private DateTime? _DataFinalVigencia;
        /// <summary>
        /// Non-nullable, so a new instance holds DateTime.MinValue here until a start date is
        /// assigned through DataInicioVigencia.
        /// </summary>
        private DateTime _DataInicioVigencia;
        private string _DescFinalidade;
        private string _DescImposto;
        private string _DescModalidadeBase;
        private string _DescOperacao;
        private string _DescOperacaoDetalhada;
        private string _DescSituacaoTributaria;
        private string _DescUf;
        /// <summary>
        /// Like the other short? ids in this list, this starts as null on a new instance. The plain
        /// short ids start at 0 instead.
        /// </summary>
        private short? _IdFinalidade;
        /// <summary>
        /// Non-nullable short, so an unassigned instance reports 0 for IdImposto instead of null.
        /// </summary>
        private short _IdImposto;
        private short? _IdImpostoCst;
        private short? _IdImpostoModalidadeBase;
        /// <summary>
        /// Backing value of the entity's key property. The IdImpostoTextoLegal setter is the route
        /// that assigns it with validation and change events.
        /// </summary>
        private Guid _IdImpostoTextoLegal;
        private short _IdOperacao;
        private short? _IdUf;
        /// <summary>
        /// Both bool flags start false on a new instance, and the setters raise events only when a
        /// value actually flips.
        /// </summary>
        private bool _Inativo;
        private bool _IndicaTextoItem;
        private string _SiglaUf;
        /// <summary>
        /// Backing value of TextoLegal, the only string property in this class marked
        /// Editable(true).
        /// </summary>
        private string _TextoLegal;

        /// <summary>
        /// This read-only display column (Editable false) comes from COD_IMPOSTO of the related
        /// LCF_IMPOSTO table, as the three-part EdmKey path shows. It has no entry in
        /// CreateMetaDataMaps. BeltaroStringLength(5) agrees with Precision[5:0], and Display Order
        /// 1 places it first among the 25 ordered fields.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodImposto")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodImposto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_TEXTO_LEGAL.LCF_IMPOSTO.COD_IMPOSTO];IsMeasure[false]")]
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.LCF_IMPOSTO.COD_IMPOSTO")]
        public string CodImposto
        {
            get { return _CodImposto; }
            // The setters of all 25 properties in this class have this same shape, so the reasons
            // for the steps below apply to each of them.
            set
            {
                // Assigning the value already held is a no-op: no validation, no events. String !=
                // compares by ordinal value, so "ABC" over "abc" counts as a change, and so does
                // null over any non-null string, in either direction.
                if (_CodImposto != value)
                {
                    // Validation runs before anything changes. If ValidateProperty throws,
                    // execution never reaches the write, so the field keeps its old value and
                    // neither notification is raised.
                    ValidateProperty("CodImposto", value);
                    // The changing notification fires while the field still holds the old value,
                    // so a handler reading CodImposto at this point sees the previous state.
                    RaiseDataMemberChanging("CodImposto");
                    _CodImposto = value;
                    // The changed notification comes only after the write, so handlers see the new
                    // value. Moving it above the assignment would hand them the old one.
                    RaiseDataMemberChanged("CodImposto");
                }
            }
        }
        /// <summary>
        /// This value comes from COD_IMPOSTO_XML of LCF_IMPOSTO, with a declared limit of 20
        /// characters. Like every joined read-only property here it has [XmlAttribute], so
        /// XmlSerializer writes it as an attribute on the element rather than as a child element.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodImpostoXml")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodImpostoXml", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_TEXTO_LEGAL.LCF_IMPOSTO.COD_IMPOSTO_XML];IsMeasure[false]")]
        [BeltaroStringLength(20)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.LCF_IMPOSTO.COD_IMPOSTO_XML")]
        public string CodImpostoXml
        {
            get { return _CodImpostoXml; }
            set
            {
                if (_CodImpostoXml != value)
                {
                    ValidateProperty("CodImpostoXml", value);
                    RaiseDataMemberChanging("CodImpostoXml");
                    _CodImpostoXml = value;
                    RaiseDataMemberChanged("CodImpostoXml");
                }
            }
        }
        /// <summary>
        /// Code column from LCF_IMPOSTO_MODALIDADE_BASE, limited to 5 characters. Its description
        /// from the same table is DescModalidadeBase, while this table's own mapped column next to
        /// it is IdImpostoModalidadeBase.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodModalidadeBase")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodModalidadeBase", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_TEXTO_LEGAL.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE];IsMeasure[false]")]
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE")]
        public string CodModalidadeBase
        {
            get { return _CodModalidadeBase; }
            set
            {
                // As with every string property, replacing a value with one that differs only in
                // case or whitespace still counts as a change and raises both events.
                if (_CodModalidadeBase != value)
                {
                    ValidateProperty("CodModalidadeBase", value);
                    RaiseDataMemberChanging("CodModalidadeBase");
                    _CodModalidadeBase = value;
                    RaiseDataMemberChanged("CodModalidadeBase");
                }
            }
        }
        /// <summary>
        /// Joined from LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA, limited to 5 characters.
        /// FilterDataKey and EdmKey give the same three-part path, the form used by all joined
        /// properties, while the mapped properties use two-part paths.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodSituacaoTributaria")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodSituacaoTributaria", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_TEXTO_LEGAL.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA")]
        public string CodSituacaoTributaria
        {
            get { return _CodSituacaoTributaria; }
            set
            {
                if (_CodSituacaoTributaria != value)
                {
                    ValidateProperty("CodSituacaoTributaria", value);
                    RaiseDataMemberChanging("CodSituacaoTributaria");
                    _CodSituacaoTributaria = value;
                    RaiseDataMemberChanged("CodSituacaoTributaria");
                }
            }
        }
        /// <summary>
        /// Joined from GEO_UNIDADE_FEDERACAO.COD_UF_IBGE, limited to 3 characters. It is typed
        /// string, not a number, so the setter compares text: "035" and "35" count as different
        /// values and trigger both events.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodUfIbge")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodUfIbge", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_TEXTO_LEGAL.GEO_UNIDADE_FEDERACAO.COD_UF_IBGE];IsMeasure[false]")]
        [BeltaroStringLength(3)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.GEO_UNIDADE_FEDERACAO.COD_UF_IBGE")]
        public string CodUfIbge
        {
            get { return _CodUfIbge; }
            set
            {
                if (_CodUfIbge != value)
                {
                    ValidateProperty("CodUfIbge", value);
                    RaiseDataMemberChanging("CodUfIbge");
                    _CodUfIbge = value;
                    RaiseDataMemberChanged("CodUfIbge");
                }
            }
        }
        /// <summary>
        /// Editable and mapped to DATA_FINAL_VIGENCIA. As a DateTime? with IsNull[true], null is a
        /// valid state here. It has no [XmlAttribute], so XmlSerializer emits it as a child
        /// element, and EmitDefaultValue = true keeps it in data-contract output even when null.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DataFinalVigencia")]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DataFinalVigencia", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_TEXTO_LEGAL.DATA_FINAL_VIGENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.DATA_FINAL_VIGENCIA")]
        public DateTime? DataFinalVigencia
        {
            get { return _DataFinalVigencia; }
            set
            {
                // This is the lifted != on DateTime?. Null against null counts as equal, so no
                // events fire. Null against any date, in either direction, counts as a change. Two
                // dates are compared by their tick counts.
                if (_DataFinalVigencia != value)
                {
                    ValidateProperty("DataFinalVigencia", value);
                    RaiseDataMemberChanging("DataFinalVigencia");
                    _DataFinalVigencia = value;
                    RaiseDataMemberChanged("DataFinalVigencia");
                }
            }
        }
        /// <summary>
        /// Start of validity, mapped to DATA_INICIO_VIGENCIA. It is a non-nullable DateTime with
        /// IsNull[false], so an instance never reports null here; an unset one reports
        /// DateTime.MinValue, and that value goes out through the property map.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DataInicioVigencia")]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DataInicioVigencia", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_TEXTO_LEGAL.DATA_INICIO_VIGENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.DATA_INICIO_VIGENCIA")]
        public DateTime DataInicioVigencia
        {
            get { return _DataInicioVigencia; }
            set
            {
                // DateTime equality ignores Kind. Assigning a Utc value with the same ticks as a
                // stored Local or Unspecified value counts as unchanged, so the new Kind is not
                // stored and no event fires.
                if (_DataInicioVigencia != value)
                {
                    ValidateProperty("DataInicioVigencia", value);
                    RaiseDataMemberChanging("DataInicioVigencia");
                    _DataInicioVigencia = value;
                    RaiseDataMemberChanged("DataInicioVigencia");
                }
            }
        }
        /// <summary>
        /// Description from LCF_FINALIDADE, limited to 40 characters. The editable IdFinalidade
        /// property sits beside it, but that setter writes only its own field and leaves this text
        /// as it was.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescFinalidade")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescFinalidade", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_TEXTO_LEGAL.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
        [BeltaroStringLength(40)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.LCF_FINALIDADE.DESC_FINALIDADE")]
        public string DescFinalidade
        {
            get { return _DescFinalidade; }
            set
            {
                if (_DescFinalidade != value)
                {
                    ValidateProperty("DescFinalidade", value);
                    RaiseDataMemberChanging("DescFinalidade");
                    _DescFinalidade = value;
                    RaiseDataMemberChanged("DescFinalidade");
                }
            }
        }
        /// <summary>
        /// Joined from LCF_IMPOSTO.DESC_IMPOSTO with a 25-character limit. CodImposto and
        /// CodImpostoXml come from the same related table.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescImposto")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescImposto", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_TEXTO_LEGAL.LCF_IMPOSTO.DESC_IMPOSTO];IsMeasure[false]")]
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.LCF_IMPOSTO.DESC_IMPOSTO")]
        public string DescImposto
        {
            get { return _DescImposto; }
            set
            {
                if (_DescImposto != value)
                {
                    ValidateProperty("DescImposto", value);
                    RaiseDataMemberChanging("DescImposto");
                    _DescImposto = value;
                    RaiseDataMemberChanged("DescImposto");
                }
            }
        }
        /// <summary>
        /// Joined from LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE, limited to 60 characters.
        /// It is read-only here and does not appear in the property maps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescModalidadeBase")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescModalidadeBase", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_TEXTO_LEGAL.LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE")]
        public string DescModalidadeBase
        {
            get { return _DescModalidadeBase; }
            set
            {
                if (_DescModalidadeBase != value)
                {
                    ValidateProperty("DescModalidadeBase", value);
                    RaiseDataMemberChanging("DescModalidadeBase");
                    _DescModalidadeBase = value;
                    RaiseDataMemberChanged("DescModalidadeBase");
                }
            }
        }
        /// <summary>
        /// Short description joined from LCF_OPERACAO, limited to 20 characters.
        /// DescOperacaoDetalhada holds the longer text from the same table.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescOperacao")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescOperacao", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_TEXTO_LEGAL.LCF_OPERACAO.DESC_OPERACAO];IsMeasure[false]")]
        [BeltaroStringLength(20)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.LCF_OPERACAO.DESC_OPERACAO")]
        public string DescOperacao
        {
            get { return _DescOperacao; }
            set
            {
                if (_DescOperacao != value)
                {
                    ValidateProperty("DescOperacao", value);
                    RaiseDataMemberChanging("DescOperacao");
                    _DescOperacao = value;
                    RaiseDataMemberChanged("DescOperacao");
                }
            }
        }
        /// <summary>
        /// Joined from LCF_OPERACAO.DESC_OPERACAO_DETALHADA, with 90 characters, the largest limit
        /// of any joined property here. Its Display Order is 12.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescOperacaoDetalhada")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescOperacaoDetalhada", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[90:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_TEXTO_LEGAL.LCF_OPERACAO.DESC_OPERACAO_DETALHADA];IsMeasure[false]")]
        [BeltaroStringLength(90)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.LCF_OPERACAO.DESC_OPERACAO_DETALHADA")]
        public string DescOperacaoDetalhada
        {
            get { return _DescOperacaoDetalhada; }
            set
            {
                if (_DescOperacaoDetalhada != value)
                {
                    ValidateProperty("DescOperacaoDetalhada", value);
                    RaiseDataMemberChanging("DescOperacaoDetalhada");
                    _DescOperacaoDetalhada = value;
                    RaiseDataMemberChanged("DescOperacaoDetalhada");
                }
            }
        }
        /// <summary>
        /// Joined from LCF_IMPOSTO_CST. Unlike the other joined strings it has no
        /// BeltaroStringLength attribute, and FunctionalPoint gives Precision[0:0], so this class
        /// declares no length limit for it.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescSituacaoTributaria")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescSituacaoTributaria", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_TEXTO_LEGAL.LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA")]
        public string DescSituacaoTributaria
        {
            get { return _DescSituacaoTributaria; }
            set
            {
                if (_DescSituacaoTributaria != value)
                {
                    ValidateProperty("DescSituacaoTributaria", value);
                    RaiseDataMemberChanging("DescSituacaoTributaria");
                    _DescSituacaoTributaria = value;
                    RaiseDataMemberChanged("DescSituacaoTributaria");
                }
            }
        }
        /// <summary>
        /// Name column joined from GEO_UNIDADE_FEDERACAO.DESC_UF, limited to 60 characters. SiglaUf
        /// and CodUfIbge come from the same table.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescUf")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescUf", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_TEXTO_LEGAL.GEO_UNIDADE_FEDERACAO.DESC_UF];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.GEO_UNIDADE_FEDERACAO.DESC_UF")]
        public string DescUf
        {
            get { return _DescUf; }
            set
            {
                if (_DescUf != value)
                {
                    ValidateProperty("DescUf", value);
                    RaiseDataMemberChanging("DescUf");
                    _DescUf = value;
                    RaiseDataMemberChanged("DescUf");
                }
            }
        }
        /// <summary>
        /// Editable and mapped to ID_FINALIDADE. It is nullable (IsNull[true]) and, like the other
        /// short? ids, carries no [XmlAttribute], so XmlSerializer writes it as a child element.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdFinalidade")]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdFinalidade", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_TEXTO_LEGAL.ID_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.ID_FINALIDADE")]
        public short? IdFinalidade
        {
            get { return _IdFinalidade; }
            set
            {
                // Lifted comparison on short?: going from null to 0 counts as a change and raises
                // both events, while null to null or 3 to 3 does not.
                if (_IdFinalidade != value)
                {
                    ValidateProperty("IdFinalidade", value);
                    RaiseDataMemberChanging("IdFinalidade");
                    _IdFinalidade = value;
                    RaiseDataMemberChanged("IdFinalidade");
                }
            }
        }
        /// <summary>
        /// Mapped to ID_IMPOSTO. It is a non-nullable short with IsNull[false], and unlike the
        /// nullable ids it has [XmlAttribute], so XmlSerializer writes it as an attribute.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdImposto")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdImposto", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_TEXTO_LEGAL.ID_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.ID_IMPOSTO")]
        public short IdImposto
        {
            get { return _IdImposto; }
            set
            {
                if (_IdImposto != value)
                {
                    ValidateProperty("IdImposto", value);
                    RaiseDataMemberChanging("IdImposto");
                    _IdImposto = value;
                    RaiseDataMemberChanged("IdImposto");
                }
            }
        }
        /// <summary>
        /// Editable, nullable id mapped to ID_IMPOSTO_CST. CodSituacaoTributaria and
        /// DescSituacaoTributaria are the joined LCF_IMPOSTO_CST columns shown beside it.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdImpostoCst")]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdImpostoCst", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_TEXTO_LEGAL.ID_IMPOSTO_CST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.ID_IMPOSTO_CST")]
        public short? IdImpostoCst
        {
            get { return _IdImpostoCst; }
            set
            {
                if (_IdImpostoCst != value)
                {
                    ValidateProperty("IdImpostoCst", value);
                    RaiseDataMemberChanging("IdImpostoCst");
                    _IdImpostoCst = value;
                    RaiseDataMemberChanged("IdImpostoCst");
                }
            }
        }
        /// <summary>
        /// Editable, nullable id mapped to ID_IMPOSTO_MODALIDADE_BASE. Its map, like every map in
        /// CreateMetaDataMaps, sets IsFK = false.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdImpostoModalidadeBase")]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdImpostoModalidadeBase", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_TEXTO_LEGAL.ID_IMPOSTO_MODALIDADE_BASE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.ID_IMPOSTO_MODALIDADE_BASE")]
        public short? IdImpostoModalidadeBase
        {
            get { return _IdImpostoModalidadeBase; }
            set
            {
                if (_IdImpostoModalidadeBase != value)
                {
                    ValidateProperty("IdImpostoModalidadeBase", value);
                    RaiseDataMemberChanging("IdImpostoModalidadeBase");
                    _IdImpostoModalidadeBase = value;
                    RaiseDataMemberChanged("IdImpostoModalidadeBase");
                }
            }
        }
        /// <summary>
        /// This is the entity key: it is the only property with DataAnnotations.Key, the only map
        /// with IsKey = true, and the column named in the view's PrimaryKeys. Because of DataMember
        /// IsRequired, DataContractSerializer throws when deserializing data that lacks this
        /// member.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdImpostoTextoLegal")]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Key()]
        [DataAnnotations.Display(Name = "IdImpostoTextoLegal", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_TEXTO_LEGAL.ID_IMPOSTO_TEXTO_LEGAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.ID_IMPOSTO_TEXTO_LEGAL")]
        public Guid IdImpostoTextoLegal
        {
            get { return _IdImpostoTextoLegal; }
            set
            {
                // Guid != compares all 16 bytes, so only a genuinely different identifier gets
                // past this check to validation and the events.
                if (_IdImpostoTextoLegal != value)
                {
                    ValidateProperty("IdImpostoTextoLegal", value);
                    RaiseDataMemberChanging("IdImpostoTextoLegal");
                    _IdImpostoTextoLegal = value;
                    RaiseDataMemberChanged("IdImpostoTextoLegal");
                }
            }
        }
        /// <summary>
        /// Mapped to ID_OPERACAO. It is a non-nullable short with IsNull[false], so an unassigned
        /// instance reports 0. It is serialized as an XML attribute.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdOperacao")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdOperacao", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_TEXTO_LEGAL.ID_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.ID_OPERACAO")]
        public short IdOperacao
        {
            get { return _IdOperacao; }
            set
            {
                if (_IdOperacao != value)
                {
                    ValidateProperty("IdOperacao", value);
                    RaiseDataMemberChanging("IdOperacao");
                    _IdOperacao = value;
                    RaiseDataMemberChanged("IdOperacao");
                }
            }
        }
        /// <summary>
        /// Editable, nullable id mapped to ID_UF. The joined GEO_UNIDADE_FEDERACAO columns SiglaUf,
        /// DescUf and CodUfIbge are exposed beside it.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdUf")]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdUf", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_TEXTO_LEGAL.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.ID_UF")]
        public short? IdUf
        {
            get { return _IdUf; }
            set
            {
                if (_IdUf != value)
                {
                    ValidateProperty("IdUf", value);
                    RaiseDataMemberChanging("IdUf");
                    _IdUf = value;
                    RaiseDataMemberChanged("IdUf");
                }
            }
        }
        /// <summary>
        /// Flag mapped to INATIVO. FunctionalPoint gives it ObjectClass[CheckBox] and
        /// IsNull[false], matching the non-nullable bool type.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Inativo")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "Inativo", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_TEXTO_LEGAL.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.INATIVO")]
        public bool Inativo
        {
            get { return _Inativo; }
            set
            {
                // A bool has only two values, so setting true twice in a row raises the events
                // once, on the first assignment.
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
        /// Second checkbox flag, mapped to INDICA_TEXTO_ITEM. It is editable, non-nullable and
        /// serialized as an XML attribute.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IndicaTextoItem")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IndicaTextoItem", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_TEXTO_LEGAL.INDICA_TEXTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.INDICA_TEXTO_ITEM")]
        public bool IndicaTextoItem
        {
            get { return _IndicaTextoItem; }
            set
            {
                if (_IndicaTextoItem != value)
                {
                    ValidateProperty("IndicaTextoItem", value);
                    RaiseDataMemberChanging("IndicaTextoItem");
                    _IndicaTextoItem = value;
                    RaiseDataMemberChanged("IndicaTextoItem");
                }
            }
        }
        /// <summary>
        /// Joined from GEO_UNIDADE_FEDERACAO.SIGLA_UF, limited to 10 characters. It is read-only
        /// and has no entry in the property maps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "SiglaUf")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "SiglaUf", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_TEXTO_LEGAL.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
        public string SiglaUf
        {
            get { return _SiglaUf; }
            set
            {
                if (_SiglaUf != value)
                {
                    ValidateProperty("SiglaUf", value);
                    RaiseDataMemberChanging("SiglaUf");
                    _SiglaUf = value;
                    RaiseDataMemberChanged("SiglaUf");
                }
            }
        }
        /// <summary>
        /// Mapped to TEXTO_LEGAL with a declared limit of 250 characters. It is the only string
        /// property that is both Editable(true) and present in CreateMetaDataMaps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "TextoLegal")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "TextoLegal", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[250:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_TEXTO_LEGAL.TEXTO_LEGAL];IsMeasure[false]")]
        [BeltaroStringLength(250)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.TEXTO_LEGAL")]
        public string TextoLegal
        {
            get { return _TextoLegal; }
            set
            {
                if (_TextoLegal != value)
                {
                    ValidateProperty("TextoLegal", value);
                    RaiseDataMemberChanging("TextoLegal");
                    _TextoLegal = value;
                    RaiseDataMemberChanged("TextoLegal");
                }
            }
        }

        /// <summary>
        /// Extends the base mapping list with this entity set's entry. It finds that entry by name,
        /// creates it if the base list lacks one, and then appends one property map per own column.
        /// In each map, Source is a property of this class and Target is the column name.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starting from the base result keeps the entries that Beltaro.Data.Entity
            // contributes; this override only adds to that list and never removes from it.
            var ret = base.CreateMetaDataMaps();
            // The lookup is an exact, case-sensitive string match on QualifiedEntitySetName. If
            // several entries share the name, only the first one receives the property maps added
            // below.
            var metadata = ret.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_IMPOSTO_TEXTO_LEGAL").FirstOrDefault();
            // When the base list has no entry for this set, one is built here, so the Add calls
            // below always have a target.
            if (metadata == null)
            {
                // The new entry sets CheckExistence to false and uses LCF_IMPOSTO_TEXTO_LEGAL as
                // its type. Its set name is the same literal as in the lookup above, so the two
                // must be changed together.
                metadata = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LCF_IMPOSTO_TEXTO_LEGAL), QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_TEXTO_LEGAL" };
                // Adding the new entry to ret puts it in the returned list. Without this step, the
                // maps below would be attached to an object that no caller receives.
                ret.Add(metadata);
            }
            // This is the only map with IsKey = true. Every map here also sets NoUpdatable =
            // false, IsFK = false, an empty TargetKeyName, and LCF_IMPOSTO_TEXTO_LEGAL as
            // RelationPropertyName.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.ID_IMPOSTO_TEXTO_LEGAL", Source = "IdImpostoTextoLegal", Target = "ID_IMPOSTO_TEXTO_LEGAL", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_TEXTO_LEGAL", RelationPropertyName = "LCF_IMPOSTO_TEXTO_LEGAL" });
            // Maps are appended with Add, so entries already in PropertiesMap stay in place.
            // Source must spell the property name exactly, for example "IdImposto", and Target
            // gives the column, here ID_IMPOSTO.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.ID_IMPOSTO", Source = "IdImposto", Target = "ID_IMPOSTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_TEXTO_LEGAL", RelationPropertyName = "LCF_IMPOSTO_TEXTO_LEGAL" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.ID_OPERACAO", Source = "IdOperacao", Target = "ID_OPERACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_TEXTO_LEGAL", RelationPropertyName = "LCF_IMPOSTO_TEXTO_LEGAL" });
            // Nullable properties such as IdFinalidade are mapped the same way as non-nullable
            // ones; the map itself carries no nullability setting.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.ID_FINALIDADE", Source = "IdFinalidade", Target = "ID_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_TEXTO_LEGAL", RelationPropertyName = "LCF_IMPOSTO_TEXTO_LEGAL" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.ID_UF", Source = "IdUf", Target = "ID_UF", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_TEXTO_LEGAL", RelationPropertyName = "LCF_IMPOSTO_TEXTO_LEGAL" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.ID_IMPOSTO_CST", Source = "IdImpostoCst", Target = "ID_IMPOSTO_CST", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_TEXTO_LEGAL", RelationPropertyName = "LCF_IMPOSTO_TEXTO_LEGAL" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.ID_IMPOSTO_MODALIDADE_BASE", Source = "IdImpostoModalidadeBase", Target = "ID_IMPOSTO_MODALIDADE_BASE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_TEXTO_LEGAL", RelationPropertyName = "LCF_IMPOSTO_TEXTO_LEGAL" });
            // The two validity dates are mapped one after the other. The order of these Add calls
            // decides their order in PropertiesMap.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.DATA_INICIO_VIGENCIA", Source = "DataInicioVigencia", Target = "DATA_INICIO_VIGENCIA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_TEXTO_LEGAL", RelationPropertyName = "LCF_IMPOSTO_TEXTO_LEGAL" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.DATA_FINAL_VIGENCIA", Source = "DataFinalVigencia", Target = "DATA_FINAL_VIGENCIA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_TEXTO_LEGAL", RelationPropertyName = "LCF_IMPOSTO_TEXTO_LEGAL" });
            // TextoLegal is the only string property with a map. The 13 joined read-only strings
            // have none.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.TEXTO_LEGAL", Source = "TextoLegal", Target = "TEXTO_LEGAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_TEXTO_LEGAL", RelationPropertyName = "LCF_IMPOSTO_TEXTO_LEGAL" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.INDICA_TEXTO_ITEM", Source = "IndicaTextoItem", Target = "INDICA_TEXTO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_TEXTO_LEGAL", RelationPropertyName = "LCF_IMPOSTO_TEXTO_LEGAL" });
            // This last Add brings the total to 12 maps, one for each own-column property. A
            // property left out of this list gets no map, like the joined ones.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_TEXTO_LEGAL.INATIVO", Source = "Inativo", Target = "INATIVO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_TEXTO_LEGAL", RelationPropertyName = "LCF_IMPOSTO_TEXTO_LEGAL" });
            // Returns the list produced by the base call, which now includes this set's entry and
            // its 12 maps.
            return ret;
        }
    }
}
