namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.Linq.Expressions;
	using Beltaro.Business.Tools;
	using Beltaro.LinqExtensions;
	using System.Web.Http;
	using System.Web.Http.OData;
	using Beltaro.Tools;

	public partial class FeedOperacionalBMController : 
		ODataController
	{
		/// <summary>
		/// Exporta informações sobre uma propriedade da entidade GALRALIO_PEDIDO.
		/// </summary>
		/// <param name="key" type="int">Chave primária da Entidade solicitada.
		/// </param>
		/// <param name="navigation" type="string">Navegação a ser solicitada.
		/// </param>
		/// <returns type="TBC_FILIAL">TBC_FILIAL
		/// </returns>
		 [FeedOperacionalBMControllerAuthorizeAttribute()]
        
		public IQueryable<TBC_FILIAL> GetGALRALIO_PEDIDO__TBC_FILIAL(int key, string navigation)
		{
			// Include uses the same navigation string that is read back below, so the related data
			// is loaded in the same query as the order. The string must name a navigation property
			// of GALRALIO_PEDIDO, or Include fails before any row is read.
			var entity = Context.GALRALIO_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_PEDIDO == key);
			if (entity != null)
			{
			// The property is looked up by name at run time, so the compiler never checks that
			// navigation matches the TBC_FILIAL return type. It only works when the named property
			// holds a TBC_FILIAL or a collection of them.
			var value = entity.GetPropertyValue(navigation);
				// A reference navigation holds one object, which is wrapped in a one-element array
				// so both shapes come back as a sequence. For example, an order's branch becomes a
				// one-element result, and a child list of 3 becomes a three-element result. Any
				// value that is not a TBC_FILIAL goes to the cast branch, and a null reference
				// navigation also lands there and gives an empty result.
				return value is TBC_FILIAL ? new TBC_FILIAL[]{ (TBC_FILIAL)value }.AsQueryable() : ((IEnumerable<TBC_FILIAL>)value ?? new TBC_FILIAL[0]).AsQueryable();
			}
			// A key with no matching order returns null rather than an empty sequence. This
			// differs from the plain key lookups, which return an empty query instead.
			return (IQueryable<TBC_FILIAL>)null;
		}

		/// <summary>
		/// Exporta informações sobre uma propriedade da entidade GALRALIO_PEDIDO.
		/// </summary>
		/// <param name="key" type="int">Chave primária da Entidade solicitada.
		/// </param>
		/// <param name="navigation" type="string">Navegação a ser solicitada.
		/// </param>
		/// <returns type="TBC_GRUPO_ECONOMICO">TBC_GRUPO_ECONOMICO
		/// </returns>
		 [FeedOperacionalBMControllerAuthorizeAttribute()]
        
		public IQueryable<TBC_GRUPO_ECONOMICO> GetGALRALIO_PEDIDO__TBC_GRUPO_ECONOMICO(int key, string navigation)
		{
			// Same pattern as the branch link above: navigation must name a property of GALRALIO_PEDIDO
			// whose type is TBC_GRUPO_ECONOMICO or a collection of it.
			var entity = Context.GALRALIO_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_PEDIDO == key);
			if (entity != null)
			{
			var value = entity.GetPropertyValue(navigation);
				// A single related record is wrapped in one element; anything else is taken as a
				// collection of TBC_GRUPO_ECONOMICO.
				return value is TBC_GRUPO_ECONOMICO ? new TBC_GRUPO_ECONOMICO[]{ (TBC_GRUPO_ECONOMICO)value }.AsQueryable() : ((IEnumerable<TBC_GRUPO_ECONOMICO>)value ?? new TBC_GRUPO_ECONOMICO[0]).AsQueryable();
			}
			return (IQueryable<TBC_GRUPO_ECONOMICO>)null;
		}

		/// <summary>
		/// Exporta informações sobre uma propriedade da entidade GALRALIO_PEDIDO.
		/// </summary>
		/// <param name="key" type="int">Chave primária da Entidade solicitada.
		/// </param>
		/// <param name="navigation" type="string">Navegação a ser solicitada.
		/// </param>
		/// <returns type="PRD_TABELA_PRECO">PRD_TABELA_PRECO
		/// </returns>
		 [FeedOperacionalBMControllerAuthorizeAttribute()]
        
		public IQueryable<PRD_TABELA_PRECO> GetGALRALIO_PEDIDO__PRD_TABELA_PRECO(int key, string navigation)
		{
			// The price table link follows the same rule: the Include path and the property read
			// must name the same navigation.
			var entity = Context.GALRALIO_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_PEDIDO == key);
			if (entity != null)
			{
			var value = entity.GetPropertyValue(navigation);
				return value is PRD_TABELA_PRECO ? new PRD_TABELA_PRECO[]{ (PRD_TABELA_PRECO)value }.AsQueryable() : ((IEnumerable<PRD_TABELA_PRECO>)value ?? new PRD_TABELA_PRECO[0]).AsQueryable();
			}
			return (IQueryable<PRD_TABELA_PRECO>)null;
		}

		/// <summary>
		/// Exporta informações sobre uma propriedade da entidade GALRALIO_PEDIDO.
		/// </summary>
		/// <param name="key" type="int">Chave primária da Entidade solicitada.
		/// </param>
		/// <param name="navigation" type="string">Navegação a ser solicitada.
		/// </param>
		/// <returns type="LJV_LOJA">LJV_LOJA
		/// </returns>
		 [FeedOperacionalBMControllerAuthorizeAttribute()]
        
		public IQueryable<LJV_LOJA> GetGALRALIO_PEDIDO__LJV_LOJA(int key, string navigation)
		{
			// The store link is resolved the same way. Because navigation is free text, a name
			// pointing to another type fails at the cast instead of returning wrong data.
			var entity = Context.GALRALIO_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_PEDIDO == key);
			if (entity != null)
			{
			var value = entity.GetPropertyValue(navigation);
				return value is LJV_LOJA ? new LJV_LOJA[]{ (LJV_LOJA)value }.AsQueryable() : ((IEnumerable<LJV_LOJA>)value ?? new LJV_LOJA[0]).AsQueryable();
			}
			return (IQueryable<LJV_LOJA>)null;
		}

		/// <summary>
		/// Exporta informações sobre uma propriedade da entidade GALRALIO_PEDIDO.
		/// </summary>
		/// <param name="key" type="int">Chave primária da Entidade solicitada.
		/// </param>
		/// <param name="navigation" type="string">Navegação a ser solicitada.
		/// </param>
		/// <returns type="LCF_OPERACAO_FINALIDADE">LCF_OPERACAO_FINALIDADE
		/// </returns>
		 [FeedOperacionalBMControllerAuthorizeAttribute()]
        
		public IQueryable<LCF_OPERACAO_FINALIDADE> GetGALRALIO_PEDIDO__LCF_OPERACAO_FINALIDADE(int key, string navigation)
		{
			// FirstOrDefault runs the query at once, so the related record is copied into memory.
			// Later OData options are applied in memory, not in the database.
			var entity = Context.GALRALIO_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_PEDIDO == key);
			if (entity != null)
			{
			var value = entity.GetPropertyValue(navigation);
				return value is LCF_OPERACAO_FINALIDADE ? new LCF_OPERACAO_FINALIDADE[]{ (LCF_OPERACAO_FINALIDADE)value }.AsQueryable() : ((IEnumerable<LCF_OPERACAO_FINALIDADE>)value ?? new LCF_OPERACAO_FINALIDADE[0]).AsQueryable();
			}
			return (IQueryable<LCF_OPERACAO_FINALIDADE>)null;
		}

		/// <summary>
		/// Exporta informações sobre uma propriedade da entidade GALRALIO_PEDIDO.
		/// </summary>
		/// <param name="key" type="int">Chave primária da Entidade solicitada.
		/// </param>
		/// <param name="navigation" type="string">Navegação a ser solicitada.
		/// </param>
		/// <returns type="MVD_DOCUMENTO_TIPO">MVD_DOCUMENTO_TIPO
		/// </returns>
		 [FeedOperacionalBMControllerAuthorizeAttribute()]
        
		public IQueryable<MVD_DOCUMENTO_TIPO> GetGALRALIO_PEDIDO__MVD_DOCUMENTO_TIPO(int key, string navigation)
		{
			// Document type link: one order key gives at most one parent row, so the result has
			// one element or is null.
			var entity = Context.GALRALIO_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_PEDIDO == key);
			if (entity != null)
			{
			var value = entity.GetPropertyValue(navigation);
				return value is MVD_DOCUMENTO_TIPO ? new MVD_DOCUMENTO_TIPO[]{ (MVD_DOCUMENTO_TIPO)value }.AsQueryable() : ((IEnumerable<MVD_DOCUMENTO_TIPO>)value ?? new MVD_DOCUMENTO_TIPO[0]).AsQueryable();
			}
			return (IQueryable<MVD_DOCUMENTO_TIPO>)null;
		}

		/// <summary>
		/// Exporta informações sobre uma propriedade da entidade GALRALIO_PEDIDO.
		/// </summary>
		/// <param name="key" type="int">Chave primária da Entidade solicitada.
		/// </param>
		/// <param name="navigation" type="string">Navegação a ser solicitada.
		/// </param>
		/// <returns type="LNF_CONDICAO_PAGAMENTO">LNF_CONDICAO_PAGAMENTO
		/// </returns>
		 [FeedOperacionalBMControllerAuthorizeAttribute()]
        
		public IQueryable<LNF_CONDICAO_PAGAMENTO> GetGALRALIO_PEDIDO__LNF_CONDICAO_PAGAMENTO(int key, string navigation)
		{
			// Payment condition link; the reference-or-collection rule below is the same as for
			// the other GALRALIO_PEDIDO links.
			var entity = Context.GALRALIO_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_PEDIDO == key);
			if (entity != null)
			{
			var value = entity.GetPropertyValue(navigation);
				return value is LNF_CONDICAO_PAGAMENTO ? new LNF_CONDICAO_PAGAMENTO[]{ (LNF_CONDICAO_PAGAMENTO)value }.AsQueryable() : ((IEnumerable<LNF_CONDICAO_PAGAMENTO>)value ?? new LNF_CONDICAO_PAGAMENTO[0]).AsQueryable();
			}
			return (IQueryable<LNF_CONDICAO_PAGAMENTO>)null;
		}

		/// <summary>
		/// Exporta informações sobre uma propriedade da entidade GALRALIO_PEDIDO.
		/// </summary>
		/// <param name="key" type="int">Chave primária da Entidade solicitada.
		/// </param>
		/// <param name="navigation" type="string">Navegação a ser solicitada.
		/// </param>
		/// <returns type="GALRALIO_PEDIDO_STATUS">GALRALIO_PEDIDO_STATUS
		/// </returns>
		 [FeedOperacionalBMControllerAuthorizeAttribute()]
        
		public IQueryable<GALRALIO_PEDIDO_STATUS> GetGALRALIO_PEDIDO__GALRALIO_PEDIDO_STATUS(int key, string navigation)
		{
			// Status link; navigation must resolve to GALRALIO_PEDIDO_STATUS or a collection of it.
			var entity = Context.GALRALIO_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_PEDIDO == key);
			if (entity != null)
			{
			var value = entity.GetPropertyValue(navigation);
				return value is GALRALIO_PEDIDO_STATUS ? new GALRALIO_PEDIDO_STATUS[]{ (GALRALIO_PEDIDO_STATUS)value }.AsQueryable() : ((IEnumerable<GALRALIO_PEDIDO_STATUS>)value ?? new GALRALIO_PEDIDO_STATUS[0]).AsQueryable();
			}
			return (IQueryable<GALRALIO_PEDIDO_STATUS>)null;
		}

		/// <summary>
		/// Exporta informações sobre uma propriedade da entidade GALRALIO_PEDIDO.
		/// </summary>
		/// <param name="key" type="int">Chave primária da Entidade solicitada.
		/// </param>
		/// <param name="navigation" type="string">Navegação a ser solicitada.
		/// </param>
		/// <returns type="GALRALIO_PEDIDO_CONFERENCIA">GALRALIO_PEDIDO_CONFERENCIA
		/// </returns>
		 [FeedOperacionalBMControllerAuthorizeAttribute()]
        
		public IQueryable<GALRALIO_PEDIDO_CONFERENCIA> GetGALRALIO_PEDIDO__GALRALIO_PEDIDO_CONFERENCIA(int key, string navigation)
		{
			// Check-ups are usually a child list of the order. When they are, the collection
			// branch below returns every loaded check-up for this key.
			var entity = Context.GALRALIO_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_PEDIDO == key);
			if (entity != null)
			{
			var value = entity.GetPropertyValue(navigation);
				return value is GALRALIO_PEDIDO_CONFERENCIA ? new GALRALIO_PEDIDO_CONFERENCIA[]{ (GALRALIO_PEDIDO_CONFERENCIA)value }.AsQueryable() : ((IEnumerable<GALRALIO_PEDIDO_CONFERENCIA>)value ?? new GALRALIO_PEDIDO_CONFERENCIA[0]).AsQueryable();
			}
			return (IQueryable<GALRALIO_PEDIDO_CONFERENCIA>)null;
		}

		/// <summary>
		/// Exporta informações sobre uma propriedade da entidade GALRALIO_PEDIDO.
		/// </summary>
		/// <param name="key" type="int">Chave primária da Entidade solicitada.
		/// </param>
		/// <param name="navigation" type="string">Navegação a ser solicitada.
		/// </param>
		/// <returns type="GALRALIO_PEDIDO_ITEM">GALRALIO_PEDIDO_ITEM
		/// </returns>
		 [FeedOperacionalBMControllerAuthorizeAttribute()]
        
		public IQueryable<GALRALIO_PEDIDO_ITEM> GetGALRALIO_PEDIDO__GALRALIO_PEDIDO_ITEM(int key, string navigation)
		{
			// Items are read as a collection, so an order with no items gives an empty sequence,
			// not null. Null is returned only when the order key itself is not found.
			var entity = Context.GALRALIO_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_PEDIDO == key);
			if (entity != null)
			{
			var value = entity.GetPropertyValue(navigation);
				return value is GALRALIO_PEDIDO_ITEM ? new GALRALIO_PEDIDO_ITEM[]{ (GALRALIO_PEDIDO_ITEM)value }.AsQueryable() : ((IEnumerable<GALRALIO_PEDIDO_ITEM>)value ?? new GALRALIO_PEDIDO_ITEM[0]).AsQueryable();
			}
			return (IQueryable<GALRALIO_PEDIDO_ITEM>)null;
		}

		/// <summary>
		/// Exporta informações sobre uma propriedade da entidade GALRALIO_PEDIDO.
		/// </summary>
		/// <param name="key" type="int">Chave primária da Entidade solicitada.
		/// </param>
		/// <param name="navigation" type="string">Navegação a ser solicitada.
		/// </param>
		/// <returns type="GALRALIO_PEDIDO_LOTE">GALRALIO_PEDIDO_LOTE
		/// </returns>
		 [FeedOperacionalBMControllerAuthorizeAttribute()]
        
		public IQueryable<GALRALIO_PEDIDO_LOTE> GetGALRALIO_PEDIDO__GALRALIO_PEDIDO_LOTE(int key, string navigation)
		{
			// Lot link, resolved the same way as the item list above.
			var entity = Context.GALRALIO_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_PEDIDO == key);
			if (entity != null)
			{
			var value = entity.GetPropertyValue(navigation);
				return value is GALRALIO_PEDIDO_LOTE ? new GALRALIO_PEDIDO_LOTE[]{ (GALRALIO_PEDIDO_LOTE)value }.AsQueryable() : ((IEnumerable<GALRALIO_PEDIDO_LOTE>)value ?? new GALRALIO_PEDIDO_LOTE[0]).AsQueryable();
			}
			return (IQueryable<GALRALIO_PEDIDO_LOTE>)null;
		}

		/// <summary>
		/// Exporta informações sobre uma propriedade da entidade GALRALIO_PEDIDO.
		/// </summary>
		/// <param name="key" type="int">Chave primária da Entidade solicitada.
		/// </param>
		/// <param name="navigation" type="string">Navegação a ser solicitada.
		/// </param>
		/// <returns type="GALRALIO_PEDIDO_PARCELA">GALRALIO_PEDIDO_PARCELA
		/// </returns>
		 [FeedOperacionalBMControllerAuthorizeAttribute()]
        
		public IQueryable<GALRALIO_PEDIDO_PARCELA> GetGALRALIO_PEDIDO__GALRALIO_PEDIDO_PARCELA(int key, string navigation)
		{
			// Installment link, resolved the same way as the item list above.
			var entity = Context.GALRALIO_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_PEDIDO == key);
			if (entity != null)
			{
			var value = entity.GetPropertyValue(navigation);
				return value is GALRALIO_PEDIDO_PARCELA ? new GALRALIO_PEDIDO_PARCELA[]{ (GALRALIO_PEDIDO_PARCELA)value }.AsQueryable() : ((IEnumerable<GALRALIO_PEDIDO_PARCELA>)value ?? new GALRALIO_PEDIDO_PARCELA[0]).AsQueryable();
			}
			return (IQueryable<GALRALIO_PEDIDO_PARCELA>)null;
		}

		/// <summary>
		/// Exporta informações sobre uma propriedade da entidade GALRALIO_PEDIDO.
		/// </summary>
		/// <param name="key" type="int">Chave primária da Entidade solicitada.
		/// </param>
		/// <param name="navigation" type="string">Navegação a ser solicitada.
		/// </param>
		/// <returns type="STK_LOJA_SORTIMENTO_SKU">STK_LOJA_SORTIMENTO_SKU
		/// </returns>
		 [FeedOperacionalBMControllerAuthorizeAttribute()]
        
		public IQueryable<STK_LOJA_SORTIMENTO_SKU> GetGALRALIO_PEDIDO__STK_LOJA_SORTIMENTO_SKU(int key, string navigation)
		{
			// Assortment SKU link; the same Include-then-read pattern applies.
			var entity = Context.GALRALIO_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_PEDIDO == key);
			if (entity != null)
			{
			var value = entity.GetPropertyValue(navigation);
				return value is STK_LOJA_SORTIMENTO_SKU ? new STK_LOJA_SORTIMENTO_SKU[]{ (STK_LOJA_SORTIMENTO_SKU)value }.AsQueryable() : ((IEnumerable<STK_LOJA_SORTIMENTO_SKU>)value ?? new STK_LOJA_SORTIMENTO_SKU[0]).AsQueryable();
			}
			return (IQueryable<STK_LOJA_SORTIMENTO_SKU>)null;
		}

		/// <summary>
		/// Exporta informações sobre a entidade GALRALIO_PEDIDO_CONFERENCIA filtradas pela chave.
		/// </summary>
		/// <param name="key" type="long">Chave primária da Entidade solicitada.
		/// </param>
		/// <returns type="GALRALIO_PEDIDO_CONFERENCIA">Retorna IQueryable com os dados da entidade GALRALIO_PEDIDO_CONFERENCIA 
		/// </returns>
		[FeedOperacionalBMControllerAuthorizeAttribute()]
		public IQueryable<GALRALIO_PEDIDO_CONFERENCIA> GetGALRALIO_PEDIDO_CONFERENCIA(long key)
		{
			// Where keeps the query deferred, so OData options such as $select or $expand are
			// translated into SQL. A key that matches nothing gives an empty result rather than
			// null. The key is long here, unlike the int keys used for orders and items.
			return Context.GALRALIO_PEDIDO_CONFERENCIA.Where(e => e.ID_GALRALIO_PEDIDO_CONFERENCIA == key).AsQueryable();
		}

		/// <summary>
		/// Exporta informações sobre a entidade GALRALIO_PEDIDO_CONFERENCIA.
		/// </summary>
		/// <returns type="GALRALIO_PEDIDO_CONFERENCIA">Retorna IQueryable com os dados da entidade GALRALIO_PEDIDO_CONFERENCIA .
		/// </returns>
		[FeedOperacionalBMControllerAuthorizeAttribute()]
		public IQueryable<GALRALIO_PEDIDO_CONFERENCIA> GetGALRALIO_PEDIDO_CONFERENCIA()
		{
			// The whole set is returned unexecuted, so paging and filters from the request run in
			// the database. Enumerating it here would load the entire table into memory.
			return Context.GALRALIO_PEDIDO_CONFERENCIA.AsQueryable();
		}

		/// <summary>
		/// Exporta informações sobre uma propriedade da entidade GALRALIO_PEDIDO_CONFERENCIA.
		/// </summary>
		/// <param name="key" type="long">Chave primária da Entidade solicitada.
		/// </param>
		/// <param name="navigation" type="string">Navegação a ser solicitada.
		/// </param>
		/// <returns type="GALRALIO_PEDIDO">GALRALIO_PEDIDO
		/// </returns>
		 [FeedOperacionalBMControllerAuthorizeAttribute()]
        
		public IQueryable<GALRALIO_PEDIDO> GetGALRALIO_PEDIDO_CONFERENCIA__GALRALIO_PEDIDO(long key, string navigation)
		{
			// Check-up keys are long, so the route value must fit a long. The navigation must name
			// a property of GALRALIO_PEDIDO_CONFERENCIA.
			var entity = Context.GALRALIO_PEDIDO_CONFERENCIA.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_PEDIDO_CONFERENCIA  == key);
			if (entity != null)
			{
			var value = entity.GetPropertyValue(navigation);
				// Going back from a check-up to its order is normally a single reference, so this
				// returns a one-element sequence.
				return value is GALRALIO_PEDIDO ? new GALRALIO_PEDIDO[]{ (GALRALIO_PEDIDO)value }.AsQueryable() : ((IEnumerable<GALRALIO_PEDIDO>)value ?? new GALRALIO_PEDIDO[0]).AsQueryable();
			}
			return (IQueryable<GALRALIO_PEDIDO>)null;
		}

		/// <summary>
		/// Exporta informações sobre uma propriedade da entidade GALRALIO_PEDIDO_CONFERENCIA.
		/// </summary>
		/// <param name="key" type="long">Chave primária da Entidade solicitada.
		/// </param>
		/// <param name="navigation" type="string">Navegação a ser solicitada.
		/// </param>
		/// <returns type="PRD_SKU_PRODUTO">PRD_SKU_PRODUTO
		/// </returns>
		 [FeedOperacionalBMControllerAuthorizeAttribute()]
        
		public IQueryable<PRD_SKU_PRODUTO> GetGALRALIO_PEDIDO_CONFERENCIA__PRD_SKU_PRODUTO(long key, string navigation)
		{
			// Product SKU link from a check-up, resolved with the same Include-then-read rule.
			var entity = Context.GALRALIO_PEDIDO_CONFERENCIA.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_PEDIDO_CONFERENCIA  == key);
			if (entity != null)
			{
			var value = entity.GetPropertyValue(navigation);
				return value is PRD_SKU_PRODUTO ? new PRD_SKU_PRODUTO[]{ (PRD_SKU_PRODUTO)value }.AsQueryable() : ((IEnumerable<PRD_SKU_PRODUTO>)value ?? new PRD_SKU_PRODUTO[0]).AsQueryable();
			}
			return (IQueryable<PRD_SKU_PRODUTO>)null;
		}

		/// <summary>
		/// Exporta informações sobre a entidade GALRALIO_PEDIDO_ITEM filtradas pela chave.
		/// </summary>
		/// <param name="key" type="int">Chave primária da Entidade solicitada.
		/// </param>
		/// <returns type="GALRALIO_PEDIDO_ITEM">Retorna IQueryable com os dados da entidade GALRALIO_PEDIDO_ITEM 
		/// </returns>
		[FeedOperacionalBMControllerAuthorizeAttribute()]
		public IQueryable<GALRALIO_PEDIDO_ITEM> GetGALRALIO_PEDIDO_ITEM(int key)
		{
			// Deferred key filter, as for check-ups; no match gives an empty query.
			return Context.GALRALIO_PEDIDO_ITEM.Where(e => e.ID_GALRALIO_PEDIDO_ITEM == key).AsQueryable();
		}

		/// <summary>
		/// Exporta informações sobre a entidade GALRALIO_PEDIDO_ITEM.
		/// </summary>
		/// <returns type="GALRALIO_PEDIDO_ITEM">Retorna IQueryable com os dados da entidade GALRALIO_PEDIDO_ITEM .
		/// </returns>
		[FeedOperacionalBMControllerAuthorizeAttribute()]
		public IQueryable<GALRALIO_PEDIDO_ITEM> GetGALRALIO_PEDIDO_ITEM()
		{
			// Returned unexecuted so query options compose in the database.
			return Context.GALRALIO_PEDIDO_ITEM.AsQueryable();
		}

		/// <summary>
		/// Exporta informações sobre uma propriedade da entidade GALRALIO_PEDIDO_ITEM.
		/// </summary>
		/// <param name="key" type="int">Chave primária da Entidade solicitada.
		/// </param>
		/// <param name="navigation" type="string">Navegação a ser solicitada.
		/// </param>
		/// <returns type="GALRALIO_PEDIDO">GALRALIO_PEDIDO
		/// </returns>
		 [FeedOperacionalBMControllerAuthorizeAttribute()]
        
		public IQueryable<GALRALIO_PEDIDO> GetGALRALIO_PEDIDO_ITEM__GALRALIO_PEDIDO(int key, string navigation)
		{
			// Item-to-order link; navigation must be a property of GALRALIO_PEDIDO_ITEM whose type is
			// GALRALIO_PEDIDO.
			var entity = Context.GALRALIO_PEDIDO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_PEDIDO_ITEM == key);
			if (entity != null)
			{
			var value = entity.GetPropertyValue(navigation);
				return value is GALRALIO_PEDIDO ? new GALRALIO_PEDIDO[]{ (GALRALIO_PEDIDO)value }.AsQueryable() : ((IEnumerable<GALRALIO_PEDIDO>)value ?? new GALRALIO_PEDIDO[0]).AsQueryable();
			}
			return (IQueryable<GALRALIO_PEDIDO>)null;
		}

		/// <summary>
		/// Exporta informações sobre uma propriedade da entidade GALRALIO_PEDIDO_ITEM.
		/// </summary>
		/// <param name="key" type="int">Chave primária da Entidade solicitada.
		/// </param>
		/// <param name="navigation" type="string">Navegação a ser solicitada.
		/// </param>
		/// <returns type="GALRALIO_PEDIDO_ITEM">GALRALIO_PEDIDO_ITEM
		/// </returns>
		 [FeedOperacionalBMControllerAuthorizeAttribute()]
        
		public IQueryable<GALRALIO_PEDIDO_ITEM> GetGALRALIO_PEDIDO_ITEM__GALRALIO_PEDIDO_ITEM(int key, string navigation)
		{
			// The item links to its own type, either through one reference or a collection. The
			// type check below handles both shapes.
			var entity = Context.GALRALIO_PEDIDO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_PEDIDO_ITEM == key);
			if (entity != null)
			{
			var value = entity.GetPropertyValue(navigation);
				return value is GALRALIO_PEDIDO_ITEM ? new GALRALIO_PEDIDO_ITEM[]{ (GALRALIO_PEDIDO_ITEM)value }.AsQueryable() : ((IEnumerable<GALRALIO_PEDIDO_ITEM>)value ?? new GALRALIO_PEDIDO_ITEM[0]).AsQueryable();
			}
			return (IQueryable<GALRALIO_PEDIDO_ITEM>)null;
		}

		/// <summary>
		/// Exporta informações sobre uma propriedade da entidade GALRALIO_PEDIDO_ITEM.
		/// </summary>
		/// <param name="key" type="int">Chave primária da Entidade solicitada.
		/// </param>
		/// <param name="navigation" type="string">Navegação a ser solicitada.
		/// </param>
		/// <returns type="PRD_SKU_PRODUTO">PRD_SKU_PRODUTO
		/// </returns>
		 [FeedOperacionalBMControllerAuthorizeAttribute()]
        
		public IQueryable<PRD_SKU_PRODUTO> GetGALRALIO_PEDIDO_ITEM__PRD_SKU_PRODUTO(int key, string navigation)
		{
			// Product SKU link for an item; the same rules apply as for the check-up version.
			var entity = Context.GALRALIO_PEDIDO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_PEDIDO_ITEM == key);
			if (entity != null)
			{
			var value = entity.GetPropertyValue(navigation);
				return value is PRD_SKU_PRODUTO ? new PRD_SKU_PRODUTO[]{ (PRD_SKU_PRODUTO)value }.AsQueryable() : ((IEnumerable<PRD_SKU_PRODUTO>)value ?? new PRD_SKU_PRODUTO[0]).AsQueryable();
			}
			return (IQueryable<PRD_SKU_PRODUTO>)null;
		}

		/// <summary>
		/// Exporta informações sobre uma propriedade da entidade GALRALIO_PEDIDO_ITEM.
		/// </summary>
		/// <param name="key" type="int">Chave primária da Entidade solicitada.
		/// </param>
		/// <param name="navigation" type="string">Navegação a ser solicitada.
		/// </param>
		/// <returns type="LCF_OPERACAO_FINALIDADE">LCF_OPERACAO_FINALIDADE
		/// </returns>
		 [FeedOperacionalBMControllerAuthorizeAttribute()]
        
		public IQueryable<LCF_OPERACAO_FINALIDADE> GetGALRALIO_PEDIDO_ITEM__LCF_OPERACAO_FINALIDADE(int key, string navigation)
		{
			// Operation purpose link for an item; the result type must match the property named in
			// navigation.
			var entity = Context.GALRALIO_PEDIDO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_PEDIDO_ITEM == key);
			if (entity != null)
			{
			var value = entity.GetPropertyValue(navigation);
				return value is LCF_OPERACAO_FINALIDADE ? new LCF_OPERACAO_FINALIDADE[]{ (LCF_OPERACAO_FINALIDADE)value }.AsQueryable() : ((IEnumerable<LCF_OPERACAO_FINALIDADE>)value ?? new LCF_OPERACAO_FINALIDADE[0]).AsQueryable();
			}
			return (IQueryable<LCF_OPERACAO_FINALIDADE>)null;
		}

		/// <summary>
		/// Exporta informações sobre uma propriedade da entidade GALRALIO_PEDIDO_ITEM.
		/// </summary>
		/// <param name="key" type="int">Chave primária da Entidade solicitada.
		/// </param>
		/// <param name="navigation" type="string">Navegação a ser solicitada.
		/// </param>
		/// <returns type="LNF_CONDICAO_PAGAMENTO">LNF_CONDICAO_PAGAMENTO
		/// </returns>
		 [FeedOperacionalBMControllerAuthorizeAttribute()]
        
		public IQueryable<LNF_CONDICAO_PAGAMENTO> GetGALRALIO_PEDIDO_ITEM__LNF_CONDICAO_PAGAMENTO(int key, string navigation)
		{
			// Payment condition link for an item, resolved by the same pattern.
			var entity = Context.GALRALIO_PEDIDO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_PEDIDO_ITEM == key);
			if (entity != null)
			{
			var value = entity.GetPropertyValue(navigation);
				return value is LNF_CONDICAO_PAGAMENTO ? new LNF_CONDICAO_PAGAMENTO[]{ (LNF_CONDICAO_PAGAMENTO)value }.AsQueryable() : ((IEnumerable<LNF_CONDICAO_PAGAMENTO>)value ?? new LNF_CONDICAO_PAGAMENTO[0]).AsQueryable();
			}
			return (IQueryable<LNF_CONDICAO_PAGAMENTO>)null;
		}

		/// <summary>
		/// Exporta informações sobre uma propriedade da entidade GALRALIO_PEDIDO_ITEM.
		/// </summary>
		/// <param name="key" type="int">Chave primária da Entidade solicitada.
		/// </param>
		/// <param name="navigation" type="string">Navegação a ser solicitada.
		/// </param>
		/// <returns type="GALRALIO_PEDIDO_STATUS">GALRALIO_PEDIDO_STATUS
		/// </returns>
		 [FeedOperacionalBMControllerAuthorizeAttribute()]
        
		public IQueryable<GALRALIO_PEDIDO_STATUS> GetGALRALIO_PEDIDO_ITEM__GALRALIO_PEDIDO_STATUS(int key, string navigation)
		{
			// Status link for an item, resolved by the same pattern.
			var entity = Context.GALRALIO_PEDIDO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_PEDIDO_ITEM == key);
			if (entity != null)
			{
			var value = entity.GetPropertyValue(navigation);
				return value is GALRALIO_PEDIDO_STATUS ? new GALRALIO_PEDIDO_STATUS[]{ (GALRALIO_PEDIDO_STATUS)value }.AsQueryable() : ((IEnumerable<GALRALIO_PEDIDO_STATUS>)value ?? new GALRALIO_PEDIDO_STATUS[0]).AsQueryable();
			}
			return (IQueryable<GALRALIO_PEDIDO_STATUS>)null;
		}

		/// <summary>
		/// Exporta informações sobre uma propriedade da entidade GALRALIO_PEDIDO_ITEM.
		/// </summary>
		/// <param name="key" type="int">Chave primária da Entidade solicitada.
		/// </param>
		/// <param name="navigation" type="string">Navegação a ser solicitada.
		/// </param>
		/// <returns type="STK_DEPOSITO">STK_DEPOSITO
		/// </returns>
		 [FeedOperacionalBMControllerAuthorizeAttribute()]
        
		public IQueryable<STK_DEPOSITO> GetGALRALIO_PEDIDO_ITEM__STK_DEPOSITO(int key, string navigation)
		{
			// Warehouse link for an item. An unknown item key returns null, like the other
			// navigation methods.
			var entity = Context.GALRALIO_PEDIDO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_PEDIDO_ITEM == key);
			if (entity != null)
			{
			var value = entity.GetPropertyValue(navigation);
				return value is STK_DEPOSITO ? new STK_DEPOSITO[]{ (STK_DEPOSITO)value }.AsQueryable() : ((IEnumerable<STK_DEPOSITO>)value ?? new STK_DEPOSITO[0]).AsQueryable();
			}
			return (IQueryable<STK_DEPOSITO>)null;
		}
	}
}
