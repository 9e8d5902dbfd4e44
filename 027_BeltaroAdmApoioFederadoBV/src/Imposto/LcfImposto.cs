/*
 * Holds one LCF_IMPOSTO row as a serializable entity with 28 scalar properties and two child
 * collections. Every scalar setter follows the same pattern: it returns at once when the new value
 * equals the stored one. Otherwise it calls ValidateProperty, raises the changing notification,
 * writes the field and raises the changed notification. GetFlatEntities and ResetDetails work on
 * the two child lists that FillDetails fills. CreateMetaDataMaps pairs 21 of the properties with
 * their LCF_IMPOSTO columns inside the metadata list obtained from the Entity base class.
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

namespace Beltaro.Adm.Apoio.Federado.BV.Imposto
{
    ///<summary>
    ///Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImposto implementation of entity view (over LCF_IMPOSTO)
    ///</summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];CompositionHierarchy[LcfImposto#LcfImpostoCst#LcfImpostoModalidadeBase];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[LCF_IMPOSTO];EntityRelations[LCF_IMPOSTO(LCF_IMPOSTO1)#GEO_PAIS(GEO_PAIS)];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LCF_IMPOSTO.ID_IMPOSTO", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImposto")]
    [Serializable]
    [DataContract(IsReference = false, Name = "LcfImposto")]
    public partial class LcfImposto : Beltaro.Data.Entity
    {
        /// <summary>
        /// Returns this entity first, then the flattened result of each LcfImpostoCstList item,
        /// then that of each LcfImpostoModalidadeBaseList item, in list order; a null list adds
        /// nothing. Example: two Cst children whose own GetFlatEntities return 1 and 3 items, plus
        /// a null ModalidadeBase list, give 1 + 1 + 3 = 5 items with this at index 0.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            List<Object> ret = new List<Object> { this };
            // Each child contributes whatever its own GetFlatEntities returns, not just the child
            // object, so anything a child flattens from below it is included too.
            if (LcfImpostoCstList != null) foreach (var item in LcfImpostoCstList) ret.AddRange(item.GetFlatEntities());
            // The ModalidadeBase results always come after all the Cst results, whatever order the
            // children were loaded in.
            if (LcfImpostoModalidadeBaseList != null) foreach (var item in LcfImpostoModalidadeBaseList) ret.AddRange(item.GetFlatEntities());
            return ret;
        }

        /// <summary>
        /// Replaces both lists with new empty lists rather than null. Afterwards GetFlatEntities
        /// yields only this entity. FillDetails treats an empty list like a null one, so its next
        /// call reloads both collections for the current IdImposto.
        /// </summary>
        public virtual void ResetDetails()
        {
            LcfImpostoCstList = new List<LcfImpostoCst>();
            LcfImpostoModalidadeBaseList = new List<LcfImpostoModalidadeBase>();
        }

        /// <summary>
        /// Backing fields for the 28 scalar properties. Until a setter runs, value-type fields hold
        /// their defaults, so a new instance has IdImposto 0, IdPais 0, NroCasasDecimais 0 and
        /// every flag false, while the strings and nullable fields are null.
        /// </summary>
        private decimal? _Aliquota;
        private bool _AliquotaFixa;
        private byte? _CalculoDecimal;
        private string _CodImposto;
        private string _CodImpostoApurar;
        private string _CodImpostoXml;
        private string _CodPaisBc;
        private string _CodPaisSiscomex;
        private string _DescImposto;
        private string _DescImpostoApurar;
        private string _DescPais;
        private string _DescPaisOnu;
        /// <summary>
        /// The entity's key value: FillDetails builds its IdImposto == filter from it, and it backs
        /// the only property map entry with IsKey true.
        /// </summary>
        private short _IdImposto;
        private short? _IdImpostoApurar;
        private short _IdPais;
        private bool _Inativo;
        private bool _IncideAposAcrescimo;
        private bool _IncideAposDesconto;
        private short _LxFormulaImposto;
        private byte _LxIncidencia;
        private byte _LxTipoApuracao;
        private string _NomeTecnico;
        private int _NroCasasDecimais;
        private string _ObsImposto;
        private short? _OrdemCalculoImposto;
        private string _SiglaPais;
        private bool _ValidaValorParcela;
        private decimal? _ValorMinArrecadacao;

        /// <summary>
        /// Aliquota is a nullable decimal, so it carries no XmlAttribute and XmlSerializer writes
        /// it as a child element, since XmlSerializer does not accept Nullable&lt;T&gt; members as
        /// attributes. The same holds for CalculoDecimal, IdImpostoApurar, OrdemCalculoImposto and
        /// ValorMinArrecadacao, which are the only other properties without XmlAttribute apart from
        /// the two child lists.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Aliquota")]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "Aliquota", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.ALIQUOTA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.ALIQUOTA")]
        public decimal? Aliquota
        {
            get { return _Aliquota; }
            // Decimal equality ignores scale, so changing 1.0m to 1.00m counts as no change: 1.0m
            // stays stored and no notification runs. Null to 0 does count, because the lifted !=
            // treats null as unequal to any value, while null to null is equal and raises nothing.
            set
            {
                if (_Aliquota != value)
                {
                    // Validation runs before anything is raised or stored, so the field still
                    // holds the old value while ValidateProperty receives the new one.
                    ValidateProperty("Aliquota", value);
                    // The changing notification is raised before the write and the changed
                    // notification after it. Anything they read from the field therefore sees the
                    // old value and the new value, respectively; moving the assignment would break
                    // that pairing.
                    RaiseDataMemberChanging("Aliquota");
                    _Aliquota = value;
                    RaiseDataMemberChanged("Aliquota");
                }
            }
        }
        /// <summary>
        /// A plain bool: its FunctionalPoint string says IsNull[false] and ObjectClass[CheckBox],
        /// as it does for every bool property in this class. It stays false until set.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "AliquotaFixa")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "AliquotaFixa", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.ALIQUOTA_FIXA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.ALIQUOTA_FIXA")]
        public bool AliquotaFixa
        {
            get { return _AliquotaFixa; }
            set
            {
                // Re-assigning the current value skips ValidateProperty and both notifications, so
                // setting false on a new instance raises nothing at all.
                if (_AliquotaFixa != value)
                {
                    ValidateProperty("AliquotaFixa", value);
                    RaiseDataMemberChanging("AliquotaFixa");
                    _AliquotaFixa = value;
                    RaiseDataMemberChanged("AliquotaFixa");
                }
            }
        }
        /// <summary>
        /// byte? holds 0 to 255 or null. It carries no XmlAttribute for the same reason as Aliquota
        /// and maps to CALCULO_DECIMAL.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CalculoDecimal")]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "CalculoDecimal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.CALCULO_DECIMAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.CALCULO_DECIMAL")]
        public byte? CalculoDecimal
        {
            get { return _CalculoDecimal; }
            set
            {
                // With the lifted comparison, a change from null to 0 runs validation and both
                // notifications, while a change from null to null does not.
                if (_CalculoDecimal != value)
                {
                    ValidateProperty("CalculoDecimal", value);
                    RaiseDataMemberChanging("CalculoDecimal");
                    _CalculoDecimal = value;
                    RaiseDataMemberChanged("CalculoDecimal");
                }
            }
        }
        /// <summary>
        /// BeltaroStringLength(5) matches Precision[5:0] in the FunctionalPoint string. Every
        /// string property here that has a length attribute carries the same number in both places,
        /// so a new limit has to be written in both.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodImposto")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "CodImposto", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.COD_IMPOSTO];IsMeasure[false]")]
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.COD_IMPOSTO")]
        public string CodImposto
        {
            get { return _CodImposto; }
            set
            {
                // String != compares by value, ordinal and case-sensitive, so changing only the
                // letter case counts as a change. Null and an empty string also differ, so
                // switching between them runs validation and both notifications.
                if (_CodImposto != value)
                {
                    ValidateProperty("CodImposto", value);
                    RaiseDataMemberChanging("CodImposto");
                    _CodImposto = value;
                    RaiseDataMemberChanged("CodImposto");
                }
            }
        }
        /// <summary>
        /// Editable(false), with an EdmKey that runs through the LCF_IMPOSTO1 relation named in the
        /// class's EntityRelations. It has no length attribute (Precision[0:0]) and no entry in
        /// CreateMetaDataMaps. Its setter still validates and notifies exactly like those of the
        /// editable properties.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodImpostoApurar")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodImpostoApurar", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.LCF_IMPOSTO1.COD_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.LCF_IMPOSTO1.COD_IMPOSTO")]
        public string CodImpostoApurar
        {
            get { return _CodImpostoApurar; }
            set
            {
                if (_CodImpostoApurar != value)
                {
                    ValidateProperty("CodImpostoApurar", value);
                    RaiseDataMemberChanging("CodImpostoApurar");
                    _CodImpostoApurar = value;
                    RaiseDataMemberChanged("CodImpostoApurar");
                }
            }
        }
        /// <summary>
        /// Editable, limited to 20 characters, and mapped to COD_IMPOSTO_XML. Unlike the properties
        /// reached through LCF_IMPOSTO1 or GEO_PAIS, it has its own entry in CreateMetaDataMaps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodImpostoXml")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "CodImpostoXml", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.COD_IMPOSTO_XML];IsMeasure[false]")]
        [BeltaroStringLength(20)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.COD_IMPOSTO_XML")]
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
        /// One of five properties whose EdmKey runs through the GEO_PAIS relation (CodPaisBc,
        /// CodPaisSiscomex, DescPais, DescPaisOnu, SiglaPais). All five are Editable(false) and
        /// have no map entry, while IdPais, the mapped and editable column next to them, is set on
        /// its own.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodPaisBc")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodPaisBc", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.GEO_PAIS.COD_PAIS_BC];IsMeasure[false]")]
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.GEO_PAIS.COD_PAIS_BC")]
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
        /// Same pattern as CodPaisBc: a 5-character limit, not editable, an EdmKey under
        /// LCF_IMPOSTO.GEO_PAIS, and no property map entry.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodPaisSiscomex")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodPaisSiscomex", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.GEO_PAIS.COD_PAIS_SISCOMEX];IsMeasure[false]")]
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.GEO_PAIS.COD_PAIS_SISCOMEX")]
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
        /// Editable, limited to 25 characters in both attributes, and mapped to DESC_IMPOSTO.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescImposto")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DescImposto", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.DESC_IMPOSTO];IsMeasure[false]")]
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.DESC_IMPOSTO")]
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
        /// Paired with CodImpostoApurar under the LCF_IMPOSTO1 path. Like it, this property has no
        /// length attribute, is not editable and has no map entry.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescImpostoApurar")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescImpostoApurar", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.LCF_IMPOSTO1.DESC_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.LCF_IMPOSTO1.DESC_IMPOSTO")]
        public string DescImpostoApurar
        {
            get { return _DescImpostoApurar; }
            set
            {
                if (_DescImpostoApurar != value)
                {
                    ValidateProperty("DescImpostoApurar", value);
                    RaiseDataMemberChanging("DescImpostoApurar");
                    _DescImpostoApurar = value;
                    RaiseDataMemberChanged("DescImpostoApurar");
                }
            }
        }
        /// <summary>
        /// Limited to 60 characters by both BeltaroStringLength and Precision[60:0]. It is not
        /// editable, and CreateMetaDataMaps gives it no column.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescPais")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescPais", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.GEO_PAIS.DESC_PAIS];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.GEO_PAIS.DESC_PAIS")]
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
        /// Same limit and status as DescPais, under the DESC_PAIS_ONU key of the GEO_PAIS path.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescPaisOnu")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescPaisOnu", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.GEO_PAIS.DESC_PAIS_ONU];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.GEO_PAIS.DESC_PAIS_ONU")]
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
        /// The key property: DataMember IsRequired, DataAnnotations.Key, the PrimaryKeys value on
        /// the class's BeltaroPublicationView and the only IsKey map entry all point to ID_IMPOSTO.
        /// Changing any one of them alone leaves the others out of step.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdImposto")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Key()]
        [DataAnnotations.Display(Name = "IdImposto", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.ID_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.ID_IMPOSTO")]
        public short IdImposto
        {
            get { return _IdImposto; }
            set
            {
                // Changing the key leaves already loaded child lists untouched, because
                // FillDetails fills only empty lists. Call ResetDetails before FillDetails to load
                // the children that match the new key.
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
        /// A nullable short without XmlAttribute. It is editable and mapped to ID_IMPOSTO_APURAR
        /// with IsFK false.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdImpostoApurar")]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdImpostoApurar", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.ID_IMPOSTO_APURAR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.ID_IMPOSTO_APURAR")]
        public short? IdImpostoApurar
        {
            get { return _IdImpostoApurar; }
            set
            {
                // Setting this property does not change CodImpostoApurar or DescImpostoApurar;
                // each of them has its own field and setter, and they keep their old values.
                if (_IdImpostoApurar != value)
                {
                    ValidateProperty("IdImpostoApurar", value);
                    RaiseDataMemberChanging("IdImpostoApurar");
                    _IdImpostoApurar = value;
                    RaiseDataMemberChanged("IdImpostoApurar");
                }
            }
        }
        /// <summary>
        /// Not nullable, so a new instance holds 0 here until it is set. It is mapped to ID_PAIS.
        /// Its setter changes no GEO_PAIS property such as SiglaPais or DescPais.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdPais")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdPais", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.ID_PAIS")]
        public short IdPais
        {
            get { return _IdPais; }
            set
            {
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
        /// A flag mapped to INATIVO; false by default, and shown as a CheckBox according to the
        /// FunctionalPoint string.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Inativo")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "Inativo", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.INATIVO")]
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
        /// A flag mapped to INCIDE_APOS_ACRESCIMO. It is independent of IncideAposDesconto; the two
        /// are stored and validated separately.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IncideAposAcrescimo")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IncideAposAcrescimo", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.INCIDE_APOS_ACRESCIMO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.INCIDE_APOS_ACRESCIMO")]
        public bool IncideAposAcrescimo
        {
            get { return _IncideAposAcrescimo; }
            set
            {
                if (_IncideAposAcrescimo != value)
                {
                    ValidateProperty("IncideAposAcrescimo", value);
                    RaiseDataMemberChanging("IncideAposAcrescimo");
                    _IncideAposAcrescimo = value;
                    RaiseDataMemberChanged("IncideAposAcrescimo");
                }
            }
        }
        /// <summary>
        /// A flag mapped to INCIDE_APOS_DESCONTO; false until set.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IncideAposDesconto")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IncideAposDesconto", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.INCIDE_APOS_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.INCIDE_APOS_DESCONTO")]
        public bool IncideAposDesconto
        {
            get { return _IncideAposDesconto; }
            set
            {
                if (_IncideAposDesconto != value)
                {
                    ValidateProperty("IncideAposDesconto", value);
                    RaiseDataMemberChanging("IncideAposDesconto");
                    _IncideAposDesconto = value;
                    RaiseDataMemberChanged("IncideAposDesconto");
                }
            }
        }
        /// <summary>
        /// A non-nullable short whose FunctionalPoint string names no domain and no default. The
        /// setter sets no range of its own, so any check on the value is left to ValidateProperty.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "LxFormulaImposto")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "LxFormulaImposto", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.LX_FORMULA_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.LX_FORMULA_IMPOSTO")]
        public short LxFormulaImposto
        {
            get { return _LxFormulaImposto; }
            set
            {
                if (_LxFormulaImposto != value)
                {
                    ValidateProperty("LxFormulaImposto", value);
                    RaiseDataMemberChanging("LxFormulaImposto");
                    _LxFormulaImposto = value;
                    RaiseDataMemberChanged("LxFormulaImposto");
                }
            }
        }
        /// <summary>
        /// A byte, so the range 0 to 255 comes from the type alone. It is mapped to LX_INCIDENCIA.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "LxIncidencia")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "LxIncidencia", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.LX_INCIDENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.LX_INCIDENCIA")]
        public byte LxIncidencia
        {
            get { return _LxIncidencia; }
            set
            {
                if (_LxIncidencia != value)
                {
                    ValidateProperty("LxIncidencia", value);
                    RaiseDataMemberChanging("LxIncidencia");
                    _LxIncidencia = value;
                    RaiseDataMemberChanged("LxIncidencia");
                }
            }
        }
        /// <summary>
        /// A byte mapped to LX_TIPO_APURACAO; like LxIncidencia, it is 0 on a new instance.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "LxTipoApuracao")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "LxTipoApuracao", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.LX_TIPO_APURACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.LX_TIPO_APURACAO")]
        public byte LxTipoApuracao
        {
            get { return _LxTipoApuracao; }
            set
            {
                if (_LxTipoApuracao != value)
                {
                    ValidateProperty("LxTipoApuracao", value);
                    RaiseDataMemberChanging("LxTipoApuracao");
                    _LxTipoApuracao = value;
                    RaiseDataMemberChanged("LxTipoApuracao");
                }
            }
        }
        /// <summary>
        /// Limited to 40 characters in both BeltaroStringLength and Precision[40:0], editable, and
        /// mapped to NOME_TECNICO.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "NomeTecnico")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "NomeTecnico", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.NOME_TECNICO];IsMeasure[false]")]
        [BeltaroStringLength(40)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.NOME_TECNICO")]
        public string NomeTecnico
        {
            get { return _NomeTecnico; }
            set
            {
                if (_NomeTecnico != value)
                {
                    ValidateProperty("NomeTecnico", value);
                    RaiseDataMemberChanging("NomeTecnico");
                    _NomeTecnico = value;
                    RaiseDataMemberChanged("NomeTecnico");
                }
            }
        }
        /// <summary>
        /// An int, while CalculoDecimal is a byte?. Neither setter restricts the value, so a
        /// negative NroCasasDecimais reaches ValidateProperty as given.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "NroCasasDecimais")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "NroCasasDecimais", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.NRO_CASAS_DECIMAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.NRO_CASAS_DECIMAIS")]
        public int NroCasasDecimais
        {
            get { return _NroCasasDecimais; }
            set
            {
                if (_NroCasasDecimais != value)
                {
                    ValidateProperty("NroCasasDecimais", value);
                    RaiseDataMemberChanging("NroCasasDecimais");
                    _NroCasasDecimais = value;
                    RaiseDataMemberChanged("NroCasasDecimais");
                }
            }
        }
        /// <summary>
        /// A string with no BeltaroStringLength and Precision[0:0], so this class declares no
        /// length limit for it. It is still mapped to OBS_IMPOSTO.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "ObsImposto")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "ObsImposto", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.OBS_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.OBS_IMPOSTO")]
        public string ObsImposto
        {
            get { return _ObsImposto; }
            set
            {
                if (_ObsImposto != value)
                {
                    ValidateProperty("ObsImposto", value);
                    RaiseDataMemberChanging("ObsImposto");
                    _ObsImposto = value;
                    RaiseDataMemberChanged("ObsImposto");
                }
            }
        }
        /// <summary>
        /// A nullable short without XmlAttribute, mapped to ORDEM_CALCULO_IMPOSTO. Null is a valid
        /// stored state.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "OrdemCalculoImposto")]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "OrdemCalculoImposto", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.ORDEM_CALCULO_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.ORDEM_CALCULO_IMPOSTO")]
        public short? OrdemCalculoImposto
        {
            get { return _OrdemCalculoImposto; }
            set
            {
                // Assigning null while null is stored raises nothing, because the lifted != finds
                // the two values equal.
                if (_OrdemCalculoImposto != value)
                {
                    ValidateProperty("OrdemCalculoImposto", value);
                    RaiseDataMemberChanging("OrdemCalculoImposto");
                    _OrdemCalculoImposto = value;
                    RaiseDataMemberChanged("OrdemCalculoImposto");
                }
            }
        }
        /// <summary>
        /// A 5-character GEO_PAIS field: not editable and absent from CreateMetaDataMaps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "SiglaPais")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "SiglaPais", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.GEO_PAIS.SIGLA_PAIS];IsMeasure[false]")]
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.GEO_PAIS.SIGLA_PAIS")]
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
        /// A flag mapped to VALIDA_VALOR_PARCELA; false by default.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "ValidaValorParcela")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "ValidaValorParcela", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.VALIDA_VALOR_PARCELA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.VALIDA_VALOR_PARCELA")]
        public bool ValidaValorParcela
        {
            get { return _ValidaValorParcela; }
            set
            {
                if (_ValidaValorParcela != value)
                {
                    ValidateProperty("ValidaValorParcela", value);
                    RaiseDataMemberChanging("ValidaValorParcela");
                    _ValidaValorParcela = value;
                    RaiseDataMemberChanged("ValidaValorParcela");
                }
            }
        }
        /// <summary>
        /// A nullable decimal written as an XML element. As with Aliquota, a value that differs
        /// only in scale, such as 10.0m against 10.00m, does not replace the stored one.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "ValorMinArrecadacao")]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "ValorMinArrecadacao", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO.VALOR_MIN_ARRECADACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO.VALOR_MIN_ARRECADACAO")]
        public decimal? ValorMinArrecadacao
        {
            get { return _ValorMinArrecadacao; }
            set
            {
                if (_ValorMinArrecadacao != value)
                {
                    ValidateProperty("ValorMinArrecadacao", value);
                    RaiseDataMemberChanging("ValorMinArrecadacao");
                    _ValorMinArrecadacao = value;
                    RaiseDataMemberChanged("ValorMinArrecadacao");
                }
            }
        }
        /// <summary>
        /// Declared as IEnumerable, but FillDetails and ResetDetails assign List instances. The
        /// list is a data-contract member, yet XmlIgnore keeps it out of XML, and AutoGenerateField
        /// false keeps it out of generated fields. Null means never filled, and FillDetails treats
        /// an empty list the same way.
        /// </summary>
        [DataMember(Name = "LcfImpostoCstList")]
        [XmlIgnore]
        [DataAnnotations.Display(AutoGenerateField = false)]
        public IEnumerable<LcfImpostoCst> LcfImpostoCstList { get; set; }
        /// <summary>
        /// The second child collection. The CompositionHierarchy in the class's FunctionalPoint
        /// string names the same two children, LcfImpostoCst and LcfImpostoModalidadeBase.
        /// </summary>
        [DataMember(Name = "LcfImpostoModalidadeBaseList")]
        [XmlIgnore]
        [DataAnnotations.Display(AutoGenerateField = false)]
        public IEnumerable<LcfImpostoModalidadeBase> LcfImpostoModalidadeBaseList { get; set; }

        /// <summary>
        /// Extends the base metadata list with the LCF_IMPOSTO entity set. The method reuses the
        /// first entry whose QualifiedEntitySetName matches or adds a new entry, then appends one
        /// property map for each mapped column.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var ret = base.CreateMetaDataMaps();
            // Where followed by FirstOrDefault takes the first match, so if the base list holds
            // several entries for this set, only the first one gets these maps.
            var metadata = ret.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_IMPOSTO").FirstOrDefault();
            if (metadata == null)
            {
                // CheckExistence false and the LCF_IMPOSTO type are set only on an entry created
                // here; an entry found in the base list keeps whatever the base gave it.
                metadata = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LCF_IMPOSTO), QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO" };
                ret.Add(metadata);
            }
            // Maps are appended, so anything already in this entry's PropertiesMap stays ahead of
            // them. Source has to equal the property name and EdmKey the property's
            // BeltaroPublicationField key, so renaming either side alone breaks the pairing. This
            // is the only entry with IsKey true.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO.ID_IMPOSTO", Source = "IdImposto", Target = "ID_IMPOSTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
            // IdPais, and further down IdImpostoApurar, are mapped as plain columns, with IsFK
            // false like every entry in this method.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO.ID_PAIS", Source = "IdPais", Target = "ID_PAIS", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO.COD_IMPOSTO", Source = "CodImposto", Target = "COD_IMPOSTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO.DESC_IMPOSTO", Source = "DescImposto", Target = "DESC_IMPOSTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO.OBS_IMPOSTO", Source = "ObsImposto", Target = "OBS_IMPOSTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO.LX_INCIDENCIA", Source = "LxIncidencia", Target = "LX_INCIDENCIA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO.ALIQUOTA_FIXA", Source = "AliquotaFixa", Target = "ALIQUOTA_FIXA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
            // The entries do not follow the properties' Display Order; each one is matched to its
            // property by Source, not by position.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO.ALIQUOTA", Source = "Aliquota", Target = "ALIQUOTA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO.INCIDE_APOS_DESCONTO", Source = "IncideAposDesconto", Target = "INCIDE_APOS_DESCONTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO.INCIDE_APOS_ACRESCIMO", Source = "IncideAposAcrescimo", Target = "INCIDE_APOS_ACRESCIMO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO.NOME_TECNICO", Source = "NomeTecnico", Target = "NOME_TECNICO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO.CALCULO_DECIMAL", Source = "CalculoDecimal", Target = "CALCULO_DECIMAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO.VALOR_MIN_ARRECADACAO", Source = "ValorMinArrecadacao", Target = "VALOR_MIN_ARRECADACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO.NRO_CASAS_DECIMAIS", Source = "NroCasasDecimais", Target = "NRO_CASAS_DECIMAIS", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO.ID_IMPOSTO_APURAR", Source = "IdImpostoApurar", Target = "ID_IMPOSTO_APURAR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO.LX_TIPO_APURACAO", Source = "LxTipoApuracao", Target = "LX_TIPO_APURACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO.COD_IMPOSTO_XML", Source = "CodImpostoXml", Target = "COD_IMPOSTO_XML", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO.INATIVO", Source = "Inativo", Target = "INATIVO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO.VALIDA_VALOR_PARCELA", Source = "ValidaValorParcela", Target = "VALIDA_VALOR_PARCELA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO.LX_FORMULA_IMPOSTO", Source = "LxFormulaImposto", Target = "LX_FORMULA_IMPOSTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
            // The 21st and last entry. The 28 properties minus the seven Editable(false) ones
            // reached through LCF_IMPOSTO1 or GEO_PAIS leave exactly these 21, each with
            // NoUpdatable false.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO.ORDEM_CALCULO_IMPOSTO", Source = "OrdemCalculoImposto", Target = "ORDEM_CALCULO_IMPOSTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
            // Returns the same list instance the base call produced, now holding the extended
            // LCF_IMPOSTO entry.
            return ret;
        }
    }
}
