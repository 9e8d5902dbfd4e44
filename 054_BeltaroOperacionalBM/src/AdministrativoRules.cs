// Members of the Operacional model and of its rules layer (Beltaro.Operacional.BM.Rules.*) that the
// fiscal rules of Beltaro.Administrativo.BM (044) and the implementations (005) call and that no part declares. They use
// only Operacional types (the context does not detect changes by itself: each save calls DetectChanges); behaviour from the callers' names, comments and arguments.
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Beltaro.Operacional.BM
{
    public partial class W_PRD_SKU_PRODUTO_REGRA_FISCAL
    {
        /// <summary>CEST code of the SKU (PRD_SKU_PRODUTO.ID_CEST -> LCF_COD_ESPECIFICADOR_ST.COD_CEST); filled by ValidaSku.</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string COD_CEST { get; set; }

        /// <summary>The fiscal profile (with CEST) of the given SKUs; reads through a new context of its own.</summary>
        public static List<W_PRD_SKU_PRODUTO_REGRA_FISCAL> ValidaSku(List<int> idsSku)
        {
            // The context is created here and disposed on return. The SKU list becomes a Contains
            // (IN) filter, so an empty list gives an empty result.
            using (var ctx = new BeltaroOperacional())
                return ComCest(ctx, GetQuery(ctx).Where(w => idsSku.Contains(w.ID_SKU)).ToList());
        }

        /// <summary>The fiscal profile of the SKUs whose article is sold under the brand network and in the sales channel.</summary>
        public static List<W_PRD_SKU_PRODUTO_REGRA_FISCAL> ValidaSku(int idBandeiraRede, int idLjvCanalVenda)
        {
            using (var ctx = new BeltaroOperacional())
            {
                // Intersect keeps only the articles found in both the brand network and the sales
                // channel. For example, brand articles {1,2,3} and channel articles {2,3,4} give
                // {2,3}. The set stays a query and is composed into the next one.
                var artigos = ctx.PRD_ARTIGO_BANDEIRA.Where(w => w.ID_BANDEIRA_REDE == idBandeiraRede).Select(s => s.ID_ARTIGO)
                    .Intersect(ctx.PRD_ARTIGO_CANAL_VENDA.Where(w => w.ID_LJV_CANAL_VENDA == idLjvCanalVenda).Select(s => s.ID_ARTIGO));
                return ComCest(ctx, GetQuery(ctx).Where(w => artigos.Contains(w.ID_ARTIGO)).ToList());
            }
        }

        /// <summary>
        /// Fills COD_CEST on rows that are already loaded, using a second query keyed by SKU, so
        /// the view query itself is unchanged.
        /// </summary>
        static List<W_PRD_SKU_PRODUTO_REGRA_FISCAL> ComCest(BeltaroOperacional ctx, List<W_PRD_SKU_PRODUTO_REGRA_FISCAL> skus)
        {
            // Distinct sends each SKU id once in the IN list, even when the view returns a SKU on
            // several rows.
            var ids = skus.Select(s => s.ID_SKU).Distinct().ToList();
            // Only SKUs with a CEST id are read. Grouping by SKU and taking the first code means a
            // repeated SKU cannot make ToDictionary throw.
            var cests = ctx.PRD_SKU_PRODUTO.Where(w => ids.Contains(w.ID_SKU) && w.ID_CEST != null)
                .Select(s => new { s.ID_SKU, s.LCF_COD_ESPECIFICADOR_ST.COD_CEST }).ToList()
                .GroupBy(g => g.ID_SKU).ToDictionary(g => g.Key, g => g.First().COD_CEST);
            foreach (var sku in skus)
                sku.COD_CEST = cests.TryGetValue(sku.ID_SKU, out var cest) ? cest : null;
            return skus;
        }
    }

    public partial class TBC_FORNECEDOR
    {
        /// <summary>
        /// Makes the supplier exist in the Operacional base: the person (TBC_PFJ) is found by CNPJ/CPF or added, the
        /// supplier row of that person is found or added; returns the stored supplier.
        /// </summary>
        public static TBC_FORNECEDOR ResolveFornecedor(TBC_FORNECEDOR fornecedor)
        {
            // Uses its own context, so the supplier and the person it needs are saved apart from
            // anything the caller has pending.
            using (var ctx = new BeltaroOperacional())
            {
                // ResolvePfj may add and save a new TBC_PFJ here, before the supplier is written.
                // If the supplier save below fails, that person stays stored.
                var pfj = Rules.Pfj.RepositorioPfj.ResolvePfj(ctx, fornecedor.TBC_PFJ);
                // The supplier key is the person key, so there is at most one supplier row per
                // person.
                var existente = ctx.TBC_FORNECEDOR.FirstOrDefault(f => f.ID_FORNECEDOR == pfj.ID_PFJ);
                if (existente != null)
                    return existente;
                fornecedor.TBC_PFJ = pfj;
                fornecedor.ID_FORNECEDOR = pfj.ID_PFJ;
                // Defaults are taken from the person only where the caller left them empty:
                // ID_BELTARO 0, or a null or empty name.
                if (fornecedor.ID_BELTARO == 0) fornecedor.ID_BELTARO = pfj.ID_BELTARO;
                if (string.IsNullOrEmpty(fornecedor.NOME_FORNECEDOR)) fornecedor.NOME_FORNECEDOR = pfj.NOME_FANTASIA_APELIDO;
                ctx.TBC_FORNECEDOR.Add(fornecedor);
                ctx.ChangeTracker.DetectChanges();
                ctx.SaveChanges();
                // The returned object is the one passed in, now carrying the stored person and its
                // key.
                return fornecedor;
            }
        }
    }

    public partial class TBC_TRANSPORTADORA
    {
        /// <summary>Same as TBC_FORNECEDOR.ResolveFornecedor, for a carrier.</summary>
        public static TBC_TRANSPORTADORA ResolveTransportadora(TBC_TRANSPORTADORA transportadora)
        {
            using (var ctx = new BeltaroOperacional())
            {
                var pfj = Rules.Pfj.RepositorioPfj.ResolvePfj(ctx, transportadora.TBC_PFJ);
                // As for suppliers, the carrier key is the person key, and an existing carrier is
                // returned unchanged.
                var existente = ctx.TBC_TRANSPORTADORA.FirstOrDefault(f => f.ID_TRANSPORTADORA == pfj.ID_PFJ);
                if (existente != null)
                    return existente;
                transportadora.TBC_PFJ = pfj;
                transportadora.ID_TRANSPORTADORA = pfj.ID_PFJ;
                // Tenant and name default to the person's values only when they were left at 0 or
                // empty.
                if (transportadora.ID_BELTARO == 0) transportadora.ID_BELTARO = pfj.ID_BELTARO;
                if (string.IsNullOrEmpty(transportadora.NOME_TRANSPORTADORA)) transportadora.NOME_TRANSPORTADORA = pfj.NOME_FANTASIA_APELIDO;
                ctx.TBC_TRANSPORTADORA.Add(transportadora);
                ctx.ChangeTracker.DetectChanges();
                ctx.SaveChanges();
                return transportadora;
            }
        }
    }
}

