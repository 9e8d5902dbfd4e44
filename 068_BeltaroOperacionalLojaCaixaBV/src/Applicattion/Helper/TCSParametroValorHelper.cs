/*
 * Maps TCSParametroValor domain entities, which hold parameter values with their activation dates
 * and selection key, into TCSParametroValorResponseData. This can be done singly or as a list
 * wrapped in TCSParametroValorListResponse. Properties are copied one to one.
 */
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.TCSParametroValor;
using Beltaro.Operacional.Loja.Caixa.BV.DomainEntities.Entities;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Operacional.Loja.Caixa.BV.Applicattion.Helper
{
    public static class TCSParametroValorHelper
    {
        /// <summary>
        /// Keeps count and order, with null elements giving null entries. A null list makes Select
        /// throw ArgumentNullException.
        /// </summary>
        public static TCSParametroValorListResponse TCSParametroValorListResponse(List<DomainEntities.Entities.TCSParametroValor> parametroVAlor)
        {
            return new TCSParametroValorListResponse()
            {
                Data = parametroVAlor.Select(c => c.ToSingleResponse()).ToList()
            };
        }

        /// <summary>
        /// Returns null for a null entity, which is possible because extension calls are static.
        /// </summary>
        public static TCSParametroValorResponseData ToSingleResponse(this DomainEntities.Entities.TCSParametroValor TCSParametroValor)
        {
            if (TCSParametroValor == null)
                return null;
            return new TCSParametroValorResponseData
            {
                ChaveSelecao = TCSParametroValor.ChaveSelecao,
                DataAtivacao = TCSParametroValor.DataAtivacao,
                DataDesativacao = TCSParametroValor.DataDesativacao,
                IdBeltaro = TCSParametroValor.IdBeltaro,
                IdParametroValido = TCSParametroValor.IdParametroValido,
                IdParametroValor = TCSParametroValor.IdParametroValor,
                IdParametro = TCSParametroValor.IdParametro,
                Inativo = TCSParametroValor.Inativo,
                PossuiVariacao = TCSParametroValor.PossuiVariacao,
                UidTabela = TCSParametroValor.UidTabela,
                ValorParametro = TCSParametroValor.ValorParametro
            };
        }
    }
}
