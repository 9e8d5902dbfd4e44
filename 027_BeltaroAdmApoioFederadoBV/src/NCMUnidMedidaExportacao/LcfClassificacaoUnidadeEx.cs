/*
 * Represents one row of the LCF_CLASSIFICACAO_UNIDADE_EX entity view as a serializable,
 * change-notifying entity. The view exposes six values. Its three numeric ids
 * (IdClassificacaoUnidadeEx, IdUnidadeMedidaEx, IdClassifFiscal) are editable. Its three strings
 * are declared read-only, and their keys point through the related LCF_CLASSIFICACAO_FISCAL
 * entity. Every setter follows the same sequence: compare with the stored value, validate, raise
 * the changing notification, assign, then raise the changed notification. CreateMetaDataMaps adds
 * this view's column mapping to the list the base class builds, and it maps only the three ids.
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

namespace Beltaro.Adm.Apoio.Federado.BV.NCMUnidMedidaExportacao
{
    ///<summary>
    ///Beltaro.Adm.Apoio.Federado.BV.NCMUnidMedidaExportacao.LcfClassificacaoUnidadeEx implementation of entity view (over LCF_CLASSIFICACAO_UNIDADE_EX)
    ///</summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];CompositionHierarchy[LcfClassificacaoUnidadeEx];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[LCF_CLASSIFICACAO_UNIDADE_EX];EntityRelations[LCF_UNIDADE_MEDIDA_EX(LCF_UNIDADE_MEDIDA_EX)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LCF_CLASSIFICACAO_UNIDADE_EX.ID_CLASSIFICACAO_UNIDADE_EX", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.Apoio.Federado.BV.NCMUnidMedidaExportacao.LcfClassificacaoUnidadeEx")]
    [Serializable]
    [DataContract(IsReference = false, Name = "LcfClassificacaoUnidadeEx")]
    public partial class LcfClassificacaoUnidadeEx : Beltaro.Data.Entity
    {
        /// <summary>
        /// Flattening yields a one-element list holding just this instance, because the view
        /// carries no detail collections.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            List<Object> ret = new List<Object> { this };
            return ret;
        }

        /// <summary>
        /// Nothing to reset: the entity holds no detail collections, only the six scalar backing
        /// fields below.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Backing fields for the six properties. Strings start as null and numbers as 0 until a
        /// setter or deserializer assigns them.
        /// </summary>
        private string _CodClassifFiscal;
        private string _CodExTipi;
        private string _DescClassifFiscal;
        /// <summary>
        /// The two reference ids are short, so they are limited to -32768..32767. The row key below
        /// is an int.
        /// </summary>
        private short _IdClassifFiscal;
        private int _IdClassificacaoUnidadeEx;
        private short _IdUnidadeMedidaEx;

        /// <summary>
        /// Read-only text of at most 20 characters. Its EdmKey passes through
        /// LCF_CLASSIFICACAO_FISCAL, so CreateMetaDataMaps does not map it to a column of this
        /// entity set.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodClassifFiscal")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodClassifFiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIFICACAO_UNIDADE_EX.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroStringLength(20)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIFICACAO_UNIDADE_EX.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL")]
        public string CodClassifFiscal
        {
            get { return _CodClassifFiscal; }
            set
            {
                // String inequality compares contents, so null to null or "A" to "A" returns
                // early. In that case no validation runs and no notifications are raised. Only an
                // actual change, such as null to "X", goes through the four steps.
                if (_CodClassifFiscal != value)
                {
                    // Validation runs on the incoming value before anything is raised or stored.
                    ValidateProperty("CodClassifFiscal", value);
                    // Listeners of the changing notification still read the old value at this
                    // point, because the field is assigned only on the next line.
                    RaiseDataMemberChanging("CodClassifFiscal");
                    _CodClassifFiscal = value;
                    // The changed notification comes after the assignment, so its listeners see
                    // the new value.
                    RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }
        /// <summary>
        /// Read-only code of at most 3 characters, reached through the LCF_CLASSIFICACAO_FISCAL
        /// relation like CodClassifFiscal.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodExTipi")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodExTipi", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIFICACAO_UNIDADE_EX.LCF_CLASSIFICACAO_FISCAL.COD_EX_TIPI];IsMeasure[false]")]
        [BeltaroStringLength(3)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIFICACAO_UNIDADE_EX.LCF_CLASSIFICACAO_FISCAL.COD_EX_TIPI")]
        public string CodExTipi
        {
            get { return _CodExTipi; }
            set
            {
                // Same early exit as CodClassifFiscal: assigning an equal string leaves the entity
                // untouched and silent.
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
        /// Read-only description of at most 60 characters, taken from the related classification
        /// entity.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescClassifFiscal")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescClassifFiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIFICACAO_UNIDADE_EX.LCF_CLASSIFICACAO_FISCAL.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIFICACAO_UNIDADE_EX.LCF_CLASSIFICACAO_FISCAL.DESC_CLASSIF_FISCAL")]
        public string DescClassifFiscal
        {
            get { return _DescClassifFiscal; }
            set
            {
                // Equal values skip validation and both notifications.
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
        /// Editable, non-nullable short id of the linked classification, mapped to the
        /// ID_CLASSIF_FISCAL column in CreateMetaDataMaps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdClassifFiscal")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdClassifFiscal", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIFICACAO_UNIDADE_EX.ID_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIFICACAO_UNIDADE_EX.ID_CLASSIF_FISCAL")]
        public short IdClassifFiscal
        {
            get { return _IdClassifFiscal; }
            set
            {
                // Value comparison of shorts: setting 0 on a new instance raises nothing, because
                // 0 is already the default.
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
        /// The row key: DataAnnotations.Key matches the class-level PrimaryKeys entry, and
        /// IsRequired makes the data contract demand it on deserialization.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdClassificacaoUnidadeEx")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Key()]
        [DataAnnotations.Display(Name = "IdClassificacaoUnidadeEx", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIFICACAO_UNIDADE_EX.ID_CLASSIFICACAO_UNIDADE_EX];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIFICACAO_UNIDADE_EX.ID_CLASSIFICACAO_UNIDADE_EX")]
        public int IdClassificacaoUnidadeEx
        {
            get { return _IdClassificacaoUnidadeEx; }
            set
            {
                // A new instance holds 0, so assigning 0 is not reported as a change.
                if (_IdClassificacaoUnidadeEx != value)
                {
                    ValidateProperty("IdClassificacaoUnidadeEx", value);
                    RaiseDataMemberChanging("IdClassificacaoUnidadeEx");
                    _IdClassificacaoUnidadeEx = value;
                    RaiseDataMemberChanged("IdClassificacaoUnidadeEx");
                }
            }
        }
        /// <summary>
        /// Editable, non-nullable short id of the linked measurement unit, mapped to
        /// ID_UNIDADE_MEDIDA_EX.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdUnidadeMedidaEx")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdUnidadeMedidaEx", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIFICACAO_UNIDADE_EX.ID_UNIDADE_MEDIDA_EX];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIFICACAO_UNIDADE_EX.ID_UNIDADE_MEDIDA_EX")]
        public short IdUnidadeMedidaEx
        {
            get { return _IdUnidadeMedidaEx; }
            set
            {
                // Equal values return early, as in the other setters.
                if (_IdUnidadeMedidaEx != value)
                {
                    ValidateProperty("IdUnidadeMedidaEx", value);
                    RaiseDataMemberChanging("IdUnidadeMedidaEx");
                    _IdUnidadeMedidaEx = value;
                    RaiseDataMemberChanged("IdUnidadeMedidaEx");
                }
            }
        }

        /// <summary>
        /// Builds the property-to-column map for the entity set
        /// "BeltaroFederado.LCF_CLASSIFICACAO_UNIDADE_EX". It starts from the base list, finds or
        /// creates that set's entry, then appends three maps.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var ret = base.CreateMetaDataMaps();
            // Takes the first entry with a matching qualified name, or null when the base list has
            // none.
            var metadata = ret.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_CLASSIFICACAO_UNIDADE_EX").FirstOrDefault();
            if (metadata == null)
            {
                // Creates the entry only when the base did not supply one, with CheckExistence
                // false, and adds it so it is part of the returned list.
                metadata = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LCF_CLASSIFICACAO_UNIDADE_EX), QualifiedEntitySetName = "BeltaroFederado.LCF_CLASSIFICACAO_UNIDADE_EX" };
                ret.Add(metadata);
            }
            // Maps the key: property IdClassificacaoUnidadeEx goes to column
            // ID_CLASSIFICACAO_UNIDADE_EX with IsKey true.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CLASSIFICACAO_UNIDADE_EX.ID_CLASSIFICACAO_UNIDADE_EX", Source = "IdClassificacaoUnidadeEx", Target = "ID_CLASSIFICACAO_UNIDADE_EX", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CLASSIFICACAO_UNIDADE_EX", RelationPropertyName = "LCF_CLASSIFICACAO_UNIDADE_EX" });
            // Maps IdUnidadeMedidaEx to ID_UNIDADE_MEDIDA_EX as an updatable, non-key column.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CLASSIFICACAO_UNIDADE_EX.ID_UNIDADE_MEDIDA_EX", Source = "IdUnidadeMedidaEx", Target = "ID_UNIDADE_MEDIDA_EX", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CLASSIFICACAO_UNIDADE_EX", RelationPropertyName = "LCF_CLASSIFICACAO_UNIDADE_EX" });
            // Maps IdClassifFiscal to ID_CLASSIF_FISCAL the same way. None of the three string
            // properties gets a map.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CLASSIFICACAO_UNIDADE_EX.ID_CLASSIF_FISCAL", Source = "IdClassifFiscal", Target = "ID_CLASSIF_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CLASSIFICACAO_UNIDADE_EX", RelationPropertyName = "LCF_CLASSIFICACAO_UNIDADE_EX" });
            // The returned list keeps every entry the base produced, plus this set's entry if it
            // was newly created.
            return ret;
        }
    }
}
