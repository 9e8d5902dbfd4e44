/*
 * Narrows a queryable set of StkRomaneio records using the search criteria a client sends for four
 * fields: DescGrupoEconomico, IdGpecon, IdPrdGrupoMercadologico and DescPrdGrupoMercadologico.
 * Each search entry for StkRomaneio is scanned for runs of three expressions in the order Field,
 * Operator, Value. Each recognised run adds one Where clause to the caller's query through the ref
 * parameter. The clauses chain, so all of them must hold together. For the two text fields, a Like
 * pattern is rewritten first into Contains, StartsWith or EndsWith.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.EntityClient;
using System.Transactions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Documento.BM;

namespace Beltaro.Operacional.Estoque.BV.RomaneioConsulta
{
    public partial class RomaneioConsultaDomainService : DomainService, IDataServiceContext
    {
        #region ptBR

        /// <summary>
        /// WCF RIA Services' Ignore attribute keeps this helper from being exposed as a domain
        /// operation. The method replaces the caller's query variable with a more filtered one and
        /// never runs the query itself.
        /// </summary>
        [IgnoreAttribute()]
        private void SetStkRomaneioBusinessFilter(ref IQueryable<StkRomaneio> query, List<EntitySearch> entitySearchList)
        {
            // An empty list skips all work, and the query comes back unchanged.
            if (entitySearchList.Count > 0)
            {
                #region Campo Virtual SET

                // Only search entries for the StkRomaneio entity are read here, and entries for
                // any other entity name are passed over. Each entry is processed by the four
                // regions below in turn, so filters from all of them stack.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "StkRomaneio"))
                {
                    // Both variables are shared by the four regions and overwritten for every
                    // criterion. Because of this, no lambda captures them directly. The deferred
                    // query would otherwise see only the last value assigned.
                    String operador;
                    Object val;
                    
                    #region DescGrupoEconomico
                    // A field expression matches on either the short property name or the dotted
                    // column path. Each matching field expression in the entry adds its own
                    // filter, so two criteria on this field combine as AND.
                    foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "DescGrupoEconomico" || e.Value.ToString() == "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO"))))
                    {
                        // The field's position is needed to reach the operator and value that must
                        // follow it directly in the same list.
                        int indexOf = entitySearch.Expressions.IndexOf(exp);
                        // There must be two more entries after the field. For example, with 3
                        // expressions and the field at 0, 0+2=2 is less than 3, which passes; with
                        // the field at 1, 3 is not less than 3, so the field is skipped.
                        if ((indexOf + 2) < entitySearch.Expressions.Count)
                        {
                            // A field not followed by Operator then Value is ignored silently
                            // rather than raising an error.
                            if (entitySearch.Expressions[indexOf + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOf + 2].Name == "Value")
                            {
                                operador = entitySearch.Expressions[indexOf + 1].Value.ToString();
                                val = entitySearch.Expressions[indexOf + 2].Value;
                                // A null or empty value drops only this criterion, and continue
                                // moves on to the next matching field expression.
                                if (val.IsNullOrEmpty()) continue;
                                // A Like pattern is turned into a string method that LINQ can
                                // translate. Every % is removed, including ones in the middle, so
                                // a value of a%b% becomes ab with StartsWith.
                                if (operador == "Like")
                                {
                                    string valor = val.ToString();
                                    // A pattern whose Right(1) and Left(1) are both % is treated
                                    // as Contains. A value of %abc% filters on abc anywhere in the
                                    // text.
                                    if ((valor.Right(1) == "%" && valor.Left(1) == "%"))
                                    {
                                        valor = valor.Replace("%", "");
                                        operador = "Contains";
                                    }
                                    else if ((valor.Left(1) == "%"))
                                    {
                                        // A leading % alone gives EndsWith, so %abc matches text
                                        // ending in abc.
                                        valor = valor.Replace("%", "");
                                        operador = "EndsWith";
                                    }
                                    else
                                    {
                                        // Any other Like value, with or without a trailing %,
                                        // becomes StartsWith. A plain abc with no % therefore
                                        // behaves like abc%.
                                        valor = valor.Replace("%", "");
                                        operador = "StartsWith";
                                    }
                                    val = valor;
                                }
                                // An operator with no case here, such as < on this text field,
                                // adds no filter and gives no error.
                                switch (operador)
                                {
                                    case "==":
                                        // Each case copies the value into its own typed local,
                                        // which the lambda captures. The names differ because all
                                        // cases share one switch scope. The cast throws
                                        // InvalidCastException if the Value expression does not
                                        // hold a string.
                                        String tmpDescGrupoEconomico1 = (String)val;
                                        query = query.Where(r => r.DescGrupoEconomico == tmpDescGrupoEconomico1);
                                        break;
                                    case "!=":
                                        String tmpDescGrupoEconomico2 = (String)val;
                                        query = query.Where(r => r.DescGrupoEconomico != tmpDescGrupoEconomico2);
                                        break;
                                    case "Contains":
                                        String tmpDescGrupoEconomico7 = (String)val;
                                        // Contains, StartsWith and EndsWith are reached only
                                        // through the Like rewrite above, unless the client sends
                                        // these operator names directly.
                                        query = query.Where(r => r.DescGrupoEconomico.Contains(tmpDescGrupoEconomico7));
                                        break;
                                    case "StartsWith":
                                        String tmpDescGrupoEconomico8 = (String)val;
                                        query = query.Where(r => r.DescGrupoEconomico.StartsWith(tmpDescGrupoEconomico8));
                                        break;
                                    case "EndsWith":
                                        String tmpDescGrupoEconomico9 = (String)val;
                                        query = query.Where(r => r.DescGrupoEconomico.EndsWith(tmpDescGrupoEconomico9));
                                        break;
                                }
                            }
                        }
                    }
                    #endregion
                    
                    #region IdGpecon
                    // IdGpecon supports only equality and ordering operators. A Like operator
                    // matches no case, so it adds no filter.
                    foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "IdGpecon" || e.Value.ToString() == "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON"))))
                    {
                        int indexOf = entitySearch.Expressions.IndexOf(exp);
                        if ((indexOf + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOf + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOf + 2].Name == "Value")
                            {
                                operador = entitySearch.Expressions[indexOf + 1].Value.ToString();
                                val = entitySearch.Expressions[indexOf + 2].Value;
                                if (val.IsNullOrEmpty()) continue;
                                switch (operador)
                                {
                                    case "==":
                                        // Unboxing with (int) needs a boxed int exactly. A Value
                                        // holding a long, a decimal or a numeric string throws
                                        // InvalidCastException.
                                        int tmpIdGpecon1 = (int)val;
                                        query = query.Where(r => r.IdGpecon == tmpIdGpecon1);
                                        break;
                                    case "!=":
                                        int tmpIdGpecon2 = (int)val;
                                        query = query.Where(r => r.IdGpecon != tmpIdGpecon2);
                                        break;
                                    case "<":
                                        int tmpIdGpecon3 = (int)val;
                                        // Each ordering case keeps its comparison as written: a
                                        // Value of 10 with < keeps records whose IdGpecon is 9 or
                                        // lower.
                                        query = query.Where(r => r.IdGpecon < tmpIdGpecon3);
                                        break;
                                    case "<=":
                                        int tmpIdGpecon4 = (int)val;
                                        query = query.Where(r => r.IdGpecon <= tmpIdGpecon4);
                                        break;
                                    case ">":
                                        int tmpIdGpecon5 = (int)val;
                                        query = query.Where(r => r.IdGpecon > tmpIdGpecon5);
                                        break;
                                    case ">=":
                                        int tmpIdGpecon6 = (int)val;
                                        query = query.Where(r => r.IdGpecon >= tmpIdGpecon6);
                                        break;
                                }
                            }
                        }
                    }
                    #endregion
                    
                    #region IdPrdGrupoMercadologico
                    // This region matches a field named IdPrdGrupoMercadologico or one whose text
                    // is "0". Such a field is filtered the same way as the named one.
                    foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "IdPrdGrupoMercadologico" || e.Value.ToString() == "0"))))
                    {
                        int indexOf = entitySearch.Expressions.IndexOf(exp);
                        if ((indexOf + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOf + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOf + 2].Name == "Value")
                            {
                                operador = entitySearch.Expressions[indexOf + 1].Value.ToString();
                                val = entitySearch.Expressions[indexOf + 2].Value;
                                if (val.IsNullOrEmpty()) continue;
                                switch (operador)
                                {
                                    case "==":
                                        // The property is nullable, so the value is unboxed to
                                        // Int32?, which accepts a boxed int. The comparison in the
                                        // lambda is then made between two nullable values.
                                        Int32? tmpIdPrdGrupoMercadologico1 = (Int32?)val;
                                        query = query.Where(r => r.IdPrdGrupoMercadologico == tmpIdPrdGrupoMercadologico1);
                                        break;
                                    case "!=":
                                        Int32? tmpIdPrdGrupoMercadologico2 = (Int32?)val;
                                        query = query.Where(r => r.IdPrdGrupoMercadologico != tmpIdPrdGrupoMercadologico2);
                                        break;
                                    case "<":
                                        Int32? tmpIdPrdGrupoMercadologico3 = (Int32?)val;
                                        // The same six operators apply as for IdGpecon. Like or
                                        // any other operator name leaves the query as it is.
                                        query = query.Where(r => r.IdPrdGrupoMercadologico < tmpIdPrdGrupoMercadologico3);
                                        break;
                                    case "<=":
                                        Int32? tmpIdPrdGrupoMercadologico4 = (Int32?)val;
                                        query = query.Where(r => r.IdPrdGrupoMercadologico <= tmpIdPrdGrupoMercadologico4);
                                        break;
                                    case ">":
                                        Int32? tmpIdPrdGrupoMercadologico5 = (Int32?)val;
                                        query = query.Where(r => r.IdPrdGrupoMercadologico > tmpIdPrdGrupoMercadologico5);
                                        break;
                                    case ">=":
                                        Int32? tmpIdPrdGrupoMercadologico6 = (Int32?)val;
                                        query = query.Where(r => r.IdPrdGrupoMercadologico >= tmpIdPrdGrupoMercadologico6);
                                        break;
                                }
                            }
                        }
                    }
                    #endregion
                    
                    #region DescPrdGrupoMercadologico
                    // This region matches the name DescPrdGrupoMercadologico or a field whose text
                    // is two single quotes. It applies the same Like rewrite and text operators as
                    // DescGrupoEconomico.
                    foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "DescPrdGrupoMercadologico" || e.Value.ToString() == "''"))))
                    {
                        int indexOf = entitySearch.Expressions.IndexOf(exp);
                        if ((indexOf + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOf + 1].Name == "Operator" &&
                                entitySearch.Expressions[indexOf + 2].Name == "Value")
                            {
                                operador = entitySearch.Expressions[indexOf + 1].Value.ToString();
                                val = entitySearch.Expressions[indexOf + 2].Value;
                                // An empty value is skipped before the Like check. A bare %
                                // therefore still reaches the rewrite, and after % is stripped it
                                // becomes StartsWith with an empty string.
                                if (val.IsNullOrEmpty()) continue;
                                if (operador == "Like")
                                {
                                    string valor = val.ToString();
                                    // Here too, % at both ends gives Contains, one at the start
                                    // gives EndsWith, and any other pattern gives StartsWith.
                                    if ((valor.Right(1) == "%" && valor.Left(1) == "%"))
                                    {
                                        valor = valor.Replace("%", "");
                                        operador = "Contains";
                                    }
                                    else if ((valor.Left(1) == "%"))
                                    {
                                        valor = valor.Replace("%", "");
                                        operador = "EndsWith";
                                    }
                                    else
                                    {
                                        valor = valor.Replace("%", "");
                                        operador = "StartsWith";
                                    }
                                    val = valor;
                                }
                                // Only ==, !=, Contains, StartsWith and EndsWith produce a filter
                                // for this text field. Ordering operators are ignored.
                                switch (operador)
                                {
                                    case "==":
                                        // The cast requires a string Value. After a Like rewrite,
                                        // val always holds a string, since it was assigned from
                                        // ToString.
                                        String tmpDescPrdGrupoMercadologico1 = (String)val;
                                        query = query.Where(r => r.DescPrdGrupoMercadologico == tmpDescPrdGrupoMercadologico1);
                                        break;
                                    case "!=":
                                        String tmpDescPrdGrupoMercadologico2 = (String)val;
                                        query = query.Where(r => r.DescPrdGrupoMercadologico != tmpDescPrdGrupoMercadologico2);
                                        break;
                                    case "Contains":
                                        String tmpDescPrdGrupoMercadologico7 = (String)val;
                                        // Each text filter is added with Where on the current
                                        // query, so it narrows the result left by the earlier
                                        // regions and entries. It does not replace them.
                                        query = query.Where(r => r.DescPrdGrupoMercadologico.Contains(tmpDescPrdGrupoMercadologico7));
                                        break;
                                    case "StartsWith":
                                        String tmpDescPrdGrupoMercadologico8 = (String)val;
                                        query = query.Where(r => r.DescPrdGrupoMercadologico.StartsWith(tmpDescPrdGrupoMercadologico8));
                                        break;
                                    case "EndsWith":
                                        String tmpDescPrdGrupoMercadologico9 = (String)val;
                                        // EndsWith keeps records whose DescPrdGrupoMercadologico
                                        // ends with the stripped pattern: %abc keeps any value
                                        // ending in abc.
                                        query = query.Where(r => r.DescPrdGrupoMercadologico.EndsWith(tmpDescPrdGrupoMercadologico9));
                                        break;
                                }
                            }
                        }
                    }
                    #endregion
                }

                #endregion
            }
        }
        #endregion

    }
}
