/*
 * Models one row of the LCF_CLASSIF_FISCAL table as a bindable entity. It combines the table's own
 * columns with read-only values that the attributes tie to the related superior classification
 * (LCF_CLASSIFICACAO_FISCAL1) and to GEO_PAIS. All sixteen properties share one setter pattern: an
 * unchanged value is ignored; otherwise ValidateProperty runs, then the changing notice, the field
 * write and the changed notice, in that order. CreateMetaDataMaps extends the base metadata with
 * one entity-set entry whose property maps cover only the nine columns of the table itself.
 * GetFlatEntities yields just this instance, and ResetDetails does nothing.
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

namespace Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal
{
    ///<summary>
    ///Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal implementation of entity view (over LCF_CLASSIF_FISCAL)
    ///</summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];CompositionHierarchy[LcfClassifFiscal];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[LCF_CLASSIF_FISCAL];EntityRelations[LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL1)#GEO_PAIS(GEO_PAIS)];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal.LcfClassifFiscal")]
    [Serializable]
    [DataContract(IsReference = false, Name = "LcfClassifFiscal")]
    public partial class LcfClassifFiscal : Beltaro.Data.Entity
    {
        /// <summary>
        /// Flattens the entity to itself alone; being virtual, a derived type can return further
        /// objects.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            // A new list is built on every call, so a caller can add to or clear the result
            // without affecting the entity.
            List<Object> ret = new List<Object> { this };
            return ret;
        }

        /// <summary>
        /// Has no body, so calling it changes nothing on this entity; as a virtual method a derived
        /// type can give it one.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Each setter below writes its field only after validation and the changing notice, so a
        /// direct write to one of these fields skips both of them and the changed notice.
        /// </summary>
        private string _CodClassifFiscal;
        /// <summary>
        /// Holds the superior classification's code, read through the LCF_CLASSIFICACAO_FISCAL1
        /// relation; together with _DescClassifFiscalSuperior it has no entry in
        /// CreateMetaDataMaps, so values set here are not mapped to a column.
        /// </summary>
        private string _CodClassifFiscalSuperior;
        private string _CodExTipi;
        /// <summary>
        /// The country fields _CodPaisBc, _CodPaisSiscomex, _DescPais, _DescPaisOnu and _SiglaPais
        /// come from the GEO_PAIS relation and, like the superior fields, are left out of the
        /// property maps.
        /// </summary>
        private string _CodPaisBc;
        private string _CodPaisSiscomex;
        private string _DescClassifFiscal;
        private string _DescClassifFiscalSuperior;
        private string _DescPais;
        private string _DescPaisOnu;
        /// <summary>
        /// Primary key value; as a short it ranges from -32768 to 32767 and reads 0 until set,
        /// since value-type fields start at their default.
        /// </summary>
        private short _IdClassifFiscal;
        /// <summary>
        /// Nullable so that a classification can have no superior; null means none, and the
        /// setter's lifted comparison treats null and 0 as different values.
        /// </summary>
        private short? _IdClassifFiscalSuperior;
        /// <summary>
        /// Non-nullable link to the country; unlike the country text fields it is mapped to ID_PAIS
        /// in CreateMetaDataMaps.
        /// </summary>
        private short _IdPais;
        /// <summary>
        /// Both flags start as false and are mapped to the INATIVO and INDICA_SUPERIOR columns.
        /// </summary>
        private bool _Inativo;
        private bool _IndicaSuperior;
        private string _ObsClassifFiscal;
        private string _SiglaPais;

        /// <summary>
        /// Classification code limited to 20 characters by BeltaroStringLength(20); it is editable
        /// and mapped to COD_CLASSIF_FISCAL.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodClassifFiscal")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "CodClassifFiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroStringLength(20)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL")]
        public string CodClassifFiscal
        {
            get { return _CodClassifFiscal; }
            set
            {
                // String != compares contents ordinally, so assigning equal text, even as a
                // different string instance, returns without validating or raising events; null
                // and "" count as different, so swapping one for the other fires both notices.
                if (_CodClassifFiscal != value)
                {
                    // Validation sees the incoming value before the field changes; if it throws,
                    // the following lines never run, so the old value stays and no notice is
                    // raised.
                    ValidateProperty("CodClassifFiscal", value);
                    // Raised before the write, so a handler that reads the property at this point
                    // still gets the old value.
                    RaiseDataMemberChanging("CodClassifFiscal");
                    _CodClassifFiscal = value;
                    // Raised after the write, so handlers observe the new value; every setter in
                    // this class follows the same four-step order.
                    RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }
        /// <summary>
        /// Read-only superior code: it has Editable(false), Precision[0:0] and no
        /// BeltaroStringLength, and its FilterDataKey goes through the LCF_CLASSIFICACAO_FISCAL1
        /// relation rather than a column of this table.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodClassifFiscalSuperior")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodClassifFiscalSuperior", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIF_FISCAL.LCF_CLASSIFICACAO_FISCAL1.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIF_FISCAL.LCF_CLASSIFICACAO_FISCAL1.COD_CLASSIF_FISCAL")]
        public string CodClassifFiscalSuperior
        {
            get { return _CodClassifFiscalSuperior; }
            set
            {
                // The same guard as in CodClassifFiscal applies here: re-assigning an identical
                // code raises nothing.
                if (_CodClassifFiscalSuperior != value)
                {
                    ValidateProperty("CodClassifFiscalSuperior", value);
                    RaiseDataMemberChanging("CodClassifFiscalSuperior");
                    _CodClassifFiscalSuperior = value;
                    RaiseDataMemberChanged("CodClassifFiscalSuperior");
                }
            }
        }
        /// <summary>
        /// Limited to 3 characters by BeltaroStringLength(3); it is editable and mapped to
        /// COD_EX_TIPI.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodExTipi")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "CodExTipi", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIF_FISCAL.COD_EX_TIPI];IsMeasure[false]")]
        [BeltaroStringLength(3)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIF_FISCAL.COD_EX_TIPI")]
        public string CodExTipi
        {
            get { return _CodExTipi; }
            set
            {
                if (_CodExTipi != value)
                {
                    ValidateProperty("CodExTipi", value);
                    RaiseDataMemberChanging("CodExTipi");
                    _CodExTipi = value;
                    RaiseDataMemberChanged("CodExTipi");
                }
            }
        }
        /// <summary>
        /// Country code from GEO_PAIS, limited to 5 characters and not editable; CodPaisSiscomex
        /// below follows the same rules for a different GEO_PAIS column.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodPaisBc")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodPaisBc", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIF_FISCAL.GEO_PAIS.COD_PAIS_BC];IsMeasure[false]")]
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIF_FISCAL.GEO_PAIS.COD_PAIS_BC")]
        public string CodPaisBc
        {
            get { return _CodPaisBc; }
            set
            {
                // The property is read-only only as far as Editable(false) goes; the setter still
                // accepts writes from code and validates and notifies just as the editable
                // properties do.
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
        /// Second GEO_PAIS code, also 5 characters and read-only, and absent from the property
        /// maps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodPaisSiscomex")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodPaisSiscomex", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIF_FISCAL.GEO_PAIS.COD_PAIS_SISCOMEX];IsMeasure[false]")]
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIF_FISCAL.GEO_PAIS.COD_PAIS_SISCOMEX")]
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
        /// Editable description of up to 60 characters, mapped to DESC_CLASSIF_FISCAL;
        /// DescClassifFiscalSuperior below is its read-only counterpart taken from the superior
        /// row.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescClassifFiscal")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DescClassifFiscal", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL")]
        public string DescClassifFiscal
        {
            get { return _DescClassifFiscal; }
            set
            {
                if (_DescClassifFiscal != value)
                {
                    ValidateProperty("DescClassifFiscal", value);
                    RaiseDataMemberChanging("DescClassifFiscal");
                    _DescClassifFiscal = value;
                    RaiseDataMemberChanged("DescClassifFiscal");
                }
            }
        }
        /// <summary>
        /// Superior's description, with no length attribute and Precision[0:0], filtered through
        /// LCF_CLASSIFICACAO_FISCAL1.DESC_CLASSIF_FISCAL.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescClassifFiscalSuperior")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescClassifFiscalSuperior", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIF_FISCAL.LCF_CLASSIFICACAO_FISCAL1.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIF_FISCAL.LCF_CLASSIFICACAO_FISCAL1.DESC_CLASSIF_FISCAL")]
        public string DescClassifFiscalSuperior
        {
            get { return _DescClassifFiscalSuperior; }
            set
            {
                if (_DescClassifFiscalSuperior != value)
                {
                    ValidateProperty("DescClassifFiscalSuperior", value);
                    RaiseDataMemberChanging("DescClassifFiscalSuperior");
                    _DescClassifFiscalSuperior = value;
                    RaiseDataMemberChanged("DescClassifFiscalSuperior");
                }
            }
        }
        /// <summary>
        /// Country name from GEO_PAIS, at most 60 characters, read-only and unmapped.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescPais")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescPais", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIF_FISCAL.GEO_PAIS.DESC_PAIS];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIF_FISCAL.GEO_PAIS.DESC_PAIS")]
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
        /// Country description from GEO_PAIS.DESC_PAIS_ONU, with the same 60-character, read-only
        /// rules as DescPais.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescPaisOnu")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescPaisOnu", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIF_FISCAL.GEO_PAIS.DESC_PAIS_ONU];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIF_FISCAL.GEO_PAIS.DESC_PAIS_ONU")]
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
        /// This is the only property marked Key and DataMember IsRequired. That matches PrimaryKeys
        /// on the class attribute and the single IsKey = true map in CreateMetaDataMaps.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdClassifFiscal")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Key()]
        [DataAnnotations.Display(Name = "IdClassifFiscal", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL")]
        public short IdClassifFiscal
        {
            get { return _IdClassifFiscal; }
            set
            {
                // Shorts compare by value: setting 7 when the property already holds 7 does
                // nothing, while setting 8 runs validation and both notices.
                if (_IdClassifFiscal != value)
                {
                    ValidateProperty("IdClassifFiscal", value);
                    RaiseDataMemberChanging("IdClassifFiscal");
                    _IdClassifFiscal = value;
                    RaiseDataMemberChanged("IdClassifFiscal");
                }
            }
        }
        /// <summary>
        /// Unlike the other properties it carries no XmlAttribute, so XmlSerializer writes it as a
        /// child element instead of an attribute.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdClassifFiscalSuperior")]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdClassifFiscalSuperior", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL_SUPERIOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL_SUPERIOR")]
        public short? IdClassifFiscalSuperior
        {
            get { return _IdClassifFiscalSuperior; }
            set
            {
                // The lifted != on short? works as follows: null to null and 5 to 5 give false and
                // skip the body, while null to 0 or 0 to null give true, so clearing the superior
                // fires the notices.
                if (_IdClassifFiscalSuperior != value)
                {
                    ValidateProperty("IdClassifFiscalSuperior", value);
                    RaiseDataMemberChanging("IdClassifFiscalSuperior");
                    _IdClassifFiscalSuperior = value;
                    RaiseDataMemberChanged("IdClassifFiscalSuperior");
                }
            }
        }
        /// <summary>
        /// IsNull[false] and a non-nullable short, so an unset country reads as 0; mapped to
        /// ID_PAIS.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdPais")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdPais", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIF_FISCAL.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIF_FISCAL.ID_PAIS")]
        public short IdPais
        {
            get { return _IdPais; }
            set
            {
                // Changing IdPais does not touch CodPaisBc, DescPais or the other GEO_PAIS
                // properties; they change only through their own setters.
                if (_IdPais != value)
                {
                    ValidateProperty("IdPais", value);
                    RaiseDataMemberChanging("IdPais");
                    _IdPais = value;
                    RaiseDataMemberChanged("IdPais");
                }
            }
        }
        /// <summary>
        /// Shown as a CheckBox per its FunctionalPoint; false until set, mapped to INATIVO.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Inativo")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "Inativo", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIF_FISCAL.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIF_FISCAL.INATIVO")]
        public bool Inativo
        {
            get { return _Inativo; }
            set
            {
                // For a bool the guard passes only on a real toggle, so setting false on a new
                // entity raises nothing.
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
        /// Also a CheckBox flag, mapped to INDICA_SUPERIOR; this setter does not read or change
        /// IdClassifFiscalSuperior.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IndicaSuperior")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IndicaSuperior", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIF_FISCAL.INDICA_SUPERIOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIF_FISCAL.INDICA_SUPERIOR")]
        public bool IndicaSuperior
        {
            get { return _IndicaSuperior; }
            set
            {
                if (_IndicaSuperior != value)
                {
                    ValidateProperty("IndicaSuperior", value);
                    RaiseDataMemberChanging("IndicaSuperior");
                    _IndicaSuperior = value;
                    RaiseDataMemberChanged("IndicaSuperior");
                }
            }
        }
        /// <summary>
        /// Free-text observation with Precision[0:0] and no BeltaroStringLength, so no length limit
        /// is declared here; mapped to OBS_CLASSIF_FISCAL.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "ObsClassifFiscal")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "ObsClassifFiscal", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIF_FISCAL.OBS_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIF_FISCAL.OBS_CLASSIF_FISCAL")]
        public string ObsClassifFiscal
        {
            get { return _ObsClassifFiscal; }
            set
            {
                // Null and "" differ under string !=, so clearing an observation from "" to null
                // still raises both notices.
                if (_ObsClassifFiscal != value)
                {
                    ValidateProperty("ObsClassifFiscal", value);
                    RaiseDataMemberChanging("ObsClassifFiscal");
                    _ObsClassifFiscal = value;
                    RaiseDataMemberChanged("ObsClassifFiscal");
                }
            }
        }
        /// <summary>
        /// Country abbreviation from GEO_PAIS, up to 5 characters, read-only and absent from the
        /// maps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "SiglaPais")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "SiglaPais", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIF_FISCAL.GEO_PAIS.SIGLA_PAIS];IsMeasure[false]")]
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIF_FISCAL.GEO_PAIS.SIGLA_PAIS")]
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
        /// Takes the base metadata list and extends it with this view's mapping. It reuses an
        /// existing entry for BeltaroFederado.LCF_CLASSIF_FISCAL or creates one, then appends one
        /// property map for each of the nine columns the table owns.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var ret = base.CreateMetaDataMaps();
            // Finds the entry by QualifiedEntitySetName; FirstOrDefault yields null when the base
            // list has none and the first match when there are several.
            var metadata = ret.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_CLASSIF_FISCAL").FirstOrDefault();
            if (metadata == null)
            {
                // A new entry points at the LCF_CLASSIF_FISCAL EDM type with CheckExistence =
                // false, and it is added to ret so that the returned list includes it.
                metadata = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LCF_CLASSIF_FISCAL), QualifiedEntitySetName = "BeltaroFederado.LCF_CLASSIF_FISCAL" };
                ret.Add(metadata);
            }
            // Source names the entity property and Target names the column, for example
            // IdClassifFiscal to ID_CLASSIF_FISCAL; this is the only map with IsKey = true, and
            // none of the nine sets IsFK or NoUpdatable.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL", Source = "IdClassifFiscal", Target = "ID_CLASSIF_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CLASSIF_FISCAL", RelationPropertyName = "LCF_CLASSIF_FISCAL" });
            // IdPais maps to ID_PAIS with IsFK = false, even though the class attribute relates
            // the view to GEO_PAIS; the GEO_PAIS text properties get no maps at all.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CLASSIF_FISCAL.ID_PAIS", Source = "IdPais", Target = "ID_PAIS", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CLASSIF_FISCAL", RelationPropertyName = "LCF_CLASSIF_FISCAL" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL", Source = "CodClassifFiscal", Target = "COD_CLASSIF_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CLASSIF_FISCAL", RelationPropertyName = "LCF_CLASSIF_FISCAL" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CLASSIF_FISCAL.COD_EX_TIPI", Source = "CodExTipi", Target = "COD_EX_TIPI", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CLASSIF_FISCAL", RelationPropertyName = "LCF_CLASSIF_FISCAL" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL", Source = "DescClassifFiscal", Target = "DESC_CLASSIF_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CLASSIF_FISCAL", RelationPropertyName = "LCF_CLASSIF_FISCAL" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CLASSIF_FISCAL.OBS_CLASSIF_FISCAL", Source = "ObsClassifFiscal", Target = "OBS_CLASSIF_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CLASSIF_FISCAL", RelationPropertyName = "LCF_CLASSIF_FISCAL" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CLASSIF_FISCAL.INDICA_SUPERIOR", Source = "IndicaSuperior", Target = "INDICA_SUPERIOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CLASSIF_FISCAL", RelationPropertyName = "LCF_CLASSIF_FISCAL" });
            // The nullable superior id is mapped like any plain column, but its joined code and
            // description are not mapped.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL_SUPERIOR", Source = "IdClassifFiscalSuperior", Target = "ID_CLASSIF_FISCAL_SUPERIOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CLASSIF_FISCAL", RelationPropertyName = "LCF_CLASSIF_FISCAL" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CLASSIF_FISCAL.INATIVO", Source = "Inativo", Target = "INATIVO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CLASSIF_FISCAL", RelationPropertyName = "LCF_CLASSIF_FISCAL" });
            // The maps were added to the entry object held inside ret, so returning ret hands back
            // the base entries together with these additions.
            return ret;
        }
    }
}
