/*
 * Represents one installment row of a payment condition as a bindable entity, and maps its values
 * to the LNF_CONDICAO_PAGAMENTO_PARCELA set. Each persisted property has a guarded setter: when
 * the value really changes, it validates the value, raises a changing notice, stores it and raises
 * a changed notice, all through members of the Beltaro.Data.Entity base class. LoadParent uses the
 * IdCondicaoPagamento foreign key to fill the LnfCondicaoPagamento association through the domain
 * service, so the key must be set before that call. CreateMetaDataMaps adds six property-to-column
 * maps to the metadata list produced by the base class, which ties the property names to database
 * columns.
 */
namespace Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
	
    using Beltaro.Data;
	
	
    using Beltaro.Tools;
	

    /// <summary>
    /// The 'LnfCondicaoPagamentoParcela' entity class.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="LnfCondicaoPagamentoParcela")]
    [BeltaroPublicationView(PrimaryKeys="LNF_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA", IsUpdatable=false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")] 
    [FunctionalPoint("ClassDescription[ ];DisplayName[Pagamentos / Parcelas ];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCondicaoPagamentoParcela];ReadOnly[false];Entities[LNF_CONDICAO_PAGAMENTO_PARCELA:IdCondicaoPagamentoParcela];SubQueryInfo[Select 1 From #ParentAlias#.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA as #Alias#];EdmEntityName[LNF_CONDICAO_PAGAMENTO_PARCELA];EntityRelations[LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)];EdmParentEntityName[LNF_CONDICAO_PAGAMENTO];IsIQueryable[true]")]
    public class LnfCondicaoPagamentoParcela : Beltaro.Data.Entity {
        
        /// <summary>
        /// Load parent entity.
        /// </summary>
        /// <param name="context">The context object.</param>
        public void LoadParent(CondicaoPagamentoFranqueadoDomainService context) {
            // Recupera as informações da composição
            List<EntitySearch> filter = new List<EntitySearch>();
            // Builds a single search criterion for the parent entity set, made of three
            // expressions: the field name, the operator "==" and the value to compare. The list
            // holds only this criterion, so the query filters on equality of the parent key and
            // nothing else.
            EntitySearch entitySearch = new EntitySearch("LnfCondicaoPagamento");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Name, "IdCondicaoPagamento"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The value comes from this row's IdCondicaoPagamento at the moment of the call. If
            // the key has not been set yet, the search uses the int default and finds whichever
            // parent has that id, if any.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdCondicaoPagamento));
            filter.Add(entitySearch);
            // The domain service method takes the criteria as a string rather than as objects, so
            // the list is serialized first with the shared SerializationManager.
            string filterSring = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
            // Runs the query, then keeps the first match or null, so an id with no parent clears
            // the association. Select(r => r) only passes items through unchanged. Because the
            // value goes through the LnfCondicaoPagamento setter, a change raises that property's
            // notification. A null context throws a NullReferenceException here, before anything
            // is assigned.
            this.LnfCondicaoPagamento = context.GetLnfCondicaoPagamentoByEntitySearchNoAssociations(filterSring, "").Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Gets aa all entities in the graph.
        /// </summary>
        /// <returns>Aa all entities in the graph.</returns>
        public virtual List<object> GetFlatEntities() {
            // The graph consists of this entity alone. The loaded LnfCondicaoPagamento parent is
            // not added, so callers that walk this list see only the installment. Derived classes
            // can override this to add detail entities.
            List<object> entities = new List<object>();
            entities.Add(this);
            return entities;
        }
        
        /// <summary>
        /// Resets the details.
        /// </summary>
        public virtual void ResetDetails() {
        }
        
        #region Class properties
            
        /// <summary>
        /// The 'DescDocumentoTipo' value.
        /// </summary>
        private string _DescDocumentoTipo;
        
        /// <summary>
        /// The 'DiasParcela' value.
        /// </summary>
        private Nullable<int> _DiasParcela;
        
        /// <summary>
        /// The 'IdCondicaoPagamento' value.
        /// </summary>
        private int _IdCondicaoPagamento;
        
        /// <summary>
        /// The 'IdCondicaoPagamentoParcela' value.
        /// </summary>
        private int _IdCondicaoPagamentoParcela;
        
        /// <summary>
        /// The 'IdDocumentoTipo' value.
        /// </summary>
        private short _IdDocumentoTipo;
        
        /// <summary>
        /// The 'Parcela' value.
        /// </summary>
        private Nullable<short> _Parcela;
        
        /// <summary>
        /// The 'PorcParcela' value.
        /// </summary>
        private Nullable<decimal> _PorcParcela;
        
        /// <summary>
        /// The 'SiglaDocumentoTipo' value.
        /// </summary>
        private string _SiglaDocumentoTipo;
        
        /// <summary>
        /// The 'TemporaryIdCondicaoPagamentoParcela' value.
        /// </summary>
        private int _TemporaryIdCondicaoPagamentoParcela;
        		
		/// <summary>
        /// The 'LnfCondicaoPagamento' association.
        /// </summary>
        private LnfCondicaoPagamento _LnfCondicaoPagamento;

        #region Property-specific members
            
        #region Class 'DescDocumentoTipo' Property-specific members.
        
        /// <summary>
        /// Gets or sets the 'DescDocumentoTipo' value.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescDocumentoTipo", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Tipo de Documento", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [BeltaroStringLength(40)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LNF_CONDICAO_PAGAMENTO_PARCELA.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO", LookUpInfo="System.String#DescDocumentoTipo#false##40:0##Descrição#0#true##::LookUpMvdDocumentoTipoParcelas##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado#IQueryable###true#false")]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[SiglaDocumentoTipo];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipoParcelas];LookUpTitle[Seleção de (Tipo de Documento)];LookUpQuery[executeLookUpMvdDocumentoTipoParcelas];LookUpFinalize[finalizeLookUpMvdDocumentoTipoParcelas];LookUpDisplayColumns[{\"DescDocumentoTipo\" : \"Descrição\", \"IdDocumentoTipo\" : \"Id\", \"SiglaDocumentoTipo\" : \"Sigla\"}];LookUpColumns[{\"DescDocumentoTipo\" : true, \"IdDocumentoTipo\" : false, \"SiglaDocumentoTipo\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
        public string DescDocumentoTipo {
            get {
                return _DescDocumentoTipo;
            }
            set {
                // String != compares text, not references, so assigning equal text from another
                // instance skips validation and raises no notifications. For example, "Boleto"
                // replacing "Boleto" does nothing, while null replacing "" counts as a change.
                if ((_DescDocumentoTipo != value)) {
                    // Validation runs before any notification or assignment, so the base class
                    // sees the proposed value while the field still holds the old one.
                    ValidateProperty("DescDocumentoTipo", value);
                    RaiseDataMemberChanging("DescDocumentoTipo");
                    // The field is written between the changing and changed notices, so handlers
                    // of the first notice read the old value and handlers of the second read the
                    // new one.
                    _DescDocumentoTipo = value;
                    RaiseDataMemberChanged("DescDocumentoTipo");
                }
            }
        }

        #endregion           

        #region Class 'DiasParcela' Property-specific members.
        
        /// <summary>
        /// Gets or sets the 'DiasParcela' value.
        /// </summary>
        [DataMember(Name="DiasParcela", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Dias Parcela", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LNF_CONDICAO_PAGAMENTO_PARCELA.DIAS_PARCELA", LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.DIAS_PARCELA];IsMeasure[false]")]
        public Nullable<int> DiasParcela {
            get {
                return _DiasParcela;
            }
            set {
                // Lifted != on Nullable<int> treats two nulls as equal but null and 0 as
                // different. Clearing a value of 0 to null therefore counts as a change and raises
                // both notices.
                if ((_DiasParcela != value)) {
                    ValidateProperty("DiasParcela", value);
                    RaiseDataMemberChanging("DiasParcela");
                    _DiasParcela = value;
                    RaiseDataMemberChanged("DiasParcela");
                }
            }
        }

        #endregion           

        #region Class 'IdCondicaoPagamento' Property-specific members.
        
        /// <summary>
        /// Gets or sets the 'IdCondicaoPagamento' value.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdCondicaoPagamento", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Condicao Pagamento", Description="", Order=14, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LNF_CONDICAO_PAGAMENTO_PARCELA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        public int IdCondicaoPagamento {
            get {
                return _IdCondicaoPagamento;
            }
            set {
                // This is the foreign key that LoadParent searches on. The setter itself leaves
                // _LnfCondicaoPagamento untouched, so after changing the key the association can
                // point to the previous parent until LoadParent runs again.
                if ((_IdCondicaoPagamento != value)) {
                    ValidateProperty("IdCondicaoPagamento", value);
                    RaiseDataMemberChanging("IdCondicaoPagamento");
                    _IdCondicaoPagamento = value;
                    RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }

        #endregion           

        #region Class 'IdCondicaoPagamentoParcela' Property-specific members.
        
        /// <summary>
        /// Gets or sets the 'IdCondicaoPagamentoParcela' value.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdCondicaoPagamentoParcela", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id.", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        [Key()]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LNF_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA", LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA];IsMeasure[false]")]
        public int IdCondicaoPagamentoParcela {
            get {
                return _IdCondicaoPagamentoParcela;
            }
            set {
                // The primary key, marked with [Key] and mapped with IsKey = true in
                // CreateMetaDataMaps. TemporaryIdCondicaoPagamentoParcela copies this value when
                // its own backing field is reported empty, so the order in which the two are set
                // and read affects the temporary value.
                if ((_IdCondicaoPagamentoParcela != value)) {
                    ValidateProperty("IdCondicaoPagamentoParcela", value);
                    RaiseDataMemberChanging("IdCondicaoPagamentoParcela");
                    _IdCondicaoPagamentoParcela = value;
                    RaiseDataMemberChanged("IdCondicaoPagamentoParcela");
                }
            }
        }

        #endregion           

        #region Class 'IdDocumentoTipo' Property-specific members.
        
        /// <summary>
        /// Gets or sets the 'IdDocumentoTipo' value.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdDocumentoTipo", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Código do Tipo de Documento", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LNF_CONDICAO_PAGAMENTO_PARCELA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", LookUpInfo="Int16#IdDocumentoTipo#true##6:0##Id#1#false##::LookUpMvdDocumentoTipoParcelas##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado#IQueryable###true#false")]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipoParcelas];LookUpTitle[Seleção de (Código do Tipo de Documento)];LookUpQuery[executeLookUpMvdDocumentoTipoParcelas];LookUpFinalize[finalizeLookUpMvdDocumentoTipoParcelas];LookUpDisplayColumns[{\"DescDocumentoTipo\" : \"Descrição\", \"IdDocumentoTipo\" : \"Id\", \"SiglaDocumentoTipo\" : \"Sigla\"}];LookUpColumns[{\"DescDocumentoTipo\" : true, \"IdDocumentoTipo\" : false, \"SiglaDocumentoTipo\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        public short IdDocumentoTipo {
            get {
                return _IdDocumentoTipo;
            }
            set {
                // Held as a short, which matches the 6:0 precision in its attributes.
                // CreateMetaDataMaps maps it as a foreign key into the MVD_DOCUMENTO_TIPO set
                // rather than as a plain column.
                if ((_IdDocumentoTipo != value)) {
                    ValidateProperty("IdDocumentoTipo", value);
                    RaiseDataMemberChanging("IdDocumentoTipo");
                    _IdDocumentoTipo = value;
                    RaiseDataMemberChanged("IdDocumentoTipo");
                }
            }
        }

        #endregion           

        #region Class 'Parcela' Property-specific members.
        
        /// <summary>
        /// Gets or sets the 'Parcela' value.
        /// </summary>
        [DataMember(Name="Parcela", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Parcela", Description="", Order=3, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LNF_CONDICAO_PAGAMENTO_PARCELA.PARCELA", LookUpInfo="")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.PARCELA];IsMeasure[false]")]
        public Nullable<short> Parcela {
            get {
                return _Parcela;
            }
            set {
                // Nullable<short>, so null means no installment number. Assigning null over null
                // is not a change and raises nothing.
                if ((_Parcela != value)) {
                    ValidateProperty("Parcela", value);
                    RaiseDataMemberChanging("Parcela");
                    _Parcela = value;
                    RaiseDataMemberChanged("Parcela");
                }
            }
        }

        #endregion           

        #region Class 'PorcParcela' Property-specific members.
        
        /// <summary>
        /// Gets or sets the 'PorcParcela' value.
        /// </summary>
        [DataMember(Name="PorcParcela", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Porcentagem Parcela", Description="", Order=4, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LNF_CONDICAO_PAGAMENTO_PARCELA.PORC_PARCELA", LookUpInfo="")]
        [FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.PORC_PARCELA];IsMeasure[false]")]
        public Nullable<decimal> PorcParcela {
            get {
                return _PorcParcela;
            }
            set {
                // Decimal equality ignores scale, so replacing 1.0m with 1.00m is not treated as a
                // change: no notice is raised and the stored value keeps its old scale. The
                // attributes declare 13:10 precision and an N10 display format.
                if ((_PorcParcela != value)) {
                    ValidateProperty("PorcParcela", value);
                    RaiseDataMemberChanging("PorcParcela");
                    _PorcParcela = value;
                    RaiseDataMemberChanged("PorcParcela");
                }
            }
        }

        #endregion           

        #region Class 'SiglaDocumentoTipo' Property-specific members.
        
        /// <summary>
        /// Gets or sets the 'SiglaDocumentoTipo' value.
        /// </summary>
        [DataMember(IsRequired=true, Name="SiglaDocumentoTipo", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Sigla do Tipo de Documento", Description="", Order=9, AutoGenerateField=true, GroupName="")]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LNF_CONDICAO_PAGAMENTO_PARCELA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO", LookUpInfo="System.String#SiglaDocumentoTipo#false##10:0##Sigla#2#true##::LookUpMvdDocumentoTipoParcelas##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado#IQueryable###true#false")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipoParcelas];LookUpTitle[Seleção de (Sigla do Tipo de Documento)];LookUpQuery[executeLookUpMvdDocumentoTipoParcelas];LookUpFinalize[finalizeLookUpMvdDocumentoTipoParcelas];LookUpDisplayColumns[{\"DescDocumentoTipo\" : \"Descrição\", \"IdDocumentoTipo\" : \"Id\", \"SiglaDocumentoTipo\" : \"Sigla\"}];LookUpColumns[{\"DescDocumentoTipo\" : true, \"IdDocumentoTipo\" : false, \"SiglaDocumentoTipo\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
        public string SiglaDocumentoTipo {
            get {
                return _SiglaDocumentoTipo;
            }
            set {
                // Same guard as DescDocumentoTipo, with text comparison of strings. The attributes
                // cap this value at 10 characters and the description at 40.
                if ((_SiglaDocumentoTipo != value)) {
                    ValidateProperty("SiglaDocumentoTipo", value);
                    RaiseDataMemberChanging("SiglaDocumentoTipo");
                    _SiglaDocumentoTipo = value;
                    RaiseDataMemberChanged("SiglaDocumentoTipo");
                }
            }
        }

        #endregion           

        #region Class 'TemporaryIdCondicaoPagamentoParcela' Property-specific members.
        
        /// <summary>
        /// Gets or sets the 'TemporaryIdCondicaoPagamentoParcela' value.
        /// </summary>
        [DataMember(Name="TemporaryIdCondicaoPagamentoParcela", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id. (Tmp)", Description="Temporary Key", Order=2, AutoGenerateField=false, GroupName="")]
        public int TemporaryIdCondicaoPagamentoParcela {
            get {
                // The getter can write. When ObjectExtension.IsNullOrEmpty reports the backing
                // field as empty, the current primary key is copied into it before returning. Once
                // the field holds a value that is not empty, later changes to
                // IdCondicaoPagamentoParcela are no longer reflected here. Reading this property
                // therefore depends on when the key was assigned.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_TemporaryIdCondicaoPagamentoParcela)) _TemporaryIdCondicaoPagamentoParcela = _IdCondicaoPagamentoParcela;
                return _TemporaryIdCondicaoPagamentoParcela;
            }
            set {
                // Unlike the persisted properties, this setter skips ValidateProperty and raises
                // no notifications; it only stores a value that differs. No map in
                // CreateMetaDataMaps refers to this property.
                if ((_TemporaryIdCondicaoPagamentoParcela != value)) _TemporaryIdCondicaoPagamentoParcela = value;
            }
        }

        #endregion           

        #region Association 'LnfCondicaoPagamento' Property-specific members
        
        /// <summary>
        /// Gets or sets the 'LnfCondicaoPagamento' value.
        /// </summary>
        [DataMember(Name="LnfCondicaoPagamento", EmitDefaultValue=true)]
        [XmlAttribute]
        [IncludeAttribute()]
        [AssociationAttribute("FK_LnfCondicaoPagamento_LnfCondicaoPagamentoParcela", "IdCondicaoPagamento", "IdCondicaoPagamento", IsForeignKey=true)]
        [Display(AutoGenerateField=false)]
        [SoapIgnore()]
        [XmlIgnore()]
        public LnfCondicaoPagamento LnfCondicaoPagamento {
            get {
                return _LnfCondicaoPagamento;
            }
            set {
                // Compares references, not contents, so assigning a different instance that holds
                // the same data still replaces the parent and raises a notice. This setter raises
                // RaisePropertyChanged, not the changing/changed pair, and does no validation. It
                // does not write back to IdCondicaoPagamento.
                if (!ReferenceEquals(_LnfCondicaoPagamento, value)) {
                    _LnfCondicaoPagamento = value;
                    RaisePropertyChanged("LnfCondicaoPagamento");
                }
            }
        }

        #endregion

        #endregion
        #endregion
            #region CreateMetaDataMaps(...)

        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
            // The base implementation supplies the starting list, and entries for this set are
            // added to it. Whatever the base class already put there is kept.
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> entities = base.CreateMetaDataMaps();
            Beltaro.Data.EdmEntityMetaData edmEntityMetaData = null;

            // Looks for an existing entry by its qualified set name, so the maps below land in the
            // same entry the base list already holds for this table rather than a second entry.
            edmEntityMetaData = entities.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_PARCELA").FirstOrDefault();
            if (edmEntityMetaData == null) {
                // Created only when the base list has no entry for this set. It gets
                // CheckExistence = false and the generated LNF_CONDICAO_PAGAMENTO_PARCELA type as
                // its EDM type.
                edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.LNF_CONDICAO_PAGAMENTO_PARCELA),
                    QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_PARCELA"
                };
                // The new entry is added to the list before the maps, so a fresh entry ends up
                // with the six maps just like an existing one.
                entities.Add(edmEntityMetaData);
            }

            // The three maps from here onward are plain columns of this table: Parcela to PARCELA,
            // DiasParcela to DIAS_PARCELA and PorcParcela to PORC_PARCELA. None of them is a key
            // or a foreign key, and all are updatable.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.PARCELA",
                Source = "Parcela",
                Target = "PARCELA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_PARCELA",
                RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_PARCELA"
            });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.DIAS_PARCELA",
                Source = "DiasParcela",
                Target = "DIAS_PARCELA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_PARCELA",
                RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_PARCELA"
            });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.PORC_PARCELA",
                Source = "PorcParcela",
                Target = "PORC_PARCELA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_PARCELA",
                RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_PARCELA"
            });
            // The only map with IsKey = true, tying IdCondicaoPagamentoParcela to
            // ID_CONDICAO_PAGAMENTO_PARCELA. This matches the PrimaryKeys value in the class-level
            // publication attribute.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA",
                Source = "IdCondicaoPagamentoParcela",
                Target = "ID_CONDICAO_PAGAMENTO_PARCELA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_PARCELA",
                RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_PARCELA"
            });
            // A foreign-key map. Its QualifiedEntitySetName and RelationPropertyName point at
            // MVD_DOCUMENTO_TIPO, not at this table, even though it sits in this entry's
            // PropertiesMap. DescDocumentoTipo and SiglaDocumentoTipo, whose EdmKeys also run
            // through MVD_DOCUMENTO_TIPO, get no map here.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO",
                Source = "IdDocumentoTipo",
                Target = "ID_DOCUMENTO_TIPO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.MVD_DOCUMENTO_TIPO",
                RelationPropertyName = "MVD_DOCUMENTO_TIPO"
            });
            // The foreign key to the parent set LNF_CONDICAO_PAGAMENTO. It maps the same
            // IdCondicaoPagamento value that LoadParent searches on and that the association
            // attribute on LnfCondicaoPagamento names.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {
                EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO",
                Source = "IdCondicaoPagamento",
                Target = "ID_CONDICAO_PAGAMENTO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO",
                RelationPropertyName = "LNF_CONDICAO_PAGAMENTO"
            });
            // Returns the base list with this entity's entry found or added and six more maps
            // attached to it. Every call adds six maps to whichever entry it finds, so an entry
            // that already holds them gets them again.
            return entities;
        }
        #endregion
    }
}
