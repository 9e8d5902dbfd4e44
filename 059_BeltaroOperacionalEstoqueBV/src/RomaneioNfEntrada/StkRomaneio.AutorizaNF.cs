using System;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Adm.NF.BV.NotaFiscalXml;
using Beltaro.Adm.NF.BV.Processos;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Operacional.Estoque.BV.Domains;
using Beltaro.Operacional.Estoque.BV.Rules;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    public partial class StkRomaneio
    {
        /// <summary>
        /// Issues and authorizes the slip's own invoice (missing from the first commit; the screen's AutorizarRomaneio calls
        /// it once it has saved the slip as awaiting authorization), as the outgoing slip's saved hook does for its slip
        /// (RomaneioNfSaida.bv): a slip awaiting authorization with no invoice linked yet gets the invoice that
        /// RomaneioNFEntrada requests for its saved items from the administrative module; an invoice that came back is
        /// recorded on the slip and saved, and unless the request reported an error it is authorized. An invoice that could
        /// not be created sends the slip back to pending stock awaiting its invoice. Every outcome is left in MensagemErro.
        /// </summary>
        public void AutorizaNF(RomaneioNfEntradaDomainService context, ChangeOperation changeOperation, StkRomaneio stkRomaneio)
        {
            if (changeOperation != ChangeOperation.Insert && changeOperation != ChangeOperation.Update)
                return;
            if (stkRomaneio.LxStatusDocumento != Convert.ToByte(LX_STATUS_DOCUMENTO_ROMANEIO.AguardandoAutorizacao.Value) ||
                !stkRomaneio.ExIdNotaFiscalEntrada.IsNullOrEmpty() || !stkRomaneio.ExIdNotaFiscalSaida.IsNullOrEmpty())
                return;

            // The invoice is requested for the slip's saved items; a slip read without them loads them first.
            stkRomaneio.FillDetails(context, null, null, new[] { "StkRomaneioItem" });
            PedidoNFRetorno retorno = new RomaneioNFEntrada().CriaNotaFiscal(stkRomaneio);
            if (!stkRomaneio.MensagemErro.IsNullOrEmpty())
                return;
            stkRomaneio.MensagemErro = retorno.Mensagem;
            if (retorno.IdNota <= 0)
            {
                stkRomaneio.LxStatusRomaneio = Convert.ToByte(LX_STATUS_ROMANEIO.EstoquePendente.Value);
                stkRomaneio.LxStatusDocumento = Convert.ToByte(LX_STATUS_DOCUMENTO_ROMANEIO.AguardandoNF.Value);
            }
            else
            {
                // The invoice of an incoming slip is an incoming invoice (inferred: the outgoing slip records its invoice
                // as ExIdNotaFiscalSaida and authorizes it as an outgoing one).
                stkRomaneio.ExIdNotaFiscalEntrada = retorno.IdNota;
                if (!retorno.NfSerie.IsNullOrEmpty()) stkRomaneio.NfSerie = retorno.NfSerie;
                if (!retorno.NfNumero.IsNullOrEmpty()) stkRomaneio.NfNumero = Convert.ToInt64(retorno.NfNumero);
            }
            context.AddCustomChanges(stkRomaneio, null, ChangeOperation.Update);
            context.SaveCustomChanges();

            if (retorno.IdNota <= 0 || retorno.Erro == true)
                return;
            try
            {
                LnfNotaFiscalXml autorizacao = new SaidaDeNota().AutorizaNota(retorno.IdNota, false, false, false);
                if (!autorizacao.Erro.IsNullOrEmpty())
                    stkRomaneio.MensagemErro = autorizacao.Erro;
            }
            catch (Exception ex)
            {
                stkRomaneio.MensagemErro = "Ocorreu um erro ao autorizar a nota: " + ex.Message;
            }
        }
    }
}
