/*
 * Looks up authorization-parameter ids in LX_TCS.TCS_PARAMETRO_AUTORIZACAO on the portal database
 * by parameter title and application id, reading with NOLOCK. One overload returns a single id for
 * one title. The other builds a numbered SQL parameter for each title to form an IN list and
 * returns every matching id. Both rethrow any exception from the query.
 */
using Beltaro.Operacional.Loja.Caixa.BV.DomainEntities.Entities;
using Beltaro.Operacional.Loja.Caixa.BV.Infrastructure.Common;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Beltaro.Operacional.Loja.Caixa.BV.Infrastructure.Data
{
    public class TCSParametroAutorizacaoRepository : Repository, DomainEntities.Interfaces.ITCSParametroAutorizacaoRepository
    {
        public long SelecionarTCSParametroAutorizacaoPorTituloParametro(string tituloParametro, int aplicativoId)
        {
            try
            {
                var query = string.Format(@"SELECT ID_PARAMETRO FROM LX_TCS.TCS_PARAMETRO_AUTORIZACAO (NOLOCK)
                                WHERE TITULO_PARAMETRO  = @tituloParametro
                                AND ID_TCS_APLICATIVO = {0}
                               
                            ", aplicativoId);

                // FirstOrDefault on a long yields 0 when no row matches, so callers receive 0
                // rather than an exception for an unknown title; a null title is sent as an empty
                // string.
                var id = DatabasePortal.SqlQuery<long>(query, new SqlParameter("@tituloParametro", (object)tituloParametro ?? string.Empty)).FirstOrDefault();

                return id;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public List<long> SelecionarTCSParametroAutorizacaoPorTituloParametro(List<string> tituloParametro, int aplicativoId)
        {
            try
            {
                var parametros = tituloParametro.Select((t, i) => (object)new SqlParameter("@tituloParametro" + i, (object)t ?? string.Empty)).ToList();
                var nomes = string.Join(", ", tituloParametro.Select((t, i) => "@tituloParametro" + i));
                parametros.Add(new SqlParameter("@aplicativoId", (object)aplicativoId));
                var query = @"SELECT ID_PARAMETRO FROM LX_TCS.TCS_PARAMETRO_AUTORIZACAO (NOLOCK)
                                WHERE TITULO_PARAMETRO in (" + nomes + @")
                                and ID_TCS_APLICATIVO = @aplicativoId
                            ";
                // One id per matching row is returned, so duplicate titles in the input do not
                // duplicate results.
                var id = DatabasePortal.SqlQuery<long>(query, parametros.ToArray()).ToList();

                return id;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
