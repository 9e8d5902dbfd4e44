#pragma warning disable 1591

namespace Beltaro.Operacional.CadastroBase.BV.Vendedor
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class VendedorDomainService
    {
		#region Métodos para operações em LjvComissaoRegraBaseOperadorCaixa

        /// <summary>
        /// Retorna um elemento com todas as propriedades definidas com base em uma instãncia de LjvComissaoRegraBaseOperadorCaixa
        /// </summary>
        [Ignore]
        public IQueryable<LjvComissaoRegraBaseOperadorCaixa> GetLjvComissaoRegraBaseOperadorCaixaByExample(LjvComissaoRegraBaseOperadorCaixa entity)
        {

	        // The passed entity works as a template: this method sets no filter of its own, so
	        // which properties end up in the search depends entirely on ReadQueryFromEntityObject.
	        List<EntitySearch> ObjectQuery = EntitySearch.ReadQueryFromEntityObject(entity);

	        // The search list is turned into a string because the ByEntitySearch methods take the
	        // query as text; any change to EntitySearch must stay serializable by
	        // SerializationManager.
	        string strObjectQuery = SerializationManager<List<EntitySearch>>.ObjectToString(ObjectQuery);


            // This is the only entity method here that calls the variant without the
            // NoAssociations suffix. The second argument is an empty string, as in every
            // delegating call in this class. The IQueryable is returned as received, with nothing
            // filtered or materialized here.
            return this.GetLjvComissaoRegraBaseOperadorCaixaByEntitySearch(strObjectQuery, "");


        }

		#endregion
		#region Métodos para operações em LjvVendedor

        /// <summary>
        /// Retorna um elemento com todas as propriedades definidas com base em uma instãncia de LjvVendedor
        /// </summary>
        [Ignore]
        public IQueryable<LjvVendedor> GetLjvVendedorByExampleNoAssociations(LjvVendedor entity)
        {

	        // Same template approach as above, applied to an LjvVendedor sample.
	        List<EntitySearch> ObjectQuery = EntitySearch.ReadQueryFromEntityObject(entity);

	        string strObjectQuery = SerializationManager<List<EntitySearch>>.ObjectToString(ObjectQuery);


            // Delegates to the NoAssociations variant, so the result depends on that method rather
            // than the one with associations.
            return this.GetLjvVendedorByEntitySearchNoAssociations(strObjectQuery, "");


        }

		#endregion
		#region Métodos para operações em LjvVendedorHorario

        /// <summary>
        /// Retorna um elemento com todas as propriedades definidas com base em uma instãncia de LjvVendedorHorario
        /// </summary>
        [Ignore]
        public IQueryable<LjvVendedorHorario> GetLjvVendedorHorarioByExampleNoAssociations(LjvVendedorHorario entity)
        {

	        // The LjvVendedorHorario sample is read into search terms the same way as the other
	        // ByExample methods.
	        List<EntitySearch> ObjectQuery = EntitySearch.ReadQueryFromEntityObject(entity);

	        string strObjectQuery = SerializationManager<List<EntitySearch>>.ObjectToString(ObjectQuery);


            // The string query built above is the only filter; the empty second argument matches
            // every other call in this class.
            return this.GetLjvVendedorHorarioByEntitySearchNoAssociations(strObjectQuery, "");


        }

		#endregion

		#region Métodos para operações em LjvVendedorLoja

        /// <summary>
        /// Retorna um elemento com todas as propriedades definidas com base em uma instãncia de LjvVendedorLoja
        /// </summary>
        [Ignore]
        public IQueryable<LjvVendedorLoja> GetLjvVendedorLojaByExampleNoAssociations(LjvVendedorLoja entity)
        {

	        // The LjvVendedorLoja sample becomes the list of search terms.
	        List<EntitySearch> ObjectQuery = EntitySearch.ReadQueryFromEntityObject(entity);

	        string strObjectQuery = SerializationManager<List<EntitySearch>>.ObjectToString(ObjectQuery);


            // Returns the NoAssociations query unchanged to the caller.
            return this.GetLjvVendedorLojaByEntitySearchNoAssociations(strObjectQuery, "");


        }

		#endregion

		#region Métodos para operações em LjvComissaoRegraBaseGerente

        /// <summary>
        /// Retorna um elemento com todas as propriedades definidas com base em uma instãncia de LjvComissaoRegraBaseGerente
        /// </summary>
        [Ignore]
        public IQueryable<LjvComissaoRegraBaseGerente> GetLjvComissaoRegraBaseGerenteByExampleNoAssociations(LjvComissaoRegraBaseGerente entity)
        {

	        // The LjvComissaoRegraBaseGerente sample drives the search terms.
	        List<EntitySearch> ObjectQuery = EntitySearch.ReadQueryFromEntityObject(entity);

	        string strObjectQuery = SerializationManager<List<EntitySearch>>.ObjectToString(ObjectQuery);


            // Passes the serialized search to the Gerente NoAssociations query and returns it as
            // is.
            return this.GetLjvComissaoRegraBaseGerenteByEntitySearchNoAssociations(strObjectQuery, "");


        }

		#endregion

		#region Métodos para operações em LjvComissaoRegraBaseVendedor

        /// <summary>
        /// Retorna um elemento com todas as propriedades definidas com base em uma instãncia de LjvComissaoRegraBaseVendedor
        /// </summary>
        [Ignore]
        public IQueryable<LjvComissaoRegraBaseVendedor> GetLjvComissaoRegraBaseVendedorByExampleNoAssociations(LjvComissaoRegraBaseVendedor entity)
        {

	        // The LjvComissaoRegraBaseVendedor sample drives the search terms.
	        List<EntitySearch> ObjectQuery = EntitySearch.ReadQueryFromEntityObject(entity);

	        string strObjectQuery = SerializationManager<List<EntitySearch>>.ObjectToString(ObjectQuery);


            // Returns the NoAssociations query unchanged.
            return this.GetLjvComissaoRegraBaseVendedorByEntitySearchNoAssociations(strObjectQuery, "");


        }

		#endregion

		#region Métodos para operações em LjvComissaoRegraBaseOperadorCaixa

		/// <summary>
        /// Retorna um elemento com todas as propriedades definidas com base em uma instãncia de LjvComissaoRegraBaseOperadorCaixa
        /// </summary>
        [Ignore]
        public IQueryable<LjvComissaoRegraBaseOperadorCaixa> GetLjvComissaoRegraBaseOperadorCaixaByExampleNoAssociations(LjvComissaoRegraBaseOperadorCaixa entity)
        {
	        // Same input type as the method at the top of the class; the two differ only in which
	        // search method receives the string.
	        List<EntitySearch> ObjectQuery = EntitySearch.ReadQueryFromEntityObject(entity);

	        string strObjectQuery = SerializationManager<List<EntitySearch>>.ObjectToString(ObjectQuery);

            // Targets the NoAssociations search, unlike
            // GetLjvComissaoRegraBaseOperadorCaixaByExample, which calls the plain ByEntitySearch
            // method.
            return this.GetLjvComissaoRegraBaseOperadorCaixaByEntitySearchNoAssociations(strObjectQuery, "");

        }

		#endregion

		#region Métodos para operações em LjvVendedorResult

        /// <summary>
        /// Retorna um elemento com todas as propriedades definidas com base em uma instãncia de LjvVendedorResult
        /// </summary>
        [Ignore]
        public IEnumerable<LjvVendedorResult> GetLjvVendedorResultByExample(LjvVendedorResult entity)
        {

	        // LjvVendedorResult is searched the same way, but this method and the next return
	        // IEnumerable rather than IQueryable.
	        List<EntitySearch> ObjectQuery = EntitySearch.ReadQueryFromEntityObject(entity);

	        string strObjectQuery = SerializationManager<List<EntitySearch>>.ObjectToString(ObjectQuery);


            // Calls the plain ByEntitySearch variant for LjvVendedorResult.
            return this.GetLjvVendedorResultByEntitySearch(strObjectQuery, "");


        }

		#endregion

		#region Método de Seleção (SelectDomainService)

        /// <summary>
        /// Retorna elementos LjvVendedorResult com base em uma instãncia de LjvVendedorResult
        /// </summary>
        [Ignore]
        public IEnumerable<LjvVendedorResult> GetLjvVendedorResultByExampleNoAssociations(LjvVendedorResult entity)
        {

	        // Identical preparation to the method above; only the target search method differs.
	        List<EntitySearch> ObjectQuery = EntitySearch.ReadQueryFromEntityObject(entity);

	        string strObjectQuery = SerializationManager<List<EntitySearch>>.ObjectToString(ObjectQuery);


            // Calls the NoAssociations variant for LjvVendedorResult.
            return this.GetLjvVendedorResultByEntitySearchNoAssociations(strObjectQuery, "");


        }

		#endregion

        #region Métodos para operações em chaves do LjvVendedor
        /// <summary>
        /// Retorna uma entidade LjvVendedor com base em uma chave primária
        /// </summary>
        [Ignore]
        public LjvVendedor GetLjvVendedorByKey(int idVendedor)
        {

	        // The ByKey methods skip ReadQueryFromEntityObject and build the one-element search
	        // list explicitly.
	        List<EntitySearch> ObjectQuery = new List<EntitySearch>();

	        // The string names the entity the search applies to and must match the entity type
	        // that the called search method handles.
	        EntitySearch entitySearch = new EntitySearch("LjvVendedor");
	        // The expressions are added as property name, operator, value; for idVendedor 42 the
	        // list reads IdVendedor, ==, 42, meaning IdVendedor == 42.
	        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdVendedor"));
	        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
	        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idVendedor));

	        // With a single EntitySearch in the list, the key comparison is the only condition
	        // sent.
	        ObjectQuery.Add(entitySearch);

	        // Serialized the same way as in the ByExample methods, so both paths feed the search
	        // methods identical formats.
	        string strObjectQuery = SerializationManager<List<EntitySearch>>.ObjectToString(ObjectQuery);

            // Select(r => r) passes each row through unchanged. FirstOrDefault returns the first
            // match, or the type's default (null for a class) when no row has that key, so callers
            // must handle a missing entity.
            return this.GetLjvVendedorByEntitySearchNoAssociations(strObjectQuery, "").Select(r => r).FirstOrDefault();

        }

        #endregion

        #region Métodos para operações em chaves do LjvVendedorResult
        /// <summary>
        /// Retorna uma entidade LjvVendedorResult com base em uma chave primária
        /// </summary>
        [Ignore]
        public LjvVendedorResult GetLjvVendedorResultByKey(int id)
        {

	        // Key lookup for LjvVendedorResult, built the same way as GetLjvVendedorByKey.
	        List<EntitySearch> ObjectQuery = new List<EntitySearch>();

	        // Targets the LjvVendedorResult entity name.
	        EntitySearch entitySearch = new EntitySearch("LjvVendedorResult");
	        // Here the key property is "Id", not an IdXxx name like the other key lookups.
	        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "Id"));
	        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
	        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, id));

	        ObjectQuery.Add(entitySearch);

	        // The one-condition list is serialized for the search call.
	        string strObjectQuery = SerializationManager<List<EntitySearch>>.ObjectToString(ObjectQuery);

            // Returns the first LjvVendedorResult whose Id equals the argument, or the default
            // when none matches.
            return this.GetLjvVendedorResultByEntitySearchNoAssociations(strObjectQuery, "").Select(r => r).FirstOrDefault();

        }

        #endregion

        #region Métodos para operações em chaves do LjvVendedorHorario
        /// <summary>
        /// Retorna uma entidade LjvVendedorHorario com base em uma chave primária
        /// </summary>
        [Ignore]
        public LjvVendedorHorario GetLjvVendedorHorarioByKey(int idVendedorHorario)
        {

	        // Key lookup for LjvVendedorHorario.
	        List<EntitySearch> ObjectQuery = new List<EntitySearch>();

	        EntitySearch entitySearch = new EntitySearch("LjvVendedorHorario");
	        // Compares IdVendedorHorario with the given key using "==".
	        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdVendedorHorario"));
	        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
	        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idVendedorHorario));

	        ObjectQuery.Add(entitySearch);

	        // Serialized exactly as in the other key lookups.
	        string strObjectQuery = SerializationManager<List<EntitySearch>>.ObjectToString(ObjectQuery);

            // Yields the first matching LjvVendedorHorario, or the default if the key is absent.
            return this.GetLjvVendedorHorarioByEntitySearchNoAssociations(strObjectQuery, "").Select(r => r).FirstOrDefault();

        }

        #endregion

        #region Métodos para operações em chaves do LjvVendedorLoja
        /// <summary>
        /// Retorna uma entidade LjvVendedorLoja com base em uma chave primária
        /// </summary>
        [Ignore]
        public LjvVendedorLoja GetLjvVendedorLojaByKey(int idVendedorLoja)
        {

	        // Key lookup for LjvVendedorLoja.
	        List<EntitySearch> ObjectQuery = new List<EntitySearch>();

	        EntitySearch entitySearch = new EntitySearch("LjvVendedorLoja");
	        // Compares IdVendedorLoja with the given key.
	        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdVendedorLoja"));
	        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
	        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idVendedorLoja));

	        ObjectQuery.Add(entitySearch);

	        string strObjectQuery = SerializationManager<List<EntitySearch>>.ObjectToString(ObjectQuery);

            // Yields the first matching LjvVendedorLoja, or the default if the key is absent.
            return this.GetLjvVendedorLojaByEntitySearchNoAssociations(strObjectQuery, "").Select(r => r).FirstOrDefault();

        }

        #endregion

        #region Métodos para operações em chaves do LjvComissaoRegraBaseGerente
        /// <summary>
        /// Retorna uma entidade LjvComissaoRegraBaseGerente com base em uma chave primária
        /// </summary>
        [Ignore]
        public LjvComissaoRegraBaseGerente GetLjvComissaoRegraBaseGerenteByKey(int idComissaoRegraVendedor)
        {

	        // Key lookup for LjvComissaoRegraBaseGerente.
	        List<EntitySearch> ObjectQuery = new List<EntitySearch>();

	        EntitySearch entitySearch = new EntitySearch("LjvComissaoRegraBaseGerente");
	        // The property name string is passed as it stands; it has to name a property the
	        // search method can resolve on LjvComissaoRegraBaseGerente.
	        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdComissaoRegraVendedor"));
	        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
	        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idComissaoRegraVendedor));

	        ObjectQuery.Add(entitySearch);

	        string strObjectQuery = SerializationManager<List<EntitySearch>>.ObjectToString(ObjectQuery);

            // Yields the first matching LjvComissaoRegraBaseGerente, or the default if none
            // matches.
            return this.GetLjvComissaoRegraBaseGerenteByEntitySearchNoAssociations(strObjectQuery, "").Select(r => r).FirstOrDefault();

        }

        #endregion

        #region Métodos para operações em chaves do LjvComissaoRegraBaseVendedor
        /// <summary>
        /// Retorna uma entidade LjvComissaoRegraBaseVendedor com base em uma chave primária
        /// </summary>
        [Ignore]
        public LjvComissaoRegraBaseVendedor GetLjvComissaoRegraBaseVendedorByKey(int idComissaoRegraVendedor)
        {

	        // Key lookup for LjvComissaoRegraBaseVendedor.
	        List<EntitySearch> ObjectQuery = new List<EntitySearch>();

	        EntitySearch entitySearch = new EntitySearch("LjvComissaoRegraBaseVendedor");
	        // Filters on IdComissaoRegraVendedor with "==".
	        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdComissaoRegraVendedor"));
	        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
	        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idComissaoRegraVendedor));

	        ObjectQuery.Add(entitySearch);

	        string strObjectQuery = SerializationManager<List<EntitySearch>>.ObjectToString(ObjectQuery);

            // Yields the first matching LjvComissaoRegraBaseVendedor, or the default if none
            // matches.
            return this.GetLjvComissaoRegraBaseVendedorByEntitySearchNoAssociations(strObjectQuery, "").Select(r => r).FirstOrDefault();

        }

        #endregion

        #region Métodos para operações em chaves do LjvComissaoRegraBaseOperadorCaixa
        /// <summary>
        /// Retorna uma entidade LjvComissaoRegraBaseOperadorCaixa com base em uma chave primária
        /// </summary>
        [Ignore]
        public LjvComissaoRegraBaseOperadorCaixa GetLjvComissaoRegraBaseOperadorCaixaByKey(int idComissaoRegraVendedor)
        {
	        // Same role as ObjectQuery in the other key methods, only spelled with a lowercase
	        // first letter.
	        List<EntitySearch> objectQuery = new List<EntitySearch>();

	        EntitySearch entitySearch = new EntitySearch("LjvComissaoRegraBaseOperadorCaixa");
	        // Filters LjvComissaoRegraBaseOperadorCaixa on IdComissaoRegraVendedor, in the same
	        // three-expression order as the other key lookups.
	        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdComissaoRegraVendedor"));
	        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
	        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idComissaoRegraVendedor));

	        objectQuery.Add(entitySearch);

	        // Serializes the one-condition list for the NoAssociations search.
	        string strObjectQuery = SerializationManager<List<EntitySearch>>.ObjectToString(objectQuery);

            // Yields the first matching LjvComissaoRegraBaseOperadorCaixa, or the default when the
            // key is not found.
            return this.GetLjvComissaoRegraBaseOperadorCaixaByEntitySearchNoAssociations(strObjectQuery, "").Select(r => r).FirstOrDefault();
        }
        #endregion
    }
}
#pragma warning restore 1591
