/*
 * Narrows a sequence of VResumoVendasFiltro rows using search conditions sent by the client. Each
 * condition is a Field, Operator, Value triple of consecutive entries in an EntitySearch's
 * Expressions list. For each matching triple, one Where call is chained onto the query. Because
 * every filter is chained onto the one before, all the conditions must hold together. The query is
 * passed by ref, so the caller sees the narrowed sequence.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;


// Implementation of database context.

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    public partial class ConsResumoVendasUpsellDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {

        #region "VResumoVendasFiltro"
        /// <summary>
        /// Replaces query with a version that keeps only rows passing every CodCatalogo,
        /// DescCatalogo and IdCatalogo condition found in entitySearchList, and it builds no
        /// results itself. Searches for other entity names are ignored.
        /// </summary>
        [IgnoreAttribute()]
        void SetVResumoVendasFiltroBusinessFilter(ref IEnumerable<VResumoVendasFiltro> query, List<EntitySearch> entitySearchList)
        {
			// An empty list leaves query untouched.
			if (entitySearchList.Count > 0)
			  {
				// These three are reused across all loops and iterations, so no lambda below
				// captures them directly.
				int indexInQueryCollection;
				string entitySearchOperator;
				Object entitySearchValueExpression;
				// Several EntitySearch entries for this entity are allowed, and their conditions
				// all accumulate on the same query.
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "VResumoVendasFiltro"))
				{
					// A Field of "null" also matches here and in the two loops below, so its
					// condition is applied to each of the three columns, except that an equality
					// value that is not an int is not applied to the id.
					foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodCatalogo" || e.Value.ToString() == "null")))
					{
						// The Operator and Value of a triple are found by position after its
						// Field. If an equal Field entry appears earlier in the list, IndexOf
						// returns that earlier position.
						indexInQueryCollection = entitySearch.Expressions.IndexOf(entitySearchExpression);
						// A Field needs two more entries after it. For example, a Field at index 3
						// in a list of 5 fails this test (5 < 5 is false) and is skipped.
						if (indexInQueryCollection + 2 < entitySearch.Expressions.Count)
						{
							// A Field not followed by exactly Operator then Value adds no filter.
							if (entitySearch.Expressions[indexInQueryCollection + 1].Name == "Operator" && entitySearch.Expressions[indexInQueryCollection + 2].Name == "Value")
							{
								entitySearchOperator = entitySearch.Expressions[indexInQueryCollection + 1].Value.ToString();
								entitySearchValueExpression = entitySearch.Expressions[indexInQueryCollection + 2].Value;
								// When IsNullOrEmpty reports the value, this triple adds no filter
								// rather than matching rows against an empty value.
								if (entitySearchValueExpression.IsNullOrEmpty()) continue;

								// Verifica tipo de like.
								if (entitySearchOperator == "Like")
								{
									String vcEntitySearchValueExpression = entitySearchValueExpression.ToString();

									// The position of % picks the string test. For example,
									// "%abc%" becomes Contains "abc" and "%abc" becomes EndsWith
									// "abc".
									if (vcEntitySearchValueExpression.Right(1) == "%" && vcEntitySearchValueExpression.Left(1) == "%")
									{
										vcEntitySearchValueExpression = vcEntitySearchValueExpression.Replace("%", "");
										entitySearchOperator = "Contains";
									}
									else if (vcEntitySearchValueExpression.Left(1) == "%")
									{
										vcEntitySearchValueExpression = vcEntitySearchValueExpression.Replace("%", "");
										entitySearchOperator = "EndsWith";
									}
									else
									{
										// Every value without a leading % lands here, so "abc%"
										// becomes StartsWith "abc". Because Replace strips every
										// %, "a%b" becomes StartsWith "ab".
										vcEntitySearchValueExpression = vcEntitySearchValueExpression.Replace("%", "");
										entitySearchOperator = "StartsWith";
									}
									// From here the rewritten operator and the stripped text
									// replace the originals, so the switch never sees "Like".
									entitySearchValueExpression = vcEntitySearchValueExpression;
								}

								// An operator with no case here, such as "<" on a text column,
								// adds no filter.
								switch (entitySearchOperator)
								{
									case "==":
										// Each case copies the value into its own local, which
										// gets a fresh instance per loop pass. The Where is
										// deferred, so a lambda reading
										// entitySearchValueExpression directly would see whatever
										// value the last iteration left there.
										string tmpCodCatalogo1 = (String)entitySearchValueExpression;
										query = query.Where(r => r.CodCatalogo == tmpCodCatalogo1);
										break;
									case "!=":
										string tmpCodCatalogo2 = (String)entitySearchValueExpression;
										query = query.Where(r => r.CodCatalogo != tmpCodCatalogo2);
										break;
									case "Contains":
										string tmpCodCatalogo7 = (String)entitySearchValueExpression;
										// The Where runs as LINQ to Objects over IEnumerable, so
										// the test is ordinary .NET string comparison when the
										// query is enumerated.
										query = query.Where(r => r.CodCatalogo.Contains(tmpCodCatalogo7));
										break;
									case "StartsWith":
										string tmpCodCatalogo8 = (String)entitySearchValueExpression;
										query = query.Where(r => r.CodCatalogo.StartsWith(tmpCodCatalogo8));
										break;
									case "EndsWith":
										string tmpCodCatalogo9 = (String)entitySearchValueExpression;
										query = query.Where(r => r.CodCatalogo.EndsWith(tmpCodCatalogo9));
										break;
								} 
							}
						}
					}
					// Uses the same triple lookup and Like rewriting as the CodCatalogo loop,
					// applied to DescCatalogo.
					foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescCatalogo" || e.Value.ToString() == "null")))
					{
						indexInQueryCollection = entitySearch.Expressions.IndexOf(entitySearchExpression);
						if (indexInQueryCollection + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[indexInQueryCollection + 1].Name == "Operator" && entitySearch.Expressions[indexInQueryCollection + 2].Name == "Value")
							{
								entitySearchOperator = entitySearch.Expressions[indexInQueryCollection + 1].Value.ToString();
								entitySearchValueExpression = entitySearch.Expressions[indexInQueryCollection + 2].Value;
								if (entitySearchValueExpression.IsNullOrEmpty()) continue;

								// Verifica tipo de like.
								if (entitySearchOperator == "Like")
								{
									String vcEntitySearchValueExpression = entitySearchValueExpression.ToString();

									if (vcEntitySearchValueExpression.Right(1) == "%" && vcEntitySearchValueExpression.Left(1) == "%")
									{
										vcEntitySearchValueExpression = vcEntitySearchValueExpression.Replace("%", "");
										entitySearchOperator = "Contains";
									}
									else if (vcEntitySearchValueExpression.Left(1) == "%")
									{
										vcEntitySearchValueExpression = vcEntitySearchValueExpression.Replace("%", "");
										entitySearchOperator = "EndsWith";
									}
									else
									{
										vcEntitySearchValueExpression = vcEntitySearchValueExpression.Replace("%", "");
										entitySearchOperator = "StartsWith";
									}
									entitySearchValueExpression = vcEntitySearchValueExpression;
								}

								switch (entitySearchOperator)
								{
									case "==":
										string tmpDescCatalogo1 = (String)entitySearchValueExpression;
										query = query.Where(r => r.DescCatalogo == tmpDescCatalogo1);
										break;
									case "!=":
										string tmpDescCatalogo2 = (String)entitySearchValueExpression;
										query = query.Where(r => r.DescCatalogo != tmpDescCatalogo2);
										break;
									case "Contains":
										string tmpDescCatalogo7 = (String)entitySearchValueExpression;
										query = query.Where(r => r.DescCatalogo.Contains(tmpDescCatalogo7));
										break;
									case "StartsWith":
										string tmpDescCatalogo8 = (String)entitySearchValueExpression;
										query = query.Where(r => r.DescCatalogo.StartsWith(tmpDescCatalogo8));
										break;
									case "EndsWith":
										string tmpDescCatalogo9 = (String)entitySearchValueExpression;
										query = query.Where(r => r.DescCatalogo.EndsWith(tmpDescCatalogo9));
										break;
								} 
							}
						}
					}
					// The id column accepts comparison operators but not Like. A Like triple here
					// falls through the switch and adds nothing.
					foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCatalogo" || e.Value.ToString() == "null")))
					{
						indexInQueryCollection = entitySearch.Expressions.IndexOf(entitySearchExpression);
						if (indexInQueryCollection + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[indexInQueryCollection + 1].Name == "Operator" && entitySearch.Expressions[indexInQueryCollection + 2].Name == "Value")
							{
								entitySearchOperator = entitySearch.Expressions[indexInQueryCollection + 1].Value.ToString();
								entitySearchValueExpression = entitySearch.Expressions[indexInQueryCollection + 2].Value;
								if (entitySearchValueExpression.IsNullOrEmpty()) continue;

								// The value is unboxed to a nullable int, so it must be a boxed
								// Int32 for the cast to succeed.
								switch (entitySearchOperator)
								{
									case "==":
										// The guard applies only to "==". A Field of "null" with
										// "!=" or a range operator still casts the value as an
										// int.
										if (entitySearchExpression.Value.ToString() == "null" && !(entitySearchValueExpression is Int32)) break;
										Int32? tmpIdCatalogo1 = (Int32?)entitySearchValueExpression;
										query = query.Where(r => r.IdCatalogo == tmpIdCatalogo1);
										break;
									case "!=":
										Int32? tmpIdCatalogo2 = (Int32?)entitySearchValueExpression;
										query = query.Where(r => r.IdCatalogo != tmpIdCatalogo2);
										break;
									// The range cases compare nullable ints, so rows whose
									// IdCatalogo is null never pass "<", "<=", ">" or ">=".
									case "<":
										Int32? tmpIdCatalogo3 = (Int32?)entitySearchValueExpression;
										query = query.Where(r => r.IdCatalogo < tmpIdCatalogo3);
										break;
									case "<=":
										Int32? tmpIdCatalogo4 = (Int32?)entitySearchValueExpression;
										query = query.Where(r => r.IdCatalogo <= tmpIdCatalogo4);
										break;
									case ">":
										Int32? tmpIdCatalogo5 = (Int32?)entitySearchValueExpression;
										query = query.Where(r => r.IdCatalogo > tmpIdCatalogo5);
										break;
									case ">=":
										Int32? tmpIdCatalogo6 = (Int32?)entitySearchValueExpression;
										query = query.Where(r => r.IdCatalogo >= tmpIdCatalogo6);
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
