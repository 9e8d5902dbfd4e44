/*
 * Runs the price markdown (remarcação) process for one markdown ID and records the outcome in that
 * record's OBS_PROCESSO text. Both processing methods follow the same path: read the markdown,
 * refuse it if its price table type is Custo_Medio or its status is neither NaoProcessado nor
 * Erro, run the LX_PRD.PRD_PRECO_PROCESSA_REMARCACAO procedure, append a timestamped success note,
 * then read the markdown again for the caller. Any exception, including those refusals, appends a
 * timestamped error note instead and is rethrown. ApagarItensRemarcacao removes a markdown's SKU
 * items through the domain service.
 */
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Threading.Tasks;
using Beltaro.Tools;
using Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao;
using Beltaro.Operacional.ArtigoPreco.BV.Domains;

namespace Beltaro.Operacional.ArtigoPreco.BV.Rules
{
    public partial class Remarcacao
    {
        /// <summary>
        /// Synchronous version that reads the markdown through ConsultarRemarcacao rather than the
        /// domain service.
        /// </summary>
        public PrdRemarcacao ProcessarRemarcacaoKit(int RemarcacaoID)
        {
            // The command timeout is set to 43200 seconds so that a long-running procedure call is
            // not cut off by the default timeout. The catch block also uses this context to write
            // the error note.
            BeltaroOperacional edm = new BeltaroOperacional();
            ((IObjectContextAdapter)edm).ObjectContext.CommandTimeout = 43200;
            try
            {
                BeltaroOperacional e = new BeltaroOperacional();
                PrdRemarcacao remarcacao = ConsultarRemarcacao().Where(x => x.IdRemarcacao == RemarcacaoID).FirstOrDefault();

                int? TipoPreco = remarcacao.LxTipoPreco;
                int? TipoCustoMedio = Convert.ToByte(LX_TIPO_PRECO.Custo_Medio.Value);
                // Both sides are int?, so the check is a plain value comparison after the type
                // code is narrowed to byte.
                if (TipoPreco == TipoCustoMedio)
                {
                    throw new Exception("Esta tabela de preço não permite remarcações.");
                }

                int? StatusProcesso = remarcacao.LxStatusProcesso;
                int? NaoProcessado = Convert.ToByte(LX_STATUS_PROCESSO.NaoProcessado.Value);
                int? Erro = Convert.ToByte(LX_STATUS_PROCESSO.Erro.Value);
                // Only markdowns that have not been processed yet, or that failed before, may run.
                // This lets a markdown in Erro be retried.
                if ((StatusProcesso == NaoProcessado) || (StatusProcesso == Erro))
                {
                    // SqlQuery is deferred, so ToList is what actually runs the command. The
                    // trailing Select 0 gives SqlQuery<int> an integer result set to read. The
                    // returned list itself is not used.
                    var retorno = edm.Database.SqlQuery<int>("EXEC LX_PRD.PRD_PRECO_PROCESSA_REMARCACAO {0};Select 0;", RemarcacaoID).ToList();

                    var RemarcacaoBM = edm.PRD_REMARCACAO.Where(i => i.ID_REMARCACAO == RemarcacaoID).FirstOrDefault();

                    // The new note is appended rather than overwriting. When OBS_PROCESSO is null
                    // or empty, the note starts the field. Otherwise it follows the earlier text
                    // after two carriage returns. The time uses H, so 9:07 appears as "9:07", not
                    // "09:07".
                    RemarcacaoBM.OBS_PROCESSO = (RemarcacaoBM.OBS_PROCESSO.IsNullOrEmpty() ? "" : RemarcacaoBM.OBS_PROCESSO + "\r\r") + DateTime.Now.ToString("dd/MM/yyyy H:mm") + " - Remarcação processada com sucesso.";
                    edm.SaveChanges();
                    
                }
                else
                {
                    throw new Exception("Só é permitido processar remarcações ainda não processadas ou com erro.");
                }

                // The markdown is read again after the procedure, so the caller gets the state the
                // procedure left behind.
                return remarcacao = ConsultarRemarcacao().Where(x => x.IdRemarcacao == RemarcacaoID).FirstOrDefault();
            }
            catch (Exception ex)
            {
                // When the exception has an empty message, the inner exception's message is used,
                // and it may be null. The refusals thrown above also land here, so they are logged
                // as well.
                string msgErroExcecao = ex.Message.IsNullOrEmpty() ? ex.InnerException?.Message : ex.Message; ;
                var RemarcacaoBM = edm.PRD_REMARCACAO.Where(i => i.ID_REMARCACAO == RemarcacaoID).FirstOrDefault();
                string msgErro = string.IsNullOrEmpty(RemarcacaoBM.OBS_PROCESSO) ? "" : RemarcacaoBM.OBS_PROCESSO + "\r\r";
                // Uses the same append rule as the success note, with the error text added after
                // the timestamp.
                RemarcacaoBM.OBS_PROCESSO = (RemarcacaoBM.OBS_PROCESSO.IsNullOrEmpty() ? "" : RemarcacaoBM.OBS_PROCESSO + "\r\r") + DateTime.Now.ToString("dd/MM/yyyy H:mm") + " - Erro no processamento: " + msgErroExcecao;
                edm.SaveChanges();
                // Only the message text is carried into the new exception. The original exception
                // type and inner exception are not passed on.
                throw new Exception(msgErroExcecao);
            }
        }