namespace Beltaro.Operacional.BM.Rules
{
    /// <summary>
    /// Numeric keys for rows that the stores identify by GUID: LX_LJV.LJV__GUID_BIGINT keeps, per table, which bigint
    /// was given to each GUID; a GUID seen for the first time gets the next number of that table and column.
    /// </summary>
    public static class KeyBigInt
    {
        /// <summary>
        /// The lock makes lookup and numbering one step for threads of this process, so two threads
        /// cannot read the same maximum and hand out the same number.
        /// </summary>
        static readonly object trava = new object();

        public static long GetBigIntFromGuid(string tabela, string coluna, Guid guid)
        {
            lock (trava)
                using (var ctx = new BeltaroOperacional())
                {
                    // The match is by GUID and table only. A GUID already stored for the table
                    // returns its number whatever column is asked for.
                    var existente = ctx.LJV__GUID_BIGINT.FirstOrDefault(f => f.VALOR_ANTIGO == guid && f.TABELA == tabela);
                    if (existente != null)
                        return existente.VALOR_NOVO;
                    // Numbering runs per table and column. Stored values 1 to 7 give 8 next; no
                    // rows gives a null maximum, so 0 + 1 = 1.
                    var ultimo = ctx.LJV__GUID_BIGINT.Where(f => f.TABELA == tabela && f.COLUNA == coluna).Select(s => (long?)s.VALOR_NOVO).Max() ?? 0;
                    var novo = new LJV__GUID_BIGINT { VALOR_ANTIGO = guid, TABELA = tabela, COLUNA = coluna, VALOR_NOVO = ultimo + 1 };
                    ctx.LJV__GUID_BIGINT.Add(novo);
                    ctx.ChangeTracker.DetectChanges();
                    // The mapping is saved at once in this method's own context, so the number is
                    // kept even if the caller's later save fails.
                    ctx.SaveChanges();
                    return novo.VALOR_NOVO;
                }
        }
    }
}

namespace Beltaro.Operacional.BM.Rules.Pfj
{
    /// <summary>Reads and adds persons (TBC_PFJ) of the Operacional base.</summary>
    public partial class RepositorioPfj
    {
        /// <summary>
        /// The context belongs to the caller; this class neither creates nor disposes it.
        /// </summary>
        readonly BeltaroOperacional contexto;

        public RepositorioPfj(BeltaroOperacional contexto) { this.contexto = contexto; }

        /// <summary>The person with the CNPJ/CPF (digits compared as given); null when there is none.</summary>
        public TBC_PFJ GetPfj(string cnpjCpf)
        {
            // FirstOrDefault with no ordering: if several persons share the CNPJ/CPF, any one of
            // them may be returned.
            return contexto.TBC_PFJ.FirstOrDefault(f => f.CNPJ_CPF == cnpjCpf);
        }

        /// <summary>The stored person with pfj's CNPJ/CPF, or pfj itself added and saved when there is none.</summary>
        public static TBC_PFJ ResolvePfj(BeltaroOperacional ctx, TBC_PFJ pfj)
        {
            if (pfj == null)
                throw new ArgumentNullException("pfj", "A pessoa (TBC_PFJ) é obrigatória.");
            // The lookup uses CNPJ/CPF only. Other fields of pfj are neither compared nor copied
            // onto a stored person that matches.
            var existente = new RepositorioPfj(ctx).GetPfj(pfj.CNPJ_CPF);
            if (existente != null)
                return existente;
            ctx.TBC_PFJ.Add(pfj);
            ctx.ChangeTracker.DetectChanges();
            // SaveChanges runs on the caller's context, so every change already pending there is
            // saved together with the new person.
            ctx.SaveChanges();
            return pfj;
        }
    }
}

