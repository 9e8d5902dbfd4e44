/*
 * Narrows a query over LnfNotaFiscalCc rows using a generic search description. Each EntitySearch
 * for that entity holds a flat list of expressions, read as consecutive Field, Operator and Value
 * triples. For each supported property, a loop looks for a Field whose text is the property name
 * or a longer alias. It then reads the operator and value that follow and appends a matching Where
 * clause to the query passed by ref. Text properties take ==, !=, Contains, StartsWith, EndsWith
 * and a SQL-style Like that is rewritten into one of the last three; numeric ones take ==, !=, <,
 * <=, > and >=; the date and flag take only == and !=. Triples that are malformed, have an empty
 * value or use an unlisted operator add nothing, and every clause that is added combines with the
 * others as AND.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.CartaCorrecaoSaida
{
    public partial class CartaCorrecaoSaidaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Applies the business filters for LnfNotaFiscalCc to the caller's query. The Ignore
        /// attribute keeps this private helper from being treated as a domain operation of the
        /// service. Because query is passed by ref, the caller's variable ends up holding the
        /// narrowed query once this returns. Nothing is run against the data here: each step only
        /// composes another deferred Where.
        /// </summary>
        [Ignore]
        private void SetLnfNotaFiscalCcBusinessFilter(ref IQueryable<LnfNotaFiscalCc> query,
            List<EntitySearch> entitySearchList)
        {
            // A null entitySearchList throws NullReferenceException at this test. An empty list
            // skips all the work and leaves query exactly as it came in.
            if (entitySearchList.Count > 0)
            {
                // These three locals are shared by every field loop below. Each loop overwrites
                // all of them before reading them, so no value carries over from one triple to the
                // next or from one property to another.
                int index;
                string OperatorType;
                Object ObjectValue;
                // Only searches whose EntityName is exactly LnfNotaFiscalCc are read; searches for
                // other entities are ignored here. When several searches for this entity arrive,
                // all of their triples narrow the same query, so their conditions add up with AND
                // instead of replacing one another.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalCc"))
                {
                    // Picks the Field items for Bairro. A Field matches when its Value text equals
                    // the short name or the long alias exactly, with case and spacing counted.
                    // Value.ToString() runs on every item named Field, so a Field with a null
                    // Value throws NullReferenceException at this point. The filter is lazy and
                    // reads Expressions as the loop goes, and the loop body never changes the
                    // list.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "Bairro" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.BAIRRO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.BAIRRO")))
                    {
                        // IndexOf returns the position of the first item equal to the matched one,
                        // found from the start of the list. The operator and value are then read
                        // from the two slots right after it.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        // Guards the reads at index + 1 and index + 2. With 5 expressions and the
                        // field at index 2, the test 4 < 5 passes. With the field at index 3, the
                        // test 5 < 5 fails and this field is skipped quietly.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // The triple must appear in the order Field, Operator, Value. Any
                            // other Name in those two slots means the field is ignored, so a
                            // dangling Field does not consume a neighbour that belongs to another
                            // triple.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                // The operator text is compared exactly in the branches below. For
                                // example, "==" adds a filter, but "=" or " ==" with a leading
                                // space adds nothing.
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // A null or empty value drops only this triple. The continue jumps
                                // to the next matching Field in this same loop, so an empty search
                                // box never becomes a filter for empty text.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // Like carries SQL-style % wildcards, which are turned into a
                                // string method the query can express. For example, %abc% becomes
                                // Contains abc, %abc becomes EndsWith abc, and abc% becomes
                                // StartsWith abc.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    // The test for % at both ends has to come before the leading-%
                                    // test. Otherwise %abc% would fall into the EndsWith branch
                                    // and lose its trailing wildcard.
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        // Replace removes every %, including ones in the middle.
                                        // So a%b% is searched as Contains or StartsWith of ab, not
                                        // as a two-part pattern.
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        // This branch takes a value with a trailing % and also a
                                        // value with no % at all. So Like with the value abc
                                        // behaves as StartsWith abc, not as equality.
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    // From here on ObjectValue is a string even if it arrived as
                                    // another type, because ToString produced the text. That lets
                                    // the string casts in the cases below succeed.
                                    ObjectValue = valor;
                                }
                                // Any operator not listed in this switch, such as < on this text
                                // property, falls through and adds no condition at all.
                                switch (OperatorType)
                                {
                                    case "==":
                                        // Each case copies the value into its own local so that
                                        // the lambda captures a fixed value. If the lambda
                                        // captured ObjectValue instead, later iterations that
                                        // reassign it would change this filter before the deferred
                                        // query runs. The cast throws InvalidCastException when
                                        // the value is not a string.
                                        string tmpBairro01 = (string) ObjectValue;

                                        // Where returns a new query and leaves the old one
                                        // unchanged; reassigning query is what keeps the
                                        // condition. The ref parameter then carries the final,
                                        // narrowed query back to the caller.
                                        query = query.Where(r => r.Bairro == tmpBairro01);
                                        break;
                                    case "!=":
                                        string tmpBairro02 = (string) ObjectValue;

                                        query = query.Where(r => r.Bairro != tmpBairro02);
                                        break;
                                    case "Contains":
                                        string tmpBairro07 = (string)ObjectValue;

                                        // How case and accents are compared by Contains,
                                        // StartsWith and EndsWith depends on the provider that
                                        // finally runs query. In-memory LINQ compares ordinally,
                                        // while a database provider follows its own collation.
                                        query = query.Where(r => r.Bairro.Contains(tmpBairro07));
                                        break;
                                    case "StartsWith":
                                        string tmpBairro08 = (string)ObjectValue;

                                        query = query.Where(r => r.Bairro.StartsWith(tmpBairro08));
                                        break;
                                    case "EndsWith":
                                        string tmpBairro09 = (string)ObjectValue;

                                        query = query.Where(r => r.Bairro.EndsWith(tmpBairro09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles BairroDestinatario with the same triple reading as Bairro. Its alias
                    // differs from the Bairro alias only in taking the DESTINATARIO path instead
                    // of EMISSOR, so the two fields can be told apart by their alias text.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "BairroDestinatario" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.BAIRRO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.BAIRRO")))
                    {
                        // Each matching Field is looked up again by position because the filtered
                        // sequence gives items, not indexes. The neighbours at the two following
                        // positions must hold the operator and the value.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        // If the list ends right after the Field or right after its operator, the
                        // field is skipped, not rejected. For example, with Count 4 and the Field
                        // at index 2, the test 4 < 4 is false.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // An empty value for BairroDestinatario leaves earlier conditions
                                // in place and moves on to any further BairroDestinatario field in
                                // this search.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // Example: Like %vila% becomes Contains vila, and Like vila%
                                // becomes StartsWith vila, both on BairroDestinatario.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        // A value that is still not a string, for example a number
                                        // sent with ==, fails this cast with InvalidCastException.
                                        // Only Like turns a value into text first.
                                        string tmpBairroDestinatario01 = (string) ObjectValue;

                                        query = query.Where(r => r.BairroDestinatario == tmpBairroDestinatario01);
                                        break;
                                    case "!=":
                                        string tmpBairroDestinatario02 = (string) ObjectValue;

                                        query = query.Where(r => r.BairroDestinatario != tmpBairroDestinatario02);
                                        break;
                                    case "Contains":
                                        string tmpBairroDestinatario07 = (string) ObjectValue;

                                        // Captures a local copy of the value rather than
                                        // ObjectValue, which the next iteration reassigns before
                                        // the query is executed.
                                        query =
                                            query.Where(r => r.BairroDestinatario.Contains(tmpBairroDestinatario07));
                                        break;
                                    case "StartsWith":
                                        string tmpBairroDestinatario08 = (string) ObjectValue;

                                        query =
                                            query.Where(
                                                r => r.BairroDestinatario.StartsWith(tmpBairroDestinatario08));
                                        break;
                                    case "EndsWith":
                                        string tmpBairroDestinatario09 = (string) ObjectValue;

                                        query = query.Where(
                                            r => r.BairroDestinatario.EndsWith(tmpBairroDestinatario09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles Cep. The alias has no space after the question mark, so a client
                    // that sends the text with different spacing lands in no loop and gets no Cep
                    // filter.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "Cep" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CEP:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CEP")))
                    {
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        // Skips a Cep field that is not followed by two more expressions, so a
                        // search cut short at the end of the list cannot index past the end.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // An empty Cep value drops this triple before any operator
                                // handling, including Like.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // Typing a prefix such as 01% gives StartsWith 01. A bare 01 sent
                                // with Like also gives StartsWith, because the final else branch
                                // catches values without %.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpCep01 = (string) ObjectValue;

                                        // Equality compares the stored text as it is. A value
                                        // written with a hyphen only matches rows stored with the
                                        // same hyphen.
                                        query = query.Where(r => r.Cep == tmpCep01);
                                        break;
                                    case "!=":
                                        string tmpCep02 = (string) ObjectValue;

                                        query = query.Where(r => r.Cep != tmpCep02);
                                        break;
                                    case "Contains":
                                        string tmpCep07 = (string)ObjectValue;

                                        // Applies the Like rewrite of the %x% form, or a direct
                                        // Contains, to Cep.
                                        query = query.Where(r => r.Cep.Contains(tmpCep07));
                                        break;
                                    case "StartsWith":
                                        string tmpCep08 = (string)ObjectValue;

                                        query = query.Where(r => r.Cep.StartsWith(tmpCep08));
                                        break;
                                    case "EndsWith":
                                        string tmpCep09 = (string)ObjectValue;

                                        query = query.Where(r => r.Cep.EndsWith(tmpCep09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles CepDestinatario. Its alias has a space after the question mark,
                    // which the other Cep alias lacks. Matching is exact, so each alias accepts
                    // only its own spacing.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "CepDestinatario" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ? LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CEP:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CEP")))
                    {
                        // Position of this Field in the list. The operator must sit at the next
                        // slot and the value at the one after.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // Leaves the query unchanged for this triple when the value is
                                // null or empty.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like %123 becomes EndsWith 123 on CepDestinatario,
                                // because only the first character is %.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpCepDestinatario01 = (string) ObjectValue;

                                        // A separate local per case keeps each lambda bound to the
                                        // value read in this iteration.
                                        query = query.Where(r => r.CepDestinatario == tmpCepDestinatario01);
                                        break;
                                    case "!=":
                                        string tmpCepDestinatario02 = (string) ObjectValue;

                                        query = query.Where(r => r.CepDestinatario != tmpCepDestinatario02);
                                        break;
                                    case "Contains":
                                        string tmpCepDestinatario07 = (string) ObjectValue;

                                        // Reached either directly with Contains or through Like
                                        // with % on both ends.
                                        query = query.Where(r => r.CepDestinatario.Contains(tmpCepDestinatario07));
                                        break;
                                    case "StartsWith":
                                        string tmpCepDestinatario08 = (string) ObjectValue;

                                        query =
                                            query.Where(r => r.CepDestinatario.StartsWith(tmpCepDestinatario08));
                                        break;
                                    case "EndsWith":
                                        string tmpCepDestinatario09 = (string) ObjectValue;

                                        query = query.Where(r => r.CepDestinatario.EndsWith(tmpCepDestinatario09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles CnpjCpf. This alias has spaces around the colon, unlike several
                    // others, and must be sent with exactly that spacing to match.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "CnpjCpf" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CNPJ_CPF")))
                    {
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        // Needs two more expressions after the Field, or the CnpjCpf field is left
                        // out.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // An empty CnpjCpf value means no document filter is added for
                                // this triple.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like %123% on CnpjCpf becomes Contains 123. The
                                // stored text is searched as it is, so punctuation in the stored
                                // value has to match punctuation in the value sent.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        // The value was read from the expression and, unless Like
                                        // rewrote it, must already be a string for this cast.
                                        string tmpCnpjCpf01 = (string) ObjectValue;

                                        query = query.Where(r => r.CnpjCpf == tmpCnpjCpf01);
                                        break;
                                    case "!=":
                                        string tmpCnpjCpf02 = (string) ObjectValue;

                                        query = query.Where(r => r.CnpjCpf != tmpCnpjCpf02);
                                        break;
                                    case "Contains":
                                        string tmpCnpjCpf07 = (string)ObjectValue;

                                        // Substring search over the stored CnpjCpf text.
                                        query = query.Where(r => r.CnpjCpf.Contains(tmpCnpjCpf07));
                                        break;
                                    case "StartsWith":
                                        string tmpCnpjCpf08 = (string)ObjectValue;

                                        query = query.Where(r => r.CnpjCpf.StartsWith(tmpCnpjCpf08));
                                        break;
                                    case "EndsWith":
                                        string tmpCnpjCpf09 = (string)ObjectValue;

                                        query = query.Where(r => r.CnpjCpf.EndsWith(tmpCnpjCpf09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles CnpjCpfDestinatario. The same alias text is also matched by the
                    // CnpjCpfDestinatarioNF loop further down, so a triple sent under that alias
                    // narrows both properties with the same operator and value.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "CnpjCpfDestinatario" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CNPJ_CPF")))
                    {
                        // Looks up the position of the Field so the operator and value can be read
                        // from the two slots after it.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // Skips the triple when its value is null or empty; other
                                // CnpjCpfDestinatario triples in this search are still applied.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like 123% becomes StartsWith 123 on
                                // CnpjCpfDestinatario.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpCnpjCpfDestinatario01 = (string) ObjectValue;

                                        // Exact equality on the text. No trimming or normalising
                                        // is done, so a value with extra spaces finds nothing.
                                        query = query.Where(r => r.CnpjCpfDestinatario == tmpCnpjCpfDestinatario01);
                                        break;
                                    case "!=":
                                        string tmpCnpjCpfDestinatario02 = (string) ObjectValue;

                                        query = query.Where(r => r.CnpjCpfDestinatario != tmpCnpjCpfDestinatario02);
                                        break;
                                    case "Contains":
                                        string tmpCnpjCpfDestinatario07 = (string) ObjectValue;

                                        // Contains on CnpjCpfDestinatario, reached directly or
                                        // from Like %x%.
                                        query =
                                            query.Where(r => r.CnpjCpfDestinatario.Contains(tmpCnpjCpfDestinatario07));
                                        break;
                                    case "StartsWith":
                                        string tmpCnpjCpfDestinatario08 = (string) ObjectValue;

                                        query =
                                            query.Where(
                                                r => r.CnpjCpfDestinatario.StartsWith(tmpCnpjCpfDestinatario08));
                                        break;
                                    case "EndsWith":
                                        string tmpCnpjCpfDestinatario09 = (string) ObjectValue;

                                        query = query.Where(
                                            r => r.CnpjCpfDestinatario.EndsWith(tmpCnpjCpfDestinatario09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles CnpjCpfNF. Besides the short name, it accepts a Field whose text is
                    // two single quotes. The CodigoPfjNF, DescMunicipioNF, MensagemErro,
                    // NomeFantasiaApelidoNF, RazaoSocialNomeCompletoNF and SiglaUfNF loops accept
                    // that same text, so one such triple adds a condition to each of those
                    // properties.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "CnpjCpfNF" ||
                                                      @e.Value.ToString() == "''")))
                    {
                        // The operator and value are taken from the two slots right after this
                        // Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        // Needs two more expressions after the Field; otherwise the field is
                        // skipped.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // Null or empty values add no CnpjCpfNF condition.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // Like is rewritten as in the other text fields. For example, %9
                                // becomes EndsWith 9.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpCnpjCpfNF01 = (string) ObjectValue;

                                        // Compares CnpjCpfNF text exactly with the captured value.
                                        query = query.Where(r => r.CnpjCpfNF == tmpCnpjCpfNF01);
                                        break;
                                    case "!=":
                                        string tmpCnpjCpfNF02 = (string) ObjectValue;

                                        query = query.Where(r => r.CnpjCpfNF != tmpCnpjCpfNF02);
                                        break;
                                    case "Contains":
                                        string tmpCnpjCpfNF07 = (string) ObjectValue;

                                        // Contains on CnpjCpfNF.
                                        query = query.Where(r => r.CnpjCpfNF.Contains(tmpCnpjCpfNF07));
                                        break;
                                    case "StartsWith":
                                        string tmpCnpjCpfNF08 = (string) ObjectValue;

                                        query = query.Where(r => r.CnpjCpfNF.StartsWith(tmpCnpjCpfNF08));
                                        break;
                                    case "EndsWith":
                                        string tmpCnpjCpfNF09 = (string) ObjectValue;

                                        query = query.Where(r => r.CnpjCpfNF.EndsWith(tmpCnpjCpfNF09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles CodigoPfj. The alias places spaces around the colon, and the text
                    // must be sent with the same spacing to be recognised.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "CodigoPfj" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CODIGO_PFJ : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CODIGO_PFJ")))
                    {
                        // Finds where the matched Field sits so its operator and value can be read
                        // from the following slots.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // No CodigoPfj condition for an empty value; the loop goes on to
                                // the next matching Field.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like A% becomes StartsWith A on CodigoPfj, and Like
                                // %A% becomes Contains A.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        // CodigoPfj is compared as text, so a value sent as a
                                        // number is not converted and fails this cast with
                                        // InvalidCastException.
                                        string tmpCodigoPfj01 = (string) ObjectValue;

                                        query = query.Where(r => r.CodigoPfj == tmpCodigoPfj01);
                                        break;
                                    case "!=":
                                        string tmpCodigoPfj02 = (string) ObjectValue;

                                        query = query.Where(r => r.CodigoPfj != tmpCodigoPfj02);
                                        break;
                                    case "Contains":
                                        string tmpCodigoPfj07 = (string) ObjectValue;

                                        // Contains on CodigoPfj.
                                        query = query.Where(r => r.CodigoPfj.Contains(tmpCodigoPfj07));
                                        break;
                                    case "StartsWith":
                                        string tmpCodigoPfj08 = (string) ObjectValue;

                                        query = query.Where(r => r.CodigoPfj.StartsWith(tmpCodigoPfj08));
                                        break;
                                    case "EndsWith":
                                        string tmpCodigoPfj09 = (string) ObjectValue;

                                        query = query.Where(r => r.CodigoPfj.EndsWith(tmpCodigoPfj09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles CodigoPfjDestinatario. This alias is written with <> null and names
                    // the ENTRADA branch first, unlike the is null form used elsewhere. Only that
                    // exact text matches, next to the short name.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "CodigoPfjDestinatario" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA <> null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CNPJ_CPF:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF")))
                    {
                        // Position of the matched CodigoPfjDestinatario Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        // Requires an operator slot and a value slot after the Field before
                        // reading them.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // An empty value adds nothing for CodigoPfjDestinatario.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like %X1 becomes EndsWith X1 on
                                // CodigoPfjDestinatario.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpCodigoPfjDestinatario01 = (string) ObjectValue;

                                        // Equality on the CodigoPfjDestinatario text, using a
                                        // value captured per case.
                                        query = query.Where(r => r.CodigoPfjDestinatario == tmpCodigoPfjDestinatario01);
                                        break;
                                    case "!=":
                                        string tmpCodigoPfjDestinatario02 = (string) ObjectValue;

                                        query = query.Where(r => r.CodigoPfjDestinatario != tmpCodigoPfjDestinatario02);
                                        break;
                                    case "Contains":
                                        string tmpCodigoPfjDestinatario07 = (string) ObjectValue;

                                        // Contains on CodigoPfjDestinatario.
                                        query =
                                            query.Where(
                                                r => r.CodigoPfjDestinatario.Contains(tmpCodigoPfjDestinatario07));
                                        break;
                                    case "StartsWith":
                                        string tmpCodigoPfjDestinatario08 = (string) ObjectValue;

                                        query =
                                            query.Where(
                                                r => r.CodigoPfjDestinatario.StartsWith(tmpCodigoPfjDestinatario08));
                                        break;
                                    case "EndsWith":
                                        string tmpCodigoPfjDestinatario09 = (string) ObjectValue;

                                        query = query.Where(
                                            r => r.CodigoPfjDestinatario.EndsWith(tmpCodigoPfjDestinatario09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles CodigoPfjNF. Like CnpjCpfNF, it also accepts the two-single-quote
                    // field text, so that text feeds this loop too.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "CodigoPfjNF" ||
                                                      @e.Value.ToString() == "''")))
                    {
                        // Reads the operator and value that follow this Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        // Skips the field when fewer than two expressions follow it.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // No condition is added when the value is null or empty.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like %B% becomes Contains B on CodigoPfjNF.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpCodigoPfjNF01 = (string) ObjectValue;

                                        // Exact text equality on CodigoPfjNF.
                                        query = query.Where(r => r.CodigoPfjNF == tmpCodigoPfjNF01);
                                        break;
                                    case "!=":
                                        string tmpCodigoPfjNF02 = (string) ObjectValue;

                                        query = query.Where(r => r.CodigoPfjNF != tmpCodigoPfjNF02);
                                        break;
                                    case "Contains":
                                        string tmpCodigoPfjNF07 = (string) ObjectValue;

                                        // Contains on CodigoPfjNF.
                                        query = query.Where(r => r.CodigoPfjNF.Contains(tmpCodigoPfjNF07));
                                        break;
                                    case "StartsWith":
                                        string tmpCodigoPfjNF08 = (string) ObjectValue;

                                        query = query.Where(r => r.CodigoPfjNF.StartsWith(tmpCodigoPfjNF08));
                                        break;
                                    case "EndsWith":
                                        string tmpCodigoPfjNF09 = (string) ObjectValue;

                                        query = query.Where(r => r.CodigoPfjNF.EndsWith(tmpCodigoPfjNF09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles Complemento, the EMISSOR path of the alias. The DESTINATARIO
                    // counterpart is handled by the next loop.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "Complemento" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.COMPLEMENTO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.COMPLEMENTO")))
                    {
                        // The Field position anchors the reads of the operator and value.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        // Out-of-range triples at the end of the list are ignored.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // An empty Complemento value is skipped instead of matching blank
                                // complements.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like apto% becomes StartsWith apto; a value with
                                // only a leading % becomes EndsWith.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpComplemento01 = (string) ObjectValue;

                                        // Exact equality on Complemento text.
                                        query = query.Where(r => r.Complemento == tmpComplemento01);
                                        break;
                                    case "!=":
                                        string tmpComplemento02 = (string) ObjectValue;

                                        query = query.Where(r => r.Complemento != tmpComplemento02);
                                        break;
                                    case "Contains":
                                        string tmpComplemento07 = (string)ObjectValue;

                                        // Contains on Complemento.
                                        query = query.Where(r => r.Complemento.Contains(tmpComplemento07));
                                        break;
                                    case "StartsWith":
                                        string tmpComplemento08 = (string)ObjectValue;

                                        query = query.Where(r => r.Complemento.StartsWith(tmpComplemento08));
                                        break;
                                    case "EndsWith":
                                        string tmpComplemento09 = (string)ObjectValue;

                                        query = query.Where(r => r.Complemento.EndsWith(tmpComplemento09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles ComplementoDestinatario, matched by its short name or the
                    // DESTINATARIO form of the Complemento alias.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "ComplementoDestinatario" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.COMPLEMENTO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.COMPLEMENTO")))
                    {
                        // Looks up where this Field is so the two expressions after it can be
                        // read.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // No ComplementoDestinatario filter for an empty value.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // Like values lose every % before use. For example, %a%b% becomes
                                // Contains ab.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpComplementoDestinatario01 = (string) ObjectValue;

                                        // Exact equality on ComplementoDestinatario.
                                        query = query.Where(r => r.ComplementoDestinatario == tmpComplementoDestinatario01);
                                        break;
                                    case "!=":
                                        string tmpComplementoDestinatario02 = (string) ObjectValue;

                                        query =
                                            query.Where(
                                                r => r.ComplementoDestinatario != tmpComplementoDestinatario02);
                                        break;
                                    case "Contains":
                                        string tmpComplementoDestinatario07 = (string) ObjectValue;

                                        // Contains on ComplementoDestinatario.
                                        query =
                                            query.Where(
                                                r => r.ComplementoDestinatario.Contains(tmpComplementoDestinatario07));
                                        break;
                                    case "StartsWith":
                                        string tmpComplementoDestinatario08 = (string) ObjectValue;

                                        query =
                                            query.Where(
                                                r => r.ComplementoDestinatario.StartsWith(tmpComplementoDestinatario08));
                                        break;
                                    case "EndsWith":
                                        string tmpComplementoDestinatario09 = (string) ObjectValue;

                                        query =
                                            query.Where(
                                                r => r.ComplementoDestinatario.EndsWith(tmpComplementoDestinatario09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles DataEmissao. The alias has spaces around the colon and must match
                    // that text exactly.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "DataEmissao" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO")))
                    {
                        // Position of the DataEmissao Field in the list.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        // An operator and a value must follow; otherwise the date field is
                        // skipped.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // An empty date value adds no condition.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // Only == and != are handled for the date. Like is not rewritten
                                // here, and range operators such as < or >= fall through without
                                // any filter.
                                switch (OperatorType)
                                {
                                    case "==":
                                        // The unboxing cast only works when the value is a boxed
                                        // DateTime. A date sent as text throws
                                        // InvalidCastException.
                                        DateTime? tmpDataEmissao01 = (DateTime?) ObjectValue;

                                        // Equality compares the full DateTime, time of day
                                        // included, so a value at midnight only matches rows
                                        // stored at midnight.
                                        query = query.Where(r => r.DataEmissao == tmpDataEmissao01);
                                        break;
                                    case "!=":
                                        DateTime? tmpDataEmissao02 = (DateTime?) ObjectValue;

                                        query = query.Where(r => r.DataEmissao != tmpDataEmissao02);
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles DescMunicipio. The alias reaches the name through GEO_MUNICIPIO and
                    // has spaces around the colon.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "DescMunicipio" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.GEO_MUNICIPIO.DESC_MUNICIPIO : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_MUNICIPIO.DESC_MUNICIPIO")))
                    {
                        // Finds the DescMunicipio Field so its operator and value can be read.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // Empty municipality names add no condition.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like %sul becomes EndsWith sul on DescMunicipio.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpDescMunicipio01 = (string) ObjectValue;

                                        // Exact equality on DescMunicipio text.
                                        query = query.Where(r => r.DescMunicipio == tmpDescMunicipio01);
                                        break;
                                    case "!=":
                                        string tmpDescMunicipio02 = (string) ObjectValue;

                                        query = query.Where(r => r.DescMunicipio != tmpDescMunicipio02);
                                        break;
                                    case "Contains":
                                        string tmpDescMunicipio07 = (string) ObjectValue;

                                        // Contains on DescMunicipio.
                                        query = query.Where(r => r.DescMunicipio.Contains(tmpDescMunicipio07));
                                        break;
                                    case "StartsWith":
                                        string tmpDescMunicipio08 = (string) ObjectValue;

                                        query = query.Where(r => r.DescMunicipio.StartsWith(tmpDescMunicipio08));
                                        break;
                                    case "EndsWith":
                                        string tmpDescMunicipio09 = (string) ObjectValue;

                                        query = query.Where(r => r.DescMunicipio.EndsWith(tmpDescMunicipio09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles DescMunicipioNF. It also accepts the two-single-quote field text
                    // shared with the other NF loops and MensagemErro.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "DescMunicipioNF" ||
                                                      @e.Value.ToString() == "''")))
                    {
                        // Index of the DescMunicipioNF Field, used to read its two followers.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        // Stops the reads from going past the end of the list.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // No condition for a null or empty value.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like nov% becomes StartsWith nov on
                                // DescMunicipioNF.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpDescMunicipioNF01 = (string) ObjectValue;

                                        // Exact equality on DescMunicipioNF.
                                        query = query.Where(r => r.DescMunicipioNF == tmpDescMunicipioNF01);
                                        break;
                                    case "!=":
                                        string tmpDescMunicipioNF02 = (string) ObjectValue;

                                        query = query.Where(r => r.DescMunicipioNF != tmpDescMunicipioNF02);
                                        break;
                                    case "Contains":
                                        string tmpDescMunicipioNF07 = (string) ObjectValue;

                                        // Contains on DescMunicipioNF.
                                        query = query.Where(r => r.DescMunicipioNF.Contains(tmpDescMunicipioNF07));
                                        break;
                                    case "StartsWith":
                                        string tmpDescMunicipioNF08 = (string) ObjectValue;

                                        query = query.Where(r => r.DescMunicipioNF.StartsWith(tmpDescMunicipioNF08));
                                        break;
                                    case "EndsWith":
                                        string tmpDescMunicipioNF09 = (string) ObjectValue;

                                        query = query.Where(r => r.DescMunicipioNF.EndsWith(tmpDescMunicipioNF09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles EmailDestinatario. No EMISSOR counterpart is filtered in this
                    // method, only the DESTINATARIO path named by the alias.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" &&
                                (@e.Value.ToString() == "EmailDestinatario" ||
                                 @e.Value.ToString() ==
                                 "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.EMAIL:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.EMAIL")))
                    {
                        // Position of the EmailDestinatario Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // An empty email search adds nothing.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like %@abc becomes EndsWith @abc, which finds
                                // addresses ending in that domain text.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpEmailDestinatario01 = (string) ObjectValue;

                                        // Exact equality on the stored email text, with no case
                                        // folding in this code.
                                        query = query.Where(r => r.EmailDestinatario == tmpEmailDestinatario01);
                                        break;
                                    case "!=":
                                        string tmpEmailDestinatario02 = (string) ObjectValue;

                                        query = query.Where(r => r.EmailDestinatario != tmpEmailDestinatario02);
                                        break;
                                    case "Contains":
                                        string tmpEmailDestinatario07 = (string) ObjectValue;

                                        // Contains on EmailDestinatario.
                                        query = query.Where(r => r.EmailDestinatario.Contains(tmpEmailDestinatario07));
                                        break;
                                    case "StartsWith":
                                        string tmpEmailDestinatario08 = (string) ObjectValue;

                                        query =
                                            query.Where(r => r.EmailDestinatario.StartsWith(tmpEmailDestinatario08));
                                        break;
                                    case "EndsWith":
                                        string tmpEmailDestinatario09 = (string) ObjectValue;

                                        query = query.Where(r => r.EmailDestinatario.EndsWith(tmpEmailDestinatario09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles IdPfj, a numeric property, so the Like rewrite used for text is not
                    // applied.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "IdPfj" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.ID_PFJ : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_PFJ")))
                    {
                        // Finds the IdPfj Field so its operator and value can be read.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        // Needs two more expressions after the Field, or IdPfj is left unfiltered.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // An empty value skips the triple before any cast is tried.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;

                                // Numeric fields take the full comparison set. A Like or Contains
                                // sent for IdPfj falls through without a filter.
                                switch (OperatorType)
                                {
                                    case "==":
                                        // Unboxing to int? works only for a boxed int. A boxed
                                        // long 5L or the text 5 throws InvalidCastException.
                                        int? tmpIdPfj01 = (int?) ObjectValue;

                                        query = query.Where(r => r.IdPfj == tmpIdPfj01);
                                        break;
                                    case "!=":
                                        int? tmpIdPfj02 = (int?) ObjectValue;

                                        query = query.Where(r => r.IdPfj != tmpIdPfj02);
                                        break;
                                    case "<":
                                        int? tmpIdPfj03 = (int?) ObjectValue;

                                        // A lifted comparison: in C#, a null IdPfj on a row gives
                                        // false for <, so such rows are left out.
                                        query = query.Where(r => r.IdPfj < tmpIdPfj03);
                                        break;
                                    case "<=":
                                        int? tmpIdPfj04 = (int?) ObjectValue;

                                        query = query.Where(r => r.IdPfj <= tmpIdPfj04);
                                        break;
                                    case ">":
                                        int? tmpIdPfj05 = (int?) ObjectValue;

                                        // For example, > with value 100 keeps rows whose IdPfj is
                                        // 101 or more.
                                        query = query.Where(r => r.IdPfj > tmpIdPfj05);
                                        break;
                                    case ">=":
                                        int? tmpIdPfj06 = (int?) ObjectValue;

                                        query = query.Where(r => r.IdPfj >= tmpIdPfj06);
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles InscrEstadualDestinatario, filtered as text.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "InscrEstadualDestinatario" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.INSCR_ESTADUAL:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.INSCR_ESTADUAL")))
                    {
                        // Position of the InscrEstadualDestinatario Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        // Guards the reads of the operator and value.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // No filter for an empty value.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like 12% becomes StartsWith 12 on
                                // InscrEstadualDestinatario.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpInscrEstadualDestinatario01 = (string) ObjectValue;

                                        // Exact text equality.
                                        query =
                                            query.Where(
                                                r => r.InscrEstadualDestinatario == tmpInscrEstadualDestinatario01);
                                        break;
                                    case "!=":
                                        string tmpInscrEstadualDestinatario02 = (string) ObjectValue;

                                        query =
                                            query.Where(
                                                r => r.InscrEstadualDestinatario != tmpInscrEstadualDestinatario02);
                                        break;
                                    case "Contains":
                                        string tmpInscrEstadualDestinatario07 = (string) ObjectValue;

                                        // Contains on InscrEstadualDestinatario.
                                        query =
                                            query.Where(
                                                r => r.InscrEstadualDestinatario.Contains(tmpInscrEstadualDestinatario07));
                                        break;
                                    case "StartsWith":
                                        string tmpInscrEstadualDestinatario08 = (string) ObjectValue;

                                        query =
                                            query.Where(
                                                r =>
                                                    r.InscrEstadualDestinatario.StartsWith(
                                                        tmpInscrEstadualDestinatario08));
                                        break;
                                    case "EndsWith":
                                        string tmpInscrEstadualDestinatario09 = (string) ObjectValue;

                                        query =
                                            query.Where(
                                                r => r.InscrEstadualDestinatario.EndsWith(tmpInscrEstadualDestinatario09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles Logradouro on the EMISSOR path; LogradouroDestinatario follows with
                    // the DESTINATARIO path.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "Logradouro" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.LOGRADOURO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.LOGRADOURO")))
                    {
                        // Finds the Logradouro Field so the operator and value after it can be
                        // read.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // An empty Logradouro value adds nothing.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like %abc% becomes Contains abc on Logradouro.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpLogradouro01 = (string) ObjectValue;

                                        // Exact equality on Logradouro text.
                                        query = query.Where(r => r.Logradouro == tmpLogradouro01);
                                        break;
                                    case "!=":
                                        string tmpLogradouro02 = (string) ObjectValue;

                                        query = query.Where(r => r.Logradouro != tmpLogradouro02);
                                        break;
                                    case "Contains":
                                        string tmpLogradouro07 = (string)ObjectValue;

                                        // Contains on Logradouro.
                                        query = query.Where(r => r.Logradouro.Contains(tmpLogradouro07));
                                        break;
                                    case "StartsWith":
                                        string tmpLogradouro08 = (string)ObjectValue;

                                        query = query.Where(r => r.Logradouro.StartsWith(tmpLogradouro08));
                                        break;
                                    case "EndsWith":
                                        string tmpLogradouro09 = (string)ObjectValue;

                                        query = query.Where(r => r.Logradouro.EndsWith(tmpLogradouro09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles LogradouroDestinatario.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "LogradouroDestinatario" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.LOGRADOURO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.LOGRADOURO")))
                    {
                        // Index of the matched Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // No condition for an empty value.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like abc becomes StartsWith abc, because a value
                                // without % takes the final branch.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpLogradouroDestinatario01 = (string) ObjectValue;

                                        // Exact equality on LogradouroDestinatario.
                                        query = query.Where(r => r.LogradouroDestinatario == tmpLogradouroDestinatario01);
                                        break;
                                    case "!=":
                                        string tmpLogradouroDestinatario02 = (string) ObjectValue;

                                        query = query.Where(r => r.LogradouroDestinatario != tmpLogradouroDestinatario02);
                                        break;
                                    case "Contains":
                                        string tmpLogradouroDestinatario07 = (string) ObjectValue;

                                        // Contains on LogradouroDestinatario.
                                        query =
                                            query.Where(r => r.LogradouroDestinatario.Contains(tmpLogradouroDestinatario07));
                                        break;
                                    case "StartsWith":
                                        string tmpLogradouroDestinatario08 = (string) ObjectValue;

                                        query =
                                            query.Where(r => r.LogradouroDestinatario.StartsWith(tmpLogradouroDestinatario08));
                                        break;
                                    case "EndsWith":
                                        string tmpLogradouroDestinatario09 = (string) ObjectValue;

                                        query = query.Where(r => r.LogradouroDestinatario.EndsWith(tmpLogradouroDestinatario09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles LxStatusNfe. This alias is wrapped in parentheses and has double
                    // spaces around the question mark; only that exact text, or the short name,
                    // matches.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "LxStatusNfe" ||
                                                      @e.Value.ToString() ==
                                                      "(LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?  LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE)")))
                    {
                        // Position of the LxStatusNfe Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        // Requires the operator and value slots after the Field.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // An empty status value is skipped before the cast.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;

                                // Numeric comparisons only; Like is not rewritten for this
                                // short-valued field.
                                switch (OperatorType)
                                {
                                    case "==":
                                        // Unboxing to short? requires a boxed short. A boxed int
                                        // such as 100 throws InvalidCastException even though it
                                        // would fit.
                                        short? tmpLxStatusNfe01 = (short?) ObjectValue;

                                        query = query.Where(r => r.LxStatusNfe == tmpLxStatusNfe01);
                                        break;
                                    case "!=":
                                        short? tmpLxStatusNfe02 = (short?) ObjectValue;

                                        query = query.Where(r => r.LxStatusNfe != tmpLxStatusNfe02);
                                        break;
                                    case "<":
                                        short? tmpLxStatusNfe03 = (short?) ObjectValue;

                                        // A lifted comparison, so rows with a null status are not
                                        // kept by < in C#.
                                        query = query.Where(r => r.LxStatusNfe < tmpLxStatusNfe03);
                                        break;
                                    case "<=":
                                        short? tmpLxStatusNfe04 = (short?) ObjectValue;

                                        query = query.Where(r => r.LxStatusNfe <= tmpLxStatusNfe04);
                                        break;
                                    case ">":
                                        short? tmpLxStatusNfe05 = (short?) ObjectValue;

                                        // For example, > with value 100 keeps statuses from 101
                                        // up.
                                        query = query.Where(r => r.LxStatusNfe > tmpLxStatusNfe05);
                                        break;
                                    case ">=":
                                        short? tmpLxStatusNfe06 = (short?) ObjectValue;

                                        query = query.Where(r => r.LxStatusNfe >= tmpLxStatusNfe06);
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles LxTipoLogradouro, a byte-valued property, on the EMISSOR path.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "LxTipoLogradouro" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.LX_TIPO_LOGRADOURO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.LX_TIPO_LOGRADOURO")))
                    {
                        // Finds the Field so the two expressions after it can be read.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // No filter for an empty value.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;

                                // Only numeric comparisons are handled; any other operator adds
                                // nothing.
                                switch (OperatorType)
                                {
                                    case "==":
                                        // The value must be a boxed byte. A boxed int 3 throws
                                        // InvalidCastException on this unboxing.
                                        byte? tmpLxTipoLogradouro01 = (byte?) ObjectValue;

                                        query = query.Where(r => r.LxTipoLogradouro == tmpLxTipoLogradouro01);
                                        break;
                                    case "!=":
                                        byte? tmpLxTipoLogradouro02 = (byte?) ObjectValue;

                                        query = query.Where(r => r.LxTipoLogradouro != tmpLxTipoLogradouro02);
                                        break;
                                    case "<":
                                        byte? tmpLxTipoLogradouro03 = (byte?) ObjectValue;

                                        // For example, < with value 5 keeps types 0 through 4;
                                        // rows with a null type are excluded under lifted C#
                                        // comparison.
                                        query = query.Where(r => r.LxTipoLogradouro < tmpLxTipoLogradouro03);
                                        break;
                                    case "<=":
                                        byte? tmpLxTipoLogradouro04 = (byte?) ObjectValue;

                                        query = query.Where(r => r.LxTipoLogradouro <= tmpLxTipoLogradouro04);
                                        break;
                                    case ">":
                                        byte? tmpLxTipoLogradouro05 = (byte?) ObjectValue;

                                        query = query.Where(r => r.LxTipoLogradouro > tmpLxTipoLogradouro05);
                                        break;
                                    case ">=":
                                        byte? tmpLxTipoLogradouro06 = (byte?) ObjectValue;

                                        query = query.Where(r => r.LxTipoLogradouro >= tmpLxTipoLogradouro06);
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles LxTipoLogradouroDestinatario, the DESTINATARIO counterpart, also
                    // byte-valued.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "LxTipoLogradouroDestinatario" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.LX_TIPO_LOGRADOURO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.LX_TIPO_LOGRADOURO")))
                    {
                        // Index of the matched Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        // Skips the field when the list ends too soon.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // No condition for an empty value.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;

                                // Numeric comparisons only.
                                switch (OperatorType)
                                {
                                    case "==":
                                        // Unboxing requires a boxed byte, as for the EMISSOR
                                        // field.
                                        byte? tmpLxTipoLogradouroDestinatario01 = (byte?) ObjectValue;

                                        query =
                                            query.Where(
                                                r => r.LxTipoLogradouroDestinatario == tmpLxTipoLogradouroDestinatario01);
                                        break;
                                    case "!=":
                                        byte? tmpLxTipoLogradouroDestinatario02 = (byte?) ObjectValue;

                                        query =
                                            query.Where(
                                                r => r.LxTipoLogradouroDestinatario != tmpLxTipoLogradouroDestinatario02);
                                        break;
                                    case "<":
                                        byte? tmpLxTipoLogradouroDestinatario03 = (byte?) ObjectValue;

                                        query = query.Where(r => r.LxTipoLogradouroDestinatario < tmpLxTipoLogradouroDestinatario03);
                                        break;
                                    case "<=":
                                        byte? tmpLxTipoLogradouroDestinatario04 = (byte?) ObjectValue;

                                        query = query.Where(r => r.LxTipoLogradouroDestinatario <= tmpLxTipoLogradouroDestinatario04);
                                        break;
                                    case ">":
                                        byte? tmpLxTipoLogradouroDestinatario05 = (byte?) ObjectValue;

                                        query = query.Where(r => r.LxTipoLogradouroDestinatario > tmpLxTipoLogradouroDestinatario05);
                                        break;
                                    case ">=":
                                        byte? tmpLxTipoLogradouroDestinatario06 = (byte?) ObjectValue;

                                        // For example, >= with value 2 keeps types 2 through 255.
                                        query = query.Where(r => r.LxTipoLogradouroDestinatario >= tmpLxTipoLogradouroDestinatario06);
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles MensagemErro. It also accepts the two-single-quote field text, which
                    // the NF loops accept as well.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "MensagemErro" ||
                                                      @e.Value.ToString() == "''")))
                    {
                        // Position of the MensagemErro Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        // Guards against reading past the end of the list.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // An empty message search adds nothing.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like %falha% becomes Contains falha on
                                // MensagemErro.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpMensagemErro01 = (string) ObjectValue;

                                        // Exact equality on the message text.
                                        query = query.Where(r => r.MensagemErro == tmpMensagemErro01);
                                        break;
                                    case "!=":
                                        string tmpMensagemErro02 = (string) ObjectValue;

                                        query = query.Where(r => r.MensagemErro != tmpMensagemErro02);
                                        break;
                                    case "Contains":
                                        string tmpMensagemErro07 = (string) ObjectValue;

                                        // Contains on MensagemErro, the usual way to search inside
                                        // a longer message.
                                        query = query.Where(r => r.MensagemErro.Contains(tmpMensagemErro07));
                                        break;
                                    case "StartsWith":
                                        string tmpMensagemErro08 = (string) ObjectValue;

                                        query = query.Where(r => r.MensagemErro.StartsWith(tmpMensagemErro08));
                                        break;
                                    case "EndsWith":
                                        string tmpMensagemErro09 = (string) ObjectValue;

                                        query = query.Where(r => r.MensagemErro.EndsWith(tmpMensagemErro09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles Municipio on the EMISSOR path. It is a separate property from
                    // DescMunicipio, which the alias reaches through GEO_MUNICIPIO.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "Municipio" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.MUNICIPIO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.MUNICIPIO")))
                    {
                        // Finds the Municipio Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // No filter for an empty value.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like sao% becomes StartsWith sao on Municipio.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpMunicipio01 = (string) ObjectValue;

                                        // Exact equality on Municipio text.
                                        query = query.Where(r => r.Municipio == tmpMunicipio01);
                                        break;
                                    case "!=":
                                        string tmpMunicipio02 = (string) ObjectValue;

                                        query = query.Where(r => r.Municipio != tmpMunicipio02);
                                        break;
                                    case "Contains":
                                        string tmpMunicipio07 = (string)ObjectValue;

                                        // Contains on Municipio.
                                        query = query.Where(r => r.Municipio.Contains(tmpMunicipio07));
                                        break;
                                    case "StartsWith":
                                        string tmpMunicipio08 = (string)ObjectValue;

                                        query = query.Where(r => r.Municipio.StartsWith(tmpMunicipio08));
                                        break;
                                    case "EndsWith":
                                        string tmpMunicipio09 = (string)ObjectValue;

                                        query = query.Where(r => r.Municipio.EndsWith(tmpMunicipio09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles MunicipioDestinatario.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "MunicipioDestinatario" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.MUNICIPIO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.MUNICIPIO")))
                    {
                        // Position of the matched Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // Empty values are skipped.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like %dois becomes EndsWith dois on
                                // MunicipioDestinatario.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpMunicipioDestinatario01 = (string) ObjectValue;

                                        // Exact equality on MunicipioDestinatario.
                                        query = query.Where(r => r.MunicipioDestinatario == tmpMunicipioDestinatario01);
                                        break;
                                    case "!=":
                                        string tmpMunicipioDestinatario02 = (string) ObjectValue;

                                        query = query.Where(r => r.MunicipioDestinatario != tmpMunicipioDestinatario02);
                                        break;
                                    case "Contains":
                                        string tmpMunicipioDestinatario07 = (string) ObjectValue;

                                        // Contains on MunicipioDestinatario.
                                        query = query.Where(r => r.MunicipioDestinatario.Contains(tmpMunicipioDestinatario07));
                                        break;
                                    case "StartsWith":
                                        string tmpMunicipioDestinatario08 = (string) ObjectValue;

                                        query = query.Where(r => r.MunicipioDestinatario.StartsWith(tmpMunicipioDestinatario08));
                                        break;
                                    case "EndsWith":
                                        string tmpMunicipioDestinatario09 = (string) ObjectValue;

                                        query = query.Where(r => r.MunicipioDestinatario.EndsWith(tmpMunicipioDestinatario09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles NfDanfeChave, filtered as text. The alias reads the key from the
                    // note itself, not from a party, and has spaces around the colon.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "NfDanfeChave" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE")))
                    {
                        // Finds the NfDanfeChave Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        // Needs the operator and value slots after the Field.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // An empty key value adds nothing.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like %1234 becomes EndsWith 1234, which finds keys
                                // by their final digits.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpNfDanfeChave01 = (string) ObjectValue;

                                        // Exact equality on the full key text.
                                        query = query.Where(r => r.NfDanfeChave == tmpNfDanfeChave01);
                                        break;
                                    case "!=":
                                        string tmpNfDanfeChave02 = (string) ObjectValue;

                                        query = query.Where(r => r.NfDanfeChave != tmpNfDanfeChave02);
                                        break;
                                    case "Contains":
                                        string tmpNfDanfeChave07 = (string) ObjectValue;

                                        // Contains on NfDanfeChave.
                                        query = query.Where(r => r.NfDanfeChave.Contains(tmpNfDanfeChave07));
                                        break;
                                    case "StartsWith":
                                        string tmpNfDanfeChave08 = (string) ObjectValue;

                                        query = query.Where(r => r.NfDanfeChave.StartsWith(tmpNfDanfeChave08));
                                        break;
                                    case "EndsWith":
                                        string tmpNfDanfeChave09 = (string) ObjectValue;

                                        query = query.Where(r => r.NfDanfeChave.EndsWith(tmpNfDanfeChave09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles NfSerie, filtered as text even though series are usually numeric, so
                    // the value must be sent as a string.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "NfSerie" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.NF_SERIE : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE")))
                    {
                        // Position of the NfSerie Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // No filter for an empty series.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like 1% becomes StartsWith 1 on NfSerie.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpNfSerie01 = (string) ObjectValue;

                                        // Exact text equality. A series stored as 001 does not
                                        // equal the value 1.
                                        query = query.Where(r => r.NfSerie == tmpNfSerie01);
                                        break;
                                    case "!=":
                                        string tmpNfSerie02 = (string) ObjectValue;

                                        query = query.Where(r => r.NfSerie != tmpNfSerie02);
                                        break;
                                    case "Contains":
                                        string tmpNfSerie07 = (string) ObjectValue;

                                        // Contains on NfSerie.
                                        query = query.Where(r => r.NfSerie.Contains(tmpNfSerie07));
                                        break;
                                    case "StartsWith":
                                        string tmpNfSerie08 = (string) ObjectValue;

                                        query = query.Where(r => r.NfSerie.StartsWith(tmpNfSerie08));
                                        break;
                                    case "EndsWith":
                                        string tmpNfSerie09 = (string) ObjectValue;

                                        query = query.Where(r => r.NfSerie.EndsWith(tmpNfSerie09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles NomeFantasiaApelido on the EMISSOR path.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "NomeFantasiaApelido" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.NOME_FANTASIA_APELIDO : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.NOME_FANTASIA_APELIDO")))
                    {
                        // Finds the NomeFantasiaApelido Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // No filter for an empty value.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like %abc% becomes Contains abc.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpNomeFantasiaApelido01 = (string) ObjectValue;

                                        // Exact equality on NomeFantasiaApelido.
                                        query = query.Where(r => r.NomeFantasiaApelido == tmpNomeFantasiaApelido01);
                                        break;
                                    case "!=":
                                        string tmpNomeFantasiaApelido02 = (string) ObjectValue;

                                        query = query.Where(r => r.NomeFantasiaApelido != tmpNomeFantasiaApelido02);
                                        break;
                                    case "Contains":
                                        string tmpNomeFantasiaApelido07 = (string) ObjectValue;

                                        // Contains on NomeFantasiaApelido.
                                        query = query.Where(r => r.NomeFantasiaApelido.Contains(tmpNomeFantasiaApelido07));
                                        break;
                                    case "StartsWith":
                                        string tmpNomeFantasiaApelido08 = (string) ObjectValue;

                                        query = query.Where(r => r.NomeFantasiaApelido.StartsWith(tmpNomeFantasiaApelido08));
                                        break;
                                    case "EndsWith":
                                        string tmpNomeFantasiaApelido09 = (string) ObjectValue;

                                        query = query.Where(r => r.NomeFantasiaApelido.EndsWith(tmpNomeFantasiaApelido09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles NomeFantasiaApelidoDestinatario. The same alias text is also matched
                    // by the NomeFantasiaApelidoDestinatarioNF loop, so a triple sent under the
                    // alias narrows both properties.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "NomeFantasiaApelidoDestinatario" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.NOME_FANTASIA_APELIDO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.NOME_FANTASIA_APELIDO")))
                    {
                        // Index of the matched Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        // Guards the reads after the Field.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // Empty values add no condition.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like xyz% becomes StartsWith xyz.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpNomeFantasiaApelidoDestinatario01 = (string) ObjectValue;

                                        // Exact equality on NomeFantasiaApelidoDestinatario.
                                        query =
                                            query.Where(
                                                r => r.NomeFantasiaApelidoDestinatario == tmpNomeFantasiaApelidoDestinatario01);
                                        break;
                                    case "!=":
                                        string tmpNomeFantasiaApelidoDestinatario02 = (string) ObjectValue;

                                        query =
                                            query.Where(
                                                r => r.NomeFantasiaApelidoDestinatario != tmpNomeFantasiaApelidoDestinatario02);
                                        break;
                                    case "Contains":
                                        string tmpNomeFantasiaApelidoDestinatario07 = (string) ObjectValue;

                                        // Contains on NomeFantasiaApelidoDestinatario.
                                        query =
                                            query.Where(
                                                r => r.NomeFantasiaApelidoDestinatario.Contains(tmpNomeFantasiaApelidoDestinatario07));
                                        break;
                                    case "StartsWith":
                                        string tmpNomeFantasiaApelidoDestinatario08 = (string) ObjectValue;

                                        query =
                                            query.Where(
                                                r =>
                                                    r.NomeFantasiaApelidoDestinatario.StartsWith(
                                                        tmpNomeFantasiaApelidoDestinatario08));
                                        break;
                                    case "EndsWith":
                                        string tmpNomeFantasiaApelidoDestinatario09 = (string) ObjectValue;

                                        query =
                                            query.Where(
                                                r => r.NomeFantasiaApelidoDestinatario.EndsWith(tmpNomeFantasiaApelidoDestinatario09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles NomeFantasiaApelidoNF. It also accepts the two-single-quote field
                    // text shared by the other NF loops.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "NomeFantasiaApelidoNF" ||
                                                      @e.Value.ToString() == "''")))
                    {
                        // Position of the Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // No filter for an empty value.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like %xyz becomes EndsWith xyz.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpNomeFantasiaApelidoNF01 = (string) ObjectValue;

                                        // Exact equality on NomeFantasiaApelidoNF.
                                        query = query.Where(r => r.NomeFantasiaApelidoNF == tmpNomeFantasiaApelidoNF01);
                                        break;
                                    case "!=":
                                        string tmpNomeFantasiaApelidoNF02 = (string) ObjectValue;

                                        query = query.Where(r => r.NomeFantasiaApelidoNF != tmpNomeFantasiaApelidoNF02);
                                        break;
                                    case "Contains":
                                        string tmpNomeFantasiaApelidoNF07 = (string) ObjectValue;

                                        // Contains on NomeFantasiaApelidoNF.
                                        query =
                                            query.Where(r => r.NomeFantasiaApelidoNF.Contains(tmpNomeFantasiaApelidoNF07));
                                        break;
                                    case "StartsWith":
                                        string tmpNomeFantasiaApelidoNF08 = (string) ObjectValue;

                                        query =
                                            query.Where(r => r.NomeFantasiaApelidoNF.StartsWith(tmpNomeFantasiaApelidoNF08));
                                        break;
                                    case "EndsWith":
                                        string tmpNomeFantasiaApelidoNF09 = (string) ObjectValue;

                                        query =
                                            query.Where(r => r.NomeFantasiaApelidoNF.EndsWith(tmpNomeFantasiaApelidoNF09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles Numero, the address number on the EMISSOR path, filtered as text.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "Numero" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.NUMERO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.NUMERO")))
                    {
                        // Finds the Numero Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // Empty values are skipped.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like 12% becomes StartsWith 12, so numbers such as
                                // 12, 120 and 12A all match.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpNumero01 = (string) ObjectValue;

                                        // Exact equality on the Numero text.
                                        query = query.Where(r => r.Numero == tmpNumero01);
                                        break;
                                    case "!=":
                                        string tmpNumero02 = (string) ObjectValue;

                                        query = query.Where(r => r.Numero != tmpNumero02);
                                        break;
                                    case "Contains":
                                        string tmpNumero07 = (string)ObjectValue;

                                        // Contains on Numero.
                                        query = query.Where(r => r.Numero.Contains(tmpNumero07));
                                        break;
                                    case "StartsWith":
                                        string tmpNumero08 = (string)ObjectValue;

                                        query = query.Where(r => r.Numero.StartsWith(tmpNumero08));
                                        break;
                                    case "EndsWith":
                                        string tmpNumero09 = (string)ObjectValue;

                                        query = query.Where(r => r.Numero.EndsWith(tmpNumero09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles NumeroDestinatario, the DESTINATARIO counterpart of Numero.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "NumeroDestinatario" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.NUMERO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.NUMERO")))
                    {
                        // Index of the matched Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // No condition for an empty value.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like %A becomes EndsWith A on NumeroDestinatario.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpNumeroDestinatario01 = (string) ObjectValue;

                                        // Exact equality on NumeroDestinatario.
                                        query = query.Where(r => r.NumeroDestinatario == tmpNumeroDestinatario01);
                                        break;
                                    case "!=":
                                        string tmpNumeroDestinatario02 = (string) ObjectValue;

                                        query = query.Where(r => r.NumeroDestinatario != tmpNumeroDestinatario02);
                                        break;
                                    case "Contains":
                                        string tmpNumeroDestinatario07 = (string) ObjectValue;

                                        // Contains on NumeroDestinatario.
                                        query = query.Where(r => r.NumeroDestinatario.Contains(tmpNumeroDestinatario07));
                                        break;
                                    case "StartsWith":
                                        string tmpNumeroDestinatario08 = (string) ObjectValue;

                                        query =
                                            query.Where(r => r.NumeroDestinatario.StartsWith(tmpNumeroDestinatario08));
                                        break;
                                    case "EndsWith":
                                        string tmpNumeroDestinatario09 = (string) ObjectValue;

                                        query = query.Where(r => r.NumeroDestinatario.EndsWith(tmpNumeroDestinatario09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles PaisDestinatario. No EMISSOR country is filtered in this method.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "PaisDestinatario" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.PAIS:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.PAIS")))
                    {
                        // Position of the matched Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // No filter for an empty value.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like bra% becomes StartsWith bra on
                                // PaisDestinatario.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpPaisDestinatario01 = (string) ObjectValue;

                                        // Exact equality on PaisDestinatario.
                                        query = query.Where(r => r.PaisDestinatario == tmpPaisDestinatario01);
                                        break;
                                    case "!=":
                                        string tmpPaisDestinatario02 = (string) ObjectValue;

                                        query = query.Where(r => r.PaisDestinatario != tmpPaisDestinatario02);
                                        break;
                                    case "Contains":
                                        string tmpPaisDestinatario07 = (string) ObjectValue;

                                        // Contains on PaisDestinatario.
                                        query = query.Where(r => r.PaisDestinatario.Contains(tmpPaisDestinatario07));
                                        break;
                                    case "StartsWith":
                                        string tmpPaisDestinatario08 = (string) ObjectValue;

                                        query = query.Where(r => r.PaisDestinatario.StartsWith(tmpPaisDestinatario08));
                                        break;
                                    case "EndsWith":
                                        string tmpPaisDestinatario09 = (string) ObjectValue;

                                        query = query.Where(r => r.PaisDestinatario.EndsWith(tmpPaisDestinatario09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles RazaoSocialNomeCompleto on the EMISSOR path. Its alias has spaces
                    // around the colon.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "RazaoSocialNomeCompleto" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO")))
                    {
                        // Finds the Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // No filter for an empty value.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like %ltda becomes EndsWith ltda on
                                // RazaoSocialNomeCompleto.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpRazaoSocialNomeCompleto01 = (string) ObjectValue;

                                        // Exact equality on RazaoSocialNomeCompleto.
                                        query = query.Where(r => r.RazaoSocialNomeCompleto == tmpRazaoSocialNomeCompleto01);
                                        break;
                                    case "!=":
                                        string tmpRazaoSocialNomeCompleto02 = (string) ObjectValue;

                                        query = query.Where(r => r.RazaoSocialNomeCompleto != tmpRazaoSocialNomeCompleto02);
                                        break;
                                    case "Contains":
                                        string tmpRazaoSocialNomeCompleto07 = (string) ObjectValue;

                                        // Contains on RazaoSocialNomeCompleto.
                                        query =
                                            query.Where(r => r.RazaoSocialNomeCompleto.Contains(tmpRazaoSocialNomeCompleto07));
                                        break;
                                    case "StartsWith":
                                        string tmpRazaoSocialNomeCompleto08 = (string) ObjectValue;

                                        query =
                                            query.Where(r => r.RazaoSocialNomeCompleto.StartsWith(tmpRazaoSocialNomeCompleto08));
                                        break;
                                    case "EndsWith":
                                        string tmpRazaoSocialNomeCompleto09 = (string) ObjectValue;

                                        query =
                                            query.Where(r => r.RazaoSocialNomeCompleto.EndsWith(tmpRazaoSocialNomeCompleto09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles RazaoSocialNomeCompletoDestinatario. The
                    // RazaoSocialNomeCompletoDestinatarioNF loop matches the same alias text, so a
                    // triple under that alias narrows both properties.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "RazaoSocialNomeCompletoDestinatario" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO")))
                    {
                        // Index of the matched Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        // Guards the reads of the operator and value.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // Empty values add nothing.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like %abc% becomes Contains abc.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpRazaoSocialNomeCompletoDestinatario01 = (string) ObjectValue;

                                        // Exact equality on RazaoSocialNomeCompletoDestinatario.
                                        query =
                                            query.Where(
                                                r =>
                                                    r.RazaoSocialNomeCompletoDestinatario ==
                                                    tmpRazaoSocialNomeCompletoDestinatario01);
                                        break;
                                    case "!=":
                                        string tmpRazaoSocialNomeCompletoDestinatario02 = (string) ObjectValue;

                                        query =
                                            query.Where(
                                                r =>
                                                    r.RazaoSocialNomeCompletoDestinatario !=
                                                    tmpRazaoSocialNomeCompletoDestinatario02);
                                        break;
                                    case "Contains":
                                        string tmpRazaoSocialNomeCompletoDestinatario07 = (string) ObjectValue;

                                        // Contains on RazaoSocialNomeCompletoDestinatario.
                                        query =
                                            query.Where(
                                                r =>
                                                    r.RazaoSocialNomeCompletoDestinatario.Contains(
                                                        tmpRazaoSocialNomeCompletoDestinatario07));
                                        break;
                                    case "StartsWith":
                                        string tmpRazaoSocialNomeCompletoDestinatario08 = (string) ObjectValue;

                                        query =
                                            query.Where(
                                                r =>
                                                    r.RazaoSocialNomeCompletoDestinatario.StartsWith(
                                                        tmpRazaoSocialNomeCompletoDestinatario08));
                                        break;
                                    case "EndsWith":
                                        string tmpRazaoSocialNomeCompletoDestinatario09 = (string) ObjectValue;

                                        query =
                                            query.Where(
                                                r =>
                                                    r.RazaoSocialNomeCompletoDestinatario.EndsWith(
                                                        tmpRazaoSocialNomeCompletoDestinatario09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles RazaoSocialNomeCompletoNF. It also accepts the two-single-quote
                    // field text shared by the other NF loops and MensagemErro.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "RazaoSocialNomeCompletoNF" ||
                                                      @e.Value.ToString() == "''")))
                    {
                        // Position of the Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // No filter for an empty value.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like abc% becomes StartsWith abc.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpRazaoSocialNomeCompletoNF01 = (string) ObjectValue;

                                        // Exact equality on RazaoSocialNomeCompletoNF.
                                        query =
                                            query.Where(r => r.RazaoSocialNomeCompletoNF == tmpRazaoSocialNomeCompletoNF01);
                                        break;
                                    case "!=":
                                        string tmpRazaoSocialNomeCompletoNF02 = (string) ObjectValue;

                                        query =
                                            query.Where(r => r.RazaoSocialNomeCompletoNF != tmpRazaoSocialNomeCompletoNF02);
                                        break;
                                    case "Contains":
                                        string tmpRazaoSocialNomeCompletoNF07 = (string) ObjectValue;

                                        // Contains on RazaoSocialNomeCompletoNF.
                                        query =
                                            query.Where(r => r.RazaoSocialNomeCompletoNF.Contains(tmpRazaoSocialNomeCompletoNF07));
                                        break;
                                    case "StartsWith":
                                        string tmpRazaoSocialNomeCompletoNF08 = (string) ObjectValue;

                                        query =
                                            query.Where(r => r.RazaoSocialNomeCompletoNF.StartsWith(tmpRazaoSocialNomeCompletoNF08));
                                        break;
                                    case "EndsWith":
                                        string tmpRazaoSocialNomeCompletoNF09 = (string) ObjectValue;

                                        query =
                                            query.Where(r => r.RazaoSocialNomeCompletoNF.EndsWith(tmpRazaoSocialNomeCompletoNF09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles SiglaUf. The alias reaches it through GEO_UNIDADE_FEDERACAO and has
                    // spaces around the colon. Uf, handled further down, is a separate property.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "SiglaUf" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.GEO_UNIDADE_FEDERACAO.SIGLA_UF : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_UNIDADE_FEDERACAO.SIGLA_UF")))
                    {
                        // Finds the SiglaUf Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // No filter for an empty value.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like s% becomes StartsWith s on SiglaUf.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpSiglaUf01 = (string) ObjectValue;

                                        // Exact equality, case included, on the SiglaUf text.
                                        query = query.Where(r => r.SiglaUf == tmpSiglaUf01);
                                        break;
                                    case "!=":
                                        string tmpSiglaUf02 = (string) ObjectValue;

                                        query = query.Where(r => r.SiglaUf != tmpSiglaUf02);
                                        break;
                                    case "Contains":
                                        string tmpSiglaUf07 = (string) ObjectValue;

                                        // Contains on SiglaUf.
                                        query = query.Where(r => r.SiglaUf.Contains(tmpSiglaUf07));
                                        break;
                                    case "StartsWith":
                                        string tmpSiglaUf08 = (string) ObjectValue;

                                        query = query.Where(r => r.SiglaUf.StartsWith(tmpSiglaUf08));
                                        break;
                                    case "EndsWith":
                                        string tmpSiglaUf09 = (string) ObjectValue;

                                        query = query.Where(r => r.SiglaUf.EndsWith(tmpSiglaUf09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles SiglaUfNF. It also accepts the two-single-quote field text shared
                    // with the other NF loops.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "SiglaUfNF" ||
                                                      @e.Value.ToString() == "''")))
                    {
                        // Position of the Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // No condition for an empty value.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like %p becomes EndsWith p on SiglaUfNF.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpSiglaUfNF01 = (string) ObjectValue;

                                        // Exact equality on SiglaUfNF.
                                        query = query.Where(r => r.SiglaUfNF == tmpSiglaUfNF01);
                                        break;
                                    case "!=":
                                        string tmpSiglaUfNF02 = (string) ObjectValue;

                                        query = query.Where(r => r.SiglaUfNF != tmpSiglaUfNF02);
                                        break;
                                    case "Contains":
                                        string tmpSiglaUfNF07 = (string) ObjectValue;

                                        // Contains on SiglaUfNF.
                                        query = query.Where(r => r.SiglaUfNF.Contains(tmpSiglaUfNF07));
                                        break;
                                    case "StartsWith":
                                        string tmpSiglaUfNF08 = (string) ObjectValue;

                                        query = query.Where(r => r.SiglaUfNF.StartsWith(tmpSiglaUfNF08));
                                        break;
                                    case "EndsWith":
                                        string tmpSiglaUfNF09 = (string) ObjectValue;

                                        query = query.Where(r => r.SiglaUfNF.EndsWith(tmpSiglaUfNF09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles Uf on the EMISSOR path. Its alias reads a UF column directly, not
                    // through GEO_UNIDADE_FEDERACAO as SiglaUf does.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "Uf" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.UF:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.UF")))
                    {
                        // Finds the Uf Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // No filter for an empty value.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like %s% becomes Contains s on Uf.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpUf01 = (string) ObjectValue;

                                        // Exact equality on Uf.
                                        query = query.Where(r => r.Uf == tmpUf01);
                                        break;
                                    case "!=":
                                        string tmpUf02 = (string) ObjectValue;

                                        query = query.Where(r => r.Uf != tmpUf02);
                                        break;
                                    case "Contains":
                                        string tmpUf07 = (string)ObjectValue;

                                        // Contains on Uf.
                                        query = query.Where(r => r.Uf.Contains(tmpUf07));
                                        break;
                                    case "StartsWith":
                                        string tmpUf08 = (string)ObjectValue;

                                        query = query.Where(r => r.Uf.StartsWith(tmpUf08));
                                        break;
                                    case "EndsWith":
                                        string tmpUf09 = (string)ObjectValue;

                                        query = query.Where(r => r.Uf.EndsWith(tmpUf09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles UfDestinatario.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "UfDestinatario" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.UF:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.UF")))
                    {
                        // Index of the matched Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // Empty values add nothing.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like r% becomes StartsWith r on UfDestinatario.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpUfDestinatario01 = (string) ObjectValue;

                                        // Exact equality on UfDestinatario.
                                        query = query.Where(r => r.UfDestinatario == tmpUfDestinatario01);
                                        break;
                                    case "!=":
                                        string tmpUfDestinatario02 = (string) ObjectValue;

                                        query = query.Where(r => r.UfDestinatario != tmpUfDestinatario02);
                                        break;
                                    case "Contains":
                                        string tmpUfDestinatario07 = (string) ObjectValue;

                                        // Contains on UfDestinatario.
                                        query = query.Where(r => r.UfDestinatario.Contains(tmpUfDestinatario07));
                                        break;
                                    case "StartsWith":
                                        string tmpUfDestinatario08 = (string) ObjectValue;

                                        query = query.Where(r => r.UfDestinatario.StartsWith(tmpUfDestinatario08));
                                        break;
                                    case "EndsWith":
                                        string tmpUfDestinatario09 = (string) ObjectValue;

                                        query = query.Where(r => r.UfDestinatario.EndsWith(tmpUfDestinatario09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles XmlDistribuicao. Its alias tests ID_NOTA_FISCAL_SAIDA with <> null
                    // and takes the first entry of an XML list; only that exact text, or the short
                    // name, matches.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "XmlDistribuicao" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_SAIDA <> null ? LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_XML_LISTA.FirstOrDefault().XML_DISTRIBUICAO : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_XML_LISTA.FirstOrDefault().XML_DISTRIBUICAO")))
                    {
                        // Position of the Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        // Needs the operator and value slots after the Field.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // No filter for an empty value.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like %abc% becomes Contains abc, which searches
                                // inside the stored XML text.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpXmlDistribuicao01 = (string) ObjectValue;

                                        // Exact equality against the whole XML text, so it matches
                                        // only an identical document.
                                        query = query.Where(r => r.XmlDistribuicao == tmpXmlDistribuicao01);
                                        break;
                                    case "!=":
                                        string tmpXmlDistribuicao02 = (string) ObjectValue;

                                        query = query.Where(r => r.XmlDistribuicao != tmpXmlDistribuicao02);
                                        break;
                                    case "Contains":
                                        string tmpXmlDistribuicao07 = (string) ObjectValue;

                                        // Contains on XmlDistribuicao, the usual way to find a tag
                                        // or value inside the XML.
                                        query = query.Where(r => r.XmlDistribuicao.Contains(tmpXmlDistribuicao07));
                                        break;
                                    case "StartsWith":
                                        string tmpXmlDistribuicao08 = (string) ObjectValue;

                                        query = query.Where(r => r.XmlDistribuicao.StartsWith(tmpXmlDistribuicao08));
                                        break;
                                    case "EndsWith":
                                        string tmpXmlDistribuicao09 = (string) ObjectValue;

                                        query = query.Where(r => r.XmlDistribuicao.EndsWith(tmpXmlDistribuicao09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles XmlGerado, with an alias of the same shape as XmlDistribuicao but
                    // naming XML_GERADO.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "XmlGerado" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_SAIDA <> null ? LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_XML_LISTA.FirstOrDefault().XML_GERADO : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_XML_LISTA.FirstOrDefault().XML_GERADO")))
                    {
                        // Finds the Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // Empty values are skipped.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like <abc% becomes StartsWith <abc on XmlGerado.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpXmlGerado01 = (string) ObjectValue;

                                        // Exact equality against the whole generated XML text.
                                        query = query.Where(r => r.XmlGerado == tmpXmlGerado01);
                                        break;
                                    case "!=":
                                        string tmpXmlGerado02 = (string) ObjectValue;

                                        query = query.Where(r => r.XmlGerado != tmpXmlGerado02);
                                        break;
                                    case "Contains":
                                        string tmpXmlGerado07 = (string) ObjectValue;

                                        // Contains on XmlGerado.
                                        query = query.Where(r => r.XmlGerado.Contains(tmpXmlGerado07));
                                        break;
                                    case "StartsWith":
                                        string tmpXmlGerado08 = (string) ObjectValue;

                                        query = query.Where(r => r.XmlGerado.StartsWith(tmpXmlGerado08));
                                        break;
                                    case "EndsWith":
                                        string tmpXmlGerado09 = (string) ObjectValue;

                                        query = query.Where(r => r.XmlGerado.EndsWith(tmpXmlGerado09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles RazaoSocialNomeCompletoDestinatarioNF. Its alias is the same text
                    // that the RazaoSocialNomeCompletoDestinatario loop matches, so only the short
                    // name reaches this property alone.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "RazaoSocialNomeCompletoDestinatarioNF" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO")))
                    {
                        // Index of the matched Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        // Guards the reads of the operator and value.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // No condition for an empty value.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like %abc becomes EndsWith abc.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpRazaoSocialNomeCompletoDestinatarioNF01 = (string) ObjectValue;

                                        // Exact equality on RazaoSocialNomeCompletoDestinatarioNF.
                                        query =
                                            query.Where(
                                                r =>
                                                    r.RazaoSocialNomeCompletoDestinatarioNF ==
                                                    tmpRazaoSocialNomeCompletoDestinatarioNF01);
                                        break;
                                    case "!=":
                                        string tmpRazaoSocialNomeCompletoDestinatarioNF02 = (string) ObjectValue;

                                        query =
                                            query.Where(
                                                r =>
                                                    r.RazaoSocialNomeCompletoDestinatarioNF !=
                                                    tmpRazaoSocialNomeCompletoDestinatarioNF02);
                                        break;
                                    case "Contains":
                                        string tmpRazaoSocialNomeCompletoDestinatarioNF07 = (string) ObjectValue;

                                        // Contains on RazaoSocialNomeCompletoDestinatarioNF.
                                        query =
                                            query.Where(
                                                r =>
                                                    r.RazaoSocialNomeCompletoDestinatarioNF.Contains(
                                                        tmpRazaoSocialNomeCompletoDestinatarioNF07));
                                        break;
                                    case "StartsWith":
                                        string tmpRazaoSocialNomeCompletoDestinatarioNF08 = (string) ObjectValue;

                                        query =
                                            query.Where(
                                                r =>
                                                    r.RazaoSocialNomeCompletoDestinatarioNF.StartsWith(
                                                        tmpRazaoSocialNomeCompletoDestinatarioNF08));
                                        break;
                                    case "EndsWith":
                                        string tmpRazaoSocialNomeCompletoDestinatarioNF09 = (string) ObjectValue;

                                        query =
                                            query.Where(
                                                r =>
                                                    r.RazaoSocialNomeCompletoDestinatarioNF.EndsWith(
                                                        tmpRazaoSocialNomeCompletoDestinatarioNF09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles NomeFantasiaApelidoDestinatarioNF. Its alias matches the one used
                    // for NomeFantasiaApelidoDestinatario, so a triple under that alias also
                    // narrows that property.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "NomeFantasiaApelidoDestinatarioNF" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.NOME_FANTASIA_APELIDO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.NOME_FANTASIA_APELIDO")))
                    {
                        // Position of the Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // Empty values add nothing.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like xyz% becomes StartsWith xyz.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpNomeFantasiaApelidoDestinatarioNF01 = (string) ObjectValue;

                                        // Exact equality on NomeFantasiaApelidoDestinatarioNF.
                                        query =
                                            query.Where(
                                                r => r.NomeFantasiaApelidoDestinatarioNF == tmpNomeFantasiaApelidoDestinatarioNF01);
                                        break;
                                    case "!=":
                                        string tmpNomeFantasiaApelidoDestinatarioNF02 = (string) ObjectValue;

                                        query =
                                            query.Where(
                                                r => r.NomeFantasiaApelidoDestinatarioNF != tmpNomeFantasiaApelidoDestinatarioNF02);
                                        break;
                                    case "Contains":
                                        string tmpNomeFantasiaApelidoDestinatarioNF07 = (string) ObjectValue;

                                        // Contains on NomeFantasiaApelidoDestinatarioNF.
                                        query =
                                            query.Where(
                                                r => r.NomeFantasiaApelidoDestinatarioNF.Contains(tmpNomeFantasiaApelidoDestinatarioNF07));
                                        break;
                                    case "StartsWith":
                                        string tmpNomeFantasiaApelidoDestinatarioNF08 = (string) ObjectValue;

                                        query =
                                            query.Where(
                                                r =>
                                                    r.NomeFantasiaApelidoDestinatarioNF.StartsWith(
                                                        tmpNomeFantasiaApelidoDestinatarioNF08));
                                        break;
                                    case "EndsWith":
                                        string tmpNomeFantasiaApelidoDestinatarioNF09 = (string) ObjectValue;

                                        query =
                                            query.Where(
                                                r =>
                                                    r.NomeFantasiaApelidoDestinatarioNF.EndsWith(
                                                        tmpNomeFantasiaApelidoDestinatarioNF09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles CodigoPfjDestinatarioNF. Its alias tests ID_NOTA_FISCAL_SAIDA with
                    // is null and lists the ENTRADA path first; only that exact text, or the short
                    // name, matches.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "CodigoPfjDestinatarioNF" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_SAIDA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CODIGO_PFJ:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CODIGO_PFJ")))
                    {
                        // Finds the Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        // Skips the field when fewer than two expressions follow it.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // No filter for an empty value.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like %Z% becomes Contains Z.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpCodigoPfjDestinatarioNF01 = (string) ObjectValue;

                                        // Exact equality on CodigoPfjDestinatarioNF.
                                        query =
                                            query.Where(r => r.CodigoPfjDestinatarioNF == tmpCodigoPfjDestinatarioNF01);
                                        break;
                                    case "!=":
                                        string tmpCodigoPfjDestinatarioNF02 = (string) ObjectValue;

                                        query =
                                            query.Where(r => r.CodigoPfjDestinatarioNF != tmpCodigoPfjDestinatarioNF02);
                                        break;
                                    case "Contains":
                                        string tmpCodigoPfjDestinatarioNF07 = (string) ObjectValue;

                                        // Contains on CodigoPfjDestinatarioNF.
                                        query =
                                            query.Where(
                                                r => r.CodigoPfjDestinatarioNF.Contains(tmpCodigoPfjDestinatarioNF07));
                                        break;
                                    case "StartsWith":
                                        string tmpCodigoPfjDestinatarioNF08 = (string) ObjectValue;

                                        query =
                                            query.Where(
                                                r => r.CodigoPfjDestinatarioNF.StartsWith(tmpCodigoPfjDestinatarioNF08));
                                        break;
                                    case "EndsWith":
                                        string tmpCodigoPfjDestinatarioNF09 = (string) ObjectValue;

                                        query =
                                            query.Where(
                                                r => r.CodigoPfjDestinatarioNF.EndsWith(tmpCodigoPfjDestinatarioNF09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles CnpjCpfDestinatarioNF. Its alias is the same text the
                    // CnpjCpfDestinatario loop matches, so a triple under that alias narrows both
                    // properties with the same value.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "CnpjCpfDestinatarioNF" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CNPJ_CPF")))
                    {
                        // Index of the matched Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // Empty values add no condition.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // For example, Like 123% becomes StartsWith 123.
                                if (OperatorType == "Like")
                                {
                                    var valor = ObjectValue.ToString();
                                    if (valor.Right(1) == "%" && valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "Contains";
                                    }
                                    else if (valor.Left(1) == "%")
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        OperatorType = "StartsWith";
                                    }

                                    ObjectValue = valor;
                                }
                                switch (OperatorType)
                                {
                                    case "==":
                                        string tmpCnpjCpfDestinatarioNF01 = (string) ObjectValue;

                                        // Exact equality on CnpjCpfDestinatarioNF.
                                        query = query.Where(r => r.CnpjCpfDestinatarioNF == tmpCnpjCpfDestinatarioNF01);
                                        break;
                                    case "!=":
                                        string tmpCnpjCpfDestinatarioNF02 = (string) ObjectValue;

                                        query = query.Where(r => r.CnpjCpfDestinatarioNF != tmpCnpjCpfDestinatarioNF02);
                                        break;
                                    case "Contains":
                                        string tmpCnpjCpfDestinatarioNF07 = (string) ObjectValue;

                                        // Contains on CnpjCpfDestinatarioNF.
                                        query = query.Where(r => r.CnpjCpfDestinatarioNF.Contains(tmpCnpjCpfDestinatarioNF07));
                                        break;
                                    case "StartsWith":
                                        string tmpCnpjCpfDestinatarioNF08 = (string) ObjectValue;

                                        query = query.Where(r => r.CnpjCpfDestinatarioNF.StartsWith(tmpCnpjCpfDestinatarioNF08));
                                        break;
                                    case "EndsWith":
                                        string tmpCnpjCpfDestinatarioNF09 = (string) ObjectValue;

                                        query = query.Where(r => r.CnpjCpfDestinatarioNF.EndsWith(tmpCnpjCpfDestinatarioNF09));
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles IndicaA3, a nullable flag that is compared only for equality.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "IndicaA3" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.INDICA_CERTIFICADO_A3 : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.INDICA_CERTIFICADO_A3")))
                    {
                        // Finds the IndicaA3 Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        // Needs the operator and value slots after the Field.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // An empty value is skipped. A false flag sent as a boxed bool is
                                // not an empty value by this code, so it is still filtered, unless
                                // IsNullOrEmpty treats it otherwise.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;
                                // Only == and != are handled. Like and the range operators fall
                                // through without adding a filter.
                                switch (OperatorType)
                                {
                                    case "==":
                                        // Unboxing requires a boxed bool. The text true throws
                                        // InvalidCastException.
                                        bool? tmpIndicaA301 = (bool?) ObjectValue;

                                        query = query.Where(r => r.IndicaA3 == tmpIndicaA301);
                                        break;
                                    case "!=":
                                        bool? tmpIndicaA302 = (bool?) ObjectValue;

                                        // Under C# lifted equality, != true also keeps rows whose
                                        // flag is null.
                                        query = query.Where(r => r.IndicaA3 != tmpIndicaA302);
                                        break;
                                      }
                            }
                        }
                    }

                    // Handles NfNumero, a long-valued property, so no Like rewrite is done.
                    foreach (var fieldExpression in
                        entitySearch.Expressions.Where(
                            e =>
                                e.Name == "Field" && (@e.Value.ToString() == "NfNumero" ||
                                                      @e.Value.ToString() ==
                                                      "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO")))
                    {
                        // Position of the NfNumero Field.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);
                        // Requires an operator slot and a value slot after the Field.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                OperatorType = @entitySearch.Expressions[index + 1].Value.ToString();
                                ObjectValue = entitySearch.Expressions[index + 2].Value;

                                // An empty value is skipped before the cast.
                                if (ObjectValue.IsNullOrEmpty())
                                    continue;

                                // The full comparison set is available. Two triples on NfNumero,
                                // such as >= 100 and <= 200, combine with AND into a range.
                                switch (OperatorType)
                                {
                                    case "==":
                                        // Unboxing to long? requires a boxed long. A boxed int 100
                                        // throws InvalidCastException even though it would fit.
                                        long? tmpNfNumero01 = (long?) ObjectValue;

                                        query = query.Where(r => r.NfNumero == tmpNfNumero01);
                                        break;
                                    case "!=":
                                        long? tmpNfNumero02 = (long?) ObjectValue;

                                        query = query.Where(r => r.NfNumero != tmpNfNumero02);
                                        break;
                                    case "<":
                                        long? tmpNfNumero03 = (long?) ObjectValue;

                                        // A lifted comparison: rows with a null number are dropped
                                        // by < under C# semantics.
                                        query = query.Where(r => r.NfNumero < tmpNfNumero03);
                                        break;
                                    case "<=":
                                        long? tmpNfNumero04 = (long?) ObjectValue;

                                        query = query.Where(r => r.NfNumero <= tmpNfNumero04);
                                        break;
                                    case ">":
                                        long? tmpNfNumero05 = (long?) ObjectValue;

                                        // For example, > with value 200 keeps note numbers from
                                        // 201 up.
                                        query = query.Where(r => r.NfNumero > tmpNfNumero05);
                                        break;
                                    case ">=":
                                        long? tmpNfNumero06 = (long?) ObjectValue;

                                        query = query.Where(r => r.NfNumero >= tmpNfNumero06);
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
