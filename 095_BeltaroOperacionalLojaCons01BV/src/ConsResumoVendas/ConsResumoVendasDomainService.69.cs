/*
 * Serves a sales-summary query screen and wraps the domain service's save step with audit
 * bookkeeping. Each read path takes a filter key and loads the stored VResumoVendasFiltro row that
 * has that NO_INSTANCE. It copies that row's seventeen values into a new ProviderConsResumoVendas,
 * fetches one result set, writes two timing log entries, and returns the rows as a queryable. The
 * FetchByParams variants pass on only the key from the filter the client sent, so the stored row,
 * not the client's copy, drives every query. On save, PersistChangeSet persists the changes first.
 * Then, inside one ReadCommitted transaction, it sends each trackable insert, update or delete to
 * AuditController, and when any entity produced hash data it ends with one ProcessHashNEQ call
 * covering all of them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.IO.IsolatedStorage;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsResumoVendasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        #region FastData

        /// <summary>
        /// Read at the moment of each fetch and passed unchanged as the first argument of every
        /// provider Fetch call in this class. It must be set before a query method runs; if it was
        /// never assigned, the provider receives false.
        /// </summary>
        public bool FastLoad { get; set; }

        #endregion

        #region Base Calls
        /// <summary>
        /// Create Audit
        /// </summary>
        /// <param name="ChangeSet"></param>
        protected override void PersistChangeSet(ChangeSet ChangeSet)
        {
            // Takes the audited path when at least one entry's entity implements IPersistence,
            // reports Trackable, and is an update, insert or delete. The type test runs first and
            // && short-circuits, so the cast in the next clause never meets an entity of another
            // type. A change set made only of untracked entities goes to the plain save in the
            // else branch.
            if (ChangeSet.ChangeSetEntries.Where(e => typeof(Beltaro.Data.IPersistence).IsAssignableFrom(e.Entity.GetType()) &&
                                                    ((Beltaro.Data.IPersistence)e.Entity).Trackable &&
                                                    (e.Operation == DomainOperation.Update ||
                                                     e.Operation == DomainOperation.Insert ||
                                                     e.Operation == DomainOperation.Delete)).Any())
            {
                // The base save and all audit writes share this ambient transaction. Required
                // joins an outer transaction if one is already open. If anything below throws
                // before Complete, disposing the scope rolls back everything, including the entity
                // save itself.
                using (var scope = new TransactionScope(TransactionScopeOption.Required,
                    new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }))
                {
                    // The save runs first and inside the scope. So the audit pass below works on
                    // entities that have already been persisted, and a failing audit write still
                    // undoes the save.
                    base.PersistChangeSet(ChangeSet);

                    // Holds the namespace from the first ProcessEntity result that reports a
                    // non-empty one. Later results' namespaces are ignored, so all hash data
                    // collected below is sent under that first namespace.
                    var GRLNamespace = "";
                    // Maps each processed entity's BaseID to its HashNEQ list. Dictionary.Add
                    // rejects a repeated key, so two results with the same BaseID and a non-null
                    // HashNEQ throw, and the whole transaction rolls back.
                    var Hash = new Dictionary<long, List<long>>();
                    // Union of the column names from all ProcessEntity results, kept in first-seen
                    // order without duplicates, and later joined with commas. Example: results
                    // with columns A,B and then B,C leave the list A,B,C, which is sent as
                    // "A,B,C".
                    var GRLConstFields = new List<string>();

                    // Visits every entry, not only the trackable ones, because the loaded state of
                    // every IPersistence delete is captured below whether or not the entity is
                    // tracked.
                    foreach (var changeSetEntry in ChangeSet.ChangeSetEntries)
                    {
                        if (typeof(Beltaro.Data.IPersistence).IsAssignableFrom(changeSetEntry.Entity.GetType()))
                        {
                            // The cast cannot fail after the type test above. track is the entry's
                            // own entity object, so the loaded-state and ModelState assignments
                            // below change the entity itself.
                            Beltaro.Data.IPersistence track = ((Beltaro.Data.IPersistence)(changeSetEntry.Entity));

                            // For deletes, the loaded state is replaced with the result of
                            // DataLoaded before auditing, so ProcessEntity and the update handling
                            // see that value. Untracked entities get this assignment too.
                            if (changeSetEntry.Operation == DomainOperation.Delete)
                                track.BeltaroLoadedState = DataLoaded(changeSetEntry.Entity);

                            // Only trackable entities with a write operation reach
                            // AuditController. In a mixed change set, untracked entities are saved
                            // by the base call above but are never audited.
                            if (track.Trackable &&
                                (changeSetEntry.Operation == DomainOperation.Update ||
                                 changeSetEntry.Operation == DomainOperation.Insert ||
                                 changeSetEntry.Operation == DomainOperation.Delete))
                            {
                                // ProcessEntity receives the entity, the operation and the
                                // original copy sent by the client. A null result only means
                                // nothing is gathered for hashing; for updates, the ModelState
                                // handling further down still runs.
                                var GRLProcess = AuditController.ProcessEntity(track,
                                                                               changeSetEntry.Operation,
                                                                               changeSetEntry.OriginalEntity);

                                if (null != GRLProcess)
                                {
                                    // Once a namespace is stored, later non-empty ones are
                                    // skipped; an empty or null namespace on the first result
                                    // leaves the slot open for the next result.
                                    if (string.IsNullOrEmpty(GRLNamespace))
                                        GRLNamespace = GRLProcess.Namespace;

                                    // Results without HashNEQ add no key. If no result in the
                                    // change set carries one, Hash stays empty and the final
                                    // batched call is skipped.
                                    if (GRLProcess.HashNEQ != null)
                                        Hash.Add(GRLProcess.BaseID, GRLProcess.HashNEQ);

                                    // Adds each column that is not yet present, so order follows
                                    // the first result that named it. ForEach is called on Columns
                                    // directly, so each non-null result must carry a non-null
                                    // column list.
                                    GRLProcess.Columns.ForEach(f => { if (!GRLConstFields.Contains(f)) GRLConstFields.Add(f); });
                                }

                                // Only updates rebuild ModelState; inserts and deletes end after
                                // ProcessEntity.
                                if (changeSetEntry.Operation == DomainOperation.Update)
                                {
                                    // Keeps only the entries flagged HasChanges. Distinct uses the
                                    // entry type's equality, so with default reference equality it
                                    // removes only repeated references to the same entry object.
                                    List<Beltaro.Data.BaseModelStateEntry> states = track.ModelState.Where(e => e.HasChanges).Distinct().ToList();

                                    // The loaded state was reassigned above only for delete
                                    // entries. So an update entry takes the true case only when
                                    // its loaded state was already Deleted before this save.
                                    switch ((track.BeltaroLoadedState == ObjectState.Deleted))
                                    {
                                        case true:
                                            // With the loaded state equal to Deleted, this test
                                            // passes. The changed entries are flagged again and
                                            // become the entity's whole ModelState, so unchanged
                                            // entries are dropped and none are added through
                                            // AuditController.
                                            if (track.BeltaroLoadedState != ObjectState.Modified)
                                            {
                                                states.ForEach(e => e.HasChanges = true);
                                                track.ModelState = states;
                                            }
                                            break;
                                        default:
                                            // The non-short-circuit | evaluates both comparisons.
                                            // Either a Deleted or a Detached current state leads
                                            // to the trim-only case; any other state leads to
                                            // AuditController.
                                            switch ((track.State == ObjectState.Deleted | track.State == ObjectState.Detached))
                                            {
                                                case true:
                                                    // For a Deleted or Detached entity, ModelState is
                                                    // cut down to its changed entries, and no entries
                                                    // are recorded through AuditController.
                                                    track.ModelState = states;
                                                    break;
                                                default:
                                                    // For a live entity, each changed property is
                                                    // recorded through AddModelStateEntry with its
                                                    // property name and description. This case runs only
                                                    // when the loaded state is not Deleted, so the
                                                    // ternary passes Modified. Example: changes to Price
                                                    // and Qty produce two AddModelStateEntry calls, both
                                                    // Modified.
                                                    states.Where(e => e.HasChanges).ToList().ForEach(s =>
                                                    {
                                                        AuditController.AddModelStateEntry(track,
                                                                                           s.EntityPropertyName,
                                                                                           track.BeltaroLoadedState == ObjectState.Deleted
                                                                                            ? track.BeltaroLoadedState
                                                                                            : ObjectState.Modified,
                                                                                           s.Description);
                                                    });
                                                    break;
                                            }

                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // The batched call needs both a namespace and at least one BaseID. Example:
                    // three processed entities, two of them with HashNEQ, give one call with a
                    // two-key dictionary and the comma-joined column union.
                    if (!string.IsNullOrEmpty(GRLNamespace) && (Hash.Keys.Count > 0))
                        AuditController.ProcessHashNEQ(GRLNamespace, Hash, string.Join(",", GRLConstFields.ToArray()));

                    // Reached only if every step above succeeded. Without it, leaving the using
                    // block rolls back the entity save and the audit writes together.
                    scope.Complete();
                }
            }
            else
            {
                // tratando estes casos antes do start, visto que como não trackable os metodos
                // de processamento de auditoria nao irao funcionar!
                if (ChangeSet.ChangeSetEntries.Where(e => typeof(Beltaro.Data.IPersistence).IsAssignableFrom(e.Entity.GetType()) &&
                                                          ((Beltaro.Data.IPersistence)e.Entity).Trackable &&
                                                          (e.Operation == DomainOperation.Delete)).Any())
                {
                    foreach (var changeSetEntry in ChangeSet.ChangeSetEntries)
                    {
                        if (typeof(Beltaro.Data.IPersistence).IsAssignableFrom(changeSetEntry.Entity.GetType()))
                        {
                            Beltaro.Data.IPersistence track = ((Beltaro.Data.IPersistence)(changeSetEntry.Entity));
                            if (changeSetEntry.Operation == DomainOperation.Delete)
                                track.BeltaroLoadedState = DataLoaded(changeSetEntry.Entity);
                        }
                    }
                }


                // Change sets with no trackable write are saved without their own transaction
                // scope and without any AuditController call.
                base.PersistChangeSet(ChangeSet);
            }
        }

        /// <summary>
        /// Looks up the connection entry named by DbScheme in application configuration. ToString
        /// on ConnectionStringSettings yields its ConnectionString text. If the name is missing,
        /// the indexer returns null and this call throws before any provider is built.
        /// </summary>
        string GetConnectionString()
        {
            return ConfigurationManager.ConnectionStrings[this.DbScheme].ToString();
        }

        #region VResumoVendas_Loja
        public IQueryable<VResumoVendas_Loja> GetVResumoVendas_Loja()
        {
            return null;
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo FetchByParams
        public IQueryable<VResumoVendas_Loja> GetVResumoVendas_LojaFetchByParams(VResumoVendasFiltro entity0)
        {
            // Only NO_INSTANCE is read from the client's filter. The query runs with the stored
            // filter row that has that key, so values the client changed but has not saved have no
            // effect on the result.
            return GetVResumoVendas_LojaSpecificFetchByParams(entity0.NO_INSTANCE);
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo que faz a execução de acordo com somente uma entidade e parametro
        public IQueryable<VResumoVendas_Loja> GetVResumoVendas_LojaSpecificFetchByParams(string FILTROHASH)
        {
            // The start time is taken before the filter lookup, so the INICIO value logged at the
            // end covers the lookup, the provider setup and the fetch.
            string Tempo_Inicio = Beltaro.Tools.General.TimeFromSeconds();

            IQueryable<VResumoVendas_Loja> returnQuery;
            // The filter set comes from the service's Context. The lookup itself executes only
            // when FirstOrDefault runs below.
            IQueryable<VResumoVendasFiltro> paramQuery = this.Context.VResumoVendasFiltro;

            // A new context is created for each call. It supplies the session data for the
            // provider and receives both log entries written after the fetch.
            BeltaroWebContext currentContext = BeltaroContext.Create();
            string currentConnectionString = this.GetConnectionString();

            // Takes the first stored filter row whose NO_INSTANCE equals the key; any later
            // duplicates are ignored. FirstOrDefault yields null when no row matches, so a filter
            // with that key must already be stored, because each Set call below reads a field of
            // it.
            var filtro = paramQuery.Where(e => e.NO_INSTANCE == FILTROHASH).FirstOrDefault();

            // A new provider is created for each request and holds the filter values. All
            // seventeen setters run before the Fetch call, which reads what they stored. Every
            // query method in this class copies the same seventeen fields in the same order.
            Beltaro.Operacional.Loja.BM.Cons01.ProviderConsResumoVendas provider = new Beltaro.Operacional.Loja.BM.Cons01.ProviderConsResumoVendas(currentConnectionString);
            /* 0.1 */ provider.SetMAIOR_PERIODO(filtro.MAIOR_PERIODO);
            /* 0.2 */ provider.SetDATA_INICIAL(filtro.DATA_INICIAL);
            /* 0.3 */ provider.SetDATA_FINAL(filtro.DATA_FINAL);
            /* 0.4 */ provider.SetFL_DIA_INTEIRO(filtro.FL_DIA_INTEIRO);
            /* 0.5 */ provider.SetWORKING_DAYS(filtro.WORKING_DAYS);
            /* 0.6 */ provider.SetCOD_DATA(filtro.COD_DATA);
            /* 0.7 */ provider.SetDIMENSION(filtro.DIMENSION);
            /* 0.8 */ provider.SetSORT_SEQUENCE(filtro.SORT_SEQUENCE);
            /* 0.9 */ provider.SetFL_TIPO_FAIXA(filtro.FL_TIPO_FAIXA);
            /* 0.10 */ provider.SetNU_GRUPOLOJA(filtro.NU_GRUPOLOJA);
            /* 0.11 */ provider.SetTIPO_ANALISE(filtro.TIPO_ANALISE);
            /* 0.12 */ provider.SetNU_FILTRO(filtro.NU_FILTRO);
            /* 0.13 */ provider.SetATRIB01(filtro.ATRIB01);
            /* 0.14 */ provider.SetFL_GERAL_GRUPOLOJA(filtro.FL_GERAL_GRUPOLOJA);
            /* 0.15 */ provider.SetDAQUI_X_DIAS(filtro.DAQUI_X_DIAS);
            /* 0.16 */ provider.SetSOMENTEHOJE(filtro.SOMENTEHOJE);
            /* 0.17 */ provider.SetCOD_USUARIO(filtro.COD_USUARIO);

            // Fetches the store rows for the per-store view, passing FastLoad and a
            // UserSessionData built from the context created above.
            IEnumerable<VResumoVendas_Loja> result = provider.FetchVResumoVendas_Loja(this.FastLoad, new UserSessionData(currentContext));

            // AsQueryable wraps the in-memory enumerable. Any query operators a client adds run as
            // LINQ to Objects over these rows, not against the database.
            returnQuery = result.AsQueryable();

            // calculos apenas do Beltaro: tempo de resposta do método, comunicação e serialização do dataset
            currentContext.SetDebugLogUsage(
                currentContext.LogUsage().AsString(Resources.get("TEMPO_RESPOSTA_METODO")
                                                            .Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Loja")))
                        .StrOut.setDescription(Resources.get("TEMPO_RESPOSTA_METODO").Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Loja")).savelog().write();

            string Tempo_Final = Beltaro.Tools.General.TimeFromSeconds();

            // The first entry, just written, uses the TEMPO_RESPOSTA_METODO resource text, with
            // _CLASSNAME_, _METHODNAME_ and _ENTIDADE_ replaced, as both its text and its
            // description. This second entry keeps that text but uses a timing line as its
            // description. Example: with start string S, a store start of 14:05:09 and a write at
            // 14:05:12, it reads INICIO: S STORE: 14:05:09 RETURN: 14:05:12. It reads
            // STARTSTOREPROCEXEC.Value, so the provider must hold a value there after the fetch.
            currentContext.SetDebugLogUsage(
                currentContext.LogUsage().AsString(Resources.get("TEMPO_RESPOSTA_METODO")
                                                            .Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Loja")))
                                    .StrOut.setDescription("INICIO: " +
                                                           Tempo_Inicio + " STORE: " + provider.STARTSTOREPROCEXEC.Value.ToString("HH:mm:ss") +
                                                           " RETURN: " + System.DateTime.Now.ToString("HH:mm:ss")).savelog().write();
            // The rows are returned only after both log writes. An exception from either write
            // ends the call, so the caller gets no rows.
            return returnQuery;
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo ProcessAllChanges
        public void VResumoVendas_LojaProcessAllChanges()
        {
        }
        #endregion

        #region VResumoVendasFiltro
        public IQueryable<VResumoVendasFiltro> GetVResumoVendasFiltro()
        {
            return null;
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo FetchByParams
        public IQueryable<VResumoVendasFiltro> GetVResumoVendasFiltroFetchByParams(VResumoVendasFiltro entity0)
        {
            // Unlike the other FetchByParams methods, this one does not resolve the received
            // filter by its NO_INSTANCE key. It returns the result of AsQueryable on the entity
            // the client sent.
            return entity0.AsQueryable<VResumoVendasFiltro>();
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo que faz a execução de acordo com somente uma entidade e parametro
        public IQueryable<VResumoVendasFiltro> GetVResumoVendasFiltroSpecificFetchByParams(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro entity0)
        {
            // Behaves like the FetchByParams variant above: the received filter entity goes
            // straight to AsQueryable, here written with the fully qualified type name, and no
            // NO_INSTANCE lookup is done.
            return entity0.AsQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro>();
        }
        #endregion
        #region VResumoVendas_Data
        public IQueryable<VResumoVendas_Data> GetVResumoVendas_Data()
        {
            return null;
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo FetchByParams
        public IQueryable<VResumoVendas_Data> GetVResumoVendas_DataFetchByParams(VResumoVendasFiltro entity0)
        {
            // Forwards only the key. The date-level rows are therefore built from the stored
            // filter row, not from the field values in entity0.
            return GetVResumoVendas_DataSpecificFetchByParams(entity0.NO_INSTANCE);
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo que faz a execução de acordo com somente uma entidade e parametro
        public IQueryable<VResumoVendas_Data> GetVResumoVendas_DataSpecificFetchByParams(string FILTROHASH)
        {
            // Captured first so the later INICIO text covers the whole call, from the filter
            // lookup to the log writes.
            string Tempo_Inicio = Beltaro.Tools.General.TimeFromSeconds();

            IQueryable<VResumoVendas_Data> returnQuery;
            IQueryable<VResumoVendasFiltro> paramQuery = this.Context.VResumoVendasFiltro;

            BeltaroWebContext currentContext = BeltaroContext.Create();
            string currentConnectionString = this.GetConnectionString();

            // A missing key yields null from FirstOrDefault, and the Set calls below need a stored
            // row. With duplicate keys, only the first row the store returns is used.
            var filtro = paramQuery.Where(e => e.NO_INSTANCE == FILTROHASH).FirstOrDefault();

            // The provider gets the connection string resolved through DbScheme. The seventeen
            // setters must all run before FetchVResumoVendas_Data, which reads the values they
            // store.
            Beltaro.Operacional.Loja.BM.Cons01.ProviderConsResumoVendas provider = new Beltaro.Operacional.Loja.BM.Cons01.ProviderConsResumoVendas(currentConnectionString);
            /* 0.1 */ provider.SetMAIOR_PERIODO(filtro.MAIOR_PERIODO);
            /* 0.2 */ provider.SetDATA_INICIAL(filtro.DATA_INICIAL);
            /* 0.3 */ provider.SetDATA_FINAL(filtro.DATA_FINAL);
            /* 0.4 */ provider.SetFL_DIA_INTEIRO(filtro.FL_DIA_INTEIRO);
            /* 0.5 */ provider.SetWORKING_DAYS(filtro.WORKING_DAYS);
            /* 0.6 */ provider.SetCOD_DATA(filtro.COD_DATA);
            /* 0.7 */ provider.SetDIMENSION(filtro.DIMENSION);
            /* 0.8 */ provider.SetSORT_SEQUENCE(filtro.SORT_SEQUENCE);
            /* 0.9 */ provider.SetFL_TIPO_FAIXA(filtro.FL_TIPO_FAIXA);
            /* 0.10 */ provider.SetNU_GRUPOLOJA(filtro.NU_GRUPOLOJA);
            /* 0.11 */ provider.SetTIPO_ANALISE(filtro.TIPO_ANALISE);
            /* 0.12 */ provider.SetNU_FILTRO(filtro.NU_FILTRO);
            /* 0.13 */ provider.SetATRIB01(filtro.ATRIB01);
            /* 0.14 */ provider.SetFL_GERAL_GRUPOLOJA(filtro.FL_GERAL_GRUPOLOJA);
            /* 0.15 */ provider.SetDAQUI_X_DIAS(filtro.DAQUI_X_DIAS);
            /* 0.16 */ provider.SetSOMENTEHOJE(filtro.SOMENTEHOJE);
            /* 0.17 */ provider.SetCOD_USUARIO(filtro.COD_USUARIO);

            // Same filter values and FastLoad setting as the other views; only the Fetch method
            // differs, here returning the date-level rows.
            IEnumerable<VResumoVendas_Data> result = provider.FetchVResumoVendas_Data(this.FastLoad, new UserSessionData(currentContext));

            // The rows are wrapped for the query signature, so later filtering or paging of this
            // result happens in memory.
            returnQuery = result.AsQueryable();

            // calculos apenas do Beltaro: tempo de resposta do método, comunicação e serialização do dataset
            currentContext.SetDebugLogUsage(
                currentContext.LogUsage().AsString(Resources.get("TEMPO_RESPOSTA_METODO")
                                                            .Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Data")))
                        .StrOut.setDescription(Resources.get("TEMPO_RESPOSTA_METODO").Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Data")).savelog().write();

            string Tempo_Final = Beltaro.Tools.General.TimeFromSeconds();

            // The timing entry's STORE part reads STARTSTOREPROCEXEC.Value from this request's
            // provider, so it reports the time recorded by the fetch just run, in HH:mm:ss.
            currentContext.SetDebugLogUsage(
                currentContext.LogUsage().AsString(Resources.get("TEMPO_RESPOSTA_METODO")
                                                            .Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Data")))
                                    .StrOut.setDescription("INICIO: " +
                                                           Tempo_Inicio + " STORE: " + provider.STARTSTOREPROCEXEC.Value.ToString("HH:mm:ss") +
                                                           " RETURN: " + System.DateTime.Now.ToString("HH:mm:ss")).savelog().write();
            // Returned after both log entries are written; a failure in either write ends the call
            // before the rows reach the client.
            return returnQuery;
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo ProcessAllChanges
        public void VResumoVendas_DataProcessAllChanges()
        {
        }
        #endregion
        #region VResumoVendas_FaixaHoraria
        public IQueryable<VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHoraria()
        {
            return null;
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo FetchByParams
        public IQueryable<VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHorariaFetchByParams(VResumoVendasFiltro entity0)
        {
            // The key from the client's filter selects the stored row. Any other field values on
            // entity0 are not read.
            return GetVResumoVendas_FaixaHorariaSpecificFetchByParams(entity0.NO_INSTANCE);
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo que faz a execução de acordo com somente uma entidade e parametro
        public IQueryable<VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHorariaSpecificFetchByParams(string FILTROHASH)
        {
            // The start mark is taken before any lookup, so the logged span includes filter
            // loading and the FaixaHoraria fetch.
            string Tempo_Inicio = Beltaro.Tools.General.TimeFromSeconds();

            IQueryable<VResumoVendas_FaixaHoraria> returnQuery;
            IQueryable<VResumoVendasFiltro> paramQuery = this.Context.VResumoVendasFiltro;

            BeltaroWebContext currentContext = BeltaroContext.Create();
            string currentConnectionString = this.GetConnectionString();

            // Requires a stored filter with this NO_INSTANCE: a null result would fail at the
            // first Set call. Only the first matching row is used.
            var filtro = paramQuery.Where(e => e.NO_INSTANCE == FILTROHASH).FirstOrDefault();

            // Fresh provider per call, so filter values from one request cannot reach another. All
            // seventeen values are set before the fetch.
            Beltaro.Operacional.Loja.BM.Cons01.ProviderConsResumoVendas provider = new Beltaro.Operacional.Loja.BM.Cons01.ProviderConsResumoVendas(currentConnectionString);
            /* 0.1 */ provider.SetMAIOR_PERIODO(filtro.MAIOR_PERIODO);
            /* 0.2 */ provider.SetDATA_INICIAL(filtro.DATA_INICIAL);
            /* 0.3 */ provider.SetDATA_FINAL(filtro.DATA_FINAL);
            /* 0.4 */ provider.SetFL_DIA_INTEIRO(filtro.FL_DIA_INTEIRO);
            /* 0.5 */ provider.SetWORKING_DAYS(filtro.WORKING_DAYS);
            /* 0.6 */ provider.SetCOD_DATA(filtro.COD_DATA);
            /* 0.7 */ provider.SetDIMENSION(filtro.DIMENSION);
            /* 0.8 */ provider.SetSORT_SEQUENCE(filtro.SORT_SEQUENCE);
            /* 0.9 */ provider.SetFL_TIPO_FAIXA(filtro.FL_TIPO_FAIXA);
            /* 0.10 */ provider.SetNU_GRUPOLOJA(filtro.NU_GRUPOLOJA);
            /* 0.11 */ provider.SetTIPO_ANALISE(filtro.TIPO_ANALISE);
            /* 0.12 */ provider.SetNU_FILTRO(filtro.NU_FILTRO);
            /* 0.13 */ provider.SetATRIB01(filtro.ATRIB01);
            /* 0.14 */ provider.SetFL_GERAL_GRUPOLOJA(filtro.FL_GERAL_GRUPOLOJA);
            /* 0.15 */ provider.SetDAQUI_X_DIAS(filtro.DAQUI_X_DIAS);
            /* 0.16 */ provider.SetSOMENTEHOJE(filtro.SOMENTEHOJE);
            /* 0.17 */ provider.SetCOD_USUARIO(filtro.COD_USUARIO);

            // Fetches the rows for the FaixaHoraria view. FL_TIPO_FAIXA is one of the values
            // passed to the provider just before.
            IEnumerable<VResumoVendas_FaixaHoraria> result = provider.FetchVResumoVendas_FaixaHoraria(this.FastLoad, new UserSessionData(currentContext));

            // Wrapped in memory; any query operators the client adds run over these fetched rows.
            returnQuery = result.AsQueryable();

            // calculos apenas do Beltaro: tempo de resposta do método, comunicação e serialização do dataset
            currentContext.SetDebugLogUsage(
                currentContext.LogUsage().AsString(Resources.get("TEMPO_RESPOSTA_METODO")
                                                            .Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_FaixaHoraria")))
                        .StrOut.setDescription(Resources.get("TEMPO_RESPOSTA_METODO").Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_FaixaHoraria")).savelog().write();

            string Tempo_Final = Beltaro.Tools.General.TimeFromSeconds();

            // Writes the timing line INICIO, STORE and RETURN under the FaixaHoraria entity name.
            // The STORE time comes from this request's provider.
            currentContext.SetDebugLogUsage(
                currentContext.LogUsage().AsString(Resources.get("TEMPO_RESPOSTA_METODO")
                                                            .Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_FaixaHoraria")))
                                    .StrOut.setDescription("INICIO: " +
                                                           Tempo_Inicio + " STORE: " + provider.STARTSTOREPROCEXEC.Value.ToString("HH:mm:ss") +
                                                           " RETURN: " + System.DateTime.Now.ToString("HH:mm:ss")).savelog().write();
            // Returned only after both log entries succeed.
            return returnQuery;
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo ProcessAllChanges
        public void VResumoVendas_FaixaHorariaProcessAllChanges()
        {
        }
        #endregion
        #region VResumoVendas_Atributo01
        public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01()
        {
            return null;
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo FetchByParams
        public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01FetchByParams(VResumoVendasFiltro entity0)
        {
            // Only the key is forwarded. The Atributo01 rows follow the stored filter's ATRIB01
            // and other values, not the values on the client's object.
            return GetVResumoVendas_Atributo01SpecificFetchByParams(entity0.NO_INSTANCE);
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo que faz a execução de acordo com somente uma entidade e parametro
        public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01SpecificFetchByParams(string FILTROHASH)
        {
            // Start mark for the timing log; it is taken before the context, the connection string
            // and the filter are resolved.
            string Tempo_Inicio = Beltaro.Tools.General.TimeFromSeconds();

            IQueryable<VResumoVendas_Atributo01> returnQuery;
            IQueryable<VResumoVendasFiltro> paramQuery = this.Context.VResumoVendasFiltro;

            BeltaroWebContext currentContext = BeltaroContext.Create();
            string currentConnectionString = this.GetConnectionString();

            // The first stored filter row with the given key supplies every provider value. When
            // no row has this key the result is null, and the Set calls below cannot read it.
            var filtro = paramQuery.Where(e => e.NO_INSTANCE == FILTROHASH).FirstOrDefault();

            // The setters run in a fixed order before the fetch. ATRIB01 reaches the provider at
            // step 0.13, like every other view.
            Beltaro.Operacional.Loja.BM.Cons01.ProviderConsResumoVendas provider = new Beltaro.Operacional.Loja.BM.Cons01.ProviderConsResumoVendas(currentConnectionString);
            /* 0.1 */ provider.SetMAIOR_PERIODO(filtro.MAIOR_PERIODO);
            /* 0.2 */ provider.SetDATA_INICIAL(filtro.DATA_INICIAL);
            /* 0.3 */ provider.SetDATA_FINAL(filtro.DATA_FINAL);
            /* 0.4 */ provider.SetFL_DIA_INTEIRO(filtro.FL_DIA_INTEIRO);
            /* 0.5 */ provider.SetWORKING_DAYS(filtro.WORKING_DAYS);
            /* 0.6 */ provider.SetCOD_DATA(filtro.COD_DATA);
            /* 0.7 */ provider.SetDIMENSION(filtro.DIMENSION);
            /* 0.8 */ provider.SetSORT_SEQUENCE(filtro.SORT_SEQUENCE);
            /* 0.9 */ provider.SetFL_TIPO_FAIXA(filtro.FL_TIPO_FAIXA);
            /* 0.10 */ provider.SetNU_GRUPOLOJA(filtro.NU_GRUPOLOJA);
            /* 0.11 */ provider.SetTIPO_ANALISE(filtro.TIPO_ANALISE);
            /* 0.12 */ provider.SetNU_FILTRO(filtro.NU_FILTRO);
            /* 0.13 */ provider.SetATRIB01(filtro.ATRIB01);
            /* 0.14 */ provider.SetFL_GERAL_GRUPOLOJA(filtro.FL_GERAL_GRUPOLOJA);
            /* 0.15 */ provider.SetDAQUI_X_DIAS(filtro.DAQUI_X_DIAS);
            /* 0.16 */ provider.SetSOMENTEHOJE(filtro.SOMENTEHOJE);
            /* 0.17 */ provider.SetCOD_USUARIO(filtro.COD_USUARIO);

            // Fetches the Atributo01 rows, passing the FastLoad setting and a session built from
            // this call's context.
            IEnumerable<VResumoVendas_Atributo01> result = provider.FetchVResumoVendas_Atributo01(this.FastLoad, new UserSessionData(currentContext));

            // AsQueryable over the fetched rows; further query composition stays in memory.
            returnQuery = result.AsQueryable();

            // calculos apenas do Beltaro: tempo de resposta do método, comunicação e serialização do dataset
            currentContext.SetDebugLogUsage(
                currentContext.LogUsage().AsString(Resources.get("TEMPO_RESPOSTA_METODO")
                                                            .Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Atributo01")))
                        .StrOut.setDescription(Resources.get("TEMPO_RESPOSTA_METODO").Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Atributo01")).savelog().write();

            string Tempo_Final = Beltaro.Tools.General.TimeFromSeconds();

            // The second entry's description joins the start string, the stored-procedure start
            // time and the current time. Example: STORE 09:00:01 and RETURN 09:00:04 show three
            // seconds between those two marks.
            currentContext.SetDebugLogUsage(
                currentContext.LogUsage().AsString(Resources.get("TEMPO_RESPOSTA_METODO")
                                                            .Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Atributo01")))
                                    .StrOut.setDescription("INICIO: " +
                                                           Tempo_Inicio + " STORE: " + provider.STARTSTOREPROCEXEC.Value.ToString("HH:mm:ss") +
                                                           " RETURN: " + System.DateTime.Now.ToString("HH:mm:ss")).savelog().write();
            // Both log writes finish before the rows are handed back.
            return returnQuery;
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo ProcessAllChanges
        public void VResumoVendas_Atributo01ProcessAllChanges()
        {
        }
        #endregion
        #region VResumoVendas_Vendedor
        public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_Vendedor()
        {
            return null;
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo FetchByParams
        public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_VendedorFetchByParams(VResumoVendasFiltro entity0)
        {
            // Forwards the client filter's key only; the Vendedor rows are driven by the stored
            // filter row.
            return GetVResumoVendas_VendedorSpecificFetchByParams(entity0.NO_INSTANCE);
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo que faz a execução de acordo com somente uma entidade e parametro
        public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_VendedorSpecificFetchByParams(string FILTROHASH)
        {
            // Timing starts before the lookup, so slow filter reads show up in the logged span.
            string Tempo_Inicio = Beltaro.Tools.General.TimeFromSeconds();

            IQueryable<VResumoVendas_Vendedor> returnQuery;
            IQueryable<VResumoVendasFiltro> paramQuery = this.Context.VResumoVendasFiltro;

            BeltaroWebContext currentContext = BeltaroContext.Create();
            string currentConnectionString = this.GetConnectionString();

            // Resolves the stored filter by key. The seventeen Set calls below need a non-null
            // row, so the filter must be saved before this query is requested.
            var filtro = paramQuery.Where(e => e.NO_INSTANCE == FILTROHASH).FirstOrDefault();

            // New provider on the configured connection. Its state is local to this call and is
            // discarded once the rows and logs are done.
            Beltaro.Operacional.Loja.BM.Cons01.ProviderConsResumoVendas provider = new Beltaro.Operacional.Loja.BM.Cons01.ProviderConsResumoVendas(currentConnectionString);
            /* 0.1 */ provider.SetMAIOR_PERIODO(filtro.MAIOR_PERIODO);
            /* 0.2 */ provider.SetDATA_INICIAL(filtro.DATA_INICIAL);
            /* 0.3 */ provider.SetDATA_FINAL(filtro.DATA_FINAL);
            /* 0.4 */ provider.SetFL_DIA_INTEIRO(filtro.FL_DIA_INTEIRO);
            /* 0.5 */ provider.SetWORKING_DAYS(filtro.WORKING_DAYS);
            /* 0.6 */ provider.SetCOD_DATA(filtro.COD_DATA);
            /* 0.7 */ provider.SetDIMENSION(filtro.DIMENSION);
            /* 0.8 */ provider.SetSORT_SEQUENCE(filtro.SORT_SEQUENCE);
            /* 0.9 */ provider.SetFL_TIPO_FAIXA(filtro.FL_TIPO_FAIXA);
            /* 0.10 */ provider.SetNU_GRUPOLOJA(filtro.NU_GRUPOLOJA);
            /* 0.11 */ provider.SetTIPO_ANALISE(filtro.TIPO_ANALISE);
            /* 0.12 */ provider.SetNU_FILTRO(filtro.NU_FILTRO);
            /* 0.13 */ provider.SetATRIB01(filtro.ATRIB01);
            /* 0.14 */ provider.SetFL_GERAL_GRUPOLOJA(filtro.FL_GERAL_GRUPOLOJA);
            /* 0.15 */ provider.SetDAQUI_X_DIAS(filtro.DAQUI_X_DIAS);
            /* 0.16 */ provider.SetSOMENTEHOJE(filtro.SOMENTEHOJE);
            /* 0.17 */ provider.SetCOD_USUARIO(filtro.COD_USUARIO);

            // Same seventeen filter values as every view; only the fetch target changes, here the
            // Vendedor rows.
            IEnumerable<VResumoVendas_Vendedor> result = provider.FetchVResumoVendas_Vendedor(this.FastLoad, new UserSessionData(currentContext));

            // Rows are wrapped in memory for the domain-service query signature.
            returnQuery = result.AsQueryable();

            // calculos apenas do Beltaro: tempo de resposta do método, comunicação e serialização do dataset
            currentContext.SetDebugLogUsage(
                currentContext.LogUsage().AsString(Resources.get("TEMPO_RESPOSTA_METODO")
                                                            .Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Vendedor")))
                        .StrOut.setDescription(Resources.get("TEMPO_RESPOSTA_METODO").Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Vendedor")).savelog().write();

            string Tempo_Final = Beltaro.Tools.General.TimeFromSeconds();

            // Timing entry for the Vendedor view. It reads STARTSTOREPROCEXEC.Value, so the
            // provider must have recorded that time during the fetch.
            currentContext.SetDebugLogUsage(
                currentContext.LogUsage().AsString(Resources.get("TEMPO_RESPOSTA_METODO")
                                                            .Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Vendedor")))
                                    .StrOut.setDescription("INICIO: " +
                                                           Tempo_Inicio + " STORE: " + provider.STARTSTOREPROCEXEC.Value.ToString("HH:mm:ss") +
                                                           " RETURN: " + System.DateTime.Now.ToString("HH:mm:ss")).savelog().write();
            // Returned after both log writes; an error in logging prevents the return.
            return returnQuery;
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo ProcessAllChanges
        public void VResumoVendas_VendedorProcessAllChanges()
        {
        }
        #endregion
        #region VResumoVendas_Sku
        public IQueryable<VResumoVendas_Sku> GetVResumoVendas_Sku()
        {
            return null;
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo FetchByParams
        public IQueryable<VResumoVendas_Sku> GetVResumoVendas_SkuFetchByParams(VResumoVendasFiltro entity0)
        {
            // Only NO_INSTANCE is taken from entity0; the stored filter with that key decides the
            // Sku result.
            return GetVResumoVendas_SkuSpecificFetchByParams(entity0.NO_INSTANCE);
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo que faz a execução de acordo com somente uma entidade e parametro
        public IQueryable<VResumoVendas_Sku> GetVResumoVendas_SkuSpecificFetchByParams(string FILTROHASH)
        {
            // Start mark for the span reported as INICIO in the final log entry.
            string Tempo_Inicio = Beltaro.Tools.General.TimeFromSeconds();

            IQueryable<VResumoVendas_Sku> returnQuery;
            IQueryable<VResumoVendasFiltro> paramQuery = this.Context.VResumoVendasFiltro;

            BeltaroWebContext currentContext = BeltaroContext.Create();
            string currentConnectionString = this.GetConnectionString();

            // The first stored match wins. A missing key yields null, which the Set calls below
            // cannot read.
            var filtro = paramQuery.Where(e => e.NO_INSTANCE == FILTROHASH).FirstOrDefault();

            // Provider setup is identical to the other views, so a change to the filter fields
            // must be made in every query method.
            Beltaro.Operacional.Loja.BM.Cons01.ProviderConsResumoVendas provider = new Beltaro.Operacional.Loja.BM.Cons01.ProviderConsResumoVendas(currentConnectionString);
            /* 0.1 */ provider.SetMAIOR_PERIODO(filtro.MAIOR_PERIODO);
            /* 0.2 */ provider.SetDATA_INICIAL(filtro.DATA_INICIAL);
            /* 0.3 */ provider.SetDATA_FINAL(filtro.DATA_FINAL);
            /* 0.4 */ provider.SetFL_DIA_INTEIRO(filtro.FL_DIA_INTEIRO);
            /* 0.5 */ provider.SetWORKING_DAYS(filtro.WORKING_DAYS);
            /* 0.6 */ provider.SetCOD_DATA(filtro.COD_DATA);
            /* 0.7 */ provider.SetDIMENSION(filtro.DIMENSION);
            /* 0.8 */ provider.SetSORT_SEQUENCE(filtro.SORT_SEQUENCE);
            /* 0.9 */ provider.SetFL_TIPO_FAIXA(filtro.FL_TIPO_FAIXA);
            /* 0.10 */ provider.SetNU_GRUPOLOJA(filtro.NU_GRUPOLOJA);
            /* 0.11 */ provider.SetTIPO_ANALISE(filtro.TIPO_ANALISE);
            /* 0.12 */ provider.SetNU_FILTRO(filtro.NU_FILTRO);
            /* 0.13 */ provider.SetATRIB01(filtro.ATRIB01);
            /* 0.14 */ provider.SetFL_GERAL_GRUPOLOJA(filtro.FL_GERAL_GRUPOLOJA);
            /* 0.15 */ provider.SetDAQUI_X_DIAS(filtro.DAQUI_X_DIAS);
            /* 0.16 */ provider.SetSOMENTEHOJE(filtro.SOMENTEHOJE);
            /* 0.17 */ provider.SetCOD_USUARIO(filtro.COD_USUARIO);

            // Fetches the Sku rows with the current FastLoad flag and the session from this call's
            // context.
            IEnumerable<VResumoVendas_Sku> result = provider.FetchVResumoVendas_Sku(this.FastLoad, new UserSessionData(currentContext));

            // Wrapped for querying; operators added later run over the fetched rows in memory.
            returnQuery = result.AsQueryable();

            // calculos apenas do Beltaro: tempo de resposta do método, comunicação e serialização do dataset
            currentContext.SetDebugLogUsage(
                currentContext.LogUsage().AsString(Resources.get("TEMPO_RESPOSTA_METODO")
                                                            .Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Sku")))
                        .StrOut.setDescription(Resources.get("TEMPO_RESPOSTA_METODO").Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Sku")).savelog().write();

            string Tempo_Final = Beltaro.Tools.General.TimeFromSeconds();

            // Writes the Sku timing line with the store start and the current clock time, both
            // formatted as HH:mm:ss.
            currentContext.SetDebugLogUsage(
                currentContext.LogUsage().AsString(Resources.get("TEMPO_RESPOSTA_METODO")
                                                            .Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Sku")))
                                    .StrOut.setDescription("INICIO: " +
                                                           Tempo_Inicio + " STORE: " + provider.STARTSTOREPROCEXEC.Value.ToString("HH:mm:ss") +
                                                           " RETURN: " + System.DateTime.Now.ToString("HH:mm:ss")).savelog().write();
            // The rows reach the caller only after both log entries are written.
            return returnQuery;
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo ProcessAllChanges
        public void VResumoVendas_SkuProcessAllChanges()
        {
        }
        #endregion
        #region VResumoVendas_Operador
        public IQueryable<VResumoVendas_Operador> GetVResumoVendas_Operador()
        {
            return null;
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo FetchByParams
        public IQueryable<VResumoVendas_Operador> GetVResumoVendas_OperadorFetchByParams(VResumoVendasFiltro entity0)
        {
            // Passes on the key only, so the Operador rows come from the stored filter's values.
            return GetVResumoVendas_OperadorSpecificFetchByParams(entity0.NO_INSTANCE);
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo que faz a execução de acordo com somente uma entidade e parametro
        public IQueryable<VResumoVendas_Operador> GetVResumoVendas_OperadorSpecificFetchByParams(string FILTROHASH)
        {
            // Timing starts here, before the filter row is resolved.
            string Tempo_Inicio = Beltaro.Tools.General.TimeFromSeconds();

            IQueryable<VResumoVendas_Operador> returnQuery;
            IQueryable<VResumoVendasFiltro> paramQuery = this.Context.VResumoVendasFiltro;

            BeltaroWebContext currentContext = BeltaroContext.Create();
            string currentConnectionString = this.GetConnectionString();

            // Loads the stored filter for this key. The seventeen reads below need it to exist,
            // and if several rows share the key only the first is used.
            var filtro = paramQuery.Where(e => e.NO_INSTANCE == FILTROHASH).FirstOrDefault();

            // A new provider holds this request's filter values until FetchVResumoVendas_Operador
            // reads them.
            Beltaro.Operacional.Loja.BM.Cons01.ProviderConsResumoVendas provider = new Beltaro.Operacional.Loja.BM.Cons01.ProviderConsResumoVendas(currentConnectionString);
            /* 0.1 */ provider.SetMAIOR_PERIODO(filtro.MAIOR_PERIODO);
            /* 0.2 */ provider.SetDATA_INICIAL(filtro.DATA_INICIAL);
            /* 0.3 */ provider.SetDATA_FINAL(filtro.DATA_FINAL);
            /* 0.4 */ provider.SetFL_DIA_INTEIRO(filtro.FL_DIA_INTEIRO);
            /* 0.5 */ provider.SetWORKING_DAYS(filtro.WORKING_DAYS);
            /* 0.6 */ provider.SetCOD_DATA(filtro.COD_DATA);
            /* 0.7 */ provider.SetDIMENSION(filtro.DIMENSION);
            /* 0.8 */ provider.SetSORT_SEQUENCE(filtro.SORT_SEQUENCE);
            /* 0.9 */ provider.SetFL_TIPO_FAIXA(filtro.FL_TIPO_FAIXA);
            /* 0.10 */ provider.SetNU_GRUPOLOJA(filtro.NU_GRUPOLOJA);
            /* 0.11 */ provider.SetTIPO_ANALISE(filtro.TIPO_ANALISE);
            /* 0.12 */ provider.SetNU_FILTRO(filtro.NU_FILTRO);
            /* 0.13 */ provider.SetATRIB01(filtro.ATRIB01);
            /* 0.14 */ provider.SetFL_GERAL_GRUPOLOJA(filtro.FL_GERAL_GRUPOLOJA);
            /* 0.15 */ provider.SetDAQUI_X_DIAS(filtro.DAQUI_X_DIAS);
            /* 0.16 */ provider.SetSOMENTEHOJE(filtro.SOMENTEHOJE);
            /* 0.17 */ provider.SetCOD_USUARIO(filtro.COD_USUARIO);

            // Fetches the Operador rows; FastLoad and the session data are passed just as in the
            // other views.
            IEnumerable<VResumoVendas_Operador> result = provider.FetchVResumoVendas_Operador(this.FastLoad, new UserSessionData(currentContext));

            // In-memory wrap of the fetched rows as a queryable.
            returnQuery = result.AsQueryable();

            // calculos apenas do Beltaro: tempo de resposta do método, comunicação e serialização do dataset
            currentContext.SetDebugLogUsage(
                currentContext.LogUsage().AsString(Resources.get("TEMPO_RESPOSTA_METODO")
                                                            .Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Operador")))
                        .StrOut.setDescription(Resources.get("TEMPO_RESPOSTA_METODO").Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Operador")).savelog().write();

            string Tempo_Final = Beltaro.Tools.General.TimeFromSeconds();

            // Timing entry for the Operador view; STORE comes from the provider's recorded start
            // and RETURN from the clock at write time.
            currentContext.SetDebugLogUsage(
                currentContext.LogUsage().AsString(Resources.get("TEMPO_RESPOSTA_METODO")
                                                            .Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Operador")))
                                    .StrOut.setDescription("INICIO: " +
                                                           Tempo_Inicio + " STORE: " + provider.STARTSTOREPROCEXEC.Value.ToString("HH:mm:ss") +
                                                           " RETURN: " + System.DateTime.Now.ToString("HH:mm:ss")).savelog().write();
            // Returned after logging; a failure in a log write ends the call without a result.
            return returnQuery;
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo ProcessAllChanges
        public void VResumoVendas_OperadorProcessAllChanges()
        {
        }
        #endregion
        #region VResumoVendas_Venda
        public IQueryable<VResumoVendas_Venda> GetVResumoVendas_Venda()
        {
            return null;
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo FetchByParams
        public IQueryable<VResumoVendas_Venda> GetVResumoVendas_VendaFetchByParams(VResumoVendasFiltro entity0)
        {
            // Forwards only the key. The Venda rows follow the stored filter, including its
            // DATA_INICIAL and DATA_FINAL values.
            return GetVResumoVendas_VendaSpecificFetchByParams(entity0.NO_INSTANCE);
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo que faz a execução de acordo com somente uma entidade e parametro
        public IQueryable<VResumoVendas_Venda> GetVResumoVendas_VendaSpecificFetchByParams(string FILTROHASH)
        {
            // Start mark taken before the context and the connection are set up.
            string Tempo_Inicio = Beltaro.Tools.General.TimeFromSeconds();

            IQueryable<VResumoVendas_Venda> returnQuery;
            IQueryable<VResumoVendasFiltro> paramQuery = this.Context.VResumoVendasFiltro;

            BeltaroWebContext currentContext = BeltaroContext.Create();
            string currentConnectionString = this.GetConnectionString();

            // The first stored filter with this NO_INSTANCE supplies the values. If none exists
            // the result is null, so the filter must be saved first.
            var filtro = paramQuery.Where(e => e.NO_INSTANCE == FILTROHASH).FirstOrDefault();

            // All seventeen setters run before the fetch, copying fields from the stored filter in
            // a fixed order.
            Beltaro.Operacional.Loja.BM.Cons01.ProviderConsResumoVendas provider = new Beltaro.Operacional.Loja.BM.Cons01.ProviderConsResumoVendas(currentConnectionString);
            /* 0.1 */ provider.SetMAIOR_PERIODO(filtro.MAIOR_PERIODO);
            /* 0.2 */ provider.SetDATA_INICIAL(filtro.DATA_INICIAL);
            /* 0.3 */ provider.SetDATA_FINAL(filtro.DATA_FINAL);
            /* 0.4 */ provider.SetFL_DIA_INTEIRO(filtro.FL_DIA_INTEIRO);
            /* 0.5 */ provider.SetWORKING_DAYS(filtro.WORKING_DAYS);
            /* 0.6 */ provider.SetCOD_DATA(filtro.COD_DATA);
            /* 0.7 */ provider.SetDIMENSION(filtro.DIMENSION);
            /* 0.8 */ provider.SetSORT_SEQUENCE(filtro.SORT_SEQUENCE);
            /* 0.9 */ provider.SetFL_TIPO_FAIXA(filtro.FL_TIPO_FAIXA);
            /* 0.10 */ provider.SetNU_GRUPOLOJA(filtro.NU_GRUPOLOJA);
            /* 0.11 */ provider.SetTIPO_ANALISE(filtro.TIPO_ANALISE);
            /* 0.12 */ provider.SetNU_FILTRO(filtro.NU_FILTRO);
            /* 0.13 */ provider.SetATRIB01(filtro.ATRIB01);
            /* 0.14 */ provider.SetFL_GERAL_GRUPOLOJA(filtro.FL_GERAL_GRUPOLOJA);
            /* 0.15 */ provider.SetDAQUI_X_DIAS(filtro.DAQUI_X_DIAS);
            /* 0.16 */ provider.SetSOMENTEHOJE(filtro.SOMENTEHOJE);
            /* 0.17 */ provider.SetCOD_USUARIO(filtro.COD_USUARIO);

            // Fetches the Venda rows with the same inputs as every other view.
            IEnumerable<VResumoVendas_Venda> result = provider.FetchVResumoVendas_Venda(this.FastLoad, new UserSessionData(currentContext));

            // The rows are wrapped so client query operators run over them in memory.
            returnQuery = result.AsQueryable();

            // calculos apenas do Beltaro: tempo de resposta do método, comunicação e serialização do dataset
            currentContext.SetDebugLogUsage(
                currentContext.LogUsage().AsString(Resources.get("TEMPO_RESPOSTA_METODO")
                                                            .Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Venda")))
                        .StrOut.setDescription(Resources.get("TEMPO_RESPOSTA_METODO").Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Venda")).savelog().write();

            string Tempo_Final = Beltaro.Tools.General.TimeFromSeconds();

            // Logs the Venda timing line. The HH:mm:ss format drops the date, so a call that
            // crosses midnight shows a RETURN earlier than its STORE time.
            currentContext.SetDebugLogUsage(
                currentContext.LogUsage().AsString(Resources.get("TEMPO_RESPOSTA_METODO")
                                                            .Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Venda")))
                                    .StrOut.setDescription("INICIO: " +
                                                           Tempo_Inicio + " STORE: " + provider.STARTSTOREPROCEXEC.Value.ToString("HH:mm:ss") +
                                                           " RETURN: " + System.DateTime.Now.ToString("HH:mm:ss")).savelog().write();
            // The rows are returned after both entries are logged.
            return returnQuery;
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo ProcessAllChanges
        public void VResumoVendas_VendaProcessAllChanges()
        {
        }
        #endregion
        #region VResumoVendas_Cancelamento
        public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_Cancelamento()
        {
            return null;
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo FetchByParams
        public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_CancelamentoFetchByParams(VResumoVendasFiltro entity0)
        {
            // Only the key crosses over. Cancelamento rows come from the stored filter's values,
            // not from the client object's fields.
            return GetVResumoVendas_CancelamentoSpecificFetchByParams(entity0.NO_INSTANCE);
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo que faz a execução de acordo com somente uma entidade e parametro
        public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_CancelamentoSpecificFetchByParams(string FILTROHASH)
        {
            // The timing span starts here and ends at the RETURN time written in the last log
            // entry.
            string Tempo_Inicio = Beltaro.Tools.General.TimeFromSeconds();

            IQueryable<VResumoVendas_Cancelamento> returnQuery;
            IQueryable<VResumoVendasFiltro> paramQuery = this.Context.VResumoVendasFiltro;

            BeltaroWebContext currentContext = BeltaroContext.Create();
            string currentConnectionString = this.GetConnectionString();

            // Requires a stored filter with this key; a null row would stop the setup below at its
            // first Set call.
            var filtro = paramQuery.Where(e => e.NO_INSTANCE == FILTROHASH).FirstOrDefault();

            // Provider on the DbScheme connection, loaded with all seventeen filter values before
            // the fetch.
            Beltaro.Operacional.Loja.BM.Cons01.ProviderConsResumoVendas provider = new Beltaro.Operacional.Loja.BM.Cons01.ProviderConsResumoVendas(currentConnectionString);
            /* 0.1 */ provider.SetMAIOR_PERIODO(filtro.MAIOR_PERIODO);
            /* 0.2 */ provider.SetDATA_INICIAL(filtro.DATA_INICIAL);
            /* 0.3 */ provider.SetDATA_FINAL(filtro.DATA_FINAL);
            /* 0.4 */ provider.SetFL_DIA_INTEIRO(filtro.FL_DIA_INTEIRO);
            /* 0.5 */ provider.SetWORKING_DAYS(filtro.WORKING_DAYS);
            /* 0.6 */ provider.SetCOD_DATA(filtro.COD_DATA);
            /* 0.7 */ provider.SetDIMENSION(filtro.DIMENSION);
            /* 0.8 */ provider.SetSORT_SEQUENCE(filtro.SORT_SEQUENCE);
            /* 0.9 */ provider.SetFL_TIPO_FAIXA(filtro.FL_TIPO_FAIXA);
            /* 0.10 */ provider.SetNU_GRUPOLOJA(filtro.NU_GRUPOLOJA);
            /* 0.11 */ provider.SetTIPO_ANALISE(filtro.TIPO_ANALISE);
            /* 0.12 */ provider.SetNU_FILTRO(filtro.NU_FILTRO);
            /* 0.13 */ provider.SetATRIB01(filtro.ATRIB01);
            /* 0.14 */ provider.SetFL_GERAL_GRUPOLOJA(filtro.FL_GERAL_GRUPOLOJA);
            /* 0.15 */ provider.SetDAQUI_X_DIAS(filtro.DAQUI_X_DIAS);
            /* 0.16 */ provider.SetSOMENTEHOJE(filtro.SOMENTEHOJE);
            /* 0.17 */ provider.SetCOD_USUARIO(filtro.COD_USUARIO);

            // Fetches the Cancelamento rows with FastLoad and this call's session data.
            IEnumerable<VResumoVendas_Cancelamento> result = provider.FetchVResumoVendas_Cancelamento(this.FastLoad, new UserSessionData(currentContext));

            // Rows are wrapped in memory as a queryable.
            returnQuery = result.AsQueryable();

            // calculos apenas do Beltaro: tempo de resposta do método, comunicação e serialização do dataset
            currentContext.SetDebugLogUsage(
                currentContext.LogUsage().AsString(Resources.get("TEMPO_RESPOSTA_METODO")
                                                            .Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Cancelamento")))
                        .StrOut.setDescription(Resources.get("TEMPO_RESPOSTA_METODO").Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Cancelamento")).savelog().write();

            string Tempo_Final = Beltaro.Tools.General.TimeFromSeconds();

            // Timing line for the Cancelamento view. It needs STARTSTOREPROCEXEC to hold a value
            // after the fetch.
            currentContext.SetDebugLogUsage(
                currentContext.LogUsage().AsString(Resources.get("TEMPO_RESPOSTA_METODO")
                                                            .Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Cancelamento")))
                                    .StrOut.setDescription("INICIO: " +
                                                           Tempo_Inicio + " STORE: " + provider.STARTSTOREPROCEXEC.Value.ToString("HH:mm:ss") +
                                                           " RETURN: " + System.DateTime.Now.ToString("HH:mm:ss")).savelog().write();
            // The rows are handed back only after both log writes complete.
            return returnQuery;
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo ProcessAllChanges
        public void VResumoVendas_CancelamentoProcessAllChanges()
        {
        }
        #endregion
        #region VResumoVendas_Devolucao
        public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_Devolucao()
        {
            return null;
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo FetchByParams
        public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_DevolucaoFetchByParams(VResumoVendasFiltro entity0)
        {
            // Passes on only NO_INSTANCE; the Devolucao rows follow the stored filter row with
            // that key.
            return GetVResumoVendas_DevolucaoSpecificFetchByParams(entity0.NO_INSTANCE);
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo que faz a execução de acordo com somente uma entidade e parametro
        public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_DevolucaoSpecificFetchByParams(string FILTROHASH)
        {
            // Start mark for the INICIO part of the final log entry.
            string Tempo_Inicio = Beltaro.Tools.General.TimeFromSeconds();

            IQueryable<VResumoVendas_Devolucao> returnQuery;
            IQueryable<VResumoVendasFiltro> paramQuery = this.Context.VResumoVendasFiltro;

            BeltaroWebContext currentContext = BeltaroContext.Create();
            string currentConnectionString = this.GetConnectionString();

            // Picks the first stored filter with this key. The setters below need the row to
            // exist.
            var filtro = paramQuery.Where(e => e.NO_INSTANCE == FILTROHASH).FirstOrDefault();

            // A new provider for this request, filled from the stored filter in the same order as
            // every other view.
            Beltaro.Operacional.Loja.BM.Cons01.ProviderConsResumoVendas provider = new Beltaro.Operacional.Loja.BM.Cons01.ProviderConsResumoVendas(currentConnectionString);
            /* 0.1 */ provider.SetMAIOR_PERIODO(filtro.MAIOR_PERIODO);
            /* 0.2 */ provider.SetDATA_INICIAL(filtro.DATA_INICIAL);
            /* 0.3 */ provider.SetDATA_FINAL(filtro.DATA_FINAL);
            /* 0.4 */ provider.SetFL_DIA_INTEIRO(filtro.FL_DIA_INTEIRO);
            /* 0.5 */ provider.SetWORKING_DAYS(filtro.WORKING_DAYS);
            /* 0.6 */ provider.SetCOD_DATA(filtro.COD_DATA);
            /* 0.7 */ provider.SetDIMENSION(filtro.DIMENSION);
            /* 0.8 */ provider.SetSORT_SEQUENCE(filtro.SORT_SEQUENCE);
            /* 0.9 */ provider.SetFL_TIPO_FAIXA(filtro.FL_TIPO_FAIXA);
            /* 0.10 */ provider.SetNU_GRUPOLOJA(filtro.NU_GRUPOLOJA);
            /* 0.11 */ provider.SetTIPO_ANALISE(filtro.TIPO_ANALISE);
            /* 0.12 */ provider.SetNU_FILTRO(filtro.NU_FILTRO);
            /* 0.13 */ provider.SetATRIB01(filtro.ATRIB01);
            /* 0.14 */ provider.SetFL_GERAL_GRUPOLOJA(filtro.FL_GERAL_GRUPOLOJA);
            /* 0.15 */ provider.SetDAQUI_X_DIAS(filtro.DAQUI_X_DIAS);
            /* 0.16 */ provider.SetSOMENTEHOJE(filtro.SOMENTEHOJE);
            /* 0.17 */ provider.SetCOD_USUARIO(filtro.COD_USUARIO);

            // Fetches the Devolucao rows using the same filter values and FastLoad setting.
            IEnumerable<VResumoVendas_Devolucao> result = provider.FetchVResumoVendas_Devolucao(this.FastLoad, new UserSessionData(currentContext));

            // In-memory queryable over the fetched rows.
            returnQuery = result.AsQueryable();

            // calculos apenas do Beltaro: tempo de resposta do método, comunicação e serialização do dataset
            currentContext.SetDebugLogUsage(
                currentContext.LogUsage().AsString(Resources.get("TEMPO_RESPOSTA_METODO")
                                                            .Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Devolucao")))
                        .StrOut.setDescription(Resources.get("TEMPO_RESPOSTA_METODO").Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Devolucao")).savelog().write();

            string Tempo_Final = Beltaro.Tools.General.TimeFromSeconds();

            // Writes the Devolucao timing entry with the start string, the store start time and
            // the current time.
            currentContext.SetDebugLogUsage(
                currentContext.LogUsage().AsString(Resources.get("TEMPO_RESPOSTA_METODO")
                                                            .Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_Devolucao")))
                                    .StrOut.setDescription("INICIO: " +
                                                           Tempo_Inicio + " STORE: " + provider.STARTSTOREPROCEXEC.Value.ToString("HH:mm:ss") +
                                                           " RETURN: " + System.DateTime.Now.ToString("HH:mm:ss")).savelog().write();
            // Returned after both log entries are written.
            return returnQuery;
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo ProcessAllChanges
        public void VResumoVendas_DevolucaoProcessAllChanges()
        {
        }
        #endregion
        #region VResumoVendas_OperacaoVenda
        public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVenda()
        {
            return null;
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo FetchByParams
        public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVendaFetchByParams(VResumoVendasFiltro entity0)
        {
            // Forwards the key only; the OperacaoVenda rows are built from the stored filter, not
            // from entity0's other fields.
            return GetVResumoVendas_OperacaoVendaSpecificFetchByParams(entity0.NO_INSTANCE);
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo que faz a execução de acordo com somente uma entidade e parametro
        public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVendaSpecificFetchByParams(string FILTROHASH)
        {
            // Timing begins before the lookup, the provider setup and the fetch.
            string Tempo_Inicio = Beltaro.Tools.General.TimeFromSeconds();

            IQueryable<VResumoVendas_OperacaoVenda> returnQuery;
            IQueryable<VResumoVendasFiltro> paramQuery = this.Context.VResumoVendasFiltro;

            BeltaroWebContext currentContext = BeltaroContext.Create();
            string currentConnectionString = this.GetConnectionString();

            // The first stored row with this NO_INSTANCE drives the query. A null row means the
            // Set calls below cannot run.
            var filtro = paramQuery.Where(e => e.NO_INSTANCE == FILTROHASH).FirstOrDefault();

            // All seventeen setters run on a new provider before FetchVResumoVendas_OperacaoVenda
            // reads the values.
            Beltaro.Operacional.Loja.BM.Cons01.ProviderConsResumoVendas provider = new Beltaro.Operacional.Loja.BM.Cons01.ProviderConsResumoVendas(currentConnectionString);
            /* 0.1 */ provider.SetMAIOR_PERIODO(filtro.MAIOR_PERIODO);
            /* 0.2 */ provider.SetDATA_INICIAL(filtro.DATA_INICIAL);
            /* 0.3 */ provider.SetDATA_FINAL(filtro.DATA_FINAL);
            /* 0.4 */ provider.SetFL_DIA_INTEIRO(filtro.FL_DIA_INTEIRO);
            /* 0.5 */ provider.SetWORKING_DAYS(filtro.WORKING_DAYS);
            /* 0.6 */ provider.SetCOD_DATA(filtro.COD_DATA);
            /* 0.7 */ provider.SetDIMENSION(filtro.DIMENSION);
            /* 0.8 */ provider.SetSORT_SEQUENCE(filtro.SORT_SEQUENCE);
            /* 0.9 */ provider.SetFL_TIPO_FAIXA(filtro.FL_TIPO_FAIXA);
            /* 0.10 */ provider.SetNU_GRUPOLOJA(filtro.NU_GRUPOLOJA);
            /* 0.11 */ provider.SetTIPO_ANALISE(filtro.TIPO_ANALISE);
            /* 0.12 */ provider.SetNU_FILTRO(filtro.NU_FILTRO);
            /* 0.13 */ provider.SetATRIB01(filtro.ATRIB01);
            /* 0.14 */ provider.SetFL_GERAL_GRUPOLOJA(filtro.FL_GERAL_GRUPOLOJA);
            /* 0.15 */ provider.SetDAQUI_X_DIAS(filtro.DAQUI_X_DIAS);
            /* 0.16 */ provider.SetSOMENTEHOJE(filtro.SOMENTEHOJE);
            /* 0.17 */ provider.SetCOD_USUARIO(filtro.COD_USUARIO);

            // Fetches the OperacaoVenda rows with FastLoad and this call's session.
            IEnumerable<VResumoVendas_OperacaoVenda> result = provider.FetchVResumoVendas_OperacaoVenda(this.FastLoad, new UserSessionData(currentContext));

            // The rows are wrapped for the query signature; later operators run in memory.
            returnQuery = result.AsQueryable();

            // calculos apenas do Beltaro: tempo de resposta do método, comunicação e serialização do dataset
            currentContext.SetDebugLogUsage(
                currentContext.LogUsage().AsString(Resources.get("TEMPO_RESPOSTA_METODO")
                                                            .Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_OperacaoVenda")))
                        .StrOut.setDescription(Resources.get("TEMPO_RESPOSTA_METODO").Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_OperacaoVenda")).savelog().write();

            string Tempo_Final = Beltaro.Tools.General.TimeFromSeconds();

            // Logs the OperacaoVenda timing line. STORE reads STARTSTOREPROCEXEC.Value from this
            // request's provider.
            currentContext.SetDebugLogUsage(
                currentContext.LogUsage().AsString(Resources.get("TEMPO_RESPOSTA_METODO")
                                                            .Replace("_CLASSNAME_", GetClass(System.DateTime.Now, currentContext))
                                                            .Replace("_METHODNAME_", Beltaro.Tools.General.GetCurrentMethod())
                                                            .Replace("_ENTIDADE_", "VResumoVendas_OperacaoVenda")))
                                    .StrOut.setDescription("INICIO: " +
                                                           Tempo_Inicio + " STORE: " + provider.STARTSTOREPROCEXEC.Value.ToString("HH:mm:ss") +
                                                           " RETURN: " + System.DateTime.Now.ToString("HH:mm:ss")).savelog().write();
            // The rows are returned to the caller after both log writes succeed.
            return returnQuery;
        }

        // 12/03/2017 - Regra de Auditoria, criação do metodo ProcessAllChanges
        public void VResumoVendas_OperacaoVendaProcessAllChanges()
        {
        }
        #endregion
        #endregion
    }
}