namespace Beltaro.Operacional.BM.Rules.Atendimento
{
    /// <summary>Writes the data of an issued invoice (number, key, protocols, status) on the store sale that it documents.</summary>
    public class AtualizaNFAtendimento
    {
        /// <summary>
        /// Adds or updates the fiscal document (LJV_ATENDIMENTO_DOC_FISCAL) of the invoice on the sale and returns the
        /// sale; throws when the sale does not exist.
        /// </summary>
        public LJV_ATENDIMENTO AtualizaNFe(long idAtendimento, string cnpjEmissor, long nfNumero, string nfSerie, long idNotaFiscal,
            int idOperacaoFinalidade, short? lxStatusNfe, string chaveAcesso, DateTime? dataHoraAutorizacao, string protocoloAutorizacao,
            DateTime? dataHoraCancelamento, string protocoloCancelamento, string cStat, string xMotivo)
        {
            using (var ctx = new BeltaroOperacional())
            {
                // The sale is loaded with its fiscal documents, so the matching below runs in
                // memory over that list.
                var atendimento = ctx.LJV_ATENDIMENTO.Include(i => i.LJV_ATENDIMENTO_DOC_FISCAL_LISTA).FirstOrDefault(f => f.ID_ATENDIMENTO == idAtendimento);
                if (atendimento == null)
                    throw new InvalidOperationException(string.Format("Atendimento {0} não encontrado.", idAtendimento));
                // The external invoice id is tried first, then number and series. A document
                // stored before its invoice id was known is found by number and series and then
                // receives the id.
                var doc = atendimento.LJV_ATENDIMENTO_DOC_FISCAL_LISTA.FirstOrDefault(f => f.EX_ID_NOTA_FISCAL == idNotaFiscal)
                          ?? atendimento.LJV_ATENDIMENTO_DOC_FISCAL_LISTA.FirstOrDefault(f => f.NUMERO_DOCUMENTO == nfNumero && f.SERIE_DOCUMENTO == nfSerie);
                if (doc == null)
                {
                    // A new document takes its key from KeyBigInt with a fresh GUID, so each new
                    // document uses the next number of that table. That number is saved in
                    // KeyBigInt's own context before this save.
                    doc = new LJV_ATENDIMENTO_DOC_FISCAL
                    {
                        ID_BELTARO = atendimento.ID_BELTARO,
                        ID_ATENDIMENTO = idAtendimento,
                        ID_ATENDIMENTO_DOC_FISCAL = KeyBigInt.GetBigIntFromGuid("LX_LJV.LJV_ATENDIMENTO_DOC_FISCAL", "ID_ATENDIMENTO_DOC_FISCAL", Guid.NewGuid()),
                        MODELO_DOCUMENTO = "55"
                    };
                    ctx.LJV_ATENDIMENTO_DOC_FISCAL.Add(doc);
                }
                doc.NUMERO_DOCUMENTO = nfNumero;
                doc.SERIE_DOCUMENTO = nfSerie;
                doc.EX_ID_NOTA_FISCAL = idNotaFiscal;
                doc.ID_OPERACAO_FINALIDADE_NOTA_FISCAL = idOperacaoFinalidade;
                // A null status keeps the stored one. Every other field below is overwritten even
                // when null, so a null cancellation protocol clears a stored one.
                doc.LX_STATUS_NF = lxStatusNfe ?? doc.LX_STATUS_NF;
                doc.CHAVE_ACESSO = chaveAcesso;
                doc.DATA_HORA_AUTORIZACAO = dataHoraAutorizacao;
                doc.PROTOCOLO_AUTORIZACAO = protocoloAutorizacao;
                doc.DATA_HORA_CANCELAMENTO = dataHoraCancelamento;
                doc.PROTOCOLO_CANCELAMENTO = protocoloCancelamento;
                doc.STATUS = cStat;
                doc.MOTIVO = xMotivo;
                // The sale's change time comes from the server's local clock.
                atendimento.DATA_HORA_ALTERACAO = DateTime.Now;
                ctx.ChangeTracker.DetectChanges();
                ctx.SaveChanges();
                return atendimento;
            }
        }
    }
}

namespace Beltaro.Operacional.BM.Rules.Estoque
{
    /// <summary>Removes the stock manifests that an invoice generated.</summary>
    public class RegraRomaneio
    {
        /// <summary>Deletes the manifest (its items, invoice data and the manifest) of the tenant; nothing when it does not exist.</summary>
        public void ExcluiRomaneioNotaFiscal(long? idStkRomaneio, int idBeltaro)
        {
            // A null id does nothing and opens no context.
            if (idStkRomaneio == null)
                return;
            using (var ctx = new BeltaroOperacional())
            {
                // The tenant filter means a manifest of another ID_BELTARO is not found, and the
                // call then does nothing.
                var romaneio = ctx.STK_ROMANEIO.FirstOrDefault(f => f.ID_STK_ROMANEIO == idStkRomaneio && f.ID_BELTARO == idBeltaro);
                if (romaneio == null)
                    return;
                // Exclui only marks rows for removal; they are deleted in the SaveChanges below,
                // all in one save.
                Exclui(ctx, romaneio);
                ctx.ChangeTracker.DetectChanges();
                ctx.SaveChanges();
            }
        }

        /// <summary>
        /// Shared with GeraRomaneioNotaFiscal.ExcluiRomaneioNotaFiscal; the caller must call
        /// DetectChanges and SaveChanges afterwards.
        /// </summary>
        internal static void Exclui(BeltaroOperacional ctx, STK_ROMANEIO romaneio)
        {
            var id = romaneio.ID_STK_ROMANEIO;
            // Each child table is queried by manifest id, so the rows removed include those that
            // were not loaded with the manifest.
            ctx.STK_ROMANEIO_ITEM.RemoveRange(ctx.STK_ROMANEIO_ITEM.Where(f => f.ID_STK_ROMANEIO == id).ToList());
            ctx.STK_ROMANEIO_NF.RemoveRange(ctx.STK_ROMANEIO_NF.Where(f => f.ID_STK_ROMANEIO == id).ToList());
            ctx.STK_ROMANEIO.Remove(romaneio);
        }
    }

