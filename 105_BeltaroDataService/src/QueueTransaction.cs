// Beltaro framework (Beltaro.DataService), missing from the first commit: the queued transaction that lets a screen
// send the saves of several components one by one (Save...InCache) and run them together (SubmitAllChanges).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Caching;
using System.Transactions;
using System.Web.Http.Controllers;
using Newtonsoft.Json;

namespace Beltaro.DataService
{
    /// <summary>What a Save...InCache action receives: the transaction, the component and its entities.</summary>
    public class SaveInformation<T>
    {
        public Guid TransactionID { get; set; }

        /// <summary>Name of the screen component (UI view) the entities come from.</summary>
        public string ComponentName { get; set; }

        public List<T> Entities { get; set; }

        /// <summary>Optional view map (see <see cref="ViewMapHelper"/>) linking the entities to a parent component saved before.</summary>
        public string ViewMapInfo { get; set; }

        public void Validate()
        {
            Validate<T>();
        }

        public void Validate<TEntity>()
        {
            if (typeof(TEntity) != typeof(T))
                throw new ArgumentException(string.Format("SaveInformation of '{0}' checked as '{1}'.", typeof(T).Name, typeof(TEntity).Name));
            if (TransactionID == Guid.Empty)
                throw new ArgumentException("SaveInformation.TransactionID is empty.");
            if (string.IsNullOrEmpty(ComponentName))
                throw new ArgumentException("SaveInformation.ComponentName is empty.");
            if (Entities == null)
                throw new ArgumentException("SaveInformation.Entities is null.");
        }
    }

    /// <summary>The outcome of one queued save: the component and the objects its save method returned.</summary>
    public class ChangeTracker
    {
        public string ComponentName { get; set; }

        public List<object> ListReturnedObjects { get; set; }
    }

    /// <summary>
    /// The saves queued under one transaction id, kept in memory for 30 minutes after the last change. Submitting runs
    /// each save, in the order queued, through the controller method <c>{method}__ForMEF(json, viewMapInfo, changes)</c>,
    /// all in one <see cref="TransactionScope"/>.
    /// </summary>
    public class QueueTransaction
    {
        static readonly TimeSpan Expiration = TimeSpan.FromMinutes(30);
        static readonly object Sync = new object();

        readonly List<QueuedSave> _saves = new List<QueuedSave>();

        QueueTransaction(Guid transactionId)
        {
            TransactionID = transactionId;
        }

        public Guid TransactionID { get; private set; }

        static string CacheKey(Guid transactionId)
        {
            return "Beltaro.DataService.QueueTransaction." + transactionId.ToString("N");
        }

        /// <summary>The queued transaction of the id, or null when there is none (or it expired).</summary>
        public static QueueTransaction GetTransaction(Guid transactionId)
        {
            return MemoryCache.Default.Get(CacheKey(transactionId)) as QueueTransaction;
        }

        /// <summary>Queues the save of <paramref name="saveInfo"/>; <paramref name="methodName"/> is the controller's save action.</summary>
        public static void SaveTransaction<T>(SaveInformation<T> saveInfo, string assemblyFullName, HttpControllerContext controllerContext, string methodName)
        {
            var controllerType = controllerContext.ControllerDescriptor.ControllerType;
            if (controllerType.Assembly.FullName != assemblyFullName)
                controllerType = AppDomain.CurrentDomain.GetAssemblies().First(a => a.FullName == assemblyFullName).GetType(controllerType.FullName, true);
            lock (Sync)
            {
                var transaction = GetTransaction(saveInfo.TransactionID) ?? new QueueTransaction(saveInfo.TransactionID);
                transaction._saves.Add(new QueuedSave
                {
                    ComponentName = saveInfo.ComponentName,
                    ControllerType = controllerType,
                    MethodName = methodName,
                    Json = JsonConvert.SerializeObject(saveInfo.Entities),
                    ViewMapInfo = saveInfo.ViewMapInfo
                });
                MemoryCache.Default.Set(CacheKey(saveInfo.TransactionID), transaction, new CacheItemPolicy { SlidingExpiration = Expiration });
            }
        }

        /// <summary>Runs the queued saves in one transaction and removes the queue; returns one tracker per save.</summary>
        public ChangeTracker[] SubmitTansaction()
        {
            var changes = new List<ChangeTracker>();
            using (var scope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromMinutes(10)))
            {
                foreach (var save in _saves)
                {
                    var method = save.ControllerType.GetMethod(save.MethodName + "__ForMEF");
                    if (method == null)
                        throw new MissingMethodException(save.ControllerType.FullName, save.MethodName + "__ForMEF");
                    var controller = Activator.CreateInstance(save.ControllerType);
                    try
                    {
                        var returned = (System.Collections.IEnumerable)method.Invoke(controller, new object[] { save.Json, save.ViewMapInfo, changes });
                        changes.Add(new ChangeTracker
                        {
                            ComponentName = save.ComponentName,
                            ListReturnedObjects = returned == null ? new List<object>() : returned.Cast<object>().ToList()
                        });
                    }
                    catch (System.Reflection.TargetInvocationException ex) when (ex.InnerException != null)
                    {
                        System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                    }
                    finally
                    {
                        (controller as IDisposable)?.Dispose();
                    }
                }
                scope.Complete();
            }
            DeleteCache();
            return changes.ToArray();
        }

        public void DeleteCache()
        {
            MemoryCache.Default.Remove(CacheKey(TransactionID));
        }

        sealed class QueuedSave
        {
            public string ComponentName;
            public Type ControllerType;
            public string MethodName;
            public string Json;
            public string ViewMapInfo;
        }
    }
}
