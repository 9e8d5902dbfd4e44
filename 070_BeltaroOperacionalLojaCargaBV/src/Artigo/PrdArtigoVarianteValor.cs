/*
 * Holds one row of the PRD_ARTIGO_VARIANTE_VALOR publication view as a serializable entity derived
 * from Beltaro.Data.Entity, with eleven data properties and a temporary key. Each of the eleven
 * setters runs the same sequence: skip an unchanged value, call ValidateProperty, raise the
 * changing notification, store the field, then raise the changed notification. Attributes on each
 * property carry its serialization name, display order and EdmKey. CreateMetaDataMaps ties seven
 * of those EdmKeys to property and column names inside the metadata entry for the
 * BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR entity set, and creates that entry when the base
 * list lacks it.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;

    using Beltaro.Data;
    using Beltaro.Tools;

	/// <summary>
	/// POCO of the PRD_ARTIGO_VARIANTE_VALOR class
	/// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrdArtigoVarianteValor];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPrdVarianteValor];ReadOnly[false];Entities[PRD_ARTIGO_VARIANTE_VALOR:IdPrdVarianteValor];SubQueryInfo[];EdmEntityName[PRD_ARTIGO_VARIANTE_VALOR];EntityRelations[PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#TCS_ATRIBUTO(TCS_ATRIBUTO)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "PrdArtigoVarianteValor")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoVarianteValor")]
    public class PrdArtigoVarianteValor : global::Beltaro.Data.Entity
    {
        #region Members

        // Each private field backs the public property of the same name. Getters return the field
        // as stored, and the setters write it only after the equality check, validation and the
        // changing notification.
        private string _CodAtributo;

        private string _DescAtributo;

        private string _DescAtributoResumido;

        // Its EdmKey goes through PRD_ARTIGO, and CreateMetaDataMaps marks it as a foreign key
        // into that entity set.
        private int _IdArtigo;

        private int _IdAtributo;

        private int _IdAtributoDefinicao;

        // Nullable, unlike the other ids, so an unset value stays null rather than 0. Its
        // DataMember has no IsRequired flag.
        private int? _IdGpecon;

        // Holds the entity key. It is the only property with [Key] and the only one mapped with
        // IsKey = true in CreateMetaDataMaps.
        private int _IdPrdVarianteValor;

        // A short, matching the Precision[6:0] given in its FunctionalPoint, where the other ids
        // use int with Precision[12:0].
        private short _IdStatus;

        private bool _Inativo;

        private string _Label;

        // Has no EdmKey and no column map. It is written only through its own setter or the
        // fallback in its getter, and never by the IdPrdVarianteValor setter.
        private int _TemporaryIdPrdVarianteValor;

        #endregion

        #region Methods

        // Builds a new list on every call. The class holds no nested entity collections, so
        // flattening yields exactly one element, this instance.
        public virtual List<object> GetFlatEntities()
        {
            List<object> entlst = new List<object>()
            {
                this
            };
            return entlst;
        }

        // The body is empty, so calling it changes no state of this entity.
        public virtual void ResetDetails()
        {
        }

        #endregion

        #region Properties

        [DataMember(IsRequired = true, Name = "CodAtributo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cod Atributo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, @LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO")]
        public string CodAtributo
        {
            // Returns the stored value directly, with no validation or notification on read.
            get
            {
                return _CodAtributo;
            }
            // Setter pattern shared by all eleven data properties. A caller that assigns the
            // current value triggers neither validation nor events.
            set
            {
                // Strings compare by value here. Assigning "A" over an equal "A" is skipped, while
                // null and "" differ and so go through the full sequence.
                if (_CodAtributo != value)
                {
                    // Validation receives the new value before anything is stored or announced,
                    // while the field still holds the old value.
                    ValidateProperty("CodAtributo", value);
                    // The changing notification fires while the field still holds the old value.
                    // Handlers of the changed notification on the next lines see the new one.
                    this.RaiseDataMemberChanging("CodAtributo");
                    _CodAtributo = value;
                    this.RaiseDataMemberChanged("CodAtributo");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "DescAtributo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desc Atributo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, @LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO")]
        public string DescAtributo
        {
            get
            {
                return _DescAtributo;
            }
            set
            {
                // Same guard-validate-notify order as CodAtributo. Only the property name passed
                // to the three calls differs.
                if (_DescAtributo != value)
                {
                    ValidateProperty("DescAtributo", value);
                    this.RaiseDataMemberChanging("DescAtributo");
                    _DescAtributo = value;
                    this.RaiseDataMemberChanged("DescAtributo");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "DescAtributoResumido", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desc Atributo Resumido", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, @LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO")]
        public string DescAtributoResumido
        {
            get
            {
                return _DescAtributoResumido;
            }
            set
            {
                // The name string passed to ValidateProperty and to both notifications has to
                // match the property name, here "DescAtributoResumido", for listeners to identify
                // which member changed.
                if (_DescAtributoResumido != value)
                {
                    ValidateProperty("DescAtributoResumido", value);
                    this.RaiseDataMemberChanging("DescAtributoResumido");
                    _DescAtributoResumido = value;
                    this.RaiseDataMemberChanged("DescAtributoResumido");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Artigo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, @LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO")]
        public int IdArtigo
        {
            get
            {
                return _IdArtigo;
            }
            set
            {
                // Int comparison: assigning 0 to a fresh instance, whose field already defaults to
                // 0, is skipped and raises no events.
                if (_IdArtigo != value)
                {
                    ValidateProperty("IdArtigo", value);
                    this.RaiseDataMemberChanging("IdArtigo");
                    _IdArtigo = value;
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "IdAtributo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Atributo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, @LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO")]
        public int IdAtributo
        {
            get
            {
                return _IdAtributo;
            }
            set
            {
                // IdAtributo is mapped to the ID_ATRIBUTO column of this view's own entity set,
                // not through a related entity.
                if (_IdAtributo != value)
                {
                    ValidateProperty("IdAtributo", value);
                    this.RaiseDataMemberChanging("IdAtributo");
                    _IdAtributo = value;
                    this.RaiseDataMemberChanged("IdAtributo");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "IdAtributoDefinicao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Atributo Definicao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, @LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO_DEFINICAO")]
        public int IdAtributoDefinicao
        {
            get
            {
                return _IdAtributoDefinicao;
            }
            set
            {
                // Same pattern as IdAtributo. Its column ID_ATRIBUTO_DEFINICAO also sits in this
                // entity's own set.
                if (_IdAtributoDefinicao != value)
                {
                    ValidateProperty("IdAtributoDefinicao", value);
                    this.RaiseDataMemberChanging("IdAtributoDefinicao");
                    _IdAtributoDefinicao = value;
                    this.RaiseDataMemberChanged("IdAtributoDefinicao");
                }
            }
        }

        [DataMember(Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_GPECON_FILTRO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, @LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_GPECON_FILTRO")]
        public int? IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                // Lifted int? comparison: null against null counts as equal and is skipped, while
                // null against 5, or 5 against null, counts as a change and runs the full
                // sequence.
                if (_IdGpecon != value)
                {
                    ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "IdPrdVarianteValor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Prd Variante Valor", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, @LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR")]
        public int IdPrdVarianteValor
        {
            get
            {
                return _IdPrdVarianteValor;
            }
            set
            {
                // Changing the key here leaves _TemporaryIdPrdVarianteValor untouched. The
                // temporary key only copies the real key in its own getter.
                if (_IdPrdVarianteValor != value)
                {
                    ValidateProperty("IdPrdVarianteValor", value);
                    this.RaiseDataMemberChanging("IdPrdVarianteValor");
                    _IdPrdVarianteValor = value;
                    this.RaiseDataMemberChanged("IdPrdVarianteValor");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "IdStatus", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Status", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_STATUS];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, @LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_STATUS")]
        public short IdStatus
        {
            get
            {
                return _IdStatus;
            }
            set
            {
                // The guard compares shorts. A cast from a wider int has to happen before
                // assignment, since the property type is short.
                if (_IdStatus != value)
                {
                    ValidateProperty("IdStatus", value);
                    this.RaiseDataMemberChanging("IdStatus");
                    _IdStatus = value;
                    this.RaiseDataMemberChanged("IdStatus");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.INATIVO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, @LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.INATIVO")]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                // For a bool the guard means only a true/false flip raises events. Re-assigning
                // the same flag does nothing.
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        [DataMember(Name = "Label", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Label", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.LABEL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, @LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.LABEL")]
        public string Label
        {
            get
            {
                return _Label;
            }
            set
            {
                // Label is nullable with a 60-character limit in its attributes. Null and empty
                // are distinct values for the guard.
                if (_Label != value)
                {
                    ValidateProperty("Label", value);
                    this.RaiseDataMemberChanging("Label");
                    _Label = value;
                    this.RaiseDataMemberChanged("Label");
                }
            }
        }

        [DataMember(Name = "TemporaryIdPrdVarianteValor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Prd Variante Valor (Tmp)", Description = "Temporary Key", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdPrdVarianteValor
        {
            // The getter can write state: when the IsNullOrEmpty check on the temporary field
            // holds, it first copies the current _IdPrdVarianteValor into it.
            get
            {
                // Example: with the temporary field unset and IdPrdVarianteValor = 42, the first
                // read stores 42 and returns it. Once the check no longer holds, later key changes
                // are not reflected.
                if (_TemporaryIdPrdVarianteValor.IsNullOrEmpty()) _TemporaryIdPrdVarianteValor = _IdPrdVarianteValor;
                return _TemporaryIdPrdVarianteValor;
            }
            // Unlike the eleven data properties, this setter skips ValidateProperty and raises no
            // changing or changed notifications.
            set
            {
                if (_TemporaryIdPrdVarianteValor != value) _TemporaryIdPrdVarianteValor = value;
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// PRD_ARTIGO_VARIANTE_VALOR.LABEL=Label|PRD_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO=IdAtributo|PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO=IdArtigo|PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_STATUS=IdStatus|PRD_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO_DEFINICAO=IdAtributoDefinicao|PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR=IdPrdVarianteValor|PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_GPECON_FILTRO=IdGpecon
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the maps the base Entity produces, so entries contributed there are kept
            // and this method only adds to them.
            var baseMetaDataMaps = base.CreateMetaDataMaps();
            // Looks up the entry for this view's entity set by its qualified name. If several
            // entries share that name, only the first is extended.
            var baseMetaDataMap = baseMetaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR").FirstOrDefault();
            // When the base list has no such entry, one is created and appended, so the property
            // maps below always land in the returned list.
            if (baseMetaDataMap == null)
            {
                var newmap = new Beltaro.Data.EdmEntityMetaData();
                // The new entry sets CheckExistence to false and binds EdmEntityType to the
                // PRD_ARTIGO_VARIANTE_VALOR type from the Beltaro.Operacional.BM namespace.
                newmap.CheckExistence = false;
                newmap.EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_ARTIGO_VARIANTE_VALOR);
                newmap.QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR";
                baseMetaDataMap = newmap;
                baseMetaDataMaps.Add(baseMetaDataMap);
            }
            // Each EdmKey here has to equal the EdmKey on the matching property's
            // BeltaroPublicationField. Source is the property name and Target the column name.
            baseMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.LABEL", Source = "Label", Target = "LABEL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR", RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR" });
            // Target is the last segment of each EdmKey. For example,
            // "PRD_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO" gives Target ID_ATRIBUTO for Source
            // IdAtributo. The LABEL entry above leaves TargetKeyName at its default, while this
            // and the later entries set it to "".
            baseMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO", Source = "IdAtributo", Target = "ID_ATRIBUTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR", RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR" });
            // EdmKeys with a PRD_ARTIGO middle segment get IsFK = true, with
            // QualifiedEntitySetName BeltaroOperacional.PRD_ARTIGO and RelationPropertyName
            // PRD_ARTIGO instead of this view's own set.
            baseMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO", Source = "IdArtigo", Target = "ID_ARTIGO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
            baseMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_STATUS", Source = "IdStatus", Target = "ID_STATUS", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
            baseMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO_DEFINICAO", Source = "IdAtributoDefinicao", Target = "ID_ATRIBUTO_DEFINICAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR", RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR" });
            // The only entry with IsKey = true, matching the [Key] attribute on
            // IdPrdVarianteValor.
            baseMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR", Source = "IdPrdVarianteValor", Target = "ID_PRD_VARIANTE_VALOR", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_VARIANTE_VALOR", RelationPropertyName = "PRD_ARTIGO_VARIANTE_VALOR" });
            // Source IdGpecon maps to Target ID_GPECON_FILTRO, so here the column name differs
            // from the property name. CodAtributo, DescAtributo, DescAtributoResumido and Inativo
            // get no entry in this method.
            baseMetaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_GPECON_FILTRO", Source = "IdGpecon", Target = "ID_GPECON_FILTRO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
            // Returns the same list obtained from the base call, now holding the entry for this
            // entity set and its seven added property maps.
            return baseMetaDataMaps;
        }

        #endregion
    }
}
