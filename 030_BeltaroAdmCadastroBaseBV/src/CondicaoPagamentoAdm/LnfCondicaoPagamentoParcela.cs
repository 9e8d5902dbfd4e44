/*
 * Holds one instalment row of a payment condition: instalment number, days, percentage, a document
 * type (id, description, abbreviation), the key of the parent condition and a navigation reference
 * to that parent. Each data property setter does nothing when the value is unchanged. Otherwise it
 * validates the new value, raises a changing notice, stores the value and raises a changed notice.
 * LoadParent fills the parent reference by sending the domain service a serialized equality search
 * on IdCondicaoPagamento, so that key must be set first. CreateMetaDataMaps adds to the base
 * metadata list a map from six of the properties to columns of the instalment table and its two
 * related tables.
 */
namespace Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Data;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;

    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm;

    /// <summary>
    /// A representation of an entity class for getting information from the view CondicaoPagamentoAdm.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name="LnfCondicaoPagamentoParcela")]
    [BeltaroPublicationView(EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo", IsUpdatable = false, PrimaryKeys = "LNF_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Pagamentos/Parcelas ];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCondicaoPagamentoParcela];ReadOnly[false];Entities[LNF_CONDICAO_PAGAMENTO_PARCELA:IdCondicaoPagamentoParcela];SubQueryInfo[Select 1 From #ParentAlias#.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA as #Alias#];EdmEntityName[LNF_CONDICAO_PAGAMENTO_PARCELA];EntityRelations[LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)];EdmParentEntityName[LNF_CONDICAO_PAGAMENTO];IsIQueryable[true]")]
    public class LnfCondicaoPagamentoParcela : Beltaro.Data.Entity {
        #region Private fields

        /// <summary>
        /// Document type description, filled through the LookUpMvdDocumentoTipoParcela lookup
        /// together with the id and the abbreviation. It gets no property map in
        /// CreateMetaDataMaps.
        /// </summary>
        private string _DescDocumentoTipoParcela;
        /// <summary>
        /// Days for this instalment. Null means no value and is kept apart from zero.
        /// </summary>
        private System.Nullable<int> _DiasParcela;
        /// <summary>
        /// Key of the parent payment condition. LoadParent and the LnfCondicaoPagamento association
        /// both read it.
        /// </summary>
        private int _IdCondicaoPagamento;
        /// <summary>
        /// Key of this instalment row, and the fallback value for the temporary key.
        /// </summary>
        private int _IdCondicaoPagamentoParcela;
        /// <summary>
        /// Document type id, stored as a short to match its 6-digit precision.
        /// </summary>
        private short _IdDocumentoTipoParcela;
        /// <summary>
        /// Instalment number. Null is allowed.
        /// </summary>
        private System.Nullable<short> _Parcela;
        /// <summary>
        /// Instalment percentage. Null is allowed.
        /// </summary>
        private System.Nullable<decimal> _PorcParcela;
        /// <summary>
        /// Document type abbreviation, limited to 10 characters by its property attribute.
        /// </summary>
        private string _SiglaDocumentoTipoParcela;
        /// <summary>
        /// Temporary key. Its getter copies the real key into it when it reads as empty.
        /// </summary>
        private int _TemporaryIdCondicaoPagamentoParcela;
        /// <summary>
        /// Parent payment condition. It is set only through the LnfCondicaoPagamento property,
        /// either by LoadParent or by whoever assigns it.
        /// </summary>
        private LnfCondicaoPagamento _LnfCondicaoPagamento;
        #endregion

        
        /// <summary>
        /// Fetches the parent condition whose IdCondicaoPagamento equals this row's value, and
        /// assigns the first result, or null when nothing matches, to LnfCondicaoPagamento. The key
        /// is read when the call runs, so changing IdCondicaoPagamento afterwards does not refetch
        /// the parent. For example, with IdCondicaoPagamento 7 the search means IdCondicaoPagamento
        /// == 7 against LnfCondicaoPagamento.
        /// </summary>
        public void LoadParent (CondicaoPagamentoAdmDomainService context)
        {
                System.Collections.Generic.List<EntitySearch> ListEntitySearch = new System.Collections.Generic.List<EntitySearch>();
                // The search targets the parent entity by its type name, LnfCondicaoPagamento.
                EntitySearch _EntitySearch_1 = new EntitySearch("LnfCondicaoPagamento");
                // The three expressions added in turn (property name, condition, value) together
                // form the test IdCondicaoPagamento == current key.
                _EntitySearch_1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdCondicaoPagamento"));
                _EntitySearch_1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "=="));
                _EntitySearch_1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdCondicaoPagamento));
                ListEntitySearch.Add(_EntitySearch_1);
                // The domain service method takes the search list as a string, so the list is
                // serialized before the call.
                string SerializedEntitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(ListEntitySearch);
                // Assigning through the property, not the field, raises PropertyChanged when the
                // result differs from the reference already held. That includes going from a
                // parent to null when no match is found.
                LnfCondicaoPagamento = context.GetLnfCondicaoPagamentoByEntitySearchNoAssociations(SerializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }
        /// <summary>
        /// Returns a new list whose only element is this row, because the row holds no child
        /// collections to flatten. The method is virtual, so a derived type can add more entities.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities() {
            System.Collections.Generic.List<object> EntityList = new System.Collections.Generic.List<object> {
                this
            };
            return EntityList;
        }

        /// <summary>
        /// This row has no detail collections, so there is nothing to reset here. The method is
        /// virtual so a derived type can supply its own reset.
        /// </summary>
        public virtual void ResetDetails() {

		}

        /// <summary>
        /// Description of the selected document type. It is limited to 40 characters, and its
        /// FunctionalPoint entry marks it as not editable in the lookup-driven form.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name="DescDocumentoTipoParcela")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo de Documento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipoParcela];LookUpTitle[Seleção de (Tipo de Documento)];LookUpQuery[executeLookUpMvdDocumentoTipoParcela];LookUpFinalize[finalizeLookUpMvdDocumentoTipoParcela];LookUpDisplayColumns[{\"DescDocumentoTipoParcela\" : \"Tipo de Documento\", \"IdDocumentoTipoParcela\" : \"Id\", \"SiglaDocumentoTipoParcela\" : \"Sigla do Tipo de Documento\"}];LookUpColumns[{\"DescDocumentoTipoParcela\" : true, \"IdDocumentoTipoParcela\" : false, \"SiglaDocumentoTipoParcela\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescDocumentoTipoParcela#false##40:0##Tipo de Documento#0#true##::LookUpMvdDocumentoTipoParcela##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm#IQueryable###true#false", EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
        public string DescDocumentoTipoParcela
        {
            get
            {

                return _DescDocumentoTipoParcela;
            }
             set
             {
                // The equality guard means assigning the current value raises no notices and skips
                // validation. Two equal strings count as unchanged even when they are different
                // instances.
                if (_DescDocumentoTipoParcela != value)
                {
                    // Validation runs before anything changes. If it throws, the notices are not
                    // raised and the field keeps its old value.
                    ValidateProperty("DescDocumentoTipoParcela", value);
                    // The changing notice is raised while the old value is still stored, and the
                    // changed notice after the new one is in place. Listeners can therefore see
                    // both states in that order.
                    RaiseDataMemberChanging("DescDocumentoTipoParcela");
                    _DescDocumentoTipoParcela = value;
                    RaiseDataMemberChanged("DescDocumentoTipoParcela");
                }
            }
            
        }

        /// <summary>
        /// Nullable days value, shown with a numeric text box and allowed to be null.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name="DiasParcela")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Dias Parcela", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.DIAS_PARCELA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.DIAS_PARCELA")]
        public System.Nullable<int> DiasParcela
        {
            get
            {

                return _DiasParcela;
            }
             set
             {
                // The lifted != on int? treats two nulls as equal. Going from null to 0, or from 0
                // to null, counts as a change and raises both notices.
                if (_DiasParcela != value)
                {
                    ValidateProperty("DiasParcela", value);
                    RaiseDataMemberChanging("DiasParcela");
                    _DiasParcela = value;
                    RaiseDataMemberChanged("DiasParcela");
                }
            }
            
        }

        /// <summary>
        /// Required foreign key to the parent condition. Changing it does not update
        /// LnfCondicaoPagamento by itself, so LoadParent has to be called again to fetch the
        /// matching parent.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name="IdCondicaoPagamento")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Condicao Pagamento", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Id Condicao Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"IdCondicaoPagamento\" : \"Id Condicao Pagamento\"}];LookUpColumns[{\"IdCondicaoPagamento\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdCondicaoPagamento#true##12:0##Id Condicao Pagamento#0#true##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm#IQueryable###true#false", EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        public int IdCondicaoPagamento
        {
            get
            {

                return _IdCondicaoPagamento;
            }
             set
             {
                if (_IdCondicaoPagamento != value)
                {
                    ValidateProperty("IdCondicaoPagamento", value);
                    RaiseDataMemberChanging("IdCondicaoPagamento");
                    _IdCondicaoPagamento = value;
                    RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
            
        }

        /// <summary>
        /// Primary key of the row, marked with Key and mapped with IsKey true in
        /// CreateMetaDataMaps. Its FunctionalPoint marks it as automatically sequenced.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name="IdCondicaoPagamentoParcela")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Tipo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA")]
        public int IdCondicaoPagamentoParcela
        {
            get
            {

                return _IdCondicaoPagamentoParcela;
            }
             set
             {
                if (_IdCondicaoPagamentoParcela != value)
                {
                    ValidateProperty("IdCondicaoPagamentoParcela", value);
                    RaiseDataMemberChanging("IdCondicaoPagamentoParcela");
                    _IdCondicaoPagamentoParcela = value;
                    RaiseDataMemberChanged("IdCondicaoPagamentoParcela");
                }
            }
            
        }

        /// <summary>
        /// Required document type id. In CreateMetaDataMaps it is mapped as a foreign key into
        /// MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name="IdDocumentoTipoParcela")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Documento Tipo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipoParcela];LookUpTitle[Seleção de (Id Documento Tipo)];LookUpQuery[executeLookUpMvdDocumentoTipoParcela];LookUpFinalize[finalizeLookUpMvdDocumentoTipoParcela];LookUpDisplayColumns[{\"DescDocumentoTipoParcela\" : \"Tipo de Documento\", \"IdDocumentoTipoParcela\" : \"Id\", \"SiglaDocumentoTipoParcela\" : \"Sigla do Tipo de Documento\"}];LookUpColumns[{\"DescDocumentoTipoParcela\" : true, \"IdDocumentoTipoParcela\" : false, \"SiglaDocumentoTipoParcela\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdDocumentoTipoParcela#true##6:0##Id#1#false##::LookUpMvdDocumentoTipoParcela##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm#IQueryable###true#false", EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
        public short IdDocumentoTipoParcela
        {
            get
            {

                return _IdDocumentoTipoParcela;
            }
             set
             {
                if (_IdDocumentoTipoParcela != value)
                {
                    ValidateProperty("IdDocumentoTipoParcela", value);
                    RaiseDataMemberChanging("IdDocumentoTipoParcela");
                    _IdDocumentoTipoParcela = value;
                    RaiseDataMemberChanged("IdDocumentoTipoParcela");
                }
            }
            
        }

        /// <summary>
        /// Nullable instalment number, stored as a short to match its 6-digit precision.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name="Parcela")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Parcela", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.PARCELA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.PARCELA")]
        public System.Nullable<short> Parcela
        {
            get
            {

                return _Parcela;
            }
             set
             {
                if (_Parcela != value)
                {
                    ValidateProperty("Parcela", value);
                    RaiseDataMemberChanging("Parcela");
                    _Parcela = value;
                    RaiseDataMemberChanged("Parcela");
                }
            }
            
        }

        /// <summary>
        /// Nullable percentage with 13 digits, 10 of them after the decimal point, and shown with
        /// the N10 format. For example, 33.3333333333 keeps all ten decimals.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name="PorcParcela")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Porcentagem Parcela", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.PORC_PARCELA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.PORC_PARCELA")]
        public System.Nullable<decimal> PorcParcela
        {
            get
            {

                return _PorcParcela;
            }
             set
             {
                if (_PorcParcela != value)
                {
                    ValidateProperty("PorcParcela", value);
                    RaiseDataMemberChanging("PorcParcela");
                    _PorcParcela = value;
                    RaiseDataMemberChanged("PorcParcela");
                }
            }
            
        }

        /// <summary>
        /// Abbreviation of the document type, limited to 10 characters and filled through the same
        /// lookup as the description and id.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name="SiglaDocumentoTipoParcela")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Sigla do Tipo de Documento", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipoParcela];LookUpTitle[Seleção de (Sigla do Tipo de Documento)];LookUpQuery[executeLookUpMvdDocumentoTipoParcela];LookUpFinalize[finalizeLookUpMvdDocumentoTipoParcela];LookUpDisplayColumns[{\"DescDocumentoTipoParcela\" : \"Tipo de Documento\", \"IdDocumentoTipoParcela\" : \"Id\", \"SiglaDocumentoTipoParcela\" : \"Sigla do Tipo de Documento\"}];LookUpColumns[{\"DescDocumentoTipoParcela\" : true, \"IdDocumentoTipoParcela\" : false, \"SiglaDocumentoTipoParcela\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaDocumentoTipoParcela#false##10:0##Sigla do Tipo de Documento#2#true##::LookUpMvdDocumentoTipoParcela##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm#IQueryable###true#false", EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
        public string SiglaDocumentoTipoParcela
        {
            get
            {

                return _SiglaDocumentoTipoParcela;
            }
             set
             {
                if (_SiglaDocumentoTipoParcela != value)
                {
                    ValidateProperty("SiglaDocumentoTipoParcela", value);
                    RaiseDataMemberChanging("SiglaDocumentoTipoParcela");
                    _SiglaDocumentoTipoParcela = value;
                    RaiseDataMemberChanged("SiglaDocumentoTipoParcela");
                }
            }
            
        }

        /// <summary>
        /// Temporary key, hidden from generated fields. Unlike the other data properties, it has no
        /// FunctionalPoint or publication attribute and no property map.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name="TemporaryIdCondicaoPagamentoParcela")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Tipo (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "")]
        public int TemporaryIdCondicaoPagamentoParcela
        {
            get
            {
                // When the extension IsNullOrEmpty reports the stored value as empty, the real key
                // is copied in. A read before any assignment therefore returns
                // IdCondicaoPagamentoParcela; for example, a key of 15 gives a temporary key of
                // 15.
                if (_TemporaryIdCondicaoPagamentoParcela.IsNullOrEmpty())
                    _TemporaryIdCondicaoPagamentoParcela = _IdCondicaoPagamentoParcela;
                return _TemporaryIdCondicaoPagamentoParcela;
            }
             set
             {
                 // Assignment here raises no notices and runs no validation, so bindings are not
                 // told when the temporary key changes.
                 if (_TemporaryIdCondicaoPagamentoParcela != value)
                     _TemporaryIdCondicaoPagamentoParcela = value;
            }
            
        }
        #region Navigation properties

        /// <summary>
        /// Navigation to the parent condition. Include marks it to travel with the entity from the
        /// domain service. XmlIgnore and SoapIgnore leave it out of XML and SOAP serialization,
        /// while the DataMember attribute keeps it in the data contract. The association pairs
        /// IdCondicaoPagamento on both sides, and IsForeignKey marks this side as holding the key.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name="LnfCondicaoPagamento")]
        [XmlAttribute()]
        [Include]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [Association("FK_LnfCondicaoPagamento_LnfCondicaoPagamentoParcela", "IdCondicaoPagamento", "IdCondicaoPagamento", IsForeignKey=true)]
        public LnfCondicaoPagamento LnfCondicaoPagamento
        {
            get
            {
                return this._LnfCondicaoPagamento;
            }
            set
            {
                // Unlike the data properties, this setter raises only PropertyChanged, with no
                // validation and no changing or changed data-member notices.
                if ((this._LnfCondicaoPagamento != value)) {
                    this._LnfCondicaoPagamento = value;
                    this.RaisePropertyChanged("LnfCondicaoPagamento");
                }
            }
        }
        #endregion

        /// <summary>
        /// Takes the base list, finds or creates the entry for the instalment entity set, and adds
        /// six property maps to it. The description, abbreviation, temporary key and navigation
        /// property get no map.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDataList = base.CreateMetaDataMaps();
            
            #region Map "LNF_CONDICAO_PAGAMENTO_PARCELA" for this class
            
            // The entry is matched by its qualified entity set name. If the base list already
            // holds one, the maps are appended to that entry's PropertiesMap rather than to a new
            // entry.
            var metaData = metaDataList.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO_PARCELA").FirstOrDefault();
            
            // A new entry is created and added only when none was found, with CheckExistence false
            // and the instalment entity type.
            if (metaData == null)
            {
                metaData = 
                    new EdmEntityMetaData {
                        CheckExistence = false, 
                        EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_CONDICAO_PAGAMENTO_PARCELA), 
                        QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO_PARCELA"
                    };
                metaDataList.Add(metaData);
            }
            
            #region Properties
            
            #region LNF_CONDICAO_PAGAMENTO_PARCELA.PARCELA
            // Plain columns of the row's own table use the row's entity set, have IsKey and IsFK
            // false, and map the property named in Source to the column named in Target.
            metaData.PropertiesMap.Add(
                new EdmEntityPropertydMap() {
                    EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.PARCELA", 
                    Source = "Parcela", 
                    Target = "PARCELA", 
                    NoUpdatable = false, 
                    IsKey = false, 
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO_PARCELA",
                    RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_PARCELA"
                });
            #endregion
            #region LNF_CONDICAO_PAGAMENTO_PARCELA.DIAS_PARCELA
            metaData.PropertiesMap.Add(
                new EdmEntityPropertydMap() {
                    EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.DIAS_PARCELA", 
                    Source = "DiasParcela", 
                    Target = "DIAS_PARCELA", 
                    NoUpdatable = false, 
                    IsKey = false, 
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO_PARCELA",
                    RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_PARCELA"
                });
            #endregion
            #region LNF_CONDICAO_PAGAMENTO_PARCELA.PORC_PARCELA
            metaData.PropertiesMap.Add(
                new EdmEntityPropertydMap() {
                    EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.PORC_PARCELA", 
                    Source = "PorcParcela", 
                    Target = "PORC_PARCELA", 
                    NoUpdatable = false, 
                    IsKey = false, 
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO_PARCELA",
                    RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_PARCELA"
                });
            #endregion
            #region LNF_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA
            // The one map flagged IsKey, tying IdCondicaoPagamentoParcela to the table's primary
            // key column.
            metaData.PropertiesMap.Add(
                new EdmEntityPropertydMap() {
                    EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA", 
                    Source = "IdCondicaoPagamentoParcela", 
                    Target = "ID_CONDICAO_PAGAMENTO_PARCELA", 
                    TargetKeyName = "", 
                    NoUpdatable = false, 
                    IsKey = true, 
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO_PARCELA",
                    RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_PARCELA"
                });
            #endregion
            #region LNF_CONDICAO_PAGAMENTO_PARCELA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO
            // Foreign key maps name the referenced entity set and relation instead of the row's
            // own. Here the short IdDocumentoTipoParcela goes to ID_DOCUMENTO_TIPO of
            // MVD_DOCUMENTO_TIPO.
            metaData.PropertiesMap.Add(
                new EdmEntityPropertydMap() {
                    EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", 
                    Source = "IdDocumentoTipoParcela", 
                    Target = "ID_DOCUMENTO_TIPO",
                    TargetKeyName = "", 
                    NoUpdatable = false, 
                    IsKey = false, 
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_TIPO",
                    RelationPropertyName = "MVD_DOCUMENTO_TIPO"
                });
            #endregion
            #region LNF_CONDICAO_PAGAMENTO_PARCELA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO
            // Foreign key map for the parent: IdCondicaoPagamento goes to ID_CONDICAO_PAGAMENTO of
            // LNF_CONDICAO_PAGAMENTO.
            metaData.PropertiesMap.Add(
                new EdmEntityPropertydMap() {
                    EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", 
                    Source = "IdCondicaoPagamento", 
                    Target = "ID_CONDICAO_PAGAMENTO",
                    TargetKeyName = "", 
                    NoUpdatable = false, 
                    IsKey = false, 
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO",
                    RelationPropertyName = "LNF_CONDICAO_PAGAMENTO"
                });
            #endregion
            #endregion
            
            #region Aggregations
            #endregion
            #endregion
            
			// Returns the base list, which now holds the entry for this entity set with the maps
			// added above.
			return metaDataList;
        }
    }
}
