/*
 * Builds a deferred query that expands each article into the positions of its grid. Each position
 * carries its attribute and up to four levels of its attribute definition chain. A dynamic
 * predicate supplied by the caller then filters the projected rows. The explicit joins are all
 * inner, so an article without a grid produces no rows, and neither does a position whose grid,
 * attribute or definition row is missing.
 */
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace Beltaro.Operacional.BM
{
    public partial class W_PRD_ARTIGO_GRADE
    {
        /// <summary>
        /// The size/colour grid of each article (PRD_ARTIGO.ID_GRADE): one row per grid position with its attribute; value
        /// slots 1 to 4 are the attribute's definition and the definitions above it (ATRIBUTO_DEFINICAO_SUPERIOR), null past the top.
        /// The caller's predicate (dynamic LINQ over this class's properties) is applied to the projected rows.
        /// </summary>
        public static IQueryable<W_PRD_ARTIGO_GRADE> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // Throws InvalidCastException when ctx is not a BeltaroOperacional.
            BeltaroOperacional _currentContext = (BeltaroOperacional)ctx;
            // The (int?) cast matches the article's nullable ID_GRADE, so an article with a null
            // grid matches no position and is left out. An article whose grid has 5 positions
            // yields 5 rows.
            var queryFinal =
                from ar in _currentContext.PRD_ARTIGO
                join gp in _currentContext.PRD_GRADE_POSICAO on ar.ID_GRADE equals (int?)gp.ID_GRADE
                join gr in _currentContext.PRD_GRADE on gp.ID_GRADE equals gr.ID_GRADE
                join at in _currentContext.TCS_ATRIBUTO on gp.ID_ATRIBUTO equals at.ID_ATRIBUTO
                join d1 in _currentContext.TCS_ATRIBUTO_DEFINICAO on at.ID_ATRIBUTO_DEFINICAO equals d1.ID_ATRIBUTO_DEFINICAO
                select new W_PRD_ARTIGO_GRADE
                {
                    // Slots 2 to 4 each walk ATRIBUTO_DEFINICAO_SUPERIOR one step further, and EF
                    // turns those navigations into joins in the SQL. When the chain ends early,
                    // for example a definition with a single parent, slots 3 and 4 come out NULL,
                    // which the (int?) casts let the id properties hold.
                    ID_ARTIGO = ar.ID_ARTIGO,
                    ID_GRADE = gr.ID_GRADE,
                    POSICAO = gp.POSICAO,
                    COD_ATRIBUTO = at.COD_ATRIBUTO,
                    DESC_ATRIBUTO = at.DESC_ATRIBUTO,
                    DESC_ATRIBUTO_RESUMIDO = at.DESC_ATRIBUTO_RESUMIDO,
                    ID_ATRIBUTO = gp.ID_ATRIBUTO,
                    ID_ATRIBUTO_DEFINICAO_VALOR_1 = (int?)d1.ID_ATRIBUTO_DEFINICAO,
                    DESC_RESUMIDA_ATRIBUTO_1 = d1.DESC_RESUMIDA_ATRIBUTO,
                    ID_ATRIBUTO_DEFINICAO_VALOR_2 = (int?)d1.ATRIBUTO_DEFINICAO_SUPERIOR.ID_ATRIBUTO_DEFINICAO,
                    DESC_RESUMIDA_ATRIBUTO_2 = d1.ATRIBUTO_DEFINICAO_SUPERIOR.DESC_RESUMIDA_ATRIBUTO,
                    ID_ATRIBUTO_DEFINICAO_VALOR_3 = (int?)d1.ATRIBUTO_DEFINICAO_SUPERIOR.ATRIBUTO_DEFINICAO_SUPERIOR.ID_ATRIBUTO_DEFINICAO,
                    DESC_RESUMIDA_ATRIBUTO_3 = d1.ATRIBUTO_DEFINICAO_SUPERIOR.ATRIBUTO_DEFINICAO_SUPERIOR.DESC_RESUMIDA_ATRIBUTO,
                    ID_ATRIBUTO_DEFINICAO_VALOR_4 = (int?)d1.ATRIBUTO_DEFINICAO_SUPERIOR.ATRIBUTO_DEFINICAO_SUPERIOR.ATRIBUTO_DEFINICAO_SUPERIOR.ID_ATRIBUTO_DEFINICAO,
                    DESC_RESUMIDA_ATRIBUTO_4 = d1.ATRIBUTO_DEFINICAO_SUPERIOR.ATRIBUTO_DEFINICAO_SUPERIOR.ATRIBUTO_DEFINICAO_SUPERIOR.DESC_RESUMIDA_ATRIBUTO
                };

            // Filled with the values referenced by the rewritten predicate and passed to Where
            // with it.
            var iParameters = new List<object>();
            // Rewrites the predicate against W_PRD_ARTIGO_GRADE, so it can filter on POSICAO or on
            // any of the four definition slots.
            predicate = predicate.ToDynamicLinqExpression(typeof(W_PRD_ARTIGO_GRADE), parameters, iParameters);
            // Applied to the projected rows; nothing is read from the database until the caller
            // enumerates the query.
            return queryFinal.Where(predicate, iParameters.ToArray());
        }
    }
}
