/*
 * Serves read-only OData GET requests for five entity sets (LnfDiDeclaracaoImportacao,
 * LnfDiAdicao, LnfDiAdicaoItem, LnfNotaFiscalItemEntradaAdicaoItem, LnfDiAdicaoImposto) and two
 * parent-composition sets. Every action goes through one lazily created
 * DeclaracaoImportacaoDomainService held by the controller. The actions follow four shapes. By-key
 * lookups return a one-element set or null. Search actions decode a Base64 JSON search and parse
 * it for the target type. Unfiltered actions pass a null search. Navigation actions load an entity
 * by key, then either fill a child collection with FillDetails or load its parent with LoadParent.
 * The navigation actions hand the raw _context field to those calls, so they depend on the key
 * lookup having created it first.
 */
using System;
using System.Text;
using System.Web.Http.OData;

using System.Data;
using System.Linq;

using System.Web.Http.OData.Query;
using System.Web.Http.Controllers;

using Beltaro.Tools;

using Beltaro.Adm.NF.BV.DeclaracaoImportacao;

using Beltaro.Business.Tools;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Applied at class level, so every action here passes this authentication filter as well as
	/// its own authorization attribute.
	/// </summary>
	[ODataBasicAuthenticationFilter]
	public class BeltaroAdmNfDeclaracaoImportacaoFeedController : ODataController
	{
		/// <summary>
		/// Backing field for Context; it stays null until Context is first read, yet the navigation
		/// actions pass it directly, so each of them reads Context before using it.
		/// </summary>
		private DeclaracaoImportacaoDomainService _context;

		/// <summary>
		/// Domain service.
		/// </summary>
		public DeclaracaoImportacaoDomainService Context
		{
			get
			{
				// Created on first use and then reused, so every call made by one controller
				// instance goes to the same domain service.
				if (_context == null)
				{
					_context = new DeclaracaoImportacaoDomainService();
					// IsSecure is set right after creation and before the instance is returned, so
					// every reference obtained through Context already has it set.
					_context.IsSecure = true;
				}
				return _context;
			}
		}

		/// <summary>
		/// The authorize attribute builds its permission from the action name, so this method needs
		/// the permission ending in GetLnfDiDeclaracaoImportacaoById; the same holds for each
		/// action below.
		/// </summary>
		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfDiDeclaracaoImportacao> GetLnfDiDeclaracaoImportacaoById([FromODataUri] int key0)
		{
			LnfDiDeclaracaoImportacao lnfDiDeclaracaoImportacao = this.Context.GetLnfDiDeclaracaoImportacaoByKey( key0 );

			// A found entity is wrapped in a one-element array to fit the IQueryable return type;
			// an unknown key yields null instead of an empty set.
			if (lnfDiDeclaracaoImportacao != null)
			{
				return new[] { lnfDiDeclaracaoImportacao }.AsQueryable();
			}
			else
			{
				return null;
			}
		}

		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfDiDeclaracaoImportacao> GetLnfDiDeclaracaoImportacaoByEntitySearch([FromODataUri] string jEntitySearch)
		{
			// Null or empty search text skips the lookup and falls through to null; any other
			// value must be valid Base64, or Convert.FromBase64String throws a FormatException.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The URI carries the search Base64-encoded; decoding the bytes as UTF-8 restores
				// the JSON search text, which replaces the parameter's value.
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// The service receives both the parsed EntitySearch and the decoded text; every
				// search action in this controller calls the parser with the same three false
				// flags.
				var lnfDiDeclaracaoImportacaoList = this.Context.GetLnfDiDeclaracaoImportacaoByEntitySearchNoAssociations( EntitySearch.ParseFromJEntitySearch(typeof(LnfDiDeclaracaoImportacao), jEntitySearch, false, false, false), jEntitySearch );

				if (lnfDiDeclaracaoImportacaoList != null)
				{
					return lnfDiDeclaracaoImportacaoList.AsQueryable();
				}
			}
			return null;
		}

		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfDiDeclaracaoImportacao> GetLnfDiDeclaracaoImportacao()
		{
			// A null EntitySearch with empty text is how each unfiltered action in this controller
			// asks for the whole set.
			var lnfDiDeclaracaoImportacaoList = this.Context.GetLnfDiDeclaracaoImportacaoByEntitySearchNoAssociations(null, "");

			return lnfDiDeclaracaoImportacaoList.AsQueryable();
		}

		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfDiAdicao> GetLnfDiDeclaracaoImportacao__LnfDiAdicao(int key0, string navigation )
		{
			LnfDiDeclaracaoImportacao lnfDiDeclaracaoImportacao = this.Context.GetLnfDiDeclaracaoImportacaoByKey( key0 );

			if (lnfDiDeclaracaoImportacao != null)
			{
				// Only the navigation name LnfDiAdicaoList is served; any other name, like an
				// unknown key, yields null.
				if (navigation == "LnfDiAdicaoList")
				{
					// The _context field is non-null here only because the key lookup above read
					// Context; that lookup must stay first. The array names which details to fill,
					// here LnfDiAdicao, before LnfDiAdicaoList is read.
					lnfDiDeclaracaoImportacao.FillDetails( _context, null, null, new [] { "LnfDiAdicao" } );
				
					return lnfDiDeclaracaoImportacao.LnfDiAdicaoList.AsQueryable();
				}
			}

			return null;
		}

		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfDiAdicao> GetLnfDiAdicaoById([FromODataUri] int key0)
		{
			LnfDiAdicao lnfDiAdicao = this.Context.GetLnfDiAdicaoByKey( key0 );

			if (lnfDiAdicao != null)
			{
				return new[] { lnfDiAdicao }.AsQueryable();
			}
			else
			{
				return null;
			}
		}

		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfDiAdicao> GetLnfDiAdicaoByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var lnfDiAdicaoList = this.Context.GetLnfDiAdicaoByEntitySearchNoAssociations( EntitySearch.ParseFromJEntitySearch(typeof(LnfDiAdicao), jEntitySearch, false, false, false), jEntitySearch );

				if (lnfDiAdicaoList != null)
				{
					return lnfDiAdicaoList.AsQueryable();
				}
			}
			return null;
		}

		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfDiAdicao> GetLnfDiAdicao()
		{
			var lnfDiAdicaoList = this.Context.GetLnfDiAdicaoByEntitySearchNoAssociations(null, "");

			return lnfDiAdicaoList.AsQueryable();
		}

		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfDiAdicaoParentComposition> GetLnfDiAdicaoParentComposition()
		{
			var LnfDiAdicaoParentCompositionList = this.Context.GetLnfDiAdicaoParentCompositionByEntitySearchNoAssociations(null, "");

			return LnfDiAdicaoParentCompositionList.AsQueryable();
		}

		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfDiAdicaoParentComposition> GetLnfDiAdicaoParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// Decoded the same way as in the other search actions; the rewriting below works
				// on this decoded text.
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				
				// ajust search conditions from lower compositions
				jEntitySearch = jEntitySearch.Replace("LnfDiAdicao{", "LnfDiAdicaoParentComposition{" );
				// Example: a decoded search "LnfDiDeclaracaoImportacao{...}" becomes
				// "LnfDiAdicaoParentComposition{...}". Only names directly followed by "{" are
				// rewritten.
				jEntitySearch = jEntitySearch.Replace("LnfDiDeclaracaoImportacao{", "LnfDiAdicaoParentComposition{" );				

				// The rewritten text, not the original, is both parsed for
				// LnfDiAdicaoParentComposition and passed raw, so the two arguments stay in
				// agreement.
				var LnfDiAdicaoParentCompositionList = this.Context.GetLnfDiAdicaoParentCompositionByEntitySearchNoAssociations( EntitySearch.ParseFromJEntitySearch(typeof(LnfDiAdicaoParentComposition), jEntitySearch, false, false, false), jEntitySearch );

				if (LnfDiAdicaoParentCompositionList != null)
				{
					return LnfDiAdicaoParentCompositionList.AsQueryable();
				}
			}
			return null;
		}

		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfDiDeclaracaoImportacao> GetLnfDiAdicao__LnfDiDeclaracaoImportacao(int key0, string navigation )
		{
			LnfDiAdicao lnfDiAdicao = this.Context.GetLnfDiAdicaoByKey( key0 );

			if (lnfDiAdicao != null)
			{
				// Only the navigation name LnfDiDeclaracaoImportacao is served; other names return
				// null.
				if (navigation == "LnfDiDeclaracaoImportacao")
				{
					// LoadParent gets the _context field, which the key lookup above has already
					// created; the loaded parent is then returned as a one-element set.
					lnfDiAdicao.LoadParent( _context );
				
					return new [] { lnfDiAdicao.LnfDiDeclaracaoImportacao }.AsQueryable();
				}
			}

			return null;
		}		

		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfDiAdicaoItem> GetLnfDiAdicao__LnfDiAdicaoItem(int key0, string navigation )
		{
			LnfDiAdicao lnfDiAdicao = this.Context.GetLnfDiAdicaoByKey( key0 );

			if (lnfDiAdicao != null)
			{
				if (navigation == "LnfDiAdicaoItemList")
				{
					// Only LnfDiAdicaoItem details are requested before LnfDiAdicaoItemList is
					// read; the LnfDiAdicaoImposto action below names its own detail in the same
					// way.
					lnfDiAdicao.FillDetails( _context, null, null, new [] { "LnfDiAdicaoItem" } );
				
					return lnfDiAdicao.LnfDiAdicaoItemList.AsQueryable();
				}
			}

			return null;
		}

		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfDiAdicaoImposto> GetLnfDiAdicao__LnfDiAdicaoImposto(int key0, string navigation )
		{
			LnfDiAdicao lnfDiAdicao = this.Context.GetLnfDiAdicaoByKey( key0 );

			if (lnfDiAdicao != null)
			{
				if (navigation == "LnfDiAdicaoImpostoList")
				{
					// Same pattern as the item navigation, with LnfDiAdicaoImposto as the detail
					// name and _context already created by the lookup above.
					lnfDiAdicao.FillDetails( _context, null, null, new [] { "LnfDiAdicaoImposto" } );
				
					return lnfDiAdicao.LnfDiAdicaoImpostoList.AsQueryable();
				}
			}

			return null;
		}

		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfDiAdicaoItem> GetLnfDiAdicaoItemById([FromODataUri] int key0)
		{
			LnfDiAdicaoItem lnfDiAdicaoItem = this.Context.GetLnfDiAdicaoItemByKey( key0 );

			if (lnfDiAdicaoItem != null)
			{
				return new[] { lnfDiAdicaoItem }.AsQueryable();
			}
			else
			{
				return null;
			}
		}

		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfDiAdicaoItem> GetLnfDiAdicaoItemByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var lnfDiAdicaoItemList = this.Context.GetLnfDiAdicaoItemByEntitySearchNoAssociations( EntitySearch.ParseFromJEntitySearch(typeof(LnfDiAdicaoItem), jEntitySearch, false, false, false), jEntitySearch );

				if (lnfDiAdicaoItemList != null)
				{
					return lnfDiAdicaoItemList.AsQueryable();
				}
			}
			return null;
		}

		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfDiAdicaoItem> GetLnfDiAdicaoItem()
		{
			var lnfDiAdicaoItemList = this.Context.GetLnfDiAdicaoItemByEntitySearchNoAssociations(null, "");

			return lnfDiAdicaoItemList.AsQueryable();
		}

		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfDiAdicao> GetLnfDiAdicaoItem__LnfDiAdicao(int key0, string navigation )
		{
			LnfDiAdicaoItem lnfDiAdicaoItem = this.Context.GetLnfDiAdicaoItemByKey( key0 );

			if (lnfDiAdicaoItem != null)
			{
				if (navigation == "LnfDiAdicao")
				{
					lnfDiAdicaoItem.LoadParent( _context );
				
					return new [] { lnfDiAdicaoItem.LnfDiAdicao }.AsQueryable();
				}
			}

			return null;
		}		

		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfNotaFiscalItemEntradaAdicaoItem> GetLnfDiAdicaoItem__LnfNotaFiscalItemEntradaAdicaoItem(int key0, string navigation )
		{
			LnfDiAdicaoItem lnfDiAdicaoItem = this.Context.GetLnfDiAdicaoItemByKey( key0 );

			if (lnfDiAdicaoItem != null)
			{
				if (navigation == "LnfNotaFiscalItemEntradaAdicaoItemList")
				{
					// The detail name LnfNotaFiscalItemEntradaAdicaoItem is requested before
					// LnfNotaFiscalItemEntradaAdicaoItemList is read and returned.
					lnfDiAdicaoItem.FillDetails( _context, null, null, new [] { "LnfNotaFiscalItemEntradaAdicaoItem" } );
				
					return lnfDiAdicaoItem.LnfNotaFiscalItemEntradaAdicaoItemList.AsQueryable();
				}
			}

			return null;
		}

		/// <summary>
		/// This entity has a two-part key, an int and then a long, both taken from the OData URI
		/// and passed to the lookup in that order.
		/// </summary>
		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfNotaFiscalItemEntradaAdicaoItem> GetLnfNotaFiscalItemEntradaAdicaoItemById([FromODataUri] int key0, [FromODataUri] long key1)
		{
			LnfNotaFiscalItemEntradaAdicaoItem lnfNotaFiscalItemEntradaAdicaoItem = this.Context.GetLnfNotaFiscalItemEntradaAdicaoItemByKey( key0, key1 );

			if (lnfNotaFiscalItemEntradaAdicaoItem != null)
			{
				return new[] { lnfNotaFiscalItemEntradaAdicaoItem }.AsQueryable();
			}
			else
			{
				return null;
			}
		}

		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfNotaFiscalItemEntradaAdicaoItem> GetLnfNotaFiscalItemEntradaAdicaoItemByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// Same decode-and-parse path as the other search actions, parsed here for
				// LnfNotaFiscalItemEntradaAdicaoItem.
				var lnfNotaFiscalItemEntradaAdicaoItemList = this.Context.GetLnfNotaFiscalItemEntradaAdicaoItemByEntitySearchNoAssociations( EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaAdicaoItem), jEntitySearch, false, false, false), jEntitySearch );

				if (lnfNotaFiscalItemEntradaAdicaoItemList != null)
				{
					return lnfNotaFiscalItemEntradaAdicaoItemList.AsQueryable();
				}
			}
			return null;
		}

		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfNotaFiscalItemEntradaAdicaoItem> GetLnfNotaFiscalItemEntradaAdicaoItem()
		{
			var lnfNotaFiscalItemEntradaAdicaoItemList = this.Context.GetLnfNotaFiscalItemEntradaAdicaoItemByEntitySearchNoAssociations(null, "");

			return lnfNotaFiscalItemEntradaAdicaoItemList.AsQueryable();
		}

		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfDiAdicaoItem> GetLnfNotaFiscalItemEntradaAdicaoItem__LnfDiAdicaoItem(int key0, long key1, string navigation )
		{
			// Both key parts must be supplied to find the row; the navigation name follows them as
			// the third parameter.
			LnfNotaFiscalItemEntradaAdicaoItem lnfNotaFiscalItemEntradaAdicaoItem = this.Context.GetLnfNotaFiscalItemEntradaAdicaoItemByKey( key0, key1 );

			if (lnfNotaFiscalItemEntradaAdicaoItem != null)
			{
				if (navigation == "LnfDiAdicaoItem")
				{
					// Loads the LnfDiAdicaoItem parent through the _context field created by the
					// lookup just above.
					lnfNotaFiscalItemEntradaAdicaoItem.LoadParent( _context );
				
					return new [] { lnfNotaFiscalItemEntradaAdicaoItem.LnfDiAdicaoItem }.AsQueryable();
				}
			}

			return null;
		}		

		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfDiAdicaoImposto> GetLnfDiAdicaoImpostoById([FromODataUri] int key0)
		{
			LnfDiAdicaoImposto lnfDiAdicaoImposto = this.Context.GetLnfDiAdicaoImpostoByKey( key0 );

			if (lnfDiAdicaoImposto != null)
			{
				return new[] { lnfDiAdicaoImposto }.AsQueryable();
			}
			else
			{
				return null;
			}
		}

		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfDiAdicaoImposto> GetLnfDiAdicaoImpostoByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var lnfDiAdicaoImpostoList = this.Context.GetLnfDiAdicaoImpostoByEntitySearchNoAssociations( EntitySearch.ParseFromJEntitySearch(typeof(LnfDiAdicaoImposto), jEntitySearch, false, false, false), jEntitySearch );

				if (lnfDiAdicaoImpostoList != null)
				{
					return lnfDiAdicaoImpostoList.AsQueryable();
				}
			}
			return null;
		}

		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfDiAdicaoImposto> GetLnfDiAdicaoImposto()
		{
			var lnfDiAdicaoImpostoList = this.Context.GetLnfDiAdicaoImpostoByEntitySearchNoAssociations(null, "");

			return lnfDiAdicaoImpostoList.AsQueryable();
		}

		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfDiAdicaoImpostoParentComposition> GetLnfDiAdicaoImpostoParentComposition()
		{
			var LnfDiAdicaoImpostoParentCompositionList = this.Context.GetLnfDiAdicaoImpostoParentCompositionByEntitySearchNoAssociations(null, "");

			return LnfDiAdicaoImpostoParentCompositionList.AsQueryable();
		}

		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfDiAdicaoImpostoParentComposition> GetLnfDiAdicaoImpostoParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				
				// ajust search conditions from lower compositions
				jEntitySearch = jEntitySearch.Replace("LnfDiAdicaoImposto{", "LnfDiAdicaoImpostoParentComposition{" );
				// Three names are rewritten here, one more than in the
				// LnfDiAdicaoParentComposition search. Example: "LnfDiAdicaoImposto{...}" becomes
				// "LnfDiAdicaoImpostoParentComposition{...}". "LnfDiAdicao{" cannot match inside
				// "LnfDiAdicaoImposto{", because the brace must follow "Adicao" directly.
				jEntitySearch = jEntitySearch.Replace("LnfDiAdicao{", "LnfDiAdicaoImpostoParentComposition{" );
				jEntitySearch = jEntitySearch.Replace("LnfDiDeclaracaoImportacao{", "LnfDiAdicaoImpostoParentComposition{" );				

				// The fully rewritten text is parsed for LnfDiAdicaoImpostoParentComposition and
				// also passed raw to the service.
				var LnfDiAdicaoImpostoParentCompositionList = this.Context.GetLnfDiAdicaoImpostoParentCompositionByEntitySearchNoAssociations( EntitySearch.ParseFromJEntitySearch(typeof(LnfDiAdicaoImpostoParentComposition), jEntitySearch, false, false, false), jEntitySearch );

				if (LnfDiAdicaoImpostoParentCompositionList != null)
				{
					return LnfDiAdicaoImpostoParentCompositionList.AsQueryable();
				}
			}
			return null;
		}

		[BeltaroAdmNfDeclaracaoImportacaoControllerAuthorize]
		public IQueryable<LnfDiAdicao> GetLnfDiAdicaoImposto__LnfDiAdicao(int key0, string navigation )
		{
			LnfDiAdicaoImposto lnfDiAdicaoImposto = this.Context.GetLnfDiAdicaoImpostoByKey( key0 );

			if (lnfDiAdicaoImposto != null)
			{
				if (navigation == "LnfDiAdicao")
				{
					// Follows the same child-to-parent path as the other LoadParent actions,
					// returning the loaded LnfDiAdicao as a one-element set.
					lnfDiAdicaoImposto.LoadParent( _context );
				
					return new [] { lnfDiAdicaoImposto.LnfDiAdicao }.AsQueryable();
				}
			}

			return null;
		}		

	}
}
