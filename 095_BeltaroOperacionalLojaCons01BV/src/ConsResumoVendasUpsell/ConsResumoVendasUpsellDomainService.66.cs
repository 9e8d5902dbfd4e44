/*
 * Declares, inside ConsResumoVendasUpsellDomainService, private holder classes that each group six
 * numbered slots for one kind of figure, such as ValorBruto, TicketMedio or QtdeItens. Several
 * names repeat with the suffixes Temp1 to Temp4, which gives types with the same shape that the
 * compiler still treats as separate and will not interchange. Every slot is a nullable decimal
 * that starts as null when an instance is created, except in ParcelasCartaoTemp1, where the slots
 * are plain doubles that start at zero. None of the classes declares a constructor or a method, so
 * each slot holds its default until code assigns it.
 */
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Because this class and its siblings are private and nested, only code inside
        /// ConsResumoVendasUpsellDomainService can name them, so their public fields are reachable
        /// only there. Because they are sealed, no derived class can add slots to them.
        /// </summary>
        private sealed class OutrosValoresTemp1
        {
            /// <summary>
            /// The slots are separate fields rather than an array, so code cannot loop over them by
            /// index and must name each one explicitly.
            /// </summary>
            public decimal? tmpOutrosValores1;
            /// <summary>
            /// Arithmetic on decimal? is lifted: if either operand is null, the result is null. For
            /// example, null + 5 gives null, not 5, so a sum of slots stays null while any one of
            /// them is unset.
            /// </summary>
            public decimal? tmpOutrosValores2;
            public decimal? tmpOutrosValores3;
            public decimal? tmpOutrosValores4;
            public decimal? tmpOutrosValores5;
            public decimal? tmpOutrosValores6;
        }

        /// <summary>
        /// ParticipacaoTemp1 has the same field names as ParticipacaoTemp2 and ParticipacaoTemp3,
        /// but the three are distinct types with no conversion between them. Copying from one to
        /// another has to be done field by field.
        /// </summary>
        private sealed class ParticipacaoTemp1
        {
            /// <summary>
            /// When a slot is null, relational comparisons with it are false both ways, so
            /// tmpParticipacao1 &gt; 0 and tmpParticipacao1 &lt;= 0 are both false. Equality
            /// behaves differently: null == null is true.
            /// </summary>
            public decimal? tmpParticipacao1;
            public decimal? tmpParticipacao2;
            public decimal? tmpParticipacao3;
            public decimal? tmpParticipacao4;
            public decimal? tmpParticipacao5;
            public decimal? tmpParticipacao6;
        }

        /// <summary>
        /// These are classes, so instances are shared by reference. Two variables that hold the
        /// same object see each other's writes to any slot.
        /// </summary>
        private sealed class PecasPorAtendimentoTemp1
        {
            /// <summary>
            /// Reading .Value on an unset slot throws InvalidOperationException.
            /// GetValueOrDefault() or ?? 0 gives 0 instead.
            /// </summary>
            public decimal? tmpPecasPorAtendimento1;
            public decimal? tmpPecasPorAtendimento2;
            public decimal? tmpPecasPorAtendimento3;
            public decimal? tmpPecasPorAtendimento4;
            public decimal? tmpPecasPorAtendimento5;
            public decimal? tmpPecasPorAtendimento6;
        }

        /// <summary>
        /// PrecoMedioTemp1 is the first of four holders with the same shape, running from
        /// PrecoMedioTemp1 to PrecoMedioTemp4.
        /// </summary>
        private sealed class PrecoMedioTemp1
        {
            /// <summary>
            /// Dividing a non-null decimal by zero throws DivideByZeroException, so 10 / 0 throws.
            /// If either operand is null, the lifted operator returns null without dividing, so
            /// null / 0 gives null and does not throw.
            /// </summary>
            public decimal? tmpPrecoMedio1;
            public decimal? tmpPrecoMedio2;
            public decimal? tmpPrecoMedio3;
            public decimal? tmpPrecoMedio4;
            public decimal? tmpPrecoMedio5;
            public decimal? tmpPrecoMedio6;
        }

        private sealed class QtdeCupomDevolucaoTemp1
        {
            /// <summary>
            /// Decimal arithmetic throws OverflowException when a result goes past about 7.9E28,
            /// whether or not the code is in a checked context. A value in any of these slots is
            /// therefore never silently wrapped.
            /// </summary>
            public decimal? tmpQtdeCupomDevolucao1;
            public decimal? tmpQtdeCupomDevolucao2;
            public decimal? tmpQtdeCupomDevolucao3;
            public decimal? tmpQtdeCupomDevolucao4;
            public decimal? tmpQtdeCupomDevolucao5;
            public decimal? tmpQtdeCupomDevolucao6;
        }

        private sealed class QtdeCupomVendaTemp1
        {
            /// <summary>
            /// These are fields, not properties, so compound assignment such as tmpQtdeCupomVenda1
            /// += 3 updates the stored value directly. If the slot was null, the result is still
            /// null.
            /// </summary>
            public decimal? tmpQtdeCupomVenda1;
            public decimal? tmpQtdeCupomVenda2;
            public decimal? tmpQtdeCupomVenda3;
            public decimal? tmpQtdeCupomVenda4;
            public decimal? tmpQtdeCupomVenda5;
            public decimal? tmpQtdeCupomVenda6;
        }

        /// <summary>
        /// Counts such as QtdeShowrooming are held as decimal, so they can hold fractions. Casting
        /// one to int with (int) truncates toward zero, so 2.9 becomes 2, and casting a null slot
        /// to int throws InvalidOperationException.
        /// </summary>
        private sealed class QtdeShowroomingTemp1
        {
            public decimal? tmpQtdeShowrooming1;
            public decimal? tmpQtdeShowrooming2;
            public decimal? tmpQtdeShowrooming3;
            public decimal? tmpQtdeShowrooming4;
            public decimal? tmpQtdeShowrooming5;
            public decimal? tmpQtdeShowrooming6;
        }

        private sealed class TicketMedioTemp1
        {
            /// <summary>
            /// Math.Round on decimal uses banker's rounding by default. To two places, 2.345
            /// becomes 2.34 and 2.355 becomes 2.36. Pass MidpointRounding.AwayFromZero to get 2.35
            /// from 2.345.
            /// </summary>
            public decimal? tmpTicketMedio1;
            public decimal? tmpTicketMedio2;
            public decimal? tmpTicketMedio3;
            public decimal? tmpTicketMedio4;
            public decimal? tmpTicketMedio5;
            public decimal? tmpTicketMedio6;
        }

        /// <summary>
        /// ValorBrutoShowroomingTemp1, ValorDescShowroomingTemp1 and ValorShowroomingTemp1 are all
        /// numbered 1 to 6. Nothing in these declarations links a slot in one class to the slot
        /// with the same number in another.
        /// </summary>
        private sealed class ValorBrutoShowroomingTemp1
        {
            public decimal? tmpValorBrutoShowrooming1;
            public decimal? tmpValorBrutoShowrooming2;
            public decimal? tmpValorBrutoShowrooming3;
            public decimal? tmpValorBrutoShowrooming4;
            public decimal? tmpValorBrutoShowrooming5;
            public decimal? tmpValorBrutoShowrooming6;
        }

        /// <summary>
        /// A decimal keeps the scale of its operands, so 1.10 + 2.20 gives 3.30, not 3.3. The
        /// trailing zeros show up in ToString output.
        /// </summary>
        private sealed class ValorDescShowroomingTemp1
        {
            public decimal? tmpValorDescShowrooming1;
            public decimal? tmpValorDescShowrooming2;
            public decimal? tmpValorDescShowrooming3;
            public decimal? tmpValorDescShowrooming4;
            public decimal? tmpValorDescShowrooming5;
            public decimal? tmpValorDescShowrooming6;
        }

        /// <summary>
        /// ValorFreteTemp1 has the same shape as ValorFreteTemp2 and ValorFreteTemp3.
        /// </summary>
        private sealed class ValorFreteTemp1
        {
            /// <summary>
            /// If slots are collected into a sequence, Enumerable.Sum over decimal? skips null
            /// entries and returns 0 when all of them are null. The + operator returns null
            /// instead, so { null, 4 } sums to 4 but null + 4 is null.
            /// </summary>
            public decimal? tmpValorFrete1;
            public decimal? tmpValorFrete2;
            public decimal? tmpValorFrete3;
            public decimal? tmpValorFrete4;
            public decimal? tmpValorFrete5;
            public decimal? tmpValorFrete6;
        }

        private sealed class ValorShowroomingTemp1
        {
            /// <summary>
            /// Enumerable.Average over decimal? ignores nulls and returns null when every entry is
            /// null. For example, { null, 4, 6 } averages to 5, not 10 / 3.
            /// </summary>
            public decimal? tmpValorShowrooming1;
            public decimal? tmpValorShowrooming2;
            public decimal? tmpValorShowrooming3;
            public decimal? tmpValorShowrooming4;
            public decimal? tmpValorShowrooming5;
            public decimal? tmpValorShowrooming6;
        }

        /// <summary>
        /// ParticipacaoTemp2 has the same six slots as ParticipacaoTemp1, but the two cannot be
        /// assigned to each other.
        /// </summary>
        private sealed class ParticipacaoTemp2
        {
            public decimal? tmpParticipacao1;
            public decimal? tmpParticipacao2;
            public decimal? tmpParticipacao3;
            public decimal? tmpParticipacao4;
            public decimal? tmpParticipacao5;
            public decimal? tmpParticipacao6;
        }

        /// <summary>
        /// PrecoMedioTemp2 is the second of the four PrecoMedio holders with this shape.
        /// </summary>
        private sealed class PrecoMedioTemp2
        {
            public decimal? tmpPrecoMedio1;
            public decimal? tmpPrecoMedio2;
            public decimal? tmpPrecoMedio3;
            public decimal? tmpPrecoMedio4;
            public decimal? tmpPrecoMedio5;
            public decimal? tmpPrecoMedio6;
        }

        /// <summary>
        /// OutrosValoresTemp2 has the same field names as OutrosValoresTemp1 and
        /// OutrosValoresTemp3.
        /// </summary>
        private sealed class OutrosValoresTemp2
        {
            public decimal? tmpOutrosValores1;
            public decimal? tmpOutrosValores2;
            public decimal? tmpOutrosValores3;
            public decimal? tmpOutrosValores4;
            public decimal? tmpOutrosValores5;
            public decimal? tmpOutrosValores6;
        }

        private sealed class ParticipacaoTemp3
        {
            public decimal? tmpParticipacao1;
            public decimal? tmpParticipacao2;
            public decimal? tmpParticipacao3;
            public decimal? tmpParticipacao4;
            public decimal? tmpParticipacao5;
            public decimal? tmpParticipacao6;
        }

        /// <summary>
        /// PecasPorAtendimentoTemp2 has the same shape as PecasPorAtendimentoTemp1 and
        /// PecasPorAtendimentoTemp3.
        /// </summary>
        private sealed class PecasPorAtendimentoTemp2
        {
            public decimal? tmpPecasPorAtendimento1;
            public decimal? tmpPecasPorAtendimento2;
            public decimal? tmpPecasPorAtendimento3;
            public decimal? tmpPecasPorAtendimento4;
            public decimal? tmpPecasPorAtendimento5;
            public decimal? tmpPecasPorAtendimento6;
        }

        private sealed class PrecoMedioTemp3
        {
            public decimal? tmpPrecoMedio1;
            public decimal? tmpPrecoMedio2;
            public decimal? tmpPrecoMedio3;
            public decimal? tmpPrecoMedio4;
            public decimal? tmpPrecoMedio5;
            public decimal? tmpPrecoMedio6;
        }

        /// <summary>
        /// QtdeCupomDevolucaoTemp2 repeats the slots of QtdeCupomDevolucaoTemp1 as a separate type.
        /// </summary>
        private sealed class QtdeCupomDevolucaoTemp2
        {
            public decimal? tmpQtdeCupomDevolucao1;
            public decimal? tmpQtdeCupomDevolucao2;
            public decimal? tmpQtdeCupomDevolucao3;
            public decimal? tmpQtdeCupomDevolucao4;
            public decimal? tmpQtdeCupomDevolucao5;
            public decimal? tmpQtdeCupomDevolucao6;
        }

        private sealed class QtdeCupomVendaTemp2
        {
            public decimal? tmpQtdeCupomVenda1;
            public decimal? tmpQtdeCupomVenda2;
            public decimal? tmpQtdeCupomVenda3;
            public decimal? tmpQtdeCupomVenda4;
            public decimal? tmpQtdeCupomVenda5;
            public decimal? tmpQtdeCupomVenda6;
        }

        private sealed class QtdeShowroomingTemp2
        {
            public decimal? tmpQtdeShowrooming1;
            public decimal? tmpQtdeShowrooming2;
            public decimal? tmpQtdeShowrooming3;
            public decimal? tmpQtdeShowrooming4;
            public decimal? tmpQtdeShowrooming5;
            public decimal? tmpQtdeShowrooming6;
        }

        /// <summary>
        /// TicketMedioTemp2 is one of four holders with the same shape, running from
        /// TicketMedioTemp1 to TicketMedioTemp4.
        /// </summary>
        private sealed class TicketMedioTemp2
        {
            public decimal? tmpTicketMedio1;
            public decimal? tmpTicketMedio2;
            public decimal? tmpTicketMedio3;
            public decimal? tmpTicketMedio4;
            public decimal? tmpTicketMedio5;
            public decimal? tmpTicketMedio6;
        }

        private sealed class ValorBrutoShowroomingTemp2
        {
            public decimal? tmpValorBrutoShowrooming1;
            public decimal? tmpValorBrutoShowrooming2;
            public decimal? tmpValorBrutoShowrooming3;
            public decimal? tmpValorBrutoShowrooming4;
            public decimal? tmpValorBrutoShowrooming5;
            public decimal? tmpValorBrutoShowrooming6;
        }

        private sealed class ValorDescShowroomingTemp2
        {
            public decimal? tmpValorDescShowrooming1;
            public decimal? tmpValorDescShowrooming2;
            public decimal? tmpValorDescShowrooming3;
            public decimal? tmpValorDescShowrooming4;
            public decimal? tmpValorDescShowrooming5;
            public decimal? tmpValorDescShowrooming6;
        }

        /// <summary>
        /// ValorFreteTemp2 has the same slots as ValorFreteTemp1 and ValorFreteTemp3.
        /// </summary>
        private sealed class ValorFreteTemp2
        {
            public decimal? tmpValorFrete1;
            public decimal? tmpValorFrete2;
            public decimal? tmpValorFrete3;
            public decimal? tmpValorFrete4;
            public decimal? tmpValorFrete5;
            public decimal? tmpValorFrete6;
        }

        private sealed class ValorShowroomingTemp2
        {
            public decimal? tmpValorShowrooming1;
            public decimal? tmpValorShowrooming2;
            public decimal? tmpValorShowrooming3;
            public decimal? tmpValorShowrooming4;
            public decimal? tmpValorShowrooming5;
            public decimal? tmpValorShowrooming6;
        }

        private sealed class PecasPorAtendimentoTemp3
        {
            public decimal? tmpPecasPorAtendimento1;
            public decimal? tmpPecasPorAtendimento2;
            public decimal? tmpPecasPorAtendimento3;
            public decimal? tmpPecasPorAtendimento4;
            public decimal? tmpPecasPorAtendimento5;
            public decimal? tmpPecasPorAtendimento6;
        }

        private sealed class PrecoMedioTemp4
        {
            public decimal? tmpPrecoMedio1;
            public decimal? tmpPrecoMedio2;
            public decimal? tmpPrecoMedio3;
            public decimal? tmpPrecoMedio4;
            public decimal? tmpPrecoMedio5;
            public decimal? tmpPrecoMedio6;
        }

        private sealed class QtdeCupomVendaMenosDevolucaoTemp1
        {
            /// <summary>
            /// Subtraction is lifted like addition, so 10 - null gives null. A decimal can also go
            /// negative, so a slot here can hold a value below zero, for example 3 - 5 = -2.
            /// </summary>
            public decimal? tmpQtdeCupomVendaMenosDevolucao1;
            public decimal? tmpQtdeCupomVendaMenosDevolucao2;
            public decimal? tmpQtdeCupomVendaMenosDevolucao3;
            public decimal? tmpQtdeCupomVendaMenosDevolucao4;
            public decimal? tmpQtdeCupomVendaMenosDevolucao5;
            public decimal? tmpQtdeCupomVendaMenosDevolucao6;
        }

        /// <summary>
        /// QtdeItemVendaMenosDevolucaoTemp1 has the same slots as QtdeItemVendaMenosDevolucaoTemp2.
        /// </summary>
        private sealed class QtdeItemVendaMenosDevolucaoTemp1
        {
            public decimal? tmpQtdeItemVendaMenosDevolucao1;
            public decimal? tmpQtdeItemVendaMenosDevolucao2;
            public decimal? tmpQtdeItemVendaMenosDevolucao3;
            public decimal? tmpQtdeItemVendaMenosDevolucao4;
            public decimal? tmpQtdeItemVendaMenosDevolucao5;
            public decimal? tmpQtdeItemVendaMenosDevolucao6;
        }

        private sealed class QtdeItemVendaVolumeMenosDevolucaoVolumeTemp1
        {
            public decimal? tmpQtdeItemVendaVolumeMenosDevolucaoVolume1;
            public decimal? tmpQtdeItemVendaVolumeMenosDevolucaoVolume2;
            public decimal? tmpQtdeItemVendaVolumeMenosDevolucaoVolume3;
            public decimal? tmpQtdeItemVendaVolumeMenosDevolucaoVolume4;
            public decimal? tmpQtdeItemVendaVolumeMenosDevolucaoVolume5;
            public decimal? tmpQtdeItemVendaVolumeMenosDevolucaoVolume6;
        }

        /// <summary>
        /// ValorBrutoTemp1 is the first of four holders with the same shape, running from
        /// ValorBrutoTemp1 to ValorBrutoTemp4.
        /// </summary>
        private sealed class ValorBrutoTemp1
        {
            public decimal? tmpValorBruto1;
            public decimal? tmpValorBruto2;
            public decimal? tmpValorBruto3;
            public decimal? tmpValorBruto4;
            public decimal? tmpValorBruto5;
            public decimal? tmpValorBruto6;
        }

        private sealed class ValorDescontoItemTemp1
        {
            public decimal? tmpValorDescontoItem1;
            public decimal? tmpValorDescontoItem2;
            public decimal? tmpValorDescontoItem3;
            public decimal? tmpValorDescontoItem4;
            public decimal? tmpValorDescontoItem5;
            public decimal? tmpValorDescontoItem6;
        }

        private sealed class ValorDescontoSubtotalRateioTemp1
        {
            /// <summary>
            /// Rounding each slot on its own can give a total that differs from rounding the total.
            /// With banker's rounding to two places, 0.335 rounds to 0.34, so two such slots sum to
            /// 0.68, while their exact total of 0.67 rounds to 0.67.
            /// </summary>
            public decimal? tmpValorDescontoSubtotalRateio1;
            public decimal? tmpValorDescontoSubtotalRateio2;
            public decimal? tmpValorDescontoSubtotalRateio3;
            public decimal? tmpValorDescontoSubtotalRateio4;
            public decimal? tmpValorDescontoSubtotalRateio5;
            public decimal? tmpValorDescontoSubtotalRateio6;
        }

        private sealed class ValorFreteTemp3
        {
            public decimal? tmpValorFrete1;
            public decimal? tmpValorFrete2;
            public decimal? tmpValorFrete3;
            public decimal? tmpValorFrete4;
            public decimal? tmpValorFrete5;
            public decimal? tmpValorFrete6;
        }

        /// <summary>
        /// ValorLiquidoTemp1 is the first of four holders with the same shape, running from
        /// ValorLiquidoTemp1 to ValorLiquidoTemp4.
        /// </summary>
        private sealed class ValorLiquidoTemp1
        {
            public decimal? tmpValorLiquido1;
            public decimal? tmpValorLiquido2;
            public decimal? tmpValorLiquido3;
            public decimal? tmpValorLiquido4;
            public decimal? tmpValorLiquido5;
            public decimal? tmpValorLiquido6;
        }

        /// <summary>
        /// ValorLiquidoVendaMenosDevolucaoTemp1 has the same slots as
        /// ValorLiquidoVendaMenosDevolucaoTemp2.
        /// </summary>
        private sealed class ValorLiquidoVendaMenosDevolucaoTemp1
        {
            public decimal? tmpValorLiquidoVendaMenosDevolucao1;
            public decimal? tmpValorLiquidoVendaMenosDevolucao2;
            public decimal? tmpValorLiquidoVendaMenosDevolucao3;
            public decimal? tmpValorLiquidoVendaMenosDevolucao4;
            public decimal? tmpValorLiquidoVendaMenosDevolucao5;
            public decimal? tmpValorLiquidoVendaMenosDevolucao6;
        }

        /// <summary>
        /// TicketMedioTemp3 and TicketMedioTemp4 keep the field names of TicketMedioTemp1 but are
        /// separate types.
        /// </summary>
        private sealed class TicketMedioTemp3
        {
            public decimal? tmpTicketMedio1;
            public decimal? tmpTicketMedio2;
            public decimal? tmpTicketMedio3;
            public decimal? tmpTicketMedio4;
            public decimal? tmpTicketMedio5;
            public decimal? tmpTicketMedio6;
        }

        private sealed class TicketMedioTemp4
        {
            public decimal? tmpTicketMedio1;
            public decimal? tmpTicketMedio2;
            public decimal? tmpTicketMedio3;
            public decimal? tmpTicketMedio4;
            public decimal? tmpTicketMedio5;
            public decimal? tmpTicketMedio6;
        }

        private sealed class QtdeItemVendaMenosDevolucaoTemp2
        {
            public decimal? tmpQtdeItemVendaMenosDevolucao1;
            public decimal? tmpQtdeItemVendaMenosDevolucao2;
            public decimal? tmpQtdeItemVendaMenosDevolucao3;
            public decimal? tmpQtdeItemVendaMenosDevolucao4;
            public decimal? tmpQtdeItemVendaMenosDevolucao5;
            public decimal? tmpQtdeItemVendaMenosDevolucao6;
        }

        private sealed class ValorLiquidoVendaTemp1
        {
            public decimal? tmpValorLiquidoVenda1;
            public decimal? tmpValorLiquidoVenda2;
            public decimal? tmpValorLiquidoVenda3;
            public decimal? tmpValorLiquidoVenda4;
            public decimal? tmpValorLiquidoVenda5;
            public decimal? tmpValorLiquidoVenda6;
        }

        private sealed class ValorLiquidoVendaMenosDevolucaoTemp2
        {
            public decimal? tmpValorLiquidoVendaMenosDevolucao1;
            public decimal? tmpValorLiquidoVendaMenosDevolucao2;
            public decimal? tmpValorLiquidoVendaMenosDevolucao3;
            public decimal? tmpValorLiquidoVendaMenosDevolucao4;
            public decimal? tmpValorLiquidoVendaMenosDevolucao5;
            public decimal? tmpValorLiquidoVendaMenosDevolucao6;
        }

        /// <summary>
        /// ValorTemp1 has the same shape as ValorTemp2 and ValorTemp3.
        /// </summary>
        private sealed class ValorTemp1
        {
            public decimal? tmpValor1;
            public decimal? tmpValor2;
            public decimal? tmpValor3;
            public decimal? tmpValor4;
            public decimal? tmpValor5;
            public decimal? tmpValor6;
        }

        private sealed class ValorTemp2
        {
            public decimal? tmpValor1;
            public decimal? tmpValor2;
            public decimal? tmpValor3;
            public decimal? tmpValor4;
            public decimal? tmpValor5;
            public decimal? tmpValor6;
        }

        /// <summary>
        /// Unlike every other holder declared here, ParcelasCartaoTemp1 uses plain double. Its
        /// slots start at 0.0 and cannot be null, so an unset slot looks the same as a slot set to
        /// zero.
        /// </summary>
        private sealed class ParcelasCartaoTemp1
        {
            /// <summary>
            /// Dividing a double by zero does not throw: 5.0 / 0 gives Infinity and 0.0 / 0 gives
            /// NaN. Mixing these slots with decimal needs an explicit cast, and casting NaN or
            /// Infinity to decimal throws OverflowException.
            /// </summary>
            public double tmpParcelasCartao1;
            /// <summary>
            /// Double is binary floating point, so 0.1 + 0.2 is not exactly 0.3. Exact equality
            /// tests on these slots can fail where the same test on decimal would succeed.
            /// </summary>
            public double tmpParcelasCartao2;
            public double tmpParcelasCartao3;
            public double tmpParcelasCartao4;
            public double tmpParcelasCartao5;
            public double tmpParcelasCartao6;
        }

        private sealed class ValorTemp3
        {
            public decimal? tmpValor1;
            public decimal? tmpValor2;
            public decimal? tmpValor3;
            public decimal? tmpValor4;
            public decimal? tmpValor5;
            public decimal? tmpValor6;
        }

        /// <summary>
        /// PrecoBrutoTemp1 has the same shape as PrecoBrutoTemp2 and PrecoBrutoTemp3.
        /// </summary>
        private sealed class PrecoBrutoTemp1
        {
            public decimal? tmpPrecoBruto1;
            public decimal? tmpPrecoBruto2;
            public decimal? tmpPrecoBruto3;
            public decimal? tmpPrecoBruto4;
            public decimal? tmpPrecoBruto5;
            public decimal? tmpPrecoBruto6;
        }

        /// <summary>
        /// QtdeItensTemp1 has the same shape as QtdeItensTemp2 and QtdeItensTemp3.
        /// </summary>
        private sealed class QtdeItensTemp1
        {
            public decimal? tmpQtdeItens1;
            public decimal? tmpQtdeItens2;
            public decimal? tmpQtdeItens3;
            public decimal? tmpQtdeItens4;
            public decimal? tmpQtdeItens5;
            public decimal? tmpQtdeItens6;
        }

        private sealed class ValorBrutoTemp2
        {
            public decimal? tmpValorBruto1;
            public decimal? tmpValorBruto2;
            public decimal? tmpValorBruto3;
            public decimal? tmpValorBruto4;
            public decimal? tmpValorBruto5;
            public decimal? tmpValorBruto6;
        }

        private sealed class ValorLiquidoTemp2
        {
            public decimal? tmpValorLiquido1;
            public decimal? tmpValorLiquido2;
            public decimal? tmpValorLiquido3;
            public decimal? tmpValorLiquido4;
            public decimal? tmpValorLiquido5;
            public decimal? tmpValorLiquido6;
        }

        /// <summary>
        /// VolumeTemp1 has the same shape as VolumeTemp2 and VolumeTemp3.
        /// </summary>
        private sealed class VolumeTemp1
        {
            public decimal? tmpVolume1;
            public decimal? tmpVolume2;
            public decimal? tmpVolume3;
            public decimal? tmpVolume4;
            public decimal? tmpVolume5;
            public decimal? tmpVolume6;
        }

        private sealed class PrecoBrutoTemp2
        {
            public decimal? tmpPrecoBruto1;
            public decimal? tmpPrecoBruto2;
            public decimal? tmpPrecoBruto3;
            public decimal? tmpPrecoBruto4;
            public decimal? tmpPrecoBruto5;
            public decimal? tmpPrecoBruto6;
        }

        private sealed class QtdeItensTemp2
        {
            public decimal? tmpQtdeItens1;
            public decimal? tmpQtdeItens2;
            public decimal? tmpQtdeItens3;
            public decimal? tmpQtdeItens4;
            public decimal? tmpQtdeItens5;
            public decimal? tmpQtdeItens6;
        }

        private sealed class ValorBrutoTemp3
        {
            public decimal? tmpValorBruto1;
            public decimal? tmpValorBruto2;
            public decimal? tmpValorBruto3;
            public decimal? tmpValorBruto4;
            public decimal? tmpValorBruto5;
            public decimal? tmpValorBruto6;
        }

        private sealed class ValorLiquidoTemp3
        {
            public decimal? tmpValorLiquido1;
            public decimal? tmpValorLiquido2;
            public decimal? tmpValorLiquido3;
            public decimal? tmpValorLiquido4;
            public decimal? tmpValorLiquido5;
            public decimal? tmpValorLiquido6;
        }

        private sealed class VolumeTemp2
        {
            public decimal? tmpVolume1;
            public decimal? tmpVolume2;
            public decimal? tmpVolume3;
            public decimal? tmpVolume4;
            public decimal? tmpVolume5;
            public decimal? tmpVolume6;
        }

        private sealed class PrecoBrutoTemp3
        {
            public decimal? tmpPrecoBruto1;
            public decimal? tmpPrecoBruto2;
            public decimal? tmpPrecoBruto3;
            public decimal? tmpPrecoBruto4;
            public decimal? tmpPrecoBruto5;
            public decimal? tmpPrecoBruto6;
        }

        private sealed class QtdeItensTemp3
        {
            public decimal? tmpQtdeItens1;
            public decimal? tmpQtdeItens2;
            public decimal? tmpQtdeItens3;
            public decimal? tmpQtdeItens4;
            public decimal? tmpQtdeItens5;
            public decimal? tmpQtdeItens6;
        }

        /// <summary>
        /// ValorBrutoTemp4 is the last of the four ValorBruto holders.
        /// </summary>
        private sealed class ValorBrutoTemp4
        {
            public decimal? tmpValorBruto1;
            public decimal? tmpValorBruto2;
            public decimal? tmpValorBruto3;
            public decimal? tmpValorBruto4;
            public decimal? tmpValorBruto5;
            public decimal? tmpValorBruto6;
        }

        /// <summary>
        /// ValorLiquidoTemp4 is the last of the four ValorLiquido holders.
        /// </summary>
        private sealed class ValorLiquidoTemp4
        {
            public decimal? tmpValorLiquido1;
            public decimal? tmpValorLiquido2;
            public decimal? tmpValorLiquido3;
            public decimal? tmpValorLiquido4;
            public decimal? tmpValorLiquido5;
            public decimal? tmpValorLiquido6;
        }

        private sealed class VolumeTemp3
        {
            public decimal? tmpVolume1;
            public decimal? tmpVolume2;
            public decimal? tmpVolume3;
            public decimal? tmpVolume4;
            public decimal? tmpVolume5;
            public decimal? tmpVolume6;
        }

        /// <summary>
        /// OutrosValoresTemp3 is the third holder with the OutrosValores field names. Like the
        /// others, it is a distinct type that cannot be assigned from OutrosValoresTemp1 or
        /// OutrosValoresTemp2.
        /// </summary>
        private sealed class OutrosValoresTemp3
        {
            public decimal? tmpOutrosValores1;
            public decimal? tmpOutrosValores2;
            public decimal? tmpOutrosValores3;
            public decimal? tmpOutrosValores4;
            public decimal? tmpOutrosValores5;
            public decimal? tmpOutrosValores6;
        }
    }
}