    /// <summary>Generates the stock manifest (STK_ROMANEIO with items and invoice data) of an invoice, and removes it.</summary>
    public partial class GeraRomaneioNotaFiscal
    {
        /// <summary>
        /// Writes the manifest that the invoice describes: the branch by CNPJ_FILIAL_ROMANEIO, the store's main deposit (else the branch's first active one),
        /// the stock factors of the operation purpose, one item per GERA_ROMANEIO_ITEM. Returns the manifest's ids and
        /// its items; an item whose SKU is unknown is left out and named in OBS_LOG_ERRO.
        /// </summary>
        public GERA_ROMANEIO_RETORNO GeraRomaneioToRomaneio(GERA_ROMANEIO gera)
        {
            // Everything below is added in this context and written by a single SaveChanges; a
            // lookup failure throws before anything is stored.
            using (var ctx = new BeltaroOperacional())
            {
                // The branch is found through its person's CNPJ/CPF.
                var filial = ctx.TBC_FILIAL.FirstOrDefault(f => f.TBC_PFJ.CNPJ_CPF == gera.CNPJ_FILIAL_ROMANEIO);
                if (filial == null)
                    throw new InvalidOperationException(string.Format("Filial {0} não encontrada para gerar o romaneio.", gera.CNPJ_FILIAL_ROMANEIO));
                // The requested store is used, else the first store of the branch. Both can be
                // missing, and the manifest then has a null ID_LOJA.
                var loja = ctx.LJV_LOJA.FirstOrDefault(f => f.ID_LOJA == gera.ID_LOJA_ROMANEIO)
                           ?? ctx.LJV_LOJA.FirstOrDefault(f => f.ID_FILIAL_PFJ == filial.ID_FILIAL_PFJ);
                var idDepositoLoja = loja?.ID_STK_DEPOSITO;
                // The store's own deposit is used when it exists. Otherwise the first active
                // deposit of the branch is used, as when there is no store or its deposit id
                // points nowhere.
                var deposito = (idDepositoLoja != null ? ctx.STK_DEPOSITO.FirstOrDefault(f => f.ID_STK_DEPOSITO == idDepositoLoja) : null)
                               ?? ctx.STK_DEPOSITO.FirstOrDefault(f => f.ID_FILIAL_PFJ == filial.ID_FILIAL_PFJ && !f.INATIVO);
                if (deposito == null)
                    throw new InvalidOperationException(string.Format("Depósito não encontrado para a filial {0}.", filial.CODIGO_FILIAL));
                var opFinalidade = ctx.LCF_OPERACAO_FINALIDADE.FirstOrDefault(f => f.ID_OPERACAO_FINALIDADE == gera.ID_OPERACAO_FINALIDADE);
                if (opFinalidade == null)
                    throw new InvalidOperationException(string.Format("Operação/finalidade {0} não encontrada.", gera.ID_OPERACAO_FINALIDADE));

                // A tenant of 0 in the request takes the branch's tenant.
                var idBeltaro = gera.ID_BELTARO != 0 ? gera.ID_BELTARO : filial.ID_BELTARO;
                // Manifest numbers run per tenant: a highest number of 41 gives 42, and no
                // manifests gives 0 + 1 = 1.
                var numero = (ctx.STK_ROMANEIO.Where(f => f.ID_BELTARO == idBeltaro).Select(s => (int?)s.NUMERO_ROMANEIO).Max() ?? 0) + 1;
                var romaneio = new STK_ROMANEIO
                {
                    ID_BELTARO = idBeltaro,
                    ID_GPECON = filial.ID_GPECON,
                    ID_DOCUMENTO_TIPO = gera.ID_DOCUMENTO_TIPO,
                    NUMERO_ROMANEIO = numero,
                    ID_FILIAL_PFJ = filial.ID_FILIAL_PFJ,
                    ID_LOJA = loja?.ID_LOJA,
                    ID_OPERACAO_FINALIDADE = gera.ID_OPERACAO_FINALIDADE,
                    ID_TAB_PRECO = gera.ID_TAB_PRECO,
                    DATA_ROMANEIO = gera.DATA_ROMANEIO,
                    DATA_STK_MOV = gera.DATA_STK_MOV,
                    LX_STATUS_ROMANEIO = 1,
                    LX_STATUS_DOCUMENTO = 1,
                    INDICA_NF_GERA = gera.INDICA_NF_GERA,
                    STK_ROMANEIO_ITEM_LISTA = new List<STK_ROMANEIO_ITEM>()
                };
                // The third party and the carrier are optional. An empty CNPJ skips the lookup,
                // and an unknown one leaves the id null without an error.
                var pfjTerceiro = string.IsNullOrEmpty(gera.CPF_CNPJ_TERCEIRO) ? null : ctx.TBC_PFJ.FirstOrDefault(f => f.CNPJ_CPF == gera.CPF_CNPJ_TERCEIRO);
                var transportadora = string.IsNullOrEmpty(gera.CNPJ_TRANSPORTADORA) ? null : ctx.TBC_TRANSPORTADORA.FirstOrDefault(f => f.TBC_PFJ.CNPJ_CPF == gera.CNPJ_TRANSPORTADORA);
                // The manifest's invoice data is one row assigned through the navigation property,
                // so it is saved with the manifest and linked to it.
                romaneio.STK_ROMANEIO_NF_LISTA = new STK_ROMANEIO_NF
                {
                    ID_BELTARO = idBeltaro,
                    STK_ROMANEIO = romaneio,
                    LX_TIPO_EMISSAO = gera.LX_TIPO_EMISSAO,
                    ID_PFJ = pfjTerceiro?.ID_PFJ,
                    ID_TRANSPORTADORA = transportadora?.ID_TRANSPORTADORA,
                    ID_CONDICAO_PAGAMENTO = gera.ID_CONDICAO_PAGAMENTO,
                    DATA_EMISSAO = gera.DATA_EMISSAO_NF,
                    LX_MODALIDADE_FRETE = gera.LX_MODALIDADE_FRETE,
                    VALOR_FRETE = gera.VALOR_FRETE,
                    VALOR_SEGURO = gera.VALOR_SEGURO,
                    VALOR_DESPESA = gera.VALOR_DESPESA,
                    QTDE_VOLUMES = gera.QTDE_VOLUMES,
                    ESPECIE_VOLUMES = gera.ESPECIE_VOLUMES,
                    NUMERO_VOLUMES = gera.NUMERO_VOLUMES,
                    MARCA_VOLUMES = gera.MARCA_VOLUMES,
                    PLACA_VEICULO = gera.PLACA_VEICULO,
                    UF_PLACA_VEICULO = gera.UF_PLACA_VEICULO,
                    OBS_NOTA_FISCAL = gera.OBS_NOTA_FISCAL,
                    LX_STATUS_NFE = gera.LX_STATUS_NFE,
                    NF_NUMERO = gera.NF_NUMERO,
                    NR_AVISO_RECEBTO = gera.NR_AVISO_RECEBTO,
                    NF_SERIE = gera.NF_SERIE,
                    NF_DANFE_CHAVE = gera.NF_DANFE_CHAVE,
                    EX_ID_NOTA_FISCAL_SAIDA = gera.EX_ID_NOTA_FISCAL_SAIDA,
                    EX_ID_NOTA_FISCAL_ENTRADA = gera.EX_ID_NOTA_FISCAL_ENTRADA,
                    LOCAL_EMBARQUE = gera.LOCAL_EMBARQUE,
                    LOCAL_DESPACHO = gera.LOCAL_DESPACHO,
                    ID_INTERMEDIADOR_TRANSACAO = gera.ID_INTERMEDIADOR_TRANSACAO_OPL,
                    LX_INDICADOR_INTERMEDIADOR = gera.LX_INDICADOR_INTERMEDIADOR,
                    DATA_PREV_ENTREGA = gera.DATA_PREV_ENTREGA
                };

                var erros = new List<string>();
                // A null item list is treated as empty, which yields a manifest with no items.
                var itens = (gera.GERA_ROMANEIO_ITEM_LISTA ?? new List<GERA_ROMANEIO_ITEM>()).ToList();
                var idsSku = itens.Select(s => s.ID_SKU).Distinct().ToList();
                // One query checks every requested SKU, and the HashSet makes each per-item check
                // constant time.
                var skus = new HashSet<int>(ctx.PRD_SKU_PRODUTO.Where(w => idsSku.Contains(w.ID_SKU)).Select(s => s.ID_SKU).ToList());
                var pares = new List<KeyValuePair<GERA_ROMANEIO_ITEM, STK_ROMANEIO_ITEM>>();
                foreach (var item in itens)
                {
                    // For items with SKUs 5, 7 and 5 where 7 is unknown, two items are created and
                    // 'SKU 7' is reported; the manifest is still saved.
                    if (!skus.Contains(item.ID_SKU))
                    {
                        erros.Add(string.Format("SKU {0} não encontrado.", item.ID_SKU));
                        continue;
                    }
                    // Every item uses the same deposit, and takes its quantity and value stock
                    // factors from the operation purpose, so all items of the manifest move stock
                    // the same way.
                    var stk = new STK_ROMANEIO_ITEM
                    {
                        ID_BELTARO = idBeltaro,
                        STK_ROMANEIO = romaneio,
                        ID_SKU = item.ID_SKU,
                        ID_STK_DEPOSITO = deposito.ID_STK_DEPOSITO,
                        LX_FATOR_STK_MOV_QTDE = opFinalidade.LX_FATOR_STK_MOV_QTDE,
                        LX_FATOR_STK_MOV_VALOR = opFinalidade.LX_FATOR_STK_MOV_VALOR,
                        QTDE_ROMANEIO_ITEM = item.QTDE_ROMANEIO_ITEM,
                        VALOR_COMPOE_MEDIO = item.VALOR_COMPOE_MEDIO,
                        VALOR_ROMANEIO_ITEM = item.VALOR_ROMANEIO_ITEM,
                        VALOR_DESCONTO_ITEM = item.VALOR_DESCONTO_ITEM,
                        VALOR_ACRESCIMO_ITEM = item.VALOR_ACRESCIMO_ITEM,
                        QTDE_ROMANEIO_ITEM_RETORNADO = item.QTDE_ROMANEIO_ITEM_RETORNADO,
                        ID_GALRALIO_PEDIDO_ITEM = item.ID_GALRALIO_PEDIDO_ITEM,
                        LX_STATUS_ROMANEIO = 1,
                        DATA_STK_MOV = gera.DATA_STK_MOV,
                        VALOR_ADICIONAL_CM_GERENCIAL = item.VALOR_ADICIONAL_CM_GERENCIAL
                    };
                    romaneio.STK_ROMANEIO_ITEM_LISTA.Add(stk);
                    // Each pair keeps the request item beside its new row, so the generated item
                    // ids can be read after the save.
                    pares.Add(new KeyValuePair<GERA_ROMANEIO_ITEM, STK_ROMANEIO_ITEM>(item, stk));
                }
                ctx.STK_ROMANEIO.Add(romaneio);
                ctx.ChangeTracker.DetectChanges();
                // After this save the generated keys of the manifest and its items can be read
                // from the objects for the return value.
                ctx.SaveChanges();

                // Return item ids count 1, 2 and so on in the order of the saved items.
                // VALOR_UNITARIO is value over quantity, for example 30 / 3 = 10; it is 0 when the
                // quantity is zero or negative or the value is null, so there is no division by
                // zero.
                var retorno = new GERA_ROMANEIO_RETORNO
                {
                    ID_GERA_ROMANEIO_RETORNO = gera.ID_GERA_ROMANEIO,
                    ID_STK_ROMANEIO = romaneio.ID_STK_ROMANEIO,
                    NUMERO_ROMANEIO = romaneio.NUMERO_ROMANEIO,
                    ID_BELTARO = idBeltaro,
                    ID_STK_DEPOSITO = deposito.ID_STK_DEPOSITO,
                    COD_DEPOSITO = deposito.COD_DEPOSITO,
                    LX_STATUS_ROMANEIO = romaneio.LX_STATUS_ROMANEIO,
                    OBS_LOG_ERRO = erros,
                    GERA_ROMANEIO_RETORNO_ITEM_LISTA = pares.Select((p, i) => new GERA_ROMANEIO_RETORNO_ITEM
                    {
                        ID_GERA_ROMANEIO_RETORNO_ITEM = i + 1,
                        ID_GERA_ROMANEIO_RETORNO = gera.ID_GERA_ROMANEIO,
                        ID_SKU = p.Value.ID_SKU,
                        ID_STK_ROMANEIO_ITEM = p.Value.ID_STK_ROMANEIO_ITEM,
                        QTDE_ROMANEIO_ITEM = p.Value.QTDE_ROMANEIO_ITEM,
                        ID_GALRALIO_PEDIDO_ITEM = p.Value.ID_GALRALIO_PEDIDO_ITEM,
                        VALOR_UNITARIO = p.Value.QTDE_ROMANEIO_ITEM <= 0 || p.Value.VALOR_ROMANEIO_ITEM == null ? 0 : p.Value.VALOR_ROMANEIO_ITEM / p.Value.QTDE_ROMANEIO_ITEM
                    }).ToList()
                };
                return retorno;
            }
        }

