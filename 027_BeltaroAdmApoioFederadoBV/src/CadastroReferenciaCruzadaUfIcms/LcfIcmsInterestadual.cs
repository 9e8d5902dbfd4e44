/*
 * Defines the entity for one cross-reference row between an origin UF and a destination UF,
 * holding four ICMS rate percentages, an inactive flag, an optional validity window and a key.
 * Each data property wraps a private field. Its setter skips equal values; otherwise it validates,
 * raises a changing notification, writes the field and raises a changed notification. LoadParent
 * fills the GeoUnidadeFederacao navigation property: it serializes an equality search on
 * IdUfOrigem and takes the first row the domain service returns. CreateMetaDataMaps extends the
 * base metadata list with this table's property-to-column entries, keyed by the same EdmKey
 * strings the property attributes carry.
 */
namespace Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms {
    using Beltaro.Data;
    using Beltaro.Federado;
    using Beltaro.Federado.BM;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Cadastro Referência Cruzada UF x ICMS
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="LcfIcmsInterestadual")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[ICMS Interestadual];SizeGridConfigurations[];ReplicationKe" + 
        "y[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregatio" + 
        "nView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];Tem" + 
        "poraryKeyName[IdIcmsInterestadual];ReadOnly[false];Entities[LCF_ICMS_INTERESTADUAL:Id" + 
        "IcmsInterestadual];SubQueryInfo[Select 1 From #ParentAlias#.ID_UF_DESTINO_T as #Alias#" + 
        "];EdmEntityName[LCF_ICMS_INTERESTADUAL];EntityRelations[ID_UF_ORIGEM_S(GEO_UNIDADE_FEDE" + 
        "RACAO)#GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#ID_UF_DESTINO_S(GEO_UN" + 
        "IDADE_FEDERACAO)];EdmParentEntityName[GEO_UNIDADE_FEDERACAO];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LCF_ICMS_INTERESTADUAL.ID_ICMS_INTERESTADUAL", IsUpdatable=false, EdmName="Beltaro.Federado.BM.BeltaroFederado")]
    public class LcfIcmsInterestadual : Entity {
        
        #region Campos de dados
        
        /// <summary>
        /// Backing field for AliquotaDicms. The property's attribute declares precision 13:10 and
        /// format N2, so a stored 4.1234567891 is kept in full here while a grid using that format
        /// shows 4.12.
        /// </summary>
        private decimal _AliquotaDicms;
        
        /// <summary>
        /// Backing field for AliquotaDicmsImp. It has the same precision and display format as
        /// _AliquotaDicms, but is read and written independently of it.
        /// </summary>
        private decimal _AliquotaDicmsImp;
        
        /// <summary>
        /// Backing field for AliquotaIcmsInterestadual. It defaults to 0 until it is assigned, and
        /// 0 is a valid rate as far as the setter is concerned.
        /// </summary>
        private decimal _AliquotaIcmsInterestadual;
        
        /// <summary>
        /// Backing field for AliquotaIcmsInterestadualImp. It is independent of the non-imported
        /// ICMS rate and follows the same equality and notification rules.
        /// </summary>
        private decimal _AliquotaIcmsInterestadualImp;
        
        /// <summary>
        /// Key value, matching the [Key] attribute and the class-level PrimaryKeys. It is 0 on a
        /// new instance until assigned. TemporaryIdIcmsInterestadual copies from it lazily.
        /// </summary>
        private int _IdIcmsInterestadual;
        
        /// <summary>
        /// Nullable, so null (no value) stays distinct from 0. A change from null to 0 counts as a
        /// change in the setter.
        /// </summary>
        private Nullable<int> _IdBeltaroLocal;
        
        /// <summary>
        /// Destination UF id, stored as short with attribute precision 6:0. It points at ID_UF in
        /// GEO_UNIDADE_FEDERACAO through the ID_UF_DESTINO_S relation in CreateMetaDataMaps.
        /// </summary>
        private short _IdUfDestino;
        
        /// <summary>
        /// Origin UF id. LoadParent filters on it, and the Association on GeoUnidadeFederacao joins
        /// it to IdUf. It reaches the same ID_UF column as _IdUfDestino, but through the
        /// ID_UF_ORIGEM_S relation.
        /// </summary>
        private short _IdUfOrigem;
        
        /// <summary>
        /// Defaults to false, so a freshly constructed row is active until this field is set.
        /// </summary>
        private bool _Inativo;

        /// <summary>
        /// Origin UF abbreviation. It has an EdmKey but gets no entry in CreateMetaDataMaps, so
        /// only the mapped properties there have a column map for this table.
        /// </summary>
        private string _SiglaUfOrigem;

        /// <summary>
        /// Destination UF abbreviation, limited to 10 characters by its property attribute. Like
        /// _SiglaUfOrigem, it has no entry in CreateMetaDataMaps.
        /// </summary>
        private string _SiglaUfDestino;

        /// <summary>
        /// End of the validity window. Null leaves this bound unset; the setter treats null-to-null
        /// as no change.
        /// </summary>
        private Nullable<System.DateTime> _VigenciaAte;

        /// <summary>
        /// Start of the validity window. It is nullable like _VigenciaAte and is set independently
        /// of it.
        /// </summary>
        private Nullable<System.DateTime> _VigenciaDe;
        
        /// <summary>
        /// Holds the value returned by TemporaryIdIcmsInterestadual. Its getter fills it from
        /// _IdIcmsInterestadual on first read while it is still empty.
        /// </summary>
        private int _TemporaryIdIcmsInterestadual;

        /// <summary>
        /// Parent UF entity. It stays null until LoadParent runs or a caller assigns it, and
        /// changing IdUfOrigem does not refresh it.
        /// </summary>
        private GeoUnidadeFederacao _GeoUnidadeFederacao;

        #endregion
        #region Loader methods
        
        /// <summary>
        /// Load single parent GeoUnidadeFederacao
        /// </summary>
        public void LoadParent(CadastroReferenciaCruzadaUfIcmsDomainService context) {
            // List of search conditions. It is serialized as a whole, so a single condition still
            // travels wrapped in a list.
            List<EntitySearch> Conditions = new List<EntitySearch>();
            // The search targets the GeoUnidadeFederacao entity. The three expressions below
            // become its comparison.
            EntitySearch CondObj = new EntitySearch("GeoUnidadeFederacao");
            // Left operand names the parent's IdUf property, the column the Association attribute
            // also joins on.
            CondObj.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LeftOperand, "IdUf"));
            // The "==" operator gives an exact match. With IdUfOrigem = 35, the condition reads
            // IdUf == 35.
            CondObj.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // Uses the origin id, not IdUfDestino, so the loaded parent is always the origin UF.
            // This agrees with the Association declared on GeoUnidadeFederacao.
            CondObj.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.RightOperand, IdUfOrigem));
            // Adds the single condition. No other filter is combined with it.
            Conditions.Add(CondObj);
            // Turns the condition list into a string, because the domain service method below
            // takes its filter as a string rather than as objects.
            var filter = SerializationManager<List<EntitySearch>>.ObjectToString(Conditions);
            // Select(r => r) is an identity projection. FirstOrDefault yields null when no UF
            // matches, and the setter then stores null, raising a change if a parent was loaded
            // before. The second argument is passed as an empty string.
            this.GeoUnidadeFederacao = context.GetGeoUnidadeFederacaoByEntitySearchNoAssociations(filter, "").Select(r => r).FirstOrDefault();
        }
        #endregion
        #region TransientData

        /// <summary>
        /// Load transient data
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // Returns a one-element list holding only this instance. Callers that flatten entities
            // get just the row itself, with no child objects added.
            return new List<object>() { this };
        }
        /// <summary>
        /// Empty body: calling it changes no state on this instance.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        #endregion
        #region Propriedades da entidade
        
        /// <summary>
        /// % de Alíquota DIFAL
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired=true)]
        [FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSe" + 
            "quency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultVal" + 
            "ue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregat" + 
            "ionFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excl" + 
            "udedAsFilter[false];FilterDataKey[LCF_ICMS_INTERESTADUAL.ALIQUOTA_DICMS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_ICMS_INTERESTADUAL.ALIQUOTA_DICMS")]
        [System.ComponentModel.DataAnnotations.Display(Name="% de Alíquota DIFAL", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public decimal AliquotaDicms {
            // Returns the stored field directly, with no lazy load or conversion.
            get {
                return this._AliquotaDicms;
            }
            set {
                // Decimal equality ignores scale, so assigning 2.50m over a stored 2.5m counts as
                // equal. That skips validation and both notifications, and keeps the old scale in
                // the field.
                if ((this._AliquotaDicms != value)) {
                    // Validation sees the incoming value while the field still holds the old one,
                    // before any notification goes out.
                    this.ValidateProperty("AliquotaDicms", value);
                    // The changing notification is raised before the write, so listeners can still
                    // read the previous value.
                    this.RaiseDataMemberChanging("AliquotaDicms");
                    this._AliquotaDicms = value;
                    // The changed notification comes after the write, so handlers read the new
                    // value. Reordering these steps would show listeners the wrong value.
                    this.RaiseDataMemberChanged("AliquotaDicms");
                }
            }
        }
        
        /// <summary>
        /// % de Alíquota DIFAL Importado
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired=true)]
        [FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSe" + 
            "quency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultVal" + 
            "ue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregat" + 
            "ionFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excl" + 
            "udedAsFilter[false];FilterDataKey[LCF_ICMS_INTERESTADUAL.ALIQUOTA_DICMS_IMP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_ICMS_INTERESTADUAL.ALIQUOTA_DICMS_IMP")]
        [System.ComponentModel.DataAnnotations.Display(Name="% de Alíquota DIFAL Importado", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public decimal AliquotaDicmsImp {
            get {
                return this._AliquotaDicmsImp;
            }
            set {
                // Same guard as AliquotaDicms: equal decimals of different scale raise nothing.
                if ((this._AliquotaDicmsImp != value)) {
                    // Validation runs under this property's own name, keeping its rules separate
                    // from the non-imported rate.
                    this.ValidateProperty("AliquotaDicmsImp", value);
                    this.RaiseDataMemberChanging("AliquotaDicmsImp");
                    this._AliquotaDicmsImp = value;
                    this.RaiseDataMemberChanged("AliquotaDicmsImp");
                }
            }
        }
        
        /// <summary>
        /// % de Alíquota ICMS
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired=true)]
        [FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSe" + 
            "quency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultVal" + 
            "ue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregat" + 
            "ionFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excl" + 
            "udedAsFilter[false];FilterDataKey[LCF_ICMS_INTERESTADUAL.ALIQUOTA_ICMS_INTERESTADUAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_ICMS_INTERESTADUAL.ALIQUOTA_ICMS_INTERESTADUAL")]
        [System.ComponentModel.DataAnnotations.Display(Name="% de Alíquota ICMS", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public decimal AliquotaIcmsInterestadual {
            get {
                return this._AliquotaIcmsInterestadual;
            }
            set {
                // Same change-detection sequence as the other rate properties. Only a numerically
                // different value reaches validation and the notifications.
                if ((this._AliquotaIcmsInterestadual != value)) {
                    this.ValidateProperty("AliquotaIcmsInterestadual", value);
                    this.RaiseDataMemberChanging("AliquotaIcmsInterestadual");
                    this._AliquotaIcmsInterestadual = value;
                    this.RaiseDataMemberChanged("AliquotaIcmsInterestadual");
                }
            }
        }
        
        /// <summary>
        /// % de Alíquota ICMS Importado
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired=true)]
        [FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSe" + 
            "quency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultVal" + 
            "ue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregat" + 
            "ionFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excl" + 
            "udedAsFilter[false];FilterDataKey[LCF_ICMS_INTERESTADUAL.ALIQUOTA_ICMS_INTERESTADUAL_IMP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_ICMS_INTERESTADUAL.ALIQUOTA_ICMS_INTERESTADUAL_IMP")]
        [System.ComponentModel.DataAnnotations.Display(Name="% de Alíquota ICMS Importado", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public decimal AliquotaIcmsInterestadualImp {
            get {
                return this._AliquotaIcmsInterestadualImp;
            }
            set {
                // Imported ICMS rate. An unchanged value leaves validation and both notifications
                // untouched.
                if ((this._AliquotaIcmsInterestadualImp != value)) {
                    this.ValidateProperty("AliquotaIcmsInterestadualImp", value);
                    this.RaiseDataMemberChanging("AliquotaIcmsInterestadualImp");
                    this._AliquotaIcmsInterestadualImp = value;
                    this.RaiseDataMemberChanged("AliquotaIcmsInterestadualImp");
                }
            }
        }
        
        /// <summary>
        /// Id Icms Interestadual
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired=true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSe" + 
            "quency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue" + 
            "[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" + 
            "unction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclude" + 
            "dAsFilter[false];FilterDataKey[LCF_ICMS_INTERESTADUAL.ID_ICMS_INTERESTADUAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_ICMS_INTERESTADUAL.ID_ICMS_INTERESTADUAL")]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Icms Interestadual", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Key()]
        public int IdIcmsInterestadual {
            get {
                return this._IdIcmsInterestadual;
            }
            set {
                // Reassigning the key follows the normal path, but a TemporaryIdIcmsInterestadual
                // value already filled in does not follow it.
                if ((this._IdIcmsInterestadual != value)) {
                    this.ValidateProperty("IdIcmsInterestadual", value);
                    this.RaiseDataMemberChanging("IdIcmsInterestadual");
                    this._IdIcmsInterestadual = value;
                    this.RaiseDataMemberChanged("IdIcmsInterestadual");
                }
            }
        }
        
        /// <summary>
        /// Id Beltaro Local
        /// </summary>
        [XmlAttribute()]
        [DataMember()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSe" + 
            "quency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue" + 
            "[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" + 
            "unction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclude" + 
            "dAsFilter[false];FilterDataKey[LCF_ICMS_INTERESTADUAL.ID_BELTARO_LOCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_ICMS_INTERESTADUAL.ID_BELTARO_LOCAL")]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Beltaro Local", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public Nullable<int> IdBeltaroLocal {
            get {
                return this._IdBeltaroLocal;
            }
            set {
                // Lifted nullable comparison: null to null is equal and raises nothing, while null
                // to 0 or 0 to null is a change.
                if ((this._IdBeltaroLocal != value)) {
                    this.ValidateProperty("IdBeltaroLocal", value);
                    this.RaiseDataMemberChanging("IdBeltaroLocal");
                    this._IdBeltaroLocal = value;
                    this.RaiseDataMemberChanged("IdBeltaroLocal");
                }
            }
        }
        
        /// <summary>
        /// Id Uf
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired=true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequ" + 
            "ency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[" + 
            "];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregatio" + 
            "nFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exclud" + 
            "edAsFilter[false];LookUpName[LookUpGeoUnidadeFederacao];LookUpTitle[Seleção de (Id Uf)" + 
            "];LookUpQuery[executeLookUpGeoUnidadeFederacao];LookUpFinalize[finalizeLookUpGeoUnidad" + 
            "eFederacao];LookUpDisplayColumns[{\"SiglaUfDestino\" : \"Sigla UF Destino\", \"DescUfDestin" + 
            "o\" : \"Unidade da Federação\", \"IdUfDestino\" : \"Id.\"}];LookUpColumns[{\"SiglaUfDestino\" : tr" + 
            "ue, \"DescUfDestino\" : true, \"IdUfDestino\" : true}];FilterDataKey[LCF_ICMS_INTERESTADUAL.ID_UF_DE" + 
            "STINO_S.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int16#IdUfDestino#true##60##Id.#2#tr" + 
            "ue##::LookUpGeoUnidadeFederacao##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.Adm.Apoio.Fede" + 
            "rado.BV.CadastroReferenciaCruzadaUfIcms#IQueryable###true#false", EdmKey="LCF_ICMS_INTERESTADUAL.ID_UF_DESTINO_S.ID_UF")]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Uf", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public short IdUfDestino {
            get {
                return this._IdUfDestino;
            }
            set {
                // Destination id, chosen through the UF lookup its attributes describe. Changing
                // it does not touch the loaded parent, which follows the origin id.
                if ((this._IdUfDestino != value)) {
                    this.ValidateProperty("IdUfDestino", value);
                    this.RaiseDataMemberChanging("IdUfDestino");
                    this._IdUfDestino = value;
                    this.RaiseDataMemberChanged("IdUfDestino");
                }
            }
        }
        
        /// <summary>
        /// Id Uf
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired=true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequ" + 
            "ency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[" + 
            "];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregatio" + 
            "nFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exclud" + 
            "edAsFilter[false];FilterDataKey[LCF_ICMS_INTERESTADUAL.ID_UF_ORIGEM_S.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_ICMS_INTERESTADUAL.ID_UF_ORIGEM_S.ID_UF")]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Uf", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public short IdUfOrigem {
            get {
                return this._IdUfOrigem;
            }
            set {
                // The guard covers only this field. After changing the origin id, call LoadParent
                // again, because GeoUnidadeFederacao keeps the previously loaded UF.
                if ((this._IdUfOrigem != value)) {
                    this.ValidateProperty("IdUfOrigem", value);
                    this.RaiseDataMemberChanging("IdUfOrigem");
                    this._IdUfOrigem = value;
                    this.RaiseDataMemberChanged("IdUfOrigem");
                }
            }
        }
        
        /// <summary>
        /// Inativo
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired=true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequ" + 
            "ency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[" + 
            "];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregatio" + 
            "nFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" + 
            "ilter[false];FilterDataKey[LCF_ICMS_INTERESTADUAL.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_ICMS_INTERESTADUAL.INATIVO")]
        [System.ComponentModel.DataAnnotations.Display(Name="Inativo", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public bool Inativo {
            get {
                return this._Inativo;
            }
            set {
                // Only a real flip between true and false reaches validation and the
                // notifications.
                if ((this._Inativo != value)) {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// Sigla Uf
        /// </summary>
        [XmlAttribute()]
        [DataMember()]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSe" + 
            "quency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultVal" + 
            "ue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregat" + 
            "ionFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" + 
            "er[false];FilterDataKey[LCF_ICMS_INTERESTADUAL.ID_UF_ORIGEM_S.SIGLA_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_ICMS_INTERESTADUAL.ID_UF_ORIGEM_S.SIGLA_UF")]
        [System.ComponentModel.DataAnnotations.Display(Name="Sigla Uf", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string SiglaUfOrigem {
            get {
                return this._SiglaUfOrigem;
            }
            set {
                // String comparison is by value and ordinal, so null and "" count as different and
                // trigger a change, while an identical copy does not.
                if ((this._SiglaUfOrigem != value)) {
                    this.ValidateProperty("SiglaUfOrigem", value);
                    this.RaiseDataMemberChanging("SiglaUfOrigem");
                    this._SiglaUfOrigem = value;
                    this.RaiseDataMemberChanged("SiglaUfOrigem");
                }
            }
        }

        /// <summary>
        /// Sigla UF destino
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired=true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequ" + 
            "ency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[" + 
            "];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregatio" + 
            "nFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exclude" + 
            "dAsFilter[false];LookUpName[LookUpGeoUnidadeFederacao];LookUpTitle[Seleção de (Sigla " + 
            "UF destino)];LookUpQuery[executeLookUpGeoUnidadeFederacao];LookUpFinalize[finalizeLookUpGe" + 
            "oUnidadeFederacao];LookUpDisplayColumns[{\"SiglaUfDestino\" : \"Sigla UF Destino\", \"DescU" + 
            "fDestino\" : \"Unidade da Federação\", \"IdUfDestino\" : \"Id.\"}];LookUpColumns[{\"SiglaUfDestino" + 
            "\" : true, \"DescUfDestino\" : true, \"IdUfDestino\" : true}];FilterDataKey[LCF_ICMS_INT" + 
            "ERESTADUAL.ID_UF_DESTINO_S.SIGLA_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#SiglaUfDestino#false" + 
            "##100##Sigla UF Destino#0#true##::LookUpGeoUnidadeFederacao##false#false##GEO_UNIDADE_FEDERA" + 
            "CAO#Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms#IQueryable###true#fal" + 
            "se", EdmKey="LCF_ICMS_INTERESTADUAL.ID_UF_DESTINO_S.SIGLA_UF")]
        [System.ComponentModel.DataAnnotations.Display(Name="Sigla UF destino", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(10)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string SiglaUfDestino {
            get {
                return this._SiglaUfDestino;
            }
            set {
                // Same value-based string guard. Its validation call covers a property that
                // carries a 10-character length attribute.
                if ((this._SiglaUfDestino != value)) {
                    this.ValidateProperty("SiglaUfDestino", value);
                    this.RaiseDataMemberChanging("SiglaUfDestino");
                    this._SiglaUfDestino = value;
                    this.RaiseDataMemberChanged("SiglaUfDestino");
                }
            }
        }

        /// <summary>
        /// Vigência Final 
        /// </summary>
        [XmlAttribute()]
        [DataMember()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSe" + 
            "quency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValu" + 
            "e[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregatio" + 
            "nFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];Exclu" + 
            "dedAsFilter[false];FilterDataKey[LCF_ICMS_INTERESTADUAL.VIGENCIA_ATE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_ICMS_INTERESTADUAL.VIGENCIA_ATE")]
        [System.ComponentModel.DataAnnotations.Display(Name="Vigência Final\u00A0", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public Nullable<System.DateTime> VigenciaAte {
            get {
                return this._VigenciaAte;
            }
            set {
                // DateTime equality compares ticks only, so a value differing from the stored one
                // only in DateTimeKind counts as unchanged and raises nothing.
                if ((this._VigenciaAte != value)) {
                    this.ValidateProperty("VigenciaAte", value);
                    this.RaiseDataMemberChanging("VigenciaAte");
                    this._VigenciaAte = value;
                    this.RaiseDataMemberChanged("VigenciaAte");
                }
            }
        }

        /// <summary>
        /// Vigência Incial
        /// </summary>
        [XmlAttribute()]
        [DataMember()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSe" + 
            "quency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValu" + 
            "e[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregatio" + 
            "nFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];Exclu" + 
            "dedAsFilter[false];FilterDataKey[LCF_ICMS_INTERESTADUAL.VIGENCIA_DE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_ICMS_INTERESTADUAL.VIGENCIA_DE")]
        [System.ComponentModel.DataAnnotations.Display(Name="Vigência Incial", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public Nullable<System.DateTime> VigenciaDe {
            get {
                return this._VigenciaDe;
            }
            set {
                // This setter checks only its own field. It does not compare the new start date
                // with VigenciaAte.
                if ((this._VigenciaDe != value)) {
                    this.ValidateProperty("VigenciaDe", value);
                    this.RaiseDataMemberChanging("VigenciaDe");
                    this._VigenciaDe = value;
                    this.RaiseDataMemberChanged("VigenciaDe");
                }
            }
        }

        /// <summary>
        /// Id Icms Interestadual (Tmp)
        /// </summary>
        [XmlAttribute()]
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Icms Interestadual (Tmp)", Description="Temporary Key", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public int TemporaryIdIcmsInterestadual {
            // Reading this can change state, because an empty stored value is filled in before it
            // is returned.
            get {
                // Copies the real key while the stored value is empty by
                // ObjectExtension.IsNullOrEmpty. Once a non-empty value is stored, later key
                // changes no longer reach it through this getter.
                if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdIcmsInterestadual)) this._TemporaryIdIcmsInterestadual = _IdIcmsInterestadual;
                // Returns either the value just copied from the key or the one assigned earlier
                // through the setter.
                return this._TemporaryIdIcmsInterestadual;
            }
            set {
                // Writes directly, with no validation and no changing or changed notifications,
                // unlike the data properties above.
                if ((this._TemporaryIdIcmsInterestadual != value)) this._TemporaryIdIcmsInterestadual = value;
            }
        }

        #endregion
        #region Propriedades de navegação
        
        /// <summary>
        /// Parent GeoUnidadeFederacao
        /// </summary>
        [IncludeAttribute()]
        [XmlAttribute()]
        [DataMember()]
        [Association("FK_GeoUnidadeFederacao_LcfIcmsInterestadual", "IdUfOrigem", "IdUf", IsForeignKey=true)]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField=false)]
        [XmlIgnore]
        [System.Xml.Serialization.SoapIgnore()]
        public GeoUnidadeFederacao GeoUnidadeFederacao {
            // Returns whatever LoadParent or a caller assigned. No lookup happens on read.
            get {
                return this._GeoUnidadeFederacao;
            }
            set {
                // For a class type, != compares references unless GeoUnidadeFederacao overloads
                // it. Assigning the same instance again raises nothing.
                if ((_GeoUnidadeFederacao != value)) {
                    // Set new value
                   _GeoUnidadeFederacao = value;
                    // Raises a plain property-changed notification, with no validation and no
                    // data-member changing or changed pair, unlike the scalar properties.
                    this.RaisePropertyChanged("GeoUnidadeFederacao");
                }
            }
        }

        #endregion
        #region Mapeamento de objetos externos

        /// <summary>
        /// Create dependences map
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base list so that inherited maps are kept and this type only adds to
            // them.
            var MetaDataMaps = base.CreateMetaDataMaps();
            // Finds this table's entry by its qualified entity set name. The result is null when
            // the base list has no entry for it.
            var entityMap = MetaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_ICMS_INTERESTADUAL").FirstOrDefault();
            // Creates the entry only when it is missing, so an existing one is reused and extended
            // rather than replaced.
            if (entityMap == null)
            {
                // The new entry names the data-model entity type for this table and sets
                // CheckExistence to false.
                entityMap = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Federado.BM.LCF_ICMS_INTERESTADUAL),
                    QualifiedEntitySetName = "BeltaroFederado.LCF_ICMS_INTERESTADUAL"
                };
                // Adds the entry to the list before the property maps are appended, so those maps
                // are part of the returned result.
                MetaDataMaps.Add(entityMap);
            }

            // Each map ties an entity property (Source) to a column (Target) under the key also
            // used in the property's BeltaroPublicationField EdmKey; the two must stay in step
            // when a property is renamed.
            entityMap.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "LCF_ICMS_INTERESTADUAL.INATIVO",
                    Source = "Inativo",
                    Target = "INATIVO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroFederado.LCF_ICMS_INTERESTADUAL",
                    RelationPropertyName = "LCF_ICMS_INTERESTADUAL"
                });
            // Start of the validity window. A plain updatable column that is neither key nor
            // foreign key.
            entityMap.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "LCF_ICMS_INTERESTADUAL.VIGENCIA_DE",
                    Source = "VigenciaDe",
                    Target = "VIGENCIA_DE",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroFederado.LCF_ICMS_INTERESTADUAL",
                    RelationPropertyName = "LCF_ICMS_INTERESTADUAL"
                });
            // End of the validity window. Mapped the same way as VigenciaDe, to its own column.
            entityMap.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "LCF_ICMS_INTERESTADUAL.VIGENCIA_ATE",
                    Source = "VigenciaAte",
                    Target = "VIGENCIA_ATE",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroFederado.LCF_ICMS_INTERESTADUAL",
                    RelationPropertyName = "LCF_ICMS_INTERESTADUAL"
                });
            // The nullable id maps to a plain column; null is handled by the property type, not by
            // this map.
            entityMap.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "LCF_ICMS_INTERESTADUAL.ID_BELTARO_LOCAL",
                    Source = "IdBeltaroLocal",
                    Target = "ID_BELTARO_LOCAL",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroFederado.LCF_ICMS_INTERESTADUAL",
                    RelationPropertyName = "LCF_ICMS_INTERESTADUAL"
                });
            // Rate column with the same name in upper-case, underscore form; its EdmKey matches
            // the one on the AliquotaDicms attribute.
            entityMap.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "LCF_ICMS_INTERESTADUAL.ALIQUOTA_DICMS",
                    Source = "AliquotaDicms",
                    Target = "ALIQUOTA_DICMS",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroFederado.LCF_ICMS_INTERESTADUAL",
                    RelationPropertyName = "LCF_ICMS_INTERESTADUAL"
                });
            // Imported DIFAL rate, mapped to its own column in the same set as the other rates.
            entityMap.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "LCF_ICMS_INTERESTADUAL.ALIQUOTA_DICMS_IMP",
                    Source = "AliquotaDicmsImp",
                    Target = "ALIQUOTA_DICMS_IMP",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroFederado.LCF_ICMS_INTERESTADUAL",
                    RelationPropertyName = "LCF_ICMS_INTERESTADUAL"
                });
            // Origin foreign key. It targets ID_UF in the GEO_UNIDADE_FEDERACAO set, and
            // RelationPropertyName ID_UF_ORIGEM_S marks which of the two UF relations it belongs
            // to.
            entityMap.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "LCF_ICMS_INTERESTADUAL.ID_UF_ORIGEM_S.ID_UF",
                    Source = "IdUfOrigem",
                    Target = "ID_UF",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroFederado.GEO_UNIDADE_FEDERACAO",
                    RelationPropertyName = "ID_UF_ORIGEM_S"
                });
            // The only entry with IsKey true, matching the [Key] attribute on IdIcmsInterestadual
            // and the class-level PrimaryKeys.
            entityMap.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "LCF_ICMS_INTERESTADUAL.ID_ICMS_INTERESTADUAL",
                    Source = "IdIcmsInterestadual",
                    Target = "ID_ICMS_INTERESTADUAL",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = true,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroFederado.LCF_ICMS_INTERESTADUAL",
                    RelationPropertyName = "LCF_ICMS_INTERESTADUAL"
                });
            // Destination foreign key. It has the same Target and entity set as the origin entry,
            // so RelationPropertyName ID_UF_DESTINO_S is the only thing telling the two apart.
            entityMap.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "LCF_ICMS_INTERESTADUAL.ID_UF_DESTINO_S.ID_UF",
                    Source = "IdUfDestino",
                    Target = "ID_UF",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroFederado.GEO_UNIDADE_FEDERACAO",
                    RelationPropertyName = "ID_UF_DESTINO_S"
                });
            // Interstate ICMS rate column, keyed by the same EdmKey as the property's publication
            // attribute.
            entityMap.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "LCF_ICMS_INTERESTADUAL.ALIQUOTA_ICMS_INTERESTADUAL",
                    Source = "AliquotaIcmsInterestadual",
                    Target = "ALIQUOTA_ICMS_INTERESTADUAL",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroFederado.LCF_ICMS_INTERESTADUAL",
                    RelationPropertyName = "LCF_ICMS_INTERESTADUAL"
                });
            // Imported ICMS rate. This is the last of the eleven property entries added here.
            entityMap.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "LCF_ICMS_INTERESTADUAL.ALIQUOTA_ICMS_INTERESTADUAL_IMP",
                    Source = "AliquotaIcmsInterestadualImp",
                    Target = "ALIQUOTA_ICMS_INTERESTADUAL_IMP",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroFederado.LCF_ICMS_INTERESTADUAL",
                    RelationPropertyName = "LCF_ICMS_INTERESTADUAL"
                });

            // Returns the same list it received from the base, now holding this table's entry with
            // its property maps appended.
            return MetaDataMaps;
        }

        #endregion
    }

}
