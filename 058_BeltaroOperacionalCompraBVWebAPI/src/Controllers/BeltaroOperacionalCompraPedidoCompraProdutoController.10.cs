/*
 * Web API actions that persist lists of GalralioPedido, either at once or through a queued
 * transaction. SaveGalralioPedido flattens each changed parent and its child entities into a
 * single change set, saves it through the repository context, and then trims the list it returns.
 * SaveGalralioPedidoInCache stores a save request under a transaction. SubmitAllChanges replays
 * the stored requests, and each replay reaches SaveGalralioPedido__ForMEF, while CancelAllChanges
 * discards them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using System.ServiceModel.DomainServices.Server;

using Beltaro.DataService;
using Newtonsoft.Json;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Compra.BV.PedidoCompraProduto;
using Beltaro.Business.Common;

using Beltaro.Operacional.BM;
using System.Web.Http.Results;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
	#region BeltaroOperacionalCompraPedidoCompraProdutoController
    public partial class BeltaroOperacionalCompraPedidoCompraProdutoController : ApiController
    {
		[BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
		[RouteAttribute("SaveGalralioPedido")]
		[HttpPost]
		public List<GalralioPedido> SaveGalralioPedido(List<GalralioPedido> dataList)
		{
			if (dataList != null && dataList.Count > 0)
			{
				var entityChangedList = new List<ChangeSetEntry>();

				// The filter is materialized with ToArray, and only parents marked I, U or D are
				// flattened. A deleted parent has its details reset before GetFlatEntities, so its
				// children are not gathered. Other parents are reset only after their children
				// have been added.
				foreach (var data in dataList.Where(e => e.ChangeState.InList("I", "U", "D")).ToArray())
				{
					// transferir todas as mudanças para a lista flat.
                    if (data.ChangeState == "D")
                        data.ResetDetails();
                    foreach (var entity in data.GetFlatEntities())
                    {
                        // Each flat entity carries its own ChangeState. Entities with a value
                        // other than I, U or D are left out of the change set.
                        var modifyState = entity.GetPropertyValue("ChangeState") as string;

                        if (modifyState.InList("I", "U", "D"))
                        {
                            var operation = modifyState == "I" ? DomainOperation.Insert
                                        : modifyState == "D" ? DomainOperation.Delete
                                                             : DomainOperation.Update;

                            // Ids follow the running count, so they run 0, 1, 2 in the order
                            // added. For example, an updated parent with two inserted children
                            // gives ids 0, 1 and 2. HasMemberChanges is set only for updates.
                            entityChangedList.Add(new ChangeSetEntry(entityChangedList.Count, entity, null, operation) { HasMemberChanges = operation == DomainOperation.Update });
                        }
                    }

                    // llimpar registros de Child Entities.
                    if (data.ChangeState != "D")
                        data.ResetDetails();
				}

                this.repository.Context.SaveEntities(entityChangedList, false);
			}

            // destruir a instancia atual de DomainService, para evitar erros de DbContext já inicializado.
            this.repository.Context.Dispose();

			// retorna as entidades não excluídas; as que não tiveram alterações retornam sem os detalhes de filhos.
            var returnList = dataList.Where(e => e.ChangeState.InList("I", "U", "N")).ToList();

            // The loop walks a snapshot of the returned list. Parents marked N are returned
            // without their details, while inserted and updated ones have their change state
            // reset.
            foreach (var data in returnList.ToArray())
            {
                if (data.ChangeState == "N")
                     data.ResetDetails();
                else data.ResetChangeState();
            }
			return returnList;
		}

		[BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
		[RouteAttribute("SaveGalralioPedidoInCache")]
		[HttpPost]
		public void SaveGalralioPedidoInCache(SaveInformation<GalralioPedido> saveInfo)
		{
            // Validation runs before anything is queued, so a save request that fails validation
            // is never stored.
            saveInfo.Validate();

			// The target method is passed by name as a string. Renaming SaveGalralioPedido breaks the
			// queued replay without any compile error.
			QueueTransaction.SaveTransaction<GalralioPedido>(saveInfo, System.Reflection.Assembly.GetExecutingAssembly().FullName, this.ControllerContext, "SaveGalralioPedido");
		}

		/// <summary>
		/// Entry point used when a queued transaction is replayed. The save request arrives as
		/// JSON, is deserialized back into a list, and is then handed to the direct save.
		/// </summary>
		public List<GalralioPedido> SaveGalralioPedido__ForMEF(String jsonString, String viewMapInfo, List<ChangeTracker> changes)
		{
			var dataList = SerializationManager<List<GalralioPedido>>.JsonToObject(jsonString);

			// aplicar os registros inseridos nas chamadas de grid de detalhes, por usuario em cache diferente.
			if (!viewMapInfo.IsNullOrEmpty() && changes.Count > 0)
			{
				var viewMap = ViewMapHelper.Parse(viewMapInfo);

				// Only the first change whose ComponentName equals the parent view is used for the
				// replacement. When none matches, the deserialized list is saved as it is.
				if (changes.Any(c => c.ComponentName == viewMap.ParentUIView))
					dataList = viewMap.ReplaceEntities<GalralioPedido>(dataList, changes.First(c => c.ComponentName == viewMap.ParentUIView).ListReturnedObjects);
			}

			return this.SaveGalralioPedido(dataList);
		}

        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
		[HttpGet]
        [RouteAttribute("SubmitAllChanges")]
        public Dictionary<string, List<Object>> SubmitAllChanges(Guid transactionID)
        {
            var transaction = QueueTransaction.GetTransaction(transactionID);

            // An unknown transaction id is an error here, whereas CancelAllChanges treats it as a
            // no-op.
            if (transaction.IsNull())
                throw new System.ArgumentOutOfRangeException(string.Format("Não foi possível localizar o objeto 'QueueTransaction', para ID={0}", transactionID));

            var returnValue = new Dictionary<string, List<object>>();
            var changeList = transaction.SubmitTansaction();

            // The results are keyed by ComponentName. Dictionary.Add throws if two changes share
            // the same component name.
            foreach (var item in changeList)
                returnValue.Add(item.ComponentName, item.ListReturnedObjects);

            return returnValue;
        }
        
		[BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
		[HttpGet]
        [RouteAttribute("CancelAllChanges")]
        public void CancelAllChanges(Guid transactionID)
        {
            var transaction = QueueTransaction.GetTransaction(transactionID);

            if (!transaction.IsNull())
                transaction.DeleteCache();
        }

        #region REGIME ESPECIAL DE PAGAMENTO)
        /// <summary>
        /// Plain holder of installment values. It has no behavior of its own and is not referenced
        /// by the actions above.
        /// </summary>
        public class ParcelaTemporaria
        {
            public int Id;

            public string Parcela;

            public int DiasVencimento;

            public DateTime Data;

            public decimal Valor;

            public decimal Encargo;

            public decimal Total;
        }
        #endregion REGIME ESPECIAL DE PAGAMENTO)
    }
	#endregion BeltaroOperacionalCompraPedidoCompraProdutoController

}
