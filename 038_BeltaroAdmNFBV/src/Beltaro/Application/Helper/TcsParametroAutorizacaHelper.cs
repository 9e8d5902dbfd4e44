/*
 * Converts authorization-parameter domain objects into response data, one at a time or as a list.
 * The list method maps each element through the single-item extension, so both paths share one
 * field mapping.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.DomainApp;
namespace Beltaro.Application.Helper
{
	public static class TcsParametroAutorizacaHelper
	{
		public static TcsParametroAutorizacaoListResponse TcsParametroAutorizacaToListResponse(List<Beltaro.Adm.NF.BV.DomainApp.TcsParametroAutorizacao> tcsparametroautorizacas)
		{
			// Data keeps the input's order and count. A null element becomes a null entry rather
			// than being dropped, and a null list makes Select throw ArgumentNullException.
			var response = new Beltaro.Adm.NF.BV.CrossCutting.Response.TcsParametroAutorizacaoListResponse
			{
				Data = tcsparametroautorizacas.Select(c => c.ToSingleResponse()).ToList()
			};
			return response;
		}

		public static TcsParametroAutorizacaoResponseData ToSingleResponse(this Beltaro.Adm.NF.BV.DomainApp.TcsParametroAutorizacao tcsParametroAutorizaca)
		{
			// Returning null here is what lets the list mapping pass null elements through.
			if (tcsParametroAutorizaca == null) return null;
			var response = new TcsParametroAutorizacaoResponseData
			{
				IdParametro = tcsParametroAutorizaca.IdParametro,
				TituloParametro = tcsParametroAutorizaca.TituloParametro,
				DescParametro = tcsParametroAutorizaca.DescParametro,
				PermiteVariacaoPorEntidade = tcsParametroAutorizaca.PermiteVariacaoPorEntidade,
			};
			return response;
		}
	}
}
