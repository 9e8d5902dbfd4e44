/*
 * Holds one PedidoNF record as public auto-properties with no logic, validation or defaults of its
 * own, so a reader gets back exactly what a caller assigned. Party, address and transport data sit
 * inline in repeated prefixed groups, and five child sequences at the end carry the related
 * fatura, item, pagamento, referenciado and romaneio records. Nothing here checks that the
 * children point back to this record or that the groups agree with one another.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Contracts
{
    /// <summary>
    /// Contract copy of the administrative model's PedidoNF (Beltaro.Administrativo.BM): the same column properties,
    /// without mapping; navigations hold contract objects and stay null unless the caller fills them.
    /// </summary>
    public class PedidoNF
    {

        #region Generated Properties

        /// <summary>
        /// A non-nullable long, so an object built without setting it carries 0; PedidoNFItem
        /// repeats this value in its own ID_PedidoNF, and nothing keeps the two in step.
        /// </summary>
        public long ID_PedidoNF { get; set; }
        /// <summary>
        /// Nullable value types like this one can hold null to mean no value. Non-nullable ones
        /// such as INDICA_NF_PROPRIA, DATA_EMISSAO and LX_MODALIDADE_FRETE cannot express absence
        /// and fall back to their type defaults.
        /// </summary>
        public short? ID_DOCUMENTO_TIPO { get; set; }
        public int? ID_OPERACAO_FINALIDADE { get; set; }
        public string NATUREZA_OPERACAO { get; set; }
        public int? ID_DOCUMENTO_SEQUENCIAL { get; set; }
        public int? ID_MODELO_FISCAL { get; set; }
        public short? LX_ORIGEM_NF { get; set; }
        public string COD_MODELO_FISCAL { get; set; }
        public string NF_SERIE { get; set; }
        public long? NF_NUMERO { get; set; }
        /// <summary>
        /// These bools read false when unset, so an explicit false cannot be told apart from a
        /// value never filled in.
        /// </summary>
        public bool INDICA_NF_PROPRIA { get; set; }
        public bool INDICA_NF_COMPLEMENTAR { get; set; }
        /// <summary>
        /// Unlike DATA_ENTRADA, this date is not nullable, so an unassigned instance holds
        /// DateTime.MinValue, which a consumer sees as an ordinary date unless it checks for it.
        /// </summary>
        public DateTime DATA_EMISSAO { get; set; }
        public DateTime? DATA_ENTRADA { get; set; }
        public string NF_DANFE_CHAVE { get; set; }
        public byte LX_MODALIDADE_FRETE { get; set; }
        /// <summary>
        /// Money columns are decimal?, so null and 0 are distinct values. Under C# lifted
        /// arithmetic, VALOR_FRETE null plus VALOR_SEGURO 10 gives null, not 10, so code that sums
        /// them must decide how to treat null.
        /// </summary>
        public decimal? VALOR_FRETE { get; set; }
        public decimal? VALOR_SEGURO { get; set; }
        public decimal? VALOR_DESPESA { get; set; }
        public decimal? VALOR_DESCONTO_NF { get; set; }
        public decimal? VALOR_ACRESCIMO_NF { get; set; }
        public decimal? VALOR_IMPOSTO_AGREGADO { get; set; }
        public int? QTDE_VOLUMES { get; set; }
        public string ESPECIE_VOLUMES { get; set; }
        public string MARCA_VOLUMES { get; set; }
        public string NUMERO_VOLUMES { get; set; }
        public decimal? PESO_BRUTO { get; set; }
        public string OBS_NOTA_FISCAL { get; set; }
        /// <summary>
        /// CNPJ values are strings and are stored exactly as supplied; nothing here parses, formats
        /// or checks them.
        /// </summary>
        public string CNPJ_EMISSOR { get; set; }
        public string CNPJ_FILIAL_PFJ { get; set; }
        public string CNPJ_DESTINATARIO { get; set; }
        /// <summary>
        /// The Destinatario group keeps name, address, contact and registration data inline rather
        /// than as a nested object, so filling it from another source means setting each property
        /// one by one.
        /// </summary>
        public string DestinatarioRazaoSocialNomeCompleto { get; set; }
        public string DestinatarioNomeFantasiaApelido { get; set; }
        public string DestinatarioEndLogradouro { get; set; }
        public string DestinatarioEndNumero { get; set; }
        public string DestinatarioEndComplemento { get; set; }
        public string DestinatarioEndBairro { get; set; }
        public string DestinatarioEndDescMunicipio { get; set; }
        public string DestinatarioEndSiglaUF { get; set; }
        public string DestinatarioEndDescPais { get; set; }
        public string DestinatarioEndCep { get; set; }
        /// <summary>
        /// Each address also carries numeric ids: short? for municipio, UF and pais, and int? for
        /// CEP. Nothing keeps an id consistent with its text field, so the two may need updating
        /// together.
        /// </summary>
        public short? DestinatarioEndIdMunicipio { get; set; }
        public short? DestinatarioEndIdUf { get; set; }
        public short? DestinatarioEndIdPais { get; set; }
        public int? DestinatarioEndIdCep { get; set; }
        /// <summary>
        /// Only the Destinatario group has a separate DDD field, while the other groups have a
        /// single telefone property, so this field has no one-to-one counterpart when mapping
        /// between groups.
        /// </summary>
        public string DestinatarioEndDDDTelefone { get; set; }
        public string DestinatarioEndTelefone { get; set; }
        public string DestinatarioEndEmail { get; set; }
        public string DestinatarioInscMunicipal { get; set; }
        public string DestinatarioInscEstadual { get; set; }
        public short? DestinatarioIdIndicadorFiscalPfj { get; set; }
        public short? DestinatarioIdRegimeTributario { get; set; }
        /// <summary>
        /// Transportadora and Redespacho repeat the Destinatario layout suffix for suffix, apart
        /// from the DDD field.
        /// </summary>
        public string CNPJ_TRANSPORTADORA { get; set; }
        public string TransportadoraRazaoSocialNomeCompleto { get; set; }
        public string TransportadoraNomeFantasiaApelido { get; set; }
        public string TransportadoraEndLogradouro { get; set; }
        public string TransportadoraEndNumero { get; set; }
        public string TransportadoraEndComplemento { get; set; }
        public string TransportadoraEndBairro { get; set; }
        public string TransportadoraEndDescMunicipio { get; set; }
        public string TransportadoraEndSiglaUF { get; set; }
        public string TransportadoraEndDescPais { get; set; }
        public string TransportadoraEndCep { get; set; }
        public short? TransportadoraEndIdMunicipio { get; set; }
        public short? TransportadoraEndIdUf { get; set; }
        public short? TransportadoraEndIdPais { get; set; }
        public int? TransportadoraEndIdCep { get; set; }
        public string TransportadoraEndTelefone { get; set; }
        public string TransportadoraEndEmail { get; set; }
        public string TransportadoraInscMunicipal { get; set; }
        public string TransportadoraInscEstadual { get; set; }
        public short? TransportadoraIdIndicadorFiscalPfj { get; set; }
        public short? TransportadoraIdRegimeTributario { get; set; }
        public string CNPJ_REDESPACHO { get; set; }
        public string RedespachoRazaoSocialNomeCompleto { get; set; }
        public string RedespachoNomeFantasiaApelido { get; set; }
        public string RedespachoEndLogradouro { get; set; }
        public string RedespachoEndNumero { get; set; }
        public string RedespachoEndComplemento { get; set; }
        public string RedespachoEndBairro { get; set; }
        public string RedespachoEndDescMunicipio { get; set; }
        public string RedespachoEndSiglaUF { get; set; }
        public string RedespachoEndDescPais { get; set; }
        public string RedespachoEndCep { get; set; }
        public short? RedespachoEndIdMunicipio { get; set; }
        public short? RedespachoEndIdUf { get; set; }
        public short? RedespachoEndIdPais { get; set; }
        public int? RedespachoEndIdCep { get; set; }
        public string RedespachoEndTelefone { get; set; }
        public string RedespachoEndEmail { get; set; }
        public string RedespachoInscMunicipal { get; set; }
        public string RedespachoInscEstadual { get; set; }
        public short? RedespachoIdIndicadorFiscalPfj { get; set; }
        public short? RedespachoIdRegimeTributario { get; set; }
        public string PLACA_VEICULO { get; set; }
        public string UF_PLACA_VEICULO { get; set; }
        public string RNTC_TRANSPORTADORA { get; set; }
        /// <summary>
        /// Some flags are bool and some are bool?. IndicaClienteLoja defaults to false, but
        /// IndicaStatusAguardandoInformacoes and IndicaConsumoFinal can also be null, so a check
        /// with == true treats null differently from a check with != false.
        /// </summary>
        public bool IndicaClienteLoja { get; set; }
        public bool? IndicaStatusAguardandoInformacoes { get; set; }
        public int? ExIdLoja { get; set; }
        public int? EX_ID_CONDICAO_PAGAMENTO { get; set; }
        public short? LX_INDICADOR_PRESENCA { get; set; }
        public bool? IndicaConsumoFinal { get; set; }
        /// <summary>
        /// The Entrega and Coleta groups list their fields in reverse order and have no name, CNPJ,
        /// IdIndicadorFiscalPfj or IdRegimeTributario fields. Their ids use the same short?/int?
        /// types.
        /// </summary>
        public string EntregaInscEstadual { get; set; }
        public string EntregaInscMunicipal { get; set; }
        public string EntregaEndEmail { get; set; }
        public string EntregaEndTelefone { get; set; }
        public int? EntregaEndIdCep { get; set; }
        public short? EntregaEndIdPais { get; set; }
        public short? EntregaEndIdUf { get; set; }
        public short? EntregaEndIdMunicipio { get; set; }
        public string EntregaEndCep { get; set; }
        public string EntregaEndSiglaUF { get; set; }
        public string EntregaEndDescPais { get; set; }
        public string EntregaEndDescMunicipio { get; set; }
        public string EntregaEndBairro { get; set; }
        public string EntregaEndComplemento { get; set; }
        public string EntregaEndNumero { get; set; }
        public string EntregaEndLogradouro { get; set; }
        public string ColetaInscEstadual { get; set; }
        public string ColetaInscMunicipal { get; set; }
        public string ColetaEndEmail { get; set; }
        public string ColetaEndTelefone { get; set; }
        public int? ColetaEndIdCep { get; set; }
        public short? ColetaEndIdPais { get; set; }
        public short? ColetaEndIdUf { get; set; }
        public short? ColetaEndIdMunicipio { get; set; }
        public string ColetaEndCep { get; set; }
        public string ColetaEndSiglaUF { get; set; }
        public string ColetaEndDescPais { get; set; }
        public string ColetaEndDescMunicipio { get; set; }
        public string ColetaEndBairro { get; set; }
        public string ColetaEndComplemento { get; set; }
        public string ColetaEndNumero { get; set; }
        public string ColetaEndLogradouro { get; set; }
        public string IdentificadorExterno { get; set; }
        public string SiglaUfEmbarque { get; set; }
        public string LocalEmbarque { get; set; }
        public string LocalDespacho { get; set; }
        public bool IndicaCertificadoA3 { get; set; }
        public byte? IndicadorFormaPagto { get; set; }
        /// <summary>
        /// These int? ids sit beside the inline Coleta, Entrega and Destinatario fields; nothing
        /// here requires either form to be filled or ties them together.
        /// </summary>
        public int? ID_PFJ_ENDERECO_COLETA { get; set; }
        public int? ID_PFJ_ENDERECO_ENTREGA { get; set; }
        public int? ID_PFJ_ENDERECO_DESTINATARIO { get; set; }
        public bool IndicaNotaEspelho { get; set; }
        public string IntermediadorTransacaoCnpj { get; set; }
        public string IntermediadorTransacaoIdCadIntTran { get; set; }
        public short? IndicadorIntermediador { get; set; }
        /// <summary>
        /// A null here means no value was supplied, unlike DATA_EMISSAO, which can never be null.
        /// </summary>
        public DateTime? DATA_PREV_ENTREGA { get; set; }

        #endregion

        #region Extra Properties

        /// <summary>
        /// Each child collection is an IEnumerable, so readers can only enumerate it. If a caller
        /// assigns a deferred query, every enumeration runs it again. An unfilled collection is
        /// null, and a foreach over it throws NullReferenceException.
        /// </summary>
        public IEnumerable<PedidoNFFatura> PedidoNFFatura_LISTA { get; set; }
        /// <summary>
        /// Items link back through PedidoNFItem.PedidoNF; when both sides are filled, the graph has
        /// a cycle that any recursive walk or serialization must handle.
        /// </summary>
        public IEnumerable<PedidoNFItem> PedidoNFItem_LISTA { get; set; }
        public IEnumerable<PedidoNFPagamento> PedidoNFPagamentos_LISTA { get; set; }
        public IEnumerable<PedidoNFReferenciado> PedidoNFReferenciado_LISTA { get; set; }
        public IEnumerable<PedidoNFRomaneio> PedidoNFRomaneio_LISTA { get; set; }

        #endregion

    }
}
