/*
 * Builds the lookup queries for document series and fiscal models on the incoming-invoice screen.
 * Both handlers read selected values from the screen's EntitySearch and flag some filter
 * expressions as excluded. They turn the remaining expressions into an Entity SQL where string
 * with parameters, then assign a deferred query to the ref searchDefinition. The series lookup
 * queries the database only when IndicaNfPropria is true. Otherwise it returns a single row
 * echoing the typed CodSerie.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using System;
using Beltaro.Administrativo.BM;
using Beltaro.LinqExtensions;
using System.Data.Entity.Core.Objects;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    public partial class LnfNotaFiscalEntrada : Entity
    {
        #region [ Eventos ]

        #region [ LookUps ]

        /// <summary>
        /// Função para efetuar procurar por LookUpMvdDocumentoSerie
        /// </summary>
        /// <param name="searchDefinition" type="System.Linq.IQueryable&lt;;Beltaro.Adm.NF.BV.NotaFiscalEntrada.LookUpMvdDocumentoSerie&gt;">Lista de Filtros da tela.</param>
        /// <param name="propertyName" type="string">Identifica o campo dono da requisição</param>
        /// <param name="entitySearch" type="Beltaro.Tools.EntitySearch">consulta do lookup</param>
        public static void OnLookingUpLookUpMvdDocumentoSerie(ref IQueryable<LookUpMvdDocumentoSerie> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // A new context is created on each call, and the query assigned to searchDefinition
            // reads from it only when enumerated.
            Beltaro.Administrativo.BM.BeltaroAdministrativo context = new Beltaro.Administrativo.BM.BeltaroAdministrativo();

            // This is true only when the value is present and parses as a boolean. For example,
            // "True" gives true, while an absent value gives false and leads to the else branch
            // below.
            bool lIndNfPropria = !entitySearch.GetExpressionValue("IndicaNfPropria", 1).IsNullOrEmpty()
                                  && Convert.ToBoolean(entitySearch.GetExpressionValue("IndicaNfPropria", 1).ToString());

            // An absent CodSerie becomes an empty string. It is used only by the non-own-invoice
            // branch.
            string lCodSerieFiltro = entitySearch.GetExpressionValue("CodSerie", 1).IsNullOrEmpty()
                                   ? "" : entitySearch.GetExpressionValue("CodSerie", 1).ToString();
            // IdFilial stays null when absent, and then the filial filter after the join is
            // skipped.
            int? idFilial = entitySearch.GetExpressionValue("IdFilial", 1).IsNullOrEmpty() ? (int?)null :
                Convert.ToInt32(entitySearch.GetExpressionValue("IdFilial", 1).ToString());

            /*
             * Como não temos ainda como passa dois param de filtro para essa lista por enquanto vamos deixar assim fixo
             */
            for (int i = 0; i < entitySearch.Expressions.Count() - 1; i++)

                if (entitySearch.Expressions[i].Value.ToString() == "IdFilial")
                {
                    // The expression whose value is "IdFilial" and the two after it are flagged.
                    // For example, a match at index 2 flags indices 2, 3 and 4, and index 5 when
                    // the count exceeds 5. The IdFilial value is applied separately after the
                    // join.
                    entitySearch.Expressions[i].Excluded = true;
                    entitySearch.Expressions[i + 1].Excluded = true;
                    entitySearch.Expressions[i + 2].Excluded = true;
                    // The fourth expression exists only when the count exceeds i + 3, so it is
                    // flagged only then.
                    if (entitySearch.Expressions.Count > (i + 3))
                        entitySearch.Expressions[i + 3].Excluded = true;
                }
            // This sequence is lazy, so First() and Last() below each re-filter the current flags.
            var results = entitySearch.Expressions.Where(r => !r.Excluded);

            if (results.Count() > 0)
            {
                // An expression named Condition at either end of the unflagged list is also
                // flagged, so the remaining filter neither starts nor ends with it.
                if (results.First().Name == "Condition")
                    results.First().Excluded = true;

                if (results.Last().Name == "Condition")
                    results.Last().Excluded = true;
            }
            
            /*
             * Trecho de código para geração dos filtros.
             */
            string whereExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                // The search is remapped to the filter-data keys of LookUpMvdDocumentoSerie.
                // GetEntityQueryExpression then appends to whereExpression and parameters using
                // the alias "it".
                var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpMvdDocumentoSerie), true);
                DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref whereExpression, parameters, "", "it", 0);
            }
            // "true" keeps every row when no filter text was produced.
            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";

            if (lIndNfPropria)
            {
                // Não serão listadas as séries cujo modelo fiscal for um dentre os descritos abaixo
                List<int> lModelosFiscal = new List<int>()
                {
                    1059,    //CF-e-ECF
                    1060,    //CF-e-SAT
                    1065     //NFC-e
                };

                // The join gives one row per series-filial link. It keeps only active links and
                // series whose fiscal model is not one of the three listed IDs.
                var query =
                    (from docSerie in
                         context.MVD_DOCUMENTO_SERIE.Where(whereExpression, parameters.ToArray())
                     join filiais in context.MVD_DOCUMENTO_SERIE_FILIAL
                     on docSerie.ID_DOC_SERIE equals filiais.ID_DOC_SERIE
                     where !filiais.INATIVO && !lModelosFiscal.Contains(docSerie.ID_MODELO_FISCAL)
                     select new
                     {
                         CodSerie = docSerie.COD_SERIE,
                         IdDocSerie = docSerie.ID_DOC_SERIE,
                         DescSerie = docSerie.DESC_SERIE,
                         IdFilial = filiais.ID_FILIAL_PFJ,
                         CodModeloFiscal = docSerie.LCF_MODELO_FISCAL.COD_MODELO_FISCAL
                     });
                // The filial is compared against the joined link, which the where string cannot
                // reach because those expressions were flagged.
                if (!idFilial.IsNullOrEmpty()) query = query.Where(f => f.IdFilial == idFilial);
                // IdFilial is dropped from the projection, so Distinct collapses a series linked
                // to several filials into one row.
                searchDefinition = query
                       .Select(r => new LookUpMvdDocumentoSerie
                       {
                           CodSerie = r.CodSerie,
                           DescSerie = r.DescSerie,
                           IdDocSerie = r.IdDocSerie,
                           CodModeloFiscal = r.CodModeloFiscal
                       }).Distinct();
            }
            else
            {
                // No database query runs here. The result is one item whose only value is the
                // CodSerie taken from the filter, or an empty string.
                List<LookUpMvdDocumentoSerie> lDefaultSearch = new List<LookUpMvdDocumentoSerie>();
                lDefaultSearch.Add(new LookUpMvdDocumentoSerie() { CodSerie = lCodSerieFiltro });
                searchDefinition = lDefaultSearch.AsQueryable();
            }
        }

        /// <summary>
        /// Função para efetuar procurar por LookUpLcfModeloFiscal
        /// </summary>
        /// <param name="searchDefinition" type="System.Linq.IQueryable&lt;;Beltaro.Adm.NF.BV.NotaFiscalEntrada.LookUpLcfModeloFiscal&gt;">Lista de Filtros da tela.</param>
        /// <param name="propertyName" type="string">Identifica o campo dono da requisição</param>
        /// <param name="entitySearch" type="Beltaro.Tools.EntitySearch">consulta do lookup</param>
        public static void OnLookingUpLookUpLcfModeloFiscal(ref IQueryable<LookUpLcfModeloFiscal> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // A new context is created here as well, read only when searchDefinition is
            // enumerated.
            Beltaro.Administrativo.BM.BeltaroAdministrativo context = new Beltaro.Administrativo.BM.BeltaroAdministrativo();
            short? idDocTipo = entitySearch.GetExpressionValue("IdDocumentoTipo", 1).IsNullOrEmpty() ? (short?)null :
                Convert.ToInt16(entitySearch.GetExpressionValue("IdDocumentoTipo", 1).ToString());
            int? idModeloFiscal = null;
            /*
             * Como não temos ainda como passa dois param de filtro para essa lista por enquanto vamos deixar assim fixo
             */
            for (int i = 0; i < entitySearch.Expressions.Count() - 1; i++)
            
                    if (entitySearch.Expressions[i].Value.ToString() == "IdDocumentoTipo")
                    {
                        // This uses the same flagging pattern as the series lookup, keyed on the
                        // expression whose value is "IdDocumentoTipo" and the two or three that
                        // follow it.
                        entitySearch.Expressions[i].Excluded = true;
                        entitySearch.Expressions[i + 1].Excluded = true;
                        entitySearch.Expressions[i + 2].Excluded = true;
                        if (entitySearch.Expressions.Count > (i + 3))
                            entitySearch.Expressions[i + 3].Excluded = true;
                    }
            var results = entitySearch.Expressions.Where(r => !r.Excluded);

            if (results.Count() > 0)
            {
                // As above, a Condition left at either end of the unflagged list is flagged.
                if (results.First().Name == "Condition")
                    results.First().Excluded = true;

                if (results.Last().Name == "Condition")
                    results.Last().Excluded = true;
            }
            
            /*
             * Trecho de código para geração dos filtros.
             */
            string whereExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                // The remaining expressions are remapped to LookUpLcfModeloFiscal keys before the
                // where string and parameters are generated.
                var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfModeloFiscal), true);
                DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref whereExpression, parameters, "", "it", 0);
            }
            // An empty filter becomes "true" so the Where call below matches all fiscal models.
            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";

            // Each LCF_MODELO_FISCAL row passing the where string is projected to its ID, code and
            // description.
            searchDefinition = context.LCF_MODELO_FISCAL.Where(whereExpression, parameters.ToArray()).Select(entity => new LookUpLcfModeloFiscal()
            {
                IdModeloFiscal = entity.ID_MODELO_FISCAL,
                CodModeloFiscal = entity.COD_MODELO_FISCAL,
                DescModeloFiscal = entity.DESC_MODELO_FISCAL

            });
            if (!idModeloFiscal.IsNullOrEmpty()) searchDefinition =  searchDefinition.Where(f => f.IdModeloFiscal == idModeloFiscal);
            // Re-projecting and applying Distinct leaves one row per distinct ID, code and
            // description combination.
            searchDefinition = searchDefinition.Select(r => new LookUpLcfModeloFiscal
                               {
                                   IdModeloFiscal = r.IdModeloFiscal,
                                   CodModeloFiscal = r.CodModeloFiscal,
                                   DescModeloFiscal = r.DescModeloFiscal
                               }).Distinct();
        }
        #endregion [ LookUps ]

        #endregion [ Eventos ]
    }
}
