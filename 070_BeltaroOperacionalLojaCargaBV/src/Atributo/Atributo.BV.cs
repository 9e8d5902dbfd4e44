/*
 * Builds deferred LINQ queries that turn the attribute tables in the entity context into flat
 * transfer objects. The catalogue query left-joins attributes with their multimedia documents, so
 * an attribute with no document is still returned. The two definition queries are identical: both
 * keep only definitions with table code 1 and turn that code into a readable name. One is exposed
 * as a query operation; the other is marked to be ignored.
 */
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Federado.BM;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity;

namespace Beltaro.Operacional.Loja.Carga.BV.Atributo
{
	public partial class AtributoDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// The Ignore attribute keeps this method from being exposed as a domain service operation.
		/// </summary>
		[Ignore]
		public IQueryable<CatAtributo> GetCatAtributoNoAssociations()
		{
			// A second service instance is created with the same EDM and headers, and IsSecure is
			// copied onto it; both source queries are taken from this instance.
			AtributoDomainService dbCtx = new AtributoDomainService(GetEDM(), Headers) { IsSecure = IsSecure };
			IQueryable<TcsAtributo> TcsAtributoQuery = dbCtx.GetTcsAtributoNoAssociations();
			IQueryable<DocMultimidiaAtributo> DocMultimidiaAtributoQuery = dbCtx.GetDocMultimidiaAtributoNoAssociations();


			// The group join followed by DefaultIfEmpty is a left outer join on IdAtributo =
			// IdChave. An attribute with no matching document still gives one row, and an
			// attribute with two matching documents gives two rows.
			IQueryable<CatAtributo> result = from TcsAtributo_Rep1 in TcsAtributoQuery
											 join DocMultimidiaAtributo_Rep1LF in DocMultimidiaAtributoQuery on TcsAtributo_Rep1.IdAtributo equals 
											DocMultimidiaAtributo_Rep1LF.IdChave into DocMultimidiaAtributo_Rep1Tmp
											from DocMultimidiaAtributo_Rep1 in DocMultimidiaAtributo_Rep1Tmp.DefaultIfEmpty()
											select new CatAtributo
											{
												CodAtributo = TcsAtributo_Rep1.CodAtributo,
												DescAtributo = TcsAtributo_Rep1.DescAtributo,
												DescAtributoResumido = TcsAtributo_Rep1.DescAtributoResumido,
												IdAtributo = TcsAtributo_Rep1.IdAtributo,
												IdAtributoDefinicao = TcsAtributo_Rep1.IdAtributoDefinicao,
												IdAtributoSuperior = TcsAtributo_Rep1.IdAtributoSuperior,
												OrdemVisualizacao = TcsAtributo_Rep1.OrdemVisualizacao,
												Url = DocMultimidiaAtributo_Rep1.Url
											};
			// The query has not run yet, so filters the caller adds are composed into it before it
			// executes.
			return result;
		}

		/// <summary>
		/// Marks this as a query operation with no side effects.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IQueryable<TcsAtributoDefinicao> GetTcsAtributoDefinicao()
		{
			// Only definitions with code 1 pass this filter, so the name mapping below yields
			// "Artigo" for every returned row.
			IQueryable<Beltaro.Operacional.BM.TCS_ATRIBUTO_DEFINICAO> query = DbContext.TCS_ATRIBUTO_DEFINICAO.Where(entity0 => entity0.LX_TABELA_ATRIBUTO == 1);


			IQueryable<TcsAtributoDefinicao> result = from entity0 in query
													  select new TcsAtributoDefinicao
													  {
														  DescAtributoDefinicao = entity0.DESC_ATRIBUTO_DEFINICAO,
														  DescResumidaAtributo = entity0.DESC_RESUMIDA_ATRIBUTO,
														  IdAtributoDefinicaoSuperior = entity0.ID_ATRIBUTO_DEFINICAO_SUPERIOR,
														  IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
														  LxTabelaAtributo = entity0.LX_TABELA_ATRIBUTO,
														  LxTabelaAtributoName = (entity0.LX_TABELA_ATRIBUTO == 1 ? "Artigo" : (entity0.LX_TABELA_ATRIBUTO == 2 ? "Cliente" : (entity0.LX_TABELA_ATRIBUTO == 4 ? "LOJA" : (entity0.LX_TABELA_ATRIBUTO == 3 ? "Variante Sku" : "")))),
													  };
			return result;
		}
		/// <summary>
		/// Same filter and projection as GetTcsAtributoDefinicao, but not exposed, so it is
		/// available to other methods of this service.
		/// </summary>
		[Ignore]
		public IQueryable<TcsAtributoDefinicao> GetTcsAtributoDefinicaoNoAssociations()
		{
			IQueryable<Beltaro.Operacional.BM.TCS_ATRIBUTO_DEFINICAO> query = DbContext.TCS_ATRIBUTO_DEFINICAO.Where(entity0 => entity0.LX_TABELA_ATRIBUTO == 1);


			IQueryable<TcsAtributoDefinicao> result = from entity0 in query
													  select new TcsAtributoDefinicao
													  {
														  DescAtributoDefinicao = entity0.DESC_ATRIBUTO_DEFINICAO,
														  DescResumidaAtributo = entity0.DESC_RESUMIDA_ATRIBUTO,
														  IdAtributoDefinicaoSuperior = entity0.ID_ATRIBUTO_DEFINICAO_SUPERIOR,
														  IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
														  LxTabelaAtributo = entity0.LX_TABELA_ATRIBUTO,
														  LxTabelaAtributoName = (entity0.LX_TABELA_ATRIBUTO == 1 ? "Artigo" : (entity0.LX_TABELA_ATRIBUTO == 2 ? "Cliente" : (entity0.LX_TABELA_ATRIBUTO == 4 ? "LOJA" : (entity0.LX_TABELA_ATRIBUTO == 3 ? "Variante Sku" : "")))),
													  };
			return result;
		}
	}
}
