/*
 * Holds one row of LJV_ATENDIMENTO_PGTO_ALTERACAO as a serializable entity: a key, a nullable link
 * to a parent payment row, two payment type ids (one required, one nullable), card administrator,
 * bank and cheque fields, an amount, a due date and a free text, plus descriptions read through
 * related tables. Each setter except those of TemporaryIdAtendimentoPgtoAlteracao and
 * LjvAtendimentoPgtoLoja runs the same steps in order: compare with the stored value, call
 * ValidateProperty, raise the changing notice, store, then raise the changed notice.
 * IdAtendimentoPgto is the link that LoadParent uses to query the domain service and fill
 * LjvAtendimentoPgtoLoja, and the Association attribute declares the same key pairing.
 * CreateMetaDataMaps tells the data layer which properties map to columns of this table and which
 * are foreign keys into related tables.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;

    // PrimaryKeys names the column that IdAtendimentoPgtoAlteracao carries with [Key]. In the
    // FunctionalPoint text, EdmParentEntityName LJV_ATENDIMENTO_PGTO matches the parent type that
    // LoadParent fetches. TemporaryKeyName points at IdAtendimentoPgtoAlteracao, the value that
    // TemporaryIdAtendimentoPgtoAlteracao copies. The FunctionalPoint text is one string built
    // from literals joined with +, and several pieces split words in half, so edits must keep the
    // joined result intact for the bracketed keys to read correctly.
    [BeltaroPublicationView(IsUpdatable=false, PrimaryKeys="LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO_ALTERACAO", EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [DataContract(Name="LjvAtendimentoPgtoLojaAlteracao", IsReference=false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHi" +
        "erarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];Fo" +
        "rceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName" +
        "[IdAtendimentoPgtoAlteracao];ReadOnly[false];Entities[LJV_ATENDIMENTO_PGTO_ALTER" +
        "ACAO:IdAtendimentoPgtoAlteracao];SubQueryInfo[Select 1 From #ParentAlias#. as #A" +
        "lias#];EdmEntityName[LJV_ATENDIMENTO_PGTO_ALTERACAO];EntityRelations[LJV_ATENDIME" +
        "NTO_PGTO(LJV_ATENDIMENTO_PGTO)#LJV_ATENDIMENTO(LJV_ATENDIMENTO)#LJV_MOTIVO_CANCELA" +
        "MENTO(LJV_MOTIVO_CANCELAMENTO)#LJV_MOTIVO_DEVOLUCAO(LJV_MOTIVO_DEVOLUCAO)#PRD_TABE" +
        "LA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PREC" +
        "O_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TCS_MOEDA_INDICADOR(TC" +
        "S_MOEDA_INDICADOR)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_FILIAL(TBC_FILIAL)#MAT" +
        "RIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ" +
        ")#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_RE" +
        "GIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO" +
        "(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUP" +
        "AMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_OPERACAO_VENDA(LJV_OPERACAO_VENDA)#GPEC" +
        "ON_FILTRO(TBC_GRUPO_ECONOMICO)#LJV_CAIXA_CTRL(LJV_CAIXA_CTRL)#LJV_CTRL(LJV_CTRL)#LJ" +
        "V_VENDEDOR(LJV_VENDEDOR)#LJV_VENDEDOR1(LJV_VENDEDOR)#LJV_TERMINAL(LJV_TERMINAL)#LJV" +
        "_ECF_OPERACAO(LJV_ECF_OPERACAO)#LJV_ECF(LJV_ECF)#LJV_ECF_REDUCAO_LISTA(LJV_ECF_RED" +
        "UCAO)#CRM_PFJ(CRM_PFJ)#CRM_ESCOLARIDADE(CRM_ESCOLARIDADE)#CRM_PROFISSAO(CRM_PROFIS" +
        "SAO)#CRM_FAIXA_RENDA(CRM_FAIXA_RENDA)#CRM_TIPO_CLIENTE(CRM_TIPO_CLIENTE)#CRM_SUBTI" +
        "PO_CLIENTE(CRM_SUBTIPO_CLIENTE)#CRM_CLASSIFICACAO_CLIENTE(CRM_CLASSIFICACAO_CLIENT" +
        "E)#CRM_SEGMENTO_CLIENTE(CRM_SEGMENTO_CLIENTE)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBU" +
        "TARIO(LCF_REGIME_TRIBUTARIO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#CR" +
        "M_CARGA_LOJA_VENDA(CRM_CARGA_LOJA_VENDA)#NTS_CARGA_LOJA_VENDEDOR_GERENTE(CRM_CARGA" +
        "_LOJA_VENDEDOR)#NTS_CARGA_LOJA_VENDEDOR_CAIXA(CRM_CARGA_LOJA_VENDEDOR)#LJV_ATENDIM" +
        "ENTO_INTEGRACAO_FISCAL_LISTA(LJV_ATENDIMENTO_INTEGRACAO_FISCAL)#LJV_ATENDIMENTO_PG" +
        "TO1(LJV_ATENDIMENTO_PGTO)#LJV_CONDICAO_PAGAMENTO(LJV_CONDICAO_PAGAMENTO)#LJV_TIPO_" +
        "PGTO(LJV_TIPO_PGTO)#LJV_ADM_CARTAO(LJV_ADM_CARTAO)#LJV_TEF_REDE(LJV_TEF_REDE)#LJV_" +
        "TIPO_PGTO_NOVO(LJV_TIPO_PGTO)];EdmParentEntityName[LJV_ATENDIMENTO_PGTO];IsIQuery" +
        "able[true]")]
    [Serializable]
    public class LjvAtendimentoPgtoLojaAlteracao : Entity {
        
        // In this class each backing field is touched only by its own property. The one exception
        // is the TemporaryIdAtendimentoPgtoAlteracao getter, which also reads
        // _IdAtendimentoPgtoAlteracao. Writing a field directly bypasses ValidateProperty and both
        // change notices.
        private string _Agencia;
        
        private string _Banco;
        
        private string _ChequeDigito;
        
        private string _CodAdmCartao;
        
        private string _ContaCorrente;
        
        private string _CpfCnpj;
        
        private string _DescAdmCartao;
        
        private string _DescTipoPgto;
        
        private string _DescTipoPgtoNovo;
        
        // A short that defaults to 0 until assigned. Because it isn't nullable, an unset
        // administrator id can't be told apart from a real id of 0.
        private short _IdAdmCartao;
        
        // Nullable link to the parent payment row. LoadParent passes this value as-is into its
        // search expression, and the Association on LjvAtendimentoPgtoLoja pairs it with the
        // parent's IdAtendimentoPgto.
        private System.Nullable<long> _IdAtendimentoPgto;
        
        // Primary key of the row. TemporaryIdAtendimentoPgtoAlteracao copies this value when its
        // own field is unset.
        private int _IdAtendimentoPgtoAlteracao;
        
        // A byte, so it holds 0 to 255, and it defaults to 0 when not assigned.
        private byte _LxIdTipoPgto;
        
        // Unlike _LxIdTipoPgto, this byte is nullable, so null (no second type) is distinct from
        // 0.
        private System.Nullable<byte> _LxIdTipoPgtoNovo;
        
        private string _MotivoAlteracao;
        
        private string _NsuTef;
        
        private string _NumeroTitulo;
        
        private System.Nullable<short> _ParcelasCartao;
        
        private System.Nullable<decimal> _Valor;
        
        private System.Nullable<System.DateTime> _Vencimento;
        
        // Separate from the real key. It is filled lazily from _IdAtendimentoPgtoAlteracao by its
        // getter, so it can differ from the key if either one is changed afterwards.
        private int _TemporaryIdAtendimentoPgtoAlteracao;
        
        // Reference to the loaded parent row. It is filled only by LoadParent or by assignment
        // through the property, never from IdAtendimentoPgto on its own.
        private LjvAtendimentoPgtoLoja _LjvAtendimentoPgtoLoja;

        // Looks up the LjvAtendimentoPgtoLoja row whose IdAtendimentoPgto equals this row's
        // IdAtendimentoPgto and stores it in LjvAtendimentoPgtoLoja. Set IdAtendimentoPgto before
        // calling, because the filter value is read from it at the moment of the call. The filter
        // is built as a list of EntitySearch objects and handed to the domain service as a
        // serialized string.
        public void LoadParent(ConferenciaCaixaLojaDomainService context)
        {
            // One EntitySearch in the list gives a single condition.
            var entitiesSearch1 = new List<EntitySearch>();
            var entitySearch1 = new EntitySearch("LjvAtendimentoPgtoLoja");
            // The three expressions are added in the order property name, operator, value, so that
            // together they read IdAtendimentoPgto == the current IdAtendimentoPgto. For example,
            // with IdAtendimentoPgto 42 the condition reads IdAtendimentoPgto == 42.
            entitySearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdAtendimentoPgto"));
            entitySearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The nullable IdAtendimentoPgto is passed boxed as it is, so a row with no parent
            // link sends a null value in the condition.
            entitySearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdAtendimentoPgto));
            entitiesSearch1.Add(entitySearch1);
            // The service method takes the filter as a string, so the list is converted with
            // SerializationManager before the call.
            var jsonEntitiesSearch1 = SerializationManager<List<EntitySearch>>.ObjectToString(entitiesSearch1);
            // FirstOrDefault yields null when nothing matches, and that null replaces any parent
            // loaded earlier. When several rows match, the first one in the returned order wins.
            // The Select(r => r) projection returns each row unchanged. The assignment goes
            // through the property, so a PropertyChanged notice is raised when the reference
            // differs.
            this.LjvAtendimentoPgtoLoja = context.GetLjvAtendimentoPgtoLojaByEntitySearchNoAssociations(jsonEntitiesSearch1, "").Select(r => r).FirstOrDefault();
        }
        
        // Returns a new list holding only this instance, because this class has no child
        // collections to add. The method is virtual, so a derived type can append its own rows.
        public virtual List<object> GetFlatEntities() {
            // A fresh list is built on every call, so callers can add to it without touching any
            // shared state.
            List<object> flatEntities = new List<object>() { this };
            return flatEntities;
        }
        
        // Does nothing in this class. It is virtual so a derived type can override it.
        public virtual void ResetDetails() {
        }
        
        // Optional column AGENCIA (IsNull[true]) of at most 4 characters. The string != in the
        // setter compares contents, so assigning "0012" over "0012" runs no validation and raises
        // no notices.
        [DataMember(Name="Agencia", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Agencia", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(4)]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.AGENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.AGENCIA")]
        public string Agencia {
            get {
                return this._Agencia;
            }
            set {
                // Assigning null over null also counts as no change.
                if ((this._Agencia != value)) {
                    // Validation runs before the Changing event and before the store. If it
                    // throws, the field keeps its old value and no events are raised. The
                    // BeltaroStringLength(4) limit matches the column precision of 4.
                    this.ValidateProperty("Agencia", value);
                    this.RaiseDataMemberChanging("Agencia");
                    this._Agencia = value;
                    this.RaiseDataMemberChanged("Agencia");
                }
            }
        }
        
        // Optional BANCO column. Going from null to any string counts as a change, because null !=
        // "12" is true, so validation and both notices run.
        [DataMember(Name="Banco", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Banco", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.BANCO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.BANCO")]
        public string Banco {
            get {
                return this._Banco;
            }
            set {
                // Limited to 5 characters by BeltaroStringLength, which matches Precision[5:0].
                if ((this._Banco != value)) {
                    this.ValidateProperty("Banco", value);
                    this.RaiseDataMemberChanging("Banco");
                    this._Banco = value;
                    this.RaiseDataMemberChanged("Banco");
                }
            }
        }
        
        // Single-character column, limited by BeltaroStringLength(1) and Precision[1:0]. For
        // example, "7" fits the limit and "77" exceeds it.
        [DataMember(Name="ChequeDigito", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cheque Digito", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(1)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.CHEQUE_DIGITO];IsMeasure[" +
            "false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.CHEQUE_DIGITO")]
        public string ChequeDigito {
            get {
                return this._ChequeDigito;
            }
            set {
                // A different value runs validation first, so a value over the one-character limit
                // is checked before either notice fires.
                if ((this._ChequeDigito != value)) {
                    this.ValidateProperty("ChequeDigito", value);
                    this.RaiseDataMemberChanging("ChequeDigito");
                    this._ChequeDigito = value;
                    this.RaiseDataMemberChanged("ChequeDigito");
                }
            }
        }
        
        // The EdmKey walks through LJV_ADM_CARTAO, so this value is a column of the related table,
        // not of this one, and CreateMetaDataMaps gives it no entry. DataMember IsRequired=true
        // makes the data contract serializer reject input that lacks this element. The
        // FunctionalPoint text marks it IsEditable[false] and IsNull[false].
        [DataMember(IsRequired=true, Name="CodAdmCartao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cod Adm Cartao", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.COD_ADM_" +
            "CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.COD_ADM_CARTAO")]
        public string CodAdmCartao {
            get {
                return this._CodAdmCartao;
            }
            set {
                // The change check is a content comparison of strings, the same as in the other
                // text properties.
                if ((this._CodAdmCartao != value)) {
                    this.ValidateProperty("CodAdmCartao", value);
                    this.RaiseDataMemberChanging("CodAdmCartao");
                    this._CodAdmCartao = value;
                    this.RaiseDataMemberChanged("CodAdmCartao");
                }
            }
        }
        
        // Optional CONTA_CORRENTE column of up to 15 characters. It is one of the eleven plain
        // columns that CreateMetaDataMaps maps with IsFK false.
        [DataMember(Name="ContaCorrente", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Conta Corrente", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(15)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.CONTA_CORRENTE];IsMeasur" +
            "e[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.CONTA_CORRENTE")]
        public string ContaCorrente {
            get {
                return this._ContaCorrente;
            }
            set {
                if ((this._ContaCorrente != value)) {
                    this.ValidateProperty("ContaCorrente", value);
                    this.RaiseDataMemberChanging("ContaCorrente");
                    this._ContaCorrente = value;
                    this.RaiseDataMemberChanged("ContaCorrente");
                }
            }
        }
        
        // Optional CPF_CNPJ column of up to 19 characters. It is stored exactly as assigned,
        // because the setter applies no formatting or stripping of its own.
        [DataMember(Name="CpfCnpj", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cpf Cnpj", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(19)]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.CPF_CNPJ];IsMeasure[fal" +
            "se]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.CPF_CNPJ")]
        public string CpfCnpj {
            get {
                return this._CpfCnpj;
            }
            set {
                if ((this._CpfCnpj != value)) {
                    this.ValidateProperty("CpfCnpj", value);
                    this.RaiseDataMemberChanging("CpfCnpj");
                    this._CpfCnpj = value;
                    this.RaiseDataMemberChanged("CpfCnpj");
                }
            }
        }
        
        // Read through LJV_ADM_CARTAO, like CodAdmCartao, and likewise absent from
        // CreateMetaDataMaps. It is also marked IsRequired for the data contract serializer, so a
        // payload without it fails to deserialize.
        [DataMember(IsRequired=true, Name="DescAdmCartao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Desc Adm Cartao", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.DESC_ADM" +
            "_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.DESC_ADM_CARTAO")]
        public string DescAdmCartao {
            get {
                return this._DescAdmCartao;
            }
            set {
                if ((this._DescAdmCartao != value)) {
                    this.ValidateProperty("DescAdmCartao", value);
                    this.RaiseDataMemberChanging("DescAdmCartao");
                    this._DescAdmCartao = value;
                    this.RaiseDataMemberChanged("DescAdmCartao");
                }
            }
        }
        
        // Description read through the LJV_TIPO_PGTO relation that LxIdTipoPgto keys into. It has
        // no column map in CreateMetaDataMaps, and the FunctionalPoint text marks it
        // IsEditable[false].
        [DataMember(Name="DescTipoPgto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Desc Tipo Pgto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO.DESC_TIPO" +
            "_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO.DESC_TIPO_PGTO")]
        public string DescTipoPgto {
            get {
                return this._DescTipoPgto;
            }
            set {
                if ((this._DescTipoPgto != value)) {
                    this.ValidateProperty("DescTipoPgto", value);
                    this.RaiseDataMemberChanging("DescTipoPgto");
                    this._DescTipoPgto = value;
                    this.RaiseDataMemberChanged("DescTipoPgto");
                }
            }
        }
        
        // Description read through the relation LJV_TIPO_PGTO_NOVO. EntityRelations in the class
        // attribute lists that relation as a second use of the table LJV_TIPO_PGTO, keyed by
        // LxIdTipoPgtoNovo.
        [DataMember(Name="DescTipoPgtoNovo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Desc Tipo Pgto1", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO_NOVO.DESC" +
            "_TIPO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO_NOVO.DESC_TIPO_PGTO")]
        public string DescTipoPgtoNovo {
            get {
                return this._DescTipoPgtoNovo;
            }
            set {
                if ((this._DescTipoPgtoNovo != value)) {
                    this.ValidateProperty("DescTipoPgtoNovo", value);
                    this.RaiseDataMemberChanging("DescTipoPgtoNovo");
                    this._DescTipoPgtoNovo = value;
                    this.RaiseDataMemberChanged("DescTipoPgtoNovo");
                }
            }
        }
        
        // A required short foreign key into LJV_ADM_CARTAO (IsFK true in CreateMetaDataMaps). The
        // FunctionalPoint text gives it a LookUpTextBox control.
        [DataMember(IsRequired=true, Name="IdAdmCartao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Adm Cartao", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
            "tion[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exclude" +
            "dAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.ID_A" +
            "DM_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.ID_ADM_CARTAO")]
        public short IdAdmCartao {
            get {
                return this._IdAdmCartao;
            }
            set {
                // Compares shorts by value, so setting 0 on a new instance, where the default is
                // already 0, raises nothing.
                if ((this._IdAdmCartao != value)) {
                    this.ValidateProperty("IdAdmCartao", value);
                    this.RaiseDataMemberChanging("IdAdmCartao");
                    this._IdAdmCartao = value;
                    this.RaiseDataMemberChanged("IdAdmCartao");
                }
            }
        }
        
        // Nullable foreign key to the parent row in LJV_ATENDIMENTO_PGTO. Changing it doesn't
        // update LjvAtendimentoPgtoLoja, because the setter never touches _LjvAtendimentoPgtoLoja,
        // so call LoadParent again to fetch the matching parent.
        [DataMember(Name="IdAtendimentoPgto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Atendimento Pgto", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ATENDIMENTO_PGTO." +
            "ID_ATENDIMENTO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO")]
        public System.Nullable<long> IdAtendimentoPgto {
            get {
                return this._IdAtendimentoPgto;
            }
            set {
                // Lifted nullable comparison: null to 5 and 5 to null are changes, while null to
                // null and 5 to 5 are not.
                if ((this._IdAtendimentoPgto != value)) {
                    this.ValidateProperty("IdAtendimentoPgto", value);
                    this.RaiseDataMemberChanging("IdAtendimentoPgto");
                    this._IdAtendimentoPgto = value;
                    this.RaiseDataMemberChanged("IdAtendimentoPgto");
                }
            }
        }
        
        // The entity key. It carries [Key], is the only map entry in CreateMetaDataMaps with IsKey
        // true, and the FunctionalPoint text flags it IsAutomaticSequency[true]. It is an int here
        // while the precision recorded is 12.
        [DataMember(IsRequired=true, Name="IdAtendimentoPgtoAlteracao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Atendimento Pgto Alteracao", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true" +
            "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
            "tion[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclud" +
            "edAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGT" +
            "O_ALTERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO_ALTERACAO")]
        public int IdAtendimentoPgtoAlteracao {
            get {
                return this._IdAtendimentoPgtoAlteracao;
            }
            set {
                // Changing the key after TemporaryIdAtendimentoPgtoAlteracao has been read leaves
                // that temporary copy at the old value.
                if ((this._IdAtendimentoPgtoAlteracao != value)) {
                    this.ValidateProperty("IdAtendimentoPgtoAlteracao", value);
                    this.RaiseDataMemberChanging("IdAtendimentoPgtoAlteracao");
                    this._IdAtendimentoPgtoAlteracao = value;
                    this.RaiseDataMemberChanged("IdAtendimentoPgtoAlteracao");
                }
            }
        }
        
        // A required byte foreign key into LJV_TIPO_PGTO. Its map entry in CreateMetaDataMaps uses
        // RelationPropertyName LJV_TIPO_PGTO.
        [DataMember(IsRequired=true, Name="LxIdTipoPgto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Lx Id Tipo Pgto", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
            "tion[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exclude" +
            "dAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO.LX_ID_" +
            "TIPO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO")]
        public byte LxIdTipoPgto {
            get {
                return this._LxIdTipoPgto;
            }
            set {
                if ((this._LxIdTipoPgto != value)) {
                    this.ValidateProperty("LxIdTipoPgto", value);
                    this.RaiseDataMemberChanging("LxIdTipoPgto");
                    this._LxIdTipoPgto = value;
                    this.RaiseDataMemberChanged("LxIdTipoPgto");
                }
            }
        }
        
        // A nullable byte mapped to the same target column name LX_ID_TIPO_PGTO as LxIdTipoPgto.
        // Its map entry differs by RelationPropertyName LJV_TIPO_PGTO_NOVO, which is what keeps
        // the two foreign keys apart.
        [DataMember(Name="LxIdTipoPgtoNovo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Lx Id Tipo Pgto1", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
            "tion[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exclude" +
            "dAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO_NOVO.L" +
            "X_ID_TIPO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO_NOVO.LX_ID_TIPO_PGTO")]
        public System.Nullable<byte> LxIdTipoPgtoNovo {
            get {
                return this._LxIdTipoPgtoNovo;
            }
            set {
                // Lifted comparison: null to 0 is a change, because a nullable byte holding 0 is
                // not equal to null.
                if ((this._LxIdTipoPgtoNovo != value)) {
                    this.ValidateProperty("LxIdTipoPgtoNovo", value);
                    this.RaiseDataMemberChanging("LxIdTipoPgtoNovo");
                    this._LxIdTipoPgtoNovo = value;
                    this.RaiseDataMemberChanged("LxIdTipoPgtoNovo");
                }
            }
        }
        
        // Optional MOTIVO_ALTERACAO text of up to 60 characters.
        [DataMember(Name="MotivoAlteracao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Motivo Alteracao", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.MOTIVO_ALTERACAO];IsMeas" +
            "ure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.MOTIVO_ALTERACAO")]
        public string MotivoAlteracao {
            get {
                return this._MotivoAlteracao;
            }
            set {
                if ((this._MotivoAlteracao != value)) {
                    this.ValidateProperty("MotivoAlteracao", value);
                    this.RaiseDataMemberChanging("MotivoAlteracao");
                    this._MotivoAlteracao = value;
                    this.RaiseDataMemberChanged("MotivoAlteracao");
                }
            }
        }
        
        // Optional NSU_TEF text of up to 15 characters. It is held as a string, so leading zeros
        // in the value are kept.
        [DataMember(Name="NsuTef", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Nsu Tef", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(15)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.NSU_TEF];IsMeasure[false" +
            "]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.NSU_TEF")]
        public string NsuTef {
            get {
                return this._NsuTef;
            }
            set {
                if ((this._NsuTef != value)) {
                    this.ValidateProperty("NsuTef", value);
                    this.RaiseDataMemberChanging("NsuTef");
                    this._NsuTef = value;
                    this.RaiseDataMemberChanged("NsuTef");
                }
            }
        }
        
        // Optional NUMERO_TITULO text of up to 15 characters.
        [DataMember(Name="NumeroTitulo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Numero Titulo", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(15)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.NUMERO_TITULO];IsMeasure" +
            "[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.NUMERO_TITULO")]
        public string NumeroTitulo {
            get {
                return this._NumeroTitulo;
            }
            set {
                if ((this._NumeroTitulo != value)) {
                    this.ValidateProperty("NumeroTitulo", value);
                    this.RaiseDataMemberChanging("NumeroTitulo");
                    this._NumeroTitulo = value;
                    this.RaiseDataMemberChanged("NumeroTitulo");
                }
            }
        }
        
        // A nullable short, so a count that was never given (null) is distinct from 0. The
        // FunctionalPoint text gives it a NumericTextBox control.
        [DataMember(Name="ParcelasCartao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Parcelas Cartao", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclude" +
            "dAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.PARCELAS_CARTAO];IsM" +
            "easure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.PARCELAS_CARTAO")]
        public System.Nullable<short> ParcelasCartao {
            get {
                return this._ParcelasCartao;
            }
            set {
                if ((this._ParcelasCartao != value)) {
                    this.ValidateProperty("ParcelasCartao", value);
                    this.RaiseDataMemberChanging("ParcelasCartao");
                    this._ParcelasCartao = value;
                    this.RaiseDataMemberChanged("ParcelasCartao");
                }
            }
        }
        
        // Nullable decimal amount. DataFormatString N0 affects display only and shows no decimals:
        // in an en-US culture 1234.56 shows as 1,235, while the stored decimal keeps 1234.56.
        [DataMember(Name="Valor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Valor", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.VALOR];IsMeasure[" +
            "false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.VALOR")]
        public System.Nullable<decimal> Valor {
            get {
                return this._Valor;
            }
            set {
                // Decimal equality ignores trailing zeros, so replacing 10.0 with 10.00 is not a
                // change.
                if ((this._Valor != value)) {
                    this.ValidateProperty("Valor", value);
                    this.RaiseDataMemberChanging("Valor");
                    this._Valor = value;
                    this.RaiseDataMemberChanged("Valor");
                }
            }
        }
        
        // Nullable date with display format d, which is the short date pattern.
        [DataMember(Name="Vencimento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Vencimento", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];Excl" +
            "udedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.VENCIMENTO];IsMea" +
            "sure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.VENCIMENTO")]
        public System.Nullable<System.DateTime> Vencimento {
            get {
                return this._Vencimento;
            }
            set {
                // DateTime equality compares ticks, so the same day with a different time of day
                // counts as a change and raises both notices.
                if ((this._Vencimento != value)) {
                    this.ValidateProperty("Vencimento", value);
                    this.RaiseDataMemberChanging("Vencimento");
                    this._Vencimento = value;
                    this.RaiseDataMemberChanged("Vencimento");
                }
            }
        }
        
        // Not generated as a field (AutoGenerateField=false), and CreateMetaDataMaps gives it no
        // column map. It is serialized as a data member all the same.
        [DataMember(Name="TemporaryIdAtendimentoPgtoAlteracao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Atendimento Pgto Alteracao (Tmp)", Description="Temporary Key", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public int TemporaryIdAtendimentoPgtoAlteracao {
            get {
                // The getter writes as well as reads. When IsNullOrEmpty reports the field unset,
                // it copies the current key into the field before returning it, so the first read
                // fixes the value that later reads see.
                if (this._TemporaryIdAtendimentoPgtoAlteracao.IsNullOrEmpty())
                    this._TemporaryIdAtendimentoPgtoAlteracao = this._IdAtendimentoPgtoAlteracao;
	            return this._TemporaryIdAtendimentoPgtoAlteracao;
            }
            set {
                // Unlike the column properties, this setter runs no validation and raises no
                // change notices. The value is simply stored.
                if ((this._TemporaryIdAtendimentoPgtoAlteracao != value))
                    this._TemporaryIdAtendimentoPgtoAlteracao = value;
            }
        }
        
        // Navigation to the parent row. Association pairs this row's IdAtendimentoPgto with the
        // parent's IdAtendimentoPgto, and IsForeignKey=true marks this side as the one holding the
        // key. [Include] lets the domain service send the parent along with this entity.
        // [XmlIgnore] makes XmlSerializer skip the property despite [XmlAttribute].
        [DataMember(Name="LjvAtendimentoPgtoLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Include()]
        [Association("FK_LjvAtendimentoPgtoLoja_LjvAtendimentoPgtoLojaAlteracao", "IdAtendimentoPgto", "IdAtendimentoPgto", IsForeignKey=true)]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        public LjvAtendimentoPgtoLoja LjvAtendimentoPgtoLoja {
            get {
                return this._LjvAtendimentoPgtoLoja;
            }
            set {
                // A different reference is stored with a PropertyChanged notice instead of the
                // DataMember changing and changed pair, and ValidateProperty is not called.
                if ((this._LjvAtendimentoPgtoLoja != value)) {
                    this._LjvAtendimentoPgtoLoja = value;
                    this.RaisePropertyChanged("LjvAtendimentoPgtoLoja");
                }
            }
        }
        
        // Adds this class's column mappings to the list returned by the base implementation. It
        // finds or creates the entry for the set
        // BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO, then appends sixteen property maps to
        // it. Each map pairs a property name (Source) with a column (Target), along with its key
        // and foreign key flags.
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
				List<EdmEntityMetaData> ret = base.CreateMetaDataMaps();
				// The set name must match the QualifiedEntitySetName used in the creation block
				// below character for character. Otherwise the lookup misses and a second entry
				// for the same set is added.
				var entityMap = ret.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO").FirstOrDefault();
				// When the base list has no entry for this set, a new one is created and added.
				// Either way, the property maps below go into the entry that entityMap now refers
				// to.
				if (entityMap == null)
				{
					// CheckExistence is false, and EdmEntityType ties the entry to the data model
					// type for this table.
					entityMap = new EdmEntityMetaData() {
					 CheckExistence = false,
					 EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_ATENDIMENTO_PGTO_ALTERACAO),
					 QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO"};
					ret.Add(entityMap);
				}
				 // Eleven own columns of the table, from here through MOTIVO_ALTERACAO, are mapped
				 // with IsFK false and RelationPropertyName LJV_ATENDIMENTO_PGTO_ALTERACAO. The
				 // maps are appended with no duplicate check, so each call adds all sixteen
				 // entries again to the entry found or created above.
				 entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.BANCO", Source = "Banco", Target = "BANCO", NoUpdatable = false, IsKey = false, IsFK = false , QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO", RelationPropertyName="LJV_ATENDIMENTO_PGTO_ALTERACAO"});
				 entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.VALOR", Source = "Valor", Target = "VALOR", NoUpdatable = false, IsKey = false, IsFK = false , QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO", RelationPropertyName="LJV_ATENDIMENTO_PGTO_ALTERACAO"});
				 entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.AGENCIA", Source = "Agencia", Target = "AGENCIA", NoUpdatable = false, IsKey = false, IsFK = false , QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO", RelationPropertyName="LJV_ATENDIMENTO_PGTO_ALTERACAO"});
				 entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.NSU_TEF", Source = "NsuTef", Target = "NSU_TEF", NoUpdatable = false, IsKey = false, IsFK = false , QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO", RelationPropertyName="LJV_ATENDIMENTO_PGTO_ALTERACAO"});
				 entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.CPF_CNPJ", Source = "CpfCnpj", Target = "CPF_CNPJ", NoUpdatable = false, IsKey = false, IsFK = false , QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO", RelationPropertyName="LJV_ATENDIMENTO_PGTO_ALTERACAO"});
				 entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.VENCIMENTO", Source = "Vencimento", Target = "VENCIMENTO", NoUpdatable = false, IsKey = false, IsFK = false , QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO", RelationPropertyName="LJV_ATENDIMENTO_PGTO_ALTERACAO"});
				 entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.CHEQUE_DIGITO", Source = "ChequeDigito", Target = "CHEQUE_DIGITO", NoUpdatable = false, IsKey = false, IsFK = false , QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO", RelationPropertyName="LJV_ATENDIMENTO_PGTO_ALTERACAO"});
				 entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.NUMERO_TITULO", Source = "NumeroTitulo", Target = "NUMERO_TITULO", NoUpdatable = false, IsKey = false, IsFK = false , QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO", RelationPropertyName="LJV_ATENDIMENTO_PGTO_ALTERACAO"});
				 entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.CONTA_CORRENTE", Source = "ContaCorrente", Target = "CONTA_CORRENTE", NoUpdatable = false, IsKey = false, IsFK = false , QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO", RelationPropertyName="LJV_ATENDIMENTO_PGTO_ALTERACAO"});
				 entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.PARCELAS_CARTAO", Source = "ParcelasCartao", Target = "PARCELAS_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false , QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO", RelationPropertyName="LJV_ATENDIMENTO_PGTO_ALTERACAO"});
				 entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.MOTIVO_ALTERACAO", Source = "MotivoAlteracao", Target = "MOTIVO_ALTERACAO", NoUpdatable = false, IsKey = false, IsFK = false , QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO", RelationPropertyName="LJV_ATENDIMENTO_PGTO_ALTERACAO"});
				 // Foreign key entries name the related set in QualifiedEntitySetName and the
				 // relation in RelationPropertyName. This one maps IdAdmCartao to ID_ADM_CARTAO of
				 // LJV_ADM_CARTAO.
				 entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.ID_ADM_CARTAO", Source = "IdAdmCartao", Target = "ID_ADM_CARTAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true , QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO", RelationPropertyName="LJV_ADM_CARTAO"});
				 // The only entry with IsKey true. It matches the [Key] property and the
				 // PrimaryKeys value in the class attribute.
				 entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO_ALTERACAO", Source = "IdAtendimentoPgtoAlteracao", Target = "ID_ATENDIMENTO_PGTO_ALTERACAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false , QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO", RelationPropertyName="LJV_ATENDIMENTO_PGTO_ALTERACAO"});
				 // Maps LxIdTipoPgto to LX_ID_TIPO_PGTO through the relation LJV_TIPO_PGTO.
				 entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO", Source = "LxIdTipoPgto", Target = "LX_ID_TIPO_PGTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true , QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO", RelationPropertyName="LJV_TIPO_PGTO"});
				 // Same set and same Target column as the line above, but RelationPropertyName
				 // LJV_TIPO_PGTO_NOVO routes LxIdTipoPgtoNovo through the second relation. For
				 // example, with LxIdTipoPgto 3 and LxIdTipoPgtoNovo 5, each id resolves against
				 // its own relation.
				 entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO_NOVO.LX_ID_TIPO_PGTO", Source = "LxIdTipoPgtoNovo", Target = "LX_ID_TIPO_PGTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true , QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO", RelationPropertyName="LJV_TIPO_PGTO_NOVO"});
				 // Foreign key to the parent set LJV_ATENDIMENTO_PGTO. It uses the same property
				 // that LoadParent filters on and that the Association declares.
				 entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO", Source = "IdAtendimentoPgto", Target = "ID_ATENDIMENTO_PGTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true , QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO", RelationPropertyName="LJV_ATENDIMENTO_PGTO"});
            // The returned list holds the base entries together with this set's entry.
            return ret;
        }
    }
}
