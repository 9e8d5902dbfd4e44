using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
	/// <summary>
	/// This class has a configuration of the LJV_ATENDIMENTO_CLASSIFICACAO_W1 entity for Entity Framework Fluent API
	/// <para>Table - LJV_ATENDIMENTO_CLASSIFICACAO_W</para>
	/// <para>DataBase -  (BIG_DATA)</para>
	/// <para> [ 2/2/2017 12:05:51 PM] </para>
	/// </summary>
	public class LJV_ATENDIMENTO_CLASSIFICACAO_W1Configuration : EntityTypeConfiguration<LJV_ATENDIMENTO_CLASSIFICACAO_W1>
	{
		/// <summary>
		/// LJV_ATENDIMENTO_CLASSIFICACAO_W1Configuration contructor
		/// </summary>
		public LJV_ATENDIMENTO_CLASSIFICACAO_W1Configuration()
		{
			// Quantity is mapped as numeric(10,3), so it holds up to seven integer digits and
			// three decimals, for example 1234567.125. Unlike the money columns below it is not
			// marked optional, matching a required, non-nullable quantity.
			Property(p => p.QTDE_ITEM).HasPrecision(10, 3);
			// Money columns use numeric(14,2), giving twelve integer digits and two decimals, for
			// example 999999999999.99. Each is optional so a null read from the view is accepted.
			Property(p => p.VALOR_ACRESCIMO_SUBTOTAL_RATEIO).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_DESCONTO_SUBTOTAL_RATEIO).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_LIQUIDO_PAGO).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_DESCONTO).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_ITEM).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_ITENS_VALE_PRESENTE).HasPrecision(14, 2).IsOptional();
			Property(p => p.DESCONTO_ITEM).HasPrecision(14, 2).IsOptional();
			Property(p => p.PRECO_BRUTO_ITEM).HasPrecision(14, 2).IsOptional();
		}
	}
}