        /// <summary>
        /// Asynchronous version that reads the markdown through the domain service instead. Each
        /// database step is awaited in the same order as in ProcessarRemarcacaoKit.
        /// </summary>
        public async Task<PrdRemarcacao> ProcessarRemarcacao(int RemarcacaoID)
        {
            BeltaroOperacional edm = new BeltaroOperacional();
            ((IObjectContextAdapter)edm).ObjectContext.CommandTimeout = 43200;
            try
            {
                CadastroRemarcacaoPrecoeGestao.CadastroRemarcacaoPrecoeGestaoDomainService service = new CadastroRemarcacaoPrecoeGestao.CadastroRemarcacaoPrecoeGestaoDomainService();
                service.IsSecure = true;
                PrdRemarcacao remarcacao = await service.GetPrdRemarcacaoNoAssociations().Where(f => f.IdRemarcacao == RemarcacaoID).FirstOrDefaultAsync();

                int? TipoPreco = remarcacao.LxTipoPreco;
                int? TipoCustoMedio = Convert.ToByte(LX_TIPO_PRECO.Custo_Medio.Value);
                if (TipoPreco == TipoCustoMedio)
                {
                    throw new Exception("Esta tabela de preço não permite remarcações.");
                }

                int? StatusProcesso = remarcacao.LxStatusProcesso;
                int? NaoProcessado = Convert.ToByte(LX_STATUS_PROCESSO.NaoProcessado.Value);
                int? Erro = Convert.ToByte(LX_STATUS_PROCESSO.Erro.Value);
                if ((StatusProcesso == NaoProcessado) || (StatusProcesso == Erro))
                {
                    // ToListAsync both runs the procedure and waits for it before the record is
                    // reloaded for the note.
                    var retorno = await edm.Database.SqlQuery<int>("EXEC LX_PRD.PRD_PRECO_PROCESSA_REMARCACAO {0};Select 0;", RemarcacaoID).ToListAsync();
                    
                    var RemarcacaoBM = await edm.PRD_REMARCACAO.Where(i => i.ID_REMARCACAO == RemarcacaoID).FirstOrDefaultAsync();
                    RemarcacaoBM.OBS_PROCESSO = (RemarcacaoBM.OBS_PROCESSO.IsNullOrEmpty() ? "" : RemarcacaoBM.OBS_PROCESSO + "\r\r") + DateTime.Now.ToString("dd/MM/yyyy H:mm") + " - Remarcação processada com sucesso.";
                    await edm.SaveChangesAsync();
                }
                else
                {
                    throw new Exception("Só é permitido processar remarcações ainda não processadas ou com erro.");
                }

                return remarcacao = await service.GetPrdRemarcacaoNoAssociations().Where(f => f.IdRemarcacao == RemarcacaoID).FirstOrDefaultAsync();
            }
            catch (Exception ex)
            {
                string msgErroExcecao = ex.Message.IsNullOrEmpty() ? ex.InnerException?.Message : ex.Message; ;
                var RemarcacaoBM = await edm.PRD_REMARCACAO.Where(i => i.ID_REMARCACAO == RemarcacaoID).FirstOrDefaultAsync();
                string msgErro = string.IsNullOrEmpty(RemarcacaoBM.OBS_PROCESSO) ? "" : RemarcacaoBM.OBS_PROCESSO + "\r\r";
                RemarcacaoBM.OBS_PROCESSO = (RemarcacaoBM.OBS_PROCESSO.IsNullOrEmpty() ? "" : RemarcacaoBM.OBS_PROCESSO + "\r\r") + DateTime.Now.ToString("dd/MM/yyyy H:mm") + " - Erro no processamento: " + msgErroExcecao;
                await edm.SaveChangesAsync();
                throw new Exception(msgErroExcecao);
            }
        }

        /// <summary>
        /// Loads every PrdSkuRemarcacao for the markdown, passes each one to the service's delete,
        /// then saves once. With no matching items, nothing is deleted, but SaveCustomChanges is
        /// still called.
        /// </summary>
        public void ApagarItensRemarcacao(int RemarcacaoID)
        {
            BeltaroOperacional edm = new BeltaroOperacional();
            ((IObjectContextAdapter)edm).ObjectContext.CommandTimeout = 43200;
            CadastroRemarcacaoPrecoeGestao.CadastroRemarcacaoPrecoeGestaoDomainService service = new CadastroRemarcacaoPrecoeGestao.CadastroRemarcacaoPrecoeGestaoDomainService();
            service.IsSecure = true;
            List<PrdSkuRemarcacao> skuRemarcacao = service.GetPrdSkuRemarcacao().Where(i => i.IdRemarcacao == RemarcacaoID).ToList();

            foreach (PrdSkuRemarcacao item in skuRemarcacao)
            {
                service.DeletePrdSkuRemarcacao(item);
            }

            service.SaveCustomChanges();
        }
        
    }
}
