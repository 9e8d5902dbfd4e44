/*
 * Builds a deferred query that turns the per-level rows of each merchandise group into one wide
 * row. For each level number from 1 to 6, it left-joins the group's level row and then that
 * level's attribute definition. It copies the definition's descriptions and id into the matching
 * 01 to 06 columns. Every join is a left join, so each group appears even when it has no level
 * rows at all. The caller's dynamic predicate is applied to these wide rows.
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
    public partial class W_PRD_GRUPO_MERCADOLOGICO
    {
        /// <summary>
        /// Merchandise classification groups with the attribute definition of each of their levels 1 to 6
        /// (PRD_MERCADOLOGICO_NIVEL.NIVEL_MERCADOLOGICO) side by side; a level the group does not use stays null.
        /// The caller's predicate (dynamic LINQ over this class's properties) is applied to the projected rows.
        /// </summary>
        public static IQueryable<W_PRD_GRUPO_MERCADOLOGICO> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // Throws InvalidCastException when ctx is not a BeltaroOperacional.
            BeltaroOperacional _currentContext = (BeltaroOperacional)ctx;
            // Each level is matched on an anonymous pair of group id and level number. Both sides
            // of the equals must be the same anonymous type, which is why the property names G and
            // N match and the constant is cast to byte. Each definition join reads
            // nv.ID_ATRIBUTO_DEFINICAO, so it must follow its level join. When the level row is
            // missing, that key is NULL and d stays null. A group with two rows for the same level
            // yields one output row per such row, and this multiplies across levels.
            var queryFinal =
                from g in _currentContext.PRD_MERCADOLOGICO_GRUPO
                join nv10 in _currentContext.PRD_MERCADOLOGICO_NIVEL on new { G = g.ID_PRD_GRUPO_MERCADOLOGICO, N = (byte)1 } equals new { G = nv10.ID_PRD_GRUPO_MERCADOLOGICO, N = nv10.NIVEL_MERCADOLOGICO } into nvs1
                from nv1 in nvs1.DefaultIfEmpty()
                join d10 in _currentContext.TCS_ATRIBUTO_DEFINICAO on nv1.ID_ATRIBUTO_DEFINICAO equals d10.ID_ATRIBUTO_DEFINICAO into ds1
                from d1 in ds1.DefaultIfEmpty()
                join nv20 in _currentContext.PRD_MERCADOLOGICO_NIVEL on new { G = g.ID_PRD_GRUPO_MERCADOLOGICO, N = (byte)2 } equals new { G = nv20.ID_PRD_GRUPO_MERCADOLOGICO, N = nv20.NIVEL_MERCADOLOGICO } into nvs2
                from nv2 in nvs2.DefaultIfEmpty()
                join d20 in _currentContext.TCS_ATRIBUTO_DEFINICAO on nv2.ID_ATRIBUTO_DEFINICAO equals d20.ID_ATRIBUTO_DEFINICAO into ds2
                from d2 in ds2.DefaultIfEmpty()
                join nv30 in _currentContext.PRD_MERCADOLOGICO_NIVEL on new { G = g.ID_PRD_GRUPO_MERCADOLOGICO, N = (byte)3 } equals new { G = nv30.ID_PRD_GRUPO_MERCADOLOGICO, N = nv30.NIVEL_MERCADOLOGICO } into nvs3
                from nv3 in nvs3.DefaultIfEmpty()
                join d30 in _currentContext.TCS_ATRIBUTO_DEFINICAO on nv3.ID_ATRIBUTO_DEFINICAO equals d30.ID_ATRIBUTO_DEFINICAO into ds3
                from d3 in ds3.DefaultIfEmpty()
                join nv40 in _currentContext.PRD_MERCADOLOGICO_NIVEL on new { G = g.ID_PRD_GRUPO_MERCADOLOGICO, N = (byte)4 } equals new { G = nv40.ID_PRD_GRUPO_MERCADOLOGICO, N = nv40.NIVEL_MERCADOLOGICO } into nvs4
                from nv4 in nvs4.DefaultIfEmpty()
                join d40 in _currentContext.TCS_ATRIBUTO_DEFINICAO on nv4.ID_ATRIBUTO_DEFINICAO equals d40.ID_ATRIBUTO_DEFINICAO into ds4
                from d4 in ds4.DefaultIfEmpty()
                join nv50 in _currentContext.PRD_MERCADOLOGICO_NIVEL on new { G = g.ID_PRD_GRUPO_MERCADOLOGICO, N = (byte)5 } equals new { G = nv50.ID_PRD_GRUPO_MERCADOLOGICO, N = nv50.NIVEL_MERCADOLOGICO } into nvs5
                from nv5 in nvs5.DefaultIfEmpty()
                join d50 in _currentContext.TCS_ATRIBUTO_DEFINICAO on nv5.ID_ATRIBUTO_DEFINICAO equals d50.ID_ATRIBUTO_DEFINICAO into ds5
                from d5 in ds5.DefaultIfEmpty()
                join nv60 in _currentContext.PRD_MERCADOLOGICO_NIVEL on new { G = g.ID_PRD_GRUPO_MERCADOLOGICO, N = (byte)6 } equals new { G = nv60.ID_PRD_GRUPO_MERCADOLOGICO, N = nv60.NIVEL_MERCADOLOGICO } into nvs6
                from nv6 in nvs6.DefaultIfEmpty()
                join d60 in _currentContext.TCS_ATRIBUTO_DEFINICAO on nv6.ID_ATRIBUTO_DEFINICAO equals d60.ID_ATRIBUTO_DEFINICAO into ds6
                from d6 in ds6.DefaultIfEmpty()
                select new W_PRD_GRUPO_MERCADOLOGICO
                {
                    // Columns of a missing level are read from a null d and come out NULL in SQL.
                    // The (int?) casts let the id columns hold that, so a group whose only levels
                    // are 1 to 3 gets 01 to 03 filled and 04 to 06 null.
                    ID_BELTARO = g.ID_BELTARO,
                    ID_PRD_GRUPO_MERCADOLOGICO = g.ID_PRD_GRUPO_MERCADOLOGICO,
                    DESC_PRD_GRUPO_MERCADOLOGICO = g.DESC_PRD_GRUPO_MERCADOLOGICO,
                    INATIVO = g.INATIVO,
                    DESC_ATRIBUTO_DEFINICAO_01 = d1.DESC_ATRIBUTO_DEFINICAO,
                    DESC_ATRIBUTO_DEFINICAO_02 = d2.DESC_ATRIBUTO_DEFINICAO,
                    DESC_ATRIBUTO_DEFINICAO_03 = d3.DESC_ATRIBUTO_DEFINICAO,
                    DESC_ATRIBUTO_DEFINICAO_04 = d4.DESC_ATRIBUTO_DEFINICAO,
                    DESC_ATRIBUTO_DEFINICAO_05 = d5.DESC_ATRIBUTO_DEFINICAO,
                    DESC_ATRIBUTO_DEFINICAO_06 = d6.DESC_ATRIBUTO_DEFINICAO,
                    DESC_RESUMIDA_ATRIBUTO_01 = d1.DESC_RESUMIDA_ATRIBUTO,
                    DESC_RESUMIDA_ATRIBUTO_02 = d2.DESC_RESUMIDA_ATRIBUTO,
                    DESC_RESUMIDA_ATRIBUTO_03 = d3.DESC_RESUMIDA_ATRIBUTO,
                    DESC_RESUMIDA_ATRIBUTO_04 = d4.DESC_RESUMIDA_ATRIBUTO,
                    DESC_RESUMIDA_ATRIBUTO_05 = d5.DESC_RESUMIDA_ATRIBUTO,
                    DESC_RESUMIDA_ATRIBUTO_06 = d6.DESC_RESUMIDA_ATRIBUTO,
                    ID_ATRIBUTO_DEFINICAO_01 = (int?)d1.ID_ATRIBUTO_DEFINICAO,
                    ID_ATRIBUTO_DEFINICAO_02 = (int?)d2.ID_ATRIBUTO_DEFINICAO,
                    ID_ATRIBUTO_DEFINICAO_03 = (int?)d3.ID_ATRIBUTO_DEFINICAO,
                    ID_ATRIBUTO_DEFINICAO_04 = (int?)d4.ID_ATRIBUTO_DEFINICAO,
                    ID_ATRIBUTO_DEFINICAO_05 = (int?)d5.ID_ATRIBUTO_DEFINICAO,
                    ID_ATRIBUTO_DEFINICAO_06 = (int?)d6.ID_ATRIBUTO_DEFINICAO
                };

            // Receives the parameter values referenced by the rewritten predicate; they go to
            // Where together with it.
            var iParameters = new List<object>();
            // Rewrites the predicate against W_PRD_GRUPO_MERCADOLOGICO, so it can filter on any
            // numbered level column, such as DESC_ATRIBUTO_DEFINICAO_03.
            predicate = predicate.ToDynamicLinqExpression(typeof(W_PRD_GRUPO_MERCADOLOGICO), parameters, iParameters);
            // The filter is composed after the wide projection, so it sees one row per group and
            // level combination and runs only when enumerated.
            return queryFinal.Where(predicate, iParameters.ToArray());
        }
    }
}
