/*
 * Describes one LCF_IMPOSTO_CST row as a flat, serializable entity that also carries columns of
 * its parent LCF_IMPOSTO row. Every property setter follows the same sequence: compare with the
 * stored value, validate, raise a changing notification, write the field, then raise a changed
 * notification. CreateMetaDataMaps ties five of the eight properties to LCF_IMPOSTO_CST columns.
 * The three parent-derived properties (CodImposto, DescImposto, IdImposto) are marked non-editable
 * and are left out of that map, so they are carried for display and filtering only.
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
    ///Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoCstParentComposition implementation of entity view (over LCF_IMPOSTO_CST)
    ///</summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];CompositionHierarchy[LcfImpostoCstParentComposition];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[LCF_IMPOSTO_CST];EntityRelations[LCF_IMPOSTO(LCF_IMPOSTO)];EdmParentEntityName[LCF_IMPOSTO];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LCF_IMPOSTO_CST.ID_IMPOSTO_CST", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoCstParentComposition")]
    [Serializable]
    [DataContract(IsReference = false, Name = "LcfImpostoCstParentComposition")]
    public partial class LcfImpostoCstParentComposition : Beltaro.Data.Entity
    {
        /// <summary>
        /// Returns the entity graph as a flat list; with no child collections on this view, the
        /// result is a one-element list.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            // The list holds only this instance, so a caller iterating the result sees exactly one
            // item.
            List<Object> ret = new List<Object> { this };
            return ret;
        }

        /// <summary>
        /// Has no details to clear on this view; it is virtual, so a derived class can add its own
        /// reset logic.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// The string fields start out null; the IsNull[true] flag on their properties allows a
        /// null value to persist.
        /// </summary>
        private string _CodImposto;
        private string _CodSituacaoTributaria;
        private string _DescImposto;
        private string _DescSituacaoTributaria;
        /// <summary>
        /// The key and parent id are shorts, so they hold values from -32768 to 32767, default to
        /// 0, and are flagged IsNull[false].
        /// </summary>
        private short _IdImposto;
        private short _IdImpostoCst;
        /// <summary>
        /// A byte holds only 0 to 255 and defaults to 0 on a new instance.
        /// </summary>
        private byte _LxEntradaSaida;
        private string _TagXml;

        /// <summary>
        /// This value is read through the LCF_IMPOSTO relation, as its EdmKey shows; it is
        /// non-editable, limited to 10 characters, and has no entry in CreateMetaDataMaps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodImposto")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodImposto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_CST.LCF_IMPOSTO.COD_IMPOSTO];IsMeasure[false]")]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_CST.LCF_IMPOSTO.COD_IMPOSTO")]
        public string CodImposto
        {
            get { return _CodImposto; }
            set
            {
                // String != compares by content, so assigning an equal string (for example "ICMS"
                // over "ICMS") does no validation and raises no events.
                if (_CodImposto != value)
                {
                    // Validation and the changing notification both run before the write, so a
                    // listener on the changing notification still reads the old value; the changed
                    // notification comes only after the field holds the new one.
                    ValidateProperty("CodImposto", value);
                    RaiseDataMemberChanging("CodImposto");
                    _CodImposto = value;
                    RaiseDataMemberChanged("CodImposto");
                }
            }
        }
        /// <summary>
        /// Unlike CodImposto, this column belongs to LCF_IMPOSTO_CST itself, is editable and is
        /// mapped to COD_SITUACAO_TRIBUTARIA in CreateMetaDataMaps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodSituacaoTributaria")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "CodSituacaoTributaria", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA")]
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
        /// Like CodImposto, this value comes from the parent relation, is non-editable and
        /// unmapped, and is capped at 40 characters.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescImposto")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescImposto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_CST.LCF_IMPOSTO.DESC_IMPOSTO];IsMeasure[false]")]
        [BeltaroStringLength(40)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_CST.LCF_IMPOSTO.DESC_IMPOSTO")]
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
        /// An own-table editable column, mapped to DESC_SITUACAO_TRIBUTARIA.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescSituacaoTributaria")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DescSituacaoTributaria", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA")]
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
        /// The parent's id is reached through LCF_IMPOSTO; it is non-editable, has no entry in the
        /// property map, and is a non-nullable short.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdImposto")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "IdImposto", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_CST.LCF_IMPOSTO.ID_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_CST.LCF_IMPOSTO.ID_IMPOSTO")]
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
        /// This is the only property marked Key and IsRequired; it matches PrimaryKeys on the class
        /// and is the single map entry with IsKey set to true.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdImpostoCst")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Key()]
        [DataAnnotations.Display(Name = "IdImpostoCst", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_CST.ID_IMPOSTO_CST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_CST.ID_IMPOSTO_CST")]
        public short IdImpostoCst
        {
            get { return _IdImpostoCst; }
            set
            {
                // For value types, != is a plain numeric comparison, so reassigning the same id
                // (for example 5 over 5) leaves everything untouched.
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
        /// An editable byte column, mapped to LX_ENTRADA_SAIDA; assigning a number outside 0 to 255
        /// needs an explicit cast, and an unchecked cast wraps the value.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "LxEntradaSaida")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "LxEntradaSaida", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_CST.LX_ENTRADA_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_CST.LX_ENTRADA_SAIDA")]
        public byte LxEntradaSaida
        {
            get { return _LxEntradaSaida; }
            set
            {
                if (_LxEntradaSaida != value)
                {
                    ValidateProperty("LxEntradaSaida", value);
                    RaiseDataMemberChanging("LxEntradaSaida");
                    _LxEntradaSaida = value;
                    RaiseDataMemberChanged("LxEntradaSaida");
                }
            }
        }
        /// <summary>
        /// An editable string column that may be null, mapped to TAG_XML.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "TagXml")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "TagXml", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_CST.TAG_XML];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_CST.TAG_XML")]
        public string TagXml
        {
            get { return _TagXml; }
            set
            {
                if (_TagXml != value)
                {
                    ValidateProperty("TagXml", value);
                    RaiseDataMemberChanging("TagXml");
                    _TagXml = value;
                    RaiseDataMemberChanged("TagXml");
                }
            }
        }

        /// <summary>
        /// Builds the property-to-column map for saving this view: it starts from the base class's
        /// list, makes sure it holds an entry for the LCF_IMPOSTO_CST entity set, and appends one
        /// map per own-table column.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var ret = base.CreateMetaDataMaps();
            // Matching is done on the qualified set name; FirstOrDefault returns null when no
            // entry exists, which the next branch handles.
            var metadata = ret.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_IMPOSTO_CST").FirstOrDefault();
            if (metadata == null)
            {
                // A new entry is created with CheckExistence set to false and typed as
                // LCF_IMPOSTO_CST, then added to the list so that the maps added below are
                // returned with it.
                metadata = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LCF_IMPOSTO_CST), QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_CST" };
                ret.Add(metadata);
            }
            // Entries are appended without checking for an existing map with the same EdmKey, and
            // each one names the property as Source and the column as Target.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA", Source = "CodSituacaoTributaria", Target = "COD_SITUACAO_TRIBUTARIA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_CST", RelationPropertyName = "LCF_IMPOSTO_CST" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA", Source = "DescSituacaoTributaria", Target = "DESC_SITUACAO_TRIBUTARIA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_CST", RelationPropertyName = "LCF_IMPOSTO_CST" });
            // Only this map has IsKey true, which identifies the row by ID_IMPOSTO_CST; all five
            // maps have NoUpdatable false.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_CST.ID_IMPOSTO_CST", Source = "IdImpostoCst", Target = "ID_IMPOSTO_CST", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_CST", RelationPropertyName = "LCF_IMPOSTO_CST" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_CST.LX_ENTRADA_SAIDA", Source = "LxEntradaSaida", Target = "LX_ENTRADA_SAIDA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_CST", RelationPropertyName = "LCF_IMPOSTO_CST" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_CST.TAG_XML", Source = "TagXml", Target = "TAG_XML", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_CST", RelationPropertyName = "LCF_IMPOSTO_CST" });
            // The returned list still contains every entry the base class produced, plus the entry
            // completed above.
            return ret;
        }
    }
}
