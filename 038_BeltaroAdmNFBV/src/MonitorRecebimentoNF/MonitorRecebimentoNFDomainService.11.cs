/*
 * Narrows entity queries for the incoming-invoice receipt monitor according to search criteria
 * sent by the client grid, as part of a partial domain service class. Each criterion arrives as an
 * EntitySearch whose Expressions list holds consecutive Field, Operator and Value entries. The two
 * filter methods scan that list for known field names, read the two entries after each match, and
 * append one typed Where clause per triple. Clauses accumulate on the query passed by ref, so all
 * matched conditions combine with AND, and nothing runs against the database until the caller
 * enumerates the query. Operators a field does not handle, and empty values, leave the query
 * unchanged.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Data;
using Beltaro.Tools;

using Beltaro.Adm.Proxy.Entidades;

using Beltaro.Business.Common;
using Beltaro.Business.Tools;

//estes using devem estar no final, caso contrário dá erro de ambiguidade
using Beltaro.Adm.NF.BV;
using System.Security.Authentication;
using Beltaro.Documento.BM;
using System.Xml.Serialization;
using Beltaro.Adm.CadastroBase.BV;
using Newtonsoft.Json;

#endregion
namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF {
    /// <summary>
    /// Processador do Monitor de Recebimento de NF de Entrada
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMonitorRecebimentoNFDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class MonitorRecebimentoNFDomainService : DomainService, IDataServiceContext {

        #region filtros de negócio

        /// <summary>
        /// Ignore marks this helper so the domain service infrastructure does not treat it as a
        /// client operation. It rewrites the caller's query reference in place for
        /// LnfNotaFiscalItemEntradaSemItemFiscal, scanning five field groups in turn: LxPendencia,
        /// CodSku, RefFornecedor, DescRefFornecedor and ExIdSkuOrigem. For example, the triples
        /// Field=CodSku, Operator=Like, Value=%AB% and Field=LxPendencia, Operator===,
        /// Value=(short)1 yield query.Where(CodSku contains AB).Where(LxPendencia == 1).
        /// </summary>
        [Ignore]
        private void SetLnfNotaFiscalItemEntradaSemItemFiscalBusinessFilter(ref IQueryable<LnfNotaFiscalItemEntradaSemItemFiscal> query, List<Beltaro.Tools.EntitySearch> entitySearchList) {
            // The caller must pass a non-null list, because Count is read directly. An empty list
            // returns the query exactly as it was passed in.
            if (entitySearchList.Count > 0) { //se estiver pesquisando
                // These scratch variables are shared and reassigned for every matched Field entry
                // across all five loops below.
                int index;
                string op;
                object val;

                // Only search entries addressed to this entity are read, and entries for other
                // entities in the same list are passed over. Several entries for this entity each
                // add their own conditions.
                foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalItemEntradaSemItemFiscal")) {
                    // This matches a Field entry whose value text is either LxPendencia or 1, and
                    // both lead to the same LxPendencia filter. The && short-circuits, so ToString
                    // is called only on Field entries, and each of those must carry a non-null
                    // Value.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxPendencia" || e.Value.ToString() == "1"))) {
                        // IndexOf gives the position of the matched Field, so its Operator and
                        // Value neighbours can be read by offset.
                        index = es.Expressions.IndexOf(ese);
                        // A triple needs two more entries after the Field, so a Field in the last
                        // or second-to-last slot is skipped. With 3 entries and the Field at index
                        // 0, the test 0+2 < 3 holds and the triple is read.
                        if (index + 2 < es.Expressions.Count)/*evitar index fora da lista*/ {
                            // The layout must be exactly Field, Operator, Value. Any other
                            // arrangement leaves this field unfiltered.
                            if (es.Expressions[index + 1].Name == "Operator" && es.Expressions[index + 2].Name == "Value") {
                                // The operator text is compared verbatim and case-sensitively
                                // against the case labels of the switch below.
                                op = es.Expressions[index + 1].Value.ToString();
                                val = es.Expressions[index + 2].Value;

                                // The continue statement moves on to the next matching Field entry
                                // of this search entry, not to the next entity.
                                if (val.IsNullOrEmpty()) {  //se for nulo ou vazio ignora, assumindo o valor do filtro padrão da gridview
                                    continue;
                                }

                                // Only the six comparison operators apply to this numeric field.
                                // Like, or any other operator text, matches no case and adds no
                                // condition.
                                switch (op) {
                                    case "==": {
                                            // The value is unboxed as short, so it must arrive
                                            // boxed as exactly that type. Each case copies it into
                                            // its own typed local, so the expression tree captures
                                            // a short rather than an object. The query itself is
                                            // not executed here.
                                            short tmpLxPendencia1 = (short)val;
                                            query = query.Where(r => r.LxPendencia == tmpLxPendencia1);
                                            break;
                                        }

                                    case "!=": {
                                            short tmpLxPendencia2 = (short)val;
                                            query = query.Where(r => r.LxPendencia != tmpLxPendencia2);
                                            break;
                                        }

                                    case "<": {
                                            short tmpLxPendencia3 = (short)val;
                                            query = query.Where(r => r.LxPendencia < tmpLxPendencia3);
                                            break;
                                        }

                                    case "<=": {
                                            short tmpLxPendencia4 = (short)val;
                                            query = query.Where(r => r.LxPendencia <= tmpLxPendencia4);
                                            break;
                                        }

                                    case ">": {
                                            short tmpLxPendencia5 = (short)val;
                                            query = query.Where(r => r.LxPendencia > tmpLxPendencia5);
                                            break;
                                        }

                                    case ">=": {
                                            short tmpLxPendencia6 = (short)val;
                                            query = query.Where(r => r.LxPendencia >= tmpLxPendencia6);
                                            break;
                                        }
                                }
                            }
                        }
                    }
                    // This is the same triple scan for the SKU code, matched when the Field text
                    // is CodSku or ''. Unlike the numeric filter, it accepts Like and the
                    // string-method operators, but not the ordering comparisons.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSku" || e.Value.ToString() == "''"))) {
                        index = es.Expressions.IndexOf(ese);
                        if (index + 2 < es.Expressions.Count)/*evitar index fora da lista*/ {
                            if (es.Expressions[index + 1].Name == "Operator" && es.Expressions[index + 2].Name == "Value") {
                                op = es.Expressions[index + 1].Value.ToString();
                                val = es.Expressions[index + 2].Value;

                                if (val.IsNullOrEmpty()) {  //se for nulo ou vazio ignora, assumindo o valor do filtro padrão da gridview
                                    continue;
                                }

                                // A SQL-style Like pattern is converted into one of the
                                // string-method operators below, judged only by its first and last
                                // character as returned by Left(1) and Right(1).
                                if (op == "Like") { //necessário por conta da tela web
                                    string val1 = val.ToString();
                                    // Worked cases: %abc% gives Contains abc, %abc gives EndsWith
                                    // abc, and abc% or plain abc gives StartsWith abc. Replace
                                    // strips every percent sign, including inner ones, so a%b
                                    // becomes StartsWith ab. A lone % gives Contains with empty
                                    // text.
                                    if (val1.Right(1) == "%" && val1.Left(1) == "%") {
                                        val1 = val1.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (val1.Left(1) == "%") {
                                        val1 = val1.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else {
                                        val1 = val1.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    // The stripped text replaces the value, so the string casts
                                    // below receive the cleaned pattern.
                                    val = val1;
                                }

                                // Operators outside these five, such as < or >, add no condition
                                // for this text field.
                                switch (op) {
                                    case "==": {
                                            // The cast requires the value to already be a string.
                                            // Other value types are not converted here.
                                            string tmpCodSku1 = (string)val;
                                            query = query.Where(r => r.CodSku == tmpCodSku1);
                                            break;
                                        }

                                    case "!=": {
                                            string tmpCodSku2 = (string)val;
                                            query = query.Where(r => r.CodSku != tmpCodSku2);
                                            break;
                                        }
                                    // These three cases are reached after a Like has been
                                    // converted above, or when the client sends the method name
                                    // itself as the operator.
                                    case "Contains": {
                                            string tmpCodSku7 = (string)val;
                                            query = query.Where(r => r.CodSku.Contains(tmpCodSku7));
                                            break;
                                        }
                                    case "StartsWith": {
                                            string tmpCodSku8 = (string)val;
                                            query = query.Where(r => r.CodSku.StartsWith(tmpCodSku8));
                                            break;
                                        }
                                    case "EndsWith": {
                                            string tmpCodSku9 = (string)val;
                                            query = query.Where(r => r.CodSku.EndsWith(tmpCodSku9));
                                            break;
                                        }
                                }
                            }
                        }
                    }
                    // This is the supplier reference filter. The Field text may be RefFornecedor
                    // or LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL, and either one applies the
                    // same RefFornecedor conditions with the same Like handling as the SKU block.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "RefFornecedor" || e.Value.ToString() == "LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL"))) {
                        index = es.Expressions.IndexOf(ese);
                        if (index + 2 < es.Expressions.Count)/*evitar index fora da lista*/ {
                            if (es.Expressions[index + 1].Name == "Operator" && es.Expressions[index + 2].Name == "Value") {
                                op = es.Expressions[index + 1].Value.ToString();
                                val = es.Expressions[index + 2].Value;

                                if (val.IsNullOrEmpty()) {  //se for nulo ou vazio ignora, assumindo o valor do filtro padrão da gridview
                                    continue;
                                }

                                // The Like-to-method mapping is copied in each text block, so a
                                // change to one mapping should be matched in every copy.
                                if (op == "Like") { //necessário por conta da tela web
                                    string val1 = val.ToString();
                                    if (val1.Right(1) == "%" && val1.Left(1) == "%") {
                                        val1 = val1.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (val1.Left(1) == "%") {
                                        val1 = val1.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else {
                                        val1 = val1.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    val = val1;
                                }

                                switch (op) {
                                    case "==": {
                                            string tmpRefFornecedor1 = (string)val;
                                            query = query.Where(r => r.RefFornecedor == tmpRefFornecedor1);
                                            break;
                                        }

                                    case "!=": {
                                            string tmpRefFornecedor2 = (string)val;
                                            query = query.Where(r => r.RefFornecedor != tmpRefFornecedor2);
                                            break;
                                        }
                                    case "Contains": {
                                            string tmpRefFornecedor7 = (string)val;
                                            query = query.Where(r => r.RefFornecedor.Contains(tmpRefFornecedor7));
                                            break;
                                        }
                                    case "StartsWith": {
                                            string tmpRefFornecedor8 = (string)val;
                                            query = query.Where(r => r.RefFornecedor.StartsWith(tmpRefFornecedor8));
                                            break;
                                        }
                                    case "EndsWith": {
                                            string tmpRefFornecedor9 = (string)val;
                                            query = query.Where(r => r.RefFornecedor.EndsWith(tmpRefFornecedor9));
                                            break;
                                        }
                                }
                            }
                        }
                    }
                    // This is the supplier description filter, matched by DescRefFornecedor or
                    // LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL. Its string-method conditions
                    // are built into the expression tree and evaluated by the query provider when
                    // the query runs.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescRefFornecedor" || e.Value.ToString() == "LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL"))) {
                        index = es.Expressions.IndexOf(ese);
                        if (index + 2 < es.Expressions.Count)/*evitar index fora da lista*/ {
                            if (es.Expressions[index + 1].Name == "Operator" && es.Expressions[index + 2].Name == "Value") {
                                op = es.Expressions[index + 1].Value.ToString();
                                val = es.Expressions[index + 2].Value;

                                if (val.IsNullOrEmpty()) {  //se for nulo ou vazio ignora, assumindo o valor do filtro padrão da gridview
                                    continue;
                                }

                                if (op == "Like") { //necessário por conta da tela web
                                    string val1 = val.ToString();
                                    if (val1.Right(1) == "%" && val1.Left(1) == "%") {
                                        val1 = val1.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (val1.Left(1) == "%") {
                                        val1 = val1.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else {
                                        val1 = val1.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    val = val1;
                                }

                                switch (op) {
                                    case "==": {
                                            string tmpDescRefFornecedor1 = (string)val;
                                            query = query.Where(r => r.DescRefFornecedor == tmpDescRefFornecedor1);
                                            break;
                                        }

                                    case "!=": {
                                            string tmpDescRefFornecedor2 = (string)val;
                                            query = query.Where(r => r.DescRefFornecedor != tmpDescRefFornecedor2);
                                            break;
                                        }
                                    case "Contains": {
                                            string tmpDescRefFornecedor7 = (string)val;
                                            query = query.Where(r => r.DescRefFornecedor.Contains(tmpDescRefFornecedor7));
                                            break;
                                        }
                                    case "StartsWith": {
                                            string tmpDescRefFornecedor8 = (string)val;
                                            query = query.Where(r => r.DescRefFornecedor.StartsWith(tmpDescRefFornecedor8));
                                            break;
                                        }
                                    case "EndsWith": {
                                            string tmpDescRefFornecedor9 = (string)val;
                                            query = query.Where(r => r.DescRefFornecedor.EndsWith(tmpDescRefFornecedor9));
                                            break;
                                        }
                                }
                            }
                        }
                    }
                    // This is the origin SKU id filter, matched by ExIdSkuOrigem or null. As with
                    // LxPendencia, only comparison operators apply and Like is not converted.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ExIdSkuOrigem" || e.Value.ToString() == "null"))) {
                        index = es.Expressions.IndexOf(ese);
                        if (index + 2 < es.Expressions.Count)/*evitar index fora da lista*/ {
                            if (es.Expressions[index + 1].Name == "Operator" && es.Expressions[index + 2].Name == "Value") {
                                op = es.Expressions[index + 1].Value.ToString();
                                val = es.Expressions[index + 2].Value;

                                if (val.IsNullOrEmpty()) {  //se for nulo ou vazio ignora, assumindo o valor do filtro padrão da gridview
                                    continue;
                                }

                                // The cases unbox the value to int?, which accepts a boxed int. A
                                // null value never reaches this switch, because empty values were
                                // skipped above.
                                switch (op) {
                                    case "==": {
                                            int ? tmpExIdSkuOrigem1 = (int?)val;
                                            query = query.Where(r => r.ExIdSkuOrigem == tmpExIdSkuOrigem1);
                                            break;
                                        }

                                    case "!=": {
                                            int ? tmpExIdSkuOrigem2 = (int?)val;
                                            query = query.Where(r => r.ExIdSkuOrigem != tmpExIdSkuOrigem2);
                                            break;
                                        }

                                    case "<": {
                                            int ? tmpExIdSkuOrigem3 = (int?)val;
                                            query = query.Where(r => r.ExIdSkuOrigem < tmpExIdSkuOrigem3);
                                            break;
                                        }

                                    case "<=": {
                                            int ? tmpExIdSkuOrigem4 = (int?)val;
                                            query = query.Where(r => r.ExIdSkuOrigem <= tmpExIdSkuOrigem4);
                                            break;
                                        }

                                    case ">": {
                                            int ? tmpExIdSkuOrigem5 = (int?)val;
                                            query = query.Where(r => r.ExIdSkuOrigem > tmpExIdSkuOrigem5);
                                            break;
                                        }

                                    case ">=": {
                                            int ? tmpExIdSkuOrigem6 = (int?)val;
                                            query = query.Where(r => r.ExIdSkuOrigem >= tmpExIdSkuOrigem6);
                                            break;
                                        }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This follows the same pattern for CfopNaoRelacionado, with a single text field. The
        /// query reference is replaced in place, so the caller sees the narrowed query once the
        /// call returns.
        /// </summary>
        [Ignore]
        private void SetCfopNaoRelacionadoBusinessFilter(ref IQueryable<CfopNaoRelacionado> query, List<Beltaro.Tools.EntitySearch> entitySearchList) {
            // Nothing is added when the list is empty, and the query comes back unchanged.
            if (entitySearchList.Count > 0) { //se estiver pesquisando
                int index;
                string op;
                object val;

                // Only entries whose EntityName is CfopNaoRelacionado are read.
                foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == "CfopNaoRelacionado")) {
                    // The Field text CfopSaidaRecebimento or 0 selects this filter. The value is
                    // handled as text, so a search value such as 51% becomes StartsWith 51.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CfopSaidaRecebimento" || e.Value.ToString() == "0"))) {
                        index = es.Expressions.IndexOf(ese);
                        if (index + 2 < es.Expressions.Count)/*evitar index fora da lista*/ {
                            if (es.Expressions[index + 1].Name == "Operator" && es.Expressions[index + 2].Name == "Value") {
                                op = es.Expressions[index + 1].Value.ToString();
                                val = es.Expressions[index + 2].Value;

                                if (val.IsNullOrEmpty()) {  //se for nulo ou vazio ignora, assumindo o valor do filtro padrão da gridview
                                    continue;
                                }

                                // Like handling here is identical to the item filters above: the
                                // pattern's outer percent signs choose Contains, EndsWith or
                                // StartsWith.
                                if (op == "Like") { //necessário por conta da tela web
                                    string val1 = val.ToString();
                                    if (val1.Right(1) == "%" && val1.Left(1) == "%") {
                                        val1 = val1.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (val1.Left(1) == "%") {
                                        val1 = val1.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else {
                                        val1 = val1.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    val = val1;
                                }

                                // Each matched triple adds one condition, and repeated triples for
                                // this field stack as further AND conditions. For example,
                                // StartsWith entries 5 and 51 together keep only values that start
                                // with 51.
                                switch (op) {
                                    case "==": {
                                            string tmpCfopSaidaRecebimento1 = (string)val;
                                            query = query.Where(r => r.CfopSaidaRecebimento == tmpCfopSaidaRecebimento1);
                                            break;
                                        }

                                    case "!=": {
                                            string tmpCfopSaidaRecebimento2 = (string)val;
                                            query = query.Where(r => r.CfopSaidaRecebimento != tmpCfopSaidaRecebimento2);
                                            break;
                                        }
                                    case "Contains": {
                                            string tmpCfopSaidaRecebimento7 = (string)val;
                                            query = query.Where(r => r.CfopSaidaRecebimento.Contains(tmpCfopSaidaRecebimento7));
                                            break;
                                        }
                                    case "StartsWith": {
                                            string tmpCfopSaidaRecebimento8 = (string)val;
                                            query = query.Where(r => r.CfopSaidaRecebimento.StartsWith(tmpCfopSaidaRecebimento8));
                                            break;
                                        }
                                    case "EndsWith": {
                                            string tmpCfopSaidaRecebimento9 = (string)val;
                                            query = query.Where(r => r.CfopSaidaRecebimento.EndsWith(tmpCfopSaidaRecebimento9));
                                            break;
                                        }
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
