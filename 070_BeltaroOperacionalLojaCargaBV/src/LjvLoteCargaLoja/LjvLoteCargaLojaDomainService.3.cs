/*
 * Projects rows of the context's LJV_LOTE_BANCO_LOJA_UPLOAD set into LjvLoteBancoLojaUpload
 * objects for a WCF RIA Services domain service. Two methods build the same projection, taking
 * IdTerminal from the row's related LJV_TERMINAL entity. The Query attribute makes the first a
 * client-facing query, and Ignore keeps the second off the client. Both return IQueryable, so
 * callers can add filters, sorting or paging before the query is sent to the store.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja
{
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;


    // Implements application logic using the BeltaroOperacionalLojaCarga context.
    public partial class LjvLoteCargaLojaDomainService : DomainService
    {
        /// <summary>
        /// With HasSideEffects set to false, RIA Services clients may call this query over HTTP
        /// GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUpload()
        {
            // Execution is deferred: nothing runs until the result is enumerated, so any Where or
            // Take a caller adds becomes part of the same store query.
            return from entity0 in this.DbContext.LJV_LOTE_BANCO_LOJA_UPLOAD
                   let entity0Al1 = entity0.LJV_TERMINAL
                   select new LjvLoteBancoLojaUpload
                   {
                       ConteudoArquivo = entity0.CONTEUDO_ARQUIVO,
                       DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                       DataHoraUpload = entity0.DATA_HORA_UPLOAD,
                       ErroUpload = entity0.ERRO_UPLOAD,
                       IdAplicativo = entity0.ID_APLICATIVO,
                       IdLjvLoteBancoLojaUpload = entity0.ID_LJV_LOTE_BANCO_LOJA_UPLOAD,
                       IdTerminal = entity0Al1.ID_TERMINAL,
                       LxTipoArquivo = entity0.LX_TIPO_ARQUIVO,
                       StatusProcesso = entity0.STATUS_PROCESSO,
                       TamanhoAtualArquivo = entity0.TAMANHO_ATUAL_ARQUIVO,
                       TamanhoTotalArquivo = entity0.TAMANHO_TOTAL_ARQUIVO
                   };
        }

        /// <summary>
        /// Ignore hides this method from the generated client, so only server-side code can call
        /// it.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUploadNoAssociations()
        {
            return from entity0 in this.DbContext.LJV_LOTE_BANCO_LOJA_UPLOAD
                   let entity0Al1 = entity0.LJV_TERMINAL
                   select new LjvLoteBancoLojaUpload
                   {
                       ConteudoArquivo = entity0.CONTEUDO_ARQUIVO,
                       DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                       DataHoraUpload = entity0.DATA_HORA_UPLOAD,
                       ErroUpload = entity0.ERRO_UPLOAD,
                       IdAplicativo = entity0.ID_APLICATIVO,
                       IdLjvLoteBancoLojaUpload = entity0.ID_LJV_LOTE_BANCO_LOJA_UPLOAD,
                       IdTerminal = entity0Al1.ID_TERMINAL,
                       LxTipoArquivo = entity0.LX_TIPO_ARQUIVO,
                       StatusProcesso = entity0.STATUS_PROCESSO,
                       TamanhoAtualArquivo = entity0.TAMANHO_ATUAL_ARQUIVO,
                       TamanhoTotalArquivo = entity0.TAMANHO_TOTAL_ARQUIVO
                   };
        }
    }
}

#pragma warning restore 1591
