/*
 * Keeps a stored tax-substitution balance (LNF_NOTA_FISCAL_ST_SALDO) for each fiscal item, branch
 * and averaging method, and updates it from the retained taxes of an incoming invoice.
 * GerarSaldoNotaFiscalEntrada loads the invoice through the repository and walks its items. For
 * each item it sums the current stock with a raw SQL query and looks up an existing balance by an
 * external key. When a balance exists, its unit values are blended with the incoming tax amounts,
 * weighted by the remaining stock. Otherwise a new balance is built from the incoming amounts
 * alone. Amounts come from the original-tax rows when the item has any, else from the item's own
 * tax rows matched to their tax rule, and each item is saved on its own through one Administrativo
 * context.
 */
namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    using Beltaro.Documento.BM;
    using Beltaro.CadastroBase.BM;
    using Beltaro.Administrativo.BM.Domains;
    using Beltaro.Operacional.BM;
    using Beltaro.Operacional.BM.Contracts;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;

    /// <summary>
    /// Implementa metodos de regras de negócio da tabela <see cref="LNF_NOTA_FISCAL_ENTRADA"/>.
    /// </summary>
    public partial class RegraNotaFiscalEntrada
    {

        /// <summary>
        /// Persists its results and returns nothing. For each item the order is fixed: read stock,
        /// find the balance, compute the unit values, link the item to the balance, then
        /// SaveChanges. An item with no tax row in the retained list is left untouched, whether or
        /// not a balance already exists for it.
        /// </summary>
        public void GerarSaldoNotaFiscalEntrada(long idNotaFiscalEntrada)
        {
            // Any exception inside is rethrown as a plain Exception that carries only the original
            // message. This covers the queries, a missing navigation property, the arithmetic and
            // SaveChanges. Items saved before the failure stay saved, because each item calls
            // SaveChanges on its own.
            try
            {
                // ctx is the only context that is saved. The balance found by the lookup below is
                // tracked by ctx, so assignments to retornoST are written by ctx.SaveChanges
                // without any explicit Attach. beltaroOperacional serves only the SKU lookup.
                BeltaroAdministrativo ctx = new BeltaroAdministrativo();
                BeltaroOperacional beltaroOperacional = new BeltaroOperacional();
                // nota is used without a null check. The code below reads its items, each item's
                // tax rows, the original-tax row linked to each tax row, the branch (TBC_FILIAL)
                // with its code, and the branch PFJ's CNPJ/CPF.
                var nota = this.repositorioNotaFiscal.GetNotaFiscalEntradaItemFiscalImposto(idNotaFiscalEntrada);
                // Declared once outside the item loop and reused for every item. For the current
                // item it collects the original-tax rows linked to that item's retained tax rows.
                List<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG> lstImpOrig = new List<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG>();
                // Only tax rows whose ID_IMPOSTO is in this list take part. The switch statements
                // below handle exactly these six ids, in the groups 10, 100/101, 15/16 and 103.
                List<short> lstIdImpRetido = new List<short>() { 10, 15, 16, 100, 101, 103 };
                // CST values accepted for tax ids 15 and 16. Ids 10 and 103 test their own fixed
                // CST sets inline instead of using this list.
                List<string> cst = new List<string>() { "10", "30", "60", "70", "90", "201", "202", "500", "900" };

                if (nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Any())
                {
                    foreach (var item in nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                    {
                        // The item's retained tax rows. ToList gives an empty list, not null, when
                        // nothing matches, and the branch choice further down depends on whether
                        // this list has rows.
                        var impostosRetidoItem = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA.Where(w => lstIdImpRetido.Contains(w.ID_IMPOSTO)).ToList();

                        // Clearing the shared list here keeps the previous item's original-tax
                        // rows from being blended into this item's balance.
                        if (lstImpOrig.Any())
                        {
                            lstImpOrig.Clear();
                        }

                        // Used only for EX_ID_SKU on a new balance. The item is matched by
                        // ID_ITEM_FISCAL, or by EX_ID_ITEM_FISCAL when ID_ITEM_FISCAL is null, the
                        // same fallback used for the new balance's ID_ITEM_FISCAL.
                        Nullable<int> idSku = beltaroOperacional.PRD_SKU_PRODUTO.Where(w => w.EX_ID_ITEM_FISCAL == (item.ID_ITEM_FISCAL ?? item.EX_ID_ITEM_FISCAL)).Select(s => s.ID_SKU).FirstOrDefault();
                        // The Medio method value is part of the lookup key and is stored as
                        // LX_TIPO_METODO on a new balance, so every balance read or written here
                        // belongs to that method.
                        short lxTipoMetodo = System.Convert.ToInt16(LX_TIPO_METODO.Medio.Value);
                        short lxOrigemEntrada = System.Convert.ToInt16(LX_ORIGEM_ENTRADA.ImpSemCalcMedio.Value);
                        string sql = "";
                        SaldoEstoque qtdEstoque = new SaldoEstoque();

                        // Finds the balance through the integration row whose CHAVE_EXTERNA is the
                        // trimmed item code, "_", the trimmed branch code, "_" and the method
                        // value. For example, item "ABC  " at branch "001" with a method value of
                        // 2 gives "ABC_001_2". retornoST is null when no integration row matches,
                        // and the item then goes to the new-balance branch.
                        var retornoST = ctx.LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO.Where(w => w.CHAVE_EXTERNA == item.COD_ITEM_FISCAL.TrimEnd() + "_" + nota.TBC_FILIAL.CODIGO_FILIAL.TrimEnd() + "_" + lxTipoMetodo.ToString()).Select(s => s.LNF_NOTA_FISCAL_ST_SALDO).FirstOrDefault();

                        // Sums QTDE_ESTOQUE over the SKU stock rows with this item's fiscal code.
                        // Only deposits of stores of branches whose PFJ has the invoice branch's
                        // CNPJ/CPF and INDICA_FILIAL = 1 are counted. A negative total comes back
                        // as 0, and when no row joins, SUM yields NULL.
                        sql = @"SELECT CASE WHEN SUM(SALDO.QTDE_ESTOQUE) < 0 THEN CAST(0 AS NUMERIC(15, 5)) ELSE SUM(SALDO.QTDE_ESTOQUE) END AS qtdEstoque FROM LX_PRD.PRD_SKU_PRODUTO AS PROD(NOLOCK) 
                                JOIN LX_TBC.TBC_PFJ AS PFJ(NOLOCK)   
                                  ON PFJ.CNPJ_CPF = @cnpjCpf AND PFJ.INDICA_FILIAL = 1 
                                JOIN LX_TBC.TBC_FILIAL AS FILIAL(NOLOCK)   
                                  ON PFJ.ID_PFJ = FILIAL.ID_FILIAL_PFJ 
                                JOIN LX_LJV.LJV_LOJA AS LOJA(NOLOCK)   
                                  ON FILIAL.ID_FILIAL_PFJ = LOJA.ID_FILIAL_PFJ 
                                JOIN LX_STK.STK_DEPOSITO AS DEP(NOLOCK)   
                                  ON DEP.ID_LOJA = LOJA.ID_LOJA 
                                JOIN LX_STK.STK_SALDO_SKU AS SALDO(NOLOCK)   
                                  ON SALDO.ID_STK_DEPOSITO = DEP.ID_STK_DEPOSITO AND SALDO.ID_SKU = PROD.ID_SKU 
                                WHERE PROD.COD_ITEM_FISCAL = @codItemFiscal;";

                        // Both parameters are trimmed of trailing spaces. FirstOrDefault returns
                        // the single aggregate row, whose qtdEstoque may be null when no stock row
                        // joined.
                        qtdEstoque = ctx.Database.SqlQuery<SaldoEstoque>(sql,
                            new SqlParameter("@cnpjCpf", nota.TBC_FILIAL.TBC_PFJ.CNPJ_CPF.TrimEnd()),
                            new SqlParameter("@codItemFiscal", item.COD_ITEM_FISCAL.TrimEnd())).FirstOrDefault();

                        // Takes the incoming quantity out of a positive queried stock, so the
                        // divisors below (item quantity plus remaining stock) add back up to the
                        // queried total. For example, queried 12 and item 2 leave 10, and the
                        // divisor is 2 + 10 = 12. A queried 1 with item 2 leaves -1, which every
                        // later test treats as no stock.
                        if (qtdEstoque != null && qtdEstoque.qtdEstoque > 0)
                        {
                            qtdEstoque.qtdEstoque = qtdEstoque.qtdEstoque - item.QTDE_ITEM;
                        }

                        // The update path needs both an existing balance and at least one retained
                        // tax row. A balance whose item has no retained tax falls into the else
                        // branch, where the retained-tax check then skips the item.
                        if (retornoST != null && impostosRetidoItem != null && impostosRetidoItem.Any())
                        {
                            // Gathers the original-tax row of each retained tax. Tax rows with no
                            // linked original row add nothing.
                            foreach (var retido in impostosRetidoItem)
                            {
                                if (retido.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA != null)
                                {
                                    lstImpOrig.Add(retido.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA);
                                }
                            }

                            // When any original-tax rows were gathered, they are the only source
                            // of amounts for this item. The rule-based branch below runs only when
                            // there are none, so the two sources never mix for one item.
                            if (item.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA != null 
                                && item.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA.Any() 
                                && lstImpOrig.Any())
                            {
                                // After a 100/101 row is handled, novoValorST holds the FCP
                                // aliquot, and the 15/16 case subtracts it from the ST aliquot.
                                // Rows are taken in list order, so a 15/16 row handled before any
                                // 100/101 row subtracts 0.
                                decimal? novoValorST = 0;
                                // True when at least one gathered row's linked tax row has an id
                                // other than 10 and 103, that is 15, 16, 100 or 101. Case 103
                                // changes the substitute ICMS value only when this is true.
                                bool issIn = lstImpOrig.Where(w => w.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO != null 
                                                                && w.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_IMPOSTO != 103 
                                                                && w.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_IMPOSTO != 10).Count() > 0 ? true : false;


                                foreach (var impOri in lstImpOrig)
                                {
                                    // Original rows without a linked tax row are skipped, because
                                    // the switch reads the tax id from that linked row.
                                    if (impOri.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO != null)
                                    {
                                        switch (impOri.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_IMPOSTO)
                                        {
                                            case 10:

                                                //ICMS ST
                                                //verifico se é tributado regra 10,30,70,90,900(cst)
                                                if (impOri.COD_SITUACAO_TRIBUTARIA == "10"
                                                    || impOri.COD_SITUACAO_TRIBUTARIA == "30"
                                                    || impOri.COD_SITUACAO_TRIBUTARIA == "70"
                                                    || impOri.COD_SITUACAO_TRIBUTARIA == "90"
                                                    || impOri.COD_SITUACAO_TRIBUTARIA == "900")
                                                {
                                                    // Weighted blend: the stored unit value times the
                                                    // remaining stock, plus the incoming total, each
                                                    // rounded to 2 decimals. With no positive stock the
                                                    // multiplier is 1. For example, stored 2.00,
                                                    // remaining stock 10 and incoming 30.00 give 2.00 ×
                                                    // 10 + 30.00 = 50.00.
                                                    retornoST.VALOR_UN_ICMS_SUBSTITUTO = (decimal.Round(retornoST.VALOR_UN_ICMS_SUBSTITUTO == null ? decimal.Zero : decimal.Round(retornoST.VALOR_UN_ICMS_SUBSTITUTO.Value, 2), 2) * (qtdEstoque != null && qtdEstoque.qtdEstoque > 0 ? decimal.Round(qtdEstoque.qtdEstoque.Value, 2) : decimal.One)) + decimal.Round(impOri.VALOR_IMPOSTO_ORIG == null ? decimal.Zero : decimal.Round(impOri.VALOR_IMPOSTO_ORIG.Value, 2), 2);
                                                    // Divides the blended total by item quantity plus
                                                    // remaining stock. Continuing the example, 50.00 /
                                                    // (2 + 10) ≈ 4.1667, stored unrounded. When the
                                                    // remaining stock is not positive, the field is set
                                                    // to zero and the total computed on the previous
                                                    // line is dropped.
                                                    retornoST.VALOR_UN_ICMS_SUBSTITUTO = qtdEstoque != null && qtdEstoque.qtdEstoque > 0 ? (decimal.Round(retornoST.VALOR_UN_ICMS_SUBSTITUTO.Value, 2) / (item.QTDE_ITEM + decimal.Round(qtdEstoque.qtdEstoque.Value, 2))) : decimal.Zero;
                                                }
                                                break;
                                            case 100:
                                            case 101:

                                                // The same blend and divide, for the FCP ST base,
                                                // using VALOR_BASE_IMPOSTO_ORIG as the incoming
                                                // amount. The next pair does the same for the FCP ST
                                                // unit value using VALOR_IMPOSTO_ORIG.
                                                retornoST.VALOR_BC_UNITARIA_FCP_ST = (decimal.Round(retornoST.VALOR_BC_UNITARIA_FCP_ST == null ? decimal.Zero : decimal.Round(retornoST.VALOR_BC_UNITARIA_FCP_ST.Value, 2), 2) * (qtdEstoque != null && qtdEstoque.qtdEstoque > 0 ? decimal.Round(qtdEstoque.qtdEstoque.Value, 2) : decimal.One)) + decimal.Round(impOri.VALOR_BASE_IMPOSTO_ORIG == null ? decimal.Zero : decimal.Round(impOri.VALOR_BASE_IMPOSTO_ORIG.Value, 2), 2);
                                                retornoST.VALOR_BC_UNITARIA_FCP_ST = qtdEstoque != null && qtdEstoque.qtdEstoque > 0 ? (decimal.Round(retornoST.VALOR_BC_UNITARIA_FCP_ST.Value, 2) / (item.QTDE_ITEM + decimal.Round(qtdEstoque.qtdEstoque.Value, 2))) : decimal.Zero;

                                                retornoST.VALOR_UNITARIO_FCP_ST = (decimal.Round(retornoST.VALOR_UNITARIO_FCP_ST == null ? decimal.Zero : decimal.Round(retornoST.VALOR_UNITARIO_FCP_ST.Value, 2), 2) * (qtdEstoque != null && qtdEstoque.qtdEstoque > 0 ? decimal.Round(qtdEstoque.qtdEstoque.Value, 2) : decimal.One)) + decimal.Round(impOri.VALOR_IMPOSTO_ORIG == null ? decimal.Zero : decimal.Round(impOri.VALOR_IMPOSTO_ORIG.Value, 2), 2);
                                                retornoST.VALOR_UNITARIO_FCP_ST = qtdEstoque != null && qtdEstoque.qtdEstoque > 0 ? (decimal.Round(retornoST.VALOR_UNITARIO_FCP_ST.Value, 2) / (item.QTDE_ITEM + decimal.Round(qtdEstoque.qtdEstoque.Value, 2))) : decimal.Zero;

                                                // The aliquot is copied as is, or zero when absent,
                                                // and is not weighted by stock. It is also kept in
                                                // novoValorST for any later 15/16 row of the same
                                                // item.
                                                retornoST.ALIQUOTA_FCP_ST = impOri.ALIQUOTA_IMPOSTO_ORIG == null ? decimal.Zero : impOri.ALIQUOTA_IMPOSTO_ORIG;
                                                novoValorST = retornoST.ALIQUOTA_FCP_ST;
                                                break;

                                            case 15:
                                            case 16:

                                                // Ids 15 and 16 change the ICMS ST base, unit value
                                                // and aliquot only when the row's CST is in the cst
                                                // list. Other CSTs leave the stored values as they
                                                // were.
                                                if (cst.Contains(impOri.COD_SITUACAO_TRIBUTARIA))
                                                {
                                                    retornoST.VALOR_BC_UNITARIA_ICMS_ST = (decimal.Round(retornoST.VALOR_BC_UNITARIA_ICMS_ST == null ? decimal.Zero : decimal.Round(retornoST.VALOR_BC_UNITARIA_ICMS_ST.Value, 2), 2) * (qtdEstoque != null && qtdEstoque.qtdEstoque > 0 ? decimal.Round(qtdEstoque.qtdEstoque.Value, 2) : decimal.One)) + decimal.Round(impOri.VALOR_BASE_IMPOSTO_ORIG == null ? decimal.Zero : decimal.Round(impOri.VALOR_BASE_IMPOSTO_ORIG.Value, 2), 2);
                                                    retornoST.VALOR_BC_UNITARIA_ICMS_ST = qtdEstoque != null && qtdEstoque.qtdEstoque > 0 ? (decimal.Round(retornoST.VALOR_BC_UNITARIA_ICMS_ST.Value, 2) / (item.QTDE_ITEM + decimal.Round(qtdEstoque.qtdEstoque.Value, 2))) : decimal.Zero;

                                                    retornoST.VALOR_UNITARIO_ICMS_ST = (decimal.Round(retornoST.VALOR_UNITARIO_ICMS_ST == null ? decimal.Zero : decimal.Round(retornoST.VALOR_UNITARIO_ICMS_ST.Value, 2), 2) * (qtdEstoque != null && qtdEstoque.qtdEstoque > 0 ? decimal.Round(qtdEstoque.qtdEstoque.Value, 2) : decimal.One)) + decimal.Round(impOri.VALOR_IMPOSTO_ORIG == null ? decimal.Zero : decimal.Round(impOri.VALOR_IMPOSTO_ORIG.Value, 2), 2);
                                                    retornoST.VALOR_UNITARIO_ICMS_ST = qtdEstoque != null && qtdEstoque.qtdEstoque > 0 ? (decimal.Round(retornoST.VALOR_UNITARIO_ICMS_ST.Value, 2) / (item.QTDE_ITEM + decimal.Round(qtdEstoque.qtdEstoque.Value, 2))) : decimal.Zero;

                                                    retornoST.ALIQUOTA_ST = impOri.ALIQUOTA_IMPOSTO_ORIG == null ? decimal.Zero : impOri.ALIQUOTA_IMPOSTO_ORIG;

                                                    // Subtracts the FCP aliquot only when the result
                                                    // stays non-negative, otherwise keeps the full
                                                    // aliquot. For example, 18 − 2 gives 16, while 18 −
                                                    // 20 keeps 18.
                                                    retornoST.ALIQUOTA_ST = (retornoST.ALIQUOTA_ST - novoValorST) < 0 ? retornoST.ALIQUOTA_ST : retornoST.ALIQUOTA_ST - novoValorST;

                                                }
                                                break;

                                            case 103:

                                                // Id 103 adds into the same VALOR_UN_ICMS_SUBSTITUTO
                                                // field as id 10. It applies only when issIn is true
                                                // and the CST is 60 or 500.
                                                if (issIn && (impOri.COD_SITUACAO_TRIBUTARIA == "60" || impOri.COD_SITUACAO_TRIBUTARIA == "500"))
                                                {
                                                    retornoST.VALOR_UN_ICMS_SUBSTITUTO = (decimal.Round(retornoST.VALOR_UN_ICMS_SUBSTITUTO == null ? decimal.Zero : decimal.Round(retornoST.VALOR_UN_ICMS_SUBSTITUTO.Value, 2), 2) * (qtdEstoque != null && qtdEstoque.qtdEstoque > 0 ? decimal.Round(qtdEstoque.qtdEstoque.Value, 2) : decimal.One)) + decimal.Round(impOri.VALOR_IMPOSTO_ORIG == null ? decimal.Zero : decimal.Round(impOri.VALOR_IMPOSTO_ORIG.Value, 2), 2);
                                                    retornoST.VALOR_UN_ICMS_SUBSTITUTO = qtdEstoque != null && qtdEstoque.qtdEstoque > 0 ? (decimal.Round(retornoST.VALOR_UN_ICMS_SUBSTITUTO.Value, 2) / (item.QTDE_ITEM + decimal.Round(qtdEstoque.qtdEstoque.Value, 2))) : decimal.Zero;
                                                }
                                                break;
                                        }
                                    }
                                }

                                // The new balance quantity is the remaining stock, if positive,
                                // plus the item quantity: 10 + 2 = 12 in the example, the same
                                // value used as the divisor above. With no stock it is just the
                                // item quantity.
                                retornoST.QTDE_SALDO = (qtdEstoque != null && qtdEstoque.qtdEstoque > 0 ? qtdEstoque.qtdEstoque.Value : 0) + item.QTDE_ITEM;

                                // Fields that no case touched, and that were null in the stored
                                // balance, become zero. For example, an item with only id 10 rows
                                // leaves the FCP fields untouched, so after this path the five
                                // unit fields are never null.
                                if (retornoST.VALOR_UN_ICMS_SUBSTITUTO == null)
                                    retornoST.VALOR_UN_ICMS_SUBSTITUTO = decimal.Zero;
                                if (retornoST.VALOR_UNITARIO_FCP_ST == null)
                                    retornoST.VALOR_UNITARIO_FCP_ST = decimal.Zero;
                                if (retornoST.VALOR_UNITARIO_ICMS_ST == null)
                                    retornoST.VALOR_UNITARIO_ICMS_ST = decimal.Zero;
                                if (retornoST.VALOR_BC_UNITARIA_FCP_ST == null)
                                    retornoST.VALOR_BC_UNITARIA_FCP_ST = decimal.Zero;
                                if (retornoST.VALOR_BC_UNITARIA_ICMS_ST == null)
                                    retornoST.VALOR_BC_UNITARIA_ICMS_ST = decimal.Zero;

                            }
                            else
                            {
                                // Fallback when no original-tax rows were gathered. Amounts come
                                // from the item's retained tax rows themselves (VALOR_IMPOSTO,
                                // VALOR_BASE_IMPOSTO, ALIQUOTA_IMPOSTO), and the CST comes from
                                // the tax rule each row points to.
                                if (item.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA != null && item.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA.Any())
                                {
                                    decimal? novoValorST = 0;

                                    // Computed straight from the retained tax rows: true when any
                                    // has id 15, 16, 100 or 101. Case 103 below depends on it, as
                                    // in the original-row path.
                                    bool issIn = impostosRetidoItem.Where(w => w.ID_IMPOSTO != 103 && w.ID_IMPOSTO != 10).Count() > 0 ? true : false;

                                    foreach (var impRegra in impostosRetidoItem)
                                    {
                                        // Rows without ID_IMPOSTO_REGRA contribute nothing, since
                                        // their CST cannot be resolved.
                                        if (!impRegra.ID_IMPOSTO_REGRA.IsNullOrEmpty())
                                        {
                                            var idImpostoRegra = impRegra.ID_IMPOSTO_REGRA.Value;
                                            // One repository call per retained tax row that has a
                                            // rule id.
                                            LCF_IMPOSTO_REGRA impostoRegra = this.repositorioNotaFiscal.GetSituacaoTributariaRegra(idImpostoRegra);

                                            // A rule that is not found, or that has no CST, makes
                                            // the row contribute nothing.
                                            if (!impostoRegra.IsNullOrEmpty() && !impostoRegra.LCF_IMPOSTO_CST.IsNullOrEmpty())
                                            {
                                                switch (impRegra.ID_IMPOSTO)
                                                {
                                                    case 10:

                                                        //ICMS ST
                                                        //verifico se é tributado regra 10,30,70,90,900(cst)
                                                        if (impostoRegra.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA == "10"
                                                            || impostoRegra.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA == "30"
                                                            || impostoRegra.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA == "70"
                                                            || impostoRegra.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA == "90"
                                                            || impostoRegra.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA == "900")
                                                        {
                                                            // The same weighted blend as in the original-row
                                                            // path. The incoming amount here is the item row's
                                                            // VALOR_IMPOSTO, rounded to 2 decimals and read
                                                            // without a null fallback.
                                                            retornoST.VALOR_UN_ICMS_SUBSTITUTO = (decimal.Round(retornoST.VALOR_UN_ICMS_SUBSTITUTO == null ? decimal.Zero : decimal.Round(retornoST.VALOR_UN_ICMS_SUBSTITUTO.Value, 2), 2) * (qtdEstoque != null && qtdEstoque.qtdEstoque > 0 ? decimal.Round(qtdEstoque.qtdEstoque.Value, 2) : decimal.One)) + decimal.Round(impRegra.VALOR_IMPOSTO, 2);
                                                            retornoST.VALOR_UN_ICMS_SUBSTITUTO = qtdEstoque != null && qtdEstoque.qtdEstoque > 0 ? (decimal.Round(retornoST.VALOR_UN_ICMS_SUBSTITUTO.Value, 2) / (item.QTDE_ITEM + decimal.Round(qtdEstoque.qtdEstoque.Value, 2))) : decimal.Zero;
                                                        }
                                                        break;
                                                    case 100:
                                                    case 101:
                                                        // The FCP ST base blends VALOR_BASE_IMPOSTO, while
                                                        // the FCP ST unit value in the next pair blends
                                                        // VALOR_IMPOSTO, both weighted by the remaining
                                                        // stock.
                                                        retornoST.VALOR_BC_UNITARIA_FCP_ST = (decimal.Round(retornoST.VALOR_BC_UNITARIA_FCP_ST == null ? decimal.Zero : decimal.Round(retornoST.VALOR_BC_UNITARIA_FCP_ST.Value, 2), 2) * (qtdEstoque != null && qtdEstoque.qtdEstoque > 0 ? decimal.Round(qtdEstoque.qtdEstoque.Value, 2) : decimal.One)) + decimal.Round(impRegra.VALOR_BASE_IMPOSTO, 2);
                                                        retornoST.VALOR_BC_UNITARIA_FCP_ST = qtdEstoque != null && qtdEstoque.qtdEstoque > 0 ? (decimal.Round(retornoST.VALOR_BC_UNITARIA_FCP_ST.Value, 2) / (item.QTDE_ITEM + decimal.Round(qtdEstoque.qtdEstoque.Value, 2))) : decimal.Zero;

                                                        retornoST.VALOR_UNITARIO_FCP_ST = (decimal.Round(retornoST.VALOR_UNITARIO_FCP_ST == null ? decimal.Zero : decimal.Round(retornoST.VALOR_UNITARIO_FCP_ST.Value, 2), 2) * (qtdEstoque != null && qtdEstoque.qtdEstoque > 0 ? decimal.Round(qtdEstoque.qtdEstoque.Value, 2) : decimal.One)) + decimal.Round(impRegra.VALOR_IMPOSTO, 2);
                                                        retornoST.VALOR_UNITARIO_FCP_ST = qtdEstoque != null && qtdEstoque.qtdEstoque > 0 ? (decimal.Round(retornoST.VALOR_UNITARIO_FCP_ST.Value, 2) / (item.QTDE_ITEM + decimal.Round(qtdEstoque.qtdEstoque.Value, 2))) : decimal.Zero;

                                                        // The rule path copies ALIQUOTA_IMPOSTO directly and
                                                        // keeps it in novoValorST for 15/16 rows that come
                                                        // later in the list.
                                                        retornoST.ALIQUOTA_FCP_ST = impRegra.ALIQUOTA_IMPOSTO;
                                                        novoValorST = retornoST.ALIQUOTA_FCP_ST;
                                                        break;

                                                    case 15:
                                                    case 16:

                                                        // The CST tested here is the rule's CST, not one
                                                        // stored on the tax row.
                                                        if (cst.Contains(impostoRegra.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA))
                                                        {
                                                            retornoST.VALOR_BC_UNITARIA_ICMS_ST = (decimal.Round(retornoST.VALOR_BC_UNITARIA_ICMS_ST == null ? decimal.Zero : decimal.Round(retornoST.VALOR_BC_UNITARIA_ICMS_ST.Value, 2), 2) * (qtdEstoque != null && qtdEstoque.qtdEstoque > 0 ? decimal.Round(qtdEstoque.qtdEstoque.Value, 2) : decimal.One)) + decimal.Round(impRegra.VALOR_BASE_IMPOSTO, 2);
                                                            retornoST.VALOR_BC_UNITARIA_ICMS_ST = qtdEstoque != null && qtdEstoque.qtdEstoque > 0 ? (decimal.Round(retornoST.VALOR_BC_UNITARIA_ICMS_ST.Value, 2) / (item.QTDE_ITEM + decimal.Round(qtdEstoque.qtdEstoque.Value, 2))) : decimal.Zero;

                                                            retornoST.VALOR_UNITARIO_ICMS_ST = (decimal.Round(retornoST.VALOR_UNITARIO_ICMS_ST == null ? decimal.Zero : decimal.Round(retornoST.VALOR_UNITARIO_ICMS_ST.Value, 2), 2) * (qtdEstoque != null && qtdEstoque.qtdEstoque > 0 ? decimal.Round(qtdEstoque.qtdEstoque.Value, 2) : decimal.One)) + decimal.Round(impRegra.VALOR_IMPOSTO, 2);
                                                            retornoST.VALOR_UNITARIO_ICMS_ST = qtdEstoque != null && qtdEstoque.qtdEstoque > 0 ? decimal.Round(retornoST.VALOR_UNITARIO_ICMS_ST.Value, 2) / (item.QTDE_ITEM + decimal.Round(qtdEstoque.qtdEstoque.Value, 2)) : decimal.Zero;

                                                            retornoST.ALIQUOTA_ST = impRegra.ALIQUOTA_IMPOSTO;
                                                            // With no earlier 100/101 row, novoValorST is 0 and
                                                            // the rule aliquot is kept unchanged. Otherwise the
                                                            // FCP aliquot is removed when that does not go below
                                                            // zero.
                                                            retornoST.ALIQUOTA_ST = retornoST.ALIQUOTA_ST - novoValorST < 0 ? retornoST.ALIQUOTA_ST : retornoST.ALIQUOTA_ST - novoValorST;

                                                        }
                                                        break;

                                                    case 103:

                                                        // Same condition as the original-row path, but the
                                                        // CST is read from the rule.
                                                        if (issIn && (impostoRegra.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA == "60" || impostoRegra.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA == "500"))
                                                        {
                                                            retornoST.VALOR_UN_ICMS_SUBSTITUTO = (decimal.Round(retornoST.VALOR_UN_ICMS_SUBSTITUTO == null ? decimal.Zero : decimal.Round(retornoST.VALOR_UN_ICMS_SUBSTITUTO.Value, 2), 2) * (qtdEstoque != null && qtdEstoque.qtdEstoque > 0 ? decimal.Round(qtdEstoque.qtdEstoque.Value, 2) : decimal.One)) + decimal.Round(impRegra.VALOR_IMPOSTO, 2);
                                                            retornoST.VALOR_UN_ICMS_SUBSTITUTO = qtdEstoque != null && qtdEstoque.qtdEstoque > 0 ? decimal.Round(retornoST.VALOR_UN_ICMS_SUBSTITUTO.Value, 2) / (item.QTDE_ITEM + decimal.Round(qtdEstoque.qtdEstoque.Value, 2)) : decimal.Zero;
                                                        }
                                                        break;
                                                }
                                            }
                                        }
                                    }

                                    // Same quantity rule as the original-row path: remaining
                                    // positive stock plus the item quantity.
                                    retornoST.QTDE_SALDO = (qtdEstoque != null && qtdEstoque.qtdEstoque > 0 ? qtdEstoque.qtdEstoque.Value : 0) + item.QTDE_ITEM;

                                    // Null unit fields become zero here too, so a balance updated
                                    // through the rule path also has no nulls in these five
                                    // fields.
                                    if (retornoST.VALOR_UN_ICMS_SUBSTITUTO == null)
                                        retornoST.VALOR_UN_ICMS_SUBSTITUTO = decimal.Zero;
                                    if (retornoST.VALOR_UNITARIO_FCP_ST == null)
                                        retornoST.VALOR_UNITARIO_FCP_ST = decimal.Zero;
                                    if (retornoST.VALOR_UNITARIO_ICMS_ST == null)
                                        retornoST.VALOR_UNITARIO_ICMS_ST = decimal.Zero;
                                    if (retornoST.VALOR_BC_UNITARIA_FCP_ST == null)
                                        retornoST.VALOR_BC_UNITARIA_FCP_ST = decimal.Zero;
                                    if (retornoST.VALOR_BC_UNITARIA_ICMS_ST == null)
                                        retornoST.VALOR_BC_UNITARIA_ICMS_ST = decimal.Zero;
                                }
                            }

                            if (retornoST != null)
                            {
                                // Looks for an existing link between this invoice item and any
                                // balance. The link is created only when none exists, so each item
                                // entry gets at most one link row.
                                var validStEntrada = ctx.LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.Where(w => w.ID_NOTA_FISCAL_ITEM_ENTRADA == item.ID_NOTA_FISCAL_ITEM_ENTRADA).FirstOrDefault();
                                // Applied below to every integration row of the balance once it
                                // has been updated.
                                short lxStatus = System.Convert.ToInt16(LX_STATUS_INTEGRACAO_FISCAL.Reintegrar.Value);

                                // A link row is created only when the retained taxes include an id
                                // other than 10. An item whose only retained tax is id 10 still
                                // updates the balance but gets no link.
                                if (validStEntrada == null
                                    && impostosRetidoItem != null
                                    && impostosRetidoItem.Where(w => w.ID_IMPOSTO != 10).Count() > 0)
                                {
                                    // The link refers to the existing balance by its id, because
                                    // that balance is already stored.
                                    LNF_NOTA_FISCAL_ST_SALDO_ENTRADA stSaldoEntrada = new LNF_NOTA_FISCAL_ST_SALDO_ENTRADA()
                                    {
                                        ID_NOTA_FISCAL_ITEM_ENTRADA = item.ID_NOTA_FISCAL_ITEM_ENTRADA,
                                        ID_NOTA_FISCAL_ST_SALDO = retornoST.ID_NOTA_FISCAL_ST_SALDO
                                    };

                                    ctx.LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.Add(stSaldoEntrada);
                                }

                                // The lambda sets each integration row of the balance to the
                                // Reintegrar status and clears DATA_ENVIO.
                                if (retornoST.LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO_LISTA != null && retornoST.LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO_LISTA.Count() > 0)
                                    retornoST.LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO_LISTA.Foreach(f => { f.LX_STATUS_INTEGRACAO_FISCAL = lxStatus; f.DATA_ENVIO = null; });

                                // Marking the whole balance Modified makes all its columns be
                                // written. SaveChanges commits this item before the next item's
                                // stock is queried.
                                ctx.Entry(retornoST).State = System.Data.Entity.EntityState.Modified;
                                ctx.SaveChanges();
                            }
                        }
                        else
                        {
                            // A new balance is created only when the item has retained taxes. An
                            // item with neither a balance nor retained taxes is skipped.
                            if (impostosRetidoItem != null && impostosRetidoItem.Any())
                            {
                                LNF_NOTA_FISCAL_ST_SALDO novoST = new LNF_NOTA_FISCAL_ST_SALDO();
                                List<LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO> lstSaldoStInt = new List<LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO>();
                                // A new integration row starts as NaoIntegrado.
                                short lxStatusIntegracao = System.Convert.ToInt16(LX_STATUS_INTEGRACAO_FISCAL.NaoIntegrado.Value);
                                decimal? novoValorST = 0;

                                // QTDE_ORIGINAL starts at zero. QTDE_SALDO starts as the item
                                // quantity rounded to 2 decimals, and every unit value below
                                // divides by this quantity alone; stock is added only after the
                                // values are computed.
                                novoST.QTDE_ORIGINAL = decimal.Zero;
                                novoST.QTDE_SALDO = decimal.Round(item.QTDE_ITEM,2);
                                novoST.LX_TIPO_METODO = lxTipoMetodo;
                                novoST.ID_ITEM_FISCAL = item.ID_ITEM_FISCAL ?? item.EX_ID_ITEM_FISCAL;
                                novoST.COD_ITEM_FISCAL = item.COD_ITEM_FISCAL;
                                novoST.EX_ID_SKU = idSku;
                                novoST.INDICA_ENTRADA_MANUAL = false;
                                novoST.ID_FILIAL_PFJ = nota.ID_FILIAL_PFJ;
                                // A new balance is marked with the Padrao origin and as not
                                // entered by hand, and belongs to the invoice's branch.
                                novoST.LX_ORIGEM_ENTRADA = System.Convert.ToInt16(LX_ORIGEM_ENTRADA.Padrao.Value);

                                // The external key for a new balance is built from the branch code,
                                // as the lookup above builds it, so the balance is found on the
                                // next invoice.
                                lstSaldoStInt.Add(new LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO { LX_STATUS_INTEGRACAO_FISCAL = lxStatusIntegracao, CHAVE_EXTERNA = item.COD_ITEM_FISCAL.TrimEnd() + "_" + nota.TBC_FILIAL.CODIGO_FILIAL.TrimEnd() + "_" + lxTipoMetodo.ToString() });

                                // Attaching the integration row to novoST means it is inserted
                                // together with the balance when the graph reaches the context.
                                novoST.LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO_LISTA = lstSaldoStInt;

                                // Same gathering as in the update path, into the list cleared at
                                // the top of this item.
                                foreach (var retido in impostosRetidoItem)
                                {
                                    if (retido.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA != null)
                                    {
                                        lstImpOrig.Add(retido.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA);
                                    }
                                }

                                // As in the update path, original-tax rows win over the rule
                                // lookup whenever at least one was gathered.
                                if (item.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA != null 
                                    && item.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA.Any()
                                    && lstImpOrig.Any())
                                {                                    

                                    foreach (var impOri in lstImpOrig)
                                    {
                                        if (impOri.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO != null)
                                        {
                                            switch (impOri.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_IMPOSTO)
                                            {
                                                case 10:

                                                    //ICMS ST
                                                    //verifico se é tributado regra 10,30,70,90,900(cst)
                                                    if (impOri.COD_SITUACAO_TRIBUTARIA == "10"
                                                                                    || impOri.COD_SITUACAO_TRIBUTARIA == "30"
                                                                                    || impOri.COD_SITUACAO_TRIBUTARIA == "70"
                                                                                    || impOri.COD_SITUACAO_TRIBUTARIA == "90"
                                                                                    || impOri.COD_SITUACAO_TRIBUTARIA == "900")
                                                    {
                                                        // There is no stock weighting for a new balance: the
                                                        // running value plus the incoming total, divided by
                                                        // the item quantity. For example, 30.00 on 5 units
                                                        // gives 6.00. Each further matching row adds its
                                                        // amount to the already divided value and divides by
                                                        // the quantity again.
                                                        novoST.VALOR_UN_ICMS_SUBSTITUTO = decimal.Round(novoST.VALOR_UN_ICMS_SUBSTITUTO == null ? decimal.Zero : decimal.Round(novoST.VALOR_UN_ICMS_SUBSTITUTO.Value, 2), 2) + decimal.Round(impOri.VALOR_IMPOSTO_ORIG == null ? decimal.Zero : decimal.Round(impOri.VALOR_IMPOSTO_ORIG.Value, 2), 2);
                                                        // When the item quantity is not positive, the unit
                                                        // value becomes zero.
                                                        novoST.VALOR_UN_ICMS_SUBSTITUTO = (novoST.QTDE_SALDO > decimal.Zero) ? (decimal.Round(novoST.VALOR_UN_ICMS_SUBSTITUTO.Value, 2) / novoST.QTDE_SALDO) : decimal.Zero;
                                                    }
                                                    break;

                                                case 100:
                                                case 101:

                                                    // The FCP ST base uses VALOR_BASE_IMPOSTO_ORIG and
                                                    // the FCP ST unit value below uses
                                                    // VALOR_IMPOSTO_ORIG, both divided by the item
                                                    // quantity.
                                                    novoST.VALOR_BC_UNITARIA_FCP_ST = decimal.Round(novoST.VALOR_BC_UNITARIA_FCP_ST == null ? decimal.Zero : decimal.Round(novoST.VALOR_BC_UNITARIA_FCP_ST.Value, 2), 2) + decimal.Round(impOri.VALOR_BASE_IMPOSTO_ORIG == null ? decimal.Zero : decimal.Round(impOri.VALOR_BASE_IMPOSTO_ORIG.Value, 2), 2);
                                                    novoST.VALOR_BC_UNITARIA_FCP_ST = (novoST.QTDE_SALDO > decimal.Zero) ? (decimal.Round(novoST.VALOR_BC_UNITARIA_FCP_ST.Value, 2) / novoST.QTDE_SALDO) : decimal.Zero;

                                                    novoST.VALOR_UNITARIO_FCP_ST = decimal.Round(novoST.VALOR_UNITARIO_FCP_ST == null ? decimal.Zero : decimal.Round(novoST.VALOR_UNITARIO_FCP_ST.Value, 2), 2) + decimal.Round(impOri.VALOR_IMPOSTO_ORIG == null ? decimal.Zero : decimal.Round(impOri.VALOR_IMPOSTO_ORIG.Value, 2), 2);
                                                    novoST.VALOR_UNITARIO_FCP_ST = (novoST.QTDE_SALDO > decimal.Zero) ? (decimal.Round(novoST.VALOR_UNITARIO_FCP_ST.Value, 2) / novoST.QTDE_SALDO) : decimal.Zero;

                                                    // The aliquot is stored unweighted and kept in
                                                    // novoValorST for later 15/16 rows.
                                                    novoST.ALIQUOTA_FCP_ST = impOri.ALIQUOTA_IMPOSTO_ORIG == null ? decimal.Zero : impOri.ALIQUOTA_IMPOSTO_ORIG;
                                                    novoValorST = novoST.ALIQUOTA_FCP_ST;
                                                    break;

                                                case 15:
                                                case 16:

                                                    // Ids 15 and 16 change the ICMS ST fields only for a
                                                    // CST in the cst list.
                                                    if (cst.Contains(impOri.COD_SITUACAO_TRIBUTARIA))
                                                    {
                                                        novoST.VALOR_BC_UNITARIA_ICMS_ST = decimal.Round(novoST.VALOR_BC_UNITARIA_ICMS_ST == null ? decimal.Zero : decimal.Round(novoST.VALOR_BC_UNITARIA_ICMS_ST.Value, 2), 2) + decimal.Round(impOri.VALOR_BASE_IMPOSTO_ORIG == null ? decimal.Zero : decimal.Round(impOri.VALOR_BASE_IMPOSTO_ORIG.Value, 2), 2);
                                                        novoST.VALOR_BC_UNITARIA_ICMS_ST = (novoST.QTDE_SALDO > decimal.Zero) ? (decimal.Round(novoST.VALOR_BC_UNITARIA_ICMS_ST.Value, 2) / novoST.QTDE_SALDO) : decimal.Zero;

                                                        novoST.VALOR_UNITARIO_ICMS_ST = decimal.Round(novoST.VALOR_UNITARIO_ICMS_ST == null ? decimal.Zero : decimal.Round(novoST.VALOR_UNITARIO_ICMS_ST.Value, 2), 2) + decimal.Round(impOri.VALOR_IMPOSTO_ORIG == null ? decimal.Zero : decimal.Round(impOri.VALOR_IMPOSTO_ORIG.Value, 2), 2);
                                                        novoST.VALOR_UNITARIO_ICMS_ST = (novoST.QTDE_SALDO > decimal.Zero) ? (decimal.Round(novoST.VALOR_UNITARIO_ICMS_ST.Value, 2) / novoST.QTDE_SALDO) : decimal.Zero;

                                                        novoST.ALIQUOTA_ST = impOri.ALIQUOTA_IMPOSTO_ORIG == null ? decimal.Zero : impOri.ALIQUOTA_IMPOSTO_ORIG;
                                                        // The same non-negative subtraction of the FCP
                                                        // aliquot as in the update path; e.g. 12 − 2 gives
                                                        // 10.
                                                        novoST.ALIQUOTA_ST = (novoST.ALIQUOTA_ST - novoValorST) < 0 ? novoST.ALIQUOTA_ST : novoST.ALIQUOTA_ST - novoValorST;

                                                    }
                                                    break;

                                                case 103:

                                                    // For a new balance, case 103 depends only on the
                                                    // CST being 60 or 500; issIn is not consulted.
                                                    if (impOri.COD_SITUACAO_TRIBUTARIA == "60" || impOri.COD_SITUACAO_TRIBUTARIA == "500")
                                                    {
                                                        novoST.VALOR_UN_ICMS_SUBSTITUTO = decimal.Round(novoST.VALOR_UN_ICMS_SUBSTITUTO == null ? decimal.Zero : decimal.Round(novoST.VALOR_UN_ICMS_SUBSTITUTO.Value, 2), 2) + decimal.Round(impOri.VALOR_IMPOSTO_ORIG == null ? decimal.Zero : decimal.Round(impOri.VALOR_IMPOSTO_ORIG.Value, 2), 2);
                                                        novoST.VALOR_UN_ICMS_SUBSTITUTO = (novoST.QTDE_SALDO > decimal.Zero) ? (decimal.Round(novoST.VALOR_UN_ICMS_SUBSTITUTO.Value, 2) / novoST.QTDE_SALDO) : decimal.Zero;
                                                    }
                                                    break;
                                            }
                                        }
                                    }

                                    // Untouched unit fields of the new balance are set to zero, so
                                    // it is never inserted with nulls in these five fields.
                                    if (novoST.VALOR_UN_ICMS_SUBSTITUTO == null)
                                        novoST.VALOR_UN_ICMS_SUBSTITUTO = decimal.Zero;
                                    if (novoST.VALOR_UNITARIO_FCP_ST == null)
                                        novoST.VALOR_UNITARIO_FCP_ST = decimal.Zero;
                                    if (novoST.VALOR_UNITARIO_ICMS_ST == null)
                                        novoST.VALOR_UNITARIO_ICMS_ST = decimal.Zero;
                                    if (novoST.VALOR_BC_UNITARIA_FCP_ST == null)
                                        novoST.VALOR_BC_UNITARIA_FCP_ST = decimal.Zero;
                                    if (novoST.VALOR_BC_UNITARIA_ICMS_ST == null)
                                        novoST.VALOR_BC_UNITARIA_ICMS_ST = decimal.Zero;
                                }
                                else if (item.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA.Any())
                                {
                                    novoValorST = 0;

                                    foreach (var impRegra in impostosRetidoItem)
                                    {
                                        if (!impRegra.ID_IMPOSTO_REGRA.IsNullOrEmpty())
                                        {
                                            var idImpostoRegra = impRegra.ID_IMPOSTO_REGRA.Value;
                                            // One rule lookup per retained row with a rule id, as
                                            // in the update path.
                                            LCF_IMPOSTO_REGRA impostoRegra = this.repositorioNotaFiscal.GetSituacaoTributariaRegra(idImpostoRegra);

                                            if (!impostoRegra.IsNullOrEmpty() && !impostoRegra.LCF_IMPOSTO_CST.IsNullOrEmpty())
                                            {
                                                switch (impRegra.ID_IMPOSTO)
                                                {
                                                    case 10:

                                                        //ICMS ST
                                                        //verifico se é tributado regra 10,30,70,90,900(cst)
                                                        if (impostoRegra.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA == "10"
                                                            || impostoRegra.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA == "30"
                                                            || impostoRegra.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA == "70"
                                                            || impostoRegra.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA == "90"
                                                            || impostoRegra.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA == "900")
                                                        {
                                                            // Incoming amount is the row's VALOR_IMPOSTO rounded
                                                            // to 2 decimals, divided by the item quantity.
                                                            novoST.VALOR_UN_ICMS_SUBSTITUTO = decimal.Round(novoST.VALOR_UN_ICMS_SUBSTITUTO == null ? decimal.Zero : decimal.Round(novoST.VALOR_UN_ICMS_SUBSTITUTO.Value, 2), 2) + decimal.Round(impRegra.VALOR_IMPOSTO, 2);
                                                            novoST.VALOR_UN_ICMS_SUBSTITUTO = (novoST.QTDE_SALDO > decimal.Zero) ? (decimal.Round(novoST.VALOR_UN_ICMS_SUBSTITUTO.Value, 2) / novoST.QTDE_SALDO) : decimal.Zero;
                                                        }
                                                        break;

                                                    case 100:
                                                    case 101:

                                                        // The FCP ST base uses VALOR_BASE_IMPOSTO and the
                                                        // FCP ST unit value below uses VALOR_IMPOSTO.
                                                        novoST.VALOR_BC_UNITARIA_FCP_ST = decimal.Round(novoST.VALOR_BC_UNITARIA_FCP_ST == null ? decimal.Zero : decimal.Round(novoST.VALOR_BC_UNITARIA_FCP_ST.Value, 2), 2) + decimal.Round(impRegra.VALOR_BASE_IMPOSTO, 2);
                                                        novoST.VALOR_BC_UNITARIA_FCP_ST = (novoST.QTDE_SALDO > decimal.Zero) ? (decimal.Round(novoST.VALOR_BC_UNITARIA_FCP_ST.Value, 2) / novoST.QTDE_SALDO) : decimal.Zero;

                                                        novoST.VALOR_UNITARIO_FCP_ST = decimal.Round(novoST.VALOR_UNITARIO_FCP_ST == null ? decimal.Zero : decimal.Round(novoST.VALOR_UNITARIO_FCP_ST.Value, 2), 2) + decimal.Round(impRegra.VALOR_IMPOSTO, 2);
                                                        novoST.VALOR_UNITARIO_FCP_ST = (novoST.QTDE_SALDO > decimal.Zero) ? (decimal.Round(novoST.VALOR_UNITARIO_FCP_ST.Value, 2) / novoST.QTDE_SALDO) : decimal.Zero;

                                                        // The aliquot comes straight from the tax row and
                                                        // feeds novoValorST.
                                                        novoST.ALIQUOTA_FCP_ST = impRegra.ALIQUOTA_IMPOSTO;
                                                        novoValorST = novoST.ALIQUOTA_FCP_ST;
                                                        break;

                                                    case 15:
                                                    case 16:

                                                        if (cst.Contains(impostoRegra.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA))
                                                        {
                                                            novoST.VALOR_BC_UNITARIA_ICMS_ST = decimal.Round(novoST.VALOR_BC_UNITARIA_ICMS_ST == null ? decimal.Zero : decimal.Round(novoST.VALOR_BC_UNITARIA_ICMS_ST.Value, 2), 2) + decimal.Round(impRegra.VALOR_BASE_IMPOSTO, 2);
                                                            novoST.VALOR_BC_UNITARIA_ICMS_ST = (novoST.QTDE_SALDO > decimal.Zero) ? (decimal.Round(novoST.VALOR_BC_UNITARIA_ICMS_ST.Value, 2) / novoST.QTDE_SALDO) : decimal.Zero;

                                                            novoST.VALOR_UNITARIO_ICMS_ST = decimal.Round(novoST.VALOR_UNITARIO_ICMS_ST == null ? decimal.Zero : decimal.Round(novoST.VALOR_UNITARIO_ICMS_ST.Value, 2), 2) + decimal.Round(impRegra.VALOR_IMPOSTO, 2);
                                                            novoST.VALOR_UNITARIO_ICMS_ST = (novoST.QTDE_SALDO > decimal.Zero) ? (decimal.Round(novoST.VALOR_UNITARIO_ICMS_ST.Value, 2) / novoST.QTDE_SALDO) : decimal.Zero;

                                                            novoST.ALIQUOTA_ST = impRegra.ALIQUOTA_IMPOSTO;
                                                            // The FCP aliquot is removed only when the ST
                                                            // aliquot stays non-negative.
                                                            novoST.ALIQUOTA_ST = novoST.ALIQUOTA_ST - novoValorST < 0 ? novoST.ALIQUOTA_ST : novoST.ALIQUOTA_ST - novoValorST;
                                                        }
                                                        break;

                                                    case 103:

                                                        // As in the original-row branch, case 103 here
                                                        // checks only the rule's CST being 60 or 500.
                                                        if (impostoRegra.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA == "60" || impostoRegra.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA == "500")
                                                        {
                                                            novoST.VALOR_UN_ICMS_SUBSTITUTO = decimal.Round(novoST.VALOR_UN_ICMS_SUBSTITUTO == null ? decimal.Zero : decimal.Round(novoST.VALOR_UN_ICMS_SUBSTITUTO.Value, 2), 2) + decimal.Round(impRegra.VALOR_IMPOSTO, 2);
                                                            novoST.VALOR_UN_ICMS_SUBSTITUTO = (novoST.QTDE_SALDO > decimal.Zero) ? (decimal.Round(novoST.VALOR_UN_ICMS_SUBSTITUTO.Value, 2) / novoST.QTDE_SALDO) : decimal.Zero;
                                                        }
                                                        break;
                                                }
                                            }
                                        }
                                    }

                                    // Null unit fields become zero before the new balance is
                                    // stored.
                                    if (novoST.VALOR_UN_ICMS_SUBSTITUTO == null)
                                        novoST.VALOR_UN_ICMS_SUBSTITUTO = decimal.Zero;
                                    if (novoST.VALOR_UNITARIO_FCP_ST == null)
                                        novoST.VALOR_UNITARIO_FCP_ST = decimal.Zero;
                                    if (novoST.VALOR_UNITARIO_ICMS_ST == null)
                                        novoST.VALOR_UNITARIO_ICMS_ST = decimal.Zero;
                                    if (novoST.VALOR_BC_UNITARIA_FCP_ST == null)
                                        novoST.VALOR_BC_UNITARIA_FCP_ST = decimal.Zero;
                                    if (novoST.VALOR_BC_UNITARIA_ICMS_ST == null)
                                        novoST.VALOR_BC_UNITARIA_ICMS_ST = decimal.Zero;
                                }

                                if (novoST != null)
                                {
                                    // Remaining stock, already reduced by the item quantity above,
                                    // is added only now. For example, item 5 and remaining stock
                                    // 20 give QTDE_SALDO 25, while the unit values stay per 5
                                    // units.
                                    if (qtdEstoque != null && qtdEstoque.qtdEstoque > 0)
                                    {
                                        novoST.QTDE_SALDO = novoST.QTDE_SALDO + qtdEstoque.qtdEstoque.Value;
                                    }

                                    // The link row carries novoST by navigation, so adding the
                                    // link to the context also inserts novoST and its integration
                                    // row. When every retained tax is id 10, nothing is added and
                                    // this SaveChanges stores no balance for the item.
                                    if (impostosRetidoItem != null && impostosRetidoItem.Where(w => w.ID_IMPOSTO != 10).Count() > 0)
                                    {

                                        LNF_NOTA_FISCAL_ST_SALDO_ENTRADA stSaldoEntrada = new LNF_NOTA_FISCAL_ST_SALDO_ENTRADA()
                                        {
                                            ID_NOTA_FISCAL_ITEM_ENTRADA = item.ID_NOTA_FISCAL_ITEM_ENTRADA,
                                            LNF_NOTA_FISCAL_ST_SALDO = novoST
                                        };

                                        List<LNF_NOTA_FISCAL_ST_SALDO_ENTRADA> lstStSaldoEntrada = new List<LNF_NOTA_FISCAL_ST_SALDO_ENTRADA>();

                                        lstStSaldoEntrada.Add(stSaldoEntrada);
                                        ctx.LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.Add(stSaldoEntrada);
                                    }

                                    // Commits this item's inserts before the loop moves to the
                                    // next item.
                                    ctx.SaveChanges();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The new exception keeps only the inner message, prefixed with a fixed text, and
                // is thrown to the caller.
                throw new Exception("Erro ao gerar Saldo de ST: " + ex.Message);
            }
        }
    }
}
