/*
 * Narrows a query of LjvVendedorHorario rows using search criteria stored as flat runs of Field,
 * Operator and Value expressions, with one filter per weekday flag. It also has two result methods
 * that read a serialized search list but return an empty list. The filter method takes the query
 * by reference and appends a Where clause for each usable match, so several matching criteria
 * combine as AND. A field can be named by its property name or by the matching DIA_TRABALHO
 * bit-test text, so either form selects the same flag. Nothing runs against the data source here;
 * the caller's query only grows.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

namespace Beltaro.Operacional.CadastroBase.BV.Vendedor
{
	public partial class VendedorDomainService : DomainService, IDataServiceContext
	{
		#region Filter applyed to LjvVendedorHorario

		/// <summary>
		/// Marked [Ignore] so RIA Services does not expose it as a domain operation; it rewrites
		/// the caller's query variable in place rather than returning a new one.
		/// </summary>
		[Ignore]
		private void SetLjvVendedorHorarioBusinessFilter(ref IQueryable<LjvVendedorHorario> query, List<EntitySearch> entitySearchList)
		{
			// An empty list leaves the query untouched.
			if (entitySearchList.Count > 0)
			{
				// Entries for other entity names are skipped, so one shared search list can carry
				// criteria for several entities.
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjvVendedorHorario"))
				{
					#region Filter expressions
					// Matches the Domingo flag, given either as the property name or as the bit-1
					// test text; both spellings lead to the same property comparison.
					foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Domingo" || e.Value.ToString() == "(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 1) > 0")))
					{
						// The field's position is used to read the operator and value from the
						// next two entries.
						int index = entitySearch.Expressions.IndexOf(exp);
						// Guards the read of the value entry. With 5 expressions, a field at index
						// 3 gives 3+2=5, which is not below 5, so it is skipped; a field at index
						// 2 reads indices 3 and 4.
						if ((index + 2) < entitySearch.Expressions.Count)
						{
							// Both following entries must be an Operator and then a Value; any
							// other layout makes this field entry contribute nothing.
							if (entitySearch.Expressions[(index + 1)].Name == "Operator" && entitySearch.Expressions[(index + 2)].Name == "Value")
							{
								var @operator = entitySearch.Expressions[(index + 1)].Value.ToString();
								object value = entitySearch.Expressions[(index + 2)].Value;
								// A null or empty value skips only this occurrence; later matching
								// field entries in the same loop are still processed.
								if (value.IsNullOrEmpty())
								{
									continue;
								}
								// Only "==" and "!=" change the query; any other operator text is
								// silently ignored.
								switch (@operator)
								{
									case "==":
										// Unboxing to Boolean throws InvalidCastException if the
										// value was stored as any other type, such as the string
										// "true".
										var tmpDomingo1 = (Boolean)value;
										// The lambda captures a typed bool local, so the
										// expression tree compares the property to a plain Boolean
										// rather than to an object.
										query = query.Where(r => r.Domingo == tmpDomingo1);
										break;

									case "!=":
										var tmpDomingo2 = (Boolean)value;
										query = query.Where(r => r.Domingo != tmpDomingo2);
										break;
								}
							}
						}
					}
					// Same pattern for the Quarta flag, which matches the bit-8 test text.
					foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Quarta" || e.Value.ToString() == "(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 8) > 0")))
					{
						int index = entitySearch.Expressions.IndexOf(exp);
						if ((index + 2) < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[(index + 1)].Name == "Operator" && entitySearch.Expressions[(index + 2)].Name == "Value")
							{
								var @operator = entitySearch.Expressions[(index + 1)].Value.ToString();
								object value = entitySearch.Expressions[(index + 2)].Value;
								if (value.IsNullOrEmpty())
								{
									continue;
								}
								switch (@operator)
								{
									case "==":
										var tmpQuarta1 = (Boolean)value;
										query = query.Where(r => r.Quarta == tmpQuarta1);
										break;

									case "!=":
										var tmpQuarta2 = (Boolean)value;
										query = query.Where(r => r.Quarta != tmpQuarta2);
										break;
								}
							}
						}
					}
					// Same pattern for the Quinta flag, which matches the bit-16 test text.
					foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Quinta" || e.Value.ToString() == "(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 16) > 0")))
					{
						int index = entitySearch.Expressions.IndexOf(exp);
						if ((index + 2) < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[(index + 1)].Name == "Operator" && entitySearch.Expressions[(index + 2)].Name == "Value")
							{
								var @operator = entitySearch.Expressions[(index + 1)].Value.ToString();
								object value = entitySearch.Expressions[(index + 2)].Value;
								if (value.IsNullOrEmpty())
								{
									continue;
								}
								switch (@operator)
								{
									case "==":
										var tmpQuinta1 = (Boolean)value;
										query = query.Where(r => r.Quinta == tmpQuinta1);
										break;

									case "!=":
										var tmpQuinta2 = (Boolean)value;
										query = query.Where(r => r.Quinta != tmpQuinta2);
										break;
								}
							}
						}
					}
					// Same pattern for the Sabado flag, which matches the bit-64 test text.
					foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Sabado" || e.Value.ToString() == "(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 64) > 0")))
					{
						int index = entitySearch.Expressions.IndexOf(exp);
						if ((index + 2) < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[(index + 1)].Name == "Operator" && entitySearch.Expressions[(index + 2)].Name == "Value")
							{
								var @operator = entitySearch.Expressions[(index + 1)].Value.ToString();
								object value = entitySearch.Expressions[(index + 2)].Value;
								if (value.IsNullOrEmpty())
								{
									continue;
								}
								switch (@operator)
								{
									case "==":
										var tmpSabado1 = (Boolean)value;
										query = query.Where(r => r.Sabado == tmpSabado1);
										break;

									case "!=":
										var tmpSabado2 = (Boolean)value;
										query = query.Where(r => r.Sabado != tmpSabado2);
										break;
								}
							}
						}
					}
					// Same pattern for the Segunda flag, which matches the bit-2 test text.
					foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Segunda" || e.Value.ToString() == "(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 2) > 0")))
					{
						int index = entitySearch.Expressions.IndexOf(exp);
						if ((index + 2) < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[(index + 1)].Name == "Operator" && entitySearch.Expressions[(index + 2)].Name == "Value")
							{
								var @operator = entitySearch.Expressions[(index + 1)].Value.ToString();
								object value = entitySearch.Expressions[(index + 2)].Value;
								if (value.IsNullOrEmpty())
								{
									continue;
								}
								switch (@operator)
								{
									case "==":
										var tmpSegunda1 = (Boolean)value;
										query = query.Where(r => r.Segunda == tmpSegunda1);
										break;

									case "!=":
										var tmpSegunda2 = (Boolean)value;
										query = query.Where(r => r.Segunda != tmpSegunda2);
										break;
								}
							}
						}
					}
					// Same pattern for the Sexta flag, which matches the bit-32 test text.
					foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Sexta" || e.Value.ToString() == "(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 32) > 0")))
					{
						int index = entitySearch.Expressions.IndexOf(exp);
						if ((index + 2) < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[(index + 1)].Name == "Operator" && entitySearch.Expressions[(index + 2)].Name == "Value")
							{
								var @operator = entitySearch.Expressions[(index + 1)].Value.ToString();
								object value = entitySearch.Expressions[(index + 2)].Value;
								if (value.IsNullOrEmpty())
								{
									continue;
								}
								switch (@operator)
								{
									case "==":
										var tmpSexta1 = (Boolean)value;
										query = query.Where(r => r.Sexta == tmpSexta1);
										break;

									case "!=":
										var tmpSexta2 = (Boolean)value;
										query = query.Where(r => r.Sexta != tmpSexta2);
										break;
								}
							}
						}
					}
					// Same pattern for the Terca flag, which matches the bit-4 test text; this is
					// the last weekday filter applied.
					foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Terca" || e.Value.ToString() == "(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 4) > 0")))
					{
						int index = entitySearch.Expressions.IndexOf(exp);
						if ((index + 2) < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[(index + 1)].Name == "Operator" && entitySearch.Expressions[(index + 2)].Name == "Value")
							{
								var @operator = entitySearch.Expressions[(index + 1)].Value.ToString();
								object value = entitySearch.Expressions[(index + 2)].Value;
								if (value.IsNullOrEmpty())
								{
									continue;
								}
								switch (@operator)
								{
									case "==":
										var tmpTerca1 = (Boolean)value;
										query = query.Where(r => r.Terca == tmpTerca1);
										break;

									case "!=":
										var tmpTerca2 = (Boolean)value;
										query = query.Where(r => r.Terca != tmpTerca2);
										break;

								}
							}
						}
					}
					#endregion
				}
			}
		}

		#endregion

		#region Result

		#region GetLjvVendedorResultByEntitySearch
		/// <summary>
		/// Excluded from the domain operations by [Ignore]; whatever search string is passed, the
		/// caller gets back an empty enumerable.
		/// </summary>
		[Ignore]
		public IEnumerable<LjvVendedorResult> GetLjvVendedorResultByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// A null or empty string yields an empty criteria list without calling the
			// deserializer; otherwise SerializationManager parses the string.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// The method returns this new empty List, so callers always receive a non-null, empty
			// sequence.
			IEnumerable<LjvVendedorResult> result = new List<LjvVendedorResult>();

			return result;
		}
		#endregion

		#region GetLjvVendedorResultByEntitySearchNoAssociations
		/// <summary>
		/// Takes the same parameters as GetLjvVendedorResultByEntitySearch and also returns an
		/// empty sequence.
		/// </summary>
		[Ignore]
		public IEnumerable<LjvVendedorResult> GetLjvVendedorResultByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			// Same parsing rule: an empty or null string gives an empty list, and any other string
			// goes through SerializationManager.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// A fresh empty List is returned, so the result is never null.
			IEnumerable<LjvVendedorResult> result = new List<LjvVendedorResult>();

			return result;
		}
		#endregion

		#endregion
	}
}
