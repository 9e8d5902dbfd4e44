/*
 * Holds one read-only row of correction-letter data for a fiscal note, with the emitter's and the
 * recipient's identity and address, event dates, status codes with their display names, and
 * generated XML text, exposed for data-contract and XML serialization. The class attributes give
 * ID_NOTA_FISCAL_CC as the key and set IsUpdatable to false. The field expressions read emitter
 * and recipient values from the outgoing note when ID_NOTA_FISCAL_ENTRADA is null, and from the
 * incoming note otherwise. Each property shown here stores into a private backing field through
 * the same sequence of equality guard, validation, changing notification, write and changed
 * notification, using methods inherited from Entity. The constructors stamp the two date
 * properties, and GetFlatEntities reports the instance as a graph of one.
 */
namespace Beltaro.Adm.NF.BV.CartaCorrecaoSaida
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.ComponentModel;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Classe referente a entidade/view [LNF_NOTA_FISCAL_CC]
    /// </summary>
    [Serializable, BeltaroPublicationView(EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo", PrimaryKeys = "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_CC", IsUpdatable = false), FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfNotaFiscalCc];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalCc];ReadOnly[false];Entities[LNF_NOTA_FISCAL_CC:IdNotaFiscalCc];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_CC];EntityRelations[LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalCc"), Export(typeof(object)), ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.CartaCorrecaoSaida.LnfNotaFiscalCc")]
    public partial class LnfNotaFiscalCc : Entity
    {
        #region constructors

        // Forwards true, so any instance created without arguments gets both date properties
        // stamped with the current time. Callers that need the dates left unset must call the bool
        // overload with false instead.
        public LnfNotaFiscalCc() : this(true)
        {
        }

        // When setDefaults is false nothing is assigned. DataEvento stays null because its backing
        // field is a nullable DateTime. Emissao keeps default(DateTime), which is
        // DateTime.MinValue, because its backing field is not nullable.
        public LnfNotaFiscalCc(bool setDefaults)
        {
            if (setDefaults)
            {
                // DateTime.Now is local machine time, not UTC. The value is written through the
                // property rather than the backing field, so whatever that property's setter does
                // also runs while the object is still being constructed.
                this.DataEvento = DateTime.Now;
                // DateTime.Now is read a second time here, so Emissao can differ slightly from
                // DataEvento. If the clock ticks between the two reads, DataEvento might be
                // 10:00:00.0000000 and Emissao 10:00:00.0000012, so code comparing the two for
                // exact equality should not expect a match.
                this.Emissao = DateTime.Now;
            }
        }

        /// <summary>
        /// Gets a flattened list of the current entity graph.
        /// </summary>
        /// <returns>The flattened list.</returns>
        public virtual List<Object> GetFlatEntities()
        {
            // Each call builds a new list holding only this instance, so the result always has
            // exactly one element and callers may change it without affecting later calls. The
            // method is virtual, so a derived class can override it to add related entities.
            List<Object> flatEntities = new List<Object> { this };
            return flatEntities;
        }

        /// <summary>
        /// Resets the current entity's details.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        #endregion constructors

        #region fields

        /// <summary>
        /// storage for property Bairro
        /// </summary>
        private string _Bairro;

        /// <summary>
        /// storage for property BairroDestinatario
        /// </summary>
        private string _BairroDestinatario;

        /// <summary>
        /// storage for property Cep
        /// </summary>
        private string _Cep;

        /// <summary>
        /// storage for property CepDestinatario
        /// </summary>
        private string _CepDestinatario;

        /// <summary>
        /// storage for property CnpjCpf
        /// </summary>
        private string _CnpjCpf;

        /// <summary>
        /// storage for property CnpjCpfDestinatario
        /// </summary>
        private string _CnpjCpfDestinatario;

        /// <summary>
        /// storage for property CnpjCpfDestinatarioNF
        /// </summary>
        private string _CnpjCpfDestinatarioNF;

        /// <summary>
        /// storage for property CnpjCpfNF
        /// </summary>
        private string _CnpjCpfNF;

        /// <summary>
        /// storage for property CodigoPfj
        /// </summary>
        private string _CodigoPfj;

        /// <summary>
        /// storage for property CodigoPfjDestinatario
        /// </summary>
        private string _CodigoPfjDestinatario;

        /// <summary>
        /// storage for property CodigoPfjDestinatarioNF
        /// </summary>
        private string _CodigoPfjDestinatarioNF;

        /// <summary>
        /// storage for property CodigoPfjNF
        /// </summary>
        private string _CodigoPfjNF;

        /// <summary>
        /// storage for property Complemento
        /// </summary>
        private string _Complemento;

        /// <summary>
        /// storage for property ComplementoDestinatario
        /// </summary>
        private string _ComplementoDestinatario;

        /// <summary>
        /// storage for property Correcao
        /// </summary>
        private string _Correcao;

        /// <summary>
        /// storage for property DataEmissao
        /// </summary>
        private DateTime? _DataEmissao;

        /// <summary>
        /// storage for property DataEvento
        /// </summary>
        private DateTime? _DataEvento;

        /// <summary>
        /// storage for property DescMunicipio
        /// </summary>
        private string _DescMunicipio;

        /// <summary>
        /// storage for property DescMunicipioNF
        /// </summary>
        private string _DescMunicipioNF;

        /// <summary>
        /// storage for property EmailDestinatario
        /// </summary>
        private string _EmailDestinatario;

        /// <summary>
        /// storage for property Emissao
        /// </summary>
        private DateTime _Emissao;

        /// <summary>
        /// storage for property EntityAdapterProperty1
        /// </summary>
        private Int32 _EntityAdapterProperty1;

        /// <summary>
        /// storage for property IdNotaFiscalCc
        /// </summary>
        private Int32 _IdNotaFiscalCc;

        /// <summary>
        /// storage for property IdNotaFiscalEntrada
        /// </summary>
        private Int64? _IdNotaFiscalEntrada;

        /// <summary>
        /// storage for property IdNotaFiscalSaida
        /// </summary>
        private Int64? _IdNotaFiscalSaida;

        /// <summary>
        /// storage for property IdPfj
        /// </summary>
        private Int32? _IdPfj;

        /// <summary>
        /// storage for property IdPfjNF
        /// </summary>
        private Int32 _IdPfjNF;

        /// <summary>
        /// storage for property IndicaA3
        /// </summary>
        private Boolean? _IndicaA3;

        /// <summary>
        /// storage for property InscrEstadualDestinatario
        /// </summary>
        private string _InscrEstadualDestinatario;

        /// <summary>
        /// storage for property ItemEvento
        /// </summary>
        private Int16 _ItemEvento;

        /// <summary>
        /// storage for property Logradouro
        /// </summary>
        private string _Logradouro;

        /// <summary>
        /// storage for property LogradouroDestinatario
        /// </summary>
        private string _LogradouroDestinatario;

        /// <summary>
        /// storage for property lxStatusCcName
        /// </summary>
        private string _lxStatusCcName;

        /// <summary>
        /// storage for property LxStatusCc
        /// </summary>
        private Byte? _LxStatusCc;

        /// <summary>
        /// storage for property lxStatusNfeName
        /// </summary>
        private string _lxStatusNfeName;

        /// <summary>
        /// storage for property LxStatusNfe
        /// </summary>
        private Int16? _LxStatusNfe;

        /// <summary>
        /// storage for property lxTipoLogradouroDestinatarioName
        /// </summary>
        private string _lxTipoLogradouroDestinatarioName;

        /// <summary>
        /// storage for property lxTipoLogradouroName
        /// </summary>
        private string _lxTipoLogradouroName;

        /// <summary>
        /// storage for property LxTipoLogradouro
        /// </summary>
        private Byte? _LxTipoLogradouro;

        /// <summary>
        /// storage for property LxTipoLogradouroDestinatario
        /// </summary>
        private Byte? _LxTipoLogradouroDestinatario;

        /// <summary>
        /// storage for property MensagemErro
        /// </summary>
        private string _MensagemErro;

        /// <summary>
        /// storage for property Municipio
        /// </summary>
        private string _Municipio;

        /// <summary>
        /// storage for property MunicipioDestinatario
        /// </summary>
        private string _MunicipioDestinatario;

        /// <summary>
        /// storage for property NfDanfeChave
        /// </summary>
        private string _NfDanfeChave;

        /// <summary>
        /// storage for property NfNumero
        /// </summary>
        private Int64? _NfNumero;

        /// <summary>
        /// storage for property NfSerie
        /// </summary>
        private string _NfSerie;

        /// <summary>
        /// storage for property NomeFantasiaApelido
        /// </summary>
        private string _NomeFantasiaApelido;

        /// <summary>
        /// storage for property NomeFantasiaApelidoDestinatario
        /// </summary>
        private string _NomeFantasiaApelidoDestinatario;

        /// <summary>
        /// storage for property NomeFantasiaApelidoDestinatarioNF
        /// </summary>
        private string _NomeFantasiaApelidoDestinatarioNF;

        /// <summary>
        /// storage for property NomeFantasiaApelidoNF
        /// </summary>
        private string _NomeFantasiaApelidoNF;

        /// <summary>
        /// storage for property Numero
        /// </summary>
        private string _Numero;

        /// <summary>
        /// storage for property NumeroDestinatario
        /// </summary>
        private string _NumeroDestinatario;

        /// <summary>
        /// storage for property PaisDestinatario
        /// </summary>
        private string _PaisDestinatario;

        /// <summary>
        /// storage for property ProtocoloEvento
        /// </summary>
        private string _ProtocoloEvento;

        /// <summary>
        /// storage for property RazaoSocialNomeCompleto
        /// </summary>
        private string _RazaoSocialNomeCompleto;

        /// <summary>
        /// storage for property RazaoSocialNomeCompletoDestinatario
        /// </summary>
        private string _RazaoSocialNomeCompletoDestinatario;

        /// <summary>
        /// storage for property RazaoSocialNomeCompletoDestinatarioNF
        /// </summary>
        private string _RazaoSocialNomeCompletoDestinatarioNF;

        /// <summary>
        /// storage for property RazaoSocialNomeCompletoNF
        /// </summary>
        private string _RazaoSocialNomeCompletoNF;

        /// <summary>
        /// storage for property SiglaUf
        /// </summary>
        private string _SiglaUf;

        /// <summary>
        /// storage for property SiglaUfNF
        /// </summary>
        private string _SiglaUfNF;

        /// <summary>
        /// storage for property TemporaryIdNotaFiscalCc
        /// </summary>
        private Int32 _TemporaryIdNotaFiscalCc;

        /// <summary>
        /// storage for property TipoNF
        /// </summary>
        private string _TipoNF;

        /// <summary>
        /// storage for property Uf
        /// </summary>
        private string _Uf;

        /// <summary>
        /// storage for property UfDestinatario
        /// </summary>
        private string _UfDestinatario;

        /// <summary>
        /// storage for property XmlDistribuicao
        /// </summary>
        private string _XmlDistribuicao;

        /// <summary>
        /// storage for property XmlGerado
        /// </summary>
        private string _XmlGerado;

        #endregion fields

        #region properties

        // The EdmKey expression takes EMISSOR.BAIRRO from LNF_NOTA_FISCAL_SAIDA when
        // ID_NOTA_FISCAL_ENTRADA is null, and from LNF_NOTA_FISCAL_ENTRADA otherwise.
        // FilterDataKey spells the same choice with "is null". For example, a row whose
        // ID_NOTA_FISCAL_ENTRADA is null gets the outgoing note's emitter value. The string length
        // limit and Precision are both 60.
        [DataMember(Name = "Bairro", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Bairro", Description = "", Order = 1, AutoGenerateField = true, GroupName = ""), BeltaroStringLength(60), FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.BAIRRO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.BAIRRO];IsMeasure[false]"), BeltaroPublicationField(EdmKey = @"LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA == null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.BAIRRO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.BAIRRO", IsSuggestion = false, LookUpInfo = "")]
        public string Bairro
        {
            get
            {
                // Returns the stored value as is. The value is null until something assigns it,
                // because the constructors never set this property.
                return this._Bairro;
            }

            set
            {
                // String != compares by value, so assigning a string equal to the current one
                // skips validation and both notifications. Assigning null when the field is
                // already null does nothing either.
                if (this._Bairro != value)
                {
                    // Validation runs with the incoming value before any notification or write. If
                    // it throws, the field keeps its old value and no change events are raised.
                    this.ValidateProperty("Bairro", value);

                    // Changing is raised while the field still holds the previous value, so a
                    // handler that reads Bairro during this call sees the old value.
                    this.RaiseDataMemberChanging("Bairro");
                    this._Bairro = value;
                    // Changed is raised only after the write, so handlers then see the new value.
                    // Both notifications pass the property name as a literal, and that literal
                    // must be updated together with the property if it is renamed.
                    this.RaiseDataMemberChanged("Bairro");
                }
            }
        }

        // This is the recipient counterpart of Bairro: the expression follows DESTINATARIO.BAIRRO
        // on the outgoing note when ID_NOTA_FISCAL_ENTRADA is null, and on the incoming note
        // otherwise. Its Display name is "Bairro" with Order 1, the same label and position as the
        // emitter's field, so a screen showing both cannot tell them apart by label. The length
        // limit is 60.
        [DataMember(Name = "BairroDestinatario", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Bairro", Description = "", Order = 1, AutoGenerateField = true, GroupName = ""), BeltaroStringLength(60), FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.BAIRRO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.BAIRRO];IsMeasure[false]"), BeltaroPublicationField(EdmKey = @"LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA == null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.BAIRRO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.BAIRRO", IsSuggestion = false, LookUpInfo = "")]
        public string BairroDestinatario
        {
            get
            {
                // Returns the backing field directly. The value is null until assigned.
                return this._BairroDestinatario;
            }

            set
            {
                // The guard makes repeated assignments of the same text free of side effects. Only
                // an actual change reaches validation and the notifications.
                if (this._BairroDestinatario != value)
                {
                    // The property name passed here must match the property so that validation
                    // rules keyed by name apply to this field.
                    this.ValidateProperty("BairroDestinatario", value);

                    // Notifies listeners before the write, while BairroDestinatario still returns
                    // the old value.
                    this.RaiseDataMemberChanging("BairroDestinatario");
                    this._BairroDestinatario = value;
                    // Notifies listeners after the write, so they see the new recipient value.
                    this.RaiseDataMemberChanged("BairroDestinatario");
                }
            }
        }

        // The expression reads EMISSOR.CEP from the outgoing note when ID_NOTA_FISCAL_ENTRADA is
        // null, and from the incoming note otherwise. The length limit and Precision are both 10,
        // and Mask and MaskType are empty, so no input format is declared here.
        [DataMember(Name = "Cep", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Cep", Description = "", Order = 2, AutoGenerateField = true, GroupName = ""), BeltaroStringLength(10), FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CEP:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CEP];IsMeasure[false]"), BeltaroPublicationField(EdmKey = @"LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA == null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CEP:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CEP", IsSuggestion = false, LookUpInfo = "")]
        public string Cep
        {
            get
            {
                // Returns the stored text unchanged. No formatting or trimming happens on read.
                return this._Cep;
            }

            set
            {
                // Setting the same text twice, for example "01000-000" and then "01000-000" again,
                // raises the notifications only the first time.
                if (this._Cep != value)
                {
                    // The value is checked before it is stored. A rejected value never reaches
                    // _Cep.
                    this.ValidateProperty("Cep", value);

                    this.RaiseDataMemberChanging("Cep");
                    this._Cep = value;
                    // Raised last, after _Cep already holds the new text.
                    this.RaiseDataMemberChanged("Cep");
                }
            }
        }

        // This is the recipient counterpart of Cep, following DESTINATARIO.CEP on the outgoing or
        // incoming note using the same null test on ID_NOTA_FISCAL_ENTRADA. The Display name "Cep"
        // and Order 2 match the emitter field, and the length limit is 10.
        [DataMember(Name = "CepDestinatario", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Cep", Description = "", Order = 2, AutoGenerateField = true, GroupName = ""), BeltaroStringLength(10), FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ? LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CEP:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CEP];IsMeasure[false]"), BeltaroPublicationField(EdmKey = @"LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA == null ? LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CEP:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CEP", IsSuggestion = false, LookUpInfo = "")]
        public string CepDestinatario
        {
            get
            {
                // Returns the backing field. The value is null until assigned.
                return this._CepDestinatario;
            }

            set
            {
                // Equal values, including null over null, leave the field and listeners untouched.
                if (this._CepDestinatario != value)
                {
                    // Validation sees the candidate value while the field still holds the old one.
                    this.ValidateProperty("CepDestinatario", value);

                    // Notifies listeners before the change while the old value is still readable.
                    this.RaiseDataMemberChanging("CepDestinatario");
                    this._CepDestinatario = value;
                    // Notifies listeners after the new value is in place.
                    this.RaiseDataMemberChanged("CepDestinatario");
                }
            }
        }

        // The Display name is "CNPJ do Emissor". The value comes from EMISSOR.CNPJ_CPF on the
        // outgoing note when ID_NOTA_FISCAL_ENTRADA is null, and on the incoming note otherwise,
        // with a length limit of 20. ObjectClass is LookUpTextBox, bound to the LookUpTbcPfj
        // lookup with executeLookUpTbcPfj as its query and finalizeLookUpTbcPfj as its finalizer.
        // LookUpDisplayColumns gives headers for seven columns, and LookUpColumns marks IdPfj
        // false while the other six are true.
        [DataMember(Name = "CnpjCpf", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "CNPJ do Emissor", Description = "", Order = 3, AutoGenerateField = true, GroupName = ""), BeltaroStringLength(20), FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (CNPJ do Emissor)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código\", \"CnpjCpf\" : \"CNPJ\", \"NomeFantasiaApelido\" : \"Nome Fantasia\", \"RazaoSocialNomeCompleto\" : \"Razão Social\", \"DescMunicipio\" : \"Município\", \"SiglaUf\" : \"UF\", \"IdPfj\" : \"Id Pfj\"}];LookUpColumns[{\"CodigoPfj\" : true, \"CnpjCpf\" : true, \"NomeFantasiaApelido\" : true, \"RazaoSocialNomeCompleto\" : true, \"DescMunicipio\" : true, \"SiglaUf\" : true, \"IdPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CNPJ_CPF];IsMeasure[false]"), BeltaroPublicationField(EdmKey = @"LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA == null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CNPJ_CPF", IsSuggestion = false, LookUpInfo = "System.String#CnpjCpf#false##200##CNPJ#1#true##::LookUpTbcPfj##false#false##TBC_PFJ#Beltaro.Adm.NF.BV.CartaCorrecaoSaida#IQueryable#DescMunicipio[DescMunicipio]#CodigoPfj[DescMunicipio=DescMunicipio,SiglaUf=SiglaUf];CnpjCpf[DescMunicipio=DescMunicipio,SiglaUf=SiglaUf];NomeFantasiaApelido[DescMunicipio=DescMunicipio,SiglaUf=SiglaUf];RazaoSocialNomeCompleto[DescMunicipio=DescMunicipio,SiglaUf=SiglaUf];IdPfj[DescMunicipio=DescMunicipio,SiglaUf=SiglaUf]#true#false")]
        public string CnpjCpf
        {
            get
            {
                // Returns the stored value as is. The lookup configuration in the attributes does
                // not affect this getter.
                return this._CnpjCpf;
            }

            set
            {
                // A lookup that writes back the same value raises no notifications, because of
                // this equality guard.
                if (this._CnpjCpf != value)
                {
                    // Validation runs before the changing event. If it throws, listeners never
                    // hear of the attempted change.
                    this.ValidateProperty("CnpjCpf", value);

                    // Raised while _CnpjCpf still holds the previous value.
                    this.RaiseDataMemberChanging("CnpjCpf");
                    this._CnpjCpf = value;
                    // Raised after the write, so handlers reading CnpjCpf get the new value.
                    this.RaiseDataMemberChanged("CnpjCpf");
                }
            }
        }

        // The Display name is "CNPJ/CPF do Destinatário". The value comes from
        // DESTINATARIO.CNPJ_CPF on the outgoing note when ID_NOTA_FISCAL_ENTRADA is null, and on
        // the incoming note otherwise, with a length limit of 20. It uses its own lookup,
        // LookUpTbcPfjDestinatario, whose LookUpColumns marks all four of its columns true. Unlike
        // the emitter lookup, it lists no municipality, UF or id column.
        [DataMember(Name = "CnpjCpfDestinatario", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "CNPJ/CPF do Destinatário", Description = "", Order = 3, AutoGenerateField = true, GroupName = ""), BeltaroStringLength(20), FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcPfjDestinatario];LookUpTitle[Seleção de (CNPJ/CPF do Destinatário)];LookUpQuery[executeLookUpTbcPfjDestinatario];LookUpFinalize[finalizeLookUpTbcPfjDestinatario];LookUpDisplayColumns[{\"CodigoPfjDestinatario\" : \"Código\", \"CnpjCpfDestinatario\" : \"CNPJ\", \"NomeFantasiaApelidoDestinatario\" : \"Nome Fantasia\", \"RazaoSocialNomeCompletoDestinatario\" : \"Razão Social\"}];LookUpColumns[{\"CodigoPfjDestinatario\" : true, \"CnpjCpfDestinatario\" : true, \"NomeFantasiaApelidoDestinatario\" : true, \"RazaoSocialNomeCompletoDestinatario\" : true}];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CNPJ_CPF];IsMeasure[false]"), BeltaroPublicationField(EdmKey = @"LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA == null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CNPJ_CPF", IsSuggestion = false, LookUpInfo = "System.String#CnpjCpfDestinatario#false##200##CNPJ#1#true##::LookUpTbcPfjDestinatario##false#false##TBC_PFJ#Beltaro.Adm.NF.BV.CartaCorrecaoSaida#IQueryable###true#false")]
        public string CnpjCpfDestinatario
        {
            get
            {
                // Returns the backing field. The value is null until assigned.
                return this._CnpjCpfDestinatario;
            }

            set
            {
                // Only a value that differs from the current one reaches validation and
                // notification.
                if (this._CnpjCpfDestinatario != value)
                {
                    // The check happens before the field is touched, so a rejected value leaves
                    // the old one in place.
                    this.ValidateProperty("CnpjCpfDestinatario", value);

                    // Listeners are told of the pending change while the old value is still
                    // stored.
                    this.RaiseDataMemberChanging("CnpjCpfDestinatario");
                    this._CnpjCpfDestinatario = value;
                    // The final step: listeners are told after _CnpjCpfDestinatario holds the new
                    // value.
                    this.RaiseDataMemberChanged("CnpjCpfDestinatario");
                }
            }
        }

        #endregion properties
    }
}
