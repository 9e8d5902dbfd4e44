namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
	#region using...

	using Beltaro.Business.Tools;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Security.Principal;
	using System.Web.Http;
	using System.Web.Http.Controllers;
	using System.Web.Http.Description;
	using System.Web.Http.OData;
	using System.Web.Http.Routing;
	using Beltaro.Tools;
	#endregion

	/// <summary>
	/// Controller para a entidade FeedOperacionalBM 
	/// </summary>
	public partial class FeedOperacionalBMController : ODataController
	{
		#region Metodos de leitura

		/// <summary>
		/// GET para uma entidade única LJV_FIDELIDADE_PROGRAMA. Este 
		/// método retorna uma entidade LJV_FIDELIDADE_PROGRAMA existente no repositório, 
		/// cuja chave corresponde com o parametro 'key'.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_FIDELIDADE_PROGRAMA> GetLJV_FIDELIDADE_PROGRAMA(Int16 key)
		{
			// The method returns a filtered IQueryable instead of one entity. A missing key then
			// yields an empty sequence rather than null, and the OData query options the client
			// sends can still be applied to the deferred query. The key is Int16 to match
			// ID_FIDELIDADE_PROGRAMA.
			return Context.LJV_FIDELIDADE_PROGRAMA.Where(e => e.ID_FIDELIDADE_PROGRAMA == key).AsQueryable<LJV_FIDELIDADE_PROGRAMA>();
		}

		/// <summary>
		/// GET para a coleção de LJV_FIDELIDADE_PROGRAMA.<br /> O método retorna uma coleção de LJV_FIDELIDADE_PROGRAMA. 
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_FIDELIDADE_PROGRAMA> GetLJV_FIDELIDADE_PROGRAMA()
		{
			// The query stays deferred, so OData options such as $filter and $top are translated
			// into SQL instead of loading the whole table first.
			return Context.LJV_FIDELIDADE_PROGRAMA.AsQueryable<LJV_FIDELIDADE_PROGRAMA>();
		}

		/// <summary>
		/// GET para as propriedades de navegação de uma entidade LJV_FIDELIDADE_PROGRAMA.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_ATENDIMENTO_FIDELIDADE> GetLJV_FIDELIDADE_PROGRAMA__LJV_ATENDIMENTO_FIDELIDADE(Int16 key, string navigation)
		{
			// The navigation name comes straight from the route and is handed to Include as a
			// string path, so it is checked only at run time. A name that is not a navigation
			// property of LJV_FIDELIDADE_PROGRAMA makes Entity Framework throw instead of
			// returning an empty result. FirstOrDefault runs the query here, so the related rows
			// are loaded into memory before the method returns. Query options from the client
			// cannot be pushed into the SQL for this call.
			var result = Context.LJV_FIDELIDADE_PROGRAMA.Include(navigation).FirstOrDefault(e => e.ID_FIDELIDADE_PROGRAMA == key);
			// When no program has this key, the method returns null rather than an empty sequence.
			// Web API then decides the response, so this case looks different to the client than a
			// program that exists but has no related rows.
			if (result == null) return null;
			// The property is read by its name, so it must be the same navigation that was passed
			// to Include. If the two differ, the value may be missing because it was never loaded.
			var value = result.GetPropertyValue(navigation);

			// One navigation can be a single reference or a collection. A single related entity is
			// wrapped in a one-element array so both shapes come back as the same IQueryable type.
			// If the navigation holds some other entity type, the cast on the next line throws
			// InvalidCastException.
			if (value is LJV_ATENDIMENTO_FIDELIDADE) return new LJV_ATENDIMENTO_FIDELIDADE[] { (LJV_ATENDIMENTO_FIDELIDADE)value }.AsQueryable();
			else return ((IEnumerable<LJV_ATENDIMENTO_FIDELIDADE>)value ?? Enumerable.Empty<LJV_ATENDIMENTO_FIDELIDADE>()).AsQueryable();
		}

		/// <summary>
		/// GET para as propriedades de navegação de uma entidade LJV_FIDELIDADE_PROGRAMA.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_FIDELIDADE_OPERACAO_VENDA> GetLJV_FIDELIDADE_PROGRAMA__LJV_FIDELIDADE_OPERACAO_VENDA(Int16 key, string navigation)
		{
			// This uses the same Include, FirstOrDefault and GetPropertyValue steps as the
			// attendance lookup above, here for the sales operations of one program. The related
			// rows are loaded before returning, and an unknown navigation name throws.
			var result = Context.LJV_FIDELIDADE_PROGRAMA.Include(navigation).FirstOrDefault(e => e.ID_FIDELIDADE_PROGRAMA == key);
			if (result == null) return null;
			var value = result.GetPropertyValue(navigation);

			// A single sales operation is wrapped in an array so it is returned the same way as a
			// collection.
			if (value is LJV_FIDELIDADE_OPERACAO_VENDA) return new LJV_FIDELIDADE_OPERACAO_VENDA[] { (LJV_FIDELIDADE_OPERACAO_VENDA)value }.AsQueryable();
			else return ((IEnumerable<LJV_FIDELIDADE_OPERACAO_VENDA>)value ?? Enumerable.Empty<LJV_FIDELIDADE_OPERACAO_VENDA>()).AsQueryable();
		}

		/// <summary>
		/// GET para as propriedades de navegação de uma entidade LJV_FIDELIDADE_PROGRAMA.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_FIDELIDADE_PROGRAMA_MENSAGEM> GetLJV_FIDELIDADE_PROGRAMA__LJV_FIDELIDADE_PROGRAMA_MENSAGEM(Int16 key, string navigation)
		{
			// This uses the same pattern for the messages of one program. The Int16 key must match
			// the type of ID_FIDELIDADE_PROGRAMA.
			var result = Context.LJV_FIDELIDADE_PROGRAMA.Include(navigation).FirstOrDefault(e => e.ID_FIDELIDADE_PROGRAMA == key);
			if (result == null) return null;
			var value = result.GetPropertyValue(navigation);

			if (value is LJV_FIDELIDADE_PROGRAMA_MENSAGEM) return new LJV_FIDELIDADE_PROGRAMA_MENSAGEM[] { (LJV_FIDELIDADE_PROGRAMA_MENSAGEM)value }.AsQueryable();
			else return ((IEnumerable<LJV_FIDELIDADE_PROGRAMA_MENSAGEM>)value ?? Enumerable.Empty<LJV_FIDELIDADE_PROGRAMA_MENSAGEM>()).AsQueryable();
		}

		/// <summary>
		/// GET para uma entidade única LJV_FIDELIDADE_PROGRAMA_MENSAGEM. Este 
		/// método retorna uma entidade LJV_FIDELIDADE_PROGRAMA_MENSAGEM existente no repositório, 
		/// cuja chave corresponde com o parametro 'key'.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_FIDELIDADE_PROGRAMA_MENSAGEM> GetLJV_FIDELIDADE_PROGRAMA_MENSAGEM(Int32 key)
		{
			// This returns zero or one message rows as a deferred query. OData options are still
			// applied on top of it.
			return Context.LJV_FIDELIDADE_PROGRAMA_MENSAGEM.Where(e => e.ID_FIDELIDADE_PROGRAMA_MENSAGEM == key).AsQueryable<LJV_FIDELIDADE_PROGRAMA_MENSAGEM>();
		}

		/// <summary>
		/// GET para a coleção de LJV_FIDELIDADE_PROGRAMA_MENSAGEM.<br /> O método retorna uma coleção de LJV_FIDELIDADE_PROGRAMA_MENSAGEM. 
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_FIDELIDADE_PROGRAMA_MENSAGEM> GetLJV_FIDELIDADE_PROGRAMA_MENSAGEM()
		{
			// The whole message set is exposed. Any limits on size come only from the options the
			// client sends.
			return Context.LJV_FIDELIDADE_PROGRAMA_MENSAGEM.AsQueryable<LJV_FIDELIDADE_PROGRAMA_MENSAGEM>();
		}

		/// <summary>
		/// GET para as propriedades de navegação de uma entidade LJV_FIDELIDADE_PROGRAMA_MENSAGEM.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_FIDELIDADE_PROGRAMA> GetLJV_FIDELIDADE_PROGRAMA_MENSAGEM__LJV_FIDELIDADE_PROGRAMA(Int32 key, string navigation)
		{
			// Here the key is Int32 because ID_FIDELIDADE_PROGRAMA_MENSAGEM is looked up with it.
			// This differs from the Int16 key used for programs. A message usually points to one
			// program, so the value is normally the single-entity branch below.
			var result = Context.LJV_FIDELIDADE_PROGRAMA_MENSAGEM.Include(navigation).FirstOrDefault(e => e.ID_FIDELIDADE_PROGRAMA_MENSAGEM == key);
			if (result == null) return null;
			var value = result.GetPropertyValue(navigation);

			// A single parent program becomes a one-element sequence. An empty sequence is never
			// produced on this branch.
			if (value is LJV_FIDELIDADE_PROGRAMA) return new LJV_FIDELIDADE_PROGRAMA[] { (LJV_FIDELIDADE_PROGRAMA)value }.AsQueryable();
			else return ((IEnumerable<LJV_FIDELIDADE_PROGRAMA>)value ?? Enumerable.Empty<LJV_FIDELIDADE_PROGRAMA>()).AsQueryable();
		}

		/// <summary>
		/// GET para uma entidade única LJV_GIFT_CARD. Este 
		/// método retorna uma entidade LJV_GIFT_CARD existente no repositório, 
		/// cuja chave corresponde com o parametro 'key'.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_GIFT_CARD> GetLJV_GIFT_CARD(Int32 key)
		{
			// The single-card lookup keeps the query deferred, so expand and select options still
			// apply.
			return Context.LJV_GIFT_CARD.Where(e => e.ID_GIFT_CARD == key).AsQueryable<LJV_GIFT_CARD>();
		}

		/// <summary>
		/// GET para a coleção de LJV_GIFT_CARD.<br /> O método retorna uma coleção de LJV_GIFT_CARD. 
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_GIFT_CARD> GetLJV_GIFT_CARD()
		{
			// The query stays deferred, and the client's options shape the SQL.
			return Context.LJV_GIFT_CARD.AsQueryable<LJV_GIFT_CARD>();
		}

		/// <summary>
		/// GET para as propriedades de navegação de uma entidade LJV_GIFT_CARD.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_GIFT_CARD_PARCEIRO> GetLJV_GIFT_CARD__LJV_GIFT_CARD_PARCEIRO(Int32 key, string navigation)
		{
			// This walks from one gift card to its partner. The same string-path Include rules
			// apply: the name must be a real navigation of LJV_GIFT_CARD.
			var result = Context.LJV_GIFT_CARD.Include(navigation).FirstOrDefault(e => e.ID_GIFT_CARD == key);
			if (result == null) return null;
			var value = result.GetPropertyValue(navigation);

			if (value is LJV_GIFT_CARD_PARCEIRO) return new LJV_GIFT_CARD_PARCEIRO[] { (LJV_GIFT_CARD_PARCEIRO)value }.AsQueryable();
			else return ((IEnumerable<LJV_GIFT_CARD_PARCEIRO>)value ?? Enumerable.Empty<LJV_GIFT_CARD_PARCEIRO>()).AsQueryable();
		}

		/// <summary>
		/// GET para as propriedades de navegação de uma entidade LJV_GIFT_CARD.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_GIFT_CARD_TRANSACAO> GetLJV_GIFT_CARD__LJV_GIFT_CARD_TRANSACAO(Int32 key, string navigation)
		{
			// This walks from one gift card to its transactions. The whole set is loaded into
			// memory by FirstOrDefault, so a card with many transactions is read in full on every
			// call.
			var result = Context.LJV_GIFT_CARD.Include(navigation).FirstOrDefault(e => e.ID_GIFT_CARD == key);
			if (result == null) return null;
			var value = result.GetPropertyValue(navigation);

			if (value is LJV_GIFT_CARD_TRANSACAO) return new LJV_GIFT_CARD_TRANSACAO[] { (LJV_GIFT_CARD_TRANSACAO)value }.AsQueryable();
			else return ((IEnumerable<LJV_GIFT_CARD_TRANSACAO>)value ?? Enumerable.Empty<LJV_GIFT_CARD_TRANSACAO>()).AsQueryable();
		}

		/// <summary>
		/// GET para uma entidade única LJV_GIFT_CARD_DADO_ADICIONAL. Este 
		/// método retorna uma entidade LJV_GIFT_CARD_DADO_ADICIONAL existente no repositório, 
		/// cuja chave corresponde com o parametro 'key'.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_GIFT_CARD_DADO_ADICIONAL> GetLJV_GIFT_CARD_DADO_ADICIONAL(Int32 key)
		{
			// This returns zero or one extra-data rows. There is no null result here, unlike the
			// navigation lookups.
			return Context.LJV_GIFT_CARD_DADO_ADICIONAL.Where(e => e.ID_GIFT_CARD_DADO_ADICIONAL == key).AsQueryable<LJV_GIFT_CARD_DADO_ADICIONAL>();
		}

		/// <summary>
		/// GET para a coleção de LJV_GIFT_CARD_DADO_ADICIONAL.<br /> O método retorna uma coleção de LJV_GIFT_CARD_DADO_ADICIONAL. 
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_GIFT_CARD_DADO_ADICIONAL> GetLJV_GIFT_CARD_DADO_ADICIONAL()
		{
			// This collection stays deferred.
			return Context.LJV_GIFT_CARD_DADO_ADICIONAL.AsQueryable<LJV_GIFT_CARD_DADO_ADICIONAL>();
		}

		/// <summary>
		/// GET para as propriedades de navegação de uma entidade LJV_GIFT_CARD_DADO_ADICIONAL.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_GIFT_CARD_TRANSACAO> GetLJV_GIFT_CARD_DADO_ADICIONAL__LJV_GIFT_CARD_TRANSACAO(Int32 key, string navigation)
		{
			// This walks from an extra-data row to its transaction, keyed by
			// ID_GIFT_CARD_DADO_ADICIONAL.
			var result = Context.LJV_GIFT_CARD_DADO_ADICIONAL.Include(navigation).FirstOrDefault(e => e.ID_GIFT_CARD_DADO_ADICIONAL == key);
			if (result == null) return null;
			var value = result.GetPropertyValue(navigation);

			if (value is LJV_GIFT_CARD_TRANSACAO) return new LJV_GIFT_CARD_TRANSACAO[] { (LJV_GIFT_CARD_TRANSACAO)value }.AsQueryable();
			else return ((IEnumerable<LJV_GIFT_CARD_TRANSACAO>)value ?? Enumerable.Empty<LJV_GIFT_CARD_TRANSACAO>()).AsQueryable();
		}

		/// <summary>
		/// GET para uma entidade única LJV_GIFT_CARD_EAN. Este 
		/// método retorna uma entidade LJV_GIFT_CARD_EAN existente no repositório, 
		/// cuja chave corresponde com o parametro 'key'.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_GIFT_CARD_EAN> GetLJV_GIFT_CARD_EAN(Int32 key)
		{
			// The filter uses ID_LJV_GIFT_CARD_EAN, and it returns zero or one rows.
			return Context.LJV_GIFT_CARD_EAN.Where(e => e.ID_LJV_GIFT_CARD_EAN == key).AsQueryable<LJV_GIFT_CARD_EAN>();
		}

		/// <summary>
		/// GET para a coleção de LJV_GIFT_CARD_EAN.<br /> O método retorna uma coleção de LJV_GIFT_CARD_EAN. 
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_GIFT_CARD_EAN> GetLJV_GIFT_CARD_EAN()
		{
			// This barcode collection stays deferred.
			return Context.LJV_GIFT_CARD_EAN.AsQueryable<LJV_GIFT_CARD_EAN>();
		}

		/// <summary>
		/// GET para as propriedades de navegação de uma entidade LJV_GIFT_CARD_EAN.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_GIFT_CARD_PARCEIRO> GetLJV_GIFT_CARD_EAN__LJV_GIFT_CARD_PARCEIRO(Int32 key, string navigation)
		{
			// The barcode key property is ID_LJV_GIFT_CARD_EAN, which has a prefix the other keys
			// do not have. Keep this name in step with the model when renaming.
			var result = Context.LJV_GIFT_CARD_EAN.Include(navigation).FirstOrDefault(e => e.ID_LJV_GIFT_CARD_EAN == key);
			if (result == null) return null;
			var value = result.GetPropertyValue(navigation);

			if (value is LJV_GIFT_CARD_PARCEIRO) return new LJV_GIFT_CARD_PARCEIRO[] { (LJV_GIFT_CARD_PARCEIRO)value }.AsQueryable();
			else return ((IEnumerable<LJV_GIFT_CARD_PARCEIRO>)value ?? Enumerable.Empty<LJV_GIFT_CARD_PARCEIRO>()).AsQueryable();
		}

		/// <summary>
		/// GET para uma entidade única LJV_GIFT_CARD_PARCEIRO. Este 
		/// método retorna uma entidade LJV_GIFT_CARD_PARCEIRO existente no repositório, 
		/// cuja chave corresponde com o parametro 'key'.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_GIFT_CARD_PARCEIRO> GetLJV_GIFT_CARD_PARCEIRO(Int16 key)
		{
			// The Int16 key must fit ID_GIFT_CARD_PARCEIRO, and the method returns zero or one
			// rows.
			return Context.LJV_GIFT_CARD_PARCEIRO.Where(e => e.ID_GIFT_CARD_PARCEIRO == key).AsQueryable<LJV_GIFT_CARD_PARCEIRO>();
		}

		/// <summary>
		/// GET para a coleção de LJV_GIFT_CARD_PARCEIRO.<br /> O método retorna uma coleção de LJV_GIFT_CARD_PARCEIRO. 
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_GIFT_CARD_PARCEIRO> GetLJV_GIFT_CARD_PARCEIRO()
		{
			// This partner collection stays deferred.
			return Context.LJV_GIFT_CARD_PARCEIRO.AsQueryable<LJV_GIFT_CARD_PARCEIRO>();
		}

		/// <summary>
		/// GET para as propriedades de navegação de uma entidade LJV_GIFT_CARD_PARCEIRO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_GIFT_CARD_EAN> GetLJV_GIFT_CARD_PARCEIRO__LJV_GIFT_CARD_EAN(Int16 key, string navigation)
		{
			// Partner keys are Int16. A route value outside -32768..32767 fails model binding
			// before this code runs.
			var result = Context.LJV_GIFT_CARD_PARCEIRO.Include(navigation).FirstOrDefault(e => e.ID_GIFT_CARD_PARCEIRO == key);
			if (result == null) return null;
			var value = result.GetPropertyValue(navigation);

			if (value is LJV_GIFT_CARD_EAN) return new LJV_GIFT_CARD_EAN[] { (LJV_GIFT_CARD_EAN)value }.AsQueryable();
			else return ((IEnumerable<LJV_GIFT_CARD_EAN>)value ?? Enumerable.Empty<LJV_GIFT_CARD_EAN>()).AsQueryable();
		}

		/// <summary>
		/// GET para as propriedades de navegação de uma entidade LJV_GIFT_CARD_PARCEIRO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_GIFT_CARD> GetLJV_GIFT_CARD_PARCEIRO__LJV_GIFT_CARD(Int16 key, string navigation)
		{
			// This returns the gift cards of one partner. All of them are loaded into memory
			// before the result is returned.
			var result = Context.LJV_GIFT_CARD_PARCEIRO.Include(navigation).FirstOrDefault(e => e.ID_GIFT_CARD_PARCEIRO == key);
			if (result == null) return null;
			var value = result.GetPropertyValue(navigation);

			if (value is LJV_GIFT_CARD) return new LJV_GIFT_CARD[] { (LJV_GIFT_CARD)value }.AsQueryable();
			else return ((IEnumerable<LJV_GIFT_CARD>)value ?? Enumerable.Empty<LJV_GIFT_CARD>()).AsQueryable();
		}

		/// <summary>
		/// GET para as propriedades de navegação de uma entidade LJV_GIFT_CARD_PARCEIRO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_GIFT_CARD_PARCEIRO_ACESSO> GetLJV_GIFT_CARD_PARCEIRO__LJV_GIFT_CARD_PARCEIRO_ACESSO(Int16 key, string navigation)
		{
			// This returns the access entries of one partner.
			var result = Context.LJV_GIFT_CARD_PARCEIRO.Include(navigation).FirstOrDefault(e => e.ID_GIFT_CARD_PARCEIRO == key);
			if (result == null) return null;
			var value = result.GetPropertyValue(navigation);

			if (value is LJV_GIFT_CARD_PARCEIRO_ACESSO) return new LJV_GIFT_CARD_PARCEIRO_ACESSO[] { (LJV_GIFT_CARD_PARCEIRO_ACESSO)value }.AsQueryable();
			else return ((IEnumerable<LJV_GIFT_CARD_PARCEIRO_ACESSO>)value ?? Enumerable.Empty<LJV_GIFT_CARD_PARCEIRO_ACESSO>()).AsQueryable();
		}

		/// <summary>
		/// GET para uma entidade única LJV_GIFT_CARD_PARCEIRO_ACESSO. Este 
		/// método retorna uma entidade LJV_GIFT_CARD_PARCEIRO_ACESSO existente no repositório, 
		/// cuja chave corresponde com o parametro 'key'.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_GIFT_CARD_PARCEIRO_ACESSO> GetLJV_GIFT_CARD_PARCEIRO_ACESSO(Int32 key)
		{
			// The filter uses ID_PARCEIRO_ACESSO with an Int32 key.
			return Context.LJV_GIFT_CARD_PARCEIRO_ACESSO.Where(e => e.ID_PARCEIRO_ACESSO == key).AsQueryable<LJV_GIFT_CARD_PARCEIRO_ACESSO>();
		}

		/// <summary>
		/// GET para a coleção de LJV_GIFT_CARD_PARCEIRO_ACESSO.<br /> O método retorna uma coleção de LJV_GIFT_CARD_PARCEIRO_ACESSO. 
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_GIFT_CARD_PARCEIRO_ACESSO> GetLJV_GIFT_CARD_PARCEIRO_ACESSO()
		{
			// This access collection stays deferred.
			return Context.LJV_GIFT_CARD_PARCEIRO_ACESSO.AsQueryable<LJV_GIFT_CARD_PARCEIRO_ACESSO>();
		}

		/// <summary>
		/// GET para as propriedades de navegação de uma entidade LJV_GIFT_CARD_PARCEIRO_ACESSO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_GIFT_CARD_PARCEIRO> GetLJV_GIFT_CARD_PARCEIRO_ACESSO__LJV_GIFT_CARD_PARCEIRO(Int32 key, string navigation)
		{
			// The access key property is ID_PARCEIRO_ACESSO, not ID_GIFT_CARD_PARCEIRO_ACESSO. The
			// lambda must use that name.
			var result = Context.LJV_GIFT_CARD_PARCEIRO_ACESSO.Include(navigation).FirstOrDefault(e => e.ID_PARCEIRO_ACESSO == key);
			if (result == null) return null;
			var value = result.GetPropertyValue(navigation);

			if (value is LJV_GIFT_CARD_PARCEIRO) return new LJV_GIFT_CARD_PARCEIRO[] { (LJV_GIFT_CARD_PARCEIRO)value }.AsQueryable();
			else return ((IEnumerable<LJV_GIFT_CARD_PARCEIRO>)value ?? Enumerable.Empty<LJV_GIFT_CARD_PARCEIRO>()).AsQueryable();
		}

		/// <summary>
		/// GET para as propriedades de navegação de uma entidade LJV_GIFT_CARD_PARCEIRO_ACESSO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_LOJA> GetLJV_GIFT_CARD_PARCEIRO_ACESSO__LJV_LOJA(Int32 key, string navigation)
		{
			// This walks from an access entry to a store (LJV_LOJA). The store collection itself
			// has no GET in this file.
			var result = Context.LJV_GIFT_CARD_PARCEIRO_ACESSO.Include(navigation).FirstOrDefault(e => e.ID_PARCEIRO_ACESSO == key);
			if (result == null) return null;
			var value = result.GetPropertyValue(navigation);

			if (value is LJV_LOJA) return new LJV_LOJA[] { (LJV_LOJA)value }.AsQueryable();
			else return ((IEnumerable<LJV_LOJA>)value ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
		}

		/// <summary>
		/// GET para uma entidade única LJV_GIFT_CARD_TRANSACAO. Este 
		/// método retorna uma entidade LJV_GIFT_CARD_TRANSACAO existente no repositório, 
		/// cuja chave corresponde com o parametro 'key'.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_GIFT_CARD_TRANSACAO> GetLJV_GIFT_CARD_TRANSACAO(Int32 key)
		{
			// This returns zero or one transaction rows as a deferred query.
			return Context.LJV_GIFT_CARD_TRANSACAO.Where(e => e.ID_GIFT_CARD_TRANSACAO == key).AsQueryable<LJV_GIFT_CARD_TRANSACAO>();
		}

		/// <summary>
		/// GET para a coleção de LJV_GIFT_CARD_TRANSACAO.<br /> O método retorna uma coleção de LJV_GIFT_CARD_TRANSACAO. 
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_GIFT_CARD_TRANSACAO> GetLJV_GIFT_CARD_TRANSACAO()
		{
			// The transaction collection stays deferred, so a query with no options reads every
			// row.
			return Context.LJV_GIFT_CARD_TRANSACAO.AsQueryable<LJV_GIFT_CARD_TRANSACAO>();
		}

		/// <summary>
		/// GET para as propriedades de navegação de uma entidade LJV_GIFT_CARD_TRANSACAO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_GIFT_CARD> GetLJV_GIFT_CARD_TRANSACAO__LJV_GIFT_CARD(Int32 key, string navigation)
		{
			// This walks from a transaction back to its gift card. It usually goes through the
			// single-reference branch.
			var result = Context.LJV_GIFT_CARD_TRANSACAO.Include(navigation).FirstOrDefault(e => e.ID_GIFT_CARD_TRANSACAO == key);
			if (result == null) return null;
			var value = result.GetPropertyValue(navigation);

			if (value is LJV_GIFT_CARD) return new LJV_GIFT_CARD[] { (LJV_GIFT_CARD)value }.AsQueryable();
			else return ((IEnumerable<LJV_GIFT_CARD>)value ?? Enumerable.Empty<LJV_GIFT_CARD>()).AsQueryable();
		}

		#endregion
	}
}
