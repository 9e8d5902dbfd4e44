/*
 * Narrows a queryable set of LjvAtendimentoPgtoAlteracao rows using generic search criteria sent
 * by a client. Each criterion is stored as a flat expression list in which a Field entry is
 * followed by an Operator entry and a Value entry. The method finds those triplets for two
 * supported fields and appends a matching Where clause for each one, so all criteria combine with
 * AND.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Web;
using System.Data.Entity;
using System.Data.Objects;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Dynamic;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Financeiro.BM;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
	// Implements application logic.
	/// <summary>
	/// Processor for ProcessorOverviewConferenciaCaixaLoja domain service.
	/// </summary>
	[DomainIdentifier("ProcessorOverviewConferenciaCaixaLojaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[EnableClientAccess()]
	public partial class ConferenciaCaixaLojaDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
        /// <summary>
        /// Returns through the ref parameter, replacing the caller's query with the filtered one.
        /// Nothing runs against the database here, because Where only composes the deferred query.
        /// The entitySearchList argument must not be null, since Count is read on it directly.
        /// </summary>
        [Ignore()]
        private void SetLjvAtendimentoPgtoAlteracaoBusinessFilter(ref IQueryable<LjvAtendimentoPgtoAlteracao> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched.
            if (entitySearchList.Count > 0)
            {

                // Criteria for other entities in the list are ignored.
                foreach (var item in entitySearchList.Where(e => e.EntityName == "LjvAtendimentoPgtoAlteracao"))
                {

                    // The field can be named either by its property name or by its dotted table
                    // path, and both forms produce the same filter.
                    foreach (var itemExprField in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdAtendimentoPgto" || e.Value.ToString() == "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO")))
                    {
                        var idx = item.Expressions.IndexOf(itemExprField);
                        // Guards the lookahead for the two following entries. For example, a Field
                        // at index 3 in a list of 5 entries gives 5 < 5, so that Field is skipped.
                        if (idx + 2 < item.Expressions.Count)
                        {
                            // The triplet is used only if the entries are in Field, Operator,
                            // Value order. Any other arrangement adds no filter.
                            if (item.Expressions[idx + 1].Name == "Operator" && item.Expressions[idx + 2].Name == "Value")
                            {
                                string sOperator = item.Expressions[idx + 1].Value.ToString();
                                object oValue = item.Expressions[idx + 2].Value;

                                // A missing or empty value drops this criterion instead of
                                // filtering against null.
                                if (oValue.IsNullOrEmpty()) continue;

                                // An operator outside the six listed cases adds no filter.
                                switch (sOperator)
                                {
                                    case "==":
                                        // The unboxing cast needs the value to be a boxed long or
                                        // null. A value boxed as another numeric type throws
                                        // InvalidCastException. For example, Field
                                        // IdAtendimentoPgto, Operator "==", Value 42L yields Where
                                        // IdAtendimentoPgto == 42.
                                        long? tmpIdAtendimentoPgto1 = (long?)oValue;
                                        query = query.Where(r => r.IdAtendimentoPgto == tmpIdAtendimentoPgto1);
                                        break;
                                    case "!=":
                                        long? tmpIdAtendimentoPgto2 = (long?)oValue;
                                        query = query.Where(r => r.IdAtendimentoPgto != tmpIdAtendimentoPgto2);
                                        break;
                                    case "<":
                                        long? tmpIdAtendimentoPgto3 = (long?)oValue;
                                        query = query.Where(r => r.IdAtendimentoPgto < tmpIdAtendimentoPgto3);
                                        break;
                                    case "<=":
                                        long? tmpIdAtendimentoPgto4 = (long?)oValue;
                                        query = query.Where(r => r.IdAtendimentoPgto <= tmpIdAtendimentoPgto4);
                                        break;
                                    case ">":
                                        long? tmpIdAtendimentoPgto5 = (long?)oValue;
                                        query = query.Where(r => r.IdAtendimentoPgto > tmpIdAtendimentoPgto5);
                                        break;
                                    case ">=":
                                        long? tmpIdAtendimentoPgto6 = (long?)oValue;
                                        query = query.Where(r => r.IdAtendimentoPgto >= tmpIdAtendimentoPgto6);
                                        break;
                                }
                            }
                        }
                    }
                    // Uses the same triplet handling as above, applied to the new payment type
                    // field. Both loops run for every matching entity criterion, so filters on the
                    // two fields stack.
                    foreach (var itemExprField in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxIdTipoPgtoNovo" || e.Value.ToString() == "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO_NOVO.LX_ID_TIPO_PGTO")))
                    {
                        var idx = item.Expressions.IndexOf(itemExprField);
                        if (idx + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[idx + 1].Name == "Operator" && item.Expressions[idx + 2].Name == "Value")
                            { string sOperator = item.Expressions[idx + 1].Value.ToString();
  object oValue = item.Expressions[idx + 2].Value;

      if (oValue.IsNullOrEmpty()) continue;

      switch (sOperator)
      {
          case "==":
              // The value must be a boxed byte or null, not a boxed int. Each case declares its
              // own local so that the lambda captures that case's converted value.
              byte? tmpLxIdTipoPgtoNovo1 = (byte?)oValue; query = query.Where(r => r.LxIdTipoPgtoNovo == tmpLxIdTipoPgtoNovo1);
              break;
          case "!=":
              byte? tmpLxIdTipoPgtoNovo2 = (byte?)oValue; query = query.Where(r => r.LxIdTipoPgtoNovo != tmpLxIdTipoPgtoNovo2);
              break;
          case "<":
              byte? tmpLxIdTipoPgtoNovo3 = (byte?)oValue; query = query.Where(r => r.LxIdTipoPgtoNovo < tmpLxIdTipoPgtoNovo3);
              break;
          case "<=":
              byte? tmpLxIdTipoPgtoNovo4 = (byte?)oValue; query = query.Where(r => r.LxIdTipoPgtoNovo <= tmpLxIdTipoPgtoNovo4);
              break;
          case ">":
              byte? tmpLxIdTipoPgtoNovo5 = (byte?)oValue; query = query.Where(r => r.LxIdTipoPgtoNovo > tmpLxIdTipoPgtoNovo5);
              break;
          case ">=":
              byte? tmpLxIdTipoPgtoNovo6 = (byte?)oValue; query = query.Where(r => r.LxIdTipoPgtoNovo >= tmpLxIdTipoPgtoNovo6);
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
