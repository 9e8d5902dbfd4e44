/*
 * Declares the application ids passed to parameter lookups. Also declares the context contract
 * that exposes raw SQL queries, the Entity Framework Database, entity entries and the
 * GEO_UNIDADE_FEDERACAO set.
 */
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Rules;
using Beltaro.Administrativo.BM.Rules.Impostos;
using Beltaro.Administrativo.BM.Rules.Impostos.Calculadora;
using Beltaro.Business.Common;
using Beltaro.LinqExtensions;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Beltaro.Administrativo.BM
{
    public enum Aplicativo : int
    {
        ConsoleAdministracao = 1,
        Administrativo = 2,
        Operacional = 3
    }

    public interface IRegraImpostoContext
    {
        List<T> SqlQuery<T>(string query);

        Database Database { get; }

        DbEntityEntry<TEntity> Entry<TEntity>(TEntity entity) where TEntity : class;

        ExtendedDbSet<GEO_UNIDADE_FEDERACAO> GEO_UNIDADE_FEDERACAO { get; set; }
    }
}
