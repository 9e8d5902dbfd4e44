/*
 * Builds the W_GEO_ENDERECO address rows as a LINQ query over a BeltaroAdministrativo context's
 * GEO_ tables, then narrows them with a text predicate translated to dynamic LINQ. The GEO_PAIS,
 * GEO_UNIDADE_FEDERACAO and GEO_MUNICIPIO sets it reads carry no tenant filter, so IdBeltaro does
 * not narrow those levels.
 */
namespace Beltaro.Administrativo.BM
{
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using Beltaro.LinqExtensions.Dynamic;

    /// <summary>
    /// [ORIGEM] GEO_PAIS LEFT JOIN GEO_UNIDADE_FEDERACAO ON ID_PAIS LEFT JOIN GEO_MUNICIPIO ON ID_UF
    /// LEFT JOIN GEO_CEP ON ID_MUNICIPIO
    /// </summary>
    public partial class W_GEO_ENDERECO
    {
        /// <summary>
        /// One row per postal code (or per municipality, state or country that has none below it), filtered by
        /// <paramref name="predicate"/> (written against the view's property names, with its parameters); an empty
        /// predicate gives every row.
        /// </summary>
        public static IQueryable<W_GEO_ENDERECO> GetQueryByParam(System.Data.Entity.DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // The as cast yields null for any other DbContext type, and the query then fails with
            // NullReferenceException at contexto.GEO_PAIS.
            var contexto = ctx as BeltaroAdministrativo;
            // Each join into / DefaultIfEmpty pair is a left join, so a parent with no children
            // still gives one row with nulls below it. Example: a country with two states, one of
            // them holding three municipalities without postal codes, gives four rows: three
            // municipality rows and one bare state row.
            var query = from pais in contexto.GEO_PAIS
                        join ufJoin in contexto.GEO_UNIDADE_FEDERACAO on pais.ID_PAIS equals ufJoin.ID_PAIS into ufs
                        from uf in ufs.DefaultIfEmpty()
                        join municipioJoin in contexto.GEO_MUNICIPIO on uf.ID_UF equals municipioJoin.ID_UF into municipios
                        from municipio in municipios.DefaultIfEmpty()
                        join cepJoin in contexto.GEO_CEP on (int?)municipio.ID_MUNICIPIO equals cepJoin.ID_MUNICIPIO into ceps
                        from cep in ceps.DefaultIfEmpty()
                        select new W_GEO_ENDERECO
                        {
                            ID_PAIS = pais.ID_PAIS,
                            DESC_PAIS = pais.DESC_PAIS,
                            SIGLA_PAIS = pais.SIGLA_PAIS,
                            COD_PAIS_BC = pais.COD_PAIS_BC,
                            COD_PAIS_SISCOMEX = pais.COD_PAIS_SISCOMEX,
                            INATIVO_PAIS = pais.INATIVO,
                            ID_UF = (short?)uf.ID_UF,
                            DESC_UF = uf.DESC_UF,
                            SIGLA_UF = uf.SIGLA_UF,
                            COD_UF_IBGE = uf.COD_UF_IBGE,
                            INATIVO_UF = (bool?)uf.INATIVO,
                            ID_MUNICIPIO = (int?)municipio.ID_MUNICIPIO,
                            DESC_MUNICIPIO = municipio.DESC_MUNICIPIO,
                            SIGLA_MUNICIPIO = municipio.SIGLA_MUNICIPIO,
                            COD_MUNICIPIO_IBGE = municipio.COD_MUNICIPIO_IBGE,
                            CODIGO_DE_AREA = municipio.CODIGO_DE_AREA,
                            INATIVO_MUNICIPIO = (bool?)municipio.INATIVO,
                            ID_CEP = (int?)cep.ID_CEP,
                            LX_TIPO_LOGRADOURO = (byte?)cep.LX_TIPO_LOGRADOURO,
                            LOGRADOURO = cep.LOGRADOURO,
                            BAIRRO = cep.BAIRRO,
                            CEP = cep.CEP,
                            INATIVO_CEP = (bool?)cep.INATIVO,
                            OBS = cep.OBS
                        };

            var @params = new List<object>();
            // The predicate is rewritten against W_GEO_ENDERECO's property names, and the
            // ObjectParameter values are collected into @params to fill the positional
            // placeholders that dynamic LINQ's Where expects.
            predicate = predicate.ToDynamicLinqExpression(typeof(W_GEO_ENDERECO), parameters, @params);
            // The filter is applied on top of the joined projection, so a predicate can test
            // columns from any of the four levels.
            return query.Where(predicate, @params.ToArray());
        }
    }
}
