/*
 * Carries the results of two fiscal-note queries back to service callers. Each list wrapper holds
 * rows of one data class, and each data class can be built empty or copied from a NotaFiscal
 * model. ConsultaNotaFiscalDeOrigemDaSaidaResponseData keeps a short identification of a note.
 * ConsultaNotaConsignadoResponseData keeps one item row with its parties, purpose, quantities and
 * balances. Every property carries DataMember, so all of them are sent. A new model field reaches
 * callers only when it is added here as a property and is either copied in the constructor or set
 * by the caller.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using Beltaro.Adm.NF.BV.Models;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Classe de Resposta de Chamadas de Métodos do Serviço de operações relacionados à lista ConsultaNotaFiscalDeOrigemDaSaida
    /// </summary>
    [Serializable]
    [DataContract(Name = "ConsultaNotaFiscalDeOrigemDaSaidaResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class ConsultaNotaFiscalDeOrigemDaSaidaResponse : ListResponse<ConsultaNotaFiscalDeOrigemDaSaidaResponseData>
    {

    }

    /// <summary>
    /// Classe de Resposta de Chamadas de Métodos do Serviço de operações relacionados à lista ConsultaNotaConsignado
    /// </summary>
    [Serializable]
    [DataContract(Name = "ConsultaNotaConsignadoResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class ConsultaNotaConsignadoResponse : ListResponse<ConsultaNotaConsignadoResponseData>
    {

    }

    /// <summary>
    /// Classe de ConsultaNotaFiscalDeOrigemDaSaidaResponseData Retorno
    /// </summary>
    [Serializable]
    [DataContract(Name = "ConsultaNotaFiscalDeOrigemDaSaidaResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class ConsultaNotaFiscalDeOrigemDaSaidaResponseData
    {
        /// <summary>
        /// Lets code create an empty row and set its properties one by one. The data contract
        /// serializer does not depend on it, because it builds instances without running
        /// constructors.
        /// </summary>
        public ConsultaNotaFiscalDeOrigemDaSaidaResponseData()
        {
            
        }

        /// <summary>
        /// Copies the identification fields from the NotaFiscal model. A null model gives the same
        /// result as the parameterless constructor: null strings and nullables, and IdNota 0.
        /// </summary>
        public ConsultaNotaFiscalDeOrigemDaSaidaResponseData(NotaFiscal obj)
        {
            if (obj != null)
            {
                // The emissor members of this row are filled from the note's destinatario members.
                // CodigoPfjEmissor receives obj.CodigoPfjDestinatario, and
                // NomeFantasiaApelidoEmissor receives obj.NomeFantasiaApelidoDestinatario; the
                // model's own emissor values are not read here.
                CodigoPfjEmissor = obj.CodigoPfjDestinatario;
                DataEmissao = obj.DataEmissao;
                // The model's IdNotaFiscal is exposed under the shorter name IdNota.
                IdNota = obj.IdNotaFiscal;
                NfDanfeChave = obj.NfDanfeChave;
                NfNumero = obj.NfNumero;
                NfSerie = obj.NfSerie;
                NomeFantasiaApelidoEmissor = obj.NomeFantasiaApelidoDestinatario;
            }
        }

        [DataMember]
        public string CodigoPfjEmissor { get; set; }

        /// <summary>
        /// IdNota is a non-nullable long, so a row built without a model is sent with 0 rather than
        /// left empty.
        /// </summary>
        [DataMember]
        public long IdNota { get; set; }

        /// <summary>
        /// NfNumero and DataEmissao are nullable, so a note without a number or issue date is sent
        /// as null instead of 0 or a default date.
        /// </summary>
        [DataMember]
        public long? NfNumero { get; set; }

        [DataMember]
        public string NfSerie { get; set; }

        [DataMember]
        public DateTime? DataEmissao { get; set; }

        /// <summary>
        /// The key string is passed through exactly as the model holds it; no format or length
        /// check is done in this class.
        /// </summary>
        [DataMember]
        public string NfDanfeChave { get; set; }

        [DataMember]
        public string NomeFantasiaApelidoEmissor { get; set; }

    }

    /// <summary>
    /// Classe de ConsultaNotaConsignadoResponseData Retorno
    /// </summary>
    [Serializable]
    [DataContract(Name = "ConsultaNotaConsignadoResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class ConsultaNotaConsignadoResponseData
    {
        /// <summary>
        /// Empty row for callers that fill properties themselves.
        /// </summary>
        public ConsultaNotaConsignadoResponseData()
        {

        }

        /// <summary>
        /// Copies one item row from the NotaFiscal model field by field. It sets every property of
        /// this class except Check. A null model leaves all defaults: zero ids and quantities,
        /// false flags, and null strings and nullables.
        /// </summary>
        public ConsultaNotaConsignadoResponseData(NotaFiscal obj)
        {
            if (obj != null)
            {
                // Unlike the origin-note row, emissor and destinatario values here go to the
                // properties with the same names.
                CnpjCpfDestinatario = obj.CnpjCpfDestinatario;
                CnpjCpfEmissor = obj.CnpjCpfEmissor;
                CodItemFiscal = obj.CodItemFiscal;
                CodSku = obj.CodSku;
                CodigoPfjDestinatario = obj.CodigoPfjDestinatario;
                CodigoPfjEmissor = obj.CodigoPfjEmissor;
                DataEmissao = obj.DataEmissao;
                DataLimite = obj.DataLimite;
                DescFinalidade = obj.DescFinalidade;
                DescItemFiscal = obj.DescItemFiscal;
                DescOperacaoFinalidade = obj.DescOperacaoFinalidade;
                EntradaSaida = obj.EntradaSaida;
                ExIdItemFiscal = obj.ExIdItemFiscal;
                ExIdSku = obj.ExIdSku;
                Gtin = obj.Gtin;
                Id = obj.Id;
                IdClassifFiscal = obj.IdClassifFiscal;
                IdFinalidade = obj.IdFinalidade;
                IdIndicadorFiscalPfjDestinatario = obj.IdIndicadorFiscalPfjDestinatario;
                IdIndicadorFiscalPfjEmissor = obj.IdIndicadorFiscalPfjEmissor;
                IdItemFiscal = obj.IdItemFiscal;
                IdItemRomaneio = obj.IdItemRomaneio;
                IdNotaFiscal = obj.IdNotaFiscal;
                IdNotaFiscalItem = obj.IdNotaFiscalItem;
                IdOperacaoFinalidade = obj.IdOperacaoFinalidade;
                IdOrigemMercadoria = obj.IdOrigemMercadoria;
                IdPfjDestinatario = obj.IdPfjDestinatario;
                IdPfjEmissor = obj.IdPfjEmissor;
                IdRegimeTributarioDestinatario = obj.IdRegimeTributarioDestinatario;
                IdRegimeTributarioEmissor = obj.IdRegimeTributarioEmissor;
                IdUnidadeMedida = obj.IdUnidadeMedida;
                IndicaNotaPropria = obj.IndicaNotaPropria;
                NfDanfeChave = obj.NfDanfeChave;
                NfNumero = obj.NfNumero;
                NfSerie = obj.NfSerie;
                NomeFantasiaApelidoDestinatario = obj.NomeFantasiaApelidoDestinatario;
                NomeFantasiaApelidoEmissor = obj.NomeFantasiaApelidoEmissor;
                // Quantities and balances are taken as the model already holds them. None is
                // recomputed here from QtdeItem, QtdeVendida or QtdeDevolvida, so any rule linking
                // them lives outside this class.
                QtdeDevolvida = obj.QtdeDevolvida;
                QtdeDevolvidaSimbolica = obj.QtdeDevolvidaSimbolica;
                QtdeItem = obj.QtdeItem;
                QtdeItemContra = obj.QtdeItemContra;
                QtdeVendida = obj.QtdeVendida;
                RazaoSocialNomeCompletoDestinatario = obj.RazaoSocialNomeCompletoDestinatario;
                RazaoSocialNomeCompletoEmissor = obj.RazaoSocialNomeCompletoEmissor;
                SaldoARetornarFisico = obj.SaldoARetornarFisico;
                SaldoDevolucaoSimbolica = obj.SaldoDevolucaoSimbolica;
                SaldoARetornarFisicoComErro = obj.SaldoARetornarFisicoComErro;
                SaldoDevolucaoSimbolicaComErro = obj.SaldoDevolucaoSimbolicaComErro;
                ValorItemOriginal = obj.ValorItemOriginal;
                VersaoNFeImportacaoNfRelacionada = obj.VersaoNFeImportacaoNfRelacionada;
                LxStatusNfe = obj.LxStatusNfe;
                Log = obj.Log;
            }
        }

        [DataMember]
        public string EntradaSaida { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public long IdItemRomaneio { get; set; }

        /// <summary>
        /// Check is the one member the constructor does not fill. It arrives as false unless the
        /// caller sets it before the row is sent.
        /// </summary>
        [DataMember]
        public bool Check { get; set; }

        [DataMember]
        public long IdNotaFiscal { get; set; }

        [DataMember]
        public long IdNotaFiscalItem { get; set; }

        [DataMember]
        public long? NfNumero { get; set; }

        [DataMember]
        public string NfSerie { get; set; }

        [DataMember]
        public DateTime? DataEmissao { get; set; }

        [DataMember]
        public DateTime? DataLimite { get; set; }

        [DataMember]
        public string NfDanfeChave { get; set; }

        [DataMember]
        public int? IdItemFiscal { get; set; }

        [DataMember]
        public string CodItemFiscal { get; set; }

        [DataMember]
        public string DescItemFiscal { get; set; }

        [DataMember]
        public int? ExIdItemFiscal { get; set; }

        [DataMember]
        public int? ExIdSku { get; set; }

        [DataMember]
        public string CodSku { get; set; }

        /// <summary>
        /// Quantities are decimals, so fractional amounts such as 2.5 units keep their exact value
        /// through serialization.
        /// </summary>
        [DataMember]
        public decimal QtdeItem { get; set; }

        [DataMember]
        public decimal QtdeItemContra { get; set; }

        [DataMember]
        public string Gtin { get; set; }

        /// <summary>
        /// ValorItemOriginal is nullable, unlike the quantity members, so a missing value is sent
        /// as null rather than 0.
        /// </summary>
        [DataMember]
        public decimal? ValorItemOriginal { get; set; }

        [DataMember]
        public short IdFinalidade { get; set; }

        [DataMember]
        public string DescFinalidade { get; set; }

        [DataMember]
        public int IdOperacaoFinalidade { get; set; }

        [DataMember]
        public string DescOperacaoFinalidade { get; set; }

        /// <summary>
        /// IdClassifFiscal may be null, while IdFinalidade, IdUnidadeMedida and
        /// IdOperacaoFinalidade always carry a number, 0 when unset.
        /// </summary>
        [DataMember]
        public short? IdClassifFiscal { get; set; }

        /// <summary>
        /// IdOrigemMercadoria is a byte, so only values from 0 to 255 fit.
        /// </summary>
        [DataMember]
        public byte IdOrigemMercadoria { get; set; }

        [DataMember]
        public short IdUnidadeMedida { get; set; }

        [DataMember]
        public int IdPfjDestinatario { get; set; }

        [DataMember]
        public string CodigoPfjDestinatario { get; set; }

        [DataMember]
        public string CnpjCpfDestinatario { get; set; }

        [DataMember]
        public string NomeFantasiaApelidoDestinatario { get; set; }

        [DataMember]
        public string RazaoSocialNomeCompletoDestinatario { get; set; }

        [DataMember]
        public short? IdIndicadorFiscalPfjDestinatario { get; set; }

        [DataMember]
        public short? IdRegimeTributarioDestinatario { get; set; }

        [DataMember]
        public int IdPfjEmissor { get; set; }

        [DataMember]
        public string CodigoPfjEmissor { get; set; }

        [DataMember]
        public string CnpjCpfEmissor { get; set; }

        [DataMember]
        public string NomeFantasiaApelidoEmissor { get; set; }

        [DataMember]
        public string RazaoSocialNomeCompletoEmissor { get; set; }

        [DataMember]
        public short? IdIndicadorFiscalPfjEmissor { get; set; }

        [DataMember]
        public short? IdRegimeTributarioEmissor { get; set; }

        /// <summary>
        /// IndicaNotaPropria is a plain bool, so a row copied from a null model reports false.
        /// </summary>
        [DataMember]
        public bool IndicaNotaPropria { get; set; }

        [DataMember]
        public string VersaoNFeImportacaoNfRelacionada { get; set; }

        [DataMember]
        public decimal QtdeVendida { get; set; }

        [DataMember]
        public decimal QtdeDevolvida { get; set; }

        /// <summary>
        /// The ComErro balances are separate members beside the plain balances. This class keeps no
        /// relation between the two, and each is copied on its own.
        /// </summary>
        [DataMember]
        public decimal SaldoARetornarFisico { get; set; }

        [DataMember]
        public decimal SaldoARetornarFisicoComErro { get; set; }

        [DataMember]
        public decimal QtdeDevolvidaSimbolica { get; set; }

        [DataMember]
        public decimal SaldoDevolucaoSimbolica { get; set; }

        [DataMember]
        public decimal SaldoDevolucaoSimbolicaComErro { get; set; }
        
        /// <summary>
        /// LxStatusNfe is nullable, so a model without a status sends null.
        /// </summary>
        [DataMember]
        public short? LxStatusNfe { get; set; }

        [DataMember]
        public string Log { get; set; }
    }
}
