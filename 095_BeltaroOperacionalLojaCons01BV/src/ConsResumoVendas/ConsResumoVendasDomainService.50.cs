/*
 * Narrows an IQueryable of VResumoVendas_MesAno rows using filter conditions that arrive as
 * EntitySearch lists. For every search aimed at that entity, the method scans the flat expression
 * list once per supported property. It finds each Field entry naming that property, reads the
 * Operator and Value entries that must follow it, casts the Value to the property's type and
 * appends one Where clause. All clauses go onto the same query, which is passed by ref, so they
 * combine with AND and the caller's variable ends up holding the narrowed query. No rows are read
 * here; the query stays deferred until the caller enumerates it.
 */
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using Beltaro.Tools;
using System.Collections.Generic;
using System;
using Microsoft;
using Beltaro.LinqExtensions;
using System.Data.Objects.SqlClient;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
		#region Métodos customizados - ConsResumoVendas


        //adiciona filtros para o domínio ConsResumoVendas
        [Ignore]
        private void SetVResumoVendas_MesAnoBusinessFilter(ref IQueryable<VResumoVendas_MesAno> query, List<EntitySearch> entitySearchList)
        {
            // Because query is passed by ref, each reassignment below replaces the caller's
            // variable; with a plain parameter every added Where would be lost when the method
            // returns. entitySearchList must not be null, since Count is read before anything
            // else, and an empty list returns query exactly as it came in. The method carries
            // [Ignore] so that WCF RIA Services does not treat it as a domain operation.
            if (entitySearchList.Count > 0)
            {
                // Only searches whose EntityName equals VResumoVendas_MesAno exactly, compared
                // case-sensitively, are read; searches for other entities in the same list are
                // passed over. When several searches target this entity, each one's conditions
                // land on the same query, so together they narrow it further.
                foreach (EntitySearch item in entitySearchList.Where(e => e.EntityName == "VResumoVendas_MesAno"))
                {
                    // Conditions arrive as a flat run of expressions in the order Field, Operator,
                    // Value. A Field matches when its value is the property name.
                    foreach (var c1 in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DiasVendas")))
                    {
                        // IndexOf returns the position of this Field entry, and the Operator and
                        // Value are then read at the next two positions. Every entry named Field
                        // must carry a non-null Value, because the Where above calls ToString on
                        // it while looking for a match.
                        int indexC1 = item.Expressions.IndexOf(c1);

                        // Guards the two reads that follow. With 5 entries, a Field at index 2
                        // passes (4 < 5). A Field at index 3 fails (5 < 5 is false) and is
                        // skipped, since there is no room for both an Operator and a Value after
                        // it.
                        if ((indexC1 + 2) < item.Expressions.Count)
                        {

                            // A Field whose next two entries are not named Operator and Value, in
                            // that order, is dropped without error; nothing searches further ahead
                            // for them.
                            if ((item.Expressions[indexC1 + 1].Name == "Operator") && (item.Expressions[indexC1 + 2].Name == "Value"))
                            {
                                // The Operator entry must have a non-null Value, because it is
                                // turned into text here and then matched against the case labels.
                                string tmpOperador = item.Expressions[indexC1 + 1].Value.ToString();
                                // Kept as object: each case casts it to the property's own type,
                                // so an operator that matches no case never attempts a cast.
                                object tmpValue = item.Expressions[indexC1 + 2].Value;

                                // When IsNullOrEmpty reports true for the Value, only this
                                // condition is dropped; continue moves on to the next Field naming
                                // DiasVendas, and the query stays as it was.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                // Operator text is matched exactly and case-sensitively. Since the
                                // switch has no default, an operator with no case here, such as
                                // Like or Contains, adds no clause and raises no error.
                                switch (tmpOperador)
                                {

                                    // Each case declares its own local and the lambda captures it.
                                    // The Where expression therefore carries the converted value,
                                    // which the query provider reads when the query is finally
                                    // run.
                                    case "==":
                                        // DiasVendas is a plain int, so the boxed Value must be an
                                        // int. Unboxing a boxed long, decimal or string to int
                                        // throws InvalidCastException, which ends the whole
                                        // method.
                                        int tmpDiasVendas1 = (int)tmpValue;
                                        // Where returns a new query and leaves its source
                                        // unchanged, so assigning the result back is what keeps
                                        // the clause. Two conditions, >= 10 and then < 20, chain
                                        // into rows with DiasVendas from 10 to 19.
                                        query = query.Where(r => r.DiasVendas == tmpDiasVendas1);
                                        break;

                                    case "!=":
                                        int tmpDiasVendas2 = (int)tmpValue;
                                        // Example: != with Value 0 keeps every row whose
                                        // DiasVendas is anything but 0.
                                        query = query.Where(r => r.DiasVendas != tmpDiasVendas2);
                                        break;

                                    case "<":
                                        int tmpDiasVendas3 = (int)tmpValue;
                                        // Example: < with Value 5 keeps DiasVendas 0 to 4 and
                                        // drops 5.
                                        query = query.Where(r => r.DiasVendas < tmpDiasVendas3);
                                        break;

                                    case "<=":
                                        int tmpDiasVendas4 = (int)tmpValue;
                                        // Example: <= with Value 15 keeps DiasVendas 15 and 3 but
                                        // drops 16.
                                        query = query.Where(r => r.DiasVendas <= tmpDiasVendas4);
                                        break;

                                    case ">":
                                        int tmpDiasVendas5 = (int)tmpValue;
                                        // > and >= differ only at the bound: with Value 20, >
                                        // drops a row with DiasVendas 20 while >= keeps it.
                                        query = query.Where(r => r.DiasVendas > tmpDiasVendas5);
                                        break;

                                    case ">=":
                                        int tmpDiasVendas6 = (int)tmpValue;
                                        query = query.Where(r => r.DiasVendas >= tmpDiasVendas6);
                                        break;


                                }
                            }
                        }
                    }
                    // IdCatalogo is an int? property, so this block repeats the DiasVendas steps
                    // with nullable casts. A second Field naming it adds a second clause rather
                    // than replacing the first.
                    foreach (var c1 in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCatalogo" || e.Value.ToString() == "null")))
                    {
                        // Finds this Field so the Operator and Value directly after it can be
                        // read; the same position rule and bound check as for DiasVendas apply.
                        int indexC1 = item.Expressions.IndexOf(c1);

                        if ((indexC1 + 2) < item.Expressions.Count)
                        {

                            // Entries out of order, such as a Value placed before its Operator,
                            // fail this test, and the condition is left out.
                            if ((item.Expressions[indexC1 + 1].Name == "Operator") && (item.Expressions[indexC1 + 2].Name == "Value"))
                            {
                                string tmpOperador = item.Expressions[indexC1 + 1].Value.ToString();
                                object tmpValue = item.Expressions[indexC1 + 2].Value;

                                // Skipping here means no IdCatalogo clause is built from a Value
                                // that IsNullOrEmpty rejects.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperador)
                                {

                                    case "==":
                                        // Unboxing to int? accepts a boxed int; a boxed long,
                                        // decimal or string throws InvalidCastException instead.
                                        int? tmpIdCatalogo1 = (int?)tmpValue;
                                        // Example: == with Value 7 keeps only rows whose
                                        // IdCatalogo is 7.
                                        query = query.Where(r => r.IdCatalogo == tmpIdCatalogo1);
                                        break;

                                    case "!=":
                                        int? tmpIdCatalogo2 = (int?)tmpValue;
                                        query = query.Where(r => r.IdCatalogo != tmpIdCatalogo2);
                                        break;

                                    case "<":
                                        int? tmpIdCatalogo3 = (int?)tmpValue;
                                        // Example: < with Value 100 keeps IdCatalogo 99 and drops
                                        // 100.
                                        query = query.Where(r => r.IdCatalogo < tmpIdCatalogo3);
                                        break;

                                    case "<=":
                                        int? tmpIdCatalogo4 = (int?)tmpValue;
                                        query = query.Where(r => r.IdCatalogo <= tmpIdCatalogo4);
                                        break;

                                    case ">":
                                        int? tmpIdCatalogo5 = (int?)tmpValue;
                                        query = query.Where(r => r.IdCatalogo > tmpIdCatalogo5);
                                        break;

                                    case ">=":
                                        int? tmpIdCatalogo6 = (int?)tmpValue;
                                        // Two conditions on IdCatalogo, >= 5 and <= 9, chain into
                                        // a range of 5 to 9 inclusive, because each Where narrows
                                        // the result of the one before.
                                        query = query.Where(r => r.IdCatalogo >= tmpIdCatalogo6);
                                        break;


                                }
                            }
                        }
                    }
                    // MesAno is text, so this block differs from the numeric ones. It accepts ==,
                    // != and three text matches, and it first rewrites a Like operator into one of
                    // those.
                    foreach (var c1 in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "MesAno" || e.Value.ToString() == "''")))
                    {
                        // Finds where this Field sits so the next two entries can be read as its
                        // Operator and Value.
                        int indexC1 = item.Expressions.IndexOf(c1);

                        if ((indexC1 + 2) < item.Expressions.Count)
                        {

                            if ((item.Expressions[indexC1 + 1].Name == "Operator") && (item.Expressions[indexC1 + 2].Name == "Value"))
                            {
                                string tmpOperador = item.Expressions[indexC1 + 1].Value.ToString();
                                object tmpValue = item.Expressions[indexC1 + 2].Value;

                                // A Value for which IsNullOrEmpty is true is skipped before the
                                // Like rewrite below runs.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                // Like is not a case of the switch; it is rewritten here into
                                // Contains, EndsWith or StartsWith and reaches the switch under
                                // that name. A client that sends Contains, StartsWith or EndsWith
                                // itself skips this step, so its Value reaches the switch as sent,
                                // % signs included.
                                if (tmpOperador == "Like")
                                {
                                    // ToString lets a non-string Value take part in Like. After
                                    // the rewrite tmpValue holds a string, so the string casts in
                                    // the switch succeed.
                                    string tmpconterudo = tmpValue.ToString();
                                    // The case is chosen from the ends of the text before any % is
                                    // removed: if both Right(1) and Left(1) return %, the match
                                    // becomes Contains.
                                    if (tmpconterudo.Right(1) == "%" && tmpconterudo.Left(1) == "%")
                                    {
                                        // Replace removes every % in the text, not only the ones
                                        // at the ends; for example %03% becomes 03 before the
                                        // Contains match.
                                        tmpconterudo = tmpconterudo.Replace("%", "");
                                        tmpOperador = "Contains";
                                    }
                                    else if (tmpconterudo.Left(1) == "%")
                                    {
                                        // When only Left(1) returns %, the match becomes EndsWith,
                                        // with the same removal of every % sign.
                                        tmpconterudo = tmpconterudo.Replace("%", "");
                                        tmpOperador = "EndsWith";
                                    }
                                    else
                                    {
                                        // Every other Value, including one with no % in it at all,
                                        // becomes StartsWith with its % signs removed.
                                        tmpconterudo = tmpconterudo.Replace("%", "");
                                        tmpOperador = "StartsWith";
                                    }
                                    // Writes the stripped text back so the switch casts a string
                                    // rather than the original object.
                                    tmpValue = tmpconterudo;
                                }

                                // Only five operators take effect for MesAno; <, <=, > and >= have
                                // no case here, so they add no clause.
                                switch (tmpOperador)
                                {

                                    case "==":
                                        // Outside the Like path, the Value must already be a
                                        // string: a reference cast from any other type throws
                                        // InvalidCastException.
                                        string tmpMesAno1 = (string)tmpValue;
                                        query = query.Where(r => r.MesAno == tmpMesAno1);
                                        break;

                                    case "!=":
                                        string tmpMesAno2 = (string)tmpValue;
                                        query = query.Where(r => r.MesAno != tmpMesAno2);
                                        break;

                                    case "Contains":
                                        string tmpMesAno7 = (string)tmpValue;
                                        // Contains, StartsWith and EndsWith are string methods
                                        // inside the expression tree; the query provider turns
                                        // them into its own text matching when the query runs.
                                        query = query.Where(r => r.MesAno.Contains(tmpMesAno7));
                                        break;

                                    case "StartsWith":
                                        string tmpMesAno8 = (string)tmpValue;
                                        // Example: StartsWith with Value 03 keeps rows whose
                                        // MesAno begins with 03 and drops rows that have 03 only
                                        // further in.
                                        query = query.Where(r => r.MesAno.StartsWith(tmpMesAno8));
                                        break;

                                    case "EndsWith":
                                        string tmpMesAno9 = (string)tmpValue;
                                        query = query.Where(r => r.MesAno.EndsWith(tmpMesAno9));
                                        break;


                                }
                            }
                        }
                    }
                    // From here on, each property is handled the same way: a Field whose value is
                    // the name is followed by the Operator and Value slots.
                    foreach (var c1 in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "OutrosValores")))
                    {
                        // OutrosValores is a decimal? property, so the Value is cast to decimal?
                        // in every case below.
                        int indexC1 = item.Expressions.IndexOf(c1);

                        // A Field needs two entries after it. With 3 entries in the list, only a
                        // Field at index 0 can carry a full condition, since 1 + 2 < 3 is false.
                        if ((indexC1 + 2) < item.Expressions.Count)
                        {

                            if ((item.Expressions[indexC1 + 1].Name == "Operator") && (item.Expressions[indexC1 + 2].Name == "Value"))
                            {
                                string tmpOperador = item.Expressions[indexC1 + 1].Value.ToString();
                                object tmpValue = item.Expressions[indexC1 + 2].Value;

                                // An empty Value drops just this condition; other Field entries
                                // for OutrosValores are still read.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperador)
                                {

                                    case "==":
                                        // Unboxing to decimal? requires a boxed decimal. A boxed
                                        // int, double or string throws InvalidCastException, so
                                        // numbers for this field must arrive as decimals.
                                        decimal? tmpOutrosValores1 = (decimal?)tmpValue;
                                        query = query.Where(r => r.OutrosValores == tmpOutrosValores1);
                                        break;

                                    case "!=":
                                        decimal? tmpOutrosValores2 = (decimal?)tmpValue;
                                        query = query.Where(r => r.OutrosValores != tmpOutrosValores2);
                                        break;

                                    case "<":
                                        decimal? tmpOutrosValores3 = (decimal?)tmpValue;
                                        // Example: < with Value 50 keeps OutrosValores 49.99 and
                                        // drops 50.00.
                                        query = query.Where(r => r.OutrosValores < tmpOutrosValores3);
                                        break;

                                    case "<=":
                                        decimal? tmpOutrosValores4 = (decimal?)tmpValue;
                                        query = query.Where(r => r.OutrosValores <= tmpOutrosValores4);
                                        break;

                                    case ">":
                                        decimal? tmpOutrosValores5 = (decimal?)tmpValue;
                                        query = query.Where(r => r.OutrosValores > tmpOutrosValores5);
                                        break;

                                    case ">=":
                                        decimal? tmpOutrosValores6 = (decimal?)tmpValue;
                                        // Example: >= with Value 12.5 keeps 12.5 and 13 but drops
                                        // 12.49.
                                        query = query.Where(r => r.OutrosValores >= tmpOutrosValores6);
                                        break;


                                }
                            }
                        }
                    }
                    // Participacao follows the same decimal? pattern and is matched only by its
                    // property name. Like every property block, this loop rescans the whole
                    // expression list from the start.
                    foreach (var c1 in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Participacao")))
                    {
                        // Reads the position of this Field; the Operator and Value belonging to it
                        // are expected at the next two slots.
                        int indexC1 = item.Expressions.IndexOf(c1);

                        if ((indexC1 + 2) < item.Expressions.Count)
                        {

                            if ((item.Expressions[indexC1 + 1].Name == "Operator") && (item.Expressions[indexC1 + 2].Name == "Value"))
                            {
                                string tmpOperador = item.Expressions[indexC1 + 1].Value.ToString();
                                object tmpValue = item.Expressions[indexC1 + 2].Value;

                                // A skipped Value leaves the query unchanged, so a search whose
                                // only condition is skipped filters nothing.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperador)
                                {

                                    case "==":
                                        // Any boxed type other than decimal fails this cast with
                                        // InvalidCastException, which ends the method before later
                                        // fields are handled.
                                        decimal? tmpParticipacao1 = (decimal?)tmpValue;
                                        query = query.Where(r => r.Participacao == tmpParticipacao1);
                                        break;

                                    case "!=":
                                        decimal? tmpParticipacao2 = (decimal?)tmpValue;
                                        query = query.Where(r => r.Participacao != tmpParticipacao2);
                                        break;

                                    case "<":
                                        decimal? tmpParticipacao3 = (decimal?)tmpValue;
                                        // Example: < with Value 0.5 keeps Participacao 0.25 and
                                        // drops 0.5.
                                        query = query.Where(r => r.Participacao < tmpParticipacao3);
                                        break;

                                    case "<=":
                                        decimal? tmpParticipacao4 = (decimal?)tmpValue;
                                        query = query.Where(r => r.Participacao <= tmpParticipacao4);
                                        break;

                                    case ">":
                                        decimal? tmpParticipacao5 = (decimal?)tmpValue;
                                        query = query.Where(r => r.Participacao > tmpParticipacao5);
                                        break;

                                    case ">=":
                                        decimal? tmpParticipacao6 = (decimal?)tmpValue;
                                        // Example: >= with Value 0.1 keeps 0.1 and 0.3 and drops
                                        // 0.05.
                                        query = query.Where(r => r.Participacao >= tmpParticipacao6);
                                        break;


                                }
                            }
                        }
                    }
                    // PecasPorAtendimento is also a decimal? property, so fractional bounds such
                    // as 1.5 work here as well as whole numbers.
                    foreach (var c1 in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PecasPorAtendimento")))
                    {
                        int indexC1 = item.Expressions.IndexOf(c1);

                        if ((indexC1 + 2) < item.Expressions.Count)
                        {

                            // Field, Operator and Value must sit next to each other in that order;
                            // any other entry between them drops the condition.
                            if ((item.Expressions[indexC1 + 1].Name == "Operator") && (item.Expressions[indexC1 + 2].Name == "Value"))
                            {
                                string tmpOperador = item.Expressions[indexC1 + 1].Value.ToString();
                                object tmpValue = item.Expressions[indexC1 + 2].Value;

                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperador)
                                {

                                    case "==":
                                        // The cast accepts only a boxed decimal; a whole number
                                        // sent as a boxed int is not converted and fails here.
                                        decimal? tmpPecasPorAtendimento1 = (decimal?)tmpValue;
                                        query = query.Where(r => r.PecasPorAtendimento == tmpPecasPorAtendimento1);
                                        break;

                                    case "!=":
                                        decimal? tmpPecasPorAtendimento2 = (decimal?)tmpValue;
                                        query = query.Where(r => r.PecasPorAtendimento != tmpPecasPorAtendimento2);
                                        break;

                                    case "<":
                                        decimal? tmpPecasPorAtendimento3 = (decimal?)tmpValue;
                                        // Example: < with Value 2 keeps PecasPorAtendimento 1.8
                                        // and drops 2.
                                        query = query.Where(r => r.PecasPorAtendimento < tmpPecasPorAtendimento3);
                                        break;

                                    case "<=":
                                        decimal? tmpPecasPorAtendimento4 = (decimal?)tmpValue;
                                        query = query.Where(r => r.PecasPorAtendimento <= tmpPecasPorAtendimento4);
                                        break;

                                    case ">":
                                        decimal? tmpPecasPorAtendimento5 = (decimal?)tmpValue;
                                        // Example: > with Value 1.5 keeps 2 and drops 1.5.
                                        query = query.Where(r => r.PecasPorAtendimento > tmpPecasPorAtendimento5);
                                        break;

                                    case ">=":
                                        decimal? tmpPecasPorAtendimento6 = (decimal?)tmpValue;
                                        query = query.Where(r => r.PecasPorAtendimento >= tmpPecasPorAtendimento6);
                                        break;


                                }
                            }
                        }
                    }
                    // PrecoMedio is matched only by its property name and takes decimal? values in
                    // every case.
                    foreach (var c1 in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoMedio")))
                    {
                        // Locates this Field so its Operator and Value can be taken from the next
                        // two entries.
                        int indexC1 = item.Expressions.IndexOf(c1);

                        if ((indexC1 + 2) < item.Expressions.Count)
                        {

                            if ((item.Expressions[indexC1 + 1].Name == "Operator") && (item.Expressions[indexC1 + 2].Name == "Value"))
                            {
                                string tmpOperador = item.Expressions[indexC1 + 1].Value.ToString();
                                object tmpValue = item.Expressions[indexC1 + 2].Value;

                                // Each condition is checked on its own, so skipping one here still
                                // lets later PrecoMedio conditions apply.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperador)
                                {

                                    case "==":
                                        // Same decimal-only unboxing rule as the other decimal?
                                        // fields: a boxed int or double throws
                                        // InvalidCastException.
                                        decimal? tmpPrecoMedio1 = (decimal?)tmpValue;
                                        // Example: == with Value 19.90 keeps rows whose PrecoMedio
                                        // is 19.9, since decimal equality ignores trailing zeros.
                                        query = query.Where(r => r.PrecoMedio == tmpPrecoMedio1);
                                        break;

                                    case "!=":
                                        decimal? tmpPrecoMedio2 = (decimal?)tmpValue;
                                        query = query.Where(r => r.PrecoMedio != tmpPrecoMedio2);
                                        break;

                                    case "<":
                                        decimal? tmpPrecoMedio3 = (decimal?)tmpValue;
                                        query = query.Where(r => r.PrecoMedio < tmpPrecoMedio3);
                                        break;

                                    case "<=":
                                        decimal? tmpPrecoMedio4 = (decimal?)tmpValue;
                                        // Example: <= with Value 100 together with a separate >=
                                        // 50 chains into the range 50 to 100 inclusive.
                                        query = query.Where(r => r.PrecoMedio <= tmpPrecoMedio4);
                                        break;

                                    case ">":
                                        decimal? tmpPrecoMedio5 = (decimal?)tmpValue;
                                        query = query.Where(r => r.PrecoMedio > tmpPrecoMedio5);
                                        break;

                                    case ">=":
                                        decimal? tmpPrecoMedio6 = (decimal?)tmpValue;
                                        query = query.Where(r => r.PrecoMedio >= tmpPrecoMedio6);
                                        break;


                                }
                            }
                        }
                    }
                    // QtdeCupomDevolucao is a decimal? property, so even a whole-number bound such
                    // as 3 must be sent as a boxed decimal.
                    foreach (var c1 in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeCupomDevolucao")))
                    {
                        int indexC1 = item.Expressions.IndexOf(c1);

                        if ((indexC1 + 2) < item.Expressions.Count)
                        {

                            // A Field with a mismatched pair after it, such as two Value entries,
                            // is skipped without error.
                            if ((item.Expressions[indexC1 + 1].Name == "Operator") && (item.Expressions[indexC1 + 2].Name == "Value"))
                            {
                                string tmpOperador = item.Expressions[indexC1 + 1].Value.ToString();
                                object tmpValue = item.Expressions[indexC1 + 2].Value;

                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperador)
                                {

                                    case "==":
                                        decimal? tmpQtdeCupomDevolucao1 = (decimal?)tmpValue;
                                        // Example: == with Value 0 keeps only rows whose
                                        // QtdeCupomDevolucao is exactly 0.
                                        query = query.Where(r => r.QtdeCupomDevolucao == tmpQtdeCupomDevolucao1);
                                        break;

                                    case "!=":
                                        decimal? tmpQtdeCupomDevolucao2 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeCupomDevolucao != tmpQtdeCupomDevolucao2);
                                        break;

                                    case "<":
                                        decimal? tmpQtdeCupomDevolucao3 = (decimal?)tmpValue;
                                        // Example: < with Value 3 keeps 0, 1 and 2 and drops 3.
                                        query = query.Where(r => r.QtdeCupomDevolucao < tmpQtdeCupomDevolucao3);
                                        break;

                                    case "<=":
                                        decimal? tmpQtdeCupomDevolucao4 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeCupomDevolucao <= tmpQtdeCupomDevolucao4);
                                        break;

                                    case ">":
                                        decimal? tmpQtdeCupomDevolucao5 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeCupomDevolucao > tmpQtdeCupomDevolucao5);
                                        break;

                                    case ">=":
                                        decimal? tmpQtdeCupomDevolucao6 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeCupomDevolucao >= tmpQtdeCupomDevolucao6);
                                        break;


                                }
                            }
                        }
                    }
                    // QtdeCupomVenda is matched only by its property name; as with the other
                    // decimal? fields, each condition adds at most one clause.
                    foreach (var c1 in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeCupomVenda")))
                    {
                        int indexC1 = item.Expressions.IndexOf(c1);

                        if ((indexC1 + 2) < item.Expressions.Count)
                        {

                            // Both neighbours are checked by Name before either Value is touched,
                            // so a malformed triple never reaches the casts.
                            if ((item.Expressions[indexC1 + 1].Name == "Operator") && (item.Expressions[indexC1 + 2].Name == "Value"))
                            {
                                string tmpOperador = item.Expressions[indexC1 + 1].Value.ToString();
                                object tmpValue = item.Expressions[indexC1 + 2].Value;

                                // continue jumps to the next QtdeCupomVenda Field; the loops for
                                // the remaining properties of this search still run afterwards.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperador)
                                {

                                    case "==":
                                        decimal? tmpQtdeCupomVenda1 = (decimal?)tmpValue;
                                        // Example: == with Value 10 keeps rows whose
                                        // QtdeCupomVenda is 10 and drops 10.5.
                                        query = query.Where(r => r.QtdeCupomVenda == tmpQtdeCupomVenda1);
                                        break;

                                    case "!=":
                                        decimal? tmpQtdeCupomVenda2 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeCupomVenda != tmpQtdeCupomVenda2);
                                        break;

                                    case "<":
                                        decimal? tmpQtdeCupomVenda3 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeCupomVenda < tmpQtdeCupomVenda3);
                                        break;

                                    case "<=":
                                        decimal? tmpQtdeCupomVenda4 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeCupomVenda <= tmpQtdeCupomVenda4);
                                        break;

                                    case ">":
                                        decimal? tmpQtdeCupomVenda5 = (decimal?)tmpValue;
                                        // Example: > with Value 0 drops rows with QtdeCupomVenda 0
                                        // or below and keeps 0.5 upward.
                                        query = query.Where(r => r.QtdeCupomVenda > tmpQtdeCupomVenda5);
                                        break;

                                    case ">=":
                                        decimal? tmpQtdeCupomVenda6 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeCupomVenda >= tmpQtdeCupomVenda6);
                                        break;


                                }
                            }
                        }
                    }
                    // From here on most fields accept a second Field text as well:
                    // QtdeItemCartaoPresente and V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE both
                    // select this block and build the same clause. The blocks run in a fixed
                    // order, but since every clause is ANDed, that order does not change which
                    // rows remain.
                    foreach (var c1 in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeItemCartaoPresente" || e.Value.ToString() == "V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE")))
                    {
                        // Whichever of the two texts the Field holds, its Operator and Value are
                        // read from the next two positions.
                        int indexC1 = item.Expressions.IndexOf(c1);

                        if ((indexC1 + 2) < item.Expressions.Count)
                        {

                            if ((item.Expressions[indexC1 + 1].Name == "Operator") && (item.Expressions[indexC1 + 2].Name == "Value"))
                            {
                                string tmpOperador = item.Expressions[indexC1 + 1].Value.ToString();
                                object tmpValue = item.Expressions[indexC1 + 2].Value;

                                // Skipping a rejected Value here applies equally to both Field
                                // texts this block accepts.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperador)
                                {

                                    case "==":
                                        // Example: == with Value 2 keeps rows whose
                                        // QtdeItemCartaoPresente is 2.
                                        decimal? tmpQtdeItemCartaoPresente1 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemCartaoPresente == tmpQtdeItemCartaoPresente1);
                                        break;

                                    case "!=":
                                        decimal? tmpQtdeItemCartaoPresente2 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemCartaoPresente != tmpQtdeItemCartaoPresente2);
                                        break;

                                    case "<":
                                        decimal? tmpQtdeItemCartaoPresente3 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemCartaoPresente < tmpQtdeItemCartaoPresente3);
                                        break;

                                    case "<=":
                                        decimal? tmpQtdeItemCartaoPresente4 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemCartaoPresente <= tmpQtdeItemCartaoPresente4);
                                        break;

                                    case ">":
                                        decimal? tmpQtdeItemCartaoPresente5 = (decimal?)tmpValue;
                                        // Example: > with Value 0 together with a separate < 5
                                        // leaves rows between 0 and 5, both bounds excluded.
                                        query = query.Where(r => r.QtdeItemCartaoPresente > tmpQtdeItemCartaoPresente5);
                                        break;

                                    case ">=":
                                        decimal? tmpQtdeItemCartaoPresente6 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemCartaoPresente >= tmpQtdeItemCartaoPresente6);
                                        break;


                                }
                            }
                        }
                    }
                    // Accepts QtdeItemDevolucao or the text V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO as
                    // the Field value. A search that uses both texts in two triples adds two
                    // clauses on the same property.
                    foreach (var c1 in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeItemDevolucao" || e.Value.ToString() == "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO")))
                    {
                        int indexC1 = item.Expressions.IndexOf(c1);

                        if ((indexC1 + 2) < item.Expressions.Count)
                        {

                            // Only an exact Operator then Value pair after the Field is used;
                            // otherwise the triple is ignored.
                            if ((item.Expressions[indexC1 + 1].Name == "Operator") && (item.Expressions[indexC1 + 2].Name == "Value"))
                            {
                                string tmpOperador = item.Expressions[indexC1 + 1].Value.ToString();
                                object tmpValue = item.Expressions[indexC1 + 2].Value;

                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperador)
                                {

                                    case "==":
                                        // Unboxing to decimal? needs a boxed decimal; other boxed
                                        // numeric types throw InvalidCastException.
                                        decimal? tmpQtdeItemDevolucao1 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemDevolucao == tmpQtdeItemDevolucao1);
                                        break;

                                    case "!=":
                                        decimal? tmpQtdeItemDevolucao2 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemDevolucao != tmpQtdeItemDevolucao2);
                                        break;

                                    case "<":
                                        decimal? tmpQtdeItemDevolucao3 = (decimal?)tmpValue;
                                        // Example: < with Value 1 keeps QtdeItemDevolucao 0 and
                                        // 0.5 and drops 1.
                                        query = query.Where(r => r.QtdeItemDevolucao < tmpQtdeItemDevolucao3);
                                        break;

                                    case "<=":
                                        decimal? tmpQtdeItemDevolucao4 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemDevolucao <= tmpQtdeItemDevolucao4);
                                        break;

                                    case ">":
                                        decimal? tmpQtdeItemDevolucao5 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemDevolucao > tmpQtdeItemDevolucao5);
                                        break;

                                    case ">=":
                                        decimal? tmpQtdeItemDevolucao6 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemDevolucao >= tmpQtdeItemDevolucao6);
                                        break;


                                }
                            }
                        }
                    }
                    // Accepts QtdeItemValeOmni or V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI; either text
                    // leads to the same decimal? comparisons.
                    foreach (var c1 in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeItemValeOmni" || e.Value.ToString() == "V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI")))
                    {
                        int indexC1 = item.Expressions.IndexOf(c1);

                        // Needs two entries after the Field: a Field at the second-to-last or last
                        // position has no full pair and is skipped.
                        if ((indexC1 + 2) < item.Expressions.Count)
                        {

                            if ((item.Expressions[indexC1 + 1].Name == "Operator") && (item.Expressions[indexC1 + 2].Name == "Value"))
                            {
                                string tmpOperador = item.Expressions[indexC1 + 1].Value.ToString();
                                object tmpValue = item.Expressions[indexC1 + 2].Value;

                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperador)
                                {

                                    case "==":
                                        // Same decimal-only unboxing rule as the fields above.
                                        decimal? tmpQtdeItemValeOmni1 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemValeOmni == tmpQtdeItemValeOmni1);
                                        break;

                                    case "!=":
                                        decimal? tmpQtdeItemValeOmni2 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemValeOmni != tmpQtdeItemValeOmni2);
                                        break;

                                    case "<":
                                        decimal? tmpQtdeItemValeOmni3 = (decimal?)tmpValue;
                                        // Example: < with Value 4 keeps QtdeItemValeOmni 3.5 and
                                        // drops 4.
                                        query = query.Where(r => r.QtdeItemValeOmni < tmpQtdeItemValeOmni3);
                                        break;

                                    case "<=":
                                        decimal? tmpQtdeItemValeOmni4 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemValeOmni <= tmpQtdeItemValeOmni4);
                                        break;

                                    case ">":
                                        decimal? tmpQtdeItemValeOmni5 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemValeOmni > tmpQtdeItemValeOmni5);
                                        break;

                                    case ">=":
                                        decimal? tmpQtdeItemValeOmni6 = (decimal?)tmpValue;
                                        // Example: >= with Value 1 keeps 1 and 2 and drops 0.
                                        query = query.Where(r => r.QtdeItemValeOmni >= tmpQtdeItemValeOmni6);
                                        break;


                                }
                            }
                        }
                    }
                    // Accepts QtdeItemVenda or V_RESUMO_VENDAS.QTDE_ITEM_VENDA. Conditions on this
                    // field AND with any set on QtdeItemDevolucao above, since all clauses stack
                    // on one query.
                    foreach (var c1 in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeItemVenda" || e.Value.ToString() == "V_RESUMO_VENDAS.QTDE_ITEM_VENDA")))
                    {
                        int indexC1 = item.Expressions.IndexOf(c1);

                        if ((indexC1 + 2) < item.Expressions.Count)
                        {

                            // A triple whose second entry is not the Operator is skipped here,
                            // even if an Operator appears further along.
                            if ((item.Expressions[indexC1 + 1].Name == "Operator") && (item.Expressions[indexC1 + 2].Name == "Value"))
                            {
                                string tmpOperador = item.Expressions[indexC1 + 1].Value.ToString();
                                object tmpValue = item.Expressions[indexC1 + 2].Value;

                                // Only this condition is dropped; the query built so far by
                                // earlier blocks is kept as is.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperador)
                                {

                                    case "==":
                                        // Example: == with Value 12 keeps rows whose QtdeItemVenda
                                        // is 12.
                                        decimal? tmpQtdeItemVenda1 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemVenda == tmpQtdeItemVenda1);
                                        break;

                                    case "!=":
                                        decimal? tmpQtdeItemVenda2 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemVenda != tmpQtdeItemVenda2);
                                        break;

                                    case "<":
                                        decimal? tmpQtdeItemVenda3 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemVenda < tmpQtdeItemVenda3);
                                        break;

                                    case "<=":
                                        decimal? tmpQtdeItemVenda4 = (decimal?)tmpValue;
                                        // Example: <= with Value 12 keeps 12 and 11.5 and drops
                                        // 12.01.
                                        query = query.Where(r => r.QtdeItemVenda <= tmpQtdeItemVenda4);
                                        break;

                                    case ">":
                                        decimal? tmpQtdeItemVenda5 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemVenda > tmpQtdeItemVenda5);
                                        break;

                                    case ">=":
                                        decimal? tmpQtdeItemVenda6 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemVenda >= tmpQtdeItemVenda6);
                                        break;


                                }
                            }
                        }
                    }
                    // Accepts QtdeItemVendaMenosDevolucao or
                    // V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO; the value is compared as
                    // decimal?.
                    foreach (var c1 in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeItemVendaMenosDevolucao" || e.Value.ToString() == "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")))
                    {
                        int indexC1 = item.Expressions.IndexOf(c1);

                        if ((indexC1 + 2) < item.Expressions.Count)
                        {

                            // The Operator and Value must be the two entries directly after the
                            // Field.
                            if ((item.Expressions[indexC1 + 1].Name == "Operator") && (item.Expressions[indexC1 + 2].Name == "Value"))
                            {
                                string tmpOperador = item.Expressions[indexC1 + 1].Value.ToString();
                                object tmpValue = item.Expressions[indexC1 + 2].Value;

                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperador)
                                {

                                    case "==":
                                        // Unboxing needs a boxed decimal; a boxed int such as 5
                                        // throws InvalidCastException here.
                                        decimal? tmpQtdeItemVendaMenosDevolucao1 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemVendaMenosDevolucao == tmpQtdeItemVendaMenosDevolucao1);
                                        break;

                                    case "!=":
                                        decimal? tmpQtdeItemVendaMenosDevolucao2 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemVendaMenosDevolucao != tmpQtdeItemVendaMenosDevolucao2);
                                        break;

                                    case "<":
                                        // Example: < with Value 0 keeps only rows with a negative
                                        // QtdeItemVendaMenosDevolucao, such as -2.
                                        decimal? tmpQtdeItemVendaMenosDevolucao3 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemVendaMenosDevolucao < tmpQtdeItemVendaMenosDevolucao3);
                                        break;

                                    case "<=":
                                        decimal? tmpQtdeItemVendaMenosDevolucao4 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemVendaMenosDevolucao <= tmpQtdeItemVendaMenosDevolucao4);
                                        break;

                                    case ">":
                                        decimal? tmpQtdeItemVendaMenosDevolucao5 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemVendaMenosDevolucao > tmpQtdeItemVendaMenosDevolucao5);
                                        break;

                                    case ">=":
                                        decimal? tmpQtdeItemVendaMenosDevolucao6 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemVendaMenosDevolucao >= tmpQtdeItemVendaMenosDevolucao6);
                                        break;


                                }
                            }
                        }
                    }
                    // Accepts QtdeItemVendaVolumeMenosDevolucaoVolume or
                    // V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME as the Field
                    // value.
                    foreach (var c1 in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeItemVendaVolumeMenosDevolucaoVolume" || e.Value.ToString() == "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")))
                    {
                        // Reads this Field's position so the two entries after it can be taken as
                        // Operator and Value.
                        int indexC1 = item.Expressions.IndexOf(c1);

                        if ((indexC1 + 2) < item.Expressions.Count)
                        {

                            if ((item.Expressions[indexC1 + 1].Name == "Operator") && (item.Expressions[indexC1 + 2].Name == "Value"))
                            {
                                string tmpOperador = item.Expressions[indexC1 + 1].Value.ToString();
                                object tmpValue = item.Expressions[indexC1 + 2].Value;

                                // A rejected Value drops only this triple; later Field entries for
                                // this property in the same search are still read.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperador)
                                {

                                    case "==":
                                        // Same decimal-only unboxing rule as the other decimal?
                                        // fields.
                                        decimal? tmpQtdeItemVendaVolumeMenosDevolucaoVolume1 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemVendaVolumeMenosDevolucaoVolume == tmpQtdeItemVendaVolumeMenosDevolucaoVolume1);
                                        break;

                                    case "!=":
                                        decimal? tmpQtdeItemVendaVolumeMenosDevolucaoVolume2 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemVendaVolumeMenosDevolucaoVolume != tmpQtdeItemVendaVolumeMenosDevolucaoVolume2);
                                        break;

                                    case "<":
                                        decimal? tmpQtdeItemVendaVolumeMenosDevolucaoVolume3 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemVendaVolumeMenosDevolucaoVolume < tmpQtdeItemVendaVolumeMenosDevolucaoVolume3);
                                        break;

                                    case "<=":
                                        decimal? tmpQtdeItemVendaVolumeMenosDevolucaoVolume4 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemVendaVolumeMenosDevolucaoVolume <= tmpQtdeItemVendaVolumeMenosDevolucaoVolume4);
                                        break;

                                    case ">":
                                        decimal? tmpQtdeItemVendaVolumeMenosDevolucaoVolume5 = (decimal?)tmpValue;
                                        // Example: > with Value 10 keeps 10.5 and 20 and drops 10.
                                        query = query.Where(r => r.QtdeItemVendaVolumeMenosDevolucaoVolume > tmpQtdeItemVendaVolumeMenosDevolucaoVolume5);
                                        break;

                                    case ">=":
                                        decimal? tmpQtdeItemVendaVolumeMenosDevolucaoVolume6 = (decimal?)tmpValue;
                                        query = query.Where(r => r.QtdeItemVendaVolumeMenosDevolucaoVolume >= tmpQtdeItemVendaVolumeMenosDevolucaoVolume6);
                                        break;


                                }
                            }
                        }
                    }
                    // TicketMedio is matched by its name, not by a column name.
                    foreach (var c1 in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TicketMedio")))
                    {
                        // TicketMedio uses the same layout and decimal? casts as the fields above.
                        int indexC1 = item.Expressions.IndexOf(c1);

                        if ((indexC1 + 2) < item.Expressions.Count)
                        {

                            // A triple whose Operator and Value are swapped fails this test and
                            // adds nothing.
                            if ((item.Expressions[indexC1 + 1].Name == "Operator") && (item.Expressions[indexC1 + 2].Name == "Value"))
                            {
                                string tmpOperador = item.Expressions[indexC1 + 1].Value.ToString();
                                object tmpValue = item.Expressions[indexC1 + 2].Value;

                                // Skipping here leaves any TicketMedio clause from an earlier
                                // triple in place.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperador)
                                {

                                    case "==":
                                        // The boxed Value must be a decimal; for example a boxed
                                        // double 35.5 throws InvalidCastException.
                                        decimal? tmpTicketMedio1 = (decimal?)tmpValue;
                                        query = query.Where(r => r.TicketMedio == tmpTicketMedio1);
                                        break;

                                    case "!=":
                                        decimal? tmpTicketMedio2 = (decimal?)tmpValue;
                                        query = query.Where(r => r.TicketMedio != tmpTicketMedio2);
                                        break;

                                    case "<":
                                        decimal? tmpTicketMedio3 = (decimal?)tmpValue;
                                        // Example: < with Value 80 keeps TicketMedio 79.99 and
                                        // drops 80.
                                        query = query.Where(r => r.TicketMedio < tmpTicketMedio3);
                                        break;

                                    case "<=":
                                        decimal? tmpTicketMedio4 = (decimal?)tmpValue;
                                        query = query.Where(r => r.TicketMedio <= tmpTicketMedio4);
                                        break;

                                    case ">":
                                        decimal? tmpTicketMedio5 = (decimal?)tmpValue;
                                        query = query.Where(r => r.TicketMedio > tmpTicketMedio5);
                                        break;

                                    case ">=":
                                        decimal? tmpTicketMedio6 = (decimal?)tmpValue;
                                        // Example: >= with Value 80 keeps 80 and 95 and drops
                                        // 79.99.
                                        query = query.Where(r => r.TicketMedio >= tmpTicketMedio6);
                                        break;


                                }
                            }
                        }
                    }
                    // Accepts ValorBrutoVenda or V_RESUMO_VENDAS.VALOR_BRUTO_VENDA; both texts
                    // apply the same decimal? clause.
                    foreach (var c1 in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorBrutoVenda" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")))
                    {
                        int indexC1 = item.Expressions.IndexOf(c1);

                        if ((indexC1 + 2) < item.Expressions.Count)
                        {

                            // Neighbours are checked by Name only; their order must be Operator
                            // first, then Value.
                            if ((item.Expressions[indexC1 + 1].Name == "Operator") && (item.Expressions[indexC1 + 2].Name == "Value"))
                            {
                                string tmpOperador = item.Expressions[indexC1 + 1].Value.ToString();
                                object tmpValue = item.Expressions[indexC1 + 2].Value;

                                // A rejected Value leaves the query as the earlier blocks built
                                // it.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperador)
                                {

                                    case "==":
                                        // Unboxing to decimal? requires a boxed decimal, not an
                                        // int or double.
                                        decimal? tmpValorBrutoVenda1 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorBrutoVenda == tmpValorBrutoVenda1);
                                        break;

                                    case "!=":
                                        decimal? tmpValorBrutoVenda2 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorBrutoVenda != tmpValorBrutoVenda2);
                                        break;

                                    case "<":
                                        decimal? tmpValorBrutoVenda3 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorBrutoVenda < tmpValorBrutoVenda3);
                                        break;

                                    case "<=":
                                        decimal? tmpValorBrutoVenda4 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorBrutoVenda <= tmpValorBrutoVenda4);
                                        break;

                                    case ">":
                                        decimal? tmpValorBrutoVenda5 = (decimal?)tmpValue;
                                        // Example: > with Value 1000 keeps 1000.01 and drops 1000.
                                        query = query.Where(r => r.ValorBrutoVenda > tmpValorBrutoVenda5);
                                        break;

                                    case ">=":
                                        decimal? tmpValorBrutoVenda6 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorBrutoVenda >= tmpValorBrutoVenda6);
                                        break;


                                }
                            }
                        }
                    }
                    // Accepts ValorCartaoPresente or V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE as the
                    // Field value.
                    foreach (var c1 in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorCartaoPresente" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE")))
                    {
                        int indexC1 = item.Expressions.IndexOf(c1);

                        if ((indexC1 + 2) < item.Expressions.Count)
                        {

                            // Only a triple with an Operator and then a Value directly after the
                            // Field is used.
                            if ((item.Expressions[indexC1 + 1].Name == "Operator") && (item.Expressions[indexC1 + 2].Name == "Value"))
                            {
                                string tmpOperador = item.Expressions[indexC1 + 1].Value.ToString();
                                object tmpValue = item.Expressions[indexC1 + 2].Value;

                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperador)
                                {

                                    case "==":
                                        // Example: == with Value 50 keeps rows whose
                                        // ValorCartaoPresente is 50.00, since decimal equality
                                        // ignores trailing zeros.
                                        decimal? tmpValorCartaoPresente1 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorCartaoPresente == tmpValorCartaoPresente1);
                                        break;

                                    case "!=":
                                        decimal? tmpValorCartaoPresente2 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorCartaoPresente != tmpValorCartaoPresente2);
                                        break;

                                    case "<":
                                        decimal? tmpValorCartaoPresente3 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorCartaoPresente < tmpValorCartaoPresente3);
                                        break;

                                    case "<=":
                                        decimal? tmpValorCartaoPresente4 = (decimal?)tmpValue;
                                        // Example: <= with Value 0 keeps only rows with
                                        // ValorCartaoPresente 0 or below.
                                        query = query.Where(r => r.ValorCartaoPresente <= tmpValorCartaoPresente4);
                                        break;

                                    case ">":
                                        decimal? tmpValorCartaoPresente5 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorCartaoPresente > tmpValorCartaoPresente5);
                                        break;

                                    case ">=":
                                        decimal? tmpValorCartaoPresente6 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorCartaoPresente >= tmpValorCartaoPresente6);
                                        break;


                                }
                            }
                        }
                    }
                    // Accepts ValorDescontoItem or V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM; the
                    // comparisons are on decimal?.
                    foreach (var c1 in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorDescontoItem" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")))
                    {
                        int indexC1 = item.Expressions.IndexOf(c1);

                        if ((indexC1 + 2) < item.Expressions.Count)
                        {

                            if ((item.Expressions[indexC1 + 1].Name == "Operator") && (item.Expressions[indexC1 + 2].Name == "Value"))
                            {
                                string tmpOperador = item.Expressions[indexC1 + 1].Value.ToString();
                                object tmpValue = item.Expressions[indexC1 + 2].Value;

                                // Only this triple is skipped; the loop continues with the next
                                // ValorDescontoItem Field.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperador)
                                {

                                    case "==":
                                        // The boxed Value must be a decimal, or the unboxing
                                        // throws InvalidCastException.
                                        decimal? tmpValorDescontoItem1 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorDescontoItem == tmpValorDescontoItem1);
                                        break;

                                    case "!=":
                                        decimal? tmpValorDescontoItem2 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorDescontoItem != tmpValorDescontoItem2);
                                        break;

                                    case "<":
                                        decimal? tmpValorDescontoItem3 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorDescontoItem < tmpValorDescontoItem3);
                                        break;

                                    case "<=":
                                        decimal? tmpValorDescontoItem4 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorDescontoItem <= tmpValorDescontoItem4);
                                        break;

                                    case ">":
                                        decimal? tmpValorDescontoItem5 = (decimal?)tmpValue;
                                        // Example: > with Value 0 keeps rows with any positive
                                        // ValorDescontoItem, such as 0.01, and drops 0.
                                        query = query.Where(r => r.ValorDescontoItem > tmpValorDescontoItem5);
                                        break;

                                    case ">=":
                                        decimal? tmpValorDescontoItem6 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorDescontoItem >= tmpValorDescontoItem6);
                                        break;


                                }
                            }
                        }
                    }
                    // Accepts ValorDescontoSubtotalRateio or
                    // V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO as the Field value.
                    foreach (var c1 in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorDescontoSubtotalRateio" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")))
                    {
                        int indexC1 = item.Expressions.IndexOf(c1);

                        if ((indexC1 + 2) < item.Expressions.Count)
                        {

                            // Requires the exact Field, Operator, Value order; anything else is
                            // ignored without error.
                            if ((item.Expressions[indexC1 + 1].Name == "Operator") && (item.Expressions[indexC1 + 2].Name == "Value"))
                            {
                                string tmpOperador = item.Expressions[indexC1 + 1].Value.ToString();
                                object tmpValue = item.Expressions[indexC1 + 2].Value;

                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperador)
                                {

                                    case "==":
                                        // Same decimal-only unboxing rule as the other decimal?
                                        // fields.
                                        decimal? tmpValorDescontoSubtotalRateio1 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorDescontoSubtotalRateio == tmpValorDescontoSubtotalRateio1);
                                        break;

                                    case "!=":
                                        decimal? tmpValorDescontoSubtotalRateio2 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorDescontoSubtotalRateio != tmpValorDescontoSubtotalRateio2);
                                        break;

                                    case "<":
                                        decimal? tmpValorDescontoSubtotalRateio3 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorDescontoSubtotalRateio < tmpValorDescontoSubtotalRateio3);
                                        break;

                                    case "<=":
                                        decimal? tmpValorDescontoSubtotalRateio4 = (decimal?)tmpValue;
                                        // Example: <= with Value 5 keeps 5 and 4.99 and drops
                                        // 5.01.
                                        query = query.Where(r => r.ValorDescontoSubtotalRateio <= tmpValorDescontoSubtotalRateio4);
                                        break;

                                    case ">":
                                        decimal? tmpValorDescontoSubtotalRateio5 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorDescontoSubtotalRateio > tmpValorDescontoSubtotalRateio5);
                                        break;

                                    case ">=":
                                        decimal? tmpValorDescontoSubtotalRateio6 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorDescontoSubtotalRateio >= tmpValorDescontoSubtotalRateio6);
                                        break;


                                }
                            }
                        }
                    }
                    // Accepts ValorDevolucao or V_RESUMO_VENDAS.VALOR_DEVOLUCAO; each triple for
                    // it adds one clause.
                    foreach (var c1 in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorDevolucao" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_DEVOLUCAO")))
                    {
                        int indexC1 = item.Expressions.IndexOf(c1);

                        if ((indexC1 + 2) < item.Expressions.Count)
                        {

                            if ((item.Expressions[indexC1 + 1].Name == "Operator") && (item.Expressions[indexC1 + 2].Name == "Value"))
                            {
                                string tmpOperador = item.Expressions[indexC1 + 1].Value.ToString();
                                object tmpValue = item.Expressions[indexC1 + 2].Value;

                                // A rejected Value drops just this triple, with no error reported
                                // to the caller.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperador)
                                {

                                    case "==":
                                        // Example: == with Value 0 keeps only rows whose
                                        // ValorDevolucao is 0.
                                        decimal? tmpValorDevolucao1 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorDevolucao == tmpValorDevolucao1);
                                        break;

                                    case "!=":
                                        decimal? tmpValorDevolucao2 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorDevolucao != tmpValorDevolucao2);
                                        break;

                                    case "<":
                                        decimal? tmpValorDevolucao3 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorDevolucao < tmpValorDevolucao3);
                                        break;

                                    case "<=":
                                        decimal? tmpValorDevolucao4 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorDevolucao <= tmpValorDevolucao4);
                                        break;

                                    case ">":
                                        decimal? tmpValorDevolucao5 = (decimal?)tmpValue;
                                        // Example: > with Value 200 keeps 250 and drops 200.
                                        query = query.Where(r => r.ValorDevolucao > tmpValorDevolucao5);
                                        break;

                                    case ">=":
                                        decimal? tmpValorDevolucao6 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorDevolucao >= tmpValorDevolucao6);
                                        break;


                                }
                            }
                        }
                    }
                    // Accepts ValorLiquidoVenda or V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA. Together
                    // with a ValorBrutoVenda triple, both clauses must hold for a row to stay.
                    foreach (var c1 in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorLiquidoVenda" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")))
                    {
                        int indexC1 = item.Expressions.IndexOf(c1);

                        if ((indexC1 + 2) < item.Expressions.Count)
                        {

                            // Only the two entries directly after the Field are examined for the
                            // Operator and Value.
                            if ((item.Expressions[indexC1 + 1].Name == "Operator") && (item.Expressions[indexC1 + 2].Name == "Value"))
                            {
                                string tmpOperador = item.Expressions[indexC1 + 1].Value.ToString();
                                object tmpValue = item.Expressions[indexC1 + 2].Value;

                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperador)
                                {

                                    case "==":
                                        // The boxed Value must be a decimal; a boxed int or double
                                        // throws InvalidCastException.
                                        decimal? tmpValorLiquidoVenda1 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorLiquidoVenda == tmpValorLiquidoVenda1);
                                        break;

                                    case "!=":
                                        decimal? tmpValorLiquidoVenda2 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorLiquidoVenda != tmpValorLiquidoVenda2);
                                        break;

                                    case "<":
                                        decimal? tmpValorLiquidoVenda3 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorLiquidoVenda < tmpValorLiquidoVenda3);
                                        break;

                                    case "<=":
                                        decimal? tmpValorLiquidoVenda4 = (decimal?)tmpValue;
                                        // Example: <= with Value 500 keeps 500 and 499.5 and drops
                                        // 500.01.
                                        query = query.Where(r => r.ValorLiquidoVenda <= tmpValorLiquidoVenda4);
                                        break;

                                    case ">":
                                        decimal? tmpValorLiquidoVenda5 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorLiquidoVenda > tmpValorLiquidoVenda5);
                                        break;

                                    case ">=":
                                        decimal? tmpValorLiquidoVenda6 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorLiquidoVenda >= tmpValorLiquidoVenda6);
                                        break;


                                }
                            }
                        }
                    }
                    // Accepts ValorLiquidoVendaMenosDevolucao or
                    // V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO as the Field value.
                    foreach (var c1 in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorLiquidoVendaMenosDevolucao" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")))
                    {
                        int indexC1 = item.Expressions.IndexOf(c1);

                        if ((indexC1 + 2) < item.Expressions.Count)
                        {

                            if ((item.Expressions[indexC1 + 1].Name == "Operator") && (item.Expressions[indexC1 + 2].Name == "Value"))
                            {
                                string tmpOperador = item.Expressions[indexC1 + 1].Value.ToString();
                                object tmpValue = item.Expressions[indexC1 + 2].Value;

                                // Skipping here leaves any clause from an earlier triple on this
                                // property in place.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperador)
                                {

                                    case "==":
                                        // Same decimal-only unboxing rule as the fields above.
                                        decimal? tmpValorLiquidoVendaMenosDevolucao1 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao == tmpValorLiquidoVendaMenosDevolucao1);
                                        break;

                                    case "!=":
                                        decimal? tmpValorLiquidoVendaMenosDevolucao2 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao != tmpValorLiquidoVendaMenosDevolucao2);
                                        break;

                                    case "<":
                                        decimal? tmpValorLiquidoVendaMenosDevolucao3 = (decimal?)tmpValue;
                                        // Example: < with Value 0 keeps only rows with a negative
                                        // ValorLiquidoVendaMenosDevolucao, such as -10.
                                        query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao < tmpValorLiquidoVendaMenosDevolucao3);
                                        break;

                                    case "<=":
                                        decimal? tmpValorLiquidoVendaMenosDevolucao4 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao <= tmpValorLiquidoVendaMenosDevolucao4);
                                        break;

                                    case ">":
                                        decimal? tmpValorLiquidoVendaMenosDevolucao5 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao > tmpValorLiquidoVendaMenosDevolucao5);
                                        break;

                                    case ">=":
                                        decimal? tmpValorLiquidoVendaMenosDevolucao6 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorLiquidoVendaMenosDevolucao >= tmpValorLiquidoVendaMenosDevolucao6);
                                        break;


                                }
                            }
                        }
                    }
                    // Accepts ValorValeOmni or V_RESUMO_VENDAS.VALOR_VALE_OMNI. This is the last
                    // property block, so after it the loop moves on to the next matching search,
                    // or the method returns with query holding every clause added.
                    foreach (var c1 in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorValeOmni" || e.Value.ToString() == "V_RESUMO_VENDAS.VALOR_VALE_OMNI")))
                    {
                        int indexC1 = item.Expressions.IndexOf(c1);

                        if ((indexC1 + 2) < item.Expressions.Count)
                        {

                            if ((item.Expressions[indexC1 + 1].Name == "Operator") && (item.Expressions[indexC1 + 2].Name == "Value"))
                            {
                                string tmpOperador = item.Expressions[indexC1 + 1].Value.ToString();
                                object tmpValue = item.Expressions[indexC1 + 2].Value;

                                // A rejected Value skips only this triple; clauses already added
                                // for other fields stay on the query.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                switch (tmpOperador)
                                {

                                    case "==":
                                        // The boxed Value must be a decimal for this unboxing to
                                        // succeed.
                                        decimal? tmpValorValeOmni1 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorValeOmni == tmpValorValeOmni1);
                                        break;

                                    case "!=":
                                        decimal? tmpValorValeOmni2 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorValeOmni != tmpValorValeOmni2);
                                        break;

                                    case "<":
                                        decimal? tmpValorValeOmni3 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorValeOmni < tmpValorValeOmni3);
                                        break;

                                    case "<=":
                                        decimal? tmpValorValeOmni4 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorValeOmni <= tmpValorValeOmni4);
                                        break;

                                    case ">":
                                        decimal? tmpValorValeOmni5 = (decimal?)tmpValue;
                                        // Example: > with Value 0 keeps rows with any positive
                                        // ValorValeOmni and drops 0.
                                        query = query.Where(r => r.ValorValeOmni > tmpValorValeOmni5);
                                        break;

                                    case ">=":
                                        decimal? tmpValorValeOmni6 = (decimal?)tmpValue;
                                        query = query.Where(r => r.ValorValeOmni >= tmpValorValeOmni6);
                                        break;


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
