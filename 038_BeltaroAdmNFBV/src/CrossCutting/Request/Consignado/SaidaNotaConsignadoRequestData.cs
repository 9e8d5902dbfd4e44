/*
 * Defines the payload of the SaidaNotaConsignado request. SaidaNotaConsignadoRequestData holds two
 * request-level ids and a list of NotaFiscalData rows, each a flat row of note, item, purpose and
 * emitter and recipient party fields. GetListaNotasMapped turns those rows into Models.NotaFiscal
 * objects field by field, in list order. NotaFiscalData mirrors most NotaFiscal members, and
 * ConsultaNotaConsignadoResponseData carries a similar field set in the opposite direction, built
 * from NotaFiscal.
 */
using Beltaro.Adm.NF.BV.Models;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;

namespace Beltaro.Adm.NF.BV.CrossCutting.Request.Consignado
{
    /// <summary>
    /// Wire form of one note item row. GetListaNotasMapped copies every member except Check into a
    /// NotaFiscal, so a field added here must also be added to that initializer before it can reach
    /// the model.
    /// </summary>
    [DataContract(Name = "NotaFiscalData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response.Consignado")]
    [Serializable]
    public class NotaFiscalData
    {
        [DataMember]
        public string EntradaSaida { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public long IdItemRomaneio { get; set; }

        /// <summary>
        /// GetListaNotasMapped never reads Check, so whatever the client sends in it does not reach
        /// the NotaFiscal objects.
        /// </summary>
        [DataMember]
        public bool Check { get; set; }

        [DataMember]
        public long IdNotaFiscal { get; set; }
        [DataMember]
        public long IdNotaFiscalItem { get; set; }
        [DataMember]
        public long? NfNumero { get; set; }
        /// <summary>
        /// Copied into NotaFiscal by GetListaNotasMapped, but ConsultaNotaConsignadoResponseData
        /// has no member for it, so that response type cannot return it.
        /// </summary>
        [DataMember]
        public long? NfNumeroRelacionadaEntrada { get; set; }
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
        /// QtdeItem and QtdeItemContra are non-nullable decimals, so a row that omits them keeps 0
        /// and maps to a NotaFiscal with 0.
        /// </summary>
        [DataMember]
        public decimal QtdeItem { get; set; }
        [DataMember]
        public decimal QtdeItemContra { get; set; }
        [DataMember]
        public string Gtin { get; set; }
        [DataMember]
        public decimal? ValorItemOriginal { get; set; }
        /// <summary>
        /// IdFinalidade, IdOrigemMercadoria and IdUnidadeMedida are non-nullable, unlike
        /// IdClassifFiscal, so a missing value reaches the model as 0 rather than null.
        /// </summary>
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
        /// <summary>
        /// Non-nullable bool, so an omitted value is false.
        /// </summary>
        [DataMember]        
        public bool IndicaNotaPropria { get; set; }
        [DataMember]
        public string VersaoNFeImportacaoNfRelacionada { get; set; }
    }

    /// <summary>
    /// Request-level payload: two ids that apply to the whole request, plus the rows. Only
    /// NotasFiscais feeds GetListaNotasMapped; the caller has to read the two ids itself.
    /// </summary>
    [DataContract(Name = "SaidaNotaConsignadoRequestData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response.Consignado")]
    [Serializable]
    public class SaidaNotaConsignadoRequestData
    {
        /// <summary>
        /// This is separate from each row's IdOperacaoFinalidade. The mapping copies the per-row
        /// value into each NotaFiscal, not this one.
        /// </summary>
        [DataMember]
        public int IdOperacaoFinalidade { get; set; }
        [DataMember]
        public int IdDocSerie { get; set; }
        /// <summary>
        /// Must be non-null before GetListaNotasMapped is called, because its foreach dereferences
        /// it; an empty list maps to an empty result.
        /// </summary>
        [DataMember]
        public List<NotaFiscalData> NotasFiscais { get; set; }

