/*
 * Holds one LNF_NOTA_FISCAL_PAGAMENTO row as a bindable entity and ties it to its
 * LnfNotaFiscalSaida parent. Every data property setter follows one pattern: skip when the value
 * is unchanged, otherwise call ValidateProperty, then RaiseDataMemberChanging, store the value,
 * and call RaiseDataMemberChanged. LoadParent reads IdNotaFiscalSaida, turns it into a serialized
 * search, and asks NotaFiscalSaidaDomainService for the parent, which it stores in the
 * LnfNotaFiscalSaida navigation property. CreateMetaDataMaps extends the base metadata list with
 * the property-to-column map for this entity set. Three read-only *Name properties turn coded
 * values into display text through dictionaries from the Domains classes, recomputing on every
 * read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    /// <summary>
    /// There are no comments for Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamento in the schema.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalPagamento")]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_PAGAMENTO.ID_LNF_NOTA_FISCAL_PAGAMENTO", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Pagamentos];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_PAGAMENTO_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_PAGAMENTO];EntityRelations[LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_PFJ_ENDERECO(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO1(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO2(TBC_PFJ_ENDERECO)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL)];EdmParentEntityName[LNF_NOTA_FISCAL_SAIDA];IsIQueryable[true]")]
    public class LnfNotaFiscalPagamento : Entity
    {
        // Fills LnfNotaFiscalSaida by querying the context for the row whose IdNotaFiscalSaida
        // equals this entity's IdNotaFiscalSaida. The criteria are built as a one-entry list of
        // EntitySearch and serialized to a string, because the context method takes its filter as
        // text. The current IdNotaFiscalSaida is read at call time, so set it before calling. The
        // result replaces any parent already held, including with null when nothing matches.
        public void LoadParent(NotaFiscalSaidaDomainService context)
        {
            // Holds every search block sent to the context. Only one block is added, so the filter
            // has a single condition.
            List<EntitySearch> entitySearchs = new List<EntitySearch>();
            
            // Names the entity type searched. The three expressions added below apply to this
            // entity.
            EntitySearch criteriaParentEntity = new EntitySearch("LnfNotaFiscalSaida");
            // The Name, Operator and Value expressions form one comparison together. All three are
            // needed for a complete condition.
            criteriaParentEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Name, "IdNotaFiscalSaida"));
            criteriaParentEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // Passes the nullable IdNotaFiscalSaida as it stands. For example, with
            // IdNotaFiscalSaida = 42 the block reads "IdNotaFiscalSaida == 42". A null id is
            // passed on unchanged as the value.
            criteriaParentEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdNotaFiscalSaida));
            entitySearchs.Add(criteriaParentEntity);
            
            // SerializationManager converts the criteria list to the string form that
            // GetLnfNotaFiscalSaidaByEntitySearchNoAssociations takes as its first argument.
            var criteria = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchs);
            
            // The second argument is an empty string. Select(r => r) returns each row unchanged.
            // FirstOrDefault keeps the first match or gives null when the query is empty. The
            // assignment goes through the LnfNotaFiscalSaida setter, so property-changed is raised
            // only when the reference differs.
            this.LnfNotaFiscalSaida = context.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(criteria, string.Empty).Select(r => r).FirstOrDefault();
        }

        // Returns this entity in a new list of one item. The method is virtual, so a derived class
        // can override it to add more objects to the flattened set. Callers get a fresh list on
        // each call, so changing it does not affect the entity.
        public virtual List<object> GetFlatEntities()
        {
            List<object> res = new List<object>();
            res.Add(this);
            return res;
        }
        /// <summary>
        /// Metodo criado para que as classes filhas reescrevam o metodo e facam a reinicializacao de variaveis de instancia de sua estrutura de composição quando necessario.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        // Backing field for CnpjCredenciadoraCartao. The attributes limit it to 14 characters and
        // allow null.
        private string _CnpjCredenciadoraCartao;
        /// <summary>
        /// There are no comments for Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamento.CnpjCredenciadoraCartao in the schema.
        /// </summary>
        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.CNPJ_CREDENCIADORA_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(
            IsSuggestion = false, 
            LookUpInfo = @"", 
            EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.CNPJ_CREDENCIADORA_CARTAO")]
        [DataMember(Name = "CnpjCredenciadoraCartao", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "Cnpj da Instituição de Pagamento", 
            Description = "", 
            Order = 1, 
            AutoGenerateField = true, 
            GroupName = "", 
            ResourceType = null)]
        [BeltaroStringLength(14)]
        public string CnpjCredenciadoraCartao
        {
            get
            {
                return this._CnpjCredenciadoraCartao;
            }
            set
            {
                // String != compares by value. Assigning the same text again skips validation and
                // both notifications. Null and empty are treated as different values.
                if ((_CnpjCredenciadoraCartao != value))
                {
                    // Validation runs on the incoming value before any notification or store, so
                    // it checks the new text and not the old one.
                    ValidateProperty("CnpjCredenciadoraCartao", value);
                    // The changing notice goes out while the field still holds the old value.
                    // Listeners that read the property here see the previous text.
                    RaiseDataMemberChanging("CnpjCredenciadoraCartao");
                    _CnpjCredenciadoraCartao = value;
                    // The changed notice follows the store, so listeners see the new value.
                    RaiseDataMemberChanged("CnpjCredenciadoraCartao");
                }
            }
        }
        // Backing field for DescMeioPagamento. The attributes limit it to 60 characters and allow
        // null.
        private string _DescMeioPagamento;
        /// <summary>
        /// There are no comments for Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamento.DescMeioPagamento in the schema.
        /// </summary>
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.DESC_MEIO_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(
            IsSuggestion = false, 
            LookUpInfo = @"", 
            EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.DESC_MEIO_PAGAMENTO")]
        [DataMember(Name = "DescMeioPagamento", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "Descrição do Meio de Pagamento", 
            Description = "", 
            Order = 2, 
            AutoGenerateField = true, 
            GroupName = "", 
            ResourceType = null)]
        [BeltaroStringLength(60)]
        public string DescMeioPagamento
        {
            get
            {
                return this._DescMeioPagamento;
            }
            set
            {
                // Value comparison on strings. Reassigning the current description raises nothing
                // and skips ValidateProperty.
                if ((_DescMeioPagamento != value))
                {
                    // Follows the same validate, changing, store, changed order as every data
                    // property here. Keep that order if you edit any one of them.
                    ValidateProperty("DescMeioPagamento", value);
                    RaiseDataMemberChanging("DescMeioPagamento");
                    _DescMeioPagamento = value;
                    RaiseDataMemberChanged("DescMeioPagamento");
                }
            }
        }
        // Backing field for the key. The metadata map below marks it with IsKey, and the attribute
        // flags it as automatically sequenced. Its default before assignment is 0.
        private int _IdLnfNotaFiscalPagamento;
        /// <summary>
        /// There are no comments for Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamento.IdLnfNotaFiscalPagamento in the schema.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.ID_LNF_NOTA_FISCAL_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(
            IsSuggestion = false, 
            LookUpInfo = @"", 
            EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.ID_LNF_NOTA_FISCAL_PAGAMENTO")]
        [DataMember(IsRequired = true, Name = "IdLnfNotaFiscalPagamento", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "Id Lnf Nota Fiscal Pagamento", 
            Description = "", 
            Order = 2, 
            AutoGenerateField = true, 
            GroupName = "", 
            ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int IdLnfNotaFiscalPagamento
        {
            get
            {
                return this._IdLnfNotaFiscalPagamento;
            }
            set
            {
                // Integer comparison. Setting 0 on a new entity whose field is already 0 skips
                // validation and notifications.
                if ((_IdLnfNotaFiscalPagamento != value))
                {
                    ValidateProperty("IdLnfNotaFiscalPagamento", value);
                    RaiseDataMemberChanging("IdLnfNotaFiscalPagamento");
                    _IdLnfNotaFiscalPagamento = value;
                    RaiseDataMemberChanged("IdLnfNotaFiscalPagamento");
                }
            }
        }
        // Nullable backing field for IdNotaFiscalEntrada. It is mapped as a foreign key to
        // LNF_NOTA_FISCAL_ENTRADA in CreateMetaDataMaps, but no navigation property for that
        // entity exists in this class.
        private Nullable<long> _IdNotaFiscalEntrada;
        /// <summary>
        /// There are no comments for Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamento.IdNotaFiscalEntrada in the schema.
        /// </summary>
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(
            IsSuggestion = false, 
            LookUpInfo = @"", 
            EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
        [DataMember(Name = "IdNotaFiscalEntrada", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "Id Nota Fiscal Entrada", 
            Description = "", 
            Order = 14, 
            AutoGenerateField = true, 
            GroupName = "", 
            ResourceType = null)]
        public Nullable<long> IdNotaFiscalEntrada
        {
            get
            {
                return this._IdNotaFiscalEntrada;
            }
            set
            {
                // The lifted != on Nullable<long> treats null == null as equal and null versus any
                // number as different. Clearing an id that is already null does nothing, while
                // clearing a set id raises both notifications.
                if ((_IdNotaFiscalEntrada != value))
                {
                    ValidateProperty("IdNotaFiscalEntrada", value);
                    RaiseDataMemberChanging("IdNotaFiscalEntrada");
                    _IdNotaFiscalEntrada = value;
                    RaiseDataMemberChanged("IdNotaFiscalEntrada");
                }
            }
        }
        // Nullable backing field for IdNotaFiscalSaida. LoadParent filters on this value, and the
        // association attribute on LnfNotaFiscalSaida pairs the two by this name.
        private Nullable<long> _IdNotaFiscalSaida;
        /// <summary>
        /// There are no comments for Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamento.IdNotaFiscalSaida in the schema.
        /// </summary>
        [FunctionalPoint("Precision[24:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(
            IsSuggestion = false, 
            LookUpInfo = @"", 
            EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA")]
        [DataMember(Name = "IdNotaFiscalSaida", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "Id Nota Fiscal Saida", 
            Description = "", 
            Order = 9, 
            AutoGenerateField = true, 
            GroupName = "", 
            ResourceType = null)]
        public Nullable<long> IdNotaFiscalSaida
        {
            get
            {
                return this._IdNotaFiscalSaida;
            }
            set
            {
                // Same lifted comparison as IdNotaFiscalEntrada. Changing this id does not clear
                // or reload LnfNotaFiscalSaida; call LoadParent again to fetch the matching
                // parent.
                if ((_IdNotaFiscalSaida != value))
                {
                    ValidateProperty("IdNotaFiscalSaida", value);
                    RaiseDataMemberChanging("IdNotaFiscalSaida");
                    _IdNotaFiscalSaida = value;
                    RaiseDataMemberChanged("IdNotaFiscalSaida");
                }
            }
        }
        // Backing field for the two-character code in domain LX_BANDEIRA_OPERADORA_CARTAO.
        // LxBandeiraOperadoraCartaoName looks this value up to get its display text.
        private string _LxBandeiraOperadoraCartao;
        /// <summary>
        /// There are no comments for Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamento.LxBandeiraOperadoraCartao in the schema.
        /// </summary>
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_BANDEIRA_OPERADORA_CARTAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LX_BANDEIRA_OPERADORA_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(
            IsSuggestion = false, 
            LookUpInfo = @"", 
            EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LX_BANDEIRA_OPERADORA_CARTAO")]
        [DataMember(IsRequired = true, Name = "LxBandeiraOperadoraCartao", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "Bandeira da Operadora de Cartão", 
            Description = "", 
            Order = 3, 
            AutoGenerateField = true, 
            GroupName = "", 
            ResourceType = null)]
        [BeltaroStringLength(2)]
        public string LxBandeiraOperadoraCartao
        {
            get
            {
                return this._LxBandeiraOperadoraCartao;
            }
            set
            {
                // Storing a new code does not touch _lxBandeiraOperadoraCartaoName. The name
                // property recomputes from this code on its next read.
                if ((_LxBandeiraOperadoraCartao != value))
                {
                    ValidateProperty("LxBandeiraOperadoraCartao", value);
                    RaiseDataMemberChanging("LxBandeiraOperadoraCartao");
                    _LxBandeiraOperadoraCartao = value;
                    RaiseDataMemberChanged("LxBandeiraOperadoraCartao");
                }
            }
        }
        // Backing field for the two-character code in domain LX_FORMA_PAGAMENTO_NFE.
        // LxFormaPagamentoNfeName translates it on read.
        private string _LxFormaPagamentoNfe;
        /// <summary>
        /// There are no comments for Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamento.LxFormaPagamentoNfe in the schema.
        /// </summary>
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_FORMA_PAGAMENTO_NFE];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE];IsMeasure[false]")]
        [BeltaroPublicationField(
            IsSuggestion = false, 
            LookUpInfo = @"", 
            EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE")]
        [DataMember(IsRequired = true, Name = "LxFormaPagamentoNfe", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "Meio de Pagamento", 
            Description = "", 
            Order = 4, 
            AutoGenerateField = true, 
            GroupName = "", 
            ResourceType = null)]
        [BeltaroStringLength(2)]
        public string LxFormaPagamentoNfe
        {
            get
            {
                return this._LxFormaPagamentoNfe;
            }
            set
            {
                // Value comparison on strings, as in the other string setters. The paired name
                // property is not notified here.
                if ((_LxFormaPagamentoNfe != value))
                {
                    ValidateProperty("LxFormaPagamentoNfe", value);
                    RaiseDataMemberChanging("LxFormaPagamentoNfe");
                    _LxFormaPagamentoNfe = value;
                    RaiseDataMemberChanged("LxFormaPagamentoNfe");
                }
            }
        }
        // Nullable short code from domain LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO. It is turned into a
        // string key with ToString when its name is looked up.
        private Nullable<short> _LxTipoIntegracaoPagamentoCartao;
        /// <summary>
        /// There are no comments for Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamento.LxTipoIntegracaoPagamentoCartao in the schema.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(
            IsSuggestion = false, 
            LookUpInfo = @"", 
            EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO")]
        [DataMember(Name = "LxTipoIntegracaoPagamentoCartao", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "Tipo de Integração para Pagamento", 
            Description = "", 
            Order = 5, 
            AutoGenerateField = true, 
            GroupName = "", 
            ResourceType = null)]
        public Nullable<short> LxTipoIntegracaoPagamentoCartao
        {
            get
            {
                return this._LxTipoIntegracaoPagamentoCartao;
            }
            set
            {
                // Lifted short comparison. Null to null is a no-op, while null to a number or a
                // number to null raises both notifications.
                if ((_LxTipoIntegracaoPagamentoCartao != value))
                {
                    ValidateProperty("LxTipoIntegracaoPagamentoCartao", value);
                    RaiseDataMemberChanging("LxTipoIntegracaoPagamentoCartao");
                    _LxTipoIntegracaoPagamentoCartao = value;
                    RaiseDataMemberChanged("LxTipoIntegracaoPagamentoCartao");
                }
            }
        }
        // Backing field for NumeroAutorizacaoCartao. The attributes limit it to 20 characters and
        // allow null.
        private string _NumeroAutorizacaoCartao;
        /// <summary>
        /// There are no comments for Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamento.NumeroAutorizacaoCartao in the schema.
        /// </summary>
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.NUMERO_AUTORIZACAO_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(
            IsSuggestion = false, 
            LookUpInfo = @"", 
            EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.NUMERO_AUTORIZACAO_CARTAO")]
        [DataMember(Name = "NumeroAutorizacaoCartao", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "Número de Autorização da Operação com Cartão", 
            Description = "", 
            Order = 6, 
            AutoGenerateField = true, 
            GroupName = "", 
            ResourceType = null)]
        [BeltaroStringLength(20)]
        public string NumeroAutorizacaoCartao
        {
            get
            {
                return this._NumeroAutorizacaoCartao;
            }
            set
            {
                // Value comparison on strings. An unchanged authorization number is not validated
                // again.
                if ((_NumeroAutorizacaoCartao != value))
                {
                    ValidateProperty("NumeroAutorizacaoCartao", value);
                    RaiseDataMemberChanging("NumeroAutorizacaoCartao");
                    _NumeroAutorizacaoCartao = value;
                    RaiseDataMemberChanged("NumeroAutorizacaoCartao");
                }
            }
        }
        // Nullable decimal backing field. The attribute gives precision 15 with 2 decimals and
        // display format N2.
        private Nullable<decimal> _ValorPagamento;
        /// <summary>
        /// There are no comments for Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamento.ValorPagamento in the schema.
        /// </summary>
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.VALOR_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(
            IsSuggestion = false, 
            LookUpInfo = @"", 
            EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.VALOR_PAGAMENTO")]
        [DataMember(Name = "ValorPagamento", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "Valor do Pagamento", 
            Description = "", 
            Order = 7, 
            AutoGenerateField = true, 
            GroupName = "", 
            ResourceType = null)]
        public Nullable<decimal> ValorPagamento
        {
            get
            {
                return this._ValorPagamento;
            }
            set
            {
                // Decimal equality compares numeric value, not scale. Assigning 10.00m when 10.0m
                // is stored counts as equal, so nothing happens and the stored scale stays 10.0.
                if ((_ValorPagamento != value))
                {
                    ValidateProperty("ValorPagamento", value);
                    RaiseDataMemberChanging("ValorPagamento");
                    _ValorPagamento = value;
                    RaiseDataMemberChanged("ValorPagamento");
                }
            }
        }
        // Nullable decimal backing field for ValorTroco, with the same 15:2 precision and N2
        // format as ValorPagamento.
        private Nullable<decimal> _ValorTroco;
        /// <summary>
        /// There are no comments for Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamento.ValorTroco in the schema.
        /// </summary>
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.VALOR_TROCO];IsMeasure[false]")]
        [BeltaroPublicationField(
            IsSuggestion = false, 
            LookUpInfo = @"", 
            EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.VALOR_TROCO")]
        [DataMember(Name = "ValorTroco", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "Valor do Troco", 
            Description = "", 
            Order = 8, 
            AutoGenerateField = true, 
            GroupName = "", 
            ResourceType = null)]
        public Nullable<decimal> ValorTroco
        {
            get
            {
                return this._ValorTroco;
            }
            set
            {
                // Same numeric comparison as ValorPagamento. For example, 0m and 0.00m are equal,
                // so switching between them raises nothing.
                if ((_ValorTroco != value))
                {
                    ValidateProperty("ValorTroco", value);
                    RaiseDataMemberChanging("ValorTroco");
                    _ValorTroco = value;
                    RaiseDataMemberChanged("ValorTroco");
                }
            }
        }
        // Holds the loaded parent. LoadParent sets it, and the association pairs it with
        // IdNotaFiscalSaida, but nothing in this class keeps the two in step.
        private LnfNotaFiscalSaida _LnfNotaFiscalSaida;
        /// <summary>
        /// There are no comments for Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida.LnfNotaFiscalSaida in the schema.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        [DataMember(Name = "LnfNotaFiscalSaida", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute(
            "FK_LnfNotaFiscalSaida_LnfNotaFiscalPagamento", 
            "IdNotaFiscalSaida", 
            "IdNotaFiscalSaida", 
            IsForeignKey = true)]
        public LnfNotaFiscalSaida LnfNotaFiscalSaida
        {
            get
            {
                return this._LnfNotaFiscalSaida;
            }
            set
            {
                // Unlike the data properties, this setter calls neither ValidateProperty nor the
                // changing/changed data-member pair. It raises only RaisePropertyChanged.
                if ((_LnfNotaFiscalSaida != value))
                {
                    // Assigning a parent does not write its id into IdNotaFiscalSaida. Set the id
                    // separately when the link must persist.
                    _LnfNotaFiscalSaida = value;
                    RaisePropertyChanged("LnfNotaFiscalSaida");
                }
            }
        }
        // Builds on the base metadata list. It finds or creates the entry for
        // BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO and appends eleven property maps, one
        // per data property. The *Name properties and the navigation property get no map. Each
        // call appends again, so maps already present on an entry returned by the base method gain
        // further copies.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var edmpLists = base.CreateMetaDataMaps();

            // Matches on the exact qualified set name string. FirstOrDefault yields null when the
            // base list has no entry for this set.
            EdmEntityMetaData edmEntityMetaData = edmpLists.Where(e => e.QualifiedEntitySetName == @"BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO").FirstOrDefault();
            // Creates the entry only when the base list lacks one. It uses CheckExistence = false
            // and the generated LNF_NOTA_FISCAL_PAGAMENTO type.
            if (edmEntityMetaData == null)
            {
                edmEntityMetaData = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_PAGAMENTO),
                    QualifiedEntitySetName = @"BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO"
                };
                // The new entry is added before maps are attached. The additions below change the
                // same object, so they reach the returned list either way.
                edmpLists.Add(edmEntityMetaData);
            }
			
            // Each map pairs a property name (Source) with a column (Target) under an EdmKey that
            // matches the property's BeltaroPublicationField EdmKey. Keep the two in sync when
            // renaming.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                 EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.VALOR_TROCO",
                 Source = @"ValorTroco",
                 Target = @"VALOR_TROCO",
                 NoUpdatable = false,
                 IsKey = false,
                 IsFK = false,
                 QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO",
                 RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO"
            });
			
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                 EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.VALOR_PAGAMENTO",
                 Source = @"ValorPagamento",
                 Target = @"VALOR_PAGAMENTO",
                 NoUpdatable = false,
                 IsKey = false,
                 IsFK = false,
                 QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO",
                 RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO"
            });
			
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                 EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.DESC_MEIO_PAGAMENTO",
                 Source = @"DescMeioPagamento",
                 Target = @"DESC_MEIO_PAGAMENTO",
                 NoUpdatable = false,
                 IsKey = false,
                 IsFK = false,
                 QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO",
                 RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO"
            });
			
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                 EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE",
                 Source = @"LxFormaPagamentoNfe",
                 Target = @"LX_FORMA_PAGAMENTO_NFE",
                 NoUpdatable = false,
                 IsKey = false,
                 IsFK = false,
                 QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO",
                 RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO"
            });
			
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                 EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.CNPJ_CREDENCIADORA_CARTAO",
                 Source = @"CnpjCredenciadoraCartao",
                 Target = @"CNPJ_CREDENCIADORA_CARTAO",
                 NoUpdatable = false,
                 IsKey = false,
                 IsFK = false,
                 QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO",
                 RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO"
            });
			
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                 EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.NUMERO_AUTORIZACAO_CARTAO",
                 Source = @"NumeroAutorizacaoCartao",
                 Target = @"NUMERO_AUTORIZACAO_CARTAO",
                 NoUpdatable = false,
                 IsKey = false,
                 IsFK = false,
                 QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO",
                 RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO"
            });
			
            // Only this map has IsKey = true, matching the KeyAttribute on
            // IdLnfNotaFiscalPagamento.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                 EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.ID_LNF_NOTA_FISCAL_PAGAMENTO",
                 Source = @"IdLnfNotaFiscalPagamento",
                 Target = @"ID_LNF_NOTA_FISCAL_PAGAMENTO",
                 TargetKeyName = @"",
                 NoUpdatable = false,
                 IsKey = true,
                 IsFK = false,
                 QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO",
                 RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO"
            });
			
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                 EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LX_BANDEIRA_OPERADORA_CARTAO",
                 Source = @"LxBandeiraOperadoraCartao",
                 Target = @"LX_BANDEIRA_OPERADORA_CARTAO",
                 NoUpdatable = false,
                 IsKey = false,
                 IsFK = false,
                 QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO",
                 RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO"
            });
			
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                 EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO",
                 Source = @"LxTipoIntegracaoPagamentoCartao",
                 Target = @"LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO",
                 NoUpdatable = false,
                 IsKey = false,
                 IsFK = false,
                 QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO",
                 RelationPropertyName = "LNF_NOTA_FISCAL_PAGAMENTO"
            });
			
            // Foreign-key map whose QualifiedEntitySetName and RelationPropertyName name the
            // LNF_NOTA_FISCAL_SAIDA set, not this entity's own set as the plain column maps do.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                 EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA",
                 Source = @"IdNotaFiscalSaida",
                 Target = @"ID_NOTA_FISCAL_SAIDA",
                 TargetKeyName = @"",
                 NoUpdatable = false,
                 IsKey = false,
                 IsFK = true,
                 QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA",
                 RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA"
            });
			
            // Second foreign-key map, pointing IdNotaFiscalEntrada at the LNF_NOTA_FISCAL_ENTRADA
            // set in the same way.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                 EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA",
                 Source = @"IdNotaFiscalEntrada",
                 Target = @"ID_NOTA_FISCAL_ENTRADA",
                 TargetKeyName = @"",
                 NoUpdatable = false,
                 IsKey = false,
                 IsFK = true,
                 QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                 RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA"
            });

            // Returns the base list, which is now extended in place, rather than a copy.
            return edmpLists;
        }
        // Returns the code-to-text dictionary for LX_BANDEIRA_OPERADORA_CARTAO.
        // LxBandeiraOperadoraCartaoName calls it on every read, with no caching here.
        public Dictionary<string, string> GetLxBandeiraOperadoraCartaoValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_BANDEIRA_OPERADORA_CARTAO.GetValues();
        }
        // Holds the last computed bandeira name. The getter overwrites it on every read, so it
        // acts only as scratch storage.
        private string _lxBandeiraOperadoraCartaoName;
        /// <summary>
        ///  (without comments in schema)
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(
            IsSuggestion = false, 
            LookUpInfo = @"", 
            EdmKey = "")]
        [DataMember(IsRequired = false, Name = "LxBandeiraOperadoraCartaoName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "Bandeira da Operadora de Cartão", 
            Description = "", 
            Order = 0, 
            AutoGenerateField = true, 
            GroupName = "", 
            ResourceType = null)]
        public string LxBandeiraOperadoraCartaoName
        {
            get
            {
                // When IsNull reports the code as missing, the name becomes the empty string
                // instead of a lookup result.
                if (LxBandeiraOperadoraCartao.IsNull())
                    _lxBandeiraOperadoraCartaoName = string.Empty;
                else
                {
                    // The code is already a string, so ToString gives the same text to use as the
                    // dictionary key.
                    string qkey = LxBandeiraOperadoraCartao.ToString();
                    Dictionary<string, string> qvalues = GetLxBandeiraOperadoraCartaoValues();
                    // An unknown code maps to the empty string instead of throwing. For example, a
                    // code absent from the dictionary gives "".
                    string value = qvalues.ContainsKey(qkey) ? qvalues[qkey] : string.Empty;
                    // The guarded assignment leaves the field equal to value in either case, so
                    // the field always ends up holding the fresh lookup.
                    if (value != _lxBandeiraOperadoraCartaoName) _lxBandeiraOperadoraCartaoName = value;
                }
                // The returned text always comes from the current LxBandeiraOperadoraCartao, never
                // from an earlier assignment to this property.
                return _lxBandeiraOperadoraCartaoName;
            }
            set
            {
                // Stores the given text, but the next get replaces it with the lookup result, so
                // an assigned name does not survive a read.
                _lxBandeiraOperadoraCartaoName = value;
            }
        }
        // Returns the code-to-text dictionary for LX_FORMA_PAGAMENTO_NFE. It is fetched again on
        // each read of LxFormaPagamentoNfeName.
        public Dictionary<string, string> GetLxFormaPagamentoNfeValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_FORMA_PAGAMENTO_NFE.GetValues();
        }
        // Holds the last computed forma name. It is rewritten on every get.
        private string _lxFormaPagamentoNfeName;
        /// <summary>
        ///  (without comments in schema)
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(
            IsSuggestion = false, 
            LookUpInfo = @"", 
            EdmKey = "")]
        [DataMember(IsRequired = false, Name = "LxFormaPagamentoNfeName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "Meio de Pagamento", 
            Description = "", 
            Order = 0, 
            AutoGenerateField = true, 
            GroupName = "", 
            ResourceType = null)]
        public string LxFormaPagamentoNfeName
        {
            get
            {
                // A code that IsNull reports as missing yields an empty name, not a lookup.
                if (LxFormaPagamentoNfe.IsNull())
                    _lxFormaPagamentoNfeName = string.Empty;
                else
                {
                    // Uses the stored two-character code as the key exactly as held, so the key
                    // must match the dictionary's case and spacing.
                    string qkey = LxFormaPagamentoNfe.ToString();
                    Dictionary<string, string> qvalues = GetLxFormaPagamentoNfeValues();
                    // Missing keys give the empty string. Only a code present in the domain
                    // dictionary produces text.
                    string value = qvalues.ContainsKey(qkey) ? qvalues[qkey] : string.Empty;
                    if (value != _lxFormaPagamentoNfeName) _lxFormaPagamentoNfeName = value;
                }
                // Always reflects the current LxFormaPagamentoNfe code, because both branches
                // above set the field before it is returned.
                return _lxFormaPagamentoNfeName;
            }
            set
            {
                // The assigned text lasts only until the next read, which recomputes it from the
                // code.
                _lxFormaPagamentoNfeName = value;
            }
        }
        // Returns the code-to-text dictionary for LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO. Its keys
        // are compared against the short code's string form.
        public Dictionary<string, string> GetLxTipoIntegracaoPagamentoCartaoValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO.GetValues();
        }
        // Holds the last computed integration-type name. It is rewritten on every get.
        private string _lxTipoIntegracaoPagamentoCartaoName;
        /// <summary>
        ///  (without comments in schema)
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(
            IsSuggestion = false, 
            LookUpInfo = @"", 
            EdmKey = "")]
        [DataMember(IsRequired = false, Name = "LxTipoIntegracaoPagamentoCartaoName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
            Name = "Tipo de Integração para Pagamento", 
            Description = "", 
            Order = 0, 
            AutoGenerateField = true, 
            GroupName = "", 
            ResourceType = null)]
        public string LxTipoIntegracaoPagamentoCartaoName
        {
            get
            {
                // When the nullable short has no value as IsNull sees it, the name is empty.
                if (LxTipoIntegracaoPagamentoCartao.IsNull())
                    _lxTipoIntegracaoPagamentoCartaoName = string.Empty;
                else
                {
                    // Converts the short to its invariant decimal text, for example 2 becomes "2".
                    // Dictionary keys must use that plain form, without padding, to match.
                    string qkey = LxTipoIntegracaoPagamentoCartao.ToString();
                    Dictionary<string, string> qvalues = GetLxTipoIntegracaoPagamentoCartaoValues();
                    // Gives the empty string when the numeric code has no entry, for example a
                    // value outside the domain dictionary.
                    string value = qvalues.ContainsKey(qkey) ? qvalues[qkey] : string.Empty;
                    if (value != _lxTipoIntegracaoPagamentoCartaoName) _lxTipoIntegracaoPagamentoCartaoName = value;
                }
                // Returns the freshly computed name. Both branches assign the field first, so a
                // previously set value never leaks through.
                return _lxTipoIntegracaoPagamentoCartaoName;
            }
            set
            {
                // Stores the given text only until the next get overwrites it with the lookup
                // result.
                _lxTipoIntegracaoPagamentoCartaoName = value;
            }
        }
    }
}
