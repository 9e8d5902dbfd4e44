/*
 * Declares fifty-eight private sealed holder classes nested inside the domain service, which the
 * EnableClientAccess attribute exposes to clients. Each holder carries exactly six public nullable
 * decimal fields numbered 1 to 6, with no constructor, method or shared base type besides object.
 * There are three sets: 29 unsuffixed, 23 suffixed 1 that repeat unsuffixed names and fields, and
 * 6 suffixed 2. Every slot starts null until assigned. Only code inside
 * ConsResumoVendasUpsellDomainService, in any of its partial declarations, can name these types.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
	using System;
	using System.Data.SqlClient;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;

	using Beltaro.Data;

	using Beltaro.Operacional.BM;
	using Beltaro.Business.Common;
	using Beltaro.LinqExtensions;
	using Beltaro.Business.Tools;


	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewConsResumoVendasUpsellDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// No constructor or initializer sets the six tmpQtdeItemVenda slots, so they stay null
		/// until assigned. QtdeItemVendaValores1 repeats the same field names as a separate type.
		/// </summary>
		private sealed class QtdeItemVendaValores
		{
			/// <summary>
			/// Reading this slot as a number needs a null check or GetValueOrDefault(), which gives
			/// 0 for a slot never written.
			/// </summary>
			public System.Nullable<decimal> tmpQtdeItemVenda1;
			public System.Nullable<decimal> tmpQtdeItemVenda2;
			public System.Nullable<decimal> tmpQtdeItemVenda3;
			public System.Nullable<decimal> tmpQtdeItemVenda4;
			public System.Nullable<decimal> tmpQtdeItemVenda5;
			/// <summary>
			/// Numbering runs 1 to 6 with no slot 0, so a zero-based loop counter mapped onto these
			/// fields must be offset by one.
			/// </summary>
			public System.Nullable<decimal> tmpQtdeItemVenda6;
		}

		/// <summary>
		/// An object initializer can set any subset of the six slots. For example, setting only 1
		/// and 6 leaves 2 to 5 null.
		/// </summary>
		private sealed class QtdeItemVendaMenosDevolucaoValores
		{
			/// <summary>
			/// Lifted subtraction gives null when either side is null: 8 - null is null, not 8, so
			/// a missing operand carries through unnoticed.
			/// </summary>
			public System.Nullable<decimal> tmpQtdeItemVendaMenosDevolucao1;
			public System.Nullable<decimal> tmpQtdeItemVendaMenosDevolucao2;
			public System.Nullable<decimal> tmpQtdeItemVendaMenosDevolucao3;
			public System.Nullable<decimal> tmpQtdeItemVendaMenosDevolucao4;
			public System.Nullable<decimal> tmpQtdeItemVendaMenosDevolucao5;
			public System.Nullable<decimal> tmpQtdeItemVendaMenosDevolucao6;
		}

		/// <summary>
		/// Because this is a class, an instance passed to another method is shared by reference.
		/// Writes to any of its slots there are seen by the caller.
		/// </summary>
		private sealed class QtdeItemVendaVolumeMenosDevolucaoVolumeValores
		{
			public System.Nullable<decimal> tmpQtdeItemVendaVolumeMenosDevolucaoVolume1;
			public System.Nullable<decimal> tmpQtdeItemVendaVolumeMenosDevolucaoVolume2;
			public System.Nullable<decimal> tmpQtdeItemVendaVolumeMenosDevolucaoVolume3;
			public System.Nullable<decimal> tmpQtdeItemVendaVolumeMenosDevolucaoVolume4;
			public System.Nullable<decimal> tmpQtdeItemVendaVolumeMenosDevolucaoVolume5;
			public System.Nullable<decimal> tmpQtdeItemVendaVolumeMenosDevolucaoVolume6;
		}

		/// <summary>
		/// There are three types with identical tmpQtdeShowrooming1 to 6 fields: this one,
		/// QtdeShowroomingValores1 and QtdeShowroomingValores2. None converts to another, so moving
		/// values means copying each field.
		/// </summary>
		private sealed class QtdeShowroomingValores
		{
			public System.Nullable<decimal> tmpQtdeShowrooming1;
			public System.Nullable<decimal> tmpQtdeShowrooming2;
			public System.Nullable<decimal> tmpQtdeShowrooming3;
			public System.Nullable<decimal> tmpQtdeShowrooming4;
			public System.Nullable<decimal> tmpQtdeShowrooming5;
			public System.Nullable<decimal> tmpQtdeShowrooming6;
		}

		/// <summary>
		/// One of six unsuffixed holders with no counterpart suffixed 1.
		/// </summary>
		private sealed class QtdeTicketMedioTotalValores
		{
			public System.Nullable<decimal> tmpQtdeTicketMedioTotal1;
			public System.Nullable<decimal> tmpQtdeTicketMedioTotal2;
			public System.Nullable<decimal> tmpQtdeTicketMedioTotal3;
			public System.Nullable<decimal> tmpQtdeTicketMedioTotal4;
			public System.Nullable<decimal> tmpQtdeTicketMedioTotal5;
			public System.Nullable<decimal> tmpQtdeTicketMedioTotal6;
		}

		/// <summary>
		/// Dividing slots follows lifted rules. A null divisor gives null without throwing, while a
		/// divisor holding 0 throws DivideByZeroException, as 10m / 0m does.
		/// </summary>
		private sealed class TicketMedioValores
		{
			public System.Nullable<decimal> tmpTicketMedio1;
			public System.Nullable<decimal> tmpTicketMedio2;
			public System.Nullable<decimal> tmpTicketMedio3;
			public System.Nullable<decimal> tmpTicketMedio4;
			public System.Nullable<decimal> tmpTicketMedio5;
			public System.Nullable<decimal> tmpTicketMedio6;
		}

		/// <summary>
		/// The class is sealed, so no subclass can add a seventh slot. More slots would mean
		/// editing this declaration and its twins suffixed 1 and 2.
		/// </summary>
		private sealed class ValorBrutoShowroomingValores
		{
			public System.Nullable<decimal> tmpValorBrutoShowrooming1;
			public System.Nullable<decimal> tmpValorBrutoShowrooming2;
			public System.Nullable<decimal> tmpValorBrutoShowrooming3;
			public System.Nullable<decimal> tmpValorBrutoShowrooming4;
			public System.Nullable<decimal> tmpValorBrutoShowrooming5;
			public System.Nullable<decimal> tmpValorBrutoShowrooming6;
		}

		/// <summary>
		/// Equals is not overridden, so two instances holding the same six values compare unequal;
		/// only the same reference is equal.
		/// </summary>
		private sealed class ValorBrutoTotalValores
		{
			public System.Nullable<decimal> tmpValorBrutoTotal1;
			public System.Nullable<decimal> tmpValorBrutoTotal2;
			public System.Nullable<decimal> tmpValorBrutoTotal3;
			public System.Nullable<decimal> tmpValorBrutoTotal4;
			public System.Nullable<decimal> tmpValorBrutoTotal5;
			public System.Nullable<decimal> tmpValorBrutoTotal6;
		}

		/// <summary>
		/// Adding slots with + gives null if any is null: 5 + null + 2 is null. Enumerable.Sum over
		/// the same values skips nulls and returns 7.
		/// </summary>
		private sealed class ValorBrutoVendaValores
		{
			public System.Nullable<decimal> tmpValorBrutoVenda1;
			public System.Nullable<decimal> tmpValorBrutoVenda2;
			public System.Nullable<decimal> tmpValorBrutoVenda3;
			public System.Nullable<decimal> tmpValorBrutoVenda4;
			public System.Nullable<decimal> tmpValorBrutoVenda5;
			public System.Nullable<decimal> tmpValorBrutoVenda6;
		}

		/// <summary>
		/// Decimal arithmetic on these slots throws OverflowException, rather than wrapping, once a
		/// result exceeds decimal.MaxValue in magnitude.
		/// </summary>
		private sealed class ValorCartaoPresenteValores
		{
			public System.Nullable<decimal> tmpValorCartaoPresente1;
			public System.Nullable<decimal> tmpValorCartaoPresente2;
			public System.Nullable<decimal> tmpValorCartaoPresente3;
			public System.Nullable<decimal> tmpValorCartaoPresente4;
			public System.Nullable<decimal> tmpValorCartaoPresente5;
			public System.Nullable<decimal> tmpValorCartaoPresente6;
		}

		/// <summary>
		/// Lifted comparisons with a null slot are false both ways: null &gt; 0 and null &lt;= 0
		/// are each false. So in if (x &lt;= 0) ... else ..., a null slot takes the else branch.
		/// </summary>
		private sealed class ValorDescontoItemValores
		{
			public System.Nullable<decimal> tmpValorDescontoItem1;
			public System.Nullable<decimal> tmpValorDescontoItem2;
			public System.Nullable<decimal> tmpValorDescontoItem3;
			public System.Nullable<decimal> tmpValorDescontoItem4;
			public System.Nullable<decimal> tmpValorDescontoItem5;
			public System.Nullable<decimal> tmpValorDescontoItem6;
		}

		/// <summary>
		/// Decimal keeps trailing scale: 1.10m + 2.2m stores 3.30m. A slot's printed form can
		/// therefore show more zeros than its operands.
		/// </summary>
		private sealed class ValorDescontoSubtotalRateioValores
		{
			public System.Nullable<decimal> tmpValorDescontoSubtotalRateio1;
			public System.Nullable<decimal> tmpValorDescontoSubtotalRateio2;
			public System.Nullable<decimal> tmpValorDescontoSubtotalRateio3;
			public System.Nullable<decimal> tmpValorDescontoSubtotalRateio4;
			public System.Nullable<decimal> tmpValorDescontoSubtotalRateio5;
			public System.Nullable<decimal> tmpValorDescontoSubtotalRateio6;
		}

		/// <summary>
		/// The tmpValorDescShowrooming1 to 6 names appear in three types: this one,
		/// ValorDescShowroomingValores1 and ValorDescShowroomingValores2.
		/// </summary>
		private sealed class ValorDescShowroomingValores
		{
			public System.Nullable<decimal> tmpValorDescShowrooming1;
			public System.Nullable<decimal> tmpValorDescShowrooming2;
			public System.Nullable<decimal> tmpValorDescShowrooming3;
			public System.Nullable<decimal> tmpValorDescShowrooming4;
			public System.Nullable<decimal> tmpValorDescShowrooming5;
			public System.Nullable<decimal> tmpValorDescShowrooming6;
		}

		/// <summary>
		/// tmpValorDevolucao3 ?? 0m reads an unset slot as zero; on a fresh instance it gives 0.
		/// </summary>
		private sealed class ValorDevolucaoValores
		{
			public System.Nullable<decimal> tmpValorDevolucao1;
			public System.Nullable<decimal> tmpValorDevolucao2;
			public System.Nullable<decimal> tmpValorDevolucao3;
			public System.Nullable<decimal> tmpValorDevolucao4;
			public System.Nullable<decimal> tmpValorDevolucao5;
			public System.Nullable<decimal> tmpValorDevolucao6;
		}

		/// <summary>
		/// These are fields, not properties, so a slot can be passed by ref to a method taking ref
		/// decimal?, which a property would not allow.
		/// </summary>
		private sealed class ValorFreteValores
		{
			public System.Nullable<decimal> tmpValorFrete1;
			public System.Nullable<decimal> tmpValorFrete2;
			public System.Nullable<decimal> tmpValorFrete3;
			public System.Nullable<decimal> tmpValorFrete4;
			public System.Nullable<decimal> tmpValorFrete5;
			public System.Nullable<decimal> tmpValorFrete6;
		}

		/// <summary>
		/// Another unsuffixed holder with no counterpart suffixed 1, alongside
		/// QtdeTicketMedioTotalValores and ValorBrutoTotalValores.
		/// </summary>
		private sealed class ValorLiquidoTotalValores
		{
			public System.Nullable<decimal> tmpValorLiquidoTotal1;
			public System.Nullable<decimal> tmpValorLiquidoTotal2;
			public System.Nullable<decimal> tmpValorLiquidoTotal3;
			public System.Nullable<decimal> tmpValorLiquidoTotal4;
			public System.Nullable<decimal> tmpValorLiquidoTotal5;
			public System.Nullable<decimal> tmpValorLiquidoTotal6;
		}

		/// <summary>
		/// Multiplication is lifted too: 3 * null is null. The product has a value only when both
		/// operands do.
		/// </summary>
		private sealed class ValorLiquidoVendaValores
		{
			public System.Nullable<decimal> tmpValorLiquidoVenda1;
			public System.Nullable<decimal> tmpValorLiquidoVenda2;
			public System.Nullable<decimal> tmpValorLiquidoVenda3;
			public System.Nullable<decimal> tmpValorLiquidoVenda4;
			public System.Nullable<decimal> tmpValorLiquidoVenda5;
			public System.Nullable<decimal> tmpValorLiquidoVenda6;
		}

		/// <summary>
		/// Lifted equality differs from ordering: two null slots are equal under ==, while null
		/// &lt; null is false.
		/// </summary>
		private sealed class ValorLiquidoVendaMenosDevolucaoValores
		{
			public System.Nullable<decimal> tmpValorLiquidoVendaMenosDevolucao1;
			public System.Nullable<decimal> tmpValorLiquidoVendaMenosDevolucao2;
			public System.Nullable<decimal> tmpValorLiquidoVendaMenosDevolucao3;
			public System.Nullable<decimal> tmpValorLiquidoVendaMenosDevolucao4;
			public System.Nullable<decimal> tmpValorLiquidoVendaMenosDevolucao5;
			public System.Nullable<decimal> tmpValorLiquidoVendaMenosDevolucao6;
		}

		/// <summary>
		/// A method written for ValorShowroomingValores cannot take ValorShowroomingValores1 or
		/// ValorShowroomingValores2, since they share no base type beyond object.
		/// </summary>
		private sealed class ValorShowroomingValores
		{
			public System.Nullable<decimal> tmpValorShowrooming1;
			public System.Nullable<decimal> tmpValorShowrooming2;
			public System.Nullable<decimal> tmpValorShowrooming3;
			public System.Nullable<decimal> tmpValorShowrooming4;
			public System.Nullable<decimal> tmpValorShowrooming5;
			public System.Nullable<decimal> tmpValorShowrooming6;
		}

		/// <summary>
		/// Division keeps at most 28 decimal places. For example, 1m / 3m stores
		/// 0.3333333333333333333333333333, and three times that is 0.9999999999999999999999999999,
		/// not 1.
		/// </summary>
		private sealed class ValorValeOmniValores
		{
			public System.Nullable<decimal> tmpValorValeOmni1;
			public System.Nullable<decimal> tmpValorValeOmni2;
			public System.Nullable<decimal> tmpValorValeOmni3;
			public System.Nullable<decimal> tmpValorValeOmni4;
			public System.Nullable<decimal> tmpValorValeOmni5;
			public System.Nullable<decimal> tmpValorValeOmni6;
		}

		/// <summary>
		/// Assigning null to a slot that held a value returns it to the unset state, and HasValue
		/// becomes false again.
		/// </summary>
		private sealed class OutrosValoresValores
		{
			public System.Nullable<decimal> tmpOutrosValores1;
			public System.Nullable<decimal> tmpOutrosValores2;
			public System.Nullable<decimal> tmpOutrosValores3;
			public System.Nullable<decimal> tmpOutrosValores4;
			public System.Nullable<decimal> tmpOutrosValores5;
			public System.Nullable<decimal> tmpOutrosValores6;
		}

		/// <summary>
		/// First of three types with tmpParticipacao1 to 6; ParticipacaoValores1 and
		/// ParticipacaoValores2 follow.
		/// </summary>
		private sealed class ParticipacaoValores
		{
			public System.Nullable<decimal> tmpParticipacao1;
			public System.Nullable<decimal> tmpParticipacao2;
			public System.Nullable<decimal> tmpParticipacao3;
			public System.Nullable<decimal> tmpParticipacao4;
			public System.Nullable<decimal> tmpParticipacao5;
			public System.Nullable<decimal> tmpParticipacao6;
		}

		/// <summary>
		/// There is no indexer or array, so code visiting all six slots must name each field.
		/// </summary>
		private sealed class PecasPorAtendimentoValores
		{
			public System.Nullable<decimal> tmpPecasPorAtendimento1;
			public System.Nullable<decimal> tmpPecasPorAtendimento2;
			public System.Nullable<decimal> tmpPecasPorAtendimento3;
			public System.Nullable<decimal> tmpPecasPorAtendimento4;
			public System.Nullable<decimal> tmpPecasPorAtendimento5;
			public System.Nullable<decimal> tmpPecasPorAtendimento6;
		}

		/// <summary>
		/// An explicit (decimal) cast throws InvalidOperationException on a null slot, so the cast
		/// needs a HasValue check first.
		/// </summary>
		private sealed class PrecoMedioValores
		{
			public System.Nullable<decimal> tmpPrecoMedio1;
			public System.Nullable<decimal> tmpPrecoMedio2;
			public System.Nullable<decimal> tmpPrecoMedio3;
			public System.Nullable<decimal> tmpPrecoMedio4;
			public System.Nullable<decimal> tmpPrecoMedio5;
			public System.Nullable<decimal> tmpPrecoMedio6;
		}

		/// <summary>
		/// These slots are decimal, not int, so they can hold fractions. Casting one to int
		/// truncates toward zero: 2.9 becomes 2.
		/// </summary>
		private sealed class QtdeCupomDevolucaoValores
		{
			public System.Nullable<decimal> tmpQtdeCupomDevolucao1;
			public System.Nullable<decimal> tmpQtdeCupomDevolucao2;
			public System.Nullable<decimal> tmpQtdeCupomDevolucao3;
			public System.Nullable<decimal> tmpQtdeCupomDevolucao4;
			public System.Nullable<decimal> tmpQtdeCupomDevolucao5;
			public System.Nullable<decimal> tmpQtdeCupomDevolucao6;
		}

		/// <summary>
		/// QtdeCupomVendaValores1 has the same six tmpQtdeCupomVenda fields, so both can exist side
		/// by side as unrelated types.
		/// </summary>
		private sealed class QtdeCupomVendaValores
		{
			public System.Nullable<decimal> tmpQtdeCupomVenda1;
			public System.Nullable<decimal> tmpQtdeCupomVenda2;
			public System.Nullable<decimal> tmpQtdeCupomVenda3;
			public System.Nullable<decimal> tmpQtdeCupomVenda4;
			public System.Nullable<decimal> tmpQtdeCupomVenda5;
			public System.Nullable<decimal> tmpQtdeCupomVenda6;
		}

		/// <summary>
		/// This holder exists only unsuffixed; no type suffixed 1 repeats
		/// tmpQtdeItemCartaoPresente1 to 6.
		/// </summary>
		private sealed class QtdeItemCartaoPresenteValores
		{
			public System.Nullable<decimal> tmpQtdeItemCartaoPresente1;
			public System.Nullable<decimal> tmpQtdeItemCartaoPresente2;
			public System.Nullable<decimal> tmpQtdeItemCartaoPresente3;
			public System.Nullable<decimal> tmpQtdeItemCartaoPresente4;
			public System.Nullable<decimal> tmpQtdeItemCartaoPresente5;
			public System.Nullable<decimal> tmpQtdeItemCartaoPresente6;
		}

		/// <summary>
		/// Negation is lifted: -null is null and -4 stays a value, so flipping a sign keeps unset
		/// slots unset.
		/// </summary>
		private sealed class QtdeItemDevolucaoValores
		{
			public System.Nullable<decimal> tmpQtdeItemDevolucao1;
			public System.Nullable<decimal> tmpQtdeItemDevolucao2;
			public System.Nullable<decimal> tmpQtdeItemDevolucao3;
			public System.Nullable<decimal> tmpQtdeItemDevolucao4;
			public System.Nullable<decimal> tmpQtdeItemDevolucao5;
			public System.Nullable<decimal> tmpQtdeItemDevolucao6;
		}

		/// <summary>
		/// Last of the 29 unsuffixed holders. The block suffixed 1 that follows repeats 23 of them
		/// under new type names.
		/// </summary>
		private sealed class QtdeItemValeOmniValores
		{
			public System.Nullable<decimal> tmpQtdeItemValeOmni1;
			public System.Nullable<decimal> tmpQtdeItemValeOmni2;
			public System.Nullable<decimal> tmpQtdeItemValeOmni3;
			public System.Nullable<decimal> tmpQtdeItemValeOmni4;
			public System.Nullable<decimal> tmpQtdeItemValeOmni5;
			public System.Nullable<decimal> tmpQtdeItemValeOmni6;
		}

		/// <summary>
		/// It has the same field names as QtdeItemVendaValores but is a distinct type, so neither
		/// instance can be assigned to a variable of the other.
		/// </summary>
		private sealed class QtdeItemVendaValores1
		{
			public System.Nullable<decimal> tmpQtdeItemVenda1;
			public System.Nullable<decimal> tmpQtdeItemVenda2;
			public System.Nullable<decimal> tmpQtdeItemVenda3;
			public System.Nullable<decimal> tmpQtdeItemVenda4;
			public System.Nullable<decimal> tmpQtdeItemVenda5;
			public System.Nullable<decimal> tmpQtdeItemVenda6;
		}

		/// <summary>
		/// Twin of QtdeItemVendaMenosDevolucaoValores. Renaming a field in one does not rename it
		/// in the other.
		/// </summary>
		private sealed class QtdeItemVendaMenosDevolucaoValores1
		{
			public System.Nullable<decimal> tmpQtdeItemVendaMenosDevolucao1;
			public System.Nullable<decimal> tmpQtdeItemVendaMenosDevolucao2;
			public System.Nullable<decimal> tmpQtdeItemVendaMenosDevolucao3;
			public System.Nullable<decimal> tmpQtdeItemVendaMenosDevolucao4;
			public System.Nullable<decimal> tmpQtdeItemVendaMenosDevolucao5;
			public System.Nullable<decimal> tmpQtdeItemVendaMenosDevolucao6;
		}

		/// <summary>
		/// Twin of the unsuffixed volume holder with independent storage, so writes here leave
		/// instances of that type unchanged.
		/// </summary>
		private sealed class QtdeItemVendaVolumeMenosDevolucaoVolumeValores1
		{
			public System.Nullable<decimal> tmpQtdeItemVendaVolumeMenosDevolucaoVolume1;
			public System.Nullable<decimal> tmpQtdeItemVendaVolumeMenosDevolucaoVolume2;
			public System.Nullable<decimal> tmpQtdeItemVendaVolumeMenosDevolucaoVolume3;
			public System.Nullable<decimal> tmpQtdeItemVendaVolumeMenosDevolucaoVolume4;
			public System.Nullable<decimal> tmpQtdeItemVendaVolumeMenosDevolucaoVolume5;
			public System.Nullable<decimal> tmpQtdeItemVendaVolumeMenosDevolucaoVolume6;
		}

		/// <summary>
		/// The middle of the three QtdeShowrooming holders.
		/// </summary>
		private sealed class QtdeShowroomingValores1
		{
			public System.Nullable<decimal> tmpQtdeShowrooming1;
			public System.Nullable<decimal> tmpQtdeShowrooming2;
			public System.Nullable<decimal> tmpQtdeShowrooming3;
			public System.Nullable<decimal> tmpQtdeShowrooming4;
			public System.Nullable<decimal> tmpQtdeShowrooming5;
			public System.Nullable<decimal> tmpQtdeShowrooming6;
		}

		/// <summary>
		/// Math.Round needs the unwrapped value. Math.Round(x.GetValueOrDefault(), 2) turns 12.345
		/// into 12.34 under its default round-half-to-even rule.
		/// </summary>
		private sealed class TicketMedioValores1
		{
			public System.Nullable<decimal> tmpTicketMedio1;
			public System.Nullable<decimal> tmpTicketMedio2;
			public System.Nullable<decimal> tmpTicketMedio3;
			public System.Nullable<decimal> tmpTicketMedio4;
			public System.Nullable<decimal> tmpTicketMedio5;
			public System.Nullable<decimal> tmpTicketMedio6;
		}

		/// <summary>
		/// Copying from ValorBrutoShowroomingValores takes six assignments, one per numbered field.
		/// </summary>
		private sealed class ValorBrutoShowroomingValores1
		{
			public System.Nullable<decimal> tmpValorBrutoShowrooming1;
			public System.Nullable<decimal> tmpValorBrutoShowrooming2;
			public System.Nullable<decimal> tmpValorBrutoShowrooming3;
			public System.Nullable<decimal> tmpValorBrutoShowrooming4;
			public System.Nullable<decimal> tmpValorBrutoShowrooming5;
			public System.Nullable<decimal> tmpValorBrutoShowrooming6;
		}

		/// <summary>
		/// default(ValorBrutoVendaValores1) is a null reference, not an instance, so slots can only
		/// be reached after new.
		/// </summary>
		private sealed class ValorBrutoVendaValores1
		{
			public System.Nullable<decimal> tmpValorBrutoVenda1;
			public System.Nullable<decimal> tmpValorBrutoVenda2;
			public System.Nullable<decimal> tmpValorBrutoVenda3;
			public System.Nullable<decimal> tmpValorBrutoVenda4;
			public System.Nullable<decimal> tmpValorBrutoVenda5;
			public System.Nullable<decimal> tmpValorBrutoVenda6;
		}

		/// <summary>
		/// Twin of ValorCartaoPresenteValores. On an unset slot, Equals(null) returns true,
		/// matching == null.
		/// </summary>
		private sealed class ValorCartaoPresenteValores1
		{
			public System.Nullable<decimal> tmpValorCartaoPresente1;
			public System.Nullable<decimal> tmpValorCartaoPresente2;
			public System.Nullable<decimal> tmpValorCartaoPresente3;
			public System.Nullable<decimal> tmpValorCartaoPresente4;
			public System.Nullable<decimal> tmpValorCartaoPresente5;
			public System.Nullable<decimal> tmpValorCartaoPresente6;
		}

		/// <summary>
		/// Math.Max and Math.Min have no decimal? overloads, so slots must be unwrapped before
		/// clamping.
		/// </summary>
		private sealed class ValorDescontoItemValores1
		{
			public System.Nullable<decimal> tmpValorDescontoItem1;
			public System.Nullable<decimal> tmpValorDescontoItem2;
			public System.Nullable<decimal> tmpValorDescontoItem3;
			public System.Nullable<decimal> tmpValorDescontoItem4;
			public System.Nullable<decimal> tmpValorDescontoItem5;
			public System.Nullable<decimal> tmpValorDescontoItem6;
		}

		/// <summary>
		/// decimal.Round to two places keeps the last digit even at a midpoint, so 0.125 becomes
		/// 0.12.
		/// </summary>
		private sealed class ValorDescontoSubtotalRateioValores1
		{
			public System.Nullable<decimal> tmpValorDescontoSubtotalRateio1;
			public System.Nullable<decimal> tmpValorDescontoSubtotalRateio2;
			public System.Nullable<decimal> tmpValorDescontoSubtotalRateio3;
			public System.Nullable<decimal> tmpValorDescontoSubtotalRateio4;
			public System.Nullable<decimal> tmpValorDescontoSubtotalRateio5;
			public System.Nullable<decimal> tmpValorDescontoSubtotalRateio6;
		}

		/// <summary>
		/// Slot n here corresponds by name to slot n of the unsuffixed type, 1 through 6.
		/// </summary>
		private sealed class ValorDescShowroomingValores1
		{
			public System.Nullable<decimal> tmpValorDescShowrooming1;
			public System.Nullable<decimal> tmpValorDescShowrooming2;
			public System.Nullable<decimal> tmpValorDescShowrooming3;
			public System.Nullable<decimal> tmpValorDescShowrooming4;
			public System.Nullable<decimal> tmpValorDescShowrooming5;
			public System.Nullable<decimal> tmpValorDescShowrooming6;
		}

		/// <summary>
		/// Math.Abs takes decimal, not decimal?, so an unset slot must be coalesced or checked
		/// before taking its magnitude.
		/// </summary>
		private sealed class ValorDevolucaoValores1
		{
			public System.Nullable<decimal> tmpValorDevolucao1;
			public System.Nullable<decimal> tmpValorDevolucao2;
			public System.Nullable<decimal> tmpValorDevolucao3;
			public System.Nullable<decimal> tmpValorDevolucao4;
			public System.Nullable<decimal> tmpValorDevolucao5;
			public System.Nullable<decimal> tmpValorDevolucao6;
		}

		/// <summary>
		/// x += 5 on a null slot leaves it null, so accumulation needs the slot set to 0 first.
		/// </summary>
		private sealed class ValorFreteValores1
		{
			public System.Nullable<decimal> tmpValorFrete1;
			public System.Nullable<decimal> tmpValorFrete2;
			public System.Nullable<decimal> tmpValorFrete3;
			public System.Nullable<decimal> tmpValorFrete4;
			public System.Nullable<decimal> tmpValorFrete5;
			public System.Nullable<decimal> tmpValorFrete6;
		}

		/// <summary>
		/// Boxing an unset slot to object gives a null reference, while a set slot boxes as a plain
		/// decimal.
		/// </summary>
		private sealed class ValorLiquidoVendaValores1
		{
			public System.Nullable<decimal> tmpValorLiquidoVenda1;
			public System.Nullable<decimal> tmpValorLiquidoVenda2;
			public System.Nullable<decimal> tmpValorLiquidoVenda3;
			public System.Nullable<decimal> tmpValorLiquidoVenda4;
			public System.Nullable<decimal> tmpValorLiquidoVenda5;
			public System.Nullable<decimal> tmpValorLiquidoVenda6;
		}

		/// <summary>
		/// decimal? has no CompareTo, so sorting by a slot goes through Nullable.Compare, which
		/// puts null before any value.
		/// </summary>
		private sealed class ValorLiquidoVendaMenosDevolucaoValores1
		{
			public System.Nullable<decimal> tmpValorLiquidoVendaMenosDevolucao1;
			public System.Nullable<decimal> tmpValorLiquidoVendaMenosDevolucao2;
			public System.Nullable<decimal> tmpValorLiquidoVendaMenosDevolucao3;
			public System.Nullable<decimal> tmpValorLiquidoVendaMenosDevolucao4;
			public System.Nullable<decimal> tmpValorLiquidoVendaMenosDevolucao5;
			public System.Nullable<decimal> tmpValorLiquidoVendaMenosDevolucao6;
		}

		/// <summary>
		/// Each slot is a separate field, so slot 4 here never follows slot 4 of the other two
		/// ValorShowrooming types.
		/// </summary>
		private sealed class ValorShowroomingValores1
		{
			public System.Nullable<decimal> tmpValorShowrooming1;
			public System.Nullable<decimal> tmpValorShowrooming2;
			public System.Nullable<decimal> tmpValorShowrooming3;
			public System.Nullable<decimal> tmpValorShowrooming4;
			public System.Nullable<decimal> tmpValorShowrooming5;
			public System.Nullable<decimal> tmpValorShowrooming6;
		}

		/// <summary>
		/// On a fresh instance, HasValue is false for all six tmpValorValeOmni slots.
		/// </summary>
		private sealed class ValorValeOmniValores1
		{
			public System.Nullable<decimal> tmpValorValeOmni1;
			public System.Nullable<decimal> tmpValorValeOmni2;
			public System.Nullable<decimal> tmpValorValeOmni3;
			public System.Nullable<decimal> tmpValorValeOmni4;
			public System.Nullable<decimal> tmpValorValeOmni5;
			public System.Nullable<decimal> tmpValorValeOmni6;
		}

		/// <summary>
		/// A decimal converts implicitly into a slot, while reading one back as decimal needs
		/// .Value or a cast.
		/// </summary>
		private sealed class OutrosValoresValores1
		{
			public System.Nullable<decimal> tmpOutrosValores1;
			public System.Nullable<decimal> tmpOutrosValores2;
			public System.Nullable<decimal> tmpOutrosValores3;
			public System.Nullable<decimal> tmpOutrosValores4;
			public System.Nullable<decimal> tmpOutrosValores5;
			public System.Nullable<decimal> tmpOutrosValores6;
		}

		/// <summary>
		/// Lifted % gives null for a null operand and, like division, throws DivideByZeroException
		/// for a zero divisor.
		/// </summary>
		private sealed class ParticipacaoValores1
		{
			public System.Nullable<decimal> tmpParticipacao1;
			public System.Nullable<decimal> tmpParticipacao2;
			public System.Nullable<decimal> tmpParticipacao3;
			public System.Nullable<decimal> tmpParticipacao4;
			public System.Nullable<decimal> tmpParticipacao5;
			public System.Nullable<decimal> tmpParticipacao6;
		}

		/// <summary>
		/// The fields are public, but because the class itself is private, only code inside
		/// ConsResumoVendasUpsellDomainService can set them.
		/// </summary>
		private sealed class PecasPorAtendimentoValores1
		{
			public System.Nullable<decimal> tmpPecasPorAtendimento1;
			public System.Nullable<decimal> tmpPecasPorAtendimento2;
			public System.Nullable<decimal> tmpPecasPorAtendimento3;
			public System.Nullable<decimal> tmpPecasPorAtendimento4;
			public System.Nullable<decimal> tmpPecasPorAtendimento5;
			public System.Nullable<decimal> tmpPecasPorAtendimento6;
		}

		/// <summary>
		/// decimal.Truncate drops the fraction, so an unwrapped 19.99 becomes 19.
		/// </summary>
		private sealed class PrecoMedioValores1
		{
			public System.Nullable<decimal> tmpPrecoMedio1;
			public System.Nullable<decimal> tmpPrecoMedio2;
			public System.Nullable<decimal> tmpPrecoMedio3;
			public System.Nullable<decimal> tmpPrecoMedio4;
			public System.Nullable<decimal> tmpPrecoMedio5;
			public System.Nullable<decimal> tmpPrecoMedio6;
		}

		/// <summary>
		/// Convert.ToInt32 on an unwrapped slot rounds half to even, so 2.5 gives 2 and 3.5 gives
		/// 4, whereas a cast would truncate.
		/// </summary>
		private sealed class QtdeCupomDevolucaoValores1
		{
			public System.Nullable<decimal> tmpQtdeCupomDevolucao1;
			public System.Nullable<decimal> tmpQtdeCupomDevolucao2;
			public System.Nullable<decimal> tmpQtdeCupomDevolucao3;
			public System.Nullable<decimal> tmpQtdeCupomDevolucao4;
			public System.Nullable<decimal> tmpQtdeCupomDevolucao5;
			public System.Nullable<decimal> tmpQtdeCupomDevolucao6;
		}

		/// <summary>
		/// Last holder suffixed 1. The suffix 2 block that follows covers only six shapes.
		/// </summary>
		private sealed class QtdeCupomVendaValores1
		{
			public System.Nullable<decimal> tmpQtdeCupomVenda1;
			public System.Nullable<decimal> tmpQtdeCupomVenda2;
			public System.Nullable<decimal> tmpQtdeCupomVenda3;
			public System.Nullable<decimal> tmpQtdeCupomVenda4;
			public System.Nullable<decimal> tmpQtdeCupomVenda5;
			public System.Nullable<decimal> tmpQtdeCupomVenda6;
		}

		/// <summary>
		/// Each of the six holders suffixed 2 also exists unsuffixed and suffixed 1.
		/// </summary>
		private sealed class QtdeShowroomingValores2
		{
			public System.Nullable<decimal> tmpQtdeShowrooming1;
			public System.Nullable<decimal> tmpQtdeShowrooming2;
			public System.Nullable<decimal> tmpQtdeShowrooming3;
			public System.Nullable<decimal> tmpQtdeShowrooming4;
			public System.Nullable<decimal> tmpQtdeShowrooming5;
			public System.Nullable<decimal> tmpQtdeShowrooming6;
		}

		/// <summary>
		/// Third TicketMedio shape. It converts to neither of the other two, so each pair needs its
		/// own copying code.
		/// </summary>
		private sealed class TicketMedioValores2
		{
			public System.Nullable<decimal> tmpTicketMedio1;
			public System.Nullable<decimal> tmpTicketMedio2;
			public System.Nullable<decimal> tmpTicketMedio3;
			public System.Nullable<decimal> tmpTicketMedio4;
			public System.Nullable<decimal> tmpTicketMedio5;
			public System.Nullable<decimal> tmpTicketMedio6;
		}

		/// <summary>
		/// Its slots start null, so a sum with + over them is null until all six are set.
		/// </summary>
		private sealed class ValorBrutoShowroomingValores2
		{
			public System.Nullable<decimal> tmpValorBrutoShowrooming1;
			public System.Nullable<decimal> tmpValorBrutoShowrooming2;
			public System.Nullable<decimal> tmpValorBrutoShowrooming3;
			public System.Nullable<decimal> tmpValorBrutoShowrooming4;
			public System.Nullable<decimal> tmpValorBrutoShowrooming5;
			public System.Nullable<decimal> tmpValorBrutoShowrooming6;
		}

		/// <summary>
		/// A renamed or retyped field here must be changed by hand in the other two
		/// ValorDescShowrooming types to keep them alike.
		/// </summary>
		private sealed class ValorDescShowroomingValores2
		{
			public System.Nullable<decimal> tmpValorDescShowrooming1;
			public System.Nullable<decimal> tmpValorDescShowrooming2;
			public System.Nullable<decimal> tmpValorDescShowrooming3;
			public System.Nullable<decimal> tmpValorDescShowrooming4;
			public System.Nullable<decimal> tmpValorDescShowrooming5;
			public System.Nullable<decimal> tmpValorDescShowrooming6;
		}

		/// <summary>
		/// Accessing a slot through a null instance reference throws NullReferenceException, which
		/// differs from reading a slot that is merely unset.
		/// </summary>
		private sealed class ValorShowroomingValores2
		{
			public System.Nullable<decimal> tmpValorShowrooming1;
			public System.Nullable<decimal> tmpValorShowrooming2;
			public System.Nullable<decimal> tmpValorShowrooming3;
			public System.Nullable<decimal> tmpValorShowrooming4;
			public System.Nullable<decimal> tmpValorShowrooming5;
			public System.Nullable<decimal> tmpValorShowrooming6;
		}

		/// <summary>
		/// Last holder in the class.
		/// </summary>
		private sealed class ParticipacaoValores2
		{
			public System.Nullable<decimal> tmpParticipacao1;
			public System.Nullable<decimal> tmpParticipacao2;
			public System.Nullable<decimal> tmpParticipacao3;
			public System.Nullable<decimal> tmpParticipacao4;
			public System.Nullable<decimal> tmpParticipacao5;
			public System.Nullable<decimal> tmpParticipacao6;
		}
	}
}
