/*
 * Builds a per-seller, per-store, per-day sales summary from the attendance rows returned by a
 * dynamic search query. The search text, parameters and filters pass through the raw-query builder
 * to get the rows. The code then totals them in two steps: first per attendance, where the query
 * is run and loaded into a list, and then in memory per seller, store and date. From the day
 * totals it computes average ticket, average price and pieces per attendance. If no rows are found
 * it throws an exception, and otherwise it returns the rows as an in-memory queryable.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas;
using Beltaro.Operacional.Loja.Cons01.BV.Enums;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor
{
    public partial class ConsultaAtendimentoLojaVendedor : Entity
    {
        /// <summary>
        /// Replaces the default search for this entity. ObjectContext.CommandTimeout is in seconds,
        /// so the long grouped query gets six minutes instead of the provider default. The setting
        /// stays on the shared context, so later commands on the same context keep the longer
        /// timeout.
        /// </summary>
        public static IQueryable<ConsultaAtendimentoLojaVendedor> OnSearchingReplacement( BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters,
                                                                                          List<EntitySearch> entitySearchList )
        {
            ( (IObjectContextAdapter) context ).ObjectContext.CommandTimeout = 360;

            // dynQuery and parameters are passed by ref, so the builder may reassign them. Only
            // this method's copies are updated, not the caller's variables. Abas.Default selects
            // the default tab variant of the summary view.
            IQueryable<V_RESUMO_VENDAS_ATENDIMENTO> vResumoVendas = VResumoVendas_Loja.CriaVResumoVendasByRawQuery( context, ref dynQuery, ref parameters, entitySearchList, Abas.Default );

            // First pass: the group key includes ID_ATENDIMENTO and LX_TIPO_ATENDIMENTO, so each
            // output row holds the totals of one attendance for one seller at one store on one
            // date. ToList runs the query and loads those rows, which the second pass needs as a
            // list. Cupom counts are summed twice, once under an E_ name and once under a QTDE_
            // name. Only the E_ versions feed the final cupom and per-ticket figures.
            var resultSets = vResumoVendas
                            .GroupBy( ( r ) => new
                                               {
                                                   r.NOME_VENDEDOR,
                                                   r.COD_VENDEDOR,
                                                   r.ID_ATENDIMENTO,
                                                   r.LX_TIPO_ATENDIMENTO,
                                                   r.DATA_ATENDIMENTO,
                                                   r.COD_LOJA,
                                                   r.DESC_LOJA
                                               } )
                            .Select( grupo => new { NOME_VENDEDOR_                        = grupo.Key.NOME_VENDEDOR,
                                                    COD_VENDEDOR_                         = grupo.Key.COD_VENDEDOR,
                                                    ID_ATENDIMENTO                        = grupo.Key.ID_ATENDIMENTO,
                                                    LX_TIPO_ATENDIMENTO                   = grupo.Key.LX_TIPO_ATENDIMENTO,
                                                    DATA_ATENDIMENTO                      = grupo.Key.DATA_ATENDIMENTO,
                                                    QTDE_ITEM_CARTAO_PRESENTE             = grupo.Sum( f => f.QTDE_ITEM_CARTAO_PRESENTE ),
                                                    QTDE_ITEM_VALE_OMNI                   = grupo.Sum( f => f.QTDE_ITEM_VALE_OMNI ),
                                                    QTDE_ITEM_DEVOLUCAO                   = grupo.Sum( f => f.QTDE_ITEM_DEVOLUCAO ),
                                                    QTDE_ITEM_DEVOLUCAO_VOLUME            = grupo.Sum( f => f.QTDE_ITEM_DEVOLUCAO_VOLUME ),
                                                    QTDE_ITEM_VENDA                       = grupo.Sum( f => f.QTDE_ITEM_VENDA ),
                                                    QTDE_ITEM_VENDA_VOLUME                = grupo.Sum( f => f.QTDE_ITEM_VENDA_VOLUME ),
                                                    QTDE_ITEM_VENDA_MENOS_DEVOLUCAO       = grupo.Sum( f => f.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO ),
                                                    QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME =
                                                        grupo.Sum( f => f.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME ),
                                                    VALOR_BRUTO_VENDA               = grupo.Sum( f => f.VALOR_BRUTO_VENDA ),
                                                    VALOR_CARTAO_PRESENTE           = grupo.Sum( f => f.VALOR_CARTAO_PRESENTE ),
                                                    VALOR_VALE_OMNI                 = grupo.Sum( f => f.VALOR_VALE_OMNI ),
                                                    VALOR_DESCONTO_ITEM             = grupo.Sum( f => f.VALOR_DESCONTO_ITEM ),
                                                    VALOR_DESCONTO_SUBTOTAL_RATEIO  = grupo.Sum( f => f.VALOR_DESCONTO_SUBTOTAL_RATEIO ),
                                                    VALOR_DEVOLUCAO                 = grupo.Sum( f => f.VALOR_DEVOLUCAO ),
                                                    VALOR_LIQUIDO_VENDA             = grupo.Sum( f => f.VALOR_LIQUIDO_VENDA ),
                                                    VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO = grupo.Sum( f => f.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO ),
                                                    E_CUPOM_DEVOLUCAO                   = grupo.Sum( f => f.QTDE_CUPOM_DEVOLUCAO ),
                                                    E_CUPOM_VENDA                       = grupo.Sum( f => f.QTDE_CUPOM_VENDA ),
                                                    E_QTDE_TICKETS                      = grupo.Sum( f => f.QTDE_TICKETS ),
                                                    QTDE_SHOWROOMING                    = grupo.Sum( f => f.QTDE_SHOWROOMING ),
                                                    VALOR_SHOWROOMING                   = grupo.Sum( f => f.VALOR_SHOWROOMING ),
                                                    VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL =
                                                        grupo.Average( e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL ),
                                                    DESC_LOJA          = grupo.Key.DESC_LOJA,
                                                    COD_LOJA           = grupo.Key.COD_LOJA,
                                                    QTDE_CUPOM_VENDA   = grupo.Sum( f => f.QTDE_CUPOM_VENDA ),
                                                    QTDE_CUPOM_DEVOLUCAO = grupo.Sum( f => f.QTDE_CUPOM_DEVOLUCAO )
                                                } )
                            .ToList();

            // An empty search does not return an empty queryable. It surfaces as an exception
            // whose message means that no records were found, and the caller must handle it that
            // way.
            if ( resultSets.IsNullOrEmpty() || resultSets.Count == 0 )
            {
                throw new Exception( "Não foram encontrados registros." );
            }

            // Second pass, in memory: the key drops ID_ATENDIMENTO and LX_TIPO_ATENDIMENTO, so all
            // attendances of one seller at one store on one DATA_ATENDIMENTO merge into a single
            // row. Their per-attendance totals are summed again. TicketMedio divides net sales
            // minus returns by ticket count, and PecasPorAtendimento divides net items by ticket
            // count. PrecoMedio divides net sales by net items. Each divisor is replaced by 1 when
            // its sum is 0, so no division by zero occurs, but the ratio then equals the numerator
            // itself. For example, 1500 net over 3 tickets gives a TicketMedio of 500, while 1500
            // over 0 tickets gives 1500. Likewise, 12 net items over 3 tickets gives a
            // PecasPorAtendimento of 4. The decimal? casts make the cupom counts and ratio
            // divisors nullable decimals so they fit the entity properties.
            var result1 = resultSets.ToList()
                                    .GroupBy( eachEntity => new
                                                            {
                                                                eachEntity.NOME_VENDEDOR_,
                                                                eachEntity.COD_VENDEDOR_,
                                                                eachEntity.DATA_ATENDIMENTO,
                                                                eachEntity.COD_LOJA,
                                                                eachEntity.DESC_LOJA
                                                            } )
                                    .Select( result => new ConsultaAtendimentoLojaVendedor
                                                       {
                                                           NomeVendedor = result.Key.NOME_VENDEDOR_,
                                                           CodVendedor = result.Key.COD_VENDEDOR_,
                                                           CodLoja = result.Key.COD_LOJA,
                                                           DescLoja = result.Key.DESC_LOJA,
                                                           DataAtendimento = result.Key.DATA_ATENDIMENTO,

                                                           QtdeItemCartaoPresente = result.Sum( f => f.QTDE_ITEM_CARTAO_PRESENTE ),

                                                           QtdeItemDevolucao                   = result.Sum( f => f.QTDE_ITEM_DEVOLUCAO ),
                                                           QtdeItemDevolucaoVolume             = result.Sum( f => f.QTDE_ITEM_DEVOLUCAO_VOLUME ),
                                                           QtdeItemVenda                       = result.Sum( f => f.QTDE_ITEM_VENDA ),
                                                           QtdeItemVendaVolume                 = result.Sum( f => f.QTDE_ITEM_VENDA_VOLUME ),
                                                           QtdeItemVendaMenosDevolucao         = result.Sum( f => f.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO ),
                                                           QtdeItemVendaVolumeMenosDevolucaoVolume =
                                                               result.Sum( f => f.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME ),
                                                           ValorBrutoVenda        = result.Sum( f => f.VALOR_BRUTO_VENDA ),
                                                           ValorCartaoPresente    = result.Sum( f => f.VALOR_CARTAO_PRESENTE ),
                                                           ValorDevolucao         = result.Sum( f => f.VALOR_DEVOLUCAO ),
                                                           ValorLiquidoVenda      = result.Sum( f => f.VALOR_LIQUIDO_VENDA ),
                                                           ValorLiquidoVendaMenosDevolucao =
                                                               result.Sum( f => f.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO ),

                                                           QtdeCupomDevolucao = (decimal?) result.Sum( f => f.E_CUPOM_DEVOLUCAO ),
                                                           QtdeCupomVenda     = (decimal?) result.Sum( f => f.E_CUPOM_VENDA ),
                                                           TicketMedio        = result.Sum( f => f.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO ) /
                                                                         (decimal?) ( result.Sum( f => f.E_QTDE_TICKETS ) == 0
                                                                                          ? 1
                                                                                          : result.Sum( e => e.E_QTDE_TICKETS ) ),
                                                           PrecoMedio   = result.Sum( f => f.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO ) /
                                                                        ( result.Sum( f => f.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO ) == 0
                                                                              ? 1
                                                                              : result.Sum( e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO ) ),
                                                           PecasPorAtendimento = result.Sum( f => f.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO ) /
                                                                                 (decimal?) ( result.Sum( f => f.E_QTDE_TICKETS ) == 0
                                                                                                  ? 1
                                                                                                  : result.Sum( e => e.E_QTDE_TICKETS ) ),
                                                           QtdeShowrooming  = result.Sum( f => f.QTDE_SHOWROOMING ),
                                                           ValorShowrooming = result.Sum( f => f.VALOR_SHOWROOMING )
                                                       } );

            // The rows are already in memory, so AsQueryable wraps a LINQ-to-Objects query. Any
            // filtering, sorting or paging the caller adds runs in process over this list, not in
            // the database. Because the Select is deferred, the entity objects are built again
            // each time the result is enumerated.
            return result1.AsQueryable();
        }
    }
}
