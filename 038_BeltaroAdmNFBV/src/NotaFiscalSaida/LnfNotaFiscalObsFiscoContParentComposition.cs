/*
 * Holds one flattened record that combines a row of LNF_NOTA_FISCAL_OBS_FISCO_CONT with columns
 * reached through its parent outgoing invoice, such as the CNPJ/CPF of the destination, issuer,
 * branch and carriers. Serialization is declared for data contracts, XML attributes and the
 * [Serializable] formatter. Each property is backed by a private field and follows one setter
 * sequence: leave when the value is unchanged, call ValidateProperty, raise
 * RaiseDataMemberChanging, store, then raise RaiseDataMemberChanged. The attribute strings carry
 * the mapping metadata: column paths in FilterDataKey and EdmKey, plus display names and order.
 * Each setter writes only its own field.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Business.Common;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// <para>Classe responsável pelo mapeamento de 'Nota Fiscal Obs Fisco Cont'.</para>
    /// <para>Pode ser utilizada em consultas que necessitem conter todas as propriedades da entidade 'Nota Fiscal Obs Fisco Cont'.</para>
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalObsFiscoCont")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[OBS Fisco];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_OBS_FISCO_CONT_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_OBS_FISCO_CONT];EntityRelations[LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_PFJ_ENDERECO(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO1(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO2(TBC_PFJ_ENDERECO)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL)];EdmParentEntityName[LNF_NOTA_FISCAL_SAIDA];IsIQueryable[true]")]
    public partial class LnfNotaFiscalObsFiscoContParentComposition : Entity
    {
        // Primary key storage. The property over it carries [Key], a required data member and
        // IsAutomaticSequency[true] in its metadata. A fresh instance reads 0 until a value is
        // assigned or loaded.
        private long _IdNotaFiscalObsFiscoCont;
        // Nullable parent invoice id, so null means no value rather than id 0. Its FilterDataKey
        // reaches it through LNF_NOTA_FISCAL_SAIDA, the class's EdmParentEntityName.
        private System.Nullable<long> _IdNotaFiscalSaida;
        // Three-state flag where null, false and true are distinct. Code testing it must handle
        // null itself, for example with == true or GetValueOrDefault().
        private System.Nullable<bool> _IndicaNotaFiscalSaida;
        // Nullable byte code, 0 to 255 when set. Its property metadata names the domain
        // LX_TIPO_OBS_FISCO_CONT and a ComboBox, so values are meant to come from that domain's
        // list.
        private System.Nullable<byte> _LxTipoObsFiscoCont;
        // Free text fields whose properties declare lengths of 20 and 60, both in
        // BeltaroStringLength and in the FunctionalPoint precision.
        private string _XCampo;
        private string _XTexto;
        // CNPJ/CPF strings copied from related parties of the parent invoice, with each property's
        // EdmKey giving the path. Only this object's copy is held here, and changing one does not
        // reach the related party row through this class.
        private string _CnpjCpfDest;
        private string _CnpjCpfEmiss;
        private string _CnpjCpfFilial;
        private string _CnpjCpfRedesp;
        private string _CnpjCpfTransp;
        private string _CnpjIntermediador;
        // Codes and descriptions of the parties and fiscal settings of the parent invoice. As
        // strings they may be null or empty, and the setters treat those two as different values.
        private string _CodigoCondPagto;
        private string _CodigoFilial;
        private string _CodigoPfjDestinatario;
        private string _CodigoPfjEmissor;
        private string _CodigoPfjRedespacho;
        private string _CodigoPfjTransportadora;
        private string _CodModeloFiscal;
        private string _CodSerie;
        // Nullable dates where null means no date recorded. default(DateTime) would instead be a
        // real date value that could be mistaken for data.
        private System.Nullable<System.DateTime> _DataEmissao;
        private System.Nullable<System.DateTime> _DataEntradaSaida;
        private System.Nullable<System.DateTime> _DataFiscal;
        private System.Nullable<System.DateTime> _DataHoraAutorizacaoNfe;
        private System.Nullable<System.DateTime> _DataPrevEntrega;
        private string _DescCondicaoPgto;
        private string _DescDocumentoTipo;
        private string _DescFinalidade;
        private string _DescOperacao;
        private string _DescOperacaoFinalidade;
        private string _EspecieVolumes;
        private string _IdCadIntermediador;
        private System.Nullable<int> _IdCondicaoPagamento;
        // Non-nullable ids read 0 on an unset instance, so 0 cannot be told apart from a missing
        // value. Neighbouring ids such as _IdCondicaoPagamento and _IdFornecedor are nullable and
        // can show absence.
        private int _IdDocSerie;
        private short _IdDocumentoTipo;
        private int _IdFilialPfj;
        private short _IdFinalidade;
        private System.Nullable<int> _IdFornecedor;
        private System.Nullable<short> _IdIndicadorFiscalPfjDestinatario;
        private System.Nullable<short> _IdIndicadorFiscalPfjEmissor;
        private System.Nullable<int> _IdIntermediadorTransacao;
        private System.Nullable<int> _IdMatrizContabil;
        private System.Nullable<int> _IdMunicipioDestinatario;
        private System.Nullable<int> _IdMunicipioEmissor;
        private System.Nullable<long> _IdNotaFiscalSaidaCompl;
        private System.Nullable<long> _IdNotaFiscalSaidaRateio;
        private short _IdOperacao;
        private int _IdOperacaoFinalidade;
        private System.Nullable<short> _IdPaisDestinatario;
        private System.Nullable<short> _IdPaisEmissor;
        private int _IdPfjDest;
        private int _IdPfjEmiss;
        private System.Nullable<int> _IdPfjEndereco;
        private System.Nullable<int> _IdPfjEndereco1;
        private System.Nullable<short> _IdRegimeTributarioDestinatario;
        private System.Nullable<short> _IdRegimeTributarioEmissor;
        private System.Nullable<int> _IdTransportadora;
        private System.Nullable<int> _IdTransportadoraRedesp;
        private System.Nullable<short> _IdUfDestinatario;
        private System.Nullable<short> _IdUfEmbarque;
        private System.Nullable<short> _IdUfEmissor;
        // Non-nullable flags default to false. A record never filled reads false for each of them,
        // with no null state.
        private bool _IndicaComplementar;
        private bool _IndicaConsumoFinal;
        private bool _IndicaFinanceiro;
        private bool _IndicaItemFiscal;
        private bool _IndicaNfIntegrada;
        private bool _IndicaNotaEspelho;
        private bool _IndicaProcessaNota;
        private bool _IndicaProduto;
        private string _LocalDespacho;
        private string _LocalEmbarque;
        private System.Nullable<short> _LxFinalidadeEmissaoNf;
        private System.Nullable<short> _LxIndicadorFormaPgto;
        private System.Nullable<short> _LxIndicadorIntermediador;
        // _LxIndicadorPresenca and _LxModalidadeFrete on the next line are the only non-nullable
        // Lx fields. The other seven Lx fields accept null.
        private short _LxIndicadorPresenca;
        private byte _LxModalidadeFrete;
        private System.Nullable<short> _LxOrigemNf;
        private System.Nullable<short> _LxStatusNfe;
        private System.Nullable<short> _LxTipoNotaDebito;
        private string _MarcaVolumes;
        private string _MensagemErro;
        private string _NaturezaOperacao;
        private string _NfDanfeChave;
        // Invoice number as a nullable long, while the series in _NfSerie is a string. A number of
        // 0 and an absent number are therefore different states.
        private System.Nullable<long> _NfNumero;
        private string _NfSerie;
        private string _NomeEndereco;
        private string _NomeEndereco1;
        private string _NomeFantasiaApelidoDest;
        private string _NomeFantasiaApelidoEmiss;
        private string _NomeFantasiaApelidoFilial;
        private string _NomeFantasiaApelidoRedesp;
        private string _NomeFantasiaApelidoTransp;
        private string _NomeFilial;
        private string _NomeIntermediador;
        private string _NumeroVolumes;
        private string _ObsNotaFiscal;
        private string _ObsNotaFiscalFisco;
        private string _ObsNotaFiscalFiscoSistema;
        private string _ObsSistema;
        // _PesoBruto and _PesoLiquido default to 0m, but _PesoBrutoNota is nullable. Code
        // comparing the two gross weights must decide how null maps.
        private decimal _PesoBruto;
        private System.Nullable<decimal> _PesoBrutoNota;
        private decimal _PesoLiquido;
        private string _PlacaVeiculo;
        private System.Nullable<int> _QtdeVolumes;
        private string _RazaoSocialNomeCompletoDest;
        private string _RazaoSocialNomeCompletoEmiss;
        private string _RazaoSocialNomeCompletoFilial;
        private string _RazaoSocialNomeCompletoRedesp;
        private string _RazaoSocialNomeCompletoTransp;
        private string _SiglaDocumentoTipo;
        private string _SiglaUfEmbarque;
        private string _UfEmiss;
        private string _UfPlacaVeiculo;
        // Nullable amounts. Lifted decimal arithmetic turns any null operand into null: ValorFrete
        // 10m plus a null ValorSeguro gives null, so totals built from these need ?? 0m or
        // GetValueOrDefault().
        private System.Nullable<decimal> _ValorAcrescimoItem;
        private System.Nullable<decimal> _ValorAcrescimoNf;
        private System.Nullable<decimal> _ValorDescontoItem;
        private System.Nullable<decimal> _ValorDescontoNf;
        private System.Nullable<decimal> _ValorDespesa;
        private System.Nullable<decimal> _ValorFrete;
        private System.Nullable<decimal> _ValorImpostoAgregado;
        private System.Nullable<decimal> _ValorSeguro;
        private System.Nullable<decimal> _ValorTotal;
        private System.Nullable<decimal> _ValorTotalNf;
        // _ValorTotalProd is the one non-nullable amount among the value fields and reads 0m when
        // unset.
        private decimal _ValorTotalProd;
        // String fields whose names pair one to one with the nine Lx-prefixed code fields above.
        // The LxTipoObsFiscoCont setter does not touch _lxTipoObsFiscoContName, so a code and its
        // name are stored independently.
        private string _lxTipoObsFiscoContName;
        private string _lxFinalidadeEmissaoNfName;
        private string _lxIndicadorFormaPgtoName;
        private string _lxIndicadorIntermediadorName;
        private string _lxIndicadorPresencaName;
        private string _lxModalidadeFreteName;
        private string _lxOrigemNfName;
        private string _lxStatusNfeName;
        private string _lxTipoNotaDebitoName;

        /// <summary>
        /// <para>Obtém ou define o valor 'IdNotaFiscalObsFiscoCont'.</para>
        /// </summary>
        /// <exception cref="System.ComponentModel.DataAnnotations.ValidationException">Quando o novo valor não passa na validação dos atributos existentes na propriedade.</exception>
        [DataMember(IsRequired = true, Name = "IdNotaFiscalObsFiscoCont", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Obs Fisco Cont", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.ID_NOTA_FISCAL_OBS_FISCO_CONT];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.ID_NOTA_FISCAL_OBS_FISCO_CONT")]
        public long IdNotaFiscalObsFiscoCont
        {
            // Returns the stored key directly, with no lookup or validation.
            get
            {
                return this._IdNotaFiscalObsFiscoCont;
            }

            set
            {
                // Equality gate: assigning the current value, such as 0 to a new instance, returns
                // at once. No validation runs and no events are raised, so repeated assignments
                // are silent.
                if (this._IdNotaFiscalObsFiscoCont != value)
                {
                    // Validation runs first and receives the candidate. If it throws the
                    // documented ValidationException, the old key stays in place and neither
                    // change event is raised.
                    this.ValidateProperty("IdNotaFiscalObsFiscoCont", value);

                    // Changing is raised while the field still holds the old value, and Changed
                    // only after the store. Handlers therefore see the old and new values
                    // respectively, which depends on the assignment staying between the two calls.
                    this.RaiseDataMemberChanging("IdNotaFiscalObsFiscoCont");
                    this._IdNotaFiscalObsFiscoCont = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalObsFiscoCont");
                }
            }
        }

        /// <summary>
        /// <para>Obtém ou define o valor 'IdNotaFiscalSaida'.</para>
        /// </summary>
        /// <exception cref="System.ComponentModel.DataAnnotations.ValidationException">Quando o novo valor não passa na validação dos atributos existentes na propriedade.</exception>
        [DataMember(Name = "IdNotaFiscalSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Saida", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA")]
        public long? IdNotaFiscalSaida
        {
            get
            {
                // Returns null when no parent id is stored, not 0.
                return this._IdNotaFiscalSaida;
            }

            set
            {
                // Lifted comparison of long?: null to null is equal and does nothing. Null to 5,
                // or 5 to null, counts as a change and runs the full sequence.
                if (this._IdNotaFiscalSaida != value)
                {
                    this.ValidateProperty("IdNotaFiscalSaida", value);

                    this.RaiseDataMemberChanging("IdNotaFiscalSaida");
                    this._IdNotaFiscalSaida = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalSaida");
                }
            }
        }

        /// <summary>
        /// <para>Obtém ou define o valor 'IndicaNotaFiscalSaida'.</para>
        /// </summary>
        /// <exception cref="System.ComponentModel.DataAnnotations.ValidationException">Quando o novo valor não passa na validação dos atributos existentes na propriedade.</exception>
        [DataMember(Name = "IndicaNotaFiscalSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Nota Fiscal Saida", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_SAIDA")]
        public bool? IndicaNotaFiscalSaida
        {
            get
            {
                return this._IndicaNotaFiscalSaida;
            }

            set
            {
                // With bool?, going from false to null is also a change, so clearing the flag
                // raises both events just as toggling it does.
                if (this._IndicaNotaFiscalSaida != value)
                {
                    this.ValidateProperty("IndicaNotaFiscalSaida", value);

                    this.RaiseDataMemberChanging("IndicaNotaFiscalSaida");
                    this._IndicaNotaFiscalSaida = value;
                    this.RaiseDataMemberChanged("IndicaNotaFiscalSaida");
                }
            }
        }

        /// <summary>
        /// <para>Obtém ou define o valor 'LxTipoObsFiscoCont'.</para>
        /// </summary>
        /// <exception cref="System.ComponentModel.DataAnnotations.ValidationException">Quando o novo valor não passa na validação dos atributos existentes na propriedade.</exception>
        [DataMember(Name = "LxTipoObsFiscoCont", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo Observação", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_OBS_FISCO_CONT];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT")]
        public byte? LxTipoObsFiscoCont
        {
            get
            {
                return this._LxTipoObsFiscoCont;
            }

            set
            {
                // Compares byte? values. The metadata declares Precision[3:0], which covers the 0
                // to 255 range of byte.
                if (this._LxTipoObsFiscoCont != value)
                {
                    this.ValidateProperty("LxTipoObsFiscoCont", value);

                    this.RaiseDataMemberChanging("LxTipoObsFiscoCont");
                    this._LxTipoObsFiscoCont = value;
                    this.RaiseDataMemberChanged("LxTipoObsFiscoCont");
                }
            }
        }

        /// <summary>
        /// <para>Obtém ou define o valor 'XCampo'.</para>
        /// </summary>
        /// <exception cref="System.ComponentModel.DataAnnotations.ValidationException">Quando o novo valor não passa na validação dos atributos existentes na propriedade.</exception>
        [DataMember(Name = "XCampo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "X Campo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_CAMPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_CAMPO")]
        public string XCampo
        {
            // Returns the stored reference as is, with no trimming or padding on read.
            get
            {
                return this._XCampo;
            }

            set
            {
                // String != compares content ordinally. Replacing "AB" with another instance
                // holding "AB" does nothing, while "AB" to "ab", or null to "", counts as a
                // change.
                if (this._XCampo != value)
                {
                    // The candidate reaches validation before storage, so attribute checks such as
                    // the declared length of 20 see the new text while the old text is still
                    // stored.
                    this.ValidateProperty("XCampo", value);

                    this.RaiseDataMemberChanging("XCampo");
                    this._XCampo = value;
                    this.RaiseDataMemberChanged("XCampo");
                }
            }
        }

        /// <summary>
        /// <para>Obtém ou define o valor 'XTexto'.</para>
        /// </summary>
        /// <exception cref="System.ComponentModel.DataAnnotations.ValidationException">Quando o novo valor não passa na validação dos atributos existentes na propriedade.</exception>
        [DataMember(Name = "XTexto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "X Texto", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_TEXTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_TEXTO")]
        public string XTexto
        {
            // Returns the stored text unchanged; null stays null and is not turned into an empty
            // string.
            get
            {
                return this._XTexto;
            }

            set
            {
                if (this._XTexto != value)
                {
                    // Same order as XCampo, with the declared length of 60. A rejected value
                    // throws before RaiseDataMemberChanging, so listeners never hear of it.
                    this.ValidateProperty("XTexto", value);

                    this.RaiseDataMemberChanging("XTexto");
                    this._XTexto = value;
                    this.RaiseDataMemberChanged("XTexto");
                }
            }
        }

        /// <summary>
        /// <para>Obtém ou define o valor 'CnpjCpfDest'.</para>
        /// </summary>
        /// <exception cref="System.ComponentModel.DataAnnotations.ValidationException">Quando o novo valor não passa na validação dos atributos existentes na propriedade.</exception>
        [DataMember(Name = "CnpjCpfDest", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CNPJ/CPF do Destinatário", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjDestinatario];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF")]
        public string CnpjCpfDest
        {
            // Reads the local copy of the destination party's CNPJ/CPF. Its EdmKey,
            // LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF, goes straight from the relation to the
            // column because the class's EntityRelations map DESTINATARIO to TBC_PFJ.
            get
            {
                return this._CnpjCpfDest;
            }

            set
            {
                // Setting this writes only this object's field and leaves CodigoPfjDestinatario
                // untouched, even though the metadata connects the two and marks this one
                // ExcludedAsFilter[true].
                if (this._CnpjCpfDest != value)
                {
                    this.ValidateProperty("CnpjCpfDest", value);

                    this.RaiseDataMemberChanging("CnpjCpfDest");
                    this._CnpjCpfDest = value;
                    this.RaiseDataMemberChanged("CnpjCpfDest");
                }
            }
        }

        /// <summary>
        /// <para>Obtém ou define o valor 'CnpjCpfEmiss'.</para>
        /// </summary>
        /// <exception cref="System.ComponentModel.DataAnnotations.ValidationException">Quando o novo valor não passa na validação dos atributos existentes na propriedade.</exception>
        [DataMember(Name = "CnpjCpfEmiss", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CNPJ do Emissor", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjEmissor];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF")]
        public string CnpjCpfEmiss
        {
            // Same shape as CnpjCpfDest, via the EMISSOR relation, which also maps to TBC_PFJ and
            // so needs no extra step in the path.
            get
            {
                return this._CnpjCpfEmiss;
            }

            set
            {
                if (this._CnpjCpfEmiss != value)
                {
                    this.ValidateProperty("CnpjCpfEmiss", value);

                    this.RaiseDataMemberChanging("CnpjCpfEmiss");
                    this._CnpjCpfEmiss = value;
                    this.RaiseDataMemberChanged("CnpjCpfEmiss");
                }
            }
        }

        /// <summary>
        /// <para>Obtém ou define o valor 'CnpjCpfFilial'.</para>
        /// </summary>
        /// <exception cref="System.ComponentModel.DataAnnotations.ValidationException">Quando o novo valor não passa na validação dos atributos existentes na propriedade.</exception>
        [DataMember(Name = "CnpjCpfFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cnpj Cpf", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.CNPJ_CPF")]
        public string CnpjCpfFilial
        {
            // The path runs LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.CNPJ_CPF. The branch relation
            // maps to TBC_FILIAL, so one more step is needed to reach the party row holding the
            // number.
            get
            {
                return this._CnpjCpfFilial;
            }

            set
            {
                // The metadata connects this field to IdFilialPfj, but changing the string does
                // not change _IdFilialPfj.
                if (this._CnpjCpfFilial != value)
                {
                    this.ValidateProperty("CnpjCpfFilial", value);

                    this.RaiseDataMemberChanging("CnpjCpfFilial");
                    this._CnpjCpfFilial = value;
                    this.RaiseDataMemberChanged("CnpjCpfFilial");
                }
            }
        }

        /// <summary>
        /// <para>Obtém ou define o valor 'CnpjCpfRedesp'.</para>
        /// </summary>
        /// <exception cref="System.ComponentModel.DataAnnotations.ValidationException">Quando o novo valor não passa na validação dos atributos existentes na propriedade.</exception>
        [DataMember(Name = "CnpjCpfRedesp", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CNPJ daTransportadora Redespacho", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjRedespacho];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.CNPJ_CPF")]
        public string CnpjCpfRedesp
        {
            // REDESPACHO maps to TBC_TRANSPORTADORA in EntityRelations, so the EdmKey adds a
            // TBC_PFJ step before CNPJ_CPF, unlike the destination and issuer paths.
            get
            {
                return this._CnpjCpfRedesp;
            }

            set
            {
                // Changing this string alters neither CodigoPfjRedespacho, to which the metadata
                // connects it, nor _IdTransportadoraRedesp.
                if (this._CnpjCpfRedesp != value)
                {
                    this.ValidateProperty("CnpjCpfRedesp", value);

                    this.RaiseDataMemberChanging("CnpjCpfRedesp");
                    this._CnpjCpfRedesp = value;
                    this.RaiseDataMemberChanged("CnpjCpfRedesp");
                }
            }
        }

        /// <summary>
        /// <para>Obtém ou define o valor 'CnpjCpfTransp'.</para>
        /// </summary>
        /// <exception cref="System.ComponentModel.DataAnnotations.ValidationException">Quando o novo valor não passa na validação dos atributos existentes na propriedade.</exception>
        [DataMember(Name = "CnpjCpfTransp", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CNPJ da Transportadora", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjTransportadora];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.CNPJ_CPF")]
        public string CnpjCpfTransp
        {
            // Same two-step path as the redispatch value, via TRANSPORTADORA, which also maps to
            // TBC_TRANSPORTADORA.
            get
            {
                return this._CnpjCpfTransp;
            }

            set
            {
                // As in the other setters, an unchanged value, such as null assigned over null,
                // exits before validation.
                if (this._CnpjCpfTransp != value)
                {
                    this.ValidateProperty("CnpjCpfTransp", value);

                    // The property name is passed as a string literal to validation and both
                    // events. Nothing ties these literals to the property, so a rename must update
                    // all three by hand.
                    this.RaiseDataMemberChanging("CnpjCpfTransp");
                    this._CnpjCpfTransp = value;
                    this.RaiseDataMemberChanged("CnpjCpfTransp");
                }
            }
        }
    }
}
