/*
 * Entity view over the LCF_IMPOSTO_MODALIDADE_BASE table that, per its attributes, also carries
 * columns of its parent LCF_IMPOSTO. Each property wraps a private field, and its setter acts only
 * when the value really changes: it validates, raises a changing notification, stores the value,
 * then raises a changed notification. CreateMetaDataMaps extends the base class's metadata list
 * with property-to-column maps for just the four columns of LCF_IMPOSTO_MODALIDADE_BASE, so the
 * three parent-derived properties get no map from this class. GetFlatEntities yields only the
 * instance itself, and ResetDetails has an empty body.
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
    ///Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoModalidadeBaseParentComposition implementation of entity view (over LCF_IMPOSTO_MODALIDADE_BASE)
    ///</summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];CompositionHierarchy[LcfImpostoModalidadeBaseParentComposition];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[LCF_IMPOSTO_MODALIDADE_BASE];EntityRelations[LCF_IMPOSTO(LCF_IMPOSTO)];EdmParentEntityName[LCF_IMPOSTO];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoModalidadeBaseParentComposition")]
    [Serializable]
    [DataContract(IsReference = false, Name = "LcfImpostoModalidadeBaseParentComposition")]
    public partial class LcfImpostoModalidadeBaseParentComposition : Beltaro.Data.Entity
    {
        /// <summary>
        /// Builds a new list holding only this instance, so a caller flattening a composition gets
        /// exactly one entry from this class and no child entities.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            List<Object> ret = new List<Object> { this };
            return ret;
        }

        /// <summary>
        /// Virtual with an empty body, so calling it on this class changes no field and raises no
        /// notification.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Backing fields read and written only through the properties below; strings start as null
        /// and the short fields start at 0 until a setter runs.
        /// </summary>
        private string _CodImposto;
        private string _CodModalidadeBase;
        private string _DescImposto;
        private string _DescModalidadeBase;
        private short _IdImposto;
        private short _IdImpostoModalidadeBase;
        private short _LxModalidadeBase;

        /// <summary>
        /// Per its EdmKey this value comes from the parent LCF_IMPOSTO table; it is marked not
        /// editable, limited to 10 characters, and left out of CreateMetaDataMaps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodImposto")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodImposto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.LCF_IMPOSTO.COD_IMPOSTO];IsMeasure[false]")]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_MODALIDADE_BASE.LCF_IMPOSTO.COD_IMPOSTO")]
        public string CodImposto
        {
            get { return _CodImposto; }
            set
            {
                // String != compares contents, so assigning an equal string, even a different
                // instance, skips validation and both notifications.
                if (_CodImposto != value)
                {
                    // Validation runs before the changing notification and before the assignment,
                    // so if it throws, the old value stays stored and no notification is raised.
                    ValidateProperty("CodImposto", value);
                    // Changing is raised while the old value is still in the field and Changed
                    // after the new one is stored, so listeners can observe both states in order.
                    RaiseDataMemberChanging("CodImposto");
                    _CodImposto = value;
                    RaiseDataMemberChanged("CodImposto");
                }
            }
        }
        /// <summary>
        /// Column of the base table itself, editable, and mapped to COD_MODALIDADE_BASE in
        /// CreateMetaDataMaps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodModalidadeBase")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "CodModalidadeBase", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE")]
        public string CodModalidadeBase
        {
            get { return _CodModalidadeBase; }
            set
            {
                // Same guard as the other setters: an equal string assigned here does nothing.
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
        /// Parent-derived description, limited to 40 characters and not editable; like CodImposto
        /// it has no entry in CreateMetaDataMaps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescImposto")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescImposto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.LCF_IMPOSTO.DESC_IMPOSTO];IsMeasure[false]")]
        [BeltaroStringLength(40)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_MODALIDADE_BASE.LCF_IMPOSTO.DESC_IMPOSTO")]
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
        /// Editable column of the base table, mapped to DESC_MODALIDADE_BASE in CreateMetaDataMaps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescModalidadeBase")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DescModalidadeBase", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE")]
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
        /// Parent identifier, marked not editable and non-null in its FunctionalPoint metadata; it
        /// has no entry in CreateMetaDataMaps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdImposto")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "IdImposto", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.LCF_IMPOSTO.ID_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_MODALIDADE_BASE.LCF_IMPOSTO.ID_IMPOSTO")]
        public short IdImposto
        {
            get { return _IdImposto; }
            set
            {
                // Value comparison on short: on a fresh instance, assigning 0 equals the default
                // and raises nothing.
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
        /// Primary key of the view, matching the PrimaryKeys in the class attribute; IsRequired
        /// makes DataContract deserialization fail when the member is absent from the payload.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdImpostoModalidadeBase")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Key()]
        [DataAnnotations.Display(Name = "IdImpostoModalidadeBase", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE")]
        public short IdImpostoModalidadeBase
        {
            get { return _IdImpostoModalidadeBase; }
            set
            {
                // Assigning the current key again is ignored; only a different short value goes
                // through validation and notifications.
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
        /// Editable, non-null short column of the base table, mapped to LX_MODALIDADE_BASE in
        /// CreateMetaDataMaps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "LxModalidadeBase")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "LxModalidadeBase", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.LX_MODALIDADE_BASE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_MODALIDADE_BASE.LX_MODALIDADE_BASE")]
        public short LxModalidadeBase
        {
            get { return _LxModalidadeBase; }
            set
            {
                if (_LxModalidadeBase != value)
                {
                    ValidateProperty("LxModalidadeBase", value);
                    RaiseDataMemberChanging("LxModalidadeBase");
                    _LxModalidadeBase = value;
                    RaiseDataMemberChanged("LxModalidadeBase");
                }
            }
        }

        /// <summary>
        /// Gets its result from the base implementation, then finds or creates the entry for the
        /// LCF_IMPOSTO_MODALIDADE_BASE set and appends this view's four column maps to it.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var ret = base.CreateMetaDataMaps();
            // FirstOrDefault gives null when the base list has no entry with this set name, which
            // leads to the creation branch below.
            var metadata = ret.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_IMPOSTO_MODALIDADE_BASE").FirstOrDefault();
            if (metadata == null)
            {
                // The new entry binds the set name to the LCF_IMPOSTO_MODALIDADE_BASE type with
                // CheckExistence false and is added to the returned list.
                metadata = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LCF_IMPOSTO_MODALIDADE_BASE), QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_MODALIDADE_BASE" };
                ret.Add(metadata);
            }
            // Add appends without looking at maps already present, so each call to this method
            // adds these four maps once more to the found entry.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE", Source = "CodModalidadeBase", Target = "COD_MODALIDADE_BASE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_MODALIDADE_BASE", RelationPropertyName = "LCF_IMPOSTO_MODALIDADE_BASE" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE", Source = "DescModalidadeBase", Target = "DESC_MODALIDADE_BASE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_MODALIDADE_BASE", RelationPropertyName = "LCF_IMPOSTO_MODALIDADE_BASE" });
            // The only map with IsKey true, matching the property carrying the Key attribute; the
            // other three have IsKey and IsFK false and stay updatable.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE", Source = "IdImpostoModalidadeBase", Target = "ID_IMPOSTO_MODALIDADE_BASE", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_MODALIDADE_BASE", RelationPropertyName = "LCF_IMPOSTO_MODALIDADE_BASE" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_MODALIDADE_BASE.LX_MODALIDADE_BASE", Source = "LxModalidadeBase", Target = "LX_MODALIDADE_BASE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_MODALIDADE_BASE", RelationPropertyName = "LCF_IMPOSTO_MODALIDADE_BASE" });
            // Returns the same list the base produced, now holding the found or created entry with
            // its maps.
            return ret;
        }
    }
}
