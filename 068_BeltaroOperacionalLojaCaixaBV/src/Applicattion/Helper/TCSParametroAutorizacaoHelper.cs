/*
 * Maps TCSParametroAutorizacao domain entities, which describe parameter definitions with their
 * ranges, data type, validation kind and access levels, into TCSParametroAutorizacaoResponseData.
 * This can be done singly or as a list wrapped in TCSParametroAutorizacaoListResponse. The list
 * method runs each element through the ToSingleResponse extension, and both copy properties one to
 * one without transforming them.
 */
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.TCSParametroAutorizacao;
using Beltaro.Operacional.Loja.Caixa.BV.DomainEntities.Entities;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Operacional.Loja.Caixa.BV.Applicattion.Helper
{
    public static class TCSParametroAutorizacaoHelper
    {
        /// <summary>
        /// Keeps count and order, and null elements become null entries in Data. A null list makes
        /// Select throw ArgumentNullException.
        /// </summary>
        public static TCSParametroAutorizacaoListResponse TCSParametroAutorizacaoListResponse(List<DomainEntities.Entities.TCSParametroAutorizacao> lojaAtendimento)
        {
            return new TCSParametroAutorizacaoListResponse()
            {
                Data = lojaAtendimento.Select(c => c.ToSingleResponse()).ToList()
            };
        }

        /// <summary>
        /// Callable on a null reference because the extension call is static, and that case returns
        /// null.
        /// </summary>
        public static TCSParametroAutorizacaoResponseData ToSingleResponse(this DomainEntities.Entities.TCSParametroAutorizacao TCSParametroAutorizacao)
        {
            if (TCSParametroAutorizacao == null)
                return null;
            return new TCSParametroAutorizacaoResponseData
            {
                ColunaCodValida = TCSParametroAutorizacao.ColunaCodValida,
                ColunaDescValida = TCSParametroAutorizacao.ColunaDescValida,
                DescParametro = TCSParametroAutorizacao.DescParametro,
                FaixaFinal = TCSParametroAutorizacao.FaixaFinal,
                FaixaInicial = TCSParametroAutorizacao.FaixaInicial,
                IdGrupoParametro = TCSParametroAutorizacao.IdGrupoParametro,
                IdParametro = TCSParametroAutorizacao.IdParametro,
                IdTcsAplicativo = TCSParametroAutorizacao.IdTcsAplicativo,
                IndicaEnviaPdv = TCSParametroAutorizacao.IndicaEnviaPdv,
                LxDatatypeParametro = TCSParametroAutorizacao.LxDatatypeParametro,
                LxTipoValidacaoParametro = TCSParametroAutorizacao.LxTipoValidacaoParametro,
                NivelAcesso = TCSParametroAutorizacao.NivelAcesso,
                NivelAcessoEdicao = TCSParametroAutorizacao.NivelAcessoEdicao,
                ObsParametro = TCSParametroAutorizacao.ObsParametro,
                PermiteVariacaoPorEntidade = TCSParametroAutorizacao.PermiteVariacaoPorEntidade,
                TituloParametro = TCSParametroAutorizacao.TituloParametro,
                UidTabelaValida = TCSParametroAutorizacao.UidTabelaValida
            };
        }
    }
}
