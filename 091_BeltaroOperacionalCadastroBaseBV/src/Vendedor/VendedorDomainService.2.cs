/*
 * Builds a queryable of seller working-hour rows from two optional filter sources. A serialized
 * EntitySearch list is deserialized, pruned by the service's excluded filters, mapped to data keys
 * and turned into an Entity SQL filter with parameters. A JExpression string, when given, is
 * converted against the EDM and joined with And. Rows are projected into LjvVendedorHorario,
 * expanding the stored day bitmask into one flag per weekday, and a business filter may then
 * narrow the result by reference.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Operacional.CadastroBase.BV;
using System.Data.Entity.Core.Objects;
using Beltaro.Data;
using System.ServiceModel.DomainServices;
using System.ServiceModel;
using System.Data.SqlClient;

namespace Beltaro.Operacional.CadastroBase.BV.Vendedor
{
    // Implements application logic using the BeltaroOperacional context.
    public partial class VendedorDomainService : DomainService, IDataServiceContext
    {
		#region Vendedor

		#region LJV_VENDEDOR_HORARIO
		#region Select

		[Ignore]
		public IQueryable<LjvVendedorHorario> GetLjvVendedorHorarioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// A null or empty string gives an empty list, so no search criteria apply.
			List<EntitySearch> ListaEntitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string filter = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(ListaEntitySearch, this.GetExcludedFilters());
			List<EntitySearch> ListaEntitySearchAlterada = EntitySearch.ReplaceFieldToFilterDataKey(ListaEntitySearch, typeof(LjvVendedorHorario), true);
			DbContextExtensions.GetEntityQueryExpression(ListaEntitySearchAlterada, ref filter, parameters);
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// This appends to the same parameters list, so both filter parts bind their values
				// from one array.
				string parsedJExpressionFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!parsedJExpressionFilter.IsNullOrEmpty())
					filter += ((filter.IsNullOrEmpty()) ? "" : " And ") + parsedJExpressionFilter;
			}
			// With no criteria at all, the literal true makes Where return every row.
			if (filter.IsNullOrEmpty())
				filter = "true";
			var LjvVendedorHorarioResult = from LJV_VENDEDOR_HORARIO in this.DbContext.LJV_VENDEDOR_HORARIO.Where(filter, parameters.ToArray())
										   select new LjvVendedorHorario
			{
				// Each weekday is one bit, from 1 for Sunday up to 64 for Saturday; a value of 42
				// (2+8+32) sets Segunda, Quarta and Sexta.
				DiaTrabalho = (Byte)LJV_VENDEDOR_HORARIO.DIA_TRABALHO,
				Domingo = ((int)LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 1) > 0,
				HoraFim = (DateTime)LJV_VENDEDOR_HORARIO.HORA_FIM,
				HoraInicio = (DateTime)LJV_VENDEDOR_HORARIO.HORA_INICIO,
				IdVendedor = (Int32)LJV_VENDEDOR_HORARIO.LJV_VENDEDOR.ID_VENDEDOR,
				IdVendedorHorario = (Int32)LJV_VENDEDOR_HORARIO.ID_VENDEDOR_HORARIO,
				Quarta = ((int)LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 8) > 0,
				Quinta = ((int)LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 16) > 0,
				Sabado = ((int)LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 64) > 0,
				Segunda = ((int)LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 2) > 0,
				Sexta = ((int)LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 32) > 0,
				Terca = ((int)LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 4) > 0
			};
			// This receives the parsed list, not the field-replaced copy.
			this.SetLjvVendedorHorarioBusinessFilter(ref LjvVendedorHorarioResult, ListaEntitySearch);
			return (IQueryable<LjvVendedorHorario>)LjvVendedorHorarioResult;
		}

		#endregion

		#endregion
		#endregion
    }
}
