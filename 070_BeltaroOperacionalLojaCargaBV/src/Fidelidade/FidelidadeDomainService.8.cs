/*
 * Builds filtered, projected queries over loyalty program message rows. Each method deserializes a
 * list of EntitySearch filters and turns it into an Entity SQL predicate with ObjectParameters. It
 * can append a second predicate built from the jEntitySearch expression, then applies the result
 * to the LJV_FIDELIDADE_PROGRAMA_MENSAGEM set. Rows are projected into
 * LjvFidelidadeProgramaMensagem with a readable name for the message type code, and the second
 * method builds the same query as the first.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
namespace Beltaro.Operacional.Loja.Carga.BV.Fidelidade
{
    // Implements application logic using the Beltaro.Operacional.BM.BeltaroOperacional context.
    public partial class FidelidadeDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region Public Methods

        /// <summary>
        /// Marked Ignore so the domain service does not publish it as an operation; it returns a
        /// query that has not run yet, which callers can compose further or enumerate.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty serialized string becomes an empty filter list, so only
            // jEntitySearch, if given, restricts the rows.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

			string innerSelect = string.Empty;
			// innerSelect and parameters are shared accumulators: GetEntityQueryExpression appends
			// to both, and JExpressionToEntitySql adds its parameters to the same list, so every
			// parameter reaches Where in one array.
			List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			var listEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvFidelidadeProgramaMensagem), true);
			DbContextExtensions.GetEntityQueryExpression(listEntitySearch, ref innerSelect, parameters, "");

			IQueryable<LjvFidelidadeProgramaMensagem > query;

			if (!jEntitySearch.IsNullOrEmpty()) 
			{
				string sqlWhere = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);

				// Joins the two predicates: "A" plus "B" gives "A And B", while an empty
				// innerSelect takes "B" alone.
				if (!sqlWhere.IsNullOrEmpty())
					innerSelect = innerSelect + (innerSelect.IsNullOrEmpty() ? "" : " And ") + sqlWhere;
			}

			// With no condition at all, the predicate "true" gives Where a valid expression and
			// every row is returned.
			if (innerSelect.IsNullOrEmpty())
				innerSelect = "true";
			// The projection below reads IdFidelidadePrograma through the LJV_FIDELIDADE_PROGRAMA
			// navigation and maps LX_TIPO_MENSAGEM codes 1 to 4 to fixed labels, e.g. 3 gives
			// "Cliente não Fidelidade"; any other code gives an empty name.
			var q = DbContext.LJV_FIDELIDADE_PROGRAMA_MENSAGEM.Where(innerSelect, parameters.ToArray());
			// Generate query
			query = q.Select(entity0 => new { entity0, entity0Al1 = entity0.LJV_FIDELIDADE_PROGRAMA }).Select(item => new LjvFidelidadeProgramaMensagem
			{
				IdFidelidadePrograma = item.entity0Al1.ID_FIDELIDADE_PROGRAMA,
				IdFidelidadeProgramaMensagem = item.entity0.ID_FIDELIDADE_PROGRAMA_MENSAGEM,
				LxTipoMensagem = item.entity0.LX_TIPO_MENSAGEM,
				LxTipoMensagemName = item.entity0.LX_TIPO_MENSAGEM == 3 ? "Cliente não Fidelidade" : item.entity0.LX_TIPO_MENSAGEM == 4 ? "Cliente não identificado na venda" : item.entity0.LX_TIPO_MENSAGEM == 1 ? "Cliente Fidelidade que pontuou na venda" : item.entity0.LX_TIPO_MENSAGEM == 2 ? "Cliente Fidelidade que resgatou pontos na venda" : "",
				Mensagem = item.entity0.MENSAGEM
			});
			// Nothing reaches the database until the caller enumerates this query.
			return query;
        }



        /// <summary>
        /// Also marked Ignore; despite the name, it still reads through LJV_FIDELIDADE_PROGRAMA to
        /// fill IdFidelidadePrograma.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

			string innerSelect = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			var listEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvFidelidadeProgramaMensagem), true);
			DbContextExtensions.GetEntityQueryExpression(listEntitySearch, ref innerSelect, parameters, "");

			IQueryable<LjvFidelidadeProgramaMensagem > query;

			if (!jEntitySearch.IsNullOrEmpty()) 
			{
				// The jEntitySearch predicate is built against the model returned by GetEDM and
				// writes its parameters into the same list.
				string sqlWhere = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);

				if (!sqlWhere.IsNullOrEmpty())
					innerSelect = innerSelect + (innerSelect.IsNullOrEmpty() ? "" : " And ") + sqlWhere;
			}

			// Falls back to "true" when neither input produced a condition.
			if (innerSelect.IsNullOrEmpty())
				innerSelect = "true";
			var q = DbContext.LJV_FIDELIDADE_PROGRAMA_MENSAGEM.Where(innerSelect, parameters.ToArray());
			// Generate query
			query = q.Select(entity0 => new { entity0, entity0Al1 = entity0.LJV_FIDELIDADE_PROGRAMA }).Select(item => new LjvFidelidadeProgramaMensagem
			{
				IdFidelidadePrograma = item.entity0Al1.ID_FIDELIDADE_PROGRAMA,
				IdFidelidadeProgramaMensagem = item.entity0.ID_FIDELIDADE_PROGRAMA_MENSAGEM,
				LxTipoMensagem = item.entity0.LX_TIPO_MENSAGEM,
				LxTipoMensagemName = item.entity0.LX_TIPO_MENSAGEM == 3 ? "Cliente não Fidelidade" : item.entity0.LX_TIPO_MENSAGEM == 4 ? "Cliente não identificado na venda" : item.entity0.LX_TIPO_MENSAGEM == 1 ? "Cliente Fidelidade que pontuou na venda" : item.entity0.LX_TIPO_MENSAGEM == 2 ? "Cliente Fidelidade que resgatou pontos na venda" : "",
				Mensagem = item.entity0.MENSAGEM
			});
			// Returns the same unexecuted projection as the method above.
			return query;
        }
        #endregion
    }
}
