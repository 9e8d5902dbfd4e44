using System.Collections.Generic;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Routing.Conventions;

[assembly: WebActivatorEx.PreApplicationStartMethod(typeof(Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.App_Start.BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoODataStart), "Start")]
namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.App_Start
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Configuration;
	using System.Data.SqlClient;
	using System.Net;
	using System.Net.Http;
	using System.Security.Cryptography;

	using System.Web;
	using System.Web.Http;
	using System.Web.Http.Results;
	using System.Web.Http.OData;
	using System.Web.Http.OData.Extensions;
	using System.Web.Http.OData.Routing;
	using System.Web.Http.OData.Query;
	using System.Web.Http.Controllers;
	using System.ServiceModel.DomainServices.Server;
	using Microsoft.Data.Edm;
	using Microsoft.Data.Edm.Library;
	using System.Net.Http.Formatting;
	using Newtonsoft.Json;
	using Beltaro;
	using Beltaro.Tools;
	using System.Dynamic;
	using System.Data.Entity;
	using System.Data.Entity.Spatial;
	using Beltaro.DataService;
	
	/// <summary>
	/// Runs before application start through WebActivatorEx, like the other start classes, which
	/// run in no order that the shown code sets.
	/// </summary>
	public static class BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoODataStart
	{
		/// <summary>
		/// Inicia o webservice OData padrão mapeando os seus end-points (rotas), baseado no modelo EDM
		/// </summary>
		public static void Start()
		{
			// Instancia as regras de roteamento 
			IList<IODataRoutingConvention> routingConventions = ODataRoutingConventions.CreateDefault();

			// Insere no começo das regras, uma regrinha pra lidar c/ os relacionamentos pais-filho do OData
			routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoFeed"));

            // Atualiza a configuração de rotas do Web API, acionando o EndPoint correto do OData
			GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoODataRoute", "BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoOData", GetEdmModel(), new DefaultODataPathHandler(), routingConventions);
		}
		
		/// <summary>
		/// Uses the same set names StkRomaneioItem and StkRomaneioReferenciado as the third-party
		/// route, but with types from ConsultaEstoquePoderTerceiroProduto.
		/// </summary>
		private static IEdmModel GetEdmModel()
		{
	        ODataConventionModelBuilder modelBuilder = new ODataConventionModelBuilder();

			modelBuilder.EntitySet<Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto.StkRomaneioItem>("StkRomaneioItem");

			// StkRomaneioItemRelacao exists only in this model.
			modelBuilder.EntitySet<Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto.StkRomaneioItemRelacao>("StkRomaneioItemRelacao");

			modelBuilder.EntitySet<Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto.StkRomaneioReferenciado>("StkRomaneioReferenciado");


            // Retorna o modelo para utilização
			return modelBuilder.GetEdmModel();
		}

    }
}
