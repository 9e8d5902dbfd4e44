/*
 * Read-only queries that project promotion CEP-filter and promotion-schedule rows from DbContext
 * into transfer objects, returned as IQueryable so callers can add filters and paging before any
 * SQL runs. Each query first pairs the row with its related parent entity, then copies the
 * parent's id.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using System.Data.SqlClient;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Data;
using Beltaro.LinqExtensions;
using Beltaro.Business.Tools;
using System.IdentityModel.Tokens;

namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
	/// <summary>
	/// Processador e definição de serviço de domínio para PromocaoDomainService.
	/// </summary>
	public partial class PromocaoDomainService : DomainService, IDataServiceContext
	{
		#region Ler

		#region Consulta filtro CEP

		/// <summary>
		/// Ignore keeps this query off the domain service's client interface, so only server code
		/// can call it.
		/// </summary>
		[Ignore()]
		public IQueryable<PrmPromocaoFiltroCep> GetPrmPromocaoFiltroCepNoAssociations()
		{
			// The offer-type id is read from the navigation entity, not a column on this row, so
			// the query joins to PRM_PROMOCAO_TIPO_OFERTA.
			return DbContext.PRM_PROMOCAO_FILTRO_CEP.Select(entity0 => new { entity0, entity0Al1 = entity0.PRM_PROMOCAO_TIPO_OFERTA }).Select(item => new PrmPromocaoFiltroCep
			{
				CepFinal = item.entity0.CEP_FINAL,
				CepInicial = item.entity0.CEP_INICIAL,
				IdPrmPromocaoTipoOferta = item.entity0Al1.ID_PRM_PROMOCAO_TIPO_OFERTA,
				IdPromocaoFiltroCep = item.entity0.ID_PROMOCAO_FILTRO_CEP
			});
		}

		#endregion

		#region Promoção Horario

		/// <summary>
		/// HasSideEffects=false lets clients invoke this query over HTTP GET.
		/// </summary>
		[QueryAttribute(HasSideEffects=false)]
		public IQueryable<PrmPromocaoHorario> GetPrmPromocaoHorario()
		{
			return DbContext.PRM_PROMOCAO_HORARIO.Select(entity0 => new { entity0, entity0Al1 = entity0.PRM_PROMOCAO }).Select(item => new PrmPromocaoHorario
			{
				DiaPromocao = item.entity0.DIA_PROMOCAO,
				HoraFim = item.entity0.HORA_FIM,
				HoraInicio = item.entity0.HORA_INICIO,
				IdPromocao = item.entity0Al1.ID_PROMOCAO,
				IdPromocaoHorario = item.entity0.ID_PROMOCAO_HORARIO
			});
		}

		/// <summary>
		/// Same projection as GetPrmPromocaoHorario, but hidden from clients by Ignore.
		/// </summary>
		[Ignore()]
		public IQueryable<PrmPromocaoHorario> GetPrmPromocaoHorarioNoAssociations()
		{
			return DbContext.PRM_PROMOCAO_HORARIO.Select(entity0 => new { entity0, entity0Al1 = entity0.PRM_PROMOCAO }).Select(item => new PrmPromocaoHorario
			{
				DiaPromocao = item.entity0.DIA_PROMOCAO,
				HoraFim = item.entity0.HORA_FIM,
				HoraInicio = item.entity0.HORA_INICIO,
				IdPromocao = item.entity0Al1.ID_PROMOCAO,
				IdPromocaoHorario = item.entity0.ID_PROMOCAO_HORARIO
			});
		}
		#endregion

        #endregion
    }
}
