/*
 * Builds a filterable query of store sales, joined to their store and, through the sale's
 * salesperson links, to each salesperson's code and name. The store join is inner and both
 * salesperson joins are left joins. The caller's predicate is rewritten and composed onto the
 * projection, and nothing runs until the result is enumerated.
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
    public partial class VwConsultaMobileView
    {
        /// <summary>
        /// Store sales (LJV_ATENDIMENTO) with their store and, when the sale has one, its salesperson
        /// (LJV_ATENDIMENTO_VENDEDOR); a sale with several salespeople gives one row per salesperson.
        /// The caller's predicate (dynamic LINQ over this class's properties) is applied to the projected rows.
        /// </summary>
        public static IQueryable<VwConsultaMobileView> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // A context of another type makes this cast throw InvalidCastException.
            BeltaroOperacional _currentContext = (BeltaroOperacional)ctx;
            // A sale whose ID_LOJA has no store is dropped. A sale with no salesperson link gives
            // one row with COD_VENDEDOR and NOME_VENDEDOR null. The same happens for a link whose
            // ID_VENDEDOR has no LJV_VENDEDOR row, because that join is also left.
            var queryFinal =
                from a in _currentContext.LJV_ATENDIMENTO
                join l in _currentContext.LJV_LOJA on a.ID_LOJA equals l.ID_LOJA
                join av0 in _currentContext.LJV_ATENDIMENTO_VENDEDOR on a.ID_ATENDIMENTO equals av0.ID_ATENDIMENTO into avs
                from av in avs.DefaultIfEmpty()
                join v0 in _currentContext.LJV_VENDEDOR on av.ID_VENDEDOR equals v0.ID_VENDEDOR into vs
                from v in vs.DefaultIfEmpty()
                select new VwConsultaMobileView
                {
                    ID_ATENDIMENTO = a.ID_ATENDIMENTO,
                    LX_TIPO_ATENDIMENTO = a.LX_TIPO_ATENDIMENTO,
                    DATA_ATENDIMENTO = a.DATA_ATENDIMENTO,
                    HORA_INICIO = a.HORA_INICIO,
                    HORA_FIM = a.HORA_FIM,
                    VALOR_ITENS_VALE_PRESENTE = a.VALOR_ITENS_VALE_PRESENTE,
                    VALOR_TOTAL = a.VALOR_TOTAL,
                    LX_ATENDIMENTO_ORIGEM = a.LX_ATENDIMENTO_ORIGEM,
                    COD_VENDEDOR = v.COD_VENDEDOR,
                    NOME_VENDEDOR = v.NOME_VENDEDOR,
                    COD_LOJA = l.COD_LOJA,
                    DESC_LOJA = l.DESC_LOJA,
                    ATENDIMENTO_CANCELADO = a.ATENDIMENTO_CANCELADO
                };

            var iParameters = new List<object>();
            // The rewrite works against VwConsultaMobileView, so a filter on COD_LOJA or
            // NOME_VENDEDOR uses the projected names. The values land in iParameters and go to
            // Where with the string.
            predicate = predicate.ToDynamicLinqExpression(typeof(VwConsultaMobileView), parameters, iParameters);
            return queryFinal.Where(predicate, iParameters.ToArray());
        }
    }
}
