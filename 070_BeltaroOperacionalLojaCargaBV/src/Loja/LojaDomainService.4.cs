/*
 * Looks up single rows by key and runs filtered, store-restricted queries over deposit data. Each
 * ByKey method packs an equality filter on its key column into a one-item search list, serializes
 * it, and passes it to a NoAssociations search method with an empty JSON filter, returning the
 * first match or null. GetStkDepositoByEntitySearch turns a serialized search list and an optional
 * JSON filter into one Entity SQL where clause with a shared parameter list. It then keeps only
 * deposits whose related store matches DataFilter.IdLoja and projects them into StkDeposito
 * objects.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Loja
{
    #region Usings

    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;

    using Beltaro.Tools;

    #endregion

    public partial class LojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Searches deposits for IdStkDeposito == idStkDeposito; FirstOrDefault returns null when
        /// no deposit matches, and Select(r =&gt; r) leaves the rows unchanged.
        /// </summary>
        [Ignore]
        public StkDeposito GetStkDepositoByKey(int idStkDeposito)
        {
            List<EntitySearch> j__EntitySearch = new List<EntitySearch>();
            EntitySearch j__EntitySearch_row_1 = new EntitySearch("StkDeposito");
            j__EntitySearch_row_1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Key, "IdStkDeposito"));
            j__EntitySearch_row_1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            j__EntitySearch_row_1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkDeposito));
            j__EntitySearch.Add(j__EntitySearch_row_1);
            string j__serialized_Service_EntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(j__EntitySearch);
            return GetStkDepositoByEntitySearchNoAssociations(j__serialized_Service_EntitySearch, "").Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Same pattern for store bank batches, keyed on IdLoteBancoLoja; the key is a long, so the
        /// Value expression carries a long.
        /// </summary>
        [Ignore]
        public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(long idLoteBancoLoja)
        {
            List<EntitySearch> j__EntitySearch = new List<EntitySearch>();
            EntitySearch j__EntitySearch_row_1 = new EntitySearch("LjvLoteBancoLoja");
            j__EntitySearch_row_1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Key, "IdLoteBancoLoja"));
            j__EntitySearch_row_1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            j__EntitySearch_row_1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoteBancoLoja));
            j__EntitySearch.Add(j__EntitySearch_row_1);
            string j__serialized_Service_EntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(j__EntitySearch);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(j__serialized_Service_EntitySearch, "").Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Same pattern keyed on IdMembroGeoRegiao, whose key is a short; returns null when nothing
        /// matches.
        /// </summary>
        [Ignore]
        public GeoRegiaoMembro GetGeoRegiaoMembroByKey(short idMembroGeoRegiao)
        {
            List<EntitySearch> j__EntitySearch = new List<EntitySearch>();
            EntitySearch j__EntitySearch_row_1 = new EntitySearch("GeoRegiaoMembro");
            j__EntitySearch_row_1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Key, "IdMembroGeoRegiao"));
            j__EntitySearch_row_1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            j__EntitySearch_row_1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idMembroGeoRegiao));
            j__EntitySearch.Add(j__EntitySearch_row_1);
            string j__serialized_Service_EntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(j__EntitySearch);
            return GetGeoRegiaoMembroByEntitySearchNoAssociations(j__serialized_Service_EntitySearch, "").Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Same pattern for GeoCep keyed on IdCep; any further restriction comes only from
        /// GetGeoCepByEntitySearchNoAssociations.
        /// </summary>
        [Ignore]
        public GeoCep GetGeoCepByKey(int idCep)
        {
            List<EntitySearch> j__EntitySearch = new List<EntitySearch>();
            EntitySearch j__EntitySearch_row_1 = new EntitySearch("GeoCep");
            j__EntitySearch_row_1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Key, "IdCep"));
            j__EntitySearch_row_1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            j__EntitySearch_row_1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCep));
            j__EntitySearch.Add(j__EntitySearch_row_1);
            string j__serialized_Service_EntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(j__EntitySearch);
            return GetGeoCepByEntitySearchNoAssociations(j__serialized_Service_EntitySearch, "").Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Same pattern for store sales channels keyed on IdCanalVendaLoja, taking the first row or
        /// null.
        /// </summary>
        [Ignore]
        public LjvCanalVendaLoja GetLjvCanalVendaLojaByKey(int idCanalVendaLoja)
        {
            List<EntitySearch> j__EntitySearch = new List<EntitySearch>();
            EntitySearch j__EntitySearch_row_1 = new EntitySearch("LjvCanalVendaLoja");
            j__EntitySearch_row_1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Key, "IdCanalVendaLoja"));
            j__EntitySearch_row_1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            j__EntitySearch_row_1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCanalVendaLoja));
            j__EntitySearch.Add(j__EntitySearch_row_1);
            string j__serialized_Service_EntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(j__EntitySearch);
            return GetLjvCanalVendaLojaByEntitySearchNoAssociations(j__serialized_Service_EntitySearch, "").Select(r => r).FirstOrDefault();
        }
        
/// <summary>
/// Builds the deposit query without running it: the caller gets an IQueryable that runs only when
/// enumerated, so more operators can still be added. Every path through it limits rows to the
/// current store.
/// </summary>
[Ignore]
public IQueryable<StkDeposito> GetStkDepositoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
{
    // A null or empty string gives an empty filter list, so only the JSON filter and the store
    // restriction narrow the result.
    List<EntitySearch> j__EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
    string j__whereCondition = string.Empty;
    List<ObjectParameter> j__parameters = new List<ObjectParameter>();
    // Excluded filters are adjusted first, so the field remapping on the next line works on the
    // list that is left.
    EntitySearch.AdjustExcludedFilters(j__EntitySearch, GetExcludedFilters());
    List<EntitySearch> j__entityFilter = EntitySearch.ReplaceFieldToFilterDataKey(j__EntitySearch, typeof(StkDeposito), true);
    // Writes the condition into j__whereCondition and adds parameters to j__parameters, naming the
    // row alias "it", the same alias the Where call uses.
    DbContextExtensions.GetEntityQueryExpression(j__entityFilter, ref j__whereCondition, j__parameters, "", "it", 0);
    if (!jEntitySearch.IsNullOrEmpty())
    {
        // The JSON filter may add its own parameters to the same list, so the two filters share
        // one parameter set.
        string j__jsonFilter = EntityFilterHelper.JExpressionToEntitySql((DbContext)GetEDM(), jEntitySearch, j__parameters);
        // The JSON clause is joined with " And " only when a condition already exists. For
        // example, condition C and JSON clause J give "C And J", while an empty C gives just J.
        if (!j__jsonFilter.IsNullOrEmpty())
            j__whereCondition = j__whereCondition + (string.IsNullOrEmpty(j__whereCondition) ? "" : " And ") + j__jsonFilter;
    }
    // With no filters at all, "true" gives Where a valid predicate that matches every deposit.
    if (j__whereCondition.IsNullOrEmpty())
        j__whereCondition = "true";
    // Pairs each deposit with its related store through LJV_LOJA and keeps pairs whose store ID
    // equals DataFilter.IdLoja, so callers can't read another store's deposits.
    var j__query = ((IQueryable<global::Beltaro.Operacional.BM.STK_DEPOSITO>)(this.DbContext.STK_DEPOSITO.Where(j__whereCondition, j__parameters.ToArray()))).Select((entity0) => new{ entity0 = entity0,entity0Al1 = entity0.LJV_LOJA}).Where(h__TransparentIdentifier0 => (h__TransparentIdentifier0.entity0Al1.ID_LOJA == this.DataFilter.IdLoja));
    // Copies deposit columns into StkDeposito and takes IdLoja from the related store, cast to
    // int? to match the property type.
    return j__query.Select((h__TransparentIdentifier0) => new StkDeposito{ CodDeposito = h__TransparentIdentifier0.entity0.COD_DEPOSITO,CtrlStkLocalizacao = h__TransparentIdentifier0.entity0.CTRL_STK_LOCALIZACAO,CtrlStkLote = h__TransparentIdentifier0.entity0.CTRL_STK_LOTE,DescCoordenadaA = h__TransparentIdentifier0.entity0.DESC_COORDENADA_A,DescCoordenadaB = h__TransparentIdentifier0.entity0.DESC_COORDENADA_B,DescCoordenadaC = h__TransparentIdentifier0.entity0.DESC_COORDENADA_C,DescCoordenadaD = h__TransparentIdentifier0.entity0.DESC_COORDENADA_D,DescDeposito = h__TransparentIdentifier0.entity0.DESC_DEPOSITO,IdLoja = ((int?) h__TransparentIdentifier0.entity0Al1.ID_LOJA),IdStkDeposito = h__TransparentIdentifier0.entity0.ID_STK_DEPOSITO});
}
        }
}
