/*
 * Gives derived data-access classes lazily created Entity Framework contexts for the operational
 * and authorization databases, plus helpers that look up their connection strings. Each context is
 * built on first access of its protected property from the environment info returned by
 * BusinessUserServiceHelper.GetEnvironmentInfo, with lazy loading off and a 180-second command
 * timeout. The public Database properties go through those same getters, so reading them creates
 * the context if needed. The Gpecon flag is worked out only while the operational context is being
 * created.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using Beltaro.Operacional.BM;
using System;
using Beltaro.Business.Tools;
using Beltaro.Framework.BV;
using Beltaro.Tools;
using Beltaro.Framework.Autorizacao.BM;

namespace Beltaro.Operacional.Loja.Caixa.BV.Infrastructure.Common
{
  public class Repository : IDisposable
  {
    private BeltaroOperacional _dbContextOpl;
    private AutorizacaoContext _dbContextPortal;
    private bool _hasGpeconControlOpl;

    /// <summary>
    /// Stays false until DbContextOpl has been read once, for example through DatabaseOpl.
    /// </summary>
    public bool HasGpeconControlOpl
    {
      get
      {
        return _hasGpeconControlOpl;
      }
    }

    public Database DatabaseOpl
    {
      get
      {
        return DbContextOpl.Database;
      }
    }

    public Database DatabasePortal
    {
      get
      {
        return DbContextPortal.Database;
      }
    }

    protected AutorizacaoContext DbContextPortal
    {
      get
      {
        // Created once and reused by every later call until replaced through the setter.
        if (_dbContextPortal == null)
        {
          _dbContextPortal = new AutorizacaoContext("FrameworkAutorizacao", BusinessUserServiceHelper.GetEnvironmentInfo((int)LinqExtensions.ApplicationType.OLEServer, (Dictionary<string, string>)null));
          // With lazy loading off, related entities load only when a query includes them
          // explicitly.
          _dbContextPortal.Configuration.LazyLoadingEnabled = false;
          ((IObjectContextAdapter)_dbContextPortal).ObjectContext.CommandTimeout = new int?(180);
        }
        return _dbContextPortal;
      }
      set
      {
        // A context assigned here is used as given, without the lazy-loading or timeout settings.
        _dbContextPortal = value;
      }
    }

    protected BeltaroOperacional DbContextOpl
    {
      get
      {
        if (_dbContextOpl == null)
        {
          _dbContextOpl = new BeltaroOperacional(BusinessUserServiceHelper.GetEnvironmentInfo((int) LinqExtensions.ApplicationType.OLEServer, null));
          _dbContextOpl.Configuration.LazyLoadingEnabled = false;
          ((IObjectContextAdapter) _dbContextOpl).ObjectContext.CommandTimeout = new int?(180);
          // True only when IdGpecon is positive and either the user is not multi-Gpecon or
          // IdGpecon differs from IdBeltaro. For example, a multi-Gpecon user with IdGpecon 5 and
          // IdBeltaro 5 gives false.
          _hasGpeconControlOpl = (!_dbContextOpl.IsUserMultiGpecon || _dbContextOpl.IdGpecon != _dbContextOpl.IdBeltaro) && _dbContextOpl.IdGpecon > 0;
        }
        return _dbContextOpl;
      }
      set
      {
        // Assigning a context here does not recompute _hasGpeconControlOpl, which is set only when
        // the getter creates one.
        _dbContextOpl = value;
      }
    }

    protected string GetSqlConnection()
    {
      var strConnection = string.Empty;

      // With the local bus, a missing "connBeltaroOperacional" entry makes the ConnectionStrings
      // indexer return null, so reading ConnectionString throws.
      if (LocalServiceBus.Enabled)
      {
        strConnection = ConfigurationManager.ConnectionStrings["connBeltaroOperacional"].ConnectionString;
      }
      else
      {
        strConnection = CacheAccessHelper.GetConnectionString("connBeltaroOperacional");
      }

      return strConnection;
    }

    /// <summary>
    /// Follows the same local-bus choice as GetSqlConnection, for the "frameworkautorizacao" entry.
    /// </summary>
    protected string GetSqlConnectionPortal()
    {
      var strConnection = string.Empty;

      if (LocalServiceBus.Enabled)
      {
        strConnection = ConfigurationManager.ConnectionStrings["frameworkautorizacao"].ConnectionString;
      }
      else
      {
        strConnection = CacheAccessHelper.GetConnectionString("frameworkautorizacao");
      }

      return strConnection;
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
      // With disposing false nothing is released; after a real Dispose, reading DbContextOpl again
      // creates a fresh context.
      if (disposing)
      {
        _dbContextOpl?.Dispose();

        _dbContextOpl = null;
      }
    }
  }
}