        /// <summary>Deletes every manifest whose invoice data points to the outbound (indicaSaida) or inbound invoice.</summary>
        public void ExcluiRomaneioNotaFiscal(long idNotaFiscal, bool indicaSaida)
        {
            using (var ctx = new BeltaroOperacional())
            {
                // indicaSaida selects the outbound or the inbound invoice column. For example,
                // true with id 900 matches rows whose EX_ID_NOTA_FISCAL_SAIDA is 900.
                var ids = ctx.STK_ROMANEIO_NF.Where(f => indicaSaida ? f.EX_ID_NOTA_FISCAL_SAIDA == idNotaFiscal : f.EX_ID_NOTA_FISCAL_ENTRADA == idNotaFiscal)
                    .Select(s => s.ID_STK_ROMANEIO).ToList();
                // Every manifest found is removed with its children in one save; no tenant filter
                // applies. With no match, the save writes nothing.
                foreach (var romaneio in ctx.STK_ROMANEIO.Where(f => ids.Contains(f.ID_STK_ROMANEIO)).ToList())
                    RegraRomaneio.Exclui(ctx, romaneio);
                ctx.ChangeTracker.DetectChanges();
                ctx.SaveChanges();
            }
        }
    }

    /// <summary>Writes the invoice back onto the manifest it was issued for, and confirms the receipt of a manifest.</summary>
    public class AtualizacaoNotaRomaneio
    {
        /// <summary>Copies the invoice data onto the manifest's STK_ROMANEIO_NF; false when the manifest has none.</summary>
        public bool AtualizaNotaRomaneio(NfRomaneio nota)
        {
            using (var ctx = new BeltaroOperacional())
            {
                // The first invoice-data row of the manifest is the one updated.
                var nf = ctx.STK_ROMANEIO_NF.FirstOrDefault(f => f.ID_STK_ROMANEIO == nota.IdStkRomaneio);
                if (nf == null)
                    return false;
                // Status, number, series and access key are always overwritten, nulls included.
                // The receipt number, the two invoice ids and the delivery date change only when a
                // value is sent.
                nf.LX_STATUS_NFE = nota.LxStatusNfe;
                nf.NF_NUMERO = nota.NfNumero;
                nf.NR_AVISO_RECEBTO = nota.NrAvisoRecebto ?? nf.NR_AVISO_RECEBTO;
                nf.NF_SERIE = nota.NfSerie;
                nf.NF_DANFE_CHAVE = nota.NfDanfeChave;
                if (nota.ExidNotaFiscalSaida != null) nf.EX_ID_NOTA_FISCAL_SAIDA = nota.ExidNotaFiscalSaida;
                if (nota.ExidNotaFiscalEntrada != null) nf.EX_ID_NOTA_FISCAL_ENTRADA = nota.ExidNotaFiscalEntrada;
                if (nota.DataPrevEntrega != null) nf.DATA_PREV_ENTREGA = nota.DataPrevEntrega;
                ctx.ChangeTracker.DetectChanges();
                ctx.SaveChanges();
                return true;
            }
        }

