/*
 * Query result row for one note item, exposed over the data contract. The NotaFiscal constructor
 * copies the model's note, item, purpose and party fields, its sold, returned and balance
 * quantities, LxStatusNfe and Log, one assignment per member. The parameterless constructor leaves
 * every member at its default, for code that fills the members itself. The field set overlaps
 * NotaFiscalData on the request side, but only this type carries the quantity, balance and status
 * members, and only NotaFiscalData carries NfNumeroRelacionadaEntrada.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Adm.NF.BV.Models;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response.Consignado
{
    /// <summary>
    /// Every member is a DataMember, so all of them, including Check and Log, appear in the
    /// serialized contract.
    /// </summary>
    [DataContract(Name = "ConsultaNotaConsignadoResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response.Consignado")]
    [Serializable]
    public class ConsultaNotaConsignadoResponseData
    {
        /// <summary>
        /// Needed because declaring the NotaFiscal constructor removes the implicit parameterless
        /// one; without it, new ConsultaNotaConsignadoResponseData() would not compile.
        /// </summary>
        public ConsultaNotaConsignadoResponseData()
        {

        }

        /// <summary>
        /// Copies the members one by one from the model, with no conversion or computation. Check
        /// is not among them and so stays false.
        /// </summary>
        public ConsultaNotaConsignadoResponseData(NotaFiscal obj)
        {
            // When obj is null the whole block is skipped, and the row stays as the parameterless
            // constructor would leave it: Id 0, null strings, zero quantities.
            if (obj != null)
            {
                this.CnpjCpfDestinatario = obj.CnpjCpfDestinatario;
                this.CnpjCpfEmissor = obj.CnpjCpfEmissor;
                this.CodItemFiscal = obj.CodItemFiscal;
                this.CodSku = obj.CodSku;
                this.CodigoPfjDestinatario = obj.CodigoPfjDestinatario;
                this.CodigoPfjEmissor = obj.CodigoPfjEmissor;
                this.DataEmissao = obj.DataEmissao;
                this.DataLimite = obj.DataLimite;
                this.DescFinalidade = obj.DescFinalidade;
                this.DescItemFiscal = obj.DescItemFiscal;
                this.DescOperacaoFinalidade = obj.DescOperacaoFinalidade;
                this.EntradaSaida = obj.EntradaSaida;
                this.ExIdItemFiscal = obj.ExIdItemFiscal;
                this.ExIdSku = obj.ExIdSku;
                this.Gtin = obj.Gtin;
                this.Id = obj.Id;
                this.IdClassifFiscal = obj.IdClassifFiscal;
                this.IdFinalidade = obj.IdFinalidade;
                this.IdIndicadorFiscalPfjDestinatario = obj.IdIndicadorFiscalPfjDestinatario;
                this.IdIndicadorFiscalPfjEmissor = obj.IdIndicadorFiscalPfjEmissor;
                this.IdItemFiscal = obj.IdItemFiscal;
                this.IdItemRomaneio = obj.IdItemRomaneio;
                this.IdNotaFiscal = obj.IdNotaFiscal;
                this.IdNotaFiscalItem = obj.IdNotaFiscalItem;
                this.IdOperacaoFinalidade = obj.IdOperacaoFinalidade;
                this.IdOrigemMercadoria = obj.IdOrigemMercadoria;
                this.IdPfjDestinatario = obj.IdPfjDestinatario;
                this.IdPfjEmissor = obj.IdPfjEmissor;
                this.IdRegimeTributarioDestinatario = obj.IdRegimeTributarioDestinatario;
                this.IdRegimeTributarioEmissor = obj.IdRegimeTributarioEmissor;
                this.IdUnidadeMedida = obj.IdUnidadeMedida;
                this.IndicaNotaPropria = obj.IndicaNotaPropria;
                this.NfDanfeChave = obj.NfDanfeChave;
                this.NfNumero = obj.NfNumero;
                this.NfSerie = obj.NfSerie;
                this.NomeFantasiaApelidoDestinatario = obj.NomeFantasiaApelidoDestinatario;
                this.NomeFantasiaApelidoEmissor = obj.NomeFantasiaApelidoEmissor;
                // The quantity and balance members are read from the model as values already
                // computed. This constructor does no arithmetic: a model with QtdeVendida 3 and
                // QtdeDevolvida 2 yields 3 and 2 here, and SaldoARetornarFisico is not derived
                // from them.
                this.QtdeDevolvida = obj.QtdeDevolvida;
                this.QtdeDevolvidaSimbolica = obj.QtdeDevolvidaSimbolica;
                this.QtdeItem = obj.QtdeItem;
                this.QtdeItemContra = obj.QtdeItemContra;
                this.QtdeVendida = obj.QtdeVendida;
                this.RazaoSocialNomeCompletoDestinatario = obj.RazaoSocialNomeCompletoDestinatario;
                this.RazaoSocialNomeCompletoEmissor = obj.RazaoSocialNomeCompletoEmissor;
                this.SaldoARetornarFisico = obj.SaldoARetornarFisico;
                this.SaldoDevolucaoSimbolica = obj.SaldoDevolucaoSimbolica;
                // The ComErro balances are copied on their own from the same-named model members;
                // neither balance pair adjusts the other.
                this.SaldoARetornarFisicoComErro = obj.SaldoARetornarFisicoComErro;
                this.SaldoDevolucaoSimbolicaComErro = obj.SaldoDevolucaoSimbolicaComErro;
                this.ValorItemOriginal = obj.ValorItemOriginal;
                this.VersaoNFeImportacaoNfRelacionada = obj.VersaoNFeImportacaoNfRelacionada;
                // LxStatusNfe is nullable here, so a null in the model stays null; Log is copied
                // as is.
                this.LxStatusNfe = obj.LxStatusNfe;
                this.Log = obj.Log;
            }
        }

        [DataMember]
        public string EntradaSaida { get; set; }    

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public long IdItemRomaneio { get; set; }

        /// <summary>
        /// The NotaFiscal constructor never sets Check, so it is false on every row built from a
        /// model until other code assigns it.
        /// </summary>
        [DataMember]
        public bool Check { get; set; }

        [DataMember]        
        public long IdNotaFiscal { get; set; }
        [DataMember]        
        public long IdNotaFiscalItem { get; set; }
        /// <summary>
        /// NfNumero and the other nullable members keep null when the model has no value; the
        /// constructor puts no default in their place.
        /// </summary>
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
        /// Plain decimals copied exactly as the model holds them; a row from the parameterless
        /// constructor shows 0.
        /// </summary>
        [DataMember]
        public decimal QtdeItem { get; set; }
        [DataMember]
        public decimal QtdeItemContra { get; set; }
        [DataMember]
        public string Gtin { get; set; }
        [DataMember]
        public decimal? ValorItemOriginal { get; set; }
        [DataMember]
        public Int16 IdFinalidade { get; set; }
        [DataMember]
        public string DescFinalidade { get; set; }
        [DataMember]
        public int IdOperacaoFinalidade { get; set; }
        [DataMember]
        public string DescOperacaoFinalidade { get; set; }
        [DataMember]
        public Int16? IdClassifFiscal { get; set; }
        [DataMember]
        public Byte IdOrigemMercadoria { get; set; }
        [DataMember]
        public Int16 IdUnidadeMedida { get; set; }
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
        public Int16? IdIndicadorFiscalPfjDestinatario { get; set; }
        [DataMember]
        public Int16? IdRegimeTributarioDestinatario { get; set; }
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
        public Int16? IdIndicadorFiscalPfjEmissor { get; set; }
        [DataMember]
        public Int16? IdRegimeTributarioEmissor { get; set; }
        [DataMember]
        public bool IndicaNotaPropria { get; set; }
        [DataMember]
        public string VersaoNFeImportacaoNfRelacionada { get; set; }

        /// <summary>
        /// Campo que vai informar a soma das quantidades que foram feitas vendas referente ao item e a nota
        /// </summary>
        [DataMember]
        public decimal QtdeVendida { get; set; }
        /// <summary>
        /// Campo que vai informar a soma das quantidades que foram feitos retornos referente ao item e a nota
        /// </summary>
        [DataMember]
        public decimal QtdeDevolvida { get; set; }

        /// <summary>
        /// Campo que vai informar a soma saldos gravados referente ao item e a nota
        /// </summary>
        [DataMember]
        public decimal SaldoARetornarFisico { get; set; }
        /// <summary>
        /// Campo que vai informar a soma dos saldos com erro referente ao item e a nota
        /// </summary>
        [DataMember]
        public decimal SaldoARetornarFisicoComErro { get; set; }

        /// <summary>
        /// QtdeDevolvidaSimbolica, SaldoDevolucaoSimbolica and SaldoDevolucaoSimbolicaComErro form
        /// a set parallel to QtdeDevolvida, SaldoARetornarFisico and SaldoARetornarFisicoComErro.
        /// Each is copied from the NotaFiscal member of the same name.
        /// </summary>
        [DataMember]
        public decimal QtdeDevolvidaSimbolica { get; set; }

        [DataMember]
        public decimal SaldoDevolucaoSimbolica { get; set; }

        [DataMember]
        public decimal SaldoDevolucaoSimbolicaComErro { get; set; }

        /// <summary>
        /// Null here means the model had no value, so readers should check HasValue before use.
        /// </summary>
        [DataMember]
        public Int16? LxStatusNfe { get; set; }
        /// <summary>
        /// Free text copied from NotaFiscal.Log; it may be null.
        /// </summary>
        [DataMember]
        public string Log { get; set; }
    }
}
