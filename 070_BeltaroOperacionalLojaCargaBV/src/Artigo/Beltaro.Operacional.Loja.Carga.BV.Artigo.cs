/*
 * Looks up article-related entities on the domain service by turning either an example entity or
 * key values into a list of EntitySearch criteria, serializing that list to a string and handing
 * it to the class's string-based search methods. Each by-example pair reads criteria from a
 * populated instance and passes them on with an empty second argument, one method to the plain
 * search and one to the NoAssociations search. Each by-key method builds its criteria by hand as a
 * token sequence: property name, equality operator, then argument, with an AND token between the
 * parts of a composite key. It then takes the first match from the NoAssociations search. The RIA
 * Services Ignore attribute on every method keeps them out of the published client operations, so
 * only server-side code calls them. No state is shared between calls, and no call order is
 * required.
 */
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;
using System.Data;

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
	/// <summary>
	/// Valor possível do atributo de um artigo
	/// </summary>
	public partial class ArtigoDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// Query by example for PrdArtigoVarianteValor: the caller passes an entity instance, and
		/// its values serve as the filter. The Ignore attribute keeps this method out of the
		/// operations the domain service exposes, so only code inside the server can reach it.
		/// </summary>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Loja.Carga.BM.Entidades.PrdArtigoVarianteValor> GetPrdArtigoVarianteValorByExample(Beltaro.Operacional.Loja.Carga.BM.Entidades.PrdArtigoVarianteValor entity)
		{
			// ReadQueryFromEntityObject decides which of the example's values become criteria.
			// This method adds no conditions of its own and passes the entity straight through.
			List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
			// The criteria are serialized because the search method takes text. The ByKey methods
			// below produce the same serialized form by building the list themselves.
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
			// The empty second argument is passed unchanged. The result is an IQueryable, so the
			// caller can still narrow or order it with further LINQ operators.
			return GetPrdArtigoVarianteValorByEntitySearch(entitySearch, "");
		}

		/// <summary>
		/// Uses the same criteria as the method above but sends them to the NoAssociations search.
		/// The only difference between the two methods is which search receives the string.
		/// </summary>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Loja.Carga.BM.Entidades.PrdArtigoVarianteValor> GetPrdArtigoVarianteValorByExampleNoAssociations(Beltaro.Operacional.Loja.Carga.BM.Entidades.PrdArtigoVarianteValor entity)
		{
			List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
			return GetPrdArtigoVarianteValorByEntitySearchNoAssociations(entitySearch, "");
		}
	}

	/// <summary>
	/// Tabela de associação entre artigo e atributo para categoria.
	/// </summary>
	public partial class ArtigoDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// Example-based lookup for CatArtigoAtributoMercadologico, built the same way: read the
		/// criteria from the instance, serialize them, and search with an empty second argument.
		/// </summary>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Loja.Carga.BM.Entidades.CatArtigoAtributoMercadologico> GetCatArtigoAtributoMercadologicoByExample(Beltaro.Operacional.Loja.Carga.BM.Entidades.CatArtigoAtributoMercadologico entity)
		{
			List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
			return GetCatArtigoAtributoMercadologicoByEntitySearch(entitySearch, "");
		}

		/// <summary>
		/// Twin of the method above that routes the CatArtigoAtributoMercadologico criteria to the
		/// NoAssociations search.
		/// </summary>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Loja.Carga.BM.Entidades.CatArtigoAtributoMercadologico> GetCatArtigoAtributoMercadologicoByExampleNoAssociations(Beltaro.Operacional.Loja.Carga.BM.Entidades.CatArtigoAtributoMercadologico entity)
		{
			List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
			return GetCatArtigoAtributoMercadologicoByEntitySearchNoAssociations(entitySearch, "");
		}
	}

	/// <summary>
	/// Valores do atributo utilizado por cada variante criada para o artigo
	/// </summary>
	public partial class ArtigoDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// By-example lookup for CatArtigoVarianteValor. The query it returns is typed to the same
		/// entity class as the example it receives.
		/// </summary>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Loja.Carga.BM.Entidades.CatArtigoVarianteValor> GetCatArtigoVarianteValorByExample(Beltaro.Operacional.Loja.Carga.BM.Entidades.CatArtigoVarianteValor entity)
		{
			List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
			return GetCatArtigoVarianteValorByEntitySearch(entitySearch, "");
		}

		/// <summary>
		/// NoAssociations counterpart for CatArtigoVarianteValor; the criteria string is built
		/// exactly as in the method above.
		/// </summary>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Loja.Carga.BM.Entidades.CatArtigoVarianteValor> GetCatArtigoVarianteValorByExampleNoAssociations(Beltaro.Operacional.Loja.Carga.BM.Entidades.CatArtigoVarianteValor entity)
		{
			List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
			return GetCatArtigoVarianteValorByEntitySearchNoAssociations(entitySearch, "");
		}
	}

	public partial class ArtigoDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// PrdArtigoBandeira by example, following the same read, serialize and search sequence as
		/// the other pairs.
		/// </summary>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Loja.Carga.BM.Entidades.PrdArtigoBandeira> GetPrdArtigoBandeiraByExample(Beltaro.Operacional.Loja.Carga.BM.Entidades.PrdArtigoBandeira entity)
		{
			List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
			return GetPrdArtigoBandeiraByEntitySearch(entitySearch, "");
		}

		/// <summary>
		/// Sends the PrdArtigoBandeira criteria to the NoAssociations search instead of the plain
		/// one.
		/// </summary>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Loja.Carga.BM.Entidades.PrdArtigoBandeira> GetPrdArtigoBandeiraByExampleNoAssociations(Beltaro.Operacional.Loja.Carga.BM.Entidades.PrdArtigoBandeira entity)
		{
			List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
			return GetPrdArtigoBandeiraByEntitySearchNoAssociations(entitySearch, "");
		}
	}

	public partial class ArtigoDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// PrdArtigoCanalVenda by example. Whatever ReadQueryFromEntityObject extracts from the
		/// instance is the whole filter.
		/// </summary>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Loja.Carga.BM.Entidades.PrdArtigoCanalVenda> GetPrdArtigoCanalVendaByExample(Beltaro.Operacional.Loja.Carga.BM.Entidades.PrdArtigoCanalVenda entity)
		{
			List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
			return GetPrdArtigoCanalVendaByEntitySearch(entitySearch, "");
		}

		/// <summary>
		/// NoAssociations counterpart for PrdArtigoCanalVenda.
		/// </summary>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Loja.Carga.BM.Entidades.PrdArtigoCanalVenda> GetPrdArtigoCanalVendaByExampleNoAssociations(Beltaro.Operacional.Loja.Carga.BM.Entidades.PrdArtigoCanalVenda entity)
		{
			List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
			return GetPrdArtigoCanalVendaByEntitySearchNoAssociations(entitySearch, "");
		}
	}

	public partial class ArtigoDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// LjvLoteBancoLoja by example, with the same empty second argument passed to the string
		/// search.
		/// </summary>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Loja.Carga.BM.Entidades.LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(Beltaro.Operacional.Loja.Carga.BM.Entidades.LjvLoteBancoLoja entity)
		{
			List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
			return GetLjvLoteBancoLojaByEntitySearch(entitySearch, "");
		}

		/// <summary>
		/// Routes the LjvLoteBancoLoja criteria to the NoAssociations search.
		/// </summary>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Loja.Carga.BM.Entidades.LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(Beltaro.Operacional.Loja.Carga.BM.Entidades.LjvLoteBancoLoja entity)
		{
			List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
			return GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, "");
		}
	}

	public partial class ArtigoDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// PrdMercadologicoNivel by example. The caller receives a query rather than a single
		/// entity, so zero or many rows may come back.
		/// </summary>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Loja.Carga.BM.Entidades.PrdMercadologicoNivel> GetPrdMercadologicoNivelByExample(Beltaro.Operacional.Loja.Carga.BM.Entidades.PrdMercadologicoNivel entity)
		{
			List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
			return GetPrdMercadologicoNivelByEntitySearch(entitySearch, "");
		}

		/// <summary>
		/// NoAssociations counterpart for PrdMercadologicoNivel.
		/// </summary>
		[Ignore]
		public IQueryable<Beltaro.Operacional.Loja.Carga.BM.Entidades.PrdMercadologicoNivel> GetPrdMercadologicoNivelByExampleNoAssociations(Beltaro.Operacional.Loja.Carga.BM.Entidades.PrdMercadologicoNivel entity)
		{
			List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
			return GetPrdMercadologicoNivelByEntitySearchNoAssociations(entitySearch, "");
		}
	}

	public partial class ArtigoDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// Entidade: PrdArtigo
		/// Especificação do método de varredura de todos os itens
		/// </summary>
		/// <param name="IdArtigo">Chave da tabela de cadastro de artigos.</param>
		/// <returns>A entidade</returns>
		[Ignore]
		public Beltaro.Operacional.Loja.Carga.BM.Entidades.PrdArtigo GetPrdArtigoByKey(int idArtigo)
		{
			// Returns at most one entity. The criteria are built by hand as a single EntitySearch
			// named after the entity class, holding the tokens of one comparison.
			List<EntitySearch> search = new List<EntitySearch>();
			// The entity name is a plain string, so a typo or a renamed class is not caught by the
			// compiler.
			EntitySearch _IdArtigo = new EntitySearch("PrdArtigo");
			// The tokens form an infix expression in the order property, operator, argument. For
			// idArtigo 42 they read IdArtigo == 42. The property name is also a string and must be
			// changed by hand if the entity property is renamed.
			_IdArtigo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyIdentifier, "IdArtigo"));
			_IdArtigo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualSimbol, "=="));
			_IdArtigo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Argument, idArtigo));
			search.Add(_IdArtigo);
			// The hand-built list is serialized with the same serializer the by-example methods
			// use, so the string search receives the same form from both paths.
			string strSearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);

			// Queries the NoAssociations search and takes the first row. A missing key yields
			// default instead of an exception, and if several rows matched, only the first would
			// be returned.
			return GetPrdArtigoByEntitySearchNoAssociations(strSearch, "").Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Entidade: PrdArtigoAplicacao
		/// Especificação do método de varredura de todos os itens
		/// </summary>
		/// <param name="IdAplicacao">Chave de tabela de aplicações.</param>
		/// <param name="IdArtigo">Chave da tabela de cadastro de artigos.</param>
		/// <returns>A entidade</returns>
		[Ignore]
		public Beltaro.Operacional.Loja.Carga.BM.Entidades.PrdArtigoAplicacao GetPrdArtigoAplicacaoByKey(long idAplicacao, int idArtigo)
		{
			// For a composite key, both comparisons go into one EntitySearch so that they form a
			// single expression.
			List<EntitySearch> search = new List<EntitySearch>();
			EntitySearch _IdAplicacao = new EntitySearch("PrdArtigoAplicacao");
			_IdAplicacao.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyIdentifier, "IdAplicacao"));
			_IdAplicacao.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualSimbol, "=="));
			// idAplicacao is a long while idArtigo is an int; each is handed to its Argument token
			// with its own type.
			_IdAplicacao.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Argument, idAplicacao));
			// The AND token joins the two comparisons. With idAplicacao 7 and idArtigo 42, the
			// tokens read IdAplicacao == 7 && IdArtigo == 42.
			_IdAplicacao.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.AND, "&&"));
			_IdAplicacao.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyIdentifier, "IdArtigo"));
			_IdAplicacao.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualSimbol, "=="));
			_IdAplicacao.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Argument, idArtigo));
			search.Add(_IdAplicacao);
			string strSearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);

			// A row must match both keys to be returned; if either value is absent, the result is
			// default.
			return GetPrdArtigoAplicacaoByEntitySearchNoAssociations(strSearch, "").Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Entidade: PrdArtigoAtributo
		/// Especificação do método de varredura de todos os itens
		/// </summary>
		/// <param name="IdArtigoAtributo">Código do relacionamento do atributo do artigo.</param>
		/// <returns>A entidade</returns>
		[Ignore]
		public Beltaro.Operacional.Loja.Carga.BM.Entidades.PrdArtigoAtributo GetPrdArtigoAtributoByKey(int idArtigoAtributo)
		{
			// Single-key lookup on IdArtigoAtributo, using the same three-token pattern as
			// GetPrdArtigoByKey.
			List<EntitySearch> search = new List<EntitySearch>();
			EntitySearch _IdArtigoAtributo = new EntitySearch("PrdArtigoAtributo");
			_IdArtigoAtributo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyIdentifier, "IdArtigoAtributo"));
			_IdArtigoAtributo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualSimbol, "=="));
			_IdArtigoAtributo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Argument, idArtigoAtributo));
			search.Add(_IdArtigoAtributo);
			string strSearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);

			// Uses the NoAssociations search, as every ByKey method here does, and returns default
			// when no row has that key.
			return GetPrdArtigoAtributoByEntitySearchNoAssociations(strSearch, "").Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Entidade: PrdArtigoVarianteValor
		/// Especificação do método de varredura de todos os itens
		/// </summary>
		/// <param name="IdPrdVarianteValor">Chave da tabela de variantes de artigo.</param>
		/// <returns>A entidade</returns>
		[Ignore]
		public Beltaro.Operacional.Loja.Carga.BM.Entidades.PrdArtigoVarianteValor GetPrdArtigoVarianteValorByKey(int idPrdVarianteValor)
		{
			List<EntitySearch> search = new List<EntitySearch>();
			EntitySearch _IdPrdVarianteValor = new EntitySearch("PrdArtigoVarianteValor");
			// The key property here is IdPrdVarianteValor, so the string in this token must stay
			// in step with the entity's property name.
			_IdPrdVarianteValor.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyIdentifier, "IdPrdVarianteValor"));
			_IdPrdVarianteValor.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualSimbol, "=="));
			_IdPrdVarianteValor.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Argument, idPrdVarianteValor));
			search.Add(_IdPrdVarianteValor);
			string strSearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);

			// Uses the NoAssociations search, although the by-example pair for this entity also
			// offers the plain variant.
			return GetPrdArtigoVarianteValorByEntitySearchNoAssociations(strSearch, "").Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Entidade: PrdArtigoBandeira
		/// Especificação do método de varredura de todos os itens
		/// </summary>
		/// <param name="IdPrdArtigoBandeira">Chave da tabela de artigos por bandeiras.</param>
		/// <returns>A entidade</returns>
		[Ignore]
		public Beltaro.Operacional.Loja.Carga.BM.Entidades.PrdArtigoBandeira GetPrdArtigoBandeiraByKey(int idPrdArtigoBandeira)
		{
			List<EntitySearch> search = new List<EntitySearch>();
			EntitySearch _IdPrdArtigoBandeira = new EntitySearch("PrdArtigoBandeira");
			// For idPrdArtigoBandeira 5, the tokens read IdPrdArtigoBandeira == 5.
			_IdPrdArtigoBandeira.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyIdentifier, "IdPrdArtigoBandeira"));
			_IdPrdArtigoBandeira.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualSimbol, "=="));
			_IdPrdArtigoBandeira.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Argument, idPrdArtigoBandeira));
			search.Add(_IdPrdArtigoBandeira);
			string strSearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);

			// First match or default, as in the other key lookups.
			return GetPrdArtigoBandeiraByEntitySearchNoAssociations(strSearch, "").Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Entidade: PrdArtigoCanalVenda
		/// Especificação do método de varredura de todos os itens
		/// </summary>
		/// <param name="IdPrdArtigoCanalVenda">Chave da tabela de artigos por canal de venda.</param>
		/// <returns>A entidade</returns>
		[Ignore]
		public Beltaro.Operacional.Loja.Carga.BM.Entidades.PrdArtigoCanalVenda GetPrdArtigoCanalVendaByKey(int idPrdArtigoCanalVenda)
		{
			List<EntitySearch> search = new List<EntitySearch>();
			EntitySearch _IdPrdArtigoCanalVenda = new EntitySearch("PrdArtigoCanalVenda");
			// The PrdArtigoCanalVenda key is compared on IdPrdArtigoCanalVenda; the entity name
			// and the property string must both match the model.
			_IdPrdArtigoCanalVenda.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyIdentifier, "IdPrdArtigoCanalVenda"));
			_IdPrdArtigoCanalVenda.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualSimbol, "=="));
			_IdPrdArtigoCanalVenda.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Argument, idPrdArtigoCanalVenda));
			search.Add(_IdPrdArtigoCanalVenda);
			string strSearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);

			// A key with no row returns default rather than throwing, so callers should check the
			// result before using it.
			return GetPrdArtigoCanalVendaByEntitySearchNoAssociations(strSearch, "").Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Entidade: PrdMercadologicoNivel
		/// Especificação do método de varredura de todos os itens
		/// </summary>
		/// <param name="IdPrdMercadologicoNivel">Código do Nível Mercadológico</param>
		/// <returns>A entidade</returns>
		[Ignore]
		public Beltaro.Operacional.Loja.Carga.BM.Entidades.PrdMercadologicoNivel GetPrdMercadologicoNivelByKey(int idPrdMercadologicoNivel)
		{
			List<EntitySearch> search = new List<EntitySearch>();
			EntitySearch _IdPrdMercadologicoNivel = new EntitySearch("PrdMercadologicoNivel");
			// The level lookup follows the same single-comparison pattern; for
			// idPrdMercadologicoNivel 3, the tokens read IdPrdMercadologicoNivel == 3.
			_IdPrdMercadologicoNivel.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyIdentifier, "IdPrdMercadologicoNivel"));
			_IdPrdMercadologicoNivel.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualSimbol, "=="));
			_IdPrdMercadologicoNivel.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Argument, idPrdMercadologicoNivel));
			search.Add(_IdPrdMercadologicoNivel);
			string strSearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);

			// Returns the first PrdMercadologicoNivel from the NoAssociations search, or default
			// when no row has that key.
			return GetPrdMercadologicoNivelByEntitySearchNoAssociations(strSearch, "").Select(r => r).FirstOrDefault();
		}
	}
}