        /// <summary>Marks the receiving manifest and its items as received (status 2) on the stock date given.</summary>
        public void ConfirmarRomaneioRecebimentoEntrada(long? idStkRomaneio, DateTime dataRecebimento)
        {
            using (var ctx = new BeltaroOperacional())
            {
                // The items are loaded with the manifest so they change in the same save; a
                // missing manifest throws before anything is written.
                var romaneio = ctx.STK_ROMANEIO.Include(i => i.STK_ROMANEIO_ITEM_LISTA).FirstOrDefault(f => f.ID_STK_ROMANEIO == idStkRomaneio);
                if (romaneio == null)
                    throw new InvalidOperationException(string.Format("Romaneio {0} não encontrado.", idStkRomaneio));
                // The header and every item receive the same status value 2, and the receipt date
                // replaces their stock date.
                romaneio.LX_STATUS_ROMANEIO = 2;
                romaneio.DATA_STK_MOV = dataRecebimento;
                foreach (var item in romaneio.STK_ROMANEIO_ITEM_LISTA)
                {
                    item.LX_STATUS_ROMANEIO = 2;
                    item.DATA_STK_MOV = dataRecebimento;
                }
                ctx.ChangeTracker.DetectChanges();
                ctx.SaveChanges();
            }
        }
    }
}

