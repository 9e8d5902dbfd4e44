/*
 * Picks connection strings for the Repository class and releases its context. Each getter reads
 * the named entry from the application configuration when LocalServiceBus.Enabled is true, and
 * from CacheAccessHelper otherwise. DbContextOplDispose works on the _dbContextOpl field that the
 * DbContextOpl property fills.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
#region Legado
using System.Data.Objects;
#endregion
using System.Data.Entity;
using System.Configuration;
using System.Linq.Expressions;
using Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa;
using Beltaro.Operacional.Loja.Apoio.BV.Repository;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Framework.BV;

namespace Beltaro.Operacional.Loja.Apoio.BV.Repository
{
    public partial class Repository
    {
        #region Primitive Properties
        protected string GetSqlConnection()
        {
            string connectionString = String.Empty;

            // The flag is read on every call, so the source can differ between calls. When it is
            // on and the name is absent from the connectionStrings section, the indexer returns
            // null and the .ConnectionString access throws NullReferenceException.
            if (LocalServiceBus.Enabled)
            {
                connectionString = ConfigurationManager.ConnectionStrings["connBeltaroOperacional"].ConnectionString;
            }
            else
            {
                connectionString =
                    Beltaro.Business.Tools.CacheAccessHelper.GetConnectionString("connBeltaroOperacional");
            }

            return connectionString;
        }
        #endregion

        #region Primitive Properties
        protected string GetSqlConnectionPortal()
        {
            string connectionString = String.Empty;

            if (LocalServiceBus.Enabled)
            {
                connectionString = ConfigurationManager.ConnectionStrings["frameworkautorizacao"].ConnectionString;
            }
            else
            {
                connectionString =
                    Beltaro.Business.Tools.CacheAccessHelper.GetConnectionString("frameworkautorizacao");
            }

            return connectionString;
        }
        #endregion

        #region Database
        /// <summary>
        /// The null-conditional makes this a no-op when no context was ever built. The field is
        /// left set, and the DbContextOpl getter rebuilds only when the field is null.
        /// </summary>
        public void DbContextOplDispose()
        {
            this._dbContextOpl?.Dispose();
        }
        #endregion
    }
}
