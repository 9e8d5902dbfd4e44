/*
 * An entity class for LCF_IMPOSTO_CST rows that carries five column values plus a navigation
 * reference to its parent LcfImposto record. Each data-member setter skips equal values and
 * otherwise validates, raises a changing notice, stores the value and raises a changed notice.
 * LoadParent fills the LcfImposto reference by querying the domain service with the current
 * IdImposto, so IdImposto must be set before it is called. CreateMetaDataMaps links each property
 * to its column for the entity set, and LxEntradaSaidaName turns the stored byte into a display
 * text through the LX_ENTRADA_SAIDA domain dictionary.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Beltaro.Adm.Apoio.Federado.BV.Imposto
{
    /// <summary>
    /// The publication view names ID_IMPOSTO_CST as the primary key and marks the view as not
    /// updatable; the functional metadata names LCF_IMPOSTO as the parent entity.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LCF_IMPOSTO_CST.ID_IMPOSTO_CST", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Situação Tributária];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LCF_IMPOSTO_CST_LISTA as #Alias#];EdmEntityName[LCF_IMPOSTO_CST];EntityRelations[LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IMPOSTO)#GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)];EdmParentEntityName[LCF_IMPOSTO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LcfImpostoCst")]
    public class LcfImpostoCst : Entity
    {

        /// <summary>
        /// Replaces LcfImposto with the first parent row whose IdImposto matches this entity's, or
        /// with null when none matches. The assignment goes through the LcfImposto setter, so
        /// PropertyChanged fires only when the reference actually changes.
        /// </summary>
        public void LoadParent(ImpostoDomainService context)
        {
            // Builds a single search rule on LcfImposto with data member IdImposto, operator "=="
            // and the current IdImposto; for example, IdImposto = 3 asks for parent rows where
            // IdImposto == 3.
            List<EntitySearch> searchRules = new List<EntitySearch> {
                new EntitySearch("LcfImposto" ) { Expressions = {
                    new EntitySearchExpression(EntitySearchExpressionName.DataMember, "IdImposto"),
                    new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="),
                    new EntitySearchExpression(EntitySearchExpressionName.Value, IdImposto)
                }},
            };
            // The domain service takes its search criteria as a string, so the rule list is
            // serialized before the call.
            string searchStr = SerializationManager<List<EntitySearch>>.ObjectToString(searchRules);

            // FirstOrDefault keeps only the first result when several rows match and yields null
            // when the result is empty.
            this.LcfImposto = context.GetLcfImpostoByEntitySearchNoAssociations(searchStr, "").Select(r => r).FirstOrDefault();
        }

        #region Flat entities generation

        /// <summary>
        /// Returns a list that holds only this instance, since the class holds no detail
        /// collections; derived types can override it to add related entities.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> result = new List<object> { this };
            return result;
        }

        #endregion

        /// <summary>
        /// Does nothing here; it is virtual so derived types can clear their own detail data.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        #region Serializable properties
        /// <summary>
        /// Required column, limited to 5 characters by BeltaroStringLength.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Código Situação Tributária", Description = "", Order = 1, AutoGenerateField = true)]
        [BeltaroStringLength(5)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA")]
        public string CodSituacaoTributaria
        {
            get
            {
                return _CodSituacaoTributaria;
            }
            set
            {
                // The equality guard means that assigning the current value again skips validation
                // and raises no change events. When the value differs, validation runs before the
                // field is written, so the stored value changes only after ValidateProperty
                // returns.
                if (_CodSituacaoTributaria != value)
                {
                    ValidateProperty("CodSituacaoTributaria", value);
                    RaiseDataMemberChanging("CodSituacaoTributaria");
                    _CodSituacaoTributaria = value;
                    RaiseDataMemberChanged("CodSituacaoTributaria");
                }
            }
        }
        private string _CodSituacaoTributaria;

        [DataMember(IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Descrição Situação Tributária", Description = "", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA")]
        public string DescSituacaoTributaria
        {
            get
            {
                return _DescSituacaoTributaria;
            }
            set
            {
                // String != compares by value in C#, so assigning an equal but distinct string
                // instance is treated as no change.
                if (_DescSituacaoTributaria != value)
                {
                    ValidateProperty("DescSituacaoTributaria", value);
                    RaiseDataMemberChanging("DescSituacaoTributaria");
                    _DescSituacaoTributaria = value;
                    RaiseDataMemberChanged("DescSituacaoTributaria");
                }
            }
        }
        private string _DescSituacaoTributaria;

        /// <summary>
        /// Holds the parent LcfImposto key used by the association and by LoadParent. Changing it
        /// does not refresh the LcfImposto reference; LoadParent must be called again for the two
        /// to match.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Id.", Description = "", Order = 7, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_CST.LCF_IMPOSTO.ID_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_CST.LCF_IMPOSTO.ID_IMPOSTO")]
        public short IdImposto
        {
            get
            {
                return _IdImposto;
            }
            set
            {
                // Same guard pattern as the other setters: validate, raise changing, store, raise
                // changed, and only for a new value.
                if (_IdImposto != value)
                {
                    ValidateProperty("IdImposto", value);
                    RaiseDataMemberChanging("IdImposto");
                    _IdImposto = value;
                    RaiseDataMemberChanged("IdImposto");
                }
            }
        }
        private short _IdImposto;

        /// <summary>
        /// Marked with Key, so this value identifies the entity; the functional metadata flags it
        /// as automatically sequenced.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Id Imposto Cst", Description = "", Order = 4, AutoGenerateField = true), Key]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_CST.ID_IMPOSTO_CST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_CST.ID_IMPOSTO_CST")]
        public short IdImpostoCst
        {
            get
            {
                return _IdImpostoCst;
            }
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
        private short _IdImpostoCst;

        /// <summary>
        /// Stores a code from the LX_ENTRADA_SAIDA domain, which is shown as a combo box; the
        /// readable text comes from LxEntradaSaidaName.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Entrada / Saída", Description = "", Order = 5, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_ENTRADA_SAIDA];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_CST.LX_ENTRADA_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_CST.LX_ENTRADA_SAIDA")]
        public byte LxEntradaSaida
        {
            get
            {
                return _LxEntradaSaida;
            }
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
        private byte _LxEntradaSaida;

        /// <summary>
        /// Optional column: it is not marked IsRequired, its metadata allows null, and its length
        /// is limited to 30 characters.
        /// </summary>
        [DataMember(EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Tag Xml", Description = "", Order = 5, AutoGenerateField = true)]
        [BeltaroStringLength(30)]
        [FunctionalPoint(@"Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_CST.TAG_XML];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_CST.TAG_XML")]
        public string TagXml
        {
            get
            {
                return _TagXml;
            }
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
        private string _TagXml;
        #endregion

        #region Navigation properties
        /// <summary>
        /// Property	Related To	Multiplicity:	* --> 0..1
        /// </summary>
        [DataMember(EmitDefaultValue = true), Include, XmlAttribute, XmlIgnore, SoapIgnore, Display(AutoGenerateField = false), Association("FK_LcfImposto_LcfImpostoCst", "IdImposto", "IdImposto", IsForeignKey = true)]
        public LcfImposto LcfImposto
        {
            get
            {
                return this._LcfImposto;
            }
            set
            {
                // Compares by reference, with no validation, and raises RaisePropertyChanged
                // rather than the data-member events. The association joins IdImposto on both
                // sides, and XmlIgnore keeps the parent out of XML serialization.
                if (!ReferenceEquals(_LcfImposto, value))
                {
                    _LcfImposto = value;
                    RaisePropertyChanged("LcfImposto");
                }
            }
        }
        private LcfImposto _LcfImposto;
        #endregion

        /// <summary>
        /// Starts from the base class's metadata list, finds the entry for the
        /// BeltaroFederado.LCF_IMPOSTO_CST entity set, or creates one with CheckExistence false,
        /// then appends one property map per column and returns the same list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
            EdmEntityMetaData LcfImpostoCstProps = result
                .Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_IMPOSTO_CST")
                .FirstOrDefault();
            // The entry is created and added only when the base list has none for this entity set,
            // so the property maps below always attach to a single entry.
            if (LcfImpostoCstProps == null)
            {
                LcfImpostoCstProps = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Federado.BM.LCF_IMPOSTO_CST),
                    QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_CST"
                };
                result.Add(LcfImpostoCstProps);
            }
            // Each map pairs a property name (Source) with its column (Target); the maps are
            // appended without checking for existing entries with the same Source.
            LcfImpostoCstProps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_CST.TAG_XML", Source = "TagXml", Target = "TAG_XML", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_CST", RelationPropertyName = "LCF_IMPOSTO_CST" });
            // The only map flagged IsKey, matching the Key attribute on IdImpostoCst.
            LcfImpostoCstProps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_CST.ID_IMPOSTO_CST", Source = "IdImpostoCst", Target = "ID_IMPOSTO_CST", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_CST", RelationPropertyName = "LCF_IMPOSTO_CST" });
            LcfImpostoCstProps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_CST.LX_ENTRADA_SAIDA", Source = "LxEntradaSaida", Target = "LX_ENTRADA_SAIDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_CST", RelationPropertyName = "LCF_IMPOSTO_CST" });
            // The only foreign-key map; unlike the others, it carries the parent's entity set and
            // relation name, LCF_IMPOSTO.
            LcfImpostoCstProps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_CST.LCF_IMPOSTO.ID_IMPOSTO", Source = "IdImposto", Target = "ID_IMPOSTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
            LcfImpostoCstProps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA", Source = "CodSituacaoTributaria", Target = "COD_SITUACAO_TRIBUTARIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_CST", RelationPropertyName = "LCF_IMPOSTO_CST" });
            LcfImpostoCstProps.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA", Source = "DescSituacaoTributaria", Target = "DESC_SITUACAO_TRIBUTARIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_CST", RelationPropertyName = "LCF_IMPOSTO_CST" });
            return result;
        }

        #region Domains
        /// <summary>
        /// Returns the LX_ENTRADA_SAIDA domain's code-to-text dictionary, keyed by strings.
        /// </summary>
        public Dictionary<string, string> GetLxEntradaSaidaValues()
        {
            return Beltaro.Adm.Apoio.Federado.BV.Domains.LX_ENTRADA_SAIDA.GetValues();
        }
        #endregion

        #region Serializable properties - names
        /// <summary>
        /// Holds the last computed or assigned display name for LxEntradaSaida.
        /// </summary>
        private string _lxEntradaSaidaName;

        [DataMember(IsRequired = false, EmitDefaultValue = true), XmlAttribute, Editable(false), Display(Name = "Entrada / Saída", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxEntradaSaidaName
        {
            get
            {
                // When ObjectExtension.IsNull reports the code as null, the name becomes an empty
                // string.
                if (ObjectExtension.IsNull(this.LxEntradaSaida))
                {
                    this._lxEntradaSaidaName = string.Empty;
                }
                else
                {
                    // The dictionary keys are strings, so the byte is converted with ToString. For
                    // example, LxEntradaSaida = 1 looks up key "1" and returns that entry's text,
                    // or an empty string when the key is absent.
                    var key = this.LxEntradaSaida.ToString();
                    var dico = this.GetLxEntradaSaidaValues();
                    var newValue = dico.ContainsKey(key) ? dico[key] : string.Empty;
                    // The field is overwritten only when the looked-up text differs, which yields
                    // the same result as always assigning.
                    if (newValue != this._lxEntradaSaidaName) this._lxEntradaSaidaName = newValue;
                }
                return this._lxEntradaSaidaName;
            }
            set
            {
                // The getter recomputes the name from LxEntradaSaida on every read, so a value
                // assigned here is replaced by the next read.
                this._lxEntradaSaidaName = value;
            }
        }
        #endregion
    }
}
