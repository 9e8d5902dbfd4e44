using System.Collections.Generic;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Routing.Conventions;

[assembly: WebActivatorEx.PreApplicationStartMethod(typeof(Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.App_Start.BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroODataStart), "Start")]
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
	/// Runs before application start through WebActivatorEx and registers the third-party stock
	/// query route with its own containment convention.
	/// </summary>
	public static class BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroODataStart
	{
		/// <summary>
		/// Inicia o webservice OData padrão mapeando os seus end-points (rotas), baseado no modelo EDM
		/// </summary>
		public static void Start()
		{
			// Instancia as regras de roteamento 
			IList<IODataRoutingConvention> routingConventions = ODataRoutingConventions.CreateDefault();

			// Insere no começo das regras, uma regrinha pra lidar c/ os relacionamentos pais-filho do OData
			routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroFeed"));

            // Atualiza a configuração de rotas do Web API, acionando o EndPoint correto do OData
			GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroODataRoute", "BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroOData", GetEdmModel(), new DefaultODataPathHandler(), routingConventions);
		}
		
		/// <summary>
		/// StkRomaneioItem here is the type from the ConsultaEstoquePoderTerceiro namespace, not
		/// the one used by the movement statement controller.
		/// </summary>
		private static IEdmModel GetEdmModel()
		{
	        ODataConventionModelBuilder modelBuilder = new ODataConventionModelBuilder();

			// The three sets share this model's namespace; the same set names are used again by
			// the product route, which is safe only because the route prefixes differ.
			modelBuilder.EntitySet<Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneio>("StkRomaneio");

			modelBuilder.EntitySet<Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneioItem>("StkRomaneioItem");

			modelBuilder.EntitySet<Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneioReferenciado>("StkRomaneioReferenciado");


            // Retorna o modelo para utilização
			return modelBuilder.GetEdmModel();
		}

    }
}
