/*
 * Narrows a TbcFornecedor query using search criteria sent as flat lists of expression items,
 * where each filter is a Field item followed by an Operator item and then a Value item. The method
 * walks every EntitySearch named TbcFornecedor. For each of seven supported fields it finds the
 * matching Field items, reads the two items after each one, and appends a Where clause to the
 * query passed by ref. Chained Where clauses combine as a logical AND. String fields accept ==,
 * !=, and Like, whose % wildcards become Contains, StartsWith or EndsWith; integer fields accept
 * == and != plus ordering comparisons.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.CadastroBase.BV;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.CadastroBase.BV.CadastroPfj {
    /// <summary>
    /// Domain service for the registry of persons and companies.
    /// </summary>
    public partial class CadastroPfjDomainService : DomainService, IDataServiceContext {
    /// <summary>
    /// Applies the search filters given for TbcFornecedor to the query.
    /// </summary>
    /// <param name="query">Query to be filtered.</param>
    /// <param name="entitySearchList">Search criteria by entity.</param>
    [Ignore()]
    private void SetTbcFornecedorBusinessFilter(ref IQueryable<TbcFornecedor> query, List<EntitySearch> entitySearchList) {
        // An empty list leaves the query untouched. A null list throws NullReferenceException on
        // Count, because nothing checks for null first.
        if (entitySearchList.Count > 0) {
            // These four locals are declared once and reused by every field loop below. Each
            // switch case therefore copies the value into its own fresh local before building the
            // lambda. A lambda that captured val directly would share this one variable, and the
            // deferred query would later see whatever val held last.
            EntitySearch searchTbcFornecedor;
            int indexOf;
            string strOperator;
            object val;
            // Only entries whose EntityName is exactly TbcFornecedor are used. Several such
            // entries are all applied, one after another, to the same query.
            foreach (var searchTbcFornecedor_loopVariable in entitySearchList.Where(e => e.EntityName == "TbcFornecedor")) {
                searchTbcFornecedor = searchTbcFornecedor_loopVariable;
                // A Field item matches when its value names CodTabelaPreco or is the literal ''. A
                // Field whose value is '' is also picked up by the DescTabelaPreco loop below, so
                // its trailing operator and value filter both columns. A Field item with a null
                // Value throws NullReferenceException on ToString here.
                foreach (var searchTbcFornecedorExpCodTabelaPreco_loopVariable in searchTbcFornecedor.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodTabelaPreco" || e.Value.ToString() == "''"))) {
                    var searchTbcFornecedorExpCodTabelaPreco = searchTbcFornecedorExpCodTabelaPreco_loopVariable;
                    // IndexOf gives the position of the first equal item. The operator and value
                    // are then read by position relative to that item, not from the matched object
                    // itself.
                    indexOf = searchTbcFornecedor.Expressions.IndexOf(searchTbcFornecedorExpCodTabelaPreco);
                    // Checks that two more items follow the Field item. For example, a Field at
                    // index 4 in a list of 6 gives 6 < 6, which is false, so it is skipped; with 7
                    // items it is read. A truncated trailing criterion is ignored rather than
                    // throwing.
                    if (indexOf + 2 < searchTbcFornecedor.Expressions.Count) {
                        // The triple is only used when the next two items are an Operator and a
                        // Value in that order. Any other layout leaves the query unchanged for
                        // this Field.
                        if (searchTbcFornecedor.Expressions[indexOf + 1].Name == "Operator" && searchTbcFornecedor.Expressions[indexOf + 2].Name == "Value") {
                            strOperator = searchTbcFornecedor.Expressions[indexOf + 1].Value.ToString();
                            val = searchTbcFornecedor.Expressions[indexOf + 2].Value;
                            // An empty or null value skips only this Field occurrence; the loop
                            // goes on to the next match. What counts as empty is decided by the
                            // IsNullOrEmpty extension.
                            if (val.IsNullOrEmpty()) {
                                continue;
                            }
                            // Like is rewritten into a string method on the stripped value.
                            // '%abc%' becomes Contains 'abc', '%abc' becomes EndsWith 'abc', and
                            // 'abc%' or plain 'abc' becomes StartsWith 'abc'. Replace removes
                            // every %, including inner ones, so 'a%b%' becomes StartsWith 'ab'.
                            if (strOperator == "Like") {
                                string valAsString = val.ToString();
                                // Both ends are tested first, so a value wrapped in % goes to
                                // Contains and not EndsWith. A value of just '%' or '%%' passes
                                // the empty check above but is stripped to an empty string here.
                                if (valAsString.Right(1) == "%" && valAsString.Left(1) == "%") {
                                    valAsString = valAsString.Replace("%", "");
                                    strOperator = "Contains";
                                }
                                else if (valAsString.Left(1) == "%") {
                                    valAsString = valAsString.Replace("%", "");
                                    strOperator = "EndsWith";
                                }
                                else {
                                    valAsString = valAsString.Replace("%", "");
                                    strOperator = "StartsWith";
                                }
                                // The stripped string replaces the original value, so the casts
                                // below see a string even when the Value item held another type.
                                val = valAsString;
                            }
                            // An operator without a matching case adds no clause and raises no
                            // error. Ordering operators on this string field are ignored, and so
                            // is Like once it has been rewritten.
                            switch (strOperator) {
                                case "==":
                                    // A direct cast throws InvalidCastException if the Value item
                                    // holds a non-string, such as a boxed number, for == and !=.
                                    var tmpCodTabelaPreco1 = (string)val;
                                    // Each Where returns a new query; assigning it back to the ref
                                    // parameter is how the caller receives the composed filter.
                                    query = query.Where(r => r.CodTabelaPreco == tmpCodTabelaPreco1);
                                    break;
                                case "!=":
                                    var tmpCodTabelaPreco2 = (string)val;
                                    query = query.Where(r => r.CodTabelaPreco != tmpCodTabelaPreco2);
                                    break;
                                case "Contains":
                                    var tmpCodTabelaPreco7 = (string)val;
                                    // The translated Like cases capture the stripped text in their
                                    // own locals. This keeps each clause bound to its own value
                                    // when the query runs later.
                                    query = query.Where(r => r.CodTabelaPreco.Contains(tmpCodTabelaPreco7));
                                    break;
                                case "StartsWith":
                                    var tmpCodTabelaPreco8 = (string)val;
                                    query = query.Where(r => r.CodTabelaPreco.StartsWith(tmpCodTabelaPreco8));
                                    break;
                                case "EndsWith":
                                    var tmpCodTabelaPreco9 = (string)val;
                                    query = query.Where(r => r.CodTabelaPreco.EndsWith(tmpCodTabelaPreco9));
                                    break;
                            }
                        }
                    }
                }
                // Same Field, Operator, Value handling as the CodTabelaPreco loop, applied to
                // DescTabelaPreco. This loop also matches a Field whose value is the literal ''.
                foreach (var searchTbcFornecedorExpDescTabelaPreco_loopVariable in searchTbcFornecedor.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescTabelaPreco" || e.Value.ToString() == "''"))) {
                    var searchTbcFornecedorExpDescTabelaPreco = searchTbcFornecedorExpDescTabelaPreco_loopVariable;
                    indexOf = searchTbcFornecedor.Expressions.IndexOf(searchTbcFornecedorExpDescTabelaPreco);
                    if (indexOf + 2 < searchTbcFornecedor.Expressions.Count) {
                        if (searchTbcFornecedor.Expressions[indexOf + 1].Name == "Operator" && searchTbcFornecedor.Expressions[indexOf + 2].Name == "Value") {
                            strOperator = searchTbcFornecedor.Expressions[indexOf + 1].Value.ToString();
                            val = searchTbcFornecedor.Expressions[indexOf + 2].Value;
                            // Skips this occurrence only; other DescTabelaPreco criteria in the
                            // same entry are still applied.
                            if (val.IsNullOrEmpty()) {
                                continue;
                            }
                            // Applies the same % rewriting as above, for example '%abc%' becomes
                            // Contains 'abc' on DescTabelaPreco.
                            if (strOperator == "Like") {
                                string valAsString = val.ToString();
                                if (valAsString.Right(1) == "%" && valAsString.Left(1) == "%") {
                                    valAsString = valAsString.Replace("%", "");
                                    strOperator = "Contains";
                                }
                                else if (valAsString.Left(1) == "%") {
                                    valAsString = valAsString.Replace("%", "");
                                    strOperator = "EndsWith";
                                }
                                else {
                                    valAsString = valAsString.Replace("%", "");
                                    strOperator = "StartsWith";
                                }
                                val = valAsString;
                            }
                            // Operators other than ==, !=, Contains, StartsWith and EndsWith leave
                            // DescTabelaPreco unfiltered.
                            switch (strOperator) {
                                case "==":
                                    var tmpDescTabelaPreco1 = (string)val;
                                    query = query.Where(r => r.DescTabelaPreco == tmpDescTabelaPreco1);
                                    break;
                                case "!=":
                                    var tmpDescTabelaPreco2 = (string)val;
                                    query = query.Where(r => r.DescTabelaPreco != tmpDescTabelaPreco2);
                                    break;
                                case "Contains":
                                    var tmpDescTabelaPreco7 = (string)val;
                                    query = query.Where(r => r.DescTabelaPreco.Contains(tmpDescTabelaPreco7));
                                    break;
                                case "StartsWith":
                                    var tmpDescTabelaPreco8 = (string)val;
                                    query = query.Where(r => r.DescTabelaPreco.StartsWith(tmpDescTabelaPreco8));
                                    break;
                                case "EndsWith":
                                    var tmpDescTabelaPreco9 = (string)val;
                                    query = query.Where(r => r.DescTabelaPreco.EndsWith(tmpDescTabelaPreco9));
                                    break;
                            }
                        }
                    }
                }
                // Integer field, matched by its property name or by a dotted column path. Unlike
                // the string fields, there is no Like translation here, so a Like operator falls
                // through the switch and adds nothing.
                foreach (var searchTbcFornecedorExpIdFornecedor_loopVariable in searchTbcFornecedor.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdFornecedor" || e.Value.ToString() == "TBC_PFJ.TBC_FORNECEDOR_LISTA.ID_FORNECEDOR"))) {
                    var searchTbcFornecedorExpIdFornecedor = searchTbcFornecedorExpIdFornecedor_loopVariable;
                    indexOf = searchTbcFornecedor.Expressions.IndexOf(searchTbcFornecedorExpIdFornecedor);
                    if (indexOf + 2 < searchTbcFornecedor.Expressions.Count) {
                        if (searchTbcFornecedor.Expressions[indexOf + 1].Name == "Operator" && searchTbcFornecedor.Expressions[indexOf + 2].Name == "Value") {
                            strOperator = searchTbcFornecedor.Expressions[indexOf + 1].Value.ToString();
                            // The raw Value object is kept as is; it is not converted to a string
                            // first.
                            val = searchTbcFornecedor.Expressions[indexOf + 2].Value;
                            if (val.IsNullOrEmpty()) {
                                continue;
                            }
                            // Supports equality and the four ordering operators. Any other
                            // operator, including Contains, is silently ignored.
                            switch (strOperator) {
                                case "==":
                                    // Casting object to int? unboxes the value. It succeeds for a
                                    // boxed int and throws InvalidCastException for a boxed long,
                                    // a decimal or a numeric string such as '5'.
                                    var tmpIdFornecedor1 = (int?)val;
                                    query = query.Where(r => r.IdFornecedor == tmpIdFornecedor1);
                                    break;
                                case "!=":
                                    var tmpIdFornecedor2 = (int?)val;
                                    query = query.Where(r => r.IdFornecedor != tmpIdFornecedor2);
                                    break;
                                // The comparison uses the nullable captured value. For example,
                                // '<' with a Value of 10 keeps suppliers whose IdFornecedor is
                                // below 10.
                                case "<":
                                    var tmpIdFornecedor3 = (int?)val;
                                    query = query.Where(r => r.IdFornecedor < tmpIdFornecedor3);
                                    break;
                                case "<=":
                                    var tmpIdFornecedor4 = (int?)val;
                                    query = query.Where(r => r.IdFornecedor <= tmpIdFornecedor4);
                                    break;
                                case ">":
                                    var tmpIdFornecedor5 = (int?)val;
                                    query = query.Where(r => r.IdFornecedor > tmpIdFornecedor5);
                                    break;
                                // Greater-or-equal includes the boundary, so '>=' with 10 keeps
                                // IdFornecedor 10 and above.
                                case ">=":
                                    var tmpIdFornecedor6 = (int?)val;
                                    query = query.Where(r => r.IdFornecedor >= tmpIdFornecedor6);
                                    break;
                            }
                        }
                    }
                }
                // Second integer field, matched by property name or by its dotted column path. It
                // follows the same rules as IdFornecedor: no Like support, and the unboxing cast
                // needs a boxed int.
                foreach (var searchTbcFornecedorExpIdDocumentoClasse_loopVariable in searchTbcFornecedor.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdDocumentoClasse" || e.Value.ToString() == "TBC_PFJ.TBC_FORNECEDOR_LISTA.MVD_DOCUMENTO_CLASSE.ID_DOCUMENTO_CLASSE"))) {
                    var searchTbcFornecedorExpIdDocumentoClasse = searchTbcFornecedorExpIdDocumentoClasse_loopVariable;
                    indexOf = searchTbcFornecedor.Expressions.IndexOf(searchTbcFornecedorExpIdDocumentoClasse);
                    if (indexOf + 2 < searchTbcFornecedor.Expressions.Count) {
                        if (searchTbcFornecedor.Expressions[indexOf + 1].Name == "Operator" && searchTbcFornecedor.Expressions[indexOf + 2].Name == "Value") {
                            strOperator = searchTbcFornecedor.Expressions[indexOf + 1].Value.ToString();
                            // As with the other fields, the value sits two items after the Field
                            // item and is read only after the bounds and Name checks pass.
                            val = searchTbcFornecedor.Expressions[indexOf + 2].Value;
                            if (val.IsNullOrEmpty()) {
                                continue;
                            }
                            // Each matching triple adds one clause. Two criteria such as '>' 5 and
                            // '<' 20 together give a range from 6 to 19, because the chained Where
                            // clauses are ANDed.
                            switch (strOperator) {
                                case "==":
                                    // Throws InvalidCastException unless the value is a boxed int
                                    // or null, and null was already skipped above.
                                    var tmpIdDocumentoClasse1 = (int?)val;
                                    query = query.Where(r => r.IdDocumentoClasse == tmpIdDocumentoClasse1);
                                    break;
                                case "!=":
                                    var tmpIdDocumentoClasse2 = (int?)val;
                                    query = query.Where(r => r.IdDocumentoClasse != tmpIdDocumentoClasse2);
                                    break;
                                case "<":
                                    var tmpIdDocumentoClasse3 = (int?)val;
                                    query = query.Where(r => r.IdDocumentoClasse < tmpIdDocumentoClasse3);
                                    break;
                                case "<=":
                                    var tmpIdDocumentoClasse4 = (int?)val;
                                    query = query.Where(r => r.IdDocumentoClasse <= tmpIdDocumentoClasse4);
                                    break;
                                case ">":
                                    var tmpIdDocumentoClasse5 = (int?)val;
                                    query = query.Where(r => r.IdDocumentoClasse > tmpIdDocumentoClasse5);
                                    break;
                                case ">=":
                                    var tmpIdDocumentoClasse6 = (int?)val;
                                    query = query.Where(r => r.IdDocumentoClasse >= tmpIdDocumentoClasse6);
                                    break;
                            }
                        }
                    }
                }
                // String field matched by property name or by dotted column path. It takes the
                // same Like rewriting and the same five operators as CodTabelaPreco.
                foreach (var searchTbcFornecedorExpCodDocumentoClasse_loopVariable in searchTbcFornecedor.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodDocumentoClasse" || e.Value.ToString() == "TBC_PFJ.TBC_FORNECEDOR_LISTA.MVD_DOCUMENTO_CLASSE.COD_DOCUMENTO_CLASSE"))) {
                    var searchTbcFornecedorExpCodDocumentoClasse = searchTbcFornecedorExpCodDocumentoClasse_loopVariable;
                    indexOf = searchTbcFornecedor.Expressions.IndexOf(searchTbcFornecedorExpCodDocumentoClasse);
                    if (indexOf + 2 < searchTbcFornecedor.Expressions.Count) {
                        if (searchTbcFornecedor.Expressions[indexOf + 1].Name == "Operator" && searchTbcFornecedor.Expressions[indexOf + 2].Name == "Value") {
                            strOperator = searchTbcFornecedor.Expressions[indexOf + 1].Value.ToString();
                            val = searchTbcFornecedor.Expressions[indexOf + 2].Value;
                            // A blank value drops only this criterion; criteria on other fields in
                            // the same entry still apply.
                            if (val.IsNullOrEmpty()) {
                                continue;
                            }
                            // For example, 'AB%' becomes StartsWith 'AB' on CodDocumentoClasse,
                            // and '%AB' becomes EndsWith 'AB'.
                            if (strOperator == "Like") {
                                string valAsString = val.ToString();
                                if (valAsString.Right(1) == "%" && valAsString.Left(1) == "%") {
                                    valAsString = valAsString.Replace("%", "");
                                    strOperator = "Contains";
                                }
                                else if (valAsString.Left(1) == "%") {
                                    valAsString = valAsString.Replace("%", "");
                                    strOperator = "EndsWith";
                                }
                                else {
                                    valAsString = valAsString.Replace("%", "");
                                    strOperator = "StartsWith";
                                }
                                val = valAsString;
                            }
                            // Ordering operators are not handled for this string field and add no
                            // clause.
                            switch (strOperator) {
                                case "==":
                                    // Needs a string Value for == and !=; other types throw
                                    // InvalidCastException at this cast.
                                    var tmpCodDocumentoClasse1 = (string)val;
                                    query = query.Where(r => r.CodDocumentoClasse == tmpCodDocumentoClasse1);
                                    break;
                                case "!=":
                                    var tmpCodDocumentoClasse2 = (string)val;
                                    query = query.Where(r => r.CodDocumentoClasse != tmpCodDocumentoClasse2);
                                    break;
                                case "Contains":
                                    var tmpCodDocumentoClasse7 = (string)val;
                                    query = query.Where(r => r.CodDocumentoClasse.Contains(tmpCodDocumentoClasse7));
                                    break;
                                case "StartsWith":
                                    var tmpCodDocumentoClasse8 = (string)val;
                                    query = query.Where(r => r.CodDocumentoClasse.StartsWith(tmpCodDocumentoClasse8));
                                    break;
                                case "EndsWith":
                                    var tmpCodDocumentoClasse9 = (string)val;
                                    query = query.Where(r => r.CodDocumentoClasse.EndsWith(tmpCodDocumentoClasse9));
                                    break;
                            }
                        }
                    }
                }
                // String field matched by property name or by dotted column path. It uses the same
                // steps as the other string fields.
                foreach (var searchTbcFornecedorExpDescDocumentoClasse_loopVariable in searchTbcFornecedor.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescDocumentoClasse" || e.Value.ToString() == "TBC_PFJ.TBC_FORNECEDOR_LISTA.MVD_DOCUMENTO_CLASSE.DESC_DOCUMENTO_CLASSE"))) {
                    var searchTbcFornecedorExpDescDocumentoClasse = searchTbcFornecedorExpDescDocumentoClasse_loopVariable;
                    indexOf = searchTbcFornecedor.Expressions.IndexOf(searchTbcFornecedorExpDescDocumentoClasse);
                    if (indexOf + 2 < searchTbcFornecedor.Expressions.Count) {
                        if (searchTbcFornecedor.Expressions[indexOf + 1].Name == "Operator" && searchTbcFornecedor.Expressions[indexOf + 2].Name == "Value") {
                            strOperator = searchTbcFornecedor.Expressions[indexOf + 1].Value.ToString();
                            val = searchTbcFornecedor.Expressions[indexOf + 2].Value;
                            if (val.IsNullOrEmpty()) {
                                continue;
                            }
                            // For example, a Like value of '%x%' filters DescDocumentoClasse with
                            // Contains 'x'.
                            if (strOperator == "Like") {
                                string valAsString = val.ToString();
                                if (valAsString.Right(1) == "%" && valAsString.Left(1) == "%") {
                                    valAsString = valAsString.Replace("%", "");
                                    strOperator = "Contains";
                                }
                                else if (valAsString.Left(1) == "%") {
                                    valAsString = valAsString.Replace("%", "");
                                    strOperator = "EndsWith";
                                }
                                else {
                                    valAsString = valAsString.Replace("%", "");
                                    strOperator = "StartsWith";
                                }
                                val = valAsString;
                            }
                            // An unknown operator leaves this field unfiltered without any error.
                            switch (strOperator) {
                                case "==":
                                    var tmpDescDocumentoClasse1 = (string)val;
                                    query = query.Where(r => r.DescDocumentoClasse == tmpDescDocumentoClasse1);
                                    break;
                                case "!=":
                                    var tmpDescDocumentoClasse2 = (string)val;
                                    query = query.Where(r => r.DescDocumentoClasse != tmpDescDocumentoClasse2);
                                    break;
                                case "Contains":
                                    var tmpDescDocumentoClasse7 = (string)val;
                                    query = query.Where(r => r.DescDocumentoClasse.Contains(tmpDescDocumentoClasse7));
                                    break;
                                case "StartsWith":
                                    var tmpDescDocumentoClasse8 = (string)val;
                                    query = query.Where(r => r.DescDocumentoClasse.StartsWith(tmpDescDocumentoClasse8));
                                    break;
                                case "EndsWith":
                                    var tmpDescDocumentoClasse9 = (string)val;
                                    query = query.Where(r => r.DescDocumentoClasse.EndsWith(tmpDescDocumentoClasse9));
                                    break;
                            }
                        }
                    }
                }
                // Last supported field, matched by property name or by its column path. Criteria
                // naming fields outside these seven add nothing to the query.
                foreach (var searchTbcFornecedorExpLogradouro_loopVariable in searchTbcFornecedor.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Logradouro" || e.Value.ToString() == "TBC_PFJ.LOGRADOURO"))) {
                    var searchTbcFornecedorExpLogradouro = searchTbcFornecedorExpLogradouro_loopVariable;
                    indexOf = searchTbcFornecedor.Expressions.IndexOf(searchTbcFornecedorExpLogradouro);
                    if (indexOf + 2 < searchTbcFornecedor.Expressions.Count) {
                        if (searchTbcFornecedor.Expressions[indexOf + 1].Name == "Operator" && searchTbcFornecedor.Expressions[indexOf + 2].Name == "Value") {
                            strOperator = searchTbcFornecedor.Expressions[indexOf + 1].Value.ToString();
                            // Reads the raw value; the Like branch below may replace it with its
                            // stripped string.
                            val = searchTbcFornecedor.Expressions[indexOf + 2].Value;
                            if (val.IsNullOrEmpty()) {
                                continue;
                            }
                            // For example, a Like value of '%rua' becomes EndsWith 'rua' on
                            // Logradouro.
                            if (strOperator == "Like") {
                                string valAsString = val.ToString();
                                if (valAsString.Right(1) == "%" && valAsString.Left(1) == "%") {
                                    valAsString = valAsString.Replace("%", "");
                                    strOperator = "Contains";
                                }
                                else if (valAsString.Left(1) == "%") {
                                    valAsString = valAsString.Replace("%", "");
                                    strOperator = "EndsWith";
                                }
                                else {
                                    valAsString = valAsString.Replace("%", "");
                                    strOperator = "StartsWith";
                                }
                                val = valAsString;
                            }
                            // Same operator set as the other string fields. After this loop the
                            // next TbcFornecedor entry, if any, is processed against the already
                            // filtered query.
                            switch (strOperator) {
                                case "==":
                                    var tmpLogradouro1 = (string)val;
                                    query = query.Where(r => r.Logradouro == tmpLogradouro1);
                                    break;
                                case "!=":
                                    var tmpLogradouro2 = (string)val;
                                    query = query.Where(r => r.Logradouro != tmpLogradouro2);
                                    break;
                                case "Contains":
                                    var tmpLogradouro7 = (string)val;
                                    query = query.Where(r => r.Logradouro.Contains(tmpLogradouro7));
                                    break;
                                case "StartsWith":
                                    var tmpLogradouro8 = (string)val;
                                    query = query.Where(r => r.Logradouro.StartsWith(tmpLogradouro8));
                                    break;
                                case "EndsWith":
                                    // EndsWith is reached only through the Like rewrite, or when
                                    // the Operator item itself says EndsWith.
                                    var tmpLogradouro9 = (string)val;
                                    query = query.Where(r => r.Logradouro.EndsWith(tmpLogradouro9));
                                    break;
                            }
                        }
                    }
                }
            }
        }
    }
}
}
