using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace Beltaro.CadastroBase.BM
{
    public partial class W_GEO_ENDERECO
    {
        /// <summary>
        /// Countries with their states, cities and postal codes, each level left-joined to the one above, so a country
        /// without states (or a city without postal codes) still gives one row.
        /// The caller's predicate (dynamic LINQ over this class's properties) is applied to the projected rows.
        /// </summary>
        public static IQueryable<W_GEO_ENDERECO> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            BeltaroCadastroBase _currentContext = (BeltaroCadastroBase)ctx;
            var queryFinal =
                from p in _currentContext.GEO_PAIS
                join u0 in _currentContext.GEO_UNIDADE_FEDERACAO on p.ID_PAIS equals u0.ID_PAIS into ufs
                from u in ufs.DefaultIfEmpty()
                join m0 in _currentContext.GEO_MUNICIPIO on u.ID_UF equals m0.ID_UF into municipios
                from m in municipios.DefaultIfEmpty()
                join c0 in _currentContext.GEO_CEP on (int?)m.ID_MUNICIPIO equals c0.ID_MUNICIPIO into ceps
                from c in ceps.DefaultIfEmpty()
                // The base-register geography tables carry no codes of the central bank/SISCOMEX, area codes or
                // inactive flags: those columns of the view stay empty here.
                select new W_GEO_ENDERECO
                {
                    ID_PAIS = p.ID_PAIS,
                    DESC_PAIS = p.DESC_PAIS,
                    SIGLA_PAIS = p.SIGLA_PAIS,
                    ID_UF = (short?)u.ID_UF,
                    DESC_UF = u.DESC_UF,
                    SIGLA_UF = u.SIGLA_UF,
                    COD_UF_IBGE = u.COD_UF_IBGE,
                    ID_MUNICIPIO = (int?)m.ID_MUNICIPIO,
                    DESC_MUNICIPIO = m.DESC_MUNICIPIO,
                    COD_MUNICIPIO_IBGE = m.COD_MUNICIPIO_IBGE,
                    ID_CEP = (int?)c.ID_CEP,
                    LX_TIPO_LOGRADOURO = (byte?)c.LX_TIPO_LOGRADOURO,
                    LOGRADOURO = c.LOGRADOURO,
                    BAIRRO = c.BAIRRO,
                    CEP = c.CEP,
                    INATIVO_CEP = (bool?)c.INATIVO,
                    OBS = c.OBS
                };

            var iParameters = new List<object>();
            predicate = predicate.ToDynamicLinqExpression(typeof(W_GEO_ENDERECO), parameters, iParameters);
            return queryFinal.Where(predicate, iParameters.ToArray());
        }
    }
}
