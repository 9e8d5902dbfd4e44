/*
 * Adds lookup helpers to the promotion domain service that turn either an example entity or a
 * primary-key value into a serialized list of EntitySearch criteria. Each helper hands that string
 * to the matching string-based search method of the same partial class. The example-based methods
 * let EntitySearch.ReadQueryFromEntityObject derive the criteria from the entity, then call either
 * the ByEntitySearch or the ByEntitySearchNoAssociations variant. The key-based methods build the
 * criteria by hand as field name, equality operator and value, always query the NoAssociations
 * variant, and return the first match or the default value. No state is shared between calls,
 * since each method builds its own query list, and every method carries the Ignore attribute, so
 * none is published as a client-facing domain operation.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Web;
using Beltaro.Tools;

using Beltaro.Data;


namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
public partial class PromocaoDomainService : DomainService , IDataServiceContext
{
          
        /// <summary>
        /// Example search for PrmPromocaoHierarquia. The criteria come from the entity passed in,
        /// are serialized, and go to the NoAssociations search.
        /// </summary>
        [Ignore()]
        public IQueryable<PrmPromocaoHierarquia> GetPrmPromocaoHierarquiaByExampleNoAssociations(PrmPromocaoHierarquia entity)
        {
            // ReadQueryFromEntityObject decides which of the entity's values become criteria; this
            // method adds no filters of its own and passes the list on as built.
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            // The string-based search methods accept criteria only in serialized form, so the list
            // is turned into a string before the call rather than passed as objects.
            string entityString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
     
            // The second argument is an empty string here, as in every lookup in this class;
            // whatever that argument controls is left to the called method.
            return GetPrmPromocaoHierarquiaByEntitySearchNoAssociations(entityString, "");
           
        }
                  
        /// <summary>
        /// Same route as the other example searches, but it calls the ByEntitySearch variant rather
        /// than NoAssociations. Any difference in related data that comes back is decided by that
        /// method, not here.
        /// </summary>
        [Ignore()]
        public IQueryable<PrmPromocaoHorario> GetPrmPromocaoHorarioByExample(PrmPromocaoHorario entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string entityString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
     
            // The IQueryable returned by the search is handed back unchanged, so any LINQ
            // operators the caller adds apply directly to it.
            return GetPrmPromocaoHorarioByEntitySearch(entityString, "");
           
        }
                  
        /// <summary>
        /// NoAssociations counterpart of the PrmPromocaoHorario search above. The two methods build
        /// identical criteria strings and differ only in which search method receives them.
        /// </summary>
        [Ignore()]
        public IQueryable<PrmPromocaoHorario> GetPrmPromocaoHorarioByExampleNoAssociations(PrmPromocaoHorario entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string entityString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
     
            return GetPrmPromocaoHorarioByEntitySearchNoAssociations(entityString, "");
           
        }
                  
        /// <summary>
        /// Example search for PrmPromocaoTipoOferta through the ByEntitySearch variant, with
        /// criteria built from the entity passed in.
        /// </summary>
        [Ignore()]
        public IQueryable<PrmPromocaoTipoOferta> GetPrmPromocaoTipoOfertaByExample(PrmPromocaoTipoOferta entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string entityString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
     
            return GetPrmPromocaoTipoOfertaByEntitySearch(entityString, "");
           
        }
                  
        /// <summary>
        /// NoAssociations counterpart for PrmPromocaoTipoOferta, built from the same serialized
        /// criteria as the method above.
        /// </summary>
        [Ignore()]
        public IQueryable<PrmPromocaoTipoOferta> GetPrmPromocaoTipoOfertaByExampleNoAssociations(PrmPromocaoTipoOferta entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string entityString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
     
            return GetPrmPromocaoTipoOfertaByEntitySearchNoAssociations(entityString, "");
           
        }
                  
        /// <summary>
        /// Example search over PrmPromocaoView. The view object is read into criteria the same way
        /// as the entity types above.
        /// </summary>
        [Ignore()]
        public IQueryable<PrmPromocaoView> GetPrmPromocaoViewByExample(PrmPromocaoView entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string entityString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
     
            return GetPrmPromocaoViewByEntitySearch(entityString, "");
           
        }
                  
        /// <summary>
        /// NoAssociations counterpart for PrmPromocaoView; only the target search method changes.
        /// </summary>
        [Ignore()]
        public IQueryable<PrmPromocaoView> GetPrmPromocaoViewByExampleNoAssociations(PrmPromocaoView entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string entityString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
     
            return GetPrmPromocaoViewByEntitySearchNoAssociations(entityString, "");
           
        }
                  
        /// <summary>
        /// Example search for LjvLoteBancoLoja through the ByEntitySearch variant.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string entityString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
     
            return GetLjvLoteBancoLojaByEntitySearch(entityString, "");
           
        }
                  
        /// <summary>
        /// NoAssociations counterpart for LjvLoteBancoLoja, the last of the example-based helpers.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string entityString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
     
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(entityString, "");
           
        }
        


        
        /// <summary>
        /// Looks up one PrmPromocao by IdPromocao. Instead of deriving criteria from an entity, it
        /// assembles them token by token. For idPromocao = 42 the single EntitySearch holds LitExpr
        /// "IdPromocao", Equal "==", ValExprInt 42, which reads as IdPromocao == 42.
        /// </summary>
        [Ignore()]
        public PrmPromocao GetPrmPromocaoByKey(int idPromocao)
        {
            // The list holds exactly one EntitySearch, so the whole filter lives in that single
            // criteria object.
            List<EntitySearch> query = new List<EntitySearch>();

            // The constructor argument is the entity name the criteria are for. It matches the
            // type that the NoAssociations search below returns.
            EntitySearch queryWhere0 = new EntitySearch("PrmPromocao");
            // The three expressions are added in field, operator, value order to form one
            // comparison. The field name must be spelled as the key property is named.
            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LitExpr, "IdPromocao"));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Equal, "=="));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValExprInt, idPromocao));
            query.Add(queryWhere0);   

            string entityString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            // FirstOrDefault yields the first matching row, or the type's default (null for a
            // class entity) when no row has that key, so callers must check the result before use.
            // Select(r => r) passes each row through unchanged.
            return GetPrmPromocaoByEntitySearchNoAssociations(entityString, "").Select(r => r).FirstOrDefault();

                   
        }
                        
        /// <summary>
        /// Key lookup for PrmPromocaoArtigoBrinde on IdPromocaoArtigoBrinde, following the same
        /// single-comparison pattern as GetPrmPromocaoByKey.
        /// </summary>
        [Ignore()]
        public PrmPromocaoArtigoBrinde GetPrmPromocaoArtigoBrindeByKey(int idPromocaoArtigoBrinde)
        {
            List<EntitySearch> query = new List<EntitySearch>();

            EntitySearch queryWhere0 = new EntitySearch("PrmPromocaoArtigoBrinde");
            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LitExpr, "IdPromocaoArtigoBrinde"));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Equal, "=="));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValExprInt, idPromocaoArtigoBrinde));
            query.Add(queryWhere0);   

            string entityString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            // A missing key gives the default result rather than an exception.
            return GetPrmPromocaoArtigoBrindeByEntitySearchNoAssociations(entityString, "").Select(r => r).FirstOrDefault();

                   
        }
                        
        /// <summary>
        /// Key lookup for PrmPromocaoBrindeTerceiro on IdPromocaoBrindeTerceiro. For
        /// idPromocaoBrindeTerceiro = 5 the criteria read IdPromocaoBrindeTerceiro == 5.
        /// </summary>
        [Ignore()]
        public PrmPromocaoBrindeTerceiro GetPrmPromocaoBrindeTerceiroByKey(int idPromocaoBrindeTerceiro)
        {
            List<EntitySearch> query = new List<EntitySearch>();

            EntitySearch queryWhere0 = new EntitySearch("PrmPromocaoBrindeTerceiro");
            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LitExpr, "IdPromocaoBrindeTerceiro"));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Equal, "=="));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValExprInt, idPromocaoBrindeTerceiro));
            query.Add(queryWhere0);   

            string entityString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetPrmPromocaoBrindeTerceiroByEntitySearchNoAssociations(entityString, "").Select(r => r).FirstOrDefault();

                   
        }
                        
        /// <summary>
        /// Key lookup for PrmPromocaoEscalaValores. The field compared is IdPromocaoEscala, not a
        /// name built from the type name, so the literal below must follow the property, not the
        /// class.
        /// </summary>
        [Ignore()]
        public PrmPromocaoEscalaValores GetPrmPromocaoEscalaValoresByKey(int idPromocaoEscala)
        {
            List<EntitySearch> query = new List<EntitySearch>();

            EntitySearch queryWhere0 = new EntitySearch("PrmPromocaoEscalaValores");
            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LitExpr, "IdPromocaoEscala"));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Equal, "=="));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValExprInt, idPromocaoEscala));
            query.Add(queryWhere0);   

            string entityString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetPrmPromocaoEscalaValoresByEntitySearchNoAssociations(entityString, "").Select(r => r).FirstOrDefault();

                   
        }
                        
        /// <summary>
        /// Lookup on a two-part key. Both comparisons sit in one EntitySearch joined by a
        /// LogicalAnd token. For idOperacaoVenda = 7 and idPromocao = 3 the tokens read
        /// IdOperacaoVenda == 7 &amp;&amp; IdPromocao == 3, so a row must match both values to be
        /// returned.
        /// </summary>
        [Ignore()]
        public PrmPromocaoFiltroOperacaoVenda GetPrmPromocaoFiltroOperacaoVendaByKey(int idOperacaoVenda, int idPromocao)
        {
            List<EntitySearch> query = new List<EntitySearch>();

            EntitySearch queryWhere0 = new EntitySearch("PrmPromocaoFiltroOperacaoVenda");
            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LitExpr, "IdOperacaoVenda"));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Equal, "=="));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValExprInt, idOperacaoVenda));
            // The && token is what joins the two comparisons. Without it the second field,
            // operator and value would follow the first comparison with no operator between them.
            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalAnd, "&&"));
            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LitExpr, "IdPromocao"));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Equal, "=="));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValExprInt, idPromocao));
            query.Add(queryWhere0);   

            string entityString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            // Because both key parts are required, a row that matches only one of them does not
            // count. With no full match the default value is returned.
            return GetPrmPromocaoFiltroOperacaoVendaByEntitySearchNoAssociations(entityString, "").Select(r => r).FirstOrDefault();

                   
        }
                        
        /// <summary>
        /// Key lookup for PrmPromocaoFiltroProduto on IdPromocaoFiltroProduto, using one comparison
        /// in one EntitySearch.
        /// </summary>
        [Ignore()]
        public PrmPromocaoFiltroProduto GetPrmPromocaoFiltroProdutoByKey(int idPromocaoFiltroProduto)
        {
            List<EntitySearch> query = new List<EntitySearch>();

            EntitySearch queryWhere0 = new EntitySearch("PrmPromocaoFiltroProduto");
            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LitExpr, "IdPromocaoFiltroProduto"));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Equal, "=="));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValExprInt, idPromocaoFiltroProduto));
            query.Add(queryWhere0);   

            string entityString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetPrmPromocaoFiltroProdutoByEntitySearchNoAssociations(entityString, "").Select(r => r).FirstOrDefault();

                   
        }
                        
        /// <summary>
        /// Key lookup for PrmPromocaoFiltroTipoPgto. The field compared is IdPromocaoTipoPgto,
        /// which differs from the type name in the same way as the parameter does.
        /// </summary>
        [Ignore()]
        public PrmPromocaoFiltroTipoPgto GetPrmPromocaoFiltroTipoPgtoByKey(int idPromocaoTipoPgto)
        {
            List<EntitySearch> query = new List<EntitySearch>();

            EntitySearch queryWhere0 = new EntitySearch("PrmPromocaoFiltroTipoPgto");
            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LitExpr, "IdPromocaoTipoPgto"));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Equal, "=="));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValExprInt, idPromocaoTipoPgto));
            query.Add(queryWhere0);   

            string entityString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetPrmPromocaoFiltroTipoPgtoByEntitySearchNoAssociations(entityString, "").Select(r => r).FirstOrDefault();

                   
        }
                        
        /// <summary>
        /// Key lookup for PrmPromocaoGrupo on IdPromocaoGrupo, using the same single-comparison
        /// pattern.
        /// </summary>
        [Ignore()]
        public PrmPromocaoGrupo GetPrmPromocaoGrupoByKey(int idPromocaoGrupo)
        {
            List<EntitySearch> query = new List<EntitySearch>();

            EntitySearch queryWhere0 = new EntitySearch("PrmPromocaoGrupo");
            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LitExpr, "IdPromocaoGrupo"));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Equal, "=="));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValExprInt, idPromocaoGrupo));
            query.Add(queryWhere0);   

            string entityString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetPrmPromocaoGrupoByEntitySearchNoAssociations(entityString, "").Select(r => r).FirstOrDefault();

                   
        }
                        
        /// <summary>
        /// Key lookup for PrmPromocaoTag on IdPromocaoTag. The result is the first match or the
        /// default value.
        /// </summary>
        [Ignore()]
        public PrmPromocaoTag GetPrmPromocaoTagByKey(int idPromocaoTag)
        {
            List<EntitySearch> query = new List<EntitySearch>();

            EntitySearch queryWhere0 = new EntitySearch("PrmPromocaoTag");
            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LitExpr, "IdPromocaoTag"));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Equal, "=="));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValExprInt, idPromocaoTag));
            query.Add(queryWhere0);   

            string entityString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetPrmPromocaoTagByEntitySearchNoAssociations(entityString, "").Select(r => r).FirstOrDefault();

                   
        }
                        
        /// <summary>
        /// Key lookup for PrmPromocaoFiltroCep on IdPromocaoFiltroCep. For idPromocaoFiltroCep = 12
        /// the criteria read IdPromocaoFiltroCep == 12.
        /// </summary>
        [Ignore()]
        public PrmPromocaoFiltroCep GetPrmPromocaoFiltroCepByKey(int idPromocaoFiltroCep)
        {
            List<EntitySearch> query = new List<EntitySearch>();

            EntitySearch queryWhere0 = new EntitySearch("PrmPromocaoFiltroCep");
            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LitExpr, "IdPromocaoFiltroCep"));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Equal, "=="));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValExprInt, idPromocaoFiltroCep));
            query.Add(queryWhere0);   

            string entityString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetPrmPromocaoFiltroCepByEntitySearchNoAssociations(entityString, "").Select(r => r).FirstOrDefault();

                   
        }
                        
        /// <summary>
        /// Key lookup for PrmPromocaoFiltroLoja on IdPromocaoFiltroLoja, using the same pattern.
        /// </summary>
        [Ignore()]
        public PrmPromocaoFiltroLoja GetPrmPromocaoFiltroLojaByKey(int idPromocaoFiltroLoja)
        {
            List<EntitySearch> query = new List<EntitySearch>();

            EntitySearch queryWhere0 = new EntitySearch("PrmPromocaoFiltroLoja");
            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LitExpr, "IdPromocaoFiltroLoja"));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Equal, "=="));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValExprInt, idPromocaoFiltroLoja));
            query.Add(queryWhere0);   

            string entityString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetPrmPromocaoFiltroLojaByEntitySearchNoAssociations(entityString, "").Select(r => r).FirstOrDefault();

                   
        }
                        
        /// <summary>
        /// Key lookup for PrmPromocaoHierarquia. The field name keeps the Prm prefix
        /// (IdPrmPromocaoHierarquia), matching the parameter.
        /// </summary>
        [Ignore()]
        public PrmPromocaoHierarquia GetPrmPromocaoHierarquiaByKey(int idPrmPromocaoHierarquia)
        {
            List<EntitySearch> query = new List<EntitySearch>();

            EntitySearch queryWhere0 = new EntitySearch("PrmPromocaoHierarquia");
            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LitExpr, "IdPrmPromocaoHierarquia"));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Equal, "=="));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValExprInt, idPrmPromocaoHierarquia));
            query.Add(queryWhere0);   

            string entityString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetPrmPromocaoHierarquiaByEntitySearchNoAssociations(entityString, "").Select(r => r).FirstOrDefault();

                   
        }
                        
        /// <summary>
        /// Key lookup for PrmPromocaoHorario on IdPromocaoHorario. It uses the NoAssociations
        /// search, like every key lookup here, even though an associations variant exists for this
        /// type.
        /// </summary>
        [Ignore()]
        public PrmPromocaoHorario GetPrmPromocaoHorarioByKey(int idPromocaoHorario)
        {
            List<EntitySearch> query = new List<EntitySearch>();

            EntitySearch queryWhere0 = new EntitySearch("PrmPromocaoHorario");
            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LitExpr, "IdPromocaoHorario"));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Equal, "=="));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValExprInt, idPromocaoHorario));
            query.Add(queryWhere0);   

            string entityString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetPrmPromocaoHorarioByEntitySearchNoAssociations(entityString, "").Select(r => r).FirstOrDefault();

                   
        }
                        
        /// <summary>
        /// Key lookup for PrmPromocaoTipoOferta. The field name also keeps the Prm prefix
        /// (IdPrmPromocaoTipoOferta).
        /// </summary>
        [Ignore()]
        public PrmPromocaoTipoOferta GetPrmPromocaoTipoOfertaByKey(int idPrmPromocaoTipoOferta)
        {
            List<EntitySearch> query = new List<EntitySearch>();

            EntitySearch queryWhere0 = new EntitySearch("PrmPromocaoTipoOferta");
            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LitExpr, "IdPrmPromocaoTipoOferta"));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Equal, "=="));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValExprInt, idPrmPromocaoTipoOferta));
            query.Add(queryWhere0);   

            string entityString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetPrmPromocaoTipoOfertaByEntitySearchNoAssociations(entityString, "").Select(r => r).FirstOrDefault();

                   
        }
                        
        /// <summary>
        /// Key lookup for LjvLoteBancoLoja, whose key is a long. The value still goes in with the
        /// ValExprInt tag, like the int keys above.
        /// </summary>
        [Ignore()]
        public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(long idLoteBancoLoja)
        {
            List<EntitySearch> query = new List<EntitySearch>();

            EntitySearch queryWhere0 = new EntitySearch("LjvLoteBancoLoja");
            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LitExpr, "IdLoteBancoLoja"));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Equal, "=="));

            queryWhere0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValExprInt, idLoteBancoLoja));
            query.Add(queryWhere0);   

            string entityString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            // The first matching lot is returned, or the default value when no row has that id.
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(entityString, "").Select(r => r).FirstOrDefault();

                   
        }
       
}
}
