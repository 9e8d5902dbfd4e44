/*
 * Defines a serializable entity for one payment row tied to an invoice. It carries amounts, card
 * data and three short codes, and each data property's setter validates and raises change
 * notifications only when the value really changes. The key IdLnfNotaFiscalPagamento and two
 * nullable links, IdNotaFiscalEntrada and IdNotaFiscalSaida, connect the row to other tables.
 * LoadParent follows the entry link through the domain service and caches the result in the
 * LnfNotaFiscalEntrada navigation property. CreateMetaDataMaps adds one property-to-column map per
 * data property to the base class's metadata list. The three Name properties turn the stored codes
 * into display text by looking them up in dictionaries from matching domain classes, recomputing
 * on every read.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    #region Namespaces

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Adm.NF.BV.Domains;
    

    #endregion
    // Each instance holds one payment row keyed by IdLnfNotaFiscalPagamento, as the PrimaryKeys
    // entry of the publication attribute states. The DataContract name keeps the wire name equal
    // to the class name. The long relation string lists the related entity sets this view can
    // reach, and LNF_NOTA_FISCAL_ENTRADA is named again as the parent entity.
    [Serializable]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LNF_NOTA_FISCAL_PAGAMENTO.ID_LNF_NOTA_FISCAL_PAGAMENTO", IsUpdatable=false, EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];"
        + "IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging"
        + "[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select"
        + " 1 From #ParentAlias#.LNF_NOTA_FISCAL_PAGAMENTO_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_PAGAMENTO];Enti"
        + "tyRelations[LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#"
        + "TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_F"
        + "EDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO"
        + "(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PF"
        + "J(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA"
        + "(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTAD"
        + "ORA)#REDESPACHO(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#CT"
        + "B_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_F"
        + "ILIAL)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(L"
        + "CF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCU"
        + "MENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_SERIE(MV"
        + "D_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD"
        + "_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_PFJ_ENDERECO(TBC_PFJ_ENDERE"
        + "CO)#TBC_PFJ_ENDERECO1(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO2(TBC_PFJ_ENDERECO)#LNF_REGISTRO_"
        + "EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#T"
        + "BC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_F"
        + "ISCAL_LISTA(LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISC"
        + "AL_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGR"
        + "ACAO_FISCAL)];EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="LnfNotaFiscalPagamento")]
    public class LnfNotaFiscalPagamento : Entity
    {
        
        #region Membros privados
        // Backing fields for the properties below. Within this class each is assigned only inside
        // its own property setter, so every change made here passes through the change guard
        // there.
        private string _CnpjCredenciadoraCartao;
        private string _DescMeioPagamento;
        // Plain int, not nullable, so a new instance starts with key 0 until a value is assigned;
        // the metadata maps mark only this column as the key.
        private int _IdLnfNotaFiscalPagamento;
        // Both invoice links are nullable longs, so a payment row may carry either link, both or
        // none. Only the entry link has a navigation property and a loader in this class.
        private Nullable<Int64> _IdNotaFiscalEntrada;
        private Nullable<Int64> _IdNotaFiscalSaida;
        private string _LxBandeiraOperadoraCartao;
        private string _LxFormaPagamentoNfe;
        private Nullable<Int16> _LxTipoIntegracaoPagamentoCartao;
        private string _NumeroAutorizacaoCartao;
        // The amounts are nullable decimals. Their attributes declare 15 digits with 2 decimals
        // and an N2 display format, but this class itself does not round them.
        private Nullable<Decimal> _ValorPagamento;
        private Nullable<Decimal> _ValorTroco;
        // Cached parent entity. It stays null until LoadParent or another caller assigns it, and
        // CreateMetaDataMaps gives it no column map.
        private LnfNotaFiscalEntrada _LnfNotaFiscalEntrada;
        #endregion
        #region Métodos públicos
        // Fetches the parent row whose IdNotaFiscalEntrada equals this object's
        // IdNotaFiscalEntrada and stores it in LnfNotaFiscalEntrada. The filter is built as a list
        // holding one EntitySearch, serialized to text and passed to the domain service query with
        // an empty second argument. The id is read at call time, so set it before calling;
        // changing it afterwards does not reload the parent.
        public void LoadParent(NotaFiscalEntradaDomainService context)
        {
            // The serializer is typed on a list of searches, so the single condition is still
            // wrapped in a list.
            List<Beltaro.Tools.EntitySearch> lSearches = new List<Beltaro.Tools.EntitySearch>();
            Beltaro.Tools.EntitySearch lSearch0 = new Beltaro.Tools.EntitySearch("LnfNotaFiscalEntrada");
            // The three expressions form one condition in order: property name, then operator,
            // then operand. For IdNotaFiscalEntrada = 42 the search reads IdNotaFiscalEntrada ==
            // 42 against the LnfNotaFiscalEntrada entity.
            lSearch0.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdNotaFiscalEntrada"));
            lSearch0.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.ExpressionName, "=="));
            lSearch0.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Object, this.IdNotaFiscalEntrada));
            lSearches.Add(lSearch0);
            // SerializationManager turns the search list into text, which is the form the domain
            // service method takes as its filter argument.
            String lSerializedSearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(lSearches);
            // FirstOrDefault takes the first returned row. With no match the navigation property
            // is set to null, and with several matches the extra rows are dropped; Select(r => r)
            // passes rows through unchanged. Assigning through the property raises
            // RaisePropertyChanged only when the result differs from the current value.
            this.LnfNotaFiscalEntrada = context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(lSerializedSearch, "").Select(r => r).FirstOrDefault();
        }
        
        // Returns a new list whose only element is this object. The method is virtual, so a
        // derived type can add more objects to the flattened set.
        public virtual List<object> GetFlatEntities()
        {
            List<object> objectList = new List<object>() {
                this};
            return objectList;
        }
        
        // The body is empty because this class holds no detail collections to reset. It is
        // virtual, so a derived type can supply its own reset.
        public virtual void ResetDetails()
        {
        }
        #endregion
        #region Propriedades
        /// <summary>
        /// CNPJ DA CREDENCIADORA DE CARTÃO
        /// </summary>
        [DataMember(Name="CnpjCredenciadoraCartao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cnpj da Credenciadora de Cartão", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(14)]
        [Beltaro.Tools.FunctionalPoint("Precision[14:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainNa"
            + "me[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientati"
            + "on[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];Connect"
            + "edField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.CNPJ_CREDENCIADORA_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_PAGAMENTO.CNPJ_CREDENCIADORA_CARTAO")]
        public string CnpjCredenciadoraCartao
        {
            get
            {
                return this._CnpjCredenciadoraCartao;
            }
            set
            {
                // The setter does nothing when the new value equals the stored one. String !=
                // compares text, so assigning an equal string, or null over null, skips validation
                // and both change notifications.
                if ((_CnpjCredenciadoraCartao != value))
                {
                    // Order matters here. ValidateProperty sees the incoming value while the field
                    // still holds the old one, and if it throws, the field keeps its old value and
                    // neither notification is raised. RaiseDataMemberChanging fires before the
                    // assignment and RaiseDataMemberChanged after it.
                    this.ValidateProperty("CnpjCredenciadoraCartao", value);
                    this.RaiseDataMemberChanging("CnpjCredenciadoraCartao");
                    this._CnpjCredenciadoraCartao = value;
                    this.RaiseDataMemberChanged("CnpjCredenciadoraCartao");
                }
            }
        }
        
        /// <summary>
        /// DESCRIÇÃO DO MEIO DE PAGAMENTO
        /// </summary>
        [DataMember(Name="DescMeioPagamento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Descrição do Meio de Pagamento", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainNa"
            + "me[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientati"
            + "on[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];Connect"
            + "edField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.DESC_MEIO_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_PAGAMENTO.DESC_MEIO_PAGAMENTO")]
        public string DescMeioPagamento
        {
            get
            {
                return this._DescMeioPagamento;
            }
            set
            {
                // Same guard as above. The attributes cap this text at 60 characters, but the
                // setter does no trimming, so a longer value reaches ValidateProperty as is.
                if ((_DescMeioPagamento != value))
                {
                    this.ValidateProperty("DescMeioPagamento", value);
                    this.RaiseDataMemberChanging("DescMeioPagamento");
                    this._DescMeioPagamento = value;
                    this.RaiseDataMemberChanged("DescMeioPagamento");
                }
            }
        }
        
        /// <summary>
        /// Nova chave para LNF_NOTA_FISCAL_PAGAMENTO
        /// </summary>
        [DataMember(IsRequired=true, Name="IdLnfNotaFiscalPagamento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Lnf Nota Fiscal Pagamento", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainN"
            + "ame[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrienta"
            + "tion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox]"
            + ";ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.ID_LNF_NOTA_FISCAL_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_PAGAMENTO.ID_LNF_NOTA_FISCAL_PAGAMENTO")]
        public int IdLnfNotaFiscalPagamento
        {
            get
            {
                return this._IdLnfNotaFiscalPagamento;
            }
            set
            {
                // The field starts at 0, so assigning 0 to a fresh object changes nothing and
                // raises no events. Assigning 7 runs validation and both notifications once, and
                // assigning 7 again does nothing.
                if ((_IdLnfNotaFiscalPagamento != value))
                {
                    this.ValidateProperty("IdLnfNotaFiscalPagamento", value);
                    this.RaiseDataMemberChanging("IdLnfNotaFiscalPagamento");
                    this._IdLnfNotaFiscalPagamento = value;
                    this.RaiseDataMemberChanged("IdLnfNotaFiscalPagamento");
                }
            }
        }
        
        [DataMember(Name="IdNotaFiscalEntrada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Nota Fiscal Entrada", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainN"
            + "ame[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrienta"
            + "tion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox]"
            + ";ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
        public Nullable<Int64> IdNotaFiscalEntrada
        {
            get
            {
                return this._IdNotaFiscalEntrada;
            }
            set
            {
                // The comparison uses lifted nullable operators. Null against 5 counts as
                // different and runs the full sequence, while null against null counts as equal,
                // so clearing an already empty link raises nothing.
                if ((_IdNotaFiscalEntrada != value))
                {
                    this.ValidateProperty("IdNotaFiscalEntrada", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalEntrada");
                    this._IdNotaFiscalEntrada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalEntrada");
                }
            }
        }
        
        [DataMember(Name="IdNotaFiscalSaida", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Nota Fiscal Saida", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainNa"
            + "me[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientati"
            + "on[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];Con"
            + "nectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA")]
        public Nullable<Int64> IdNotaFiscalSaida
        {
            get
            {
                return this._IdNotaFiscalSaida;
            }
            set
            {
                // Works like IdNotaFiscalEntrada, but this class has no navigation property or
                // loader for this link, so setting it only updates the id.
                if ((_IdNotaFiscalSaida != value))
                {
                    this.ValidateProperty("IdNotaFiscalSaida", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalSaida");
                    this._IdNotaFiscalSaida = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalSaida");
                }
            }
        }
        
        /// <summary>
        /// BANDEIRA DA OPERADORA DE CARTÃO
        /// </summary>
        [DataMember(IsRequired=true, Name="LxBandeiraOperadoraCartao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Bandeira da Operadora de Cartão", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(2)]
        [Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainNa"
            + "me[LX_BANDEIRA_OPERADORA_CARTAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrien"
            + "tation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];Conne"
            + "ctedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LX_BANDEIRA_OPERADORA_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_PAGAMENTO.LX_BANDEIRA_OPERADORA_CARTAO")]
        public string LxBandeiraOperadoraCartao
        {
            get
            {
                return this._LxBandeiraOperadoraCartao;
            }
            set
            {
                if ((_LxBandeiraOperadoraCartao != value))
                {
                    // LxBandeiraOperadoraCartaoName rereads this code on every get, so after this
                    // setter runs the next read of the name already reflects the new code.
                    this.ValidateProperty("LxBandeiraOperadoraCartao", value);
                    this.RaiseDataMemberChanging("LxBandeiraOperadoraCartao");
                    this._LxBandeiraOperadoraCartao = value;
                    this.RaiseDataMemberChanged("LxBandeiraOperadoraCartao");
                }
            }
        }
        
        /// <summary>
        /// MEIO DE PAGAMENTO
        /// </summary>
        [DataMember(IsRequired=true, Name="LxFormaPagamentoNfe", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Meio de Pagamento", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(2)]
        [Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainNa"
            + "me[LX_FORMA_PAGAMENTO_NFE];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrienta"
            + "tion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];Connec"
            + "tedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE")]
        public string LxFormaPagamentoNfe
        {
            get
            {
                return this._LxFormaPagamentoNfe;
            }
            set
            {
                // Same guard as the other string properties. The stored code is what
                // LxFormaPagamentoNfeName looks up in its dictionary.
                if ((_LxFormaPagamentoNfe != value))
                {
                    this.ValidateProperty("LxFormaPagamentoNfe", value);
                    this.RaiseDataMemberChanging("LxFormaPagamentoNfe");
                    this._LxFormaPagamentoNfe = value;
                    this.RaiseDataMemberChanged("LxFormaPagamentoNfe");
                }
            }
        }
        
        /// <summary>
        /// TIPO DE INTEGRAÇÃO PARA PAGAMENTO
        /// </summary>
        [DataMember(Name="LxTipoIntegracaoPagamentoCartao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tipo de Integração para Pagamento", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainNa"
            + "me[LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data"
            + "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]"
            + ";ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_PAGAMENTO.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO")]
        public Nullable<Int16> LxTipoIntegracaoPagamentoCartao
        {
            get
            {
                return this._LxTipoIntegracaoPagamentoCartao;
            }
            set
            {
                // The Int16 code is nullable. The guard treats 3 and 3 as equal and null and null
                // as equal, so only real changes reach ValidateProperty.
                if ((_LxTipoIntegracaoPagamentoCartao != value))
                {
                    this.ValidateProperty("LxTipoIntegracaoPagamentoCartao", value);
                    this.RaiseDataMemberChanging("LxTipoIntegracaoPagamentoCartao");
                    this._LxTipoIntegracaoPagamentoCartao = value;
                    this.RaiseDataMemberChanged("LxTipoIntegracaoPagamentoCartao");
                }
            }
        }
        
        /// <summary>
        /// NÚMERO DE AUTORIZAÇÃO DA OPERAÇÃO COM CARTÃO
        /// </summary>
        [DataMember(Name="NumeroAutorizacaoCartao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Número de Autorização da Operação com Cartão", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainNa"
            + "me[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientati"
            + "on[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];Connect"
            + "edField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.NUMERO_AUTORIZACAO_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_PAGAMENTO.NUMERO_AUTORIZACAO_CARTAO")]
        public string NumeroAutorizacaoCartao
        {
            get
            {
                return this._NumeroAutorizacaoCartao;
            }
            set
            {
                // Compared as text, so changing only the letter case counts as a change, while an
                // identical string does not.
                if ((_NumeroAutorizacaoCartao != value))
                {
                    this.ValidateProperty("NumeroAutorizacaoCartao", value);
                    this.RaiseDataMemberChanging("NumeroAutorizacaoCartao");
                    this._NumeroAutorizacaoCartao = value;
                    this.RaiseDataMemberChanged("NumeroAutorizacaoCartao");
                }
            }
        }
        
        /// <summary>
        /// VALOR DO PAGAMENTO
        /// </summary>
        [DataMember(Name="ValorPagamento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Valor do Pagamento", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainNa"
            + "me[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientati"
            + "on[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];"
            + "ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.VALOR_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_PAGAMENTO.VALOR_PAGAMENTO")]
        public Nullable<Decimal> ValorPagamento
        {
            get
            {
                return this._ValorPagamento;
            }
            set
            {
                // Decimal equality ignores trailing zeros. With 10.0 stored, assigning 10.00
                // counts as equal, so nothing runs and the stored value keeps its scale of one
                // decimal place.
                if ((_ValorPagamento != value))
                {
                    this.ValidateProperty("ValorPagamento", value);
                    this.RaiseDataMemberChanging("ValorPagamento");
                    this._ValorPagamento = value;
                    this.RaiseDataMemberChanged("ValorPagamento");
                }
            }
        }
        
        /// <summary>
        /// VALOR DO TROCO
        /// </summary>
        [DataMember(Name="ValorTroco", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Valor do Troco", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainNa"
            + "me[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientati"
            + "on[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];"
            + "ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_PAGAMENTO.VALOR_TROCO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_PAGAMENTO.VALOR_TROCO")]
        public Nullable<Decimal> ValorTroco
        {
            get
            {
                return this._ValorTroco;
            }
            set
            {
                // Same guard as ValorPagamento. No code in this class relates this amount to
                // ValorPagamento.
                if ((_ValorTroco != value))
                {
                    this.ValidateProperty("ValorTroco", value);
                    this.RaiseDataMemberChanging("ValorTroco");
                    this._ValorTroco = value;
                    this.RaiseDataMemberChanged("ValorTroco");
                }
            }
        }
        
        // Navigation to the parent entity. The Association attribute pairs this object's
        // IdNotaFiscalEntrada with the parent's IdNotaFiscalEntrada and marks this side as holding
        // the foreign key. Include has the domain service send the associated entity along with
        // this one.
        [DataMember(Name="LnfNotaFiscalEntrada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_LnfNotaFiscalEntrada_LnfNotaFiscalPagamento", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey=true)]
        public LnfNotaFiscalEntrada LnfNotaFiscalEntrada
        {
            get
            {
                return this._LnfNotaFiscalEntrada;
            }
            set
            {
                // Unlike the data properties, this setter skips ValidateProperty and the
                // changing/changed pair. It only stores the object and raises RaisePropertyChanged
                // when the new value differs, so assigning the same parent twice raises nothing.
                if ((this._LnfNotaFiscalEntrada != value))
                {
                    // Assigning a parent does not copy its id into IdNotaFiscalEntrada, so the
                    // link id and the cached parent can disagree until one is updated to match.
                    this._LnfNotaFiscalEntrada = value;
                    this.RaisePropertyChanged("LnfNotaFiscalEntrada");
                }
            }
        }
        
        // Adds this entity's column maps to the base metadata list. It reuses the entry for the
        // LNF_NOTA_FISCAL_PAGAMENTO entity set if the base list already has one, otherwise it
        // creates and appends one. It then appends one map per data property, eleven in all, each
        // linking a property (Source) to its column (Target).
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData metaDataContainer = null;
            // The base call runs first, so entries from the base class stay at the front, and an
            // entry the base already made for this set is found below rather than duplicated.
            List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
            
            // The lookup matches the full qualified set name exactly. FirstOrDefault yields null
            // when no entry has it, which sends control into the creation branch.
            metaDataContainer = metaDataList.
                Where((EdmEntityMetaData e) => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO").FirstOrDefault();
            if (metaDataContainer == null)
            {
                EdmEntityMetaData metaDataContainerNew = new Beltaro.Data.EdmEntityMetaData();
                // A new entry sets CheckExistence to false and binds the set to the
                // LNF_NOTA_FISCAL_PAGAMENTO model type before it joins the list.
                metaDataContainerNew.CheckExistence = false;
                metaDataContainerNew.EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_PAGAMENTO);
                metaDataContainerNew.QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO";
                metaDataContainer = metaDataContainerNew;
                metaDataList.Add(metaDataContainer);
            }
            // Each map pairs an EdmKey with the property name (Source) and the column name
            // (Target). Plain columns have IsKey and IsFK false and name this entity set in both
            // QualifiedEntitySetName and RelationPropertyName.
            metaDataContainer.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.VALOR_TROCO", Source = "ValorTroco", Target = "VALOR_TROCO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO", RelationPropertyName="LNF_NOTA_FISCAL_PAGAMENTO"});
            metaDataContainer.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.VALOR_PAGAMENTO", Source = "ValorPagamento", Target = "VALOR_PAGAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO", RelationPropertyName="LNF_NOTA_FISCAL_PAGAMENTO"});
            metaDataContainer.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.DESC_MEIO_PAGAMENTO", Source = "DescMeioPagamento", Target = "DESC_MEIO_PAGAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO", RelationPropertyName="LNF_NOTA_FISCAL_PAGAMENTO"});
            metaDataContainer.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE", Source = "LxFormaPagamentoNfe", Target = "LX_FORMA_PAGAMENTO_NFE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO", RelationPropertyName="LNF_NOTA_FISCAL_PAGAMENTO"});
            metaDataContainer.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.CNPJ_CREDENCIADORA_CARTAO", Source = "CnpjCredenciadoraCartao", Target = "CNPJ_CREDENCIADORA_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO", RelationPropertyName="LNF_NOTA_FISCAL_PAGAMENTO"});
            metaDataContainer.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.NUMERO_AUTORIZACAO_CARTAO", Source = "NumeroAutorizacaoCartao", Target = "NUMERO_AUTORIZACAO_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO", RelationPropertyName="LNF_NOTA_FISCAL_PAGAMENTO"});
            // This is the only map with IsKey true, matching the Key attribute on
            // IdLnfNotaFiscalPagamento. Like the two foreign-key maps below, it also sets
            // TargetKeyName, here to an empty string.
            metaDataContainer.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.ID_LNF_NOTA_FISCAL_PAGAMENTO", Source = "IdLnfNotaFiscalPagamento", Target = "ID_LNF_NOTA_FISCAL_PAGAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO", RelationPropertyName="LNF_NOTA_FISCAL_PAGAMENTO"});
            metaDataContainer.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LX_BANDEIRA_OPERADORA_CARTAO", Source = "LxBandeiraOperadoraCartao", Target = "LX_BANDEIRA_OPERADORA_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO", RelationPropertyName="LNF_NOTA_FISCAL_PAGAMENTO"});
            metaDataContainer.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO", Source = "LxTipoIntegracaoPagamentoCartao", Target = "LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_PAGAMENTO", RelationPropertyName="LNF_NOTA_FISCAL_PAGAMENTO"});
            // Foreign-key maps are still added to this entity's container, but their
            // QualifiedEntitySetName and RelationPropertyName name the related set. Their EdmKey
            // is a three-part path through that set, the same text as the property's
            // FilterDataKey.
            metaDataContainer.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA", Source = "IdNotaFiscalSaida", Target = "ID_NOTA_FISCAL_SAIDA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName="LNF_NOTA_FISCAL_SAIDA"});
            // The entry link is mapped the same way. The LnfNotaFiscalEntrada navigation property
            // and the three Name properties, whose publication EdmKey is empty, get no map.
            metaDataContainer.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        EdmKey = "LNF_NOTA_FISCAL_PAGAMENTO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", Source = "IdNotaFiscalEntrada", Target = "ID_NOTA_FISCAL_ENTRADA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA", RelationPropertyName="LNF_NOTA_FISCAL_ENTRADA"});
            // The returned list holds the base entries plus this entity's container with its newly
            // added maps.
            return metaDataList;
        }
        
        // Returns the code-to-name dictionary from the LX_BANDEIRA_OPERADORA_CARTAO domain class.
        // LxBandeiraOperadoraCartaoName calls it on every read.
        public Dictionary<String, String> GetLxBandeiraOperadoraCartaoValues()
        {
            return LX_BANDEIRA_OPERADORA_CARTAO.GetValues();
        }
        
        // Holds the last computed display name. The getter overwrites it on each read, so it
        // caches the latest result rather than keeping independent state.
        private string _lxBandeiraOperadoraCartaoName;
        [DataMember(IsRequired=false, Name="LxBandeiraOperadoraCartaoName", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name="Bandeira da Operadora de Cartão", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainNa"
            + "me[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientati"
            + "on[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];Connect"
            + "edField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string LxBandeiraOperadoraCartaoName
        {
            get
            {
                // When IsNull reports the code as null, the name is empty and no lookup is made.
                if ((LxBandeiraOperadoraCartao).IsNull())
                {
                    _lxBandeiraOperadoraCartaoName = String.Empty;
                }
                else
                {
                    // The dictionary is keyed by strings, so the code is turned into text; for
                    // this string property the text is unchanged.
                    var value = LxBandeiraOperadoraCartao.ToString();
                    var dictionary = GetLxBandeiraOperadoraCartaoValues();
                    // An unknown code gives an empty name instead of a KeyNotFoundException, so a
                    // code missing from the domain list shows as blank.
                    var valueName = dictionary.ContainsKey(value) ? dictionary[value] : String.Empty;
                    // The comparison only avoids rewriting an equal string; in both cases the
                    // field ends up holding valueName.
                    if (valueName != this._lxBandeiraOperadoraCartaoName) this._lxBandeiraOperadoraCartaoName = valueName;
                }
                return _lxBandeiraOperadoraCartaoName;
            }
            // A value written here lasts only until the next get, which recomputes the name from
            // LxBandeiraOperadoraCartao. For example, setting the name to "abc" while the code is
            // not in the dictionary, then reading it, returns an empty string.
            set
            {
                this._lxBandeiraOperadoraCartaoName = value;
            }
        }
        
        // Supplies the dictionary for LxFormaPagamentoNfeName, in the same way
        // GetLxBandeiraOperadoraCartaoValues does for the card code.
        public Dictionary<String, String> GetLxFormaPagamentoNfeValues()
        {
            return LX_FORMA_PAGAMENTO_NFE.GetValues();
        }
        
        private string _lxFormaPagamentoNfeName;
        [DataMember(IsRequired=false, Name="LxFormaPagamentoNfeName", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name="Meio de Pagamento", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainNa"
            + "me[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientati"
            + "on[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];Connect"
            + "edField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string LxFormaPagamentoNfeName
        {
            get
            {
                // Same rules as LxBandeiraOperadoraCartaoName: empty for a null code, a dictionary
                // lookup otherwise, recomputed on every read.
                if ((LxFormaPagamentoNfe).IsNull())
                {
                    _lxFormaPagamentoNfeName = String.Empty;
                }
                else
                {
                    var value = LxFormaPagamentoNfe.ToString();
                    var dictionary = GetLxFormaPagamentoNfeValues();
                    var valueName = dictionary.ContainsKey(value) ? dictionary[value] : String.Empty;
                    if (valueName != this._lxFormaPagamentoNfeName) this._lxFormaPagamentoNfeName = valueName;
                }
                return _lxFormaPagamentoNfeName;
            }
            set
            {
                // As with the other Name setters, the next read replaces this stored text.
                this._lxFormaPagamentoNfeName = value;
            }
        }
        
        // Supplies names for the numeric integration-type code. Its keys are strings, so the
        // getter below converts the Int16 before the lookup.
        public Dictionary<String, String> GetLxTipoIntegracaoPagamentoCartaoValues()
        {
            return LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO.GetValues();
        }
        
        private string _lxTipoIntegracaoPagamentoCartaoName;
        [DataMember(IsRequired=false, Name="LxTipoIntegracaoPagamentoCartaoName", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name="Tipo de Integração para Pagamento", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainNa"
            + "me[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientati"
            + "on[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];Connect"
            + "edField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string LxTipoIntegracaoPagamentoCartaoName
        {
            get
            {
                // When IsNull reports the nullable code as empty, the name is empty and no lookup
                // is made.
                if ((LxTipoIntegracaoPagamentoCartao).IsNull())
                {
                    _lxTipoIntegracaoPagamentoCartaoName = String.Empty;
                }
                else
                {
                    // ToString on the Int16 gives its decimal digits, so a stored 2 becomes the
                    // key "2". The lookup matches only a key written exactly that way; a key "02"
                    // would not match, and the name would be empty.
                    var value = LxTipoIntegracaoPagamentoCartao.ToString();
                    var dictionary = GetLxTipoIntegracaoPagamentoCartaoValues();
                    var valueName = dictionary.ContainsKey(value) ? dictionary[value] : String.Empty;
                    if (valueName != this._lxTipoIntegracaoPagamentoCartaoName) this._lxTipoIntegracaoPagamentoCartaoName = valueName;
                }
                return _lxTipoIntegracaoPagamentoCartaoName;
            }
            set
            {
                // Values written here last only until the next read recomputes the name from
                // LxTipoIntegracaoPagamentoCartao.
                this._lxTipoIntegracaoPagamentoCartaoName = value;
            }
        }
        #endregion
    }
}