        /// <summary>
        /// Builds one new NotaFiscal per row, in list order, by member-wise assignment. Each call
        /// returns a new list, so changing the result leaves NotasFiscais untouched. Example: three
        /// rows give a three-element list whose second NotaFiscal holds the second row's Id,
        /// NfNumero and quantities.
        /// </summary>
        public List<NotaFiscal> GetListaNotasMapped()
        {
            var lista = new List<NotaFiscal>();
            // A null row throws NullReferenceException when its members are read in the
            // initializer.
            foreach (var item in this.NotasFiscais)
            {
                // Nullable members such as NfNumero and DataEmissao pass through as null, and
                // string members refer to the same string instances as the row.
                lista.Add(new NotaFiscal()
                {
                    CnpjCpfDestinatario = item.CnpjCpfDestinatario,
                    CnpjCpfEmissor = item.CnpjCpfEmissor,
                    CodItemFiscal = item.CodItemFiscal,
                    CodSku = item.CodSku,
                    CodigoPfjDestinatario = item.CodigoPfjDestinatario,
                    CodigoPfjEmissor = item.CodigoPfjEmissor,
                    DataEmissao = item.DataEmissao,
                    DataLimite = item.DataLimite,
                    DescFinalidade = item.DescFinalidade,
                    DescItemFiscal = item.DescItemFiscal,
                    DescOperacaoFinalidade = item.DescOperacaoFinalidade,
                    ExIdItemFiscal = item.ExIdItemFiscal,
                    ExIdSku = item.ExIdSku
                                       ,
                    Gtin = item.Gtin,
                    Id = item.Id,
                    IdClassifFiscal = item.IdClassifFiscal,
                    IdFinalidade = item.IdFinalidade,
                    IdIndicadorFiscalPfjDestinatario = item.IdIndicadorFiscalPfjDestinatario,
                    IdIndicadorFiscalPfjEmissor = item.IdIndicadorFiscalPfjEmissor,
                    IdItemFiscal = item.IdItemFiscal,
                    IdItemRomaneio = item.IdItemRomaneio,
                    IdNotaFiscal = item.IdNotaFiscal,
                    IdNotaFiscalItem = item.IdNotaFiscalItem,
                    IdOperacaoFinalidade = item.IdOperacaoFinalidade,
                    IdOrigemMercadoria = item.IdOrigemMercadoria,
                    IdPfjDestinatario = item.IdPfjDestinatario,
                    IdPfjEmissor = item.IdPfjEmissor,
                    IdRegimeTributarioDestinatario = item.IdRegimeTributarioDestinatario,
                    IdRegimeTributarioEmissor = item.IdRegimeTributarioEmissor,
                    IdUnidadeMedida = item.IdUnidadeMedida
                                                ,
                    IndicaNotaPropria = item.IndicaNotaPropria,
                    NfDanfeChave = item.NfDanfeChave,
                    NfNumero = item.NfNumero,
                    NfNumeroRelacionadaEntrada = item.NfNumeroRelacionadaEntrada,
                    NfSerie = item.NfSerie,
                    NomeFantasiaApelidoDestinatario = item.NomeFantasiaApelidoDestinatario,
                    NomeFantasiaApelidoEmissor = item.NomeFantasiaApelidoEmissor,
                    QtdeItem = item.QtdeItem,
                    QtdeItemContra = item.QtdeItemContra,
                    RazaoSocialNomeCompletoDestinatario = item.RazaoSocialNomeCompletoDestinatario,
                    RazaoSocialNomeCompletoEmissor = item.RazaoSocialNomeCompletoEmissor,
                    ValorItemOriginal = item.ValorItemOriginal,
                    VersaoNFeImportacaoNfRelacionada = item.VersaoNFeImportacaoNfRelacionada,
                    EntradaSaida = item.EntradaSaida
                });
            }

            return lista;
        }
    }
}
