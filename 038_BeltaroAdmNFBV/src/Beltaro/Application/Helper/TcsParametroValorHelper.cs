/*
 * Converts parameter-value domain objects into response data, singly or as a list. The list method
 * routes every element through the single-item extension, so the field mapping lives in one place.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.DomainApp;
namespace Beltaro.Application.Helper
{
	public static class TcsParametroValorHelper
	{
		public static TcsParametroValorListResponse TcsParametroValorToListResponse(List<Beltaro.Adm.NF.BV.DomainApp.TcsParametroValor> tcsparametrovalors)
		{
			// Order and count are preserved. Null elements yield null entries, and a null list
			// throws ArgumentNullException from Select.
			var response = new Beltaro.Adm.NF.BV.CrossCutting.Response.TcsParametroValorListResponse
			{
				Data = tcsparametrovalors.Select(c => c.ToSingleResponse()).ToList()
			};
			return response;
		}

		public static TcsParametroValorResponseData ToSingleResponse(this Beltaro.Adm.NF.BV.DomainApp.TcsParametroValor tcsparametrovalor)
		{
			if (tcsparametrovalor == null) return null;
			// Properties are assigned one to one by name, so a property added to the domain type
			// is not carried into the response unless it is added here.
			var response = new TcsParametroValorResponseData
			{
				IdParametroValor = tcsparametrovalor.IdParametroValor,
				IdParametro = tcsparametrovalor.IdParametro,
				ChaveSelecao = tcsparametrovalor.ChaveSelecao,
				IdBeltaro = tcsparametrovalor.IdBeltaro,
				Inativo = tcsparametrovalor.Inativo,
				ValorParametro = tcsparametrovalor.ValorParametro,
				PossuiVariacao = tcsparametrovalor.PossuiVariacao,
			};
			return response;
		}
	}
}
