using System.Collections.Generic;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Routing.Conventions;

[assembly: WebActivatorEx.PreApplicationStartMethod(typeof(Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.App_Start.BeltaroOplEstoqueConsultaConsultaEnvioRecebimentoLotesODataStart), "Start")]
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
	/// Runs before application start through the WebActivatorEx assembly attribute, registering the
	/// lot transfer query route with the global Web API configuration.
	/// </summary>
	public static class BeltaroOplEstoqueConsultaConsultaEnvioRecebimentoLotesODataStart
	{
		/// <summary>
		/// Inicia o webservice OData padrão mapeando os seus end-points (rotas), baseado no modelo EDM
		/// </summary>
		public static void Start()
		{
			// Instancia as regras de roteamento 
			IList<IODataRoutingConvention> routingConventions = ODataRoutingConventions.CreateDefault();

			// Insere no começo das regras, uma regrinha pra lidar c/ os relacionamentos pais-filho do OData
			routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplEstoqueConsultaConsultaEnvioRecebimentoLotesFeed"));

            // Atualiza a configuração de rotas do Web API, acionando o EndPoint correto do OData
			GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOplEstoqueConsultaConsultaEnvioRecebimentoLotesODataRoute", "BeltaroOplEstoqueConsultaConsultaEnvioRecebimentoLotesOData", GetEdmModel(), new DefaultODataPathHandler(), routingConventions);
		}
		
		/// <summary>
		/// The entity set names given here are the URL segments of this route; renaming one changes
		/// the public address of that set.
		/// </summary>
		private static IEdmModel GetEdmModel()
		{
	        ODataConventionModelBuilder modelBuilder = new ODataConventionModelBuilder();

			// External lot balance and external lot item balance are exposed as two separate
			// entity sets.
			modelBuilder.EntitySet<Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes.StkSaldoLoteExterno>("StkSaldoLoteExterno");

			modelBuilder.EntitySet<Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes.StkSaldoLoteItemExterno>("StkSaldoLoteItemExterno");


            // Retorna o modelo para utilização
			return modelBuilder.GetEdmModel();
		}

    }
}
