/*
 * Models one installment row of a payment condition as a serializable data entity whose properties
 * are published to a view with display, lookup and database-column metadata. Each property setter
 * skips unchanged values and otherwise calls ValidateProperty and the changing and changed
 * notifications around the assignment. LoadParent turns the foreign key IdCondicaoPagamento into a
 * serialized filter and asks the domain service for the matching parent, which it stores in the
 * LnfCondicaoPagamento navigation property. CreateMetaDataMaps extends the metadata list from the
 * base class with an entry for this table and its six property-to-column maps. The temporary key
 * falls back to the real key the first time it is read while it is still reported empty.
 */
#pragma warning disable 1591
#pragma warning disable 612
#pragma warning disable 1573
#region Authorized Code
#endregion Authorized Code 

using System.Linq;

namespace Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda
{
    /// <summary>
    /// The class attribute names ID_CONDICAO_PAGAMENTO_PARCELA as the view's primary key and lists
    /// the parent and related tables, so a change to a key or relation here has to match the Key
    /// attribute, the Association attribute and the maps built in CreateMetaDataMaps.
    /// </summary>
    [System.Serializable()]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LNF_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Pagamentos / Parcelas ];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCondicaoPagamentoParcela];ReadOnly[false];Entities[LNF_CONDICAO_PAGAMENTO_PARCELA:IdCondicaoPagamentoParcela];SubQueryInfo[Select 1 From #ParentAlias#.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA as #Alias#];EdmEntityName[LNF_CONDICAO_PAGAMENTO_PARCELA];EntityRelations[LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)];EdmParentEntityName[LNF_CONDICAO_PAGAMENTO];IsIQueryable[true]")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LnfCondicaoPagamentoParcela")]
    public class LnfCondicaoPagamentoParcela : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing field for DescDocumentoTipo; it has no column map in CreateMetaDataMaps and is
        /// filled through the shared document-type lookup.
        /// </summary>
        private string _DescDocumentoTipo;

        /// <summary>
        /// Backing field for DiasParcela; nullable, so a row can have no day count.
        /// </summary>
        private System.Nullable<int> _DiasParcela;

        /// <summary>
        /// Foreign key to the parent payment condition, read by LoadParent to build its filter.
        /// </summary>
        private int _IdCondicaoPagamento;

        /// <summary>
        /// Real key of the row, also the value the temporary key falls back to.
        /// </summary>
        private int _IdCondicaoPagamentoParcela;

        /// <summary>
        /// Document-type key; a short, mapped as a foreign key to MVD_DOCUMENTO_TIPO.
        /// </summary>
        private short _IdDocumentoTipo;

        /// <summary>
        /// Backing field for Parcela; nullable short.
        /// </summary>
        private System.Nullable<short> _Parcela;

        /// <summary>
        /// Backing field for PorcParcela; nullable decimal.
        /// </summary>
        private System.Nullable<decimal> _PorcParcela;

        /// <summary>
        /// Backing field for SiglaDocumentoTipo, filled with the description and key through the
        /// same lookup.
        /// </summary>
        private string _SiglaDocumentoTipo;

        /// <summary>
        /// Stored separately from the real key so a value set through
        /// TemporaryIdCondicaoPagamentoParcela survives later key changes.
        /// </summary>
        private int _TemporaryIdCondicaoPagamentoParcela;

        /// <summary>
        /// Parent reference, set by LoadParent or by whatever assigns the LnfCondicaoPagamento
        /// property; null until then.
        /// </summary>
        private LnfCondicaoPagamento _LnfCondicaoPagamento;
        /// <summary>
        /// Carrega a propriedade LnfCondicaoPagamento a partir da chave estrangeira IdCondicaoPagamento.
        /// </summary>
        public void LoadParent(Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda.CondicaoPagamentoRetaguardaDomainService context)
        {
            // Cria a lista de parâmetros de filtro para a entidade pai.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> filters = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            // The filter targets the LnfCondicaoPagamento entity, and its three expressions are
            // added in left operand, operator, right operand order to form one comparison.
            Beltaro.Tools.EntitySearch filterEntity = new Beltaro.Tools.EntitySearch("LnfCondicaoPagamento");
            // Define o parâmetro de filtro pela chave estrangeira.
            filterEntity.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.OperandLeft, "IdCondicaoPagamento"));
            // Equality comparison; with IdCondicaoPagamento = 7 the three expressions read
            // IdCondicaoPagamento, ==, 7.
            filterEntity.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            // The current key value is captured when LoadParent runs, so changing
            // IdCondicaoPagamento afterwards does not refresh the parent until LoadParent is
            // called again.
            filterEntity.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.OperandRight, this.IdCondicaoPagamento));
            // Only one filter is added, so the query matches on the foreign key alone.
            filters.Add(filterEntity);
            // The service takes the filter list as a string, so the list is serialized with the
            // SerializationManager before the query; FirstOrDefault on the result then leaves
            // LnfCondicaoPagamento null when no parent matches.
            string whereClause = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(filters);
            // Faz a consulta no serviço.
            this.LnfCondicaoPagamento = ((LnfCondicaoPagamento)(context.GetLnfCondicaoPagamentoByEntitySearchNoAssociations(whereClause, "").Select(r => r).FirstOrDefault()));
        }
        /// <summary>
        /// Returns a new list holding only this entity; the method is virtual so a derived entity
        /// can return more objects in the same list.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            // The list is created on each call, so callers may add to it without touching the
            // entity.
            System.Collections.Generic.List<object> flatEntities = new System.Collections.Generic.List<object>() {
                    this};
            // Always one element here, since this class keeps no child collections.
            return flatEntities;
        }
        /// <summary>
        /// Empty and virtual; this entity has no detail collections to reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        /// <summary>
        /// IsRequired=true makes the data contract serializer reject input that lacks this member;
        /// the FunctionalPoint string ties this field to SiglaDocumentoTipo as its connected field
        /// and to the lookup LookUpMvdDocumentoTipoParcelas, which the Id and Sigla properties also
        /// use.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescDocumentoTipo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tipo de Documento" , Description="" , Order=1 , AutoGenerateField=true , GroupName="" , ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(40)]
        [Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[SiglaDocumentoTipo];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipoParcelas];LookUpTitle[Seleção de (Tipo de Documento)];LookUpQuery[executeLookUpMvdDocumentoTipoParcelas];LookUpFinalize[finalizeLookUpMvdDocumentoTipoParcelas];LookUpDisplayColumns[{\"DescDocumentoTipo\" : \"Descrição\", \"IdDocumentoTipo\" : \"Id\", \"SiglaDocumentoTipo\" : \"Sigla\"}];LookUpColumns[{\"DescDocumentoTipo\" : true, \"IdDocumentoTipo\" : true, \"SiglaDocumentoTipo\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescDocumentoTipo#false##40:0##Descrição#0#true##::LookUpMvdDocumentoTipoParcelas##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda#IQueryable###true#false", EdmKey="LNF_CONDICAO_PAGAMENTO_PARCELA.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
        public string DescDocumentoTipo
        {
            // Plain read of the backing field.
            get
            {
                // May be null, since nothing here assigns a default.
                return this._DescDocumentoTipo;
            }
            // All properties below follow the same setter pattern, so a change to this order
            // should be made to each of them.
            set
            {
                // String inequality compares content, so assigning an equal string in a different
                // instance raises no notifications.
                if ((this._DescDocumentoTipo != value))
                {
                    // Validation runs before the changing notification and before the field
                    // changes, so a failing validation leaves the old value in place.
                    this.ValidateProperty("DescDocumentoTipo", value);
                    // The changing notification precedes the assignment so listeners still see the
                    // old value.
                    this.RaiseDataMemberChanging("DescDocumentoTipo");
                    // The field is assigned only after validation and the changing notification.
                    this._DescDocumentoTipo = value;
                    // The changed notification follows the assignment so listeners read the new
                    // value.
                    this.RaiseDataMemberChanged("DescDocumentoTipo");
                }
            }
        }
        
        /// <summary>
        /// No IsRequired here, matching the nullable type; with EmitDefaultValue=true a null value
        /// is still written during serialization.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DiasParcela", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Dias Parcela" , Description="" , Order=1 , AutoGenerateField=true , GroupName="" , ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.DIAS_PARCELA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_CONDICAO_PAGAMENTO_PARCELA.DIAS_PARCELA")]
        public System.Nullable<int> DiasParcela
        {
            // Returns null when no day count was set.
            get
            {
                // Plain read of the nullable backing field.
                return this._DiasParcela;
            }
            // Same validate, changing, assign, changed order as the other setters.
            set
            {
                // Lifted nullable comparison: null to null is equal and raises nothing, null to 30
                // differs and runs the full sequence.
                if ((this._DiasParcela != value))
                {
                    // Validation receives the new value, possibly null.
                    this.ValidateProperty("DiasParcela", value);
                    // Raised before the assignment.
                    this.RaiseDataMemberChanging("DiasParcela");
                    // Assigned only when the value differs.
                    this._DiasParcela = value;
                    // Raised after the assignment.
                    this.RaiseDataMemberChanged("DiasParcela");
                }
            }
        }
        
        /// <summary>
        /// Required foreign key; its Association on the LnfCondicaoPagamento property and its IsFK
        /// map in CreateMetaDataMaps both rely on this property name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdCondicaoPagamento", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Condicao Pagamento" , Description="" , Order=14 , AutoGenerateField=true , GroupName="" , ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_CONDICAO_PAGAMENTO_PARCELA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        public int IdCondicaoPagamento
        {
            // Plain read of the foreign key.
            get
            {
                // Zero when never assigned, since the field is a plain int.
                return this._IdCondicaoPagamento;
            }
            // Same setter order; changing it does not reload the parent reference.
            set
            {
                // Int comparison; assigning the current value does nothing.
                if ((this._IdCondicaoPagamento != value))
                {
                    // Validation precedes the notifications.
                    this.ValidateProperty("IdCondicaoPagamento", value);
                    // Raised before the assignment.
                    this.RaiseDataMemberChanging("IdCondicaoPagamento");
                    // Assigned only when the key differs.
                    this._IdCondicaoPagamento = value;
                    // Raised after the assignment.
                    this.RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }
        
        /// <summary>
        /// The Key attribute makes this the entity key, matching the primary key in the class
        /// attribute and the IsKey map in CreateMetaDataMaps.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdCondicaoPagamentoParcela", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id." , Description="" , Order=2 , AutoGenerateField=true , GroupName="" , ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA")]
        public int IdCondicaoPagamentoParcela
        {
            // Plain read of the real key.
            get
            {
                // Also read by the temporary key getter as its fallback.
                return this._IdCondicaoPagamentoParcela;
            }
            // Setting the real key does not update an already filled temporary key.
            set
            {
                // Unchanged values skip validation and notifications.
                if ((this._IdCondicaoPagamentoParcela != value))
                {
                    // Validation precedes the notifications.
                    this.ValidateProperty("IdCondicaoPagamentoParcela", value);
                    // Raised before the assignment.
                    this.RaiseDataMemberChanging("IdCondicaoPagamentoParcela");
                    // Assigned only when the key differs.
                    this._IdCondicaoPagamentoParcela = value;
                    // Raised after the assignment.
                    this.RaiseDataMemberChanged("IdCondicaoPagamentoParcela");
                }
            }
        }
        
        /// <summary>
        /// Short document-type key filled by the same lookup as the description and the sigla, and
        /// mapped as a foreign key to MVD_DOCUMENTO_TIPO.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdDocumentoTipo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Tipo de Documento" , Description="" , Order=2 , AutoGenerateField=true , GroupName="" , ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipoParcelas];LookUpTitle[Seleção de (Código do Tipo de Documento)];LookUpQuery[executeLookUpMvdDocumentoTipoParcelas];LookUpFinalize[finalizeLookUpMvdDocumentoTipoParcelas];LookUpDisplayColumns[{\"DescDocumentoTipo\" : \"Descrição\", \"IdDocumentoTipo\" : \"Id\", \"SiglaDocumentoTipo\" : \"Sigla\"}];LookUpColumns[{\"DescDocumentoTipo\" : true, \"IdDocumentoTipo\" : true, \"SiglaDocumentoTipo\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int16#IdDocumentoTipo#true##6:0##Id#1#true##::LookUpMvdDocumentoTipoParcelas##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda#IQueryable###true#false", EdmKey="LNF_CONDICAO_PAGAMENTO_PARCELA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
        public short IdDocumentoTipo
        {
            // Plain read of the short key.
            get
            {
                // Zero when never assigned.
                return this._IdDocumentoTipo;
            }
            // Same setter order as the other properties.
            set
            {
                // Short comparison; equal values skip the sequence.
                if ((this._IdDocumentoTipo != value))
                {
                    // Validation precedes the notifications.
                    this.ValidateProperty("IdDocumentoTipo", value);
                    // Raised before the assignment.
                    this.RaiseDataMemberChanging("IdDocumentoTipo");
                    // Assigned only when the value differs.
                    this._IdDocumentoTipo = value;
                    // Raised after the assignment.
                    this.RaiseDataMemberChanged("IdDocumentoTipo");
                }
            }
        }
        
        /// <summary>
        /// Optional installment number, mapped to the PARCELA column.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Parcela", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Parcela" , Description="" , Order=3 , AutoGenerateField=true , GroupName="" , ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.PARCELA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_CONDICAO_PAGAMENTO_PARCELA.PARCELA")]
        public System.Nullable<short> Parcela
        {
            // Returns null when no number was set.
            get
            {
                // Plain read of the nullable short.
                return this._Parcela;
            }
            // Same setter order as the other properties.
            set
            {
                // Lifted comparison: null to null raises nothing, null to 1 runs the sequence.
                if ((this._Parcela != value))
                {
                    // Validation receives the possibly null value.
                    this.ValidateProperty("Parcela", value);
                    // Raised before the assignment.
                    this.RaiseDataMemberChanging("Parcela");
                    // Assigned only when the value differs.
                    this._Parcela = value;
                    // Raised after the assignment.
                    this.RaiseDataMemberChanged("Parcela");
                }
            }
        }
        
        /// <summary>
        /// The N10 format string shows ten decimal places, so 0.25 is displayed as 0.2500000000
        /// with the culture's separators.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="PorcParcela", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Porcentagem Parcela" , Description="" , Order=4 , AutoGenerateField=true , GroupName="" , ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.PORC_PARCELA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_CONDICAO_PAGAMENTO_PARCELA.PORC_PARCELA")]
        public System.Nullable<decimal> PorcParcela
        {
            // Returns null when no percentage was set.
            get
            {
                // Plain read of the nullable decimal.
                return this._PorcParcela;
            }
            // Same setter order as the other properties.
            set
            {
                // Decimal equality ignores trailing zeros, so replacing 0.5 with 0.50 raises no
                // notifications.
                if ((this._PorcParcela != value))
                {
                    // Validation receives the possibly null value.
                    this.ValidateProperty("PorcParcela", value);
                    // Raised before the assignment.
                    this.RaiseDataMemberChanging("PorcParcela");
                    // Assigned only when the value differs.
                    this._PorcParcela = value;
                    // Raised after the assignment.
                    this.RaiseDataMemberChanged("PorcParcela");
                }
            }
        }
        
        /// <summary>
        /// Required string of up to ten characters, filled by the document-type lookup and not
        /// mapped to a column in CreateMetaDataMaps.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="SiglaDocumentoTipo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Sigla do Tipo de Documento" , Description="" , Order=9 , AutoGenerateField=true , GroupName="" , ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipoParcelas];LookUpTitle[Seleção de (Sigla do Tipo de Documento)];LookUpQuery[executeLookUpMvdDocumentoTipoParcelas];LookUpFinalize[finalizeLookUpMvdDocumentoTipoParcelas];LookUpDisplayColumns[{\"DescDocumentoTipo\" : \"Descrição\", \"IdDocumentoTipo\" : \"Id\", \"SiglaDocumentoTipo\" : \"Sigla\"}];LookUpColumns[{\"DescDocumentoTipo\" : true, \"IdDocumentoTipo\" : true, \"SiglaDocumentoTipo\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_PARCELA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#SiglaDocumentoTipo#false##10:0##Sigla#2#true##::LookUpMvdDocumentoTipoParcelas##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda#IQueryable###true#false", EdmKey="LNF_CONDICAO_PAGAMENTO_PARCELA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
        public string SiglaDocumentoTipo
        {
            // Plain read of the backing field.
            get
            {
                // May be null, since nothing assigns a default.
                return this._SiglaDocumentoTipo;
            }
            // Same setter order as the other properties.
            set
            {
                // String inequality compares content.
                if ((this._SiglaDocumentoTipo != value))
                {
                    // Validation precedes the notifications.
                    this.ValidateProperty("SiglaDocumentoTipo", value);
                    // Raised before the assignment.
                    this.RaiseDataMemberChanging("SiglaDocumentoTipo");
                    // Assigned only when the value differs.
                    this._SiglaDocumentoTipo = value;
                    // Raised after the assignment.
                    this.RaiseDataMemberChanged("SiglaDocumentoTipo");
                }
            }
        }
        
        /// <summary>
        /// AutoGenerateField=false keeps this key out of generated fields; it has no
        /// FunctionalPoint or publication attribute and no column map.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TemporaryIdCondicaoPagamentoParcela", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id. (Tmp)" , Description="Temporary Key" , Order=2 , AutoGenerateField=false , GroupName="" , ResourceType=null)]
        public int TemporaryIdCondicaoPagamentoParcela
        {
            // The getter can write the field, so reading this property may change the entity.
            get
            {
                // When ObjectExtension.IsNullOrEmpty reports the stored value as empty, it is
                // replaced with the real key; with IdCondicaoPagamentoParcela = 42 the first read
                // stores and returns 42, and once the check stops reporting empty, later changes
                // to the real key no longer reach it.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._TemporaryIdCondicaoPagamentoParcela)) this._TemporaryIdCondicaoPagamentoParcela = this._IdCondicaoPagamentoParcela;
                // Returns the stored value, which may be the copied real key.
                return this._TemporaryIdCondicaoPagamentoParcela;
            }
            // Unlike the other setters, this one runs no validation and raises no notifications.
            set
            {
                // Only a differing value is stored.
                if ((this._TemporaryIdCondicaoPagamentoParcela != value)) this._TemporaryIdCondicaoPagamentoParcela = value;
            }
        }
        
        /// <summary>
        /// Include asks the domain service to send the parent along with this entity, and the
        /// Association links this IdCondicaoPagamento to the parent's IdCondicaoPagamento, with
        /// this side holding the foreign key.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="LnfCondicaoPagamento", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LnfCondicaoPagamento_LnfCondicaoPagamentoParcela", "IdCondicaoPagamento", "IdCondicaoPagamento", IsForeignKey=true)]
        public LnfCondicaoPagamento LnfCondicaoPagamento
        {
            // Null until LoadParent or another assignment sets it.
            get
            {
                // Plain read of the parent reference.
                return this._LnfCondicaoPagamento;
            }
            // Setter for the parent reference.
            set
            {
                // Reference comparison, so assigning the same parent instance does nothing.
                if ((this._LnfCondicaoPagamento != value))
                {
                    // No ValidateProperty call here, and IdCondicaoPagamento is not updated from
                    // the new parent.
                    this._LnfCondicaoPagamento = value;
                    // Raises RaisePropertyChanged instead of the data member changing and changed
                    // pair used by the scalar properties.
                    this.RaisePropertyChanged("LnfCondicaoPagamento");
                }
            }
        }
        
        /// <summary>
        /// Override that extends the base metadata list; the result feeds the property-to-column
        /// mapping for this table.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts null and is filled either from the list or by creating a new entry.
            Beltaro.Data.EdmEntityMetaData entityMetaData = default(Beltaro.Data.EdmEntityMetaData);
            // The base list is extended in place and returned, so maps from the base class are
            // kept.
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
            // Find if there is already a representation for the current entity.
            entityMetaData = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Where(metaDataList, e => (e.QualifiedEntitySetName == "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_PARCELA")));
            // If there is no entity metada definition create it
            if ((entityMetaData == null))
            {
                // Reached only when no entry with this qualified set name exists.
                entityMetaData = new Beltaro.Data.EdmEntityMetaData();
                // New entries are created with CheckExistence set to false.
                entityMetaData.CheckExistence = false;
                // Points the entry at the model type for the table.
                entityMetaData.EdmEntityType = typeof(Beltaro.Operacional.BM.LNF_CONDICAO_PAGAMENTO_PARCELA);
                // Uses the same name the search above matched on, so a second call on the same
                // list finds this entry instead of adding another.
                entityMetaData.QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_PARCELA";
                // Added before its maps are filled; the maps below still land on it because the
                // reference is shared.
                metaDataList.Add(entityMetaData);
            }
            // Each call appends all six maps to the entry, so an entry that already held maps
            // keeps them and receives these as well.
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.PARCELA", Source = "Parcela", Target = "PARCELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_PARCELA", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_PARCELA"});
            // Plain column map for the nullable day count.
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.DIAS_PARCELA", Source = "DiasParcela", Target = "DIAS_PARCELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_PARCELA", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_PARCELA"});
            // Plain column map for the nullable percentage.
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.PORC_PARCELA", Source = "PorcParcela", Target = "PORC_PARCELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_PARCELA", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_PARCELA"});
            // The only map with IsKey = true, matching the Key attribute on
            // IdCondicaoPagamentoParcela.
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA", Source = "IdCondicaoPagamentoParcela", Target = "ID_CONDICAO_PAGAMENTO_PARCELA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_PARCELA", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_PARCELA"});
            // Foreign key map; its QualifiedEntitySetName and RelationPropertyName point at
            // MVD_DOCUMENTO_TIPO, not this table.
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", Source = "IdDocumentoTipo", Target = "ID_DOCUMENTO_TIPO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.MVD_DOCUMENTO_TIPO", RelationPropertyName = "MVD_DOCUMENTO_TIPO"});
            // Foreign key map to the parent table, matching the Association used by
            // LnfCondicaoPagamento.
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {EdmKey = "LNF_CONDICAO_PAGAMENTO_PARCELA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", Source = "IdCondicaoPagamento", Target = "ID_CONDICAO_PAGAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO"});
            // Returns the same list received from the base class, now extended.
            return metaDataList;
        }
    }
}
