using System.Collections.Generic;
using System.Linq;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Tools;
using Saida = Beltaro.Operacional.Estoque.BV.RomaneioNfSaida;
using Entrada = Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada;

namespace Beltaro.Operacional.Estoque.BV.Rules
{
    /// <summary>
    /// The outgoing slip's invoice request, which the slip's saved hook and the grouped emission call and no part holds
    /// (missing from the first commit). RomaneioNFEntrada.CriaNotaFiscal builds this very request (an own invoice of
    /// document type 2011 from the slip's header, recipient and items, read through the outgoing slip screen's service);
    /// it is fed here with the outgoing slips' columns, and an error it leaves on the slip is handed back to the outgoing
    /// slip.
    /// </summary>
    public class RomaneioNFSaida
    {
        public PedidoNFRetorno CriaNotaFiscal(Saida.StkRomaneio romaneio, List<Saida.StkRomaneio> lstRomaneio = null)
        {
            Entrada.StkRomaneio slip = Copia(romaneio);
            PedidoNFRetorno retorno = new RomaneioNFEntrada().CriaNotaFiscal(slip, lstRomaneio == null ? null : lstRomaneio.Select(Copia).ToList());
            romaneio.MensagemErro = slip.MensagemErro;
            return retorno;
        }

        private static Entrada.StkRomaneio Copia(Saida.StkRomaneio romaneio)
        {
            return new Entrada.StkRomaneio
            {
                IdStkRomaneio = romaneio.IdStkRomaneio,
                LxStatusRomaneio = romaneio.LxStatusRomaneio,
                NumeroRomaneio = romaneio.NumeroRomaneio,
                IdOperacaoFinalidade = romaneio.IdOperacaoFinalidade,
                DataStkMov = romaneio.DataStkMov,
                NfDanfeChave = romaneio.NfDanfeChave,
                ObsNotaFiscal = romaneio.ObsNotaFiscal,
                QtdeVolumes = romaneio.QtdeVolumes,
                PlacaVeiculo = romaneio.PlacaVeiculo,
                UfPlacaVeiculo = romaneio.UfPlacaVeiculo,
                NumeroVolumes = romaneio.NumeroVolumes,
                LxModalidadeFrete = romaneio.LxModalidadeFrete,
                MarcaVolumes = romaneio.MarcaVolumes,
                ValorDespesa = romaneio.ValorDespesa,
                ValorSeguro = romaneio.ValorSeguro,
                ValorFrete = romaneio.ValorFrete,
                EspecieVolumes = romaneio.EspecieVolumes,
                LxIndicadorPresenca = romaneio.LxIndicadorPresenca,
                DataPrevEntrega = romaneio.DataPrevEntrega,
                ValorAcrescimoNf = romaneio.ValorAcrescimoNf,
                ValorDescontoNf = romaneio.ValorDescontoNf,
                IdCondicaoPagamento = romaneio.IdCondicaoPagamento,
                ExIdMvdDocumentoSerieFilial = romaneio.ExIdMvdDocumentoSerieFilial,
                NaturezaOperacao = romaneio.NaturezaOperacao,
                // The issuer is the slip's branch (the incoming screen's CnpjCpf, the outgoing one's Emissor_CNPJ).
                CnpjCpf = romaneio.Emissor_CNPJ,
                IdPfj = romaneio.IdPfj,
                MensagemErro = romaneio.MensagemErro,
                StkRomaneioItemList = romaneio.StkRomaneioItemList.Select(item => new Entrada.StkRomaneioItem
                {
                    IdStkRomaneioItem = item.IdStkRomaneioItem,
                    IdStkRomaneio = item.IdStkRomaneio,
                    IdSku = item.IdSku,
                    CodSku = item.CodSku,
                    DescSku = item.DescSku,
                    QtdeRomaneioItem = item.QtdeRomaneioItem,
                    ValorRomaneioItem = item.ValorRomaneioItem,
                    PrecoUnitario = item.PrecoUnitario,
                    IndicaConsumoFinal = item.IndicaConsumoFinal,
                }).ToList(),
            };
        }
    }
}
