/*
 * Represents one LCF_FINALIDADE row as a change-tracked entity with a short key, a description and
 * six boolean flags. Each setter does nothing when the value is unchanged. Otherwise it validates,
 * raises a changing notification, writes the field and raises a changed notification, all through
 * members inherited from Beltaro.Data.Entity. CreateMetaDataMaps adds to the base class's list the
 * mapping from each property to its LCF_FINALIDADE column, with IdFinalidade as the only key. The
 * class is exported to MEF as object, with its full name as ImplementationName metadata, and has
 * no detail rows.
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

namespace Beltaro.Adm.Apoio.Federado.BV.Finalidade
{
    ///<summary>
    ///Beltaro.Adm.Apoio.Federado.BV.Finalidade.LcfFinalidade implementation of entity view (over LCF_FINALIDADE)
    ///</summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];CompositionHierarchy[LcfFinalidade];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[LCF_FINALIDADE];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LCF_FINALIDADE.ID_FINALIDADE", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.Apoio.Federado.BV.Finalidade.LcfFinalidade")]
    [Serializable]
    [DataContract(IsReference = false, Name = "LcfFinalidade")]
    public partial class LcfFinalidade : Beltaro.Data.Entity
    {
        /// <summary>
        /// A new list on each call, with this entity as its only item.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            List<Object> ret = new List<Object> { this };
            return ret;
        }

        /// <summary>
        /// Empty because this entity holds no detail collections. It stays virtual so a derived
        /// class can supply its own reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// A new instance holds the defaults: null for the description, 0 for the id and false for
        /// every flag. These defaults never pass through validation or raise events.
        /// </summary>
        private string _DescFinalidade;
        /// <summary>
        /// IdFinalidade is a short, so ids range from -32768 to 32767.
        /// </summary>
        private short _IdFinalidade;
        private bool _Inativo;
        private bool _IndicaItemFiscal;
        private bool _IndicaNfEntrada;
        private bool _IndicaNfSaida;
        private bool _IndicaProduto;
        private bool _IndicaStkMov;

        /// <summary>
        /// The width of 40 is stated twice, in BeltaroStringLength and in Precision[40:0], so a
        /// width change needs both. IsNull[true] is set only on this property.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescFinalidade")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DescFinalidade", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
        [BeltaroStringLength(40)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_FINALIDADE.DESC_FINALIDADE")]
        public string DescFinalidade
        {
            get { return _DescFinalidade; }
            set
            {
                // String != compares values, so setting the same text again does nothing. Null and
                // "" still count as different.
                if (_DescFinalidade != value)
                {
                    // Validation sees the new value while the field still holds the old one.
                    ValidateProperty("DescFinalidade", value);
                    // The changing notification also comes before the write, so its listeners read
                    // the old value.
                    RaiseDataMemberChanging("DescFinalidade");
                    _DescFinalidade = value;
                    // Raised only after the write, so listeners read the new value. The name
                    // literals in these three calls have to follow any rename of the property.
                    RaiseDataMemberChanged("DescFinalidade");
                }
            }
        }
        /// <summary>
        /// IsRequired = true makes DataContractSerializer throw when serialized data lacks
        /// IdFinalidade. Together with [Key] and the IsKey map in CreateMetaDataMaps, this property
        /// identifies the row.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdFinalidade")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Key()]
        [DataAnnotations.Display(Name = "IdFinalidade", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_FINALIDADE.ID_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_FINALIDADE.ID_FINALIDADE")]
        public short IdFinalidade
        {
            get { return _IdFinalidade; }
            set
            {
                // Same guard as DescFinalidade: assigning the current id, including 0 to a new
                // instance, raises no events.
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
        /// Inativo and the five Indica flags are non-nullable bools shown as CheckBox. Each follows
        /// the same compare, validate, notify, write, notify sequence.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Inativo")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LCF_FINALIDADE.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_FINALIDADE.INATIVO")]
        public bool Inativo
        {
            get { return _Inativo; }
            set
            {
                // Assigning false to a new entity's flag is skipped, so an unset flag never
                // triggers validation.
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
        /// Display Order runs 1 to 8 from DescFinalidade to IndicaStkMov, alphabetically by
        /// property name. This differs from the order of the maps in CreateMetaDataMaps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IndicaItemFiscal")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IndicaItemFiscal", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LCF_FINALIDADE.INDICA_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_FINALIDADE.INDICA_ITEM_FISCAL")]
        public bool IndicaItemFiscal
        {
            get { return _IndicaItemFiscal; }
            set
            {
                if (_IndicaItemFiscal != value)
                {
                    ValidateProperty("IndicaItemFiscal", value);
                    RaiseDataMemberChanging("IndicaItemFiscal");
                    _IndicaItemFiscal = value;
                    RaiseDataMemberChanged("IndicaItemFiscal");
                }
            }
        }
        /// <summary>
        /// Each flag carries the same column name, here INDICA_NF_ENTRADA, in its FilterDataKey,
        /// its EdmKey and the Target of its map.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IndicaNfEntrada")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IndicaNfEntrada", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LCF_FINALIDADE.INDICA_NF_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_FINALIDADE.INDICA_NF_ENTRADA")]
        public bool IndicaNfEntrada
        {
            get { return _IndicaNfEntrada; }
            set
            {
                if (_IndicaNfEntrada != value)
                {
                    ValidateProperty("IndicaNfEntrada", value);
                    RaiseDataMemberChanging("IndicaNfEntrada");
                    _IndicaNfEntrada = value;
                    RaiseDataMemberChanged("IndicaNfEntrada");
                }
            }
        }
        /// <summary>
        /// Like IndicaNfEntrada, the setter looks only at this one flag.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IndicaNfSaida")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IndicaNfSaida", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LCF_FINALIDADE.INDICA_NF_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_FINALIDADE.INDICA_NF_SAIDA")]
        public bool IndicaNfSaida
        {
            get { return _IndicaNfSaida; }
            set
            {
                if (_IndicaNfSaida != value)
                {
                    ValidateProperty("IndicaNfSaida", value);
                    RaiseDataMemberChanging("IndicaNfSaida");
                    _IndicaNfSaida = value;
                    RaiseDataMemberChanged("IndicaNfSaida");
                }
            }
        }
        [DataMember(EmitDefaultValue = true, Name = "IndicaProduto")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IndicaProduto", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LCF_FINALIDADE.INDICA_PRODUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_FINALIDADE.INDICA_PRODUTO")]
        public bool IndicaProduto
        {
            get { return _IndicaProduto; }
            set
            {
                if (_IndicaProduto != value)
                {
                    ValidateProperty("IndicaProduto", value);
                    RaiseDataMemberChanging("IndicaProduto");
                    _IndicaProduto = value;
                    RaiseDataMemberChanged("IndicaProduto");
                }
            }
        }
        /// <summary>
        /// Order 8 makes IndicaStkMov the last field on display, though its map is the second to
        /// last.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IndicaStkMov")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IndicaStkMov", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LCF_FINALIDADE.INDICA_STK_MOV];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_FINALIDADE.INDICA_STK_MOV")]
        public bool IndicaStkMov
        {
            get { return _IndicaStkMov; }
            set
            {
                if (_IndicaStkMov != value)
                {
                    ValidateProperty("IndicaStkMov", value);
                    RaiseDataMemberChanging("IndicaStkMov");
                    _IndicaStkMov = value;
                    RaiseDataMemberChanged("IndicaStkMov");
                }
            }
        }

        /// <summary>
        /// Extends the base mapping list instead of replacing it, so the base class's entries stay
        /// in place.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base call runs first, so an entry it already holds for this set is reused
            // instead of added again.
            var ret = base.CreateMetaDataMaps();
            // FirstOrDefault gives null when the base list has no entry for this entity set; the
            // next branch handles that case.
            var metadata = ret.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_FINALIDADE").FirstOrDefault();
            if (metadata == null)
            {
                // A missing entry is created for the LCF_FINALIDADE type from Beltaro.Federado.BM,
                // with CheckExistence off, and appended. This way the maps below always have an
                // entry to go into.
                metadata = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LCF_FINALIDADE), QualifiedEntitySetName = "BeltaroFederado.LCF_FINALIDADE" };
                ret.Add(metadata);
            }
            // Each map pairs a property (Source) with a column (Target). The Source strings must
            // match the property names above, and ID_FINALIDADE is the only map marked IsKey.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_FINALIDADE.ID_FINALIDADE", Source = "IdFinalidade", Target = "ID_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_FINALIDADE", RelationPropertyName = "LCF_FINALIDADE" });
            // All eight maps carry NoUpdatable = false and IsFK = false and use the same
            // QualifiedEntitySetName as the lookup above.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_FINALIDADE.DESC_FINALIDADE", Source = "DescFinalidade", Target = "DESC_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_FINALIDADE", RelationPropertyName = "LCF_FINALIDADE" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_FINALIDADE.INDICA_PRODUTO", Source = "IndicaProduto", Target = "INDICA_PRODUTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_FINALIDADE", RelationPropertyName = "LCF_FINALIDADE" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_FINALIDADE.INDICA_ITEM_FISCAL", Source = "IndicaItemFiscal", Target = "INDICA_ITEM_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_FINALIDADE", RelationPropertyName = "LCF_FINALIDADE" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_FINALIDADE.INDICA_NF_ENTRADA", Source = "IndicaNfEntrada", Target = "INDICA_NF_ENTRADA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_FINALIDADE", RelationPropertyName = "LCF_FINALIDADE" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_FINALIDADE.INDICA_NF_SAIDA", Source = "IndicaNfSaida", Target = "INDICA_NF_SAIDA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_FINALIDADE", RelationPropertyName = "LCF_FINALIDADE" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_FINALIDADE.INDICA_STK_MOV", Source = "IndicaStkMov", Target = "INDICA_STK_MOV", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_FINALIDADE", RelationPropertyName = "LCF_FINALIDADE" });
            // INATIVO is mapped last, although Inativo is third in Display Order.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_FINALIDADE.INATIVO", Source = "Inativo", Target = "INATIVO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_FINALIDADE", RelationPropertyName = "LCF_FINALIDADE" });
            // Returns the same list object the base call produced, now with this entity's entry
            // filled in.
            return ret;
        }
    }
}
