/*
 * Describes one LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA row as an entity on top of Beltaro.Data.Entity,
 * holding instalment bounds (ParcelasMinimo, ParcelasMaximo), value bounds (ValorMinimo,
 * ValorMaximo), an Inativo flag and the keys IdCondicaoPagamento, IdGpecon and IdLoja. Each public
 * property keeps its value in a private field, and each setter except the temporary key's follows
 * the same sequence: skip if unchanged, call ValidateProperty, raise Changing, assign, raise
 * Changed. CreateMetaDataMaps takes the metadata list built by the base class and makes sure it
 * holds an entry for this entity set. It then adds one property-to-column map per persisted
 * property, which is how the Edm layer learns which column each property reads and writes.
 */
using System.Linq;

namespace Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento {
    
    
    // The MEF Export is registered under typeof(object), so consumers find this class through the
    // ImplementationName metadata string rather than by type. PrimaryKeys and TemporaryKeyName in
    // the attributes below name the same key as the KeyAttribute property and the temporary
    // property further down, so a rename must touch all of them together. The Entities list pairs
    // each of the four tables with the property used to reach it, and these are the properties
    // that CreateMetaDataMaps marks as key or foreign key.
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjvCondicaoPagamentoLimiteLoja")]
    [global::System.SerializableAttribute()]
    [global::System.ComponentModel.Composition.ExportAttribute(typeof(object))]
    [global::System.ComponentModel.Composition.ExportMetadataAttribute("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento.LjvCondicaoPagamentoLimiteLoja")]
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.ID_LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];Composi" +
        "tionHierarchy[LjvCondicaoPagamentoLimiteLoja];IsOlap[false];OlapCatalogName[];Cub" +
        "eName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEnti" +
        "tyAdapters[false];TemporaryKeyName[IdLjvCondicaoPagamentoLimiteLoja];ReadOnly[fals" +
        "e];Entities[LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA:IdLjvCondicaoPagamentoLimiteLoja|LJ" +
        "V_CONDICAO_PAGAMENTO:IdCondicaoPagamento|TBC_GRUPO_ECONOMICO:IdGpecon|LJV_LOJA:IdL" +
        "oja];SubQueryInfo[];EdmEntityName[LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA];EntityRelat" +
        "ions[LJV_CONDICAO_PAGAMENTO(LJV_CONDICAO_PAGAMENTO)#LJV_TIPO_PGTO(LJV_TIPO_PGTO)#LJV" +
        "_ADM_CARTAO(LJV_ADM_CARTAO)#FIN_TEF_REDE_BANDEIRA(FIN_TEF_REDE_BANDEIRA)#FIN_TEF_BA" +
        "NDEIRA(FIN_TEF_BANDEIRA)#LJV_TEF_REDE(LJV_TEF_REDE)#FIN_CREDENCIADORA_CARTAO(FIN_CR" +
        "EDENCIADORA_CARTAO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#GPECON_FILTRO(TBC_GRUPO_EC" +
        "ONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(" +
        "TCS_MOEDA_INDICADOR)#LJV_LOJA(LJV_LOJA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC" +
        "_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUP" +
        "ADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_R" +
        "EGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CE" +
        "P(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACA" +
        "O)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRU" +
        "PAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO" +
        "_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)];EdmParen" +
        "tEntityName[];IsIQueryable[true]")]
    public class LjvCondicaoPagamentoLimiteLoja : global::Beltaro.Data.Entity {
        
        // Non-nullable, so a new instance holds 0 here until a value is assigned. The
        // IdCondicaoPagamento property and its FK entry in CreateMetaDataMaps are the only places
        // that read or write it.
        private int _IdCondicaoPagamento;
        
        private int _IdGpecon;
        
        private int _IdLjvCondicaoPagamentoLimiteLoja;
        
        // Nullable, unlike the other key fields. Together with IsNull[true] and the DataMember
        // without IsRequired on IdLoja, this allows a row that is not tied to any value in
        // LJV_LOJA.
        private global::System.Nullable<int> _IdLoja;
        
        private bool _Inativo;
        
        // Typed as short, so instalment counts are limited to -32768..32767. Assigning an int from
        // elsewhere needs an explicit cast, and an unchecked cast silently wraps values that are
        // out of range.
        private global::System.Nullable<short> _ParcelasMaximo;
        
        private global::System.Nullable<short> _ParcelasMinimo;
        
        // Decimal rather than double, so bounds keep exact cents. Precision[14:2] on the property
        // gives the column's declared size.
        private global::System.Nullable<decimal> _ValorMaximo;
        
        private global::System.Nullable<decimal> _ValorMinimo;
        
        // Not listed in CreateMetaDataMaps, so it is never written to a column. It exists only in
        // memory and in serialized form.
        private int _TemporaryIdLjvCondicaoPagamentoLimiteLoja;
        
        // Returns a new list whose only element is this instance, so callers may add to or clear
        // it without affecting the entity. The entity has no child collections to flatten, which
        // is why nothing else is added.
        public virtual global::System.Collections.Generic.List<object> GetFlatEntities() {
            global::System.Collections.Generic.List<object> flatEntities = new global::System.Collections.Generic.List<object>() { this };
            return flatEntities;
        }
        
        // Has an empty body because the class holds no detail collections. It is virtual, so a
        // subclass can override it.
        public virtual void ResetDetails() {
        }
        
        // IsRequired=true and IsNull[false] agree with the non-nullable int. The FilterDataKey and
        // EdmKey strings must match the EdmKey of the IdCondicaoPagamento entry in
        // CreateMetaDataMaps.
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Name="Id Condicao Pagamento", AutoGenerateField=true, GroupName="", ResourceType=null, Order=8)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdCondicaoPagamento", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];Or" +
            "derByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectC" +
            "lass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Fi" +
            "lterDataKey[LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO" +
            "];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        public int IdCondicaoPagamento {
            get {
                return this._IdCondicaoPagamento;
            }
            set {
                // Assigning the value already held returns at once, with no validation and no
                // events. Writing the same id twice therefore does not mark anything as changed.
                if ((this._IdCondicaoPagamento != value)) {
                    // Validation comes before the notifications and before the assignment. If
                    // ValidateProperty throws, the field keeps its old value and neither event is
                    // raised.
                    this.ValidateProperty("IdCondicaoPagamento", value);
                    // Changing is raised while the field still holds the old value, so code
                    // reading the property during that call sees the previous id. Changed is
                    // raised only after the store.
                    this.RaiseDataMemberChanging("IdCondicaoPagamento");
                    this._IdCondicaoPagamento = value;
                    this.RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }
        
        // IdGpecon is used as it stands. Its Order=3 is the same as ParcelasMaximo's, so the
        // relative position of the two in generated layouts is not fixed by Order alone.
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Name="Id Gpecon", AutoGenerateField=true, GroupName="", ResourceType=null, Order=3)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdGpecon", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];Or" +
            "derByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectC" +
            "lass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Fi" +
            "lterDataKey[LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int IdGpecon {
            get {
                return this._IdGpecon;
            }
            set {
                // Uses the same compare, validate, notify and assign sequence as
                // IdCondicaoPagamento. Keeping the notifications on both sides of the assignment
                // preserves the old-value/new-value contract for listeners.
                if ((this._IdGpecon != value)) {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        
        /// <summary>
        /// This property is part of the object identifier.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Name="Id Ljv Condicao Pagamento Limite Loja", AutoGenerateField=true, GroupName="", ResourceType=null, Order=1)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdLjvCondicaoPagamentoLimiteLoja", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
            ";ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.ID_LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.ID_LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA")]
        public int IdLjvCondicaoPagamentoLimiteLoja {
            // This getter backs the entity key. It is the only property carrying KeyAttribute and
            // IsAutomaticSequency[true], and the only one mapped with IsKey=true, which suggests
            // the value is filled by a sequence rather than typed in.
            get {
                return this._IdLjvCondicaoPagamentoLimiteLoja;
            }
            set {
                // A key change still passes through ValidateProperty and both events. The
                // temporary key does not follow it once it has been captured (see
                // TemporaryIdLjvCondicaoPagamentoLimiteLoja).
                if ((this._IdLjvCondicaoPagamentoLimiteLoja != value)) {
                    this.ValidateProperty("IdLjvCondicaoPagamentoLimiteLoja", value);
                    this.RaiseDataMemberChanging("IdLjvCondicaoPagamentoLimiteLoja");
                    this._IdLjvCondicaoPagamentoLimiteLoja = value;
                    this.RaiseDataMemberChanged("IdLjvCondicaoPagamentoLimiteLoja");
                }
            }
        }
        
        // The DataMember has no IsRequired, so serialization accepts a payload without IdLoja and
        // leaves it null. The LookUpTextBox object class matches its FK mapping to LJV_LOJA.
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Name="Id Loja", AutoGenerateField=true, GroupName="", ResourceType=null, Order=24)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdLoja", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.LJV_LOJA.ID_LOJA")]
        public global::System.Nullable<int> IdLoja {
            get {
                return this._IdLoja;
            }
            set {
                // For nullables, both GetValueOrDefault and HasValue are compared, so null and 0
                // count as different. Example: the field is null and 0 is assigned. Both defaults
                // are 0 (false), but HasValue false vs true is true, so the change is stored and
                // announced. The non-short-circuit | evaluates both sides, which have no side
                // effects here.
                if ((this._IdLoja.GetValueOrDefault() != value.GetValueOrDefault() | this._IdLoja.HasValue != value.HasValue)) {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        
        // Non-nullable bool, so new instances start with Inativo false. IsRequired=true makes
        // serializers expect it in every payload.
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Name="Inativo", AutoGenerateField=true, GroupName="", ResourceType=null, Order=2)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Filte" +
            "rDataKey[LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.INATIVO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.INATIVO")]
        public bool Inativo {
            get {
                return this._Inativo;
            }
            set {
                if ((this._Inativo != value)) {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        // Nothing here checks ParcelasMaximo against ParcelasMinimo. Any cross-field rule would
        // have to live in ValidateProperty or elsewhere, since the setter only sees its own value.
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Name="Parcelas Maximo", AutoGenerateField=true, GroupName="", ResourceType=null, Order=3)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ParcelasMaximo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true]" +
            ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];O" +
            "rderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Object" +
            "Class[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.PARCELAS_MAXIMO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.PARCELAS_MAXIMO")]
        public global::System.Nullable<short> ParcelasMaximo {
            get {
                return this._ParcelasMaximo;
            }
            set {
                // Same null-aware comparison as IdLoja. Moving from 0 to null raises events even
                // though GetValueOrDefault is 0 on both sides.
                if ((this._ParcelasMaximo.GetValueOrDefault() != value.GetValueOrDefault() | this._ParcelasMaximo.HasValue != value.HasValue)) {
                    this.ValidateProperty("ParcelasMaximo", value);
                    this.RaiseDataMemberChanging("ParcelasMaximo");
                    this._ParcelasMaximo = value;
                    this.RaiseDataMemberChanged("ParcelasMaximo");
                }
            }
        }
        
        // Like ParcelasMaximo, this is nullable with IsNull[true] and Precision[6:0]. A null here
        // means the row sets no lower instalment bound on the stored data.
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Name="Parcelas Minimo", AutoGenerateField=true, GroupName="", ResourceType=null, Order=4)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ParcelasMinimo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true]" +
            ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];O" +
            "rderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Object" +
            "Class[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.PARCELAS_MINIMO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.PARCELAS_MINIMO")]
        public global::System.Nullable<short> ParcelasMinimo {
            get {
                return this._ParcelasMinimo;
            }
            set {
                // Example: with the old value 3 and 3 assigned again, both comparisons are false
                // and nothing happens. With 4, the first comparison is true and the full
                // validate/notify path runs.
                if ((this._ParcelasMinimo.GetValueOrDefault() != value.GetValueOrDefault() | this._ParcelasMinimo.HasValue != value.HasValue)) {
                    this.ValidateProperty("ParcelasMinimo", value);
                    this.RaiseDataMemberChanging("ParcelasMinimo");
                    this._ParcelasMinimo = value;
                    this.RaiseDataMemberChanged("ParcelasMinimo");
                }
            }
        }
        
        // DataFormatString N2 displays two decimals, matching the scale in Precision[14:2]. Values
        // with more fractional digits are still held at full decimal precision in the field.
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Name="Valor Maximo", AutoGenerateField=true, GroupName="", ResourceType=null, Order=5)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ValorMaximo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.VALOR_MAXIMO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.VALOR_MAXIMO")]
        public global::System.Nullable<decimal> ValorMaximo {
            get {
                return this._ValorMaximo;
            }
            set {
                // Decimal equality ignores scale. Assigning 10.50 when 10.5 is stored compares
                // equal, so no events fire and the stored value keeps its original scale.
                if ((this._ValorMaximo.GetValueOrDefault() != value.GetValueOrDefault() | this._ValorMaximo.HasValue != value.HasValue)) {
                    this.ValidateProperty("ValorMaximo", value);
                    this.RaiseDataMemberChanging("ValorMaximo");
                    this._ValorMaximo = value;
                    this.RaiseDataMemberChanged("ValorMaximo");
                }
            }
        }
        
        // Mirrors ValorMaximo. Precision, format and nullability are the same, and no code here
        // compares it with ValorMaximo.
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Name="Valor Minimo", AutoGenerateField=true, GroupName="", ResourceType=null, Order=6)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ValorMinimo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.VALOR_MINIMO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.VALOR_MINIMO")]
        public global::System.Nullable<decimal> ValorMinimo {
            get {
                return this._ValorMinimo;
            }
            set {
                // Moving from null to 0.00 is treated as a change because of the HasValue
                // comparison, even though both sides give 0 from GetValueOrDefault.
                if ((this._ValorMinimo.GetValueOrDefault() != value.GetValueOrDefault() | this._ValorMinimo.HasValue != value.HasValue)) {
                    this.ValidateProperty("ValorMinimo", value);
                    this.RaiseDataMemberChanging("ValorMinimo");
                    this._ValorMinimo = value;
                    this.RaiseDataMemberChanged("ValorMinimo");
                }
            }
        }
        
        // AutoGenerateField=false hides this property from generated UI. It has no FunctionalPoint
        // or BeltaroPublicationField and no entry in CreateMetaDataMaps, so it travels only
        // through serialization.
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Description="Temporary Key", Name="Id Ljv Condicao Pagamento Limite Loja (Tmp)", AutoGenerateField=false, GroupName="", ResourceType=null, Order=1)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TemporaryIdLjvCondicaoPagamentoLimiteLoja", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int TemporaryIdLjvCondicaoPagamentoLimiteLoja {
            get {
                // On a read, if ObjectExtension.IsNullOrEmpty reports the stored temporary id as
                // empty, the current permanent key is copied in first. The first read therefore
                // seeds it from IdLjvCondicaoPagamentoLimiteLoja. Once a value is held that is not
                // reported as empty, later key changes are no longer copied.
                if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._TemporaryIdLjvCondicaoPagamentoLimiteLoja)) {
                    this._TemporaryIdLjvCondicaoPagamentoLimiteLoja = this._IdLjvCondicaoPagamentoLimiteLoja;
                }
                return this._TemporaryIdLjvCondicaoPagamentoLimiteLoja;
            }
            set {
                // Unlike the other setters, this one skips ValidateProperty and both change
                // events. Assigning the temporary key is never reported to listeners.
                if ((this._TemporaryIdLjvCondicaoPagamentoLimiteLoja != value)) {
                    this._TemporaryIdLjvCondicaoPagamentoLimiteLoja = value;
                }
            }
        }
        
        // Calls the base implementation first so that its entries are kept, then adds this
        // entity's maps to the same list. The result therefore combines the base entries with the
        // ones below.
        public override global::System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
            global::System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> metadataList = base.CreateMetaDataMaps();
            // Looks up this entity's entry by its qualified set name. If several entries carry
            // that name, FirstOrDefault picks the first and the property maps are added only to
            // it.
            global::Beltaro.Data.EdmEntityMetaData edmEntityMetaData = metadataList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA").FirstOrDefault();
            // Creates the entry only when the base list had none, so an entry the base class
            // already built is reused along with any maps it holds. CheckExistence is set to false
            // only on an entry created here.
            if ((edmEntityMetaData == null)) {
                edmEntityMetaData = new global::Beltaro.Data.EdmEntityMetaData() {
                    CheckExistence = false, 
                    EdmEntityType = typeof(global::Beltaro.Operacional.BM.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA), 
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", 
                };
                metadataList.Add(edmEntityMetaData);
            }
            // Each Source string must equal a property name in this class. Each EdmKey must equal
            // the EdmKey in that property's BeltaroPublicationFieldAttribute. They are plain
            // strings, so renaming a property or column does not update them.
            edmEntityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
                // Plain columns of this table point QualifiedEntitySetName and
                // RelationPropertyName at this entity's own set, and have IsKey and IsFK both
                // false.
                EdmKey = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.INATIVO", 
                Source = "Inativo", 
                Target = "INATIVO", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", 
                RelationPropertyName = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", 
            });
            edmEntityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.VALOR_MAXIMO", 
                Source = "ValorMaximo", 
                Target = "VALOR_MAXIMO", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", 
                RelationPropertyName = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", 
            });
            edmEntityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.VALOR_MINIMO", 
                Source = "ValorMinimo", 
                Target = "VALOR_MINIMO", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", 
                RelationPropertyName = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", 
            });
            edmEntityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.PARCELAS_MAXIMO", 
                Source = "ParcelasMaximo", 
                Target = "PARCELAS_MAXIMO", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", 
                RelationPropertyName = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", 
            });
            edmEntityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.PARCELAS_MINIMO", 
                Source = "ParcelasMinimo", 
                Target = "PARCELAS_MINIMO", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", 
                RelationPropertyName = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", 
            });
            // Foreign-key maps differ from the plain ones. IsFK is true, TargetKeyName is empty,
            // and QualifiedEntitySetName and RelationPropertyName name the related set (here
            // LJV_LOJA), so the Source value is resolved against that table.
            edmEntityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.LJV_LOJA.ID_LOJA", 
                Source = "IdLoja", 
                Target = "ID_LOJA", 
                TargetKeyName = "", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = true, 
                QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", 
                RelationPropertyName = "LJV_LOJA", 
            });
            // Links IdGpecon to TBC_GRUPO_ECONOMICO, one of the tables in the class's Entities
            // list. The Target column keeps the same ID_GPECON name on both sides.
            edmEntityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON", 
                Source = "IdGpecon", 
                Target = "ID_GPECON", 
                TargetKeyName = "", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = true, 
                QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", 
                RelationPropertyName = "TBC_GRUPO_ECONOMICO", 
            });
            // The only map with IsKey=true. It uses this entity's own set, and its EdmKey equals
            // the PrimaryKeys value in the class attribute.
            edmEntityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.ID_LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", 
                Source = "IdLjvCondicaoPagamentoLimiteLoja", 
                Target = "ID_LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", 
                TargetKeyName = "", 
                NoUpdatable = false, 
                IsKey = true, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", 
                RelationPropertyName = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", 
            });
            // The last of the nine entries added. Together with IdLoja and IdGpecon, these are the
            // three FK maps that match the related tables named in the Entities list.
            edmEntityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", 
                Source = "IdCondicaoPagamento", 
                Target = "ID_CONDICAO_PAGAMENTO", 
                TargetKeyName = "", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = true, 
                QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO", 
                RelationPropertyName = "LJV_CONDICAO_PAGAMENTO", 
            });
            // Returns the list received from the base call, now holding this entity's maps as
            // well. Callers that pass the result on get the base entries and these in one list.
            return metadataList;
        }
    }
}