namespace Beltaro.Operacional.BM.Rules.Produto
{
    /// <summary>Updates the product data of the Operacional base from the fiscal documents.</summary>
    public partial class RegraProduto
    {
        /// <summary>Gives the SKU the fiscal description and classification (NCM) of the invoice item; nothing when the SKU does not exist.</summary>
        public void AtualizaCadastroProduto(int idSku, string descItemFiscal, int idClassifFiscal)
        {
            using (var ctx = new BeltaroOperacional())
            {
                // An unknown SKU is silently skipped.
                var sku = ctx.PRD_SKU_PRODUTO.FirstOrDefault(f => f.ID_SKU == idSku);
                if (sku == null)
                    return;
                sku.DESC_ITEM_FISCAL = descItemFiscal;
                // idClassifFiscal has to fit in a short (at most 32767), because the cast narrows
                // it.
                sku.ID_CLASSIF_FISCAL = (short)idClassifFiscal;
                ctx.ChangeTracker.DetectChanges();
                ctx.SaveChanges();
            }
        }
    }
}

namespace Beltaro.Operacional.BM
{
    public partial class MVD_DOCUMENTO_CLASSE
    {
        /// <summary>The subclasses of the class (the inverse of MVD_DOCUMENTO_SUBCLASSE.MVD_DOCUMENTO_CLASSE).</summary>
        public virtual ICollection<MVD_DOCUMENTO_SUBCLASSE> MVD_DOCUMENTO_SUBCLASSE_LISTA { get; set; }
    }
}

namespace Beltaro.Operacional.BM.Rules.Filial
{
    /// <summary>Keeps the branches (TBC_PFJ + TBC_FILIAL) of the Operacional base in step with the Administrativo ones.</summary>
    public class RepositorioFilial
    {
        /// <summary>
        /// The context belongs to the caller, and each branch of ResolvePfjFilial saves it, along
        /// with whatever else is pending in it.
        /// </summary>
        readonly BeltaroOperacional contexto;

        public RepositorioFilial(BeltaroOperacional contexto) { this.contexto = contexto; }

        /// <summary>
        /// Inserts, updates (matched by CNPJ/CPF, as Operacional keeps its own ids) or deletes (excluir) the branch and its
        /// person; the matrix branch is looked up by its code. Returns the stored person and branch (branch null on delete).
        /// </summary>
        public KeyValuePair<TBC_PFJ, TBC_FILIAL> ResolvePfjFilial(TBC_PFJ tbcPfj, TBC_FILIAL tbcFilial, string codigoFilialMatriz, bool validaDadosEndereco, int idBeltaro, bool? excluir)
        {
            if (tbcPfj == null)
                throw new Exception("[TBC_PFJ] não encontrado no contexto de atualização. \n ***Crítica gerada por [ResolvePfjFilial]***");
            // The CNPJ/CPF is trimmed before the lookup. An empty one matches no person, so a new
            // one is inserted unless the validation below rejects it.
            var cnpj = tbcPfj.CNPJ_CPF?.Trim();
            var pfj = string.IsNullOrEmpty(cnpj) ? null : contexto.TBC_PFJ.FirstOrDefault(w => w.CNPJ_CPF == cnpj);

            // Only true deletes; null or false means insert or update.
            if (excluir == true)
            {
                if (pfj == null)
                    throw new Exception("Filial não encontrada para exclusão!");
                // The branch, the person's addresses and the person are all removed in one save,
                // which also commits any other pending changes in the context.
                var filialExcluir = contexto.TBC_FILIAL.FirstOrDefault(f => f.ID_FILIAL_PFJ == pfj.ID_PFJ);
                if (filialExcluir != null) contexto.TBC_FILIAL.Remove(filialExcluir);
                contexto.TBC_PFJ_ENDERECO.RemoveRange(contexto.TBC_PFJ_ENDERECO.Where(w => w.ID_PFJ == pfj.ID_PFJ).ToList());
                contexto.TBC_PFJ.Remove(pfj);
                contexto.ChangeTracker.DetectChanges();
                contexto.SaveChanges();
                return new KeyValuePair<TBC_PFJ, TBC_FILIAL>(pfj, null);
            }

            if (tbcFilial == null)
                throw new Exception("[TBC_FILIAL] não encontrada no contexto de atualização. \n ***Crítica gerada por [ResolvePfjFilial]***");
            // With validation off, a branch can be stored with an empty CNPJ/CPF or name.
            if (validaDadosEndereco && (string.IsNullOrEmpty(cnpj) || string.IsNullOrEmpty(tbcPfj.NOME_FANTASIA_APELIDO)))
                throw new Exception("Inserção da Filial: Não foi informado o CNPJ/CPF ou o Nome Fantasia da Filial");

            // The trimmed CNPJ/CPF and the tenant are written onto the caller's object, which then
            // also receives the key.
            tbcPfj.CNPJ_CPF = cnpj;
            tbcPfj.ID_BELTARO = idBeltaro;
            if (pfj == null)
            {
                // The incoming id is set to 0, so an id from the sending side is not inserted as
                // the Operacional key.
                tbcPfj.ID_PFJ = 0;
                pfj = contexto.TBC_PFJ.Add(tbcPfj);
            }
            else
            {
                // The stored key is copied onto the incoming object first, so SetValues, which
                // copies every property, leaves the key unchanged.
                tbcPfj.ID_PFJ = pfj.ID_PFJ;
                contexto.Entry(pfj).CurrentValues.SetValues(tbcPfj);
            }
            contexto.ChangeTracker.DetectChanges();
            // The person is saved first so that pfj.ID_PFJ is known for the branch key below.
            contexto.SaveChanges();

            // The matrix is found by code. An empty or unknown code leaves ID_MATRIZ_CONTABIL_PFJ
            // as sent.
            var matriz = string.IsNullOrEmpty(codigoFilialMatriz) ? null : contexto.TBC_FILIAL.FirstOrDefault(f => f.CODIGO_FILIAL == codigoFilialMatriz);
            var filial = contexto.TBC_FILIAL.FirstOrDefault(f => f.ID_FILIAL_PFJ == pfj.ID_PFJ);
            // The branch key is the person key, so there is one branch per person.
            tbcFilial.ID_FILIAL_PFJ = pfj.ID_PFJ;
            tbcFilial.ID_BELTARO = idBeltaro;
            if (matriz != null) tbcFilial.ID_MATRIZ_CONTABIL_PFJ = matriz.ID_FILIAL_PFJ;
            // An update copies every property of tbcFilial onto the stored branch, nulls included.
            if (filial == null)
                filial = contexto.TBC_FILIAL.Add(tbcFilial);
            else
                contexto.Entry(filial).CurrentValues.SetValues(tbcFilial);
            contexto.ChangeTracker.DetectChanges();
            contexto.SaveChanges();
            // The person and the branch are saved separately, so a failure in the branch save
            // leaves the person already stored.
            return new KeyValuePair<TBC_PFJ, TBC_FILIAL>(pfj, filial);
        }
    }
}

