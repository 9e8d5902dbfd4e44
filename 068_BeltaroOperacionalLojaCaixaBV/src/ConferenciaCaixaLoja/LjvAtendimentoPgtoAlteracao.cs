/*
 * Models one recorded change to how a payment was received. It holds the original and new payment
 * type, card administrator, cheque and bank details, amount, due date and reason, and is exposed
 * as a data contract to ConferenciaCaixaLojaDomainService. Every scalar property writes through
 * the same sequence: compare, validate, raise changing, assign, raise changed. LoadParent uses
 * IdAtendimentoPgto to query the context for the parent ConferenciaVendaAtendimentoLoja and stores
 * the result in the navigation property. CreateMetaDataMaps maps sixteen of the twenty scalar
 * properties onto columns of LJV_ATENDIMENTO_PGTO_ALTERACAO and its related sets, and a static
 * hook narrows the payment types a lookup can offer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Runtime.Serialization;
using Beltaro.Data;
using System.Linq.Expressions;
using Beltaro.Operacional.BM;
using System.Xml.Serialization;
using Beltaro.Tools;


namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
    // The view attribute keys instances on EntityUniqueKey rather than on the table's numeric
    // identifier, and it marks the view as not updatable. The FunctionalPoint string names
    // LJV_ATENDIMENTO_PGTO_ALTERACAO keyed by IdAtendimentoPgtoAlteracao and lists related sets as
    // alias(set) pairs, so LJV_TIPO_PGTO_NOVO and LJV_TIPO_PGTO both resolve to LJV_TIPO_PGTO.
    // Nothing in the compiler ties these strings to the members, so a renamed property or entity
    // must be renamed inside them by hand.
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LjvAtendimentoPgtoAlteracao.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Alteração de Recebimento];SizeGridConfigurations[];Replica"
        +"tionKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggrega"
        +"tionPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[LJV_ATENDIMENTO"
        +"_PGTO_ALTERACAO:IdAtendimentoPgtoAlteracao];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LJ"
        +"V_ATENDIMENTO_PGTO_ALTERACAO];EntityRelations[LJV_ATENDIMENTO_PGTO(LJV_ATENDIMENTO_PGTO)#LJV_ATENDIMENTO(LJV_ATENDIM"
        +"ENTO)#LJV_MOTIVO_CANCELAMENTO(LJV_MOTIVO_CANCELAMENTO)#LJV_MOTIVO_DEVOLUCAO(LJV_MOTIVO_DEVOLUCAO)#PRD_TABELA_PRECO(PRD"
        +"_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA"
        +"_PRECO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTA"
        +"BIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGR"
        +"A_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(S"
        +"TK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#L"
        +"JV_OPERACAO_VENDA(LJV_OPERACAO_VENDA)#GPECON_FILTRO(TBC_GRUPO_ECONOMICO)#LJV_CAIXA_CTRL(LJV_CAIXA_CTRL)#LJV_CTRL(LJV_CTR"
        +"L)#LJV_VENDEDOR(LJV_VENDEDOR)#LJV_VENDEDOR1(LJV_VENDEDOR)#LJV_TERMINAL(LJV_TERMINAL)#LJV_ECF_OPERACAO(LJV_ECF_OPERACAO)#L"
        +"JV_ECF(LJV_ECF)#LJV_ECF_REDUCAO_LISTA(LJV_ECF_REDUCAO)#CRM_PFJ(CRM_PFJ)#CRM_ESCOLARIDADE(CRM_ESCOLARIDADE)#CRM_PROFISSAO(CR"
        +"M_PROFISSAO)#CRM_FAIXA_RENDA(CRM_FAIXA_RENDA)#CRM_TIPO_CLIENTE(CRM_TIPO_CLIENTE)#CRM_SUBTIPO_CLIENTE(CRM_SUBTIPO_CLIENTE)#CRM_CLASS"
        +"IFICACAO_CLIENTE(CRM_CLASSIFICACAO_CLIENTE)#CRM_SEGMENTO_CLIENTE(CRM_SEGMENTO_CLIENTE)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO"
        +"(LCF_REGIME_TRIBUTARIO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#CRM_CARGA_LOJA_VENDA(CRM_CARGA_LOJA_VENDA)#NTS_CARGA"
        +"_LOJA_VENDEDOR_GERENTE(CRM_CARGA_LOJA_VENDEDOR)#NTS_CARGA_LOJA_VENDEDOR_CAIXA(CRM_CARGA_LOJA_VENDEDOR)#LJV_ATENDIMENTO_I"
        +"NTEGRACAO_FISCAL_LISTA(LJV_ATENDIMENTO_INTEGRACAO_FISCAL)#LJV_ATENDIMENTO_PGTO1(LJV_ATENDIMENTO_PGTO)#LJV_CONDICAO_PAGAMEN"
        +"TO(LJV_CONDICAO_PAGAMENTO)#LJV_TIPO_PGTO(LJV_TIPO_PGTO)#LJV_ADM_CARTAO(LJV_ADM_CARTAO)#LJV_TEF_REDE(LJV_TEF_REDE)#LJV_TIPO"
        +"_PGTO_NOVO(LJV_TIPO_PGTO)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjvAtendimentoPgtoAlteracao")]
    public class LjvAtendimentoPgtoAlteracao : Entity
    {
        // Chains to the true overload, so an instance made with new() starts with the same
        // description defaults as one made with setDefaults true.
        public LjvAtendimentoPgtoAlteracao()
            : this(true)
        {
        }

        // With setDefaults false, DescTipoPgto and DescTipoPgtoNovo keep their field default of
        // null, and no setter runs during construction.
        public LjvAtendimentoPgtoAlteracao(bool setDefaults)
        {
            if (setDefaults)
            {
                // The defaults are written through the property setters, not the backing fields.
                // Because null differs from "", each assignment passes the equality check and runs
                // ValidateProperty and both change notifications while the object is still being
                // built. The values match the DefaultValue[""] entries in the FunctionalPoint
                // strings of both description properties.
                this.DescTipoPgto = "";
                this.DescTipoPgtoNovo = "";
            }
        }
        
        // Fetches the parent conference record for this payment change and stores it in
        // ConferenciaVendaAtendimentoLoja. The filter is built as a list of EntitySearch objects
        // and serialized to text, because the context method takes the search as a string.
        // IdAtendimentoPgto must already hold the wanted value, since it is read at call time.
        // Only the navigation property is assigned; EntityParentUniqueKey is left as it was.
        public void LoadParent(ConferenciaCaixaLojaDomainService context)
        {
            List<EntitySearch> searchDefinition = new List<EntitySearch>();
            EntitySearch entitySearchIdAtendimentoPgto = new EntitySearch("ConferenciaVendaAtendimentoLoja"); // Nome da entidade pai
            // The selector, operator and parameter expressions are added in that order and
            // together form one condition. With an IdAtendimentoPgto of 1500, the search reads
            // IdAtendimentoPgto == 1500 against the parent set.
            entitySearchIdAtendimentoPgto.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertySelector, "IdAtendimentoPgto")); // Properiedade que associa as entidades (conforme mapeamento do DbContext para EntityFramework)
            entitySearchIdAtendimentoPgto.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ConditionOperator, "=="));
            // The nullable long is passed as an object. When IdAtendimentoPgto is null, the
            // parameter is null as well, and the query result then depends on how the context
            // treats that value.
            entitySearchIdAtendimentoPgto.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Parameter, this.IdAtendimentoPgto));                
            searchDefinition.Add(entitySearchIdAtendimentoPgto);
            // The whole list, here with a single EntitySearch, is serialized into one string that
            // carries the entity name, property, operator and value together.
            string searchDefinitionExpression = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
            // The second argument is passed as an empty string, and Select(r => r) returns each
            // row unchanged. FirstOrDefault leaves the navigation property null when nothing
            // matches, and keeps only the first row when several match. Assigning through the
            // property raises PropertyChanged only when the fetched instance is a different
            // reference from the one already held.
            this.ConferenciaVendaAtendimentoLoja = context.GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations(searchDefinitionExpression, "").Select(r => r).FirstOrDefault();
        }

        // Returns a fresh list holding only this entity, so adding to or removing from the
        // returned list never affects the entity itself. Being virtual, a derived type can
        // override it to return more objects.
        public virtual List<object> GetFlatEntities()
        {
            List<object> baseEntities = new List<object> { this };
            return baseEntities;
        }
        
        // Has no body here, so calling it on this type changes nothing. Being virtual, a derived
        // type can supply its own behaviour.
        public virtual void ResetDetails()
        {
        }

        #region Primitive Properties
    
        // The DataAnnotations attribute marks the property editable, while the FunctionalPoint
        // string carries IsEditable[false] and IsNull[true]. Each is read by whichever consumer
        // inspects it. The value is stored in the AGENCIA column through its entry in
        // CreateMetaDataMaps.
        [DataMember(IsRequired = false, Name = "Agencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Agência", Description = "", Order = 1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainNam"
            +"e[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequ"
            +"ence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal"
            +"se];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.AGENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.AGENCIA")]
        public string Agencia
        {
            get
            {
                return this._Agencia;
            }
            set
            {
                // String != compares text by value, so writing the same text again returns early
                // without validation or events. Writing null over null also returns early, while a
                // change from null to "" or back is treated as a real change.
                if (this._Agencia != value)
                {
                    // Validation sees the incoming value before anything is stored. If
                    // ValidateProperty throws, the assignment below never runs, the field keeps
                    // its old value and neither notification fires.
                    this.ValidateProperty("Agencia", value);
                    // The changing notice fires while the old value is still in the field, and the
                    // changed notice fires after the assignment. A listener that reads Agencia in
                    // the first handler sees the previous text; one that reads it in the second
                    // sees the new text.
                    this.RaiseDataMemberChanging("Agencia");
                    this._Agencia = value;                    
                    this.RaiseDataMemberChanged("Agencia");
                }
            }
        }
        private string _Agencia;
    
        // Follows the same setter sequence as Agencia. Its map entry in CreateMetaDataMaps targets
        // the BANCO column of the entity's own set, and that entry is the first one added there.
        [DataMember(IsRequired = false, Name = "Banco", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Banco", Description = "", Order = 2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainNam"
            +"e[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequ"
            +"ence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal"
            +"se];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.BANCO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.BANCO")]
        public string Banco
        {
            get
            {
                return this._Banco;
            }
            set
            {
                if (this._Banco != value)
                {
                    this.ValidateProperty("Banco", value);
                    this.RaiseDataMemberChanging("Banco");
                    this._Banco = value;                    
                    this.RaiseDataMemberChanged("Banco");
                }
            }
        }
        private string _Banco;
    
        // The field shown as Dígito follows the same setter sequence as the other properties and
        // maps to the CHEQUE_DIGITO column. The FunctionalPoint string marks it nullable and not
        // editable.
        [DataMember(IsRequired = false, Name = "ChequeDigito", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Dígito", Description = "", Order = 3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainNam"
            +"e[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequ"
            +"ence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal"
            +"se];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.CHEQUE_DIGITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.CHEQUE_DIGITO")]
        public string ChequeDigito
        {
            get
            {
                return this._ChequeDigito;
            }
            set
            {
                if (this._ChequeDigito != value)
                {
                    this.ValidateProperty("ChequeDigito", value);
                    this.RaiseDataMemberChanging("ChequeDigito");
                    this._ChequeDigito = value;                    
                    this.RaiseDataMemberChanged("ChequeDigito");
                }
            }
        }
        private string _ChequeDigito;
    
        // This property is required in the data contract and not nullable in FunctionalPoint, and
        // it shares the LookUpLjvAdmCartaoPgtoAlt lookup with DescAdmCartao and IdAdmCartao. It
        // has no entry in CreateMetaDataMaps. Of the three fields sharing that lookup, only
        // IdAdmCartao is mapped there, as a foreign key into LJV_ADM_CARTAO. The lookup info lists
        // IdCodTefBandeira and LxCodTefRede as parameters.
        [DataMember(IsRequired = true, Name = "CodAdmCartao", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código Adm. Cartão", Description = "", Order = 1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domain"
            +"Name[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySe"
            +"quence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f"
            +"alse];LookUpName[LookUpLjvAdmCartaoPgtoAlt];LookUpTitle[Seleção de (Código Adm. Cartão)];LookUpQuery[executeLoo"
            +"kUpLjvAdmCartaoPgtoAlt];LookUpFinalize[finalizeLookUpLjvAdmCartaoPgtoAlt];LookUpDisplayColumns[{\"CodAdmCartao\" "
            +": \"Codigo Administradora Cartão\", \"DescAdmCartao\" : \"Administradora de Cartão\", \"IdAdmCartao\" : \"Id Adm"
            +" Cartao\"}];LookUpColumns[{\"CodAdmCartao\" : true, \"DescAdmCartao\" : true, \"IdAdmCartao\" : false}];FilterD"
            +"ataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.COD_ADM_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo="System.String#CodAdmCartao#false##100##Codigo Administradora Cart" +
            "ão#2#true##::LookUpLjvAdmCartaoPgtoAlt##false#false##LJV_ADM_CARTAO#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCa" +
            "ixaLoja#IQueryable#[IdCodTefBandeira,LxCodTefRede];IdCodTefBandeira[IdCodTefBandeira]##true#false", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.COD_ADM_CARTAO")]
        public string CodAdmCartao
        {
            get
            {
                return this._CodAdmCartao;
            }
            set
            {
                if (this._CodAdmCartao != value)
                {
                    this.ValidateProperty("CodAdmCartao", value);
                    this.RaiseDataMemberChanging("CodAdmCartao");
                    this._CodAdmCartao = value;                    
                    this.RaiseDataMemberChanged("CodAdmCartao");
                }
            }
        }
        private string _CodAdmCartao;
    
        // Maps to the CONTA_CORRENTE column and is shown as Conta Corrente, using the same
        // equality-guarded setter as the other strings.
        [DataMember(IsRequired = false, Name = "ContaCorrente", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Conta Corrente", Description = "", Order = 4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainNam"
            +"e[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequ"
            +"ence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal"
            +"se];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.CONTA_CORRENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.CONTA_CORRENTE")]
        public string ContaCorrente
        {
            get
            {
                return this._ContaCorrente;
            }
            set
            {
                if (this._ContaCorrente != value)
                {
                    this.ValidateProperty("ContaCorrente", value);
                    this.RaiseDataMemberChanging("ContaCorrente");
                    this._ContaCorrente = value;                    
                    this.RaiseDataMemberChanged("ContaCorrente");
                }
            }
        }
        private string _ContaCorrente;
    
        // Holds the customer's CPF or CNPJ as free text, with no mask set in FunctionalPoint, so
        // any formatting is kept exactly as written. It maps to the CPF_CNPJ column.
        [DataMember(IsRequired = false, Name = "CpfCnpj", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "CPF ou CNPJ do Cliente", Description = "", Order = 5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainNam"
            +"e[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequ"
            +"ence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal"
            +"se];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.CPF_CNPJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.CPF_CNPJ")]
        public string CpfCnpj
        {
            get
            {
                return this._CpfCnpj;
            }
            set
            {
                if (this._CpfCnpj != value)
                {
                    this.ValidateProperty("CpfCnpj", value);
                    this.RaiseDataMemberChanging("CpfCnpj");
                    this._CpfCnpj = value;                    
                    this.RaiseDataMemberChanged("CpfCnpj");
                }
            }
        }
        private string _CpfCnpj;
    
        // Rendered as a LookUpTextBox whose ConnectedField is CodAdmCartao, so it travels
        // alongside the code chosen in the same administrator lookup. Like CodAdmCartao, it has no
        // entry in CreateMetaDataMaps, and its EdmKey reaches the description through the
        // LJV_ADM_CARTAO relation.
        [DataMember(IsRequired = true, Name = "DescAdmCartao", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Adm. Cartão", Description = "", Order = 2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domain"
            +"Name[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySe"
            +"quence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodAdmCartao];Mask[];MaskType[];E"
            +"xcludedAsFilter[false];LookUpName[LookUpLjvAdmCartaoPgtoAlt];LookUpTitle[Seleção de (Adm. Cartão)];LookUpQuery[e"
            +"xecuteLookUpLjvAdmCartaoPgtoAlt];LookUpFinalize[finalizeLookUpLjvAdmCartaoPgtoAlt];LookUpDisplayColumns[{\"CodAdmCart"
            +"ao\" : \"Codigo Administradora Cartão\", \"DescAdmCartao\" : \"Administradora de Cartão\", \"IdAdmCartao\" : \""
            +"Id Adm Cartao\"}];LookUpColumns[{\"CodAdmCartao\" : true, \"DescAdmCartao\" : true, \"IdAdmCartao\" : false}];Filter"
            +"DataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.DESC_ADM_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo="System.String#DescAdmCartao#false##600##Administradora de Cartão#3#true" +
            "##::LookUpLjvAdmCartaoPgtoAlt##false#false##LJV_ADM_CARTAO#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoj" +
            "a#IQueryable#[IdCodTefBandeira,LxCodTefRede];IdCodTefBandeira[IdCodTefBandeira]##true#false", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.DESC_ADM_CARTAO")]
        public string DescAdmCartao
        {
            get
            {
                return this._DescAdmCartao;
            }
            set
            {
                if (this._DescAdmCartao != value)
                {
                    this.ValidateProperty("DescAdmCartao", value);
                    this.RaiseDataMemberChanging("DescAdmCartao");
                    this._DescAdmCartao = value;                    
                    this.RaiseDataMemberChanged("DescAdmCartao");
                }
            }
        }
        private string _DescAdmCartao;
    
        // Descriptions are limited to 60 characters by BeltaroStringLength. The original type is
        // marked IsEditable false and the new type IsEditable true, so only the new payment method
        // is picked through a lookup.
        [DataMember(IsRequired = false, Name = "DescTipoPgto", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [BeltaroStringLength(60)]
        [DisplayAttribute(Name = "Forma de Pagamento Original", Description = "", Order = 1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domai"
            +"nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[\"\"];DataFormatString[];OrderByOrientation[Ascending];Orde"
            +"rBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exclude"
            +"dAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO.DESC_TIPO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO.DESC_TIPO_PGTO")]
        public string DescTipoPgto
        {
            // This property has no entry in CreateMetaDataMaps. Its EdmKey goes through the
            // LJV_TIPO_PGTO relation, the same relation named by the LxIdTipoPgto map entry.
            get
            {
                return this._DescTipoPgto;
            }
            set
            {
                if (this._DescTipoPgto != value)
                {
                    this.ValidateProperty("DescTipoPgto", value);
                    this.RaiseDataMemberChanging("DescTipoPgto");
                    this._DescTipoPgto = value;                    
                    this.RaiseDataMemberChanged("DescTipoPgto");
                }
            }
        }
        private string _DescTipoPgto;
    
        // Pairs with LxIdTipoPgtoNovo through the LJV_TIPO_PGTO_NOVO relation. Both carry the
        // LookUpLjvTipoPgto lookup, whose name matches OnLookingUpLookUpLjvTipoPgto at the end of
        // the class. Its DataMember is not required and FunctionalPoint allows null, so a change
        // record can exist before a new type is chosen.
        [DataMember(IsRequired = false, Name = "DescTipoPgtoNovo", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [BeltaroStringLength(60)]
        [DisplayAttribute(Name = "Nova Forma de Pagamento", Description = "", Order = 1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domai"
            +"nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[\"\"];DataFormatString[];OrderByOrientation[Ascending];Orde"
            +"rBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exclude"
            +"dAsFilter[false];LookUpName[LookUpLjvTipoPgto];LookUpTitle[Seleção de (Nova Forma de Pagamento)];LookUpQuery[exe"
            +"cuteLookUpLjvTipoPgto];LookUpFinalize[finalizeLookUpLjvTipoPgto];LookUpDisplayColumns[{\"DescTipoPgto\" : \"T"
            +"ipo de Pagamento\", \"LxIdTipoPgto\" : \"Lx Id Tipo Pgto\"}];LookUpColumns[{\"DescTipoPgto\" : true, \"LxIdTip"
            +"oPgto\" : false}];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO_NOVO.DESC_TIPO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo="System.String#DescTipoPgto#false##600##Tipo de Pagamento#0#true##::Loo" +
            "kUpLjvTipoPgto##false#false##LJV_TIPO_PGTO#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#IQueryable###tr" +
            "ue#false", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO_NOVO.DESC_TIPO_PGTO")]
        public string DescTipoPgtoNovo
        {
            get
            {
                return this._DescTipoPgtoNovo;
            }
            set
            {
                if (this._DescTipoPgtoNovo != value)
                {
                    this.ValidateProperty("DescTipoPgtoNovo", value);
                    this.RaiseDataMemberChanging("DescTipoPgtoNovo");
                    this._DescTipoPgtoNovo = value;                    
                    this.RaiseDataMemberChanged("DescTipoPgtoNovo");
                }
            }
        }
        private string _DescTipoPgtoNovo;
    
        // Being a non-nullable short, it is 0 on a new instance. Assigning 0 to a fresh object
        // therefore passes no equality check and raises no events. Its map entry marks it as a
        // foreign key into LJV_ADM_CARTAO, and precision 6:0 is recorded in FunctionalPoint.
        [DataMember(IsRequired = true, Name = "IdAdmCartao", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Adm Cartao", Description = "", Order = 3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domain"
            +"Name[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySe"
            +"quence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi"
            +"lter[false];LookUpName[LookUpLjvAdmCartaoPgtoAlt];LookUpTitle[Seleção de (Id Adm Cartao)];LookUpQuery[executeLoo"
            +"kUpLjvAdmCartaoPgtoAlt];LookUpFinalize[finalizeLookUpLjvAdmCartaoPgtoAlt];LookUpDisplayColumns[{\"CodAdmCartao\" "
            +": \"Codigo Administradora Cartão\", \"DescAdmCartao\" : \"Administradora de Cartão\", \"IdAdmCartao\" : \"Id Adm"
            +" Cartao\"}];LookUpColumns[{\"CodAdmCartao\" : true, \"DescAdmCartao\" : true, \"IdAdmCartao\" : false}];FilterD"
            +"ataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.ID_ADM_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo="Int16#IdAdmCartao#true##60##Id Adm Cartao#4#false##::LookUpLjvAdmCartaoPgtoAlt" +
            "##false#false##LJV_ADM_CARTAO#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#IQueryable#[IdCodTefBandeira,LxCo" +
            "dTefRede];IdCodTefBandeira[IdCodTefBandeira]##true#false", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.ID_ADM_CARTAO")]
        public short IdAdmCartao
        {
            get
            {
                return this._IdAdmCartao;
            }
            set
            {
                if (this._IdAdmCartao != value)
                {
                    this.ValidateProperty("IdAdmCartao", value);
                    this.RaiseDataMemberChanging("IdAdmCartao");
                    this._IdAdmCartao = value;                    
                    this.RaiseDataMemberChanged("IdAdmCartao");
                }
            }
        }
        private short _IdAdmCartao;
    
        // This is the value LoadParent filters the parent on. It is nullable even though its
        // DataMember is required and FunctionalPoint says IsNull[false]. Nullable != treats null
        // and 5 as different and 5 and 5 as equal, so only real changes raise events.
        // ExcludedAsFilter[true] sets it apart from most fields here, and its map entry is a
        // foreign key into LJV_ATENDIMENTO_PGTO.
        [DataMember(IsRequired = true, Name = "IdAtendimentoPgto", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Atendimento Pgto", Description = "", Order = 8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domain"
            +"Name[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySe"
            +"quence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi"
            +"lter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO];IsMeasure[f"
            +"alse]")]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO")]
        public Nullable<long> IdAtendimentoPgto
        {
            get
            {
                return this._IdAtendimentoPgto;
            }
            set
            {
                if (this._IdAtendimentoPgto != value)
                {
                    this.ValidateProperty("IdAtendimentoPgto", value);
                    this.RaiseDataMemberChanging("IdAtendimentoPgto");
                    this._IdAtendimentoPgto = value;                    
                    this.RaiseDataMemberChanged("IdAtendimentoPgto");
                }
            }
        }
        private Nullable<long> _IdAtendimentoPgto;
    
        // Its map entry is the only one in CreateMetaDataMaps with IsKey true, matching the key
        // named in the class FunctionalPoint Entities list. EntityUniqueKey, by contrast, is the
        // key of the publication view. As an int, it is 0 until assigned.
        [DataMember(IsRequired = true, Name = "IdAtendimentoPgtoAlteracao", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Atendimento Pgto Alteracao", Description = "", Order = 6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domain"
            +"Name[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySe"
            +"quence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF"
            +"ilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO_ALTERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO_ALTERACAO")]
        public int IdAtendimentoPgtoAlteracao
        {
            get
            {
                return this._IdAtendimentoPgtoAlteracao;
            }
            set
            {
                if (this._IdAtendimentoPgtoAlteracao != value)
                {
                    this.ValidateProperty("IdAtendimentoPgtoAlteracao", value);
                    this.RaiseDataMemberChanging("IdAtendimentoPgtoAlteracao");
                    this._IdAtendimentoPgtoAlteracao = value;                    
                    this.RaiseDataMemberChanged("IdAtendimentoPgtoAlteracao");
                }
            }
        }
        private int _IdAtendimentoPgtoAlteracao;
    
        // Holds the original payment type as a byte, so values range from 0 to 255 and the field
        // is 0 until set. AutoGenerateField false keeps it out of generated displays, while
        // DescTipoPgto shows the matching text. Its map entry is a foreign key into LJV_TIPO_PGTO
        // through the LJV_TIPO_PGTO relation.
        [DataMember(IsRequired = true, Name = "LxIdTipoPgto", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Lx Id Tipo Pgto", Description = "", Order = 3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domain"
            +"Name[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySe"
            +"quence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi"
            +"lter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO")]
        public byte LxIdTipoPgto
        {
            get
            {
                return this._LxIdTipoPgto;
            }
            set
            {
                if (this._LxIdTipoPgto != value)
                {
                    this.ValidateProperty("LxIdTipoPgto", value);
                    this.RaiseDataMemberChanging("LxIdTipoPgto");
                    this._LxIdTipoPgto = value;                    
                    this.RaiseDataMemberChanged("LxIdTipoPgto");
                }
            }
        }
        private byte _LxIdTipoPgto;
    
        // A nullable byte, so it can stay null while the new payment type is unset, unlike the
        // non-nullable original type above. It carries the LookUpLjvTipoPgto lookup, and its map
        // entry uses the LJV_TIPO_PGTO_NOVO relation, which keeps it apart from the original type
        // even though both point at LJV_TIPO_PGTO.
        [DataMember(IsRequired = false, Name = "LxIdTipoPgtoNovo", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Lx Id Tipo Pgto Novo", Description = "", Order = 3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domain"
            +"Name[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySe"
            +"quence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi"
            +"lter[true];LookUpName[LookUpLjvTipoPgto];LookUpTitle[Seleção de (Lx Id Tipo Pgto Novo)];LookUpQuery[executeLook"
            +"UpLjvTipoPgto];LookUpFinalize[finalizeLookUpLjvTipoPgto];LookUpDisplayColumns[{\"DescTipoPgto\" : \"Tipo d"
            +"e Pagamento\", \"LxIdTipoPgto\" : \"Lx Id Tipo Pgto\"}];LookUpColumns[{\"DescTipoPgto\" : true, \"LxIdTipoPgto"
            +"\" : false}];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO_NOVO.LX_ID_TIPO_PGTO];IsMeasure[fals"
            +"e]")]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo="Byte#LxIdTipoPgto#true##30##Lx Id Tipo Pgto#2#false##::LookUpLjvTipoPgto" +
            "##false#false##LJV_TIPO_PGTO#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#IQueryable###true#false", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO_NOVO.LX_ID_TIPO_PGTO")]
        public Nullable<byte> LxIdTipoPgtoNovo
        {
            get
            {
                return this._LxIdTipoPgtoNovo;
            }
            set
            {
                if (this._LxIdTipoPgtoNovo != value)
                {
                    this.ValidateProperty("LxIdTipoPgtoNovo", value);
                    this.RaiseDataMemberChanging("LxIdTipoPgtoNovo");
                    this._LxIdTipoPgtoNovo = value;                    
                    this.RaiseDataMemberChanged("LxIdTipoPgtoNovo");
                }
            }
        }
        private Nullable<byte> _LxIdTipoPgtoNovo;
    
        // The reason text is capped at 60 characters by BeltaroStringLength and is marked editable
        // in FunctionalPoint, unlike most of the payment detail fields. It maps to the
        // MOTIVO_ALTERACAO column.
        [DataMember(IsRequired = false, Name = "MotivoAlteracao", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [BeltaroStringLength(60)]
        [DisplayAttribute(Name = "Motivo Alteração", Description = "", Order = 7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domain"
            +"Name[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySe"
            +"quence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal"
            +"se];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.MOTIVO_ALTERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.MOTIVO_ALTERACAO")]
        public string MotivoAlteracao
        {
            get
            {
                return this._MotivoAlteracao;
            }
            set
            {
                if (this._MotivoAlteracao != value)
                {
                    this.ValidateProperty("MotivoAlteracao", value);
                    this.RaiseDataMemberChanging("MotivoAlteracao");
                    this._MotivoAlteracao = value;                    
                    this.RaiseDataMemberChanged("MotivoAlteracao");
                }
            }
        }
        private string _MotivoAlteracao;
    
        // Shown as the approval number, this field maps to NSU_TEF and is kept as a string, so
        // leading zeros are preserved exactly as assigned.
        [DataMember(IsRequired = false, Name = "NsuTef", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Nº de Aprovação", Description = "", Order = 8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainNam"
            +"e[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequ"
            +"ence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal"
            +"se];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.NSU_TEF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.NSU_TEF")]
        public string NsuTef
        {
            get
            {
                return this._NsuTef;
            }
            set
            {
                if (this._NsuTef != value)
                {
                    this.ValidateProperty("NsuTef", value);
                    this.RaiseDataMemberChanging("NsuTef");
                    this._NsuTef = value;                    
                    this.RaiseDataMemberChanged("NsuTef");
                }
            }
        }
        private string _NsuTef;
    
        // Shown as the document number, this field is stored as text in NUMERO_TITULO and is
        // marked not editable in FunctionalPoint.
        [DataMember(IsRequired = false, Name = "NumeroTitulo", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Nº do Título", Description = "", Order = 9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainNam"
            +"e[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequ"
            +"ence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal"
            +"se];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.NUMERO_TITULO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.NUMERO_TITULO")]
        public string NumeroTitulo
        {
            get
            {
                return this._NumeroTitulo;
            }
            set
            {
                if (this._NumeroTitulo != value)
                {
                    this.ValidateProperty("NumeroTitulo", value);
                    this.RaiseDataMemberChanging("NumeroTitulo");
                    this._NumeroTitulo = value;                    
                    this.RaiseDataMemberChanged("NumeroTitulo");
                }
            }
        }
        private string _NumeroTitulo;
    
        // The instalment count is a nullable short, so null stays distinct from 0. A change from
        // null to 0 passes the equality check and raises both notifications.
        [DataMember(IsRequired = false, Name = "ParcelasCartao", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Qtde. Parcelas", Description = "", Order = 10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainNam"
            +"e[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequ"
            +"ence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal"
            +"se];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.PARCELAS_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.PARCELAS_CARTAO")]
        public Nullable<short> ParcelasCartao
        {
            get
            {
                return this._ParcelasCartao;
            }
            set
            {
                if (this._ParcelasCartao != value)
                {
                    this.ValidateProperty("ParcelasCartao", value);
                    this.RaiseDataMemberChanging("ParcelasCartao");
                    this._ParcelasCartao = value;                    
                    this.RaiseDataMemberChanged("ParcelasCartao");
                }
            }
        }
        private Nullable<short> _ParcelasCartao;
    
        // Decimal equality ignores scale, so replacing 10.5m with 10.50m counts as no change: the
        // setter returns early and the stored scale stays as before. DataFormatString N2 applies
        // only to display, not to the stored value.
        [DataMember(IsRequired = false, Name = "Valor", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Valor", Description = "", Order = 11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domai"
            +"nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];Orde"
            +"rBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclude"
            +"dAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.VALOR")]
        public Nullable<decimal> Valor
        {
            get
            {
                return this._Valor;
            }
            set
            {
                if (this._Valor != value)
                {
                    this.ValidateProperty("Valor", value);
                    this.RaiseDataMemberChanging("Valor");
                    this._Valor = value;                    
                    this.RaiseDataMemberChanged("Valor");
                }
            }
        }
        private Nullable<decimal> _Valor;
    
        // DateTime equality compares ticks and ignores Kind, so assigning the same instant with a
        // different Kind is treated as no change and keeps the old Kind. The DataFormatString d
        // shows the date part only.
        [DataMember(IsRequired = false, Name = "Vencimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Vencimento", Description = "", Order = 12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainNam"
            +"e[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySeq"
            +"uence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi"
            +"lter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.VENCIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.VENCIMENTO")]
        public Nullable<System.DateTime> Vencimento
        {
            get
            {
                return this._Vencimento;
            }
            set
            {
                if (this._Vencimento != value)
                {
                    this.ValidateProperty("Vencimento", value);
                    this.RaiseDataMemberChanging("Vencimento");
                    this._Vencimento = value;                    
                    this.RaiseDataMemberChanged("Vencimento");
                }
            }
        }
        private Nullable<System.DateTime> _Vencimento;

        #endregion
        #region Navigation Property Definitions
        
        // Unlike the other members, this is an auto-property, so assigning it runs no validation
        // and raises no notifications. The association on ConferenciaVendaAtendimentoLoja uses it
        // as this side's key and matches it against the parent's EntityUniqueKey.
        [DataMember(IsRequired = false, Name = "EntityParentUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Guid EntityParentUniqueKey
        {
            get;

            set;
        }
    
        [DataMember(IsRequired = false, Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [KeyAttribute()]
        public System.Guid EntityUniqueKey
        {
            // The key is created lazily. The first read that finds the field reported empty by
            // IsNullOrEmpty stores a new Guid, and later reads return that same value. This
            // generation writes the field directly, so it raises no change notifications. An
            // unread instance therefore has no key fixed until something first asks for it.
            get
            {
                if (this._entityUniqueKey.IsNullOrEmpty())
                    this._entityUniqueKey = System.Guid.NewGuid();
                return this._entityUniqueKey;
            }
            set
            {
                // The check compares against the backing field, not the getter, so assigning a key
                // never triggers generation of a throwaway Guid first.
                if (this._entityUniqueKey != value)
                {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;                    
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
        private System.Guid _entityUniqueKey;
    
        // IncludeAttribute lets the associated parent be sent along with this entity, and the
        // association binds EntityParentUniqueKey here to EntityUniqueKey on the parent, marked as
        // the foreign key side. XmlIgnore and SoapIgnore keep the parent out of XML and SOAP
        // serialization, while DataMember keeps it in the data contract.
        [DataMember(EmitDefaultValue = true, IsRequired = false, Name = "ConferenciaVendaAtendimentoLoja")]
        [XmlAttribute]
        [IncludeAttribute()]
        [AssociationAttribute("FK_ConferenciaVendaAtendimentoLoja_LjvAtendimentoPgtoAlteracao", "EntityParentUniqueKey", "Ent"
            +"ityUniqueKey", IsForeignKey=true)]
        [DisplayAttribute(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        public ConferenciaVendaAtendimentoLoja ConferenciaVendaAtendimentoLoja
        {
            get
            {
                return this._ConferenciaVendaAtendimentoLoja;
            }
            set
            {
                // The comparison is by reference, so assigning an equal but distinct instance
                // still raises PropertyChanged. Unlike the scalar setters, this path runs no
                // ValidateProperty and no changing notice.
                if ((ReferenceEquals(this._ConferenciaVendaAtendimentoLoja, value) != true))
                {
                    this._ConferenciaVendaAtendimentoLoja = value;
                    // The notification is raised under the property's own name.
                    this.RaisePropertyChanged("ConferenciaVendaAtendimentoLoja");
                }
            }
        }
        private ConferenciaVendaAtendimentoLoja _ConferenciaVendaAtendimentoLoja;

        #endregion
        #region DataContract Serialization
         
        // Takes the list built by the base class and makes sure it holds a map for
        // LJV_ATENDIMENTO_PGTO_ALTERACAO, then appends sixteen property entries to that map. The
        // four description and card code properties get no entry. The returned list keeps every
        // map the base produced, so callers see both the base maps and this set's map.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData map;
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            
            // The map is found by its qualified set name. FirstOrDefault takes the first match if
            // the base returned several, or null if it returned none.
            map = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO").FirstOrDefault();
            
            if (map == null)
            {
                // A new map is created only when the base supplied none for this set. It is typed
                // to the generated LJV_ATENDIMENTO_PGTO_ALTERACAO class, with CheckExistence set
                // to false, and it is added to the list before its properties are filled, so the
                // entries below reach it through the same reference.
                map = new EdmEntityMetaData();
                map.CheckExistence = false;
                map.EdmEntityType = typeof(LJV_ATENDIMENTO_PGTO_ALTERACAO);
                map.QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO"; // Define o Qualifier para esse EntySetName
                maps.Add(map);
            }

                    // Every entry names the property as Source, the column as Target and the
                    // owning or referenced set. The entries are appended whether the map came from
                    // the base or was just created. Plain columns of this set carry IsFK false and
                    // the set's own RelationPropertyName.
                    map.PropertiesMap.Add(
                        new EdmEntityPropertydMap
                    {
                        EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.BANCO",
                        Source = "Banco",
                        Target = "BANCO",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO",
                        RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO",
                    }
                    );
                    map.PropertiesMap.Add(
                        new EdmEntityPropertydMap
                    {
                        EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.VALOR",
                        Source = "Valor",
                        Target = "VALOR",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO",
                        RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO",
                    }
                    );
                    map.PropertiesMap.Add(
                        new EdmEntityPropertydMap
                    {
                        EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.AGENCIA",
                        Source = "Agencia",
                        Target = "AGENCIA",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO",
                        RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO",
                    }
                    );
                    map.PropertiesMap.Add(
                        new EdmEntityPropertydMap
                    {
                        EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.NSU_TEF",
                        Source = "NsuTef",
                        Target = "NSU_TEF",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO",
                        RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO",
                    }
                    );
                    map.PropertiesMap.Add(
                        new EdmEntityPropertydMap
                    {
                        EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.CPF_CNPJ",
                        Source = "CpfCnpj",
                        Target = "CPF_CNPJ",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO",
                        RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO",
                    }
                    );
                    map.PropertiesMap.Add(
                        new EdmEntityPropertydMap
                    {
                        EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.VENCIMENTO",
                        Source = "Vencimento",
                        Target = "VENCIMENTO",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO",
                        RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO",
                    }
                    );
                    map.PropertiesMap.Add(
                        new EdmEntityPropertydMap
                    {
                        EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.CHEQUE_DIGITO",
                        Source = "ChequeDigito",
                        Target = "CHEQUE_DIGITO",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO",
                        RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO",
                    }
                    );
                    map.PropertiesMap.Add(
                        new EdmEntityPropertydMap
                    {
                        EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.NUMERO_TITULO",
                        Source = "NumeroTitulo",
                        Target = "NUMERO_TITULO",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO",
                        RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO",
                    }
                    );
                    map.PropertiesMap.Add(
                        new EdmEntityPropertydMap
                    {
                        EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.CONTA_CORRENTE",
                        Source = "ContaCorrente",
                        Target = "CONTA_CORRENTE",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO",
                        RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO",
                    }
                    );
                    map.PropertiesMap.Add(
                        new EdmEntityPropertydMap
                    {
                        EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.PARCELAS_CARTAO",
                        Source = "ParcelasCartao",
                        Target = "PARCELAS_CARTAO",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO",
                        RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO",
                    }
                    );
                    map.PropertiesMap.Add(
                        new EdmEntityPropertydMap
                    {
                        EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.MOTIVO_ALTERACAO",
                        Source = "MotivoAlteracao",
                        Target = "MOTIVO_ALTERACAO",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO",
                        RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO",
                    }
                    );
                    // Foreign key entries differ from plain ones: IsFK is true, TargetKeyName is
                    // empty, and QualifiedEntitySetName and RelationPropertyName name the
                    // referenced set. Here IdAdmCartao points at LJV_ADM_CARTAO.
                    map.PropertiesMap.Add(
                        new EdmEntityPropertydMap
                    {
                        EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.ID_ADM_CARTAO",
                        Source = "IdAdmCartao",
                        Target = "ID_ADM_CARTAO",
                        TargetKeyName = "",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = true,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO",
                        RelationPropertyName = "LJV_ADM_CARTAO",
                    }
                    );
                    // This is the only entry with IsKey true, and it identifies rows of this set
                    // by ID_ATENDIMENTO_PGTO_ALTERACAO.
                    map.PropertiesMap.Add(
                        new EdmEntityPropertydMap
                    {
                        EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO_ALTERACAO",
                        Source = "IdAtendimentoPgtoAlteracao",
                        Target = "ID_ATENDIMENTO_PGTO_ALTERACAO",
                        TargetKeyName = "",
                        NoUpdatable = false,
                        IsKey = true,
                        IsFK = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO",
                        RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO",
                    }
                    );
                    // This entry and the next both target LX_ID_TIPO_PGTO in LJV_TIPO_PGTO. They
                    // differ only in EdmKey, Source and RelationPropertyName, and those three
                    // fields are what tell the original type from the new one.
                    map.PropertiesMap.Add(
                        new EdmEntityPropertydMap
                    {
                        EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO",
                        Source = "LxIdTipoPgto",
                        Target = "LX_ID_TIPO_PGTO",
                        TargetKeyName = "",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = true,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO",
                        RelationPropertyName = "LJV_TIPO_PGTO",
                    }
                    );
                    // The new type's entry uses RelationPropertyName LJV_TIPO_PGTO_NOVO, matching
                    // the alias that the class FunctionalPoint maps to LJV_TIPO_PGTO. Its Source
                    // is the nullable LxIdTipoPgtoNovo.
                    map.PropertiesMap.Add(
                        new EdmEntityPropertydMap
                    {
                        EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO_NOVO.LX_ID_TIPO_PGTO",
                        Source = "LxIdTipoPgtoNovo",
                        Target = "LX_ID_TIPO_PGTO",
                        TargetKeyName = "",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = true,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO",
                        RelationPropertyName = "LJV_TIPO_PGTO_NOVO",
                    }
                    );
                    // Links this record to its LJV_ATENDIMENTO_PGTO row through IdAtendimentoPgto.
                    // This is the same value that LoadParent uses to find the parent conference
                    // record.
                    map.PropertiesMap.Add(
                        new EdmEntityPropertydMap
                    {
                        EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO",
                        Source = "IdAtendimentoPgto",
                        Target = "ID_ATENDIMENTO_PGTO",
                        TargetKeyName = "",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = true,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO",
                        RelationPropertyName = "LJV_ATENDIMENTO_PGTO",
                    }
                    );
            // The whole list is returned, base maps included, with this set's map now holding the
            // sixteen entries above.
            return maps;
        }
        #endregion

        // Its name matches the LookUpLjvTipoPgto lookup named on DescTipoPgtoNovo and
        // LxIdTipoPgtoNovo. The query is passed by ref, so the filter below replaces the caller's
        // query variable rather than a local copy.
        public static void OnLookingUpLookUpLjvTipoPgto(ref IQueryable<LookUpLjvTipoPgto> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // The type codes 7, 9, 22 and 23 are dropped from the choices. Where only composes
            // onto the query, so it stays deferred and runs where the source is evaluated. For
            // source rows with codes 1, 7, 22 and 30, only 1 and 30 remain.
            searchDefinition = searchDefinition.Where(f => f.LxIdTipoPgto != 7 &&
                                                           f.LxIdTipoPgto != 9 &&
                                                           f.LxIdTipoPgto != 22 &&
                                                           f.LxIdTipoPgto != 23);
        }
    }
}
