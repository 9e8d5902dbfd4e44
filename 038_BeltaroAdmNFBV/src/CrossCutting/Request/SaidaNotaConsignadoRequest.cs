/*
 * Request for an outgoing consignment note. The payload holds an operation-purpose id, a document
 * series id and a list of NotaFiscalData rows, one per note item with its tax classification,
 * quantities and issuer and recipient details. GetListaNotasMapped turns those rows into the
 * NotaFiscal model by copying same-named fields one to one.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using Beltaro.Adm.NF.BV.Models;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Request
{
	[DataContract(Name = "SaidaNotaConsignadoRequest", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
	[Serializable]
	public class SaidaNotaConsignadoRequest : SingleRequest<SaidaNotaConsignadoRequestData>
	{

	}

	/// <summary>
	/// Flat row for one note item: ids of the note, the item and the IdItemRomaneio line sit beside
	/// codes, names and tax indicators for both the issuer (Emissor) and the recipient
	/// (Destinatario).
	/// </summary>
	[DataContract(Name = "NotaFiscalData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
	[Serializable]
	public class NotaFiscalData
	{
        /// <summary>
        /// Pegar de LNF_MOVTO.MOV_ENTRADA_SAIDA
        /// </summary>
        [DataMember]
        public string EntradaSaida { get; set; }

        [DataMember]
        public Int64 Id { get; set; }

		[DataMember]
		public Int64 IdItemRomaneio { get; set; }

		/// <summary>
		/// A plain flag on the row; GetListaNotasMapped does not copy it into NotaFiscal.
		/// </summary>
		[DataMember]
		public bool Check { get; set; }

		[DataMember]
		public Int64 IdNotaFiscal { get; set; }

		[DataMember]
		public Int64 IdNotaFiscalItem { get; set; }

		[DataMember]
		public Int64? NfNumero { get; set; }

		[DataMember]
		public Int64? NfNumeroRelacionadaEntrada { get; set; }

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
		/// Non-nullable, as is QtdeItemContra, so a payload that omits it leaves 0 rather than
		/// null, unlike ValorItemOriginal.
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
		public short IdFinalidade { get; set; }

		[DataMember]
		public string DescFinalidade { get; set; }

		[DataMember]
		public int IdOperacaoFinalidade { get; set; }

		[DataMember]
		public string DescOperacaoFinalidade { get; set; }

		[DataMember]
		public Int16? IdClassifFiscal { get; set; }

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
	}

	/// <summary>
	/// IdOperacaoFinalidade and IdDocSerie here apply to the whole request and are not written into
	/// the mapped notes; each NotaFiscal takes IdOperacaoFinalidade from its own row.
	/// </summary>
	[DataContract(Name = "SaidaNotaConsignadoRequestData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
	[Serializable]

	public class SaidaNotaConsignadoRequestData
	{
		[DataMember]
		public int IdOperacaoFinalidade { get; set; }

        /// <summary>
        /// Pegar de LNF_MOVTO.ID_DOC_SERIE
        /// </summary>
        [DataMember]
        public int IdDocSerie { get; set; }

		/// <summary>
		/// Must be set before GetListaNotasMapped is called: a null list makes its foreach throw
		/// NullReferenceException, while an empty list yields an empty result.
		/// </summary>
		[DataMember]
		public List<NotaFiscalData> NotasFiscais { get; set; }

		/// <summary>
		/// Builds one NotaFiscal per row in NotasFiscais, in the same order, assigning every row
		/// property of the same name except Check. For example, two rows with Id 10 and 11 give a
		/// two-item list whose Id values are 10 and 11. The rows themselves are not changed.
		/// </summary>
		public List<NotaFiscal> GetListaNotasMapped()
		{
			// A new list on each call, so callers may add to or remove from the result without
			// affecting NotasFiscais.
			List<NotaFiscal> notasFiscais = new List<NotaFiscal>();
			foreach (NotaFiscalData nota in this.NotasFiscais)
			{
				notasFiscais.Add(new NotaFiscal()
				{
					CnpjCpfDestinatario = nota.CnpjCpfDestinatario,
					CnpjCpfEmissor = nota.CnpjCpfEmissor,
					CodItemFiscal = nota.CodItemFiscal,
					CodSku = nota.CodSku,
					CodigoPfjDestinatario = nota.CodigoPfjDestinatario,
					CodigoPfjEmissor = nota.CodigoPfjEmissor,
					DataEmissao = nota.DataEmissao,
					DataLimite = nota.DataLimite,
					DescFinalidade = nota.DescFinalidade,
					DescItemFiscal = nota.DescItemFiscal,
					DescOperacaoFinalidade = nota.DescOperacaoFinalidade,
					ExIdItemFiscal = nota.ExIdItemFiscal,
					ExIdSku = nota.ExIdSku,
					Gtin = nota.Gtin,
					Id = nota.Id,
					IdClassifFiscal = nota.IdClassifFiscal,
					IdFinalidade = nota.IdFinalidade,
					IdIndicadorFiscalPfjDestinatario = nota.IdIndicadorFiscalPfjDestinatario,
					IdIndicadorFiscalPfjEmissor = nota.IdIndicadorFiscalPfjEmissor,
					IdItemFiscal = nota.IdItemFiscal,
					IdItemRomaneio = nota.IdItemRomaneio,
					IdNotaFiscal = nota.IdNotaFiscal,
					IdNotaFiscalItem = nota.IdNotaFiscalItem,
					IdOperacaoFinalidade = nota.IdOperacaoFinalidade,
					IdOrigemMercadoria = nota.IdOrigemMercadoria,
					IdPfjDestinatario = nota.IdPfjDestinatario,
					IdPfjEmissor = nota.IdPfjEmissor,
					IdRegimeTributarioDestinatario = nota.IdRegimeTributarioDestinatario,
					IdRegimeTributarioEmissor = nota.IdRegimeTributarioEmissor,
					IdUnidadeMedida = nota.IdUnidadeMedida,
					IndicaNotaPropria = nota.IndicaNotaPropria,
					NfDanfeChave = nota.NfDanfeChave,
					NfNumero = nota.NfNumero,
					NfNumeroRelacionadaEntrada = nota.NfNumeroRelacionadaEntrada,
					NfSerie = nota.NfSerie,
					NomeFantasiaApelidoDestinatario = nota.NomeFantasiaApelidoDestinatario,
					NomeFantasiaApelidoEmissor = nota.NomeFantasiaApelidoEmissor,
					QtdeItem = nota.QtdeItem,
					QtdeItemContra = nota.QtdeItemContra,
					RazaoSocialNomeCompletoDestinatario = nota.RazaoSocialNomeCompletoDestinatario,
					RazaoSocialNomeCompletoEmissor = nota.RazaoSocialNomeCompletoEmissor,
					ValorItemOriginal = nota.ValorItemOriginal,
					VersaoNFeImportacaoNfRelacionada = nota.VersaoNFeImportacaoNfRelacionada,
					EntradaSaida = nota.EntradaSaida,
				});
			}
			// Count equals NotasFiscais.Count; duplicate rows are not merged.
			return notasFiscais;
		}
	}
}