namespace Beltaro.Operacional.BM.Rules.Pfj
{
    /// <summary>Addresses of persons in the Operacional base, as the Administrativo side sends them.</summary>
    public class RegraPfj
    {
        /// <summary>
        /// Stores each address on the person found by its CNPJ/CPF (indicaOrigemAdministrativo: the Administrativo id is
        /// kept as the external id); an address already stored under that external id, or with the same id, is updated.
        /// </summary>
        public void ResolvePfjEnderecoOperacional(List<Endereco> lEnderecos, bool indicaOrigemAdministrativo)
        {
            // A null or empty list returns without opening a context.
            if (lEnderecos == null || lEnderecos.Count == 0)
                return;
            using (var ctx = new BeltaroOperacional())
            {
                foreach (var endereco in lEnderecos)
                {
                    var idPfj = endereco.IdPfj;
                    // A CNPJ/CPF, when sent, overrides IdPfj. An unknown one throws, and because
                    // the only save comes at the end, none of the list's earlier addresses are
                    // written.
                    if (!string.IsNullOrEmpty(endereco.CnpjCpfPfj))
                    {
                        var pfj = ctx.TBC_PFJ.FirstOrDefault(f => f.CNPJ_CPF == endereco.CnpjCpfPfj);
                        if (pfj == null)
                            throw new Exception("Pfj não encontrado!");
                        idPfj = pfj.ID_PFJ;
                    }
                    // An address with neither a CNPJ/CPF nor an IdPfj stops the whole list.
                    if (idPfj == 0)
                        throw new Exception("Pfj do endereço não informado!");
                    // From the Administrativo side, the sender's own address id becomes the
                    // external id; otherwise the external id sent is used as it is.
                    int? exId = indicaOrigemAdministrativo ? endereco.IdPfjEndereco : endereco.ExIdPfjEndereco;
                    // The address is first matched by external id within the person. Only for
                    // non-Administrativo data is it then matched by the Operacional id itself. For
                    // example, Administrativo id 12 updates that person's row with EX_ID 12, or
                    // else a new row is added.
                    var tbc = (exId != null && exId > 0 ? ctx.TBC_PFJ_ENDERECO.FirstOrDefault(f => f.ID_PFJ == idPfj && f.EX_ID_PFJ_ENDERECO == exId) : null)
                              ?? (!indicaOrigemAdministrativo && endereco.IdPfjEndereco > 0 ? ctx.TBC_PFJ_ENDERECO.FirstOrDefault(f => f.ID_PFJ_ENDERECO == endereco.IdPfjEndereco) : null);
                    if (tbc == null)
                    {
                        // A new address takes its person's tenant; FirstOrDefault on an int gives
                        // 0 if the person is not found.
                        var pfjEnd = ctx.TBC_PFJ.Where(f => f.ID_PFJ == idPfj).Select(s => s.ID_BELTARO).FirstOrDefault();
                        tbc = ctx.TBC_PFJ_ENDERECO.Add(new TBC_PFJ_ENDERECO { ID_PFJ = idPfj, ID_BELTARO = pfjEnd });
                    }
                    // Every field is replaced from the sent address, nulls included; the external
                    // id becomes null when none was sent.
                    tbc.EX_ID_PFJ_ENDERECO = exId;
                    tbc.LX_TIPO_ENDERECO = endereco.LxTipoEndereco;
                    tbc.NOME_ENDERECO = endereco.NomeEndereco;
                    tbc.CNPJ_CPF_COLETA_ENTREGA = endereco.CnpjCpfColetaEntrega;
                    tbc.INSCR_ESTADUAL = endereco.InscricaoEstadual;
                    tbc.INSCR_MUNICIPAL = endereco.InscricaoMunicipal;
                    tbc.LX_TIPO_LOGRADOURO = endereco.LxTipoLogradouro;
                    tbc.LOGRADOURO = endereco.Logradouro;
                    tbc.NUMERO = endereco.Numero;
                    tbc.COMPLEMENTO = endereco.Complemento;
                    tbc.BAIRRO = endereco.Bairro;
                    tbc.ID_MUNICIPIO = endereco.IdMunicipio;
                    tbc.MUNICIPIO = endereco.Municipio;
                    tbc.ID_UF = endereco.IdUF;
                    tbc.UF = endereco.UF;
                    tbc.ID_CEP = endereco.IdCep;
                    tbc.CEP = endereco.Cep;
                    tbc.ID_PAIS = endereco.IdPais;
                    tbc.PAIS = endereco.Pais;
                    tbc.OBS_ENDERECO = endereco.ObsEndereco;
                    tbc.INDICA_PRINCIPAL = endereco.IndicaPrincipal;
                    tbc.INATIVO = endereco.Inativo;
                }
                ctx.ChangeTracker.DetectChanges();
                // One save covers the whole list, so the addresses are written together, or none
                // are written if the save fails.
                ctx.SaveChanges();
            }
        }
    }
}
