/*
 * Narrows queries of related-invoice rows and of return/devolution invoice rows using search
 * criteria sent as flat lists of Field, Operator and Value expressions. Each private filter method
 * takes the query by reference and keeps only the searches whose EntityName equals its entity
 * type. For each of four fields (access key, issue date, number and series), it finds Field
 * entries naming that field, reads the Operator and Value entries right after them, and appends a
 * matching Where to the query. Because every condition is appended with Where, all recognised
 * criteria combine with AND, and nothing runs until the caller enumerates the query. Both methods
 * follow the same steps and differ only in the entity type and in the alternate field labels they
 * accept.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using System;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Beltaro.Administrativo.BM;

    /// <summary>
    /// Implementa métodos do <see cref="RomaneioNfSaidaDomainService"/>.
    /// </summary>
    [DomainIdentifier("ProcessorOverviewRomaneioNfSaidaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    public partial class RomaneioNfSaidaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Permite ao desenvolvedor fazer o tratamento de filtro de negócios.
        /// </summary>
        [Ignore()]
        private void SetStkRomaneioNotasRelacionadasBusinessFilter(ref IQueryable<StkRomaneioNotasRelacionadas> query, List<EntitySearch> entitySearchList)
        {
            // Builds the business filter for StkRomaneioNotasRelacionadas by replacing the
            // caller's query, through the ref parameter, with a version that has one Where per
            // usable criterion. An empty list leaves the query as it was. The working variables
            // are declared once and reused by all four field loops, which works because each loop
            // writes them before reading them.
            if (entitySearchList.Count > 0)
            {
                int index;
                string sOperator;
                object oValue;

                // Only searches addressed to this entity by its type name are read, so one list
                // can carry criteria for several entities and each filter method takes its own
                // share.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == nameof(StkRomaneioNotasRelacionadas)))
                {
                  // A Field entry matches when its value is either the property name ChaveAcessoNf
                  // or the full mapped label written out here. The label must equal this text
                  // exactly, since the comparison is plain string equality on ToString().
                  foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ChaveAcessoNf" || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF")))
                  {
                    // The position of the Field entry is needed because its operator and value are
                    // not stored on it but in the two entries that follow it in the same list.
                    // Example: with entries [Field, Operator, Value], the field sits at 0, the
                    // operator at 1 and the value at 2.
                    index = entitySearch.Expressions.IndexOf(expression);

                    // Guards the reads below. A Field at the last or next-to-last position has no
                    // complete triple, so index + 2 must still be a valid position; otherwise the
                    // field is ignored without error.
                    if (index + 2 < entitySearch.Expressions.Count)
                    {
                      // The two following entries must be named Operator and Value, in that order;
                      // any other layout means the criterion is not in the expected shape and is
                      // passed over.
                      if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                          entitySearch.Expressions[index + 2].Name == "Value")
                      {
                        sOperator = entitySearch.Expressions[index + 1].Value.ToString();
                        oValue = entitySearch.Expressions[index + 2].Value;

                        // A criterion whose value IsNullOrEmpty reports as empty adds no
                        // condition. Continue moves on to the next Field entry for the same
                        // property rather than leaving the loop.
                        if (oValue.IsNullOrEmpty())
                        {
                          continue;
                        }
                        // A Like operator arrives with SQL-style % wildcards; it is rewritten here
                        // into one of the string method names the switch understands, and the
                        // wildcards are removed from the value.
                        if (sOperator == "Like")
                        {
                          string teste = oValue.ToString();
                          // Example: "%123%" becomes Contains "123", "%123" becomes EndsWith
                          // "123", and "123%" becomes StartsWith "123". A value with no % at all
                          // also falls through to StartsWith. Replace removes every %, including
                          // any inside the text, so "1%2%" becomes StartsWith "12".
                          if (teste.Right(1) == "%" && teste.Left(1) == "%")
                          {
                            teste = teste.Replace("%", "");
                            sOperator = "Contains";
                          }
                          else if (teste.Left(1) == "%")
                          {
                            teste = teste.Replace("%", "");
                            sOperator = "EndsWith";
                          }
                          else
                          {
                            teste = teste.Replace("%", "");
                            sOperator = "StartsWith";
                          }

                          // The stripped text replaces the original value so the string casts in
                          // the switch receive a plain string without wildcards.
                          oValue = teste;

                        }
                        

                        // Operators other than the five handled cases add no condition, so a "<"
                        // on the access key, for example, is ignored rather than rejected.
                        switch (sOperator)
                        {
                          case "==":
                            // The value is copied into a typed local declared inside the loop body
                            // so that each lambda captures its own value. Capturing oValue itself
                            // would let later iterations overwrite it before the deferred query
                            // runs. A value that is not a string makes this cast throw
                            // InvalidCastException.
                            string tmpChaveAcessoNf1 = (string)oValue;
                            query = query.Where(r => r.ChaveAcessoNf == tmpChaveAcessoNf1);
                            break;
                          case "!=":
                            string tmpChaveAcessoNf2 = (string)oValue;
                            query = query.Where(r => r.ChaveAcessoNf != tmpChaveAcessoNf2);
                            break;
                          case "Contains":
                            string tmpChaveAcessoNf7 = (string)oValue;
                            query = query.Where(r => r.ChaveAcessoNf.Contains(tmpChaveAcessoNf7));
                            break;
                          case "StartsWith":
                            string tmpChaveAcessoNf8 = (string)oValue;
                            query = query.Where(r => r.ChaveAcessoNf.StartsWith(tmpChaveAcessoNf8));
                            break;
                          case "EndsWith":
                            string tmpChaveAcessoNf9 = (string)oValue;
                            query = query.Where(r => r.ChaveAcessoNf.EndsWith(tmpChaveAcessoNf9));
                            break;
                        }
                      }
                    }
                  }

                    // Issue-date criteria follow the same triple lookup but accept only equality
                    // and inequality. There is no Like rewrite, so a Like or range operator on
                    // this field adds nothing.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataEmissaoNf" || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.DATA_STK_MOV : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF")))
                    {
                      index = entitySearch.Expressions.IndexOf(expression);

                      if (index + 2 < entitySearch.Expressions.Count)
                      {
                        if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                            entitySearch.Expressions[index + 2].Name == "Value")
                        {
                          sOperator = entitySearch.Expressions[index + 1].Value.ToString();
                          oValue = entitySearch.Expressions[index + 2].Value;

                          if (oValue.IsNullOrEmpty())
                          {
                            continue;
                          }
                          switch (sOperator)
                          {
                            case "==":
                              // The value must be a boxed DateTime; any other boxed type, such as
                              // a date held as a string, makes the unboxing cast throw
                              // InvalidCastException. Equality compares the whole DateTime, time
                              // part included.
                              DateTime? tmpDataEmissaoNf1 = (DateTime?)oValue;
                              query = query.Where(r => r.DataEmissaoNf == tmpDataEmissaoNf1);
                              break;
                            case "!=":
                              DateTime? tmpDataEmissaoNf2 = (DateTime?)oValue;
                              query = query.Where(r => r.DataEmissaoNf != tmpDataEmissaoNf2);
                              break;
                          }
                        }
                      }
                    }

                    // Invoice-number criteria support the six comparison operators, each becoming
                    // a lifted comparison on the nullable NfNumero property.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfNumero" || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.NUMERO_NF")))
                    {
                      index = entitySearch.Expressions.IndexOf(expression);

                      if (index + 2 < entitySearch.Expressions.Count)
                      {
                        if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                            entitySearch.Expressions[index + 2].Name == "Value")
                        {
                          sOperator = entitySearch.Expressions[index + 1].Value.ToString();
                          oValue = entitySearch.Expressions[index + 2].Value;

                          if (oValue.IsNullOrEmpty())
                          {
                            continue;
                          }
                          switch (sOperator)
                          {
                            case "==":
                              // The unboxing cast needs exactly a boxed long. A boxed int such as
                              // 42 throws InvalidCastException rather than widening, so the number
                              // must be sent as a long.
                              long? tmpNfNumero1 = (long?)oValue;
                              query = query.Where(r => r.NfNumero == tmpNfNumero1);
                              break;
                            case "!=":
                              long? tmpNfNumero2 = (long?)oValue;
                              query = query.Where(r => r.NfNumero != tmpNfNumero2);
                              break;
                            // Rows whose NfNumero is null never satisfy the range comparisons,
                            // since a lifted <, <=, > or >= with a null operand is false. For
                            // example, ">=" with 1000 keeps numbers from 1000 upward.
                            case "<":
                              long? tmpNfNumero3 = (long?)oValue;
                              query = query.Where(r => r.NfNumero < tmpNfNumero3);
                              break;
                            case "<=":
                              long? tmpNfNumero4 = (long?)oValue;
                              query = query.Where(r => r.NfNumero <= tmpNfNumero4);
                              break;
                            case ">":
                              long? tmpNfNumero5 = (long?)oValue;
                              query = query.Where(r => r.NfNumero > tmpNfNumero5);
                              break;
                            case ">=":
                              long? tmpNfNumero6 = (long?)oValue;
                              query = query.Where(r => r.NfNumero >= tmpNfNumero6);
                              break;
                          }
                        }
                      }
                    }

                    // Series criteria accept the same string operators and Like rewrite as the
                    // access key, applied to NfSerie.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where((e) => e.Name == "Field" && (e.Value.ToString() == "NfSerie" || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF")))
                    {
                      index = entitySearch.Expressions.IndexOf(expression);
                      if (index + 2 < entitySearch.Expressions.Count)
                      {
                        if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                            entitySearch.Expressions[index + 2].Name == "Value")
                        {
                          sOperator = entitySearch.Expressions[index + 1].Value.ToString();
                          oValue = entitySearch.Expressions[index + 2].Value;

                          if (oValue.IsNullOrEmpty())
                          {
                            continue;
                          }
                          // Same wildcard rewrite as for the access key: "%A" becomes EndsWith
                          // "A", "A%" or "A" becomes StartsWith "A", and "%A%" becomes Contains
                          // "A".
                          if (sOperator == "Like")
                          {
                            string teste = oValue.ToString();
                            if (teste.Right(1) == "%" && teste.Left(1) == "%")
                            {
                              teste = teste.Replace("%", "");
                              sOperator = "Contains";
                            }
                            else if (teste.Left(1) == "%")
                            {
                              teste = teste.Replace("%", "");
                              sOperator = "EndsWith";
                            }
                            else
                            {
                              teste = teste.Replace("%", "");
                              sOperator = "StartsWith";
                            }

                            oValue = teste;

                          }
                          // After the rewrite, sOperator holds either one of the five names below
                          // or an unhandled operator; an unhandled operator leaves the query
                          // unchanged.
                          switch (sOperator)
                          {
                            case "==":
                              string tmpNfSerie1 = (string)oValue;
                              query = query.Where(r => r.NfSerie == tmpNfSerie1);
                              break;
                            case "!=":
                              string tmpNfSerie2 = (string)oValue;
                              query = query.Where(r => r.NfSerie != tmpNfSerie2);
                              break;
                            case "Contains":
                              string tmpNfSerie7 = (string)oValue;
                              query = query.Where(r => r.NfSerie.Contains(tmpNfSerie7));
                              break;
                            case "StartsWith":
                              string tmpNfSerie8 = (string)oValue;
                              query = query.Where(r => r.NfSerie.StartsWith(tmpNfSerie8));
                              break;
                            case "EndsWith":
                              string tmpNfSerie9 = (string)oValue;
                              query = query.Where(r => r.NfSerie.EndsWith(tmpNfSerie9));
                              break;
                          }
                        }
                      }
                    }
                }
            }
        }

        /// <summary>
        /// Permite ao desenvolvedor fazer o tratamento de filtro de negócios.
        /// </summary>
        [Ignore()]
        private void SetStkRomaneioNotasRetornoDevolucaoBusinessFilter(ref IQueryable<StkRomaneioNotasRetornoDevolucao> query, List<EntitySearch> entitySearchList)
        {
            // Builds the business filter for StkRomaneioNotasRetornoDevolucao with the same
            // triple-scanning steps as the related-notes filter, replacing the caller's query
            // through the ref parameter. An empty list leaves the query untouched.
            if (entitySearchList.Count > 0)
            {
                int index;
                string sOperator;
                object oValue;

                // Only searches whose EntityName equals this entity's type name are processed
                // here; criteria for other entities in the same list are left alone.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == nameof(StkRomaneioNotasRetornoDevolucao)))
                {
                  // Accepts either the property name or this entity's own mapped label, whose path
                  // differs from the related-notes label. A Field value matching neither is not
                  // read by this loop.
                  foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ChaveAcessoNf" || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.CHAVE_ACESSO_NF")))
                  {
                    index = entitySearch.Expressions.IndexOf(expression);

                    // A Field too close to the end of the list to have both an Operator and a
                    // Value after it is skipped.
                    if (index + 2 < entitySearch.Expressions.Count)
                    {
                      if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                          entitySearch.Expressions[index + 2].Name == "Value")
                      {
                        sOperator = entitySearch.Expressions[index + 1].Value.ToString();
                        oValue = entitySearch.Expressions[index + 2].Value;

                        // An empty value skips only this Field entry; later entries for the same
                        // field are still examined.
                        if (oValue.IsNullOrEmpty())
                        {
                          continue;
                        }
                        // The wildcard rewrite works as follows: a leading and trailing % gives
                        // Contains, a leading % only gives EndsWith, and anything else gives
                        // StartsWith. In every case all % characters are removed from the value.
                        if (sOperator == "Like")
                        {
                          string teste = oValue.ToString();
                          if (teste.Right(1) == "%" && teste.Left(1) == "%")
                          {
                            teste = teste.Replace("%", "");
                            sOperator = "Contains";
                          }
                          else if (teste.Left(1) == "%")
                          {
                            teste = teste.Replace("%", "");
                            sOperator = "EndsWith";
                          }
                          else
                          {
                            teste = teste.Replace("%", "");
                            sOperator = "StartsWith";
                          }

                          oValue = teste;

                        }
                        

                        // Each case copies the value into its own local before building the
                        // lambda, so conditions from several criteria keep their separate values
                        // when the query later runs.
                        switch (sOperator)
                        {
                          case "==":
                            string tmpChaveAcessoNf1 = (string)oValue;
                            query = query.Where(r => r.ChaveAcessoNf == tmpChaveAcessoNf1);
                            break;
                          case "!=":
                            string tmpChaveAcessoNf2 = (string)oValue;
                            query = query.Where(r => r.ChaveAcessoNf != tmpChaveAcessoNf2);
                            break;
                          case "Contains":
                            string tmpChaveAcessoNf7 = (string)oValue;
                            query = query.Where(r => r.ChaveAcessoNf.Contains(tmpChaveAcessoNf7));
                            break;
                          case "StartsWith":
                            string tmpChaveAcessoNf8 = (string)oValue;
                            query = query.Where(r => r.ChaveAcessoNf.StartsWith(tmpChaveAcessoNf8));
                            break;
                          case "EndsWith":
                            string tmpChaveAcessoNf9 = (string)oValue;
                            query = query.Where(r => r.ChaveAcessoNf.EndsWith(tmpChaveAcessoNf9));
                            break;
                        }
                      }
                    }
                  }

                    // Date criteria again support only == and !=, and their values must unbox to
                    // DateTime.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataEmissaoNf" || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.DATA_EMISSAO_NF")))
                    {
                      index = entitySearch.Expressions.IndexOf(expression);

                      if (index + 2 < entitySearch.Expressions.Count)
                      {
                        if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                            entitySearch.Expressions[index + 2].Name == "Value")
                        {
                          sOperator = entitySearch.Expressions[index + 1].Value.ToString();
                          oValue = entitySearch.Expressions[index + 2].Value;

                          if (oValue.IsNullOrEmpty())
                          {
                            continue;
                          }
                          // Any other operator, including range operators, falls through the
                          // switch without narrowing the query.
                          switch (sOperator)
                          {
                            case "==":
                              DateTime? tmpDataEmissaoNf1 = (DateTime?)oValue;
                              query = query.Where(r => r.DataEmissaoNf == tmpDataEmissaoNf1);
                              break;
                            case "!=":
                              DateTime? tmpDataEmissaoNf2 = (DateTime?)oValue;
                              query = query.Where(r => r.DataEmissaoNf != tmpDataEmissaoNf2);
                              break;
                          }
                        }
                      }
                    }

                    // Number criteria take the six comparison operators; the value must be a boxed
                    // long for the casts below to succeed.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NfNumero" || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.NUMERO_NF")))
                    {
                      index = entitySearch.Expressions.IndexOf(expression);

                      if (index + 2 < entitySearch.Expressions.Count)
                      {
                        if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                            entitySearch.Expressions[index + 2].Name == "Value")
                        {
                          sOperator = entitySearch.Expressions[index + 1].Value.ToString();
                          oValue = entitySearch.Expressions[index + 2].Value;

                          if (oValue.IsNullOrEmpty())
                          {
                            continue;
                          }
                          // Several number criteria chain together, so ">" 100 followed by "<="
                          // 200 keeps numbers 101 through 200.
                          switch (sOperator)
                          {
                            case "==":
                              long? tmpNfNumero1 = (long?)oValue;
                              query = query.Where(r => r.NfNumero == tmpNfNumero1);
                              break;
                            case "!=":
                              long? tmpNfNumero2 = (long?)oValue;
                              query = query.Where(r => r.NfNumero != tmpNfNumero2);
                              break;
                            case "<":
                              long? tmpNfNumero3 = (long?)oValue;
                              query = query.Where(r => r.NfNumero < tmpNfNumero3);
                              break;
                            case "<=":
                              long? tmpNfNumero4 = (long?)oValue;
                              query = query.Where(r => r.NfNumero <= tmpNfNumero4);
                              break;
                            case ">":
                              long? tmpNfNumero5 = (long?)oValue;
                              query = query.Where(r => r.NfNumero > tmpNfNumero5);
                              break;
                            case ">=":
                              long? tmpNfNumero6 = (long?)oValue;
                              query = query.Where(r => r.NfNumero >= tmpNfNumero6);
                              break;
                          }
                        }
                      }
                    }

                    // Series criteria repeat the access-key handling on NfSerie, including the
                    // Like rewrite.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where((e) => e.Name == "Field" && (e.Value.ToString() == "NfSerie" || e.Value.ToString() == "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF")))
                    {
                      index = entitySearch.Expressions.IndexOf(expression);
                      if (index + 2 < entitySearch.Expressions.Count)
                      {
                        if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                            entitySearch.Expressions[index + 2].Name == "Value")
                        {
                          sOperator = entitySearch.Expressions[index + 1].Value.ToString();
                          oValue = entitySearch.Expressions[index + 2].Value;

                          if (oValue.IsNullOrEmpty())
                          {
                            continue;
                          }
                          // Example: "%1" becomes EndsWith "1", while "1" with no wildcard becomes
                          // StartsWith "1", so a Like without % matches a prefix rather than the
                          // exact series.
                          if (sOperator == "Like")
                          {
                            string teste = oValue.ToString();
                            if (teste.Right(1) == "%" && teste.Left(1) == "%")
                            {
                              teste = teste.Replace("%", "");
                              sOperator = "Contains";
                            }
                            else if (teste.Left(1) == "%")
                            {
                              teste = teste.Replace("%", "");
                              sOperator = "EndsWith";
                            }
                            else
                            {
                              teste = teste.Replace("%", "");
                              sOperator = "StartsWith";
                            }

                            oValue = teste;

                          }
                          // Unhandled operators such as "<" leave the query as it was for this
                          // criterion, and string casts throw InvalidCastException if a non-Like
                          // value is not a string.
                          switch (sOperator)
                          {
                            case "==":
                              string tmpNfSerie1 = (string)oValue;
                              query = query.Where(r => r.NfSerie == tmpNfSerie1);
                              break;
                            case "!=":
                              string tmpNfSerie2 = (string)oValue;
                              query = query.Where(r => r.NfSerie != tmpNfSerie2);
                              break;
                            case "Contains":
                              string tmpNfSerie7 = (string)oValue;
                              query = query.Where(r => r.NfSerie.Contains(tmpNfSerie7));
                              break;
                            case "StartsWith":
                              string tmpNfSerie8 = (string)oValue;
                              query = query.Where(r => r.NfSerie.StartsWith(tmpNfSerie8));
                              break;
                            case "EndsWith":
                              string tmpNfSerie9 = (string)oValue;
                              query = query.Where(r => r.NfSerie.EndsWith(tmpNfSerie9));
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
