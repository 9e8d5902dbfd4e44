namespace Beltaro.Adm.NF.BV.Repository
{
    using System;
    using Beltaro.Administrativo.BM;
    using Beltaro.LinqExtensions;
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.Adm.NF.BV.Repository.Contracts;

    /// <summary>
    /// Read-only lookups of GEO_UNIDADE_FEDERACAO, either directly or through the party records in
    /// TBC_PFJ.
    /// </summary>
    public class UnidadeFederacaoRepository : Repository, IUnidadeFederacaoRepository
    {
        /// <summary>
        /// Pesquisa uma Unidade Federacao na GEO_UNIDADE_FEDERACAO pelo código da UF na IBGE
        /// </summary>
        /// <param name="codUfIbge">Código da UF na IBGE</param>
        /// <returns>Entidade preenchida de Unidade Federacao</returns>
        public GEO_UNIDADE_FEDERACAO ObterUnidadeFederacaoPorCodUfIbge(string codUfIbge)
        {
            GEO_UNIDADE_FEDERACAO unidadeFederacao = null;

            try
            {
                var resultado =
                    from u in DbContext.GEO_UNIDADE_FEDERACAO
                    where u.COD_UF_IBGE == codUfIbge
                    select u;

                // The result is null when no unit has this code; the code is compared as an exact
                // string.
                unidadeFederacao = resultado.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return unidadeFederacao;
        }

        /// <summary>
        /// Pesquisa uma Unidade Federacao na GEO_UNIDADE_FEDERACAO pelo ID da UF
        /// </summary>
        /// <param name="idUf">ID da UF</param>
        /// <returns>Entidade preenchida de Unidade Federacao</returns>
        public GEO_UNIDADE_FEDERACAO ObterUnidadeFederacaoPorIdUf(short idUf)
        {
            GEO_UNIDADE_FEDERACAO unidadeFederacao = null;

            try
            {
                var resultado =
                    from u in DbContext.GEO_UNIDADE_FEDERACAO 
                    where u.ID_UF == idUf 
                    select u;

                unidadeFederacao = resultado.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return unidadeFederacao;
        }

        /// <summary>
        /// Pesquisa Unidades da Federacao por uma lista de CPF/CNPJ
        /// </summary>
        /// <param name="cnpjCpf">Lista de CPFs/CNPJs </param>
        /// <returns>Lista Preenchidas de Unidades Federacao e CPF/CNPJ</returns>
        public List<Tuple<GEO_UNIDADE_FEDERACAO, string>> ObterUnidadeFederacaoPorCnpjCpf(List<string> cnpjCpf)
        {
            List<Tuple<GEO_UNIDADE_FEDERACAO, string>> listaRetorno;

            try
            {
                if (cnpjCpf != null && cnpjCpf.Count > 0)
                {
                    // Contains on the list becomes a SQL IN clause. The result has one pair per
                    // matching TBC_PFJ row, so a number registered more than once gives several
                    // pairs, and numbers with no match are simply missing. The pair's unit is null
                    // when the party has no federative unit.
                    var resultado = from pfj in DbContext.TBC_PFJ
                                    where cnpjCpf.Contains(pfj.CNPJ_CPF)
                                    select new { UnidadeFederacao = pfj.GEO_UNIDADE_FEDERACAO, CnpjCpf = pfj.CNPJ_CPF };

                    // AsEnumerable moves the rest of the query into memory, because LINQ to
                    // Entities cannot translate Tuple.Create into SQL. Only the anonymous
                    // projection runs in the database.
                    var listaUfCnpjCpf = resultado
                        .AsEnumerable()
                        .Select(x => Tuple.Create(x.UnidadeFederacao, x.CnpjCpf))
                        .ToList();

                    listaRetorno = listaUfCnpjCpf;
                }
                else
                {
                    // A null or empty list returns an empty list, never null, and does not query
                    // the database.
                    return new List<Tuple<GEO_UNIDADE_FEDERACAO, string>>();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return listaRetorno;
        }

        /// <summary>
        /// Pesquisa Unidade da Federacao em TBC_PFJ com base no número de CPF/CNPJ informado.
        /// </summary>
        /// <param name="cnpjCpf">CPF/CNPJ </param>
        /// <returns>Objeto da Unidade Federacao associada ao CPF/CNPJ</returns>
        public GEO_UNIDADE_FEDERACAO ObterUnidadeFederacaoPorCnpjCpf(string cnpjCpf)
        {
            GEO_UNIDADE_FEDERACAO retorno;

            try
            {
                // A null or empty tax number returns null without querying.
                if (!string.IsNullOrEmpty(cnpjCpf))
                {
                    var resultado = from pfj in DbContext.TBC_PFJ
                                    where pfj.CNPJ_CPF == cnpjCpf
                                    select pfj.GEO_UNIDADE_FEDERACAO;

                    // The query has no ordering, so when several parties share the number, which
                    // party's unit comes back is not fixed. The result is null when there is no
                    // match or the party has no unit.
                    retorno = resultado.FirstOrDefault();
                }
                else return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return retorno;
        }

        /// <summary>
        /// Pesquisa Unidade da Federacao em TBC_PFJ com base no ID do PFJ informado.
        /// </summary>
        /// <param name="idPfj">ID do PFJ</param>
        /// <returns>Objeto da Unidade Federacao associada ao PFJ</returns>
        public GEO_UNIDADE_FEDERACAO ObterUnidadeFederacaoPorIdPfj(int idPfj)
        {
            GEO_UNIDADE_FEDERACAO retorno;

            try
            {
                var resultado = from pfj in DbContext.TBC_PFJ
                                where pfj.ID_PFJ == idPfj
                                select pfj.GEO_UNIDADE_FEDERACAO;

                // The result is null when no party has this id or the party has no federative
                // unit.
                retorno = resultado.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return retorno;
        }
    }
}
