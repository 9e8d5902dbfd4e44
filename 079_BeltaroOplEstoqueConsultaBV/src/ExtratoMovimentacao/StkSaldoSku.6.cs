/*
 * Builds one StkSaldoSku balance row from a source row and an optional price-table entry. The
 * method copies identity, description, date and quantity fields from linha.r and sets the movement
 * totals to zero. It then derives cost, price-table and own-stock values from the row's quantity.
 * Display filters and price-table identification come from fields of the enclosing instance, so
 * every row built by the same instance carries the same settings.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao {
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    
    
    #region Tipos Públicos
    
    public partial class StkSaldoSku : Beltaro.Data.Entity {

        private sealed partial class oh {

            /// <summary>
            /// Of linha, only its r member is read. preco may be null, in which case both
            /// price-table values fall back to zero.
            /// </summary>
            internal StkSaldoSku cho(nt<StkSaldoSku, System.Collections.Generic.IEnumerable<ns<System.Nullable<int>, int, int, int, System.DateTime, decimal /*System.Decimal*/>>> linha, ns<System.Nullable<int>, int, int, int, System.DateTime, decimal /*System.Decimal*/> preco) {
                StkSaldoSku saldo;
                // Copies the source row's identity, description, date and quantity fields
                // one-to-one; none of them is transformed here.
                saldo = new StkSaldoSku {
                    CodArtigo = linha.r.CodArtigo,
                    DescArtigo = linha.r.DescArtigo,
                    CodDeposito = linha.r.CodDeposito,
                    CodigoFilial = linha.r.CodigoFilial,
                    CodLoja = linha.r.CodLoja,
                    CodSku = linha.r.CodSku,
                    CustoMedio = linha.r.CustoMedio,
                    DataAjuste = linha.r.DataAjuste,
                    DataBloqueio = linha.r.DataBloqueio,
                    DescDeposito = linha.r.DescDeposito,
                    DescGrupoEconomico = linha.r.DescGrupoEconomico,
                    DescLoja = linha.r.DescLoja,
                    DescSku = linha.r.DescSku,
                    IdArtigo = linha.r.IdArtigo,
                    IdBandeiraRede = linha.r.IdBandeiraRede,
                    IdFilialPfj = linha.r.IdFilialPfj,
                    IdGpecon = linha.r.IdGpecon,
                    IdLoja = linha.r.IdLoja,
                    IdSku = linha.r.IdSku,
                    IdStkDeposito = linha.r.IdStkDeposito,
                    IdStkSaldoSku = linha.r.IdStkSaldoSku,
                    NomeFilial = linha.r.NomeFilial,
                    PrimeiraEntrada = linha.r.PrimeiraEntrada,
                    PrimeiraSaida = linha.r.PrimeiraSaida,
                    QtdeEntradaPendente = linha.r.QtdeEntradaPendente,
                    QtdeEstoque = linha.r.QtdeEstoque,
                    QtdeSaidaPendente = linha.r.QtdeSaidaPendente,
                };
                // The five quantity totals below are set to zero rather than left null, so they
                // hold a value even though this method computes none of them.
                decimal /*System.Decimal*/ valor;
                valor = default(decimal /*System.Decimal*/);
                saldo.SaldoQtdeEntradaFinalizado = new System.Nullable<decimal /*System.Decimal*/>(valor);
                valor = default(decimal /*System.Decimal*/);
                saldo.SaldoQtdeEntradaPendente = new System.Nullable<decimal /*System.Decimal*/>(valor);
                valor = default(decimal /*System.Decimal*/);
                saldo.SaldoQtdeSaidaFinalizado = new System.Nullable<decimal /*System.Decimal*/>(valor);
                valor = default(decimal /*System.Decimal*/);
                saldo.SaldoQtdeSaidaPendente = new System.Nullable<decimal /*System.Decimal*/>(valor);
                valor = default(decimal /*System.Decimal*/);
                saldo.SaldoQtdeTotal = new System.Nullable<decimal /*System.Decimal*/>(valor);
                System.Nullable<decimal /*System.Decimal*/> custo = linha.r.CustoMedio;
                StkSaldoSku saldoCusto;
                saldoCusto = saldo;
                System.Nullable<decimal /*System.Decimal*/> valorCusto;
                System.Nullable<decimal /*System.Decimal*/> semCusto;
                // The cost value is quantity times average cost when CustoMedio is set:
                // QtdeEstoque 4 and CustoMedio 2.50 give 10.00. With no average cost it becomes 0,
                // not null.
                if (custo.HasValue) {
                    valor = linha.r.QtdeEstoque;
                    custo = linha.r.CustoMedio;
                    if ((custo == null)) {
                        semCusto = default(System.Nullable<decimal /*System.Decimal*/>);
                        valorCusto = semCusto;
                    }
                    else {
                        valorCusto = new System.Nullable<decimal /*System.Decimal*/>((valor * custo.GetValueOrDefault()));
                    ;}
                }
                else {
                    valor = default(decimal /*System.Decimal*/);
                    valorCusto = new System.Nullable<decimal /*System.Decimal*/>(valor);
                ;}
                // saldoCusto refers to the same object as saldo, so this sets the cost value on
                // the row being built.
                saldoCusto.SaldoValorCustoMedio = valorCusto;
                valor = default(decimal /*System.Decimal*/);
                saldo.SaldoValorTotal = new System.Nullable<decimal /*System.Decimal*/>(valor);
                saldo.UltimaEntrada = linha.r.UltimaEntrada;
                saldo.UltimaSaida = linha.r.UltimaSaida;
                // The three display flags are copied from the enclosing instance and are identical
                // for every row it produces.
                saldo.ExibirPositivos = this.positivos;
                saldo.ExibirNegativos = this.negativos;
                saldo.ExibirZerados = this.zerados;
                System.Nullable<bool> inativoDeposito = linha.r.InativoDeposito;
                System.Nullable<bool> filtroInativo = this.inativo;
                StkSaldoSku saldoInativo;
                saldoInativo = saldo;
                System.Nullable<bool> inativoFinal;
                System.Nullable<bool> semInativo;
                // The row's InativoDeposito and the instance's inativo filter are compared as
                // lifted nullables: two nulls count as equal, and null against a value counts as
                // different.
                if ((((inativoDeposito.GetValueOrDefault() == filtroInativo.GetValueOrDefault()) 
                            && (inativoDeposito.HasValue == filtroInativo.HasValue)) 
                            == false)) {
                    // When they differ, the result is the negation of the filter, or null when the
                    // filter is null. Row null with filter true gives false, row true with filter
                    // null gives null, and row true with filter false gives true, the same as the
                    // row.
                    filtroInativo = this.inativo;
                    if ((filtroInativo == null)) {
                        semInativo = default(System.Nullable<bool>);
                        inativoFinal = semInativo;
                    }
                    else {
                        inativoFinal = new System.Nullable<bool>(!filtroInativo.GetValueOrDefault());
                    ;}
                }
                else {
                    // When they match, the row's own value is kept.
                    inativoFinal = linha.r.InativoDeposito;
                ;}
                saldoInativo.InativoDeposito = inativoFinal;
                saldo.IdPrdGrupoMercadologico = linha.r.IdPrdGrupoMercadologico;
                saldo.DescPrdGrupoMercadologico = linha.r.DescPrdGrupoMercadologico;
                // Price-table identification comes from the instance, not from preco; only the
                // price itself is read from preco.
                saldo.ValorizarTabPreco = this.valorizarTabPreco;
                saldo.IdTabPreco = this.idTabPreco;
                saldo.CodTabelaPreco = this.codTabelaPreco;
                saldo.DescTabelaPreco = this.descTabelaPreco;
                // QtdeEstoque 3 with a price of 5.00 gives 15.00. A null preco gives 0 for both
                // the total and the unit value, never null.
                saldo.ValorTotalTabPreco = new System.Nullable<decimal /*System.Decimal*/>((linha.r.QtdeEstoque 
                                * (((preco == null)) 
                                    ? decimal.Zero
                                    : preco.Preco)));
                saldo.ValorUnitarioTabPreco = new System.Nullable<decimal /*System.Decimal*/>(((preco == null)) 
                            ? decimal.Zero
                            : preco.Preco);
                // The barcode and the eight attribute descriptions are copied straight from the
                // source row.
                saldo.CodBarra = linha.r.CodBarra;
                saldo.DescAtributo01 = linha.r.DescAtributo01;
                saldo.DescAtributo02 = linha.r.DescAtributo02;
                saldo.DescAtributo03 = linha.r.DescAtributo03;
                saldo.DescAtributo04 = linha.r.DescAtributo04;
                saldo.DescAtributo05 = linha.r.DescAtributo05;
                saldo.DescAtributo06 = linha.r.DescAtributo06;
                saldo.DescAtributo07 = linha.r.DescAtributo07;
                saldo.DescAtributo08 = linha.r.DescAtributo08;
                // Own stock is quantity minus third-party stock, so 10 minus 4 gives 6. Unlike the
                // cost value, it stays null when SaldoTerceiro is null.
                valor = linha.r.QtdeEstoque;
                custo = linha.r.SaldoTerceiro;
                StkSaldoSku saldoProprio;
                saldoProprio = saldo;
                System.Nullable<decimal /*System.Decimal*/> valorProprio;
                System.Nullable<decimal /*System.Decimal*/> semSaldo;
                if ((custo == null)) {
                    semSaldo = default(System.Nullable<decimal /*System.Decimal*/>);
                    valorProprio = semSaldo;
                }
                else {
                    valorProprio = new System.Nullable<decimal /*System.Decimal*/>((valor - custo.GetValueOrDefault()));
                ;}
                saldoProprio.SaldoProprio = valorProprio;
                // SaldoTerceiro and SaldoBloqueado are copied as they are; only SaldoProprio above
                // is derived from them.
                saldo.SaldoTerceiro = linha.r.SaldoTerceiro;
                saldo.SaldoBloqueado = linha.r.SaldoBloqueado;
                return saldo;
            }
        }
    }
    #endregion
}
