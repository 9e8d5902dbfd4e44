using Breeze.ContextProvider;
using Breeze.ContextProvider.EF6;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Linq;
using System.Net.Http;

#pragma warning disable CS0109
namespace Beltaro.Opl.Integracao.Zenratix.BV.WebAPI.DS.Controllers
{
	[ODataBasicAuthenticationFilter]
	public partial class BeltaroOplIntegracaoZenratixTenantZenratixFeedController : ODataController
	{

		private TenantZenratixDomainService _context = null;

		public new TenantZenratixDomainService Context
		{
			get
			{
				if (_context == null)
				{
					_context = new TenantZenratixDomainService { IsSecure = true };
				}
				return _context;
			}
		}

		#region Queries
		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantMain> GetLjvZenratixTenantMainById([FromODataUri] int key0)
		{
			LjvZenratixTenantMain expand = Context.GetLjvZenratixTenantMainByKey(key0);
			if (expand != null)
			{
				return new LjvZenratixTenantMain[] { expand }.AsQueryable<LjvZenratixTenantMain>();
			}
			return null;
		}

		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantMain> GetLjvZenratixTenantMainByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));

				IQueryable<LjvZenratixTenantMain> fwLjvZenratixTenantMain = Context.GetLjvZenratixTenantMainByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvZenratixTenantMain), jEntitySearch), jEntitySearch);
				if (fwLjvZenratixTenantMain != null)
				{
					return fwLjvZenratixTenantMain.AsQueryable<LjvZenratixTenantMain>();
				}
			}
			return null;
		}

		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantMain> GetLjvZenratixTenantMain()
		{
			return Context.GetLjvZenratixTenantMainByEntitySearchNoAssociations(null, "").AsQueryable<LjvZenratixTenantMain>();
		}
		#endregion

		#region Navigation Property Queries
		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantGpecon> GetLjvZenratixTenantMain__LjvZenratixTenantGpecon(int key0, string navigation)
		{
			if (navigation == "LjvZenratixTenantGpeconList")
			{
				LjvZenratixTenantMain _LjvZenratixTenantMain = Context.GetLjvZenratixTenantMainByKey(key0);
				if (_LjvZenratixTenantMain != null)
				{
					_LjvZenratixTenantMain.FillDetails(_context, new string[] { "LjvZenratixTenantGpecon" });
					return _LjvZenratixTenantMain.LjvZenratixTenantGpeconList.AsQueryable<LjvZenratixTenantGpecon>();
				}
			}
			return null;
		}
		#endregion

		#region Navigation Property Queries
		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantAtributoDefinicao_Leitura> GetLjvZenratixTenantMain__LjvZenratixTenantAtributoDefinicao_Leitura(int key0, string navigation)
		{
			if (navigation == "LjvZenratixTenantAtributoDefinicao_LeituraList")
			{
				LjvZenratixTenantMain _LjvZenratixTenantMain = Context.GetLjvZenratixTenantMainByKey(key0);
				if (_LjvZenratixTenantMain != null)
				{
					_LjvZenratixTenantMain.FillDetails(_context, new string[] { "LjvZenratixTenantAtributoDefinicao_Leitura" });
					return _LjvZenratixTenantMain.LjvZenratixTenantAtributoDefinicao_LeituraList.AsQueryable<LjvZenratixTenantAtributoDefinicao_Leitura>();
				}
			}
			return null;
		}
		#endregion

		#region Queries
		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantConexao> GetLjvZenratixTenantConexaoById([FromODataUri] int key0)
		{
			LjvZenratixTenantConexao expand = Context.GetLjvZenratixTenantConexaoByKey(key0);
			if (expand != null)
			{
				return new LjvZenratixTenantConexao[] { expand }.AsQueryable<LjvZenratixTenantConexao>();
			}
			return null;
		}

		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantConexao> GetLjvZenratixTenantConexaoByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));

				IQueryable<LjvZenratixTenantConexao> fwLjvZenratixTenantConexao = Context.GetLjvZenratixTenantConexaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvZenratixTenantConexao), jEntitySearch), jEntitySearch);
				if (fwLjvZenratixTenantConexao != null)
				{
					return fwLjvZenratixTenantConexao.AsQueryable<LjvZenratixTenantConexao>();
				}
			}
			return null;
		}

		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantConexao> GetLjvZenratixTenantConexao()
		{
			return Context.GetLjvZenratixTenantConexaoByEntitySearchNoAssociations(null, "").AsQueryable<LjvZenratixTenantConexao>();
		}
		#endregion

		#region Queries
		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantConfig> GetLjvZenratixTenantConfigById([FromODataUri] int key0)
		{
			LjvZenratixTenantConfig expand = Context.GetLjvZenratixTenantConfigByKey(key0);
			if (expand != null)
			{
				return new LjvZenratixTenantConfig[] { expand }.AsQueryable<LjvZenratixTenantConfig>();
			}
			return null;
		}

		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantConfig> GetLjvZenratixTenantConfigByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));

				IQueryable<LjvZenratixTenantConfig> fwLjvZenratixTenantConfig = Context.GetLjvZenratixTenantConfigByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvZenratixTenantConfig), jEntitySearch), jEntitySearch);
				if (fwLjvZenratixTenantConfig != null)
				{
					return fwLjvZenratixTenantConfig.AsQueryable<LjvZenratixTenantConfig>();
				}
			}
			return null;
		}

		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantConfig> GetLjvZenratixTenantConfig()
		{
			return Context.GetLjvZenratixTenantConfigByEntitySearchNoAssociations(null, "").AsQueryable<LjvZenratixTenantConfig>();
		}
		#endregion

		#region Queries
		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantAutenticacao> GetLjvZenratixTenantAutenticacaoById([FromODataUri] int key0)
		{
			LjvZenratixTenantAutenticacao expand = Context.GetLjvZenratixTenantAutenticacaoByKey(key0);
			if (expand != null)
			{
				return new LjvZenratixTenantAutenticacao[] { expand }.AsQueryable<LjvZenratixTenantAutenticacao>();
			}
			return null;
		}

		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantAutenticacao> GetLjvZenratixTenantAutenticacaoByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));

				IQueryable<LjvZenratixTenantAutenticacao> fwLjvZenratixTenantAutenticacao = Context.GetLjvZenratixTenantAutenticacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvZenratixTenantAutenticacao), jEntitySearch), jEntitySearch);
				if (fwLjvZenratixTenantAutenticacao != null)
				{
					return fwLjvZenratixTenantAutenticacao.AsQueryable<LjvZenratixTenantAutenticacao>();
				}
			}
			return null;
		}

		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantAutenticacao> GetLjvZenratixTenantAutenticacao()
		{
			return Context.GetLjvZenratixTenantAutenticacaoByEntitySearchNoAssociations(null, "").AsQueryable<LjvZenratixTenantAutenticacao>();
		}
		#endregion

		#region Queries
		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantGpecon> GetLjvZenratixTenantGpeconById([FromODataUri] int key0)
		{
			LjvZenratixTenantGpecon expand = Context.GetLjvZenratixTenantGpeconByKey(key0);
			if (expand != null)
			{
				return new LjvZenratixTenantGpecon[] { expand }.AsQueryable<LjvZenratixTenantGpecon>();
			}
			return null;
		}

		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantGpecon> GetLjvZenratixTenantGpeconByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));

				IQueryable<LjvZenratixTenantGpecon> fwLjvZenratixTenantGpecon = Context.GetLjvZenratixTenantGpeconByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvZenratixTenantGpecon), jEntitySearch), jEntitySearch);
				if (fwLjvZenratixTenantGpecon != null)
				{
					return fwLjvZenratixTenantGpecon.AsQueryable<LjvZenratixTenantGpecon>();
				}
			}
			return null;
		}

		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantGpecon> GetLjvZenratixTenantGpecon()
		{
			return Context.GetLjvZenratixTenantGpeconByEntitySearchNoAssociations(null, "").AsQueryable<LjvZenratixTenantGpecon>();
		}
		#endregion

		#region Navigation Property Queries
		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantMain> GetLjvZenratixTenantGpecon__LjvZenratixTenantMain(int key0, string navigation)
		{
			if (navigation == "LjvZenratixTenantMain")
			{
				LjvZenratixTenantGpecon ljvZenratixTenantGpecon = Context.GetLjvZenratixTenantGpeconByKey(key0);
				if (ljvZenratixTenantGpecon != null)
				{
					ljvZenratixTenantGpecon.LoadParent(_context);
					return new LjvZenratixTenantMain[] { ljvZenratixTenantGpecon.LjvZenratixTenantMain }.AsQueryable<LjvZenratixTenantMain>();

				}
			}
			return null;
		}
		#endregion

		#region Queries
		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantAtributoDefinicao> GetLjvZenratixTenantAtributoDefinicaoById([FromODataUri] int key0)
		{
			LjvZenratixTenantAtributoDefinicao expand = Context.GetLjvZenratixTenantAtributoDefinicaoByKey(key0);
			if (expand != null)
			{
				return new LjvZenratixTenantAtributoDefinicao[] { expand }.AsQueryable<LjvZenratixTenantAtributoDefinicao>();
			}
			return null;
		}

		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantAtributoDefinicao> GetLjvZenratixTenantAtributoDefinicaoByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));

				IQueryable<LjvZenratixTenantAtributoDefinicao> fwLjvZenratixTenantAtributoDefinicao = Context.GetLjvZenratixTenantAtributoDefinicaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvZenratixTenantAtributoDefinicao), jEntitySearch), jEntitySearch);
				if (fwLjvZenratixTenantAtributoDefinicao != null)
				{
					return fwLjvZenratixTenantAtributoDefinicao.AsQueryable<LjvZenratixTenantAtributoDefinicao>();
				}
			}
			return null;
		}

		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantAtributoDefinicao> GetLjvZenratixTenantAtributoDefinicao()
		{
			return Context.GetLjvZenratixTenantAtributoDefinicaoByEntitySearchNoAssociations(null, "").AsQueryable<LjvZenratixTenantAtributoDefinicao>();
		}
		#endregion

		#region Navigation Property Queries
		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantAtributoDefinicaoItem> GetLjvZenratixTenantAtributoDefinicao__LjvZenratixTenantAtributoDefinicaoItem(int key0, string navigation)
		{
			if (navigation == "LjvZenratixTenantAtributoDefinicaoItemList")
			{
				LjvZenratixTenantAtributoDefinicao _LjvZenratixTenantAtributoDefinicao = Context.GetLjvZenratixTenantAtributoDefinicaoByKey(key0);
				if (_LjvZenratixTenantAtributoDefinicao != null)
				{
					_LjvZenratixTenantAtributoDefinicao.FillDetails(_context, new string[] { "LjvZenratixTenantAtributoDefinicaoItem" });
					return _LjvZenratixTenantAtributoDefinicao.LjvZenratixTenantAtributoDefinicaoItemList.AsQueryable<LjvZenratixTenantAtributoDefinicaoItem>();
				}
			}
			return null;
		}
		#endregion

		#region Queries
		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantAtributoDefinicaoItem> GetLjvZenratixTenantAtributoDefinicaoItemById([FromODataUri] int key0)
		{
			LjvZenratixTenantAtributoDefinicaoItem expand = Context.GetLjvZenratixTenantAtributoDefinicaoItemByKey(key0);
			if (expand != null)
			{
				return new LjvZenratixTenantAtributoDefinicaoItem[] { expand }.AsQueryable<LjvZenratixTenantAtributoDefinicaoItem>();
			}
			return null;
		}

		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantAtributoDefinicaoItem> GetLjvZenratixTenantAtributoDefinicaoItemByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));

				IQueryable<LjvZenratixTenantAtributoDefinicaoItem> fwLjvZenratixTenantAtributoDefinicaoItem = Context.GetLjvZenratixTenantAtributoDefinicaoItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvZenratixTenantAtributoDefinicaoItem), jEntitySearch), jEntitySearch);
				if (fwLjvZenratixTenantAtributoDefinicaoItem != null)
				{
					return fwLjvZenratixTenantAtributoDefinicaoItem.AsQueryable<LjvZenratixTenantAtributoDefinicaoItem>();
				}
			}
			return null;
		}

		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantAtributoDefinicaoItem> GetLjvZenratixTenantAtributoDefinicaoItem()
		{
			return Context.GetLjvZenratixTenantAtributoDefinicaoItemByEntitySearchNoAssociations(null, "").AsQueryable<LjvZenratixTenantAtributoDefinicaoItem>();
		}
		#endregion

		#region Queries
		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantAtributoDefinicaoItemParentComposition> GetLjvZenratixTenantAtributoDefinicaoItemParentComposition()
		{
			return Context.GetLjvZenratixTenantAtributoDefinicaoItemParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable<LjvZenratixTenantAtributoDefinicaoItemParentComposition>();
		}
		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantAtributoDefinicaoItemParentComposition> GetLjvZenratixTenantAtributoDefinicaoItemParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
				jEntitySearch = jEntitySearch.Replace("LjvZenratixTenantAtributoDefinicaoItem{", "LjvZenratixTenantAtributoDefinicaoItemParentComposition{");
				jEntitySearch = jEntitySearch.Replace("LjvZenratixTenantAtributoDefinicao{", "LjvZenratixTenantAtributoDefinicaoItemParentComposition{");

				IQueryable<LjvZenratixTenantAtributoDefinicaoItemParentComposition> fwLjvZenratixTenantAtributoDefinicaoItemParentComposition = Context.GetLjvZenratixTenantAtributoDefinicaoItemParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvZenratixTenantAtributoDefinicaoItemParentComposition), jEntitySearch), jEntitySearch);
				if (fwLjvZenratixTenantAtributoDefinicaoItemParentComposition != null)
				{
					return fwLjvZenratixTenantAtributoDefinicaoItemParentComposition.AsQueryable<LjvZenratixTenantAtributoDefinicaoItemParentComposition>();
				}
			}
			return null;
		}

		#endregion

		#region Navigation Property Queries
		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantAtributoDefinicao> GetLjvZenratixTenantAtributoDefinicaoItem__LjvZenratixTenantAtributoDefinicao(int key0, string navigation)
		{
			if (navigation == "LjvZenratixTenantAtributoDefinicao")
			{
				LjvZenratixTenantAtributoDefinicaoItem ljvZenratixTenantAtributoDefinicaoItem = Context.GetLjvZenratixTenantAtributoDefinicaoItemByKey(key0);
				if (ljvZenratixTenantAtributoDefinicaoItem != null)
				{
					ljvZenratixTenantAtributoDefinicaoItem.LoadParent(_context);
					return new LjvZenratixTenantAtributoDefinicao[] { ljvZenratixTenantAtributoDefinicaoItem.LjvZenratixTenantAtributoDefinicao }.AsQueryable<LjvZenratixTenantAtributoDefinicao>();

				}
			}
			return null;
		}
		#endregion

		#region Queries
		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantAtributoDefinicao_Leitura> GetLjvZenratixTenantAtributoDefinicao_LeituraById([FromODataUri] int key0)
		{
			LjvZenratixTenantAtributoDefinicao_Leitura expand = Context.GetLjvZenratixTenantAtributoDefinicao_LeituraByKey(key0);
			if (expand != null)
			{
				return new LjvZenratixTenantAtributoDefinicao_Leitura[] { expand }.AsQueryable<LjvZenratixTenantAtributoDefinicao_Leitura>();
			}
			return null;
		}

		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantAtributoDefinicao_Leitura> GetLjvZenratixTenantAtributoDefinicao_LeituraByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));

				IQueryable<LjvZenratixTenantAtributoDefinicao_Leitura> fwLjvZenratixTenantAtributoDefinicao_Leitura = Context.GetLjvZenratixTenantAtributoDefinicao_LeituraByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvZenratixTenantAtributoDefinicao_Leitura), jEntitySearch), jEntitySearch);
				if (fwLjvZenratixTenantAtributoDefinicao_Leitura != null)
				{
					return fwLjvZenratixTenantAtributoDefinicao_Leitura.AsQueryable<LjvZenratixTenantAtributoDefinicao_Leitura>();
				}
			}
			return null;
		}

		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantAtributoDefinicao_Leitura> GetLjvZenratixTenantAtributoDefinicao_Leitura()
		{
			return Context.GetLjvZenratixTenantAtributoDefinicao_LeituraByEntitySearchNoAssociations(null, "").AsQueryable<LjvZenratixTenantAtributoDefinicao_Leitura>();
		}
		#endregion

		#region Navigation Property Queries
		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantMain> GetLjvZenratixTenantAtributoDefinicao_Leitura__LjvZenratixTenantMain(int key0, string navigation)
		{
			if (navigation == "LjvZenratixTenantMain")
			{
				LjvZenratixTenantAtributoDefinicao_Leitura ljvZenratixTenantAtributoDefinicao_Leitura = Context.GetLjvZenratixTenantAtributoDefinicao_LeituraByKey(key0);
				if (ljvZenratixTenantAtributoDefinicao_Leitura != null)
				{
					ljvZenratixTenantAtributoDefinicao_Leitura.LoadParent(_context);
					return new LjvZenratixTenantMain[] { ljvZenratixTenantAtributoDefinicao_Leitura.LjvZenratixTenantMain }.AsQueryable<LjvZenratixTenantMain>();

				}
			}
			return null;
		}
		#endregion

		#region Navigation Property Queries
		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantAtributoDefinicaoItem_Leitura> GetLjvZenratixTenantAtributoDefinicao_Leitura__LjvZenratixTenantAtributoDefinicaoItem_Leitura(int key0, string navigation)
		{
			if (navigation == "LjvZenratixTenantAtributoDefinicaoItem_LeituraList")
			{
				LjvZenratixTenantAtributoDefinicao_Leitura _LjvZenratixTenantAtributoDefinicao_Leitura = Context.GetLjvZenratixTenantAtributoDefinicao_LeituraByKey(key0);
				if (_LjvZenratixTenantAtributoDefinicao_Leitura != null)
				{
					_LjvZenratixTenantAtributoDefinicao_Leitura.FillDetails(_context, new string[] { "LjvZenratixTenantAtributoDefinicaoItem_Leitura" });
					return _LjvZenratixTenantAtributoDefinicao_Leitura.LjvZenratixTenantAtributoDefinicaoItem_LeituraList.AsQueryable<LjvZenratixTenantAtributoDefinicaoItem_Leitura>();
				}
			}
			return null;
		}
		#endregion

		#region Queries
		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantAtributoDefinicaoItem_Leitura> GetLjvZenratixTenantAtributoDefinicaoItem_LeituraById([FromODataUri] int key0)
		{
			LjvZenratixTenantAtributoDefinicaoItem_Leitura expand = Context.GetLjvZenratixTenantAtributoDefinicaoItem_LeituraByKey(key0);
			if (expand != null)
			{
				return new LjvZenratixTenantAtributoDefinicaoItem_Leitura[] { expand }.AsQueryable<LjvZenratixTenantAtributoDefinicaoItem_Leitura>();
			}
			return null;
		}

		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantAtributoDefinicaoItem_Leitura> GetLjvZenratixTenantAtributoDefinicaoItem_LeituraByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));

				IQueryable<LjvZenratixTenantAtributoDefinicaoItem_Leitura> fwLjvZenratixTenantAtributoDefinicaoItem_Leitura = Context.GetLjvZenratixTenantAtributoDefinicaoItem_LeituraByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvZenratixTenantAtributoDefinicaoItem_Leitura), jEntitySearch), jEntitySearch);
				if (fwLjvZenratixTenantAtributoDefinicaoItem_Leitura != null)
				{
					return fwLjvZenratixTenantAtributoDefinicaoItem_Leitura.AsQueryable<LjvZenratixTenantAtributoDefinicaoItem_Leitura>();
				}
			}
			return null;
		}

		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantAtributoDefinicaoItem_Leitura> GetLjvZenratixTenantAtributoDefinicaoItem_Leitura()
		{
			return Context.GetLjvZenratixTenantAtributoDefinicaoItem_LeituraByEntitySearchNoAssociations(null, "").AsQueryable<LjvZenratixTenantAtributoDefinicaoItem_Leitura>();
		}
		#endregion

		#region Navigation Property Queries
		[BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute]
		public IQueryable<LjvZenratixTenantAtributoDefinicao_Leitura> GetLjvZenratixTenantAtributoDefinicaoItem_Leitura__LjvZenratixTenantAtributoDefinicao_Leitura(int key0, string navigation)
		{
			if (navigation == "LjvZenratixTenantAtributoDefinicao_Leitura")
			{
				LjvZenratixTenantAtributoDefinicaoItem_Leitura ljvZenratixTenantAtributoDefinicaoItem_Leitura = Context.GetLjvZenratixTenantAtributoDefinicaoItem_LeituraByKey(key0);
				if (ljvZenratixTenantAtributoDefinicaoItem_Leitura != null)
				{
					ljvZenratixTenantAtributoDefinicaoItem_Leitura.LoadParent(_context);
					return new LjvZenratixTenantAtributoDefinicao_Leitura[] { ljvZenratixTenantAtributoDefinicaoItem_Leitura.LjvZenratixTenantAtributoDefinicao_Leitura }.AsQueryable<LjvZenratixTenantAtributoDefinicao_Leitura>();

				}
			}
			return null;
		}
		#endregion

	}
}
#pragma warning restore CS0109
