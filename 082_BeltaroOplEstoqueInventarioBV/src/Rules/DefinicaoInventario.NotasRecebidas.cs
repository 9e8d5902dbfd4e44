/*
 * Checks and closes an inventory adjustment. Two routines look at third-party receipts and at
 * sales since the last inventory that would leave stock out of step. They report what they find in
 * the caller's Retorno. RealizarAjuste then writes the adjustment romaneio items and closes the
 * inventory and romaneio statuses. The reporting routines only read through the context they are
 * given. RealizarAjuste opens its own BeltaroOperacional context, refreshes balances through
 * InventarioAjusteRegra and saves items and statuses in one SaveChanges.
 */
using System;
using System.Data.Entity;
using System.Linq;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Estoque.Inventario.BV.Rules
{
    public partial class DefinicaoInventario
    {
        /// <summary>
        /// Lista no log as notas recebidas (de terceiros) da filial desde o ultimo inventario que movimentam estoque
        /// e estao pendentes de autorizacao ou com romaneio nao atualizado.
        /// </summary>
        public void NotasRecebidasPendentes(Retorno retorno, DateTime dataUltimoInventario, int idFilialUltimoInventario, byte statusPendenteAuth, BeltaroAdministrativo dbAdm)
        {
            // The byte status is widened to short before the query, so LX_STATUS_NFE is compared
            // with a short captured variable.
            short pendente = statusPendenteAuth;
            // The join yields one row per note and romaneio pair, and Distinct collapses pairs
            // that would print the same line. It keeps receipts issued on or after the last
            // inventory that are not own notes and belong to the given branch. Each must have a
            // romaneio not updated or the pending status, and an operation that moves stock in
            // quantity or value.
            var result = dbAdm.LNF_NOTA_FISCAL_ENTRADA
               .Join(dbAdm.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO, nf => nf.ID_NOTA_FISCAL_ENTRADA, rom => rom.ID_NOTA_FISCAL_ENTRADA, (nf, rom) => new { nf, rom })
               .Where(h => h.nf.DATA_EMISSAO >= dataUltimoInventario && h.nf.INDICA_NF_PROPRIA == false && h.nf.ID_FILIAL_PFJ == idFilialUltimoInventario
                   && (h.rom.INDICA_ROMANEIO_NAO_ATUALIZADO == true || h.nf.LX_STATUS_NFE == pendente)
                   && (h.nf.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE != 0 || h.nf.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR != 0))
               .Select(h => new { h.nf.DATA_EMISSAO, h.nf.NF_NUMERO, h.nf.NF_SERIE, h.rom.INDICA_ROMANEIO_NAO_ATUALIZADO })
               .Distinct().ToList();
            // When nothing qualifies, retorno is left untouched and no message or log text is
            // added.
            if (result.Count == 0)
                return;

            // Mensagem is replaced while Log is appended, so when several checks share one Retorno
            // only the last failing check's message remains.
            retorno.Mensagem = "Existem notas recebidas que estão pendentes, verifique o Log!\r\n\r\n";
            // Each column is left-aligned in 20 characters; PadRight does not cut a longer value,
            // which then pushes the next columns right.
            var separador = 20;
            var log = "As notas fiscais recebidas, relacionadas abaixo, estão com pendências:\r\n"
                + "Data".PadRight(separador, ' ') + "NF".PadRight(separador, ' ') + "Série".PadRight(separador, ' ') + "Situação\r\n";
            // A row flagged with romaneio not updated reads as the romaneio case even when its
            // status is also pending; any other row qualified through the pending status.
            foreach (var item in result)
                log += item.DATA_EMISSAO.Value.ToString("dd/MM/yyy").PadRight(separador, ' ') + item.NF_NUMERO.ToString().PadRight(separador, ' ')
                    + (item.NF_SERIE ?? "").PadRight(separador, ' ') + (item.INDICA_ROMANEIO_NAO_ATUALIZADO ? "Romaneio não Autorizado" : "Pendente de Autorização") + "\r\n";
            // Every row ends in \r\n, so Remove drops the last one before a blank-line separator
            // is added; a 3-row list ends with the third row followed by \r\n\r\n.
            retorno.Log += log.Remove(log.Length - 2) + "\r\n\r\n";
        }
    
        /// <summary>
        /// Lista no log as vendas (tipo de atendimento e tipo fiscal dados) da filial desde o ultimo inventario cujos itens
        /// nao cancelados nao tem romaneio ou tem romaneio com quantidade diferente da vendida.
        /// </summary>
        public void DivergenciaQtdeAtendimentoRomaneio(Retorno retorno, DateTime dataUltimoInventario, int idFilial, byte tipoAtendimento, byte tipoFiscal, BeltaroOperacional dbOpl)
        {
            // Keeps non-cancelled items of non-cancelled attendances of the branch, attendance
            // type and fiscal type since the last inventory whose romaneio item is missing or
            // differs in quantity. For example, 5 sold against 4 on the romaneio qualifies.
            var result = dbOpl.LJV_ATENDIMENTO_ITEM
               .Where(i => !i.ITEM_CANCELADO && i.LJV_ATENDIMENTO.DATA_ATENDIMENTO >= dataUltimoInventario && i.LJV_ATENDIMENTO.ID_FILIAL_PFJ == idFilial
                   && i.LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO == tipoAtendimento && i.LJV_ATENDIMENTO.LX_TIPO_FISCAL == tipoFiscal && i.LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO == null
                   && (i.STK_ROMANEIO_ITEM == null || i.STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM != i.QTDE_ITEM))
               .Select(i => new { i.LJV_ATENDIMENTO.DATA_ATENDIMENTO, i.LJV_ATENDIMENTO.NUMERO_ATENDIMENTO, SemRomaneio = i.STK_ROMANEIO_ITEM == null })
               .Distinct().ToList();
            if (result.Count == 0)
                return;

            retorno.Mensagem = "Existem vendas com divergência entre atendimento e romaneio, verifique o Log!\r\n\r\n";
            var separador = 20;
            var log = "Os atendimentos, relacionados abaixo, estão com divergência de quantidade com o romaneio:\r\n"
                + "Data".PadRight(separador, ' ') + "Atendimento".PadRight(separador, ' ') + "Situação\r\n";
            // Distinct works on date, number and SemRomaneio, so an attendance with both a missing
            // and a mismatched item is listed twice, once per situation.
            foreach (var item in result)
                log += item.DATA_ATENDIMENTO.ToString("dd/MM/yyy").PadRight(separador, ' ') + (item.NUMERO_ATENDIMENTO ?? "").PadRight(separador, ' ')
                    + (item.SemRomaneio ? "Sem Romaneio" : "Quantidade divergente") + "\r\n";
            retorno.Log += log.Remove(log.Length - 2) + "\r\n\r\n";
        }
    
        /// <summary>
        /// Realiza o ajuste do inventario (o inverso de DesfazerAjuste): o saldo dos itens e carregado, cada SKU contado que ainda
        /// nao tem movimento no romaneio recebe um item com a diferenca entre contagem e saldo (saida com fator -1 quando a contagem
        /// e menor) valorizada pelo custo do item (ou o importado), o inventario fica finalizado e ajustado e o romaneio com estoque finalizado. Sem o romaneio, nada muda.
        /// </summary>
        public void RealizarAjuste(int idStkRomaneio)
        {
            using (BeltaroOperacional dbOpl = new BeltaroOperacional())
            {
                var stkRomaneio = dbOpl.STK_ROMANEIO.Include(c => c.LCF_OPERACAO_FINALIDADE).FirstOrDefault(f => f.ID_STK_ROMANEIO == idStkRomaneio);
                var ajuste = dbOpl.STK_ROMANEIO_AJUSTE.FirstOrDefault(f => f.ID_STK_ROMANEIO == idStkRomaneio);
                // A romaneio without its ajuste row also returns before any balance refresh or
                // write.
                if (stkRomaneio == null || ajuste == null)
                    return;
                // The refresh runs before the ajuste items are read, using the romaneio's movement
                // date and the ajuste's deposit.
                new Beltaro.Operacional.BM.Rules.Estoque.InventarioAjusteRegra().AtualizarSaldoItemRomaneioAjuste(dbOpl, stkRomaneio.DATA_STK_MOV, ajuste.ID_STK_DEPOSITO, stkRomaneio.ID_STK_ROMANEIO);

                // SKUs that already hold a romaneio item are skipped, so a repeated call adds
                // items only for SKUs not yet moved.
                var skusMovimentados = dbOpl.STK_ROMANEIO_ITEM.Where(ri => ri.ID_STK_ROMANEIO == stkRomaneio.ID_STK_ROMANEIO).Select(ri => ri.ID_SKU).ToList();
                // ToList loads the ajuste items first; the Contains filter against the loaded SKU
                // list then runs in memory.
                var itens = dbOpl.STK_ROMANEIO_AJUSTE_ITEM.Where(i => i.ID_STK_ROMANEIO_AJUSTE == stkRomaneio.ID_STK_ROMANEIO).ToList().Where(i => !skusMovimentados.Contains(i.ID_SKU));
                // With no operation linked to the romaneio, both factors default to 1.
                int fatorQtde = stkRomaneio.LCF_OPERACAO_FINALIDADE == null ? 1 : stkRomaneio.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE;
                int fatorValor = stkRomaneio.LCF_OPERACAO_FINALIDADE == null ? 1 : stkRomaneio.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR;
                foreach (var item in itens)
                {
                    // Count 7 against balance 10 gives -3, written as quantity 3 with factors -1.
                    // Count 12 against 10 gives 2 with the operation's factors. A zero difference
                    // still adds an item with quantity 0.
                    var diferenca = item.QTDE_CONTAGEM - item.QTDE_SALDO;
                    // The value is the quantity times VALOR_CUSTO, or times VALOR_CUSTO_IMPORTADO
                    // when the cost is null or 0, and it is 0 when the chosen cost is null; 3
                    // units at 4.50 give 13.50.
                    dbOpl.STK_ROMANEIO_ITEM.Add(new STK_ROMANEIO_ITEM
                    {
                        ID_BELTARO = stkRomaneio.ID_BELTARO,
                        ID_STK_ROMANEIO = stkRomaneio.ID_STK_ROMANEIO,
                        ID_STK_DEPOSITO = ajuste.ID_STK_DEPOSITO,
                        ID_SKU = item.ID_SKU,
                        LX_FATOR_STK_MOV_QTDE = diferenca < 0 ? -1 : fatorQtde,
                        LX_FATOR_STK_MOV_VALOR = diferenca < 0 ? -1 : fatorValor,
                        QTDE_ROMANEIO_ITEM = Math.Abs(diferenca),
                        VALOR_ROMANEIO_ITEM = Math.Abs(diferenca) * (item.VALOR_CUSTO != null && item.VALOR_CUSTO != 0 ? item.VALOR_CUSTO : item.VALOR_CUSTO_IMPORTADO) ?? 0,
                        DATA_STK_MOV = stkRomaneio.DATA_STK_MOV
                    });
                }
                ajuste.LX_STATUS_INVENTARIO = Convert.ToInt16(Domains.LX_STATUS_INVENTARIO.InventarioFinalizado.Value);
                ajuste.INDICA_AJUSTADO = true;
                stkRomaneio.LX_STATUS_ROMANEIO = Convert.ToInt32(Domains.LX_STATUS_ROMANEIO.EstoqueFinalizado.Value);
                stkRomaneio.LX_STATUS_DOCUMENTO = Convert.ToInt32(Domains.LX_STATUS_DOCUMENTO_ROMANEIO.Finalizado.Value);
                // Changes are detected over the tracked romaneio, the ajuste and the added items
                // before the single save that writes them all.
                dbOpl.ChangeTracker.DetectChanges();
                dbOpl.SaveChanges();
            }
        }
    }
}
