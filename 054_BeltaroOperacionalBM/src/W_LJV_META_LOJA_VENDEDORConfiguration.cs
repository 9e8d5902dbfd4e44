using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
	/// <summary>
	/// Sets the decimal precision of the view's numeric columns so the values the data layer reads
	/// keep the same digits the attributes on the entity declare.
	/// </summary>
	public  class W_LJV_META_LOJA_VENDEDORConfiguration : EntityTypeConfiguration<W_LJV_META_LOJA_VENDEDOR>
	{
		/// <summary>
		/// Each precision here matches the Precision and Scale attributes on the property. Changing
		/// one side without the other makes the two definitions disagree. numeric(5, 2) holds at
		/// most 999.99, enough for a percentage such as 100.00. numeric(15, 5) keeps 10 integer
		/// digits and 5 decimals, for example 3.25000 items per ticket. The three totals use
		/// numeric(19, 6) and stay optional, because the entity declares them as Decimal? and the
		/// view may return null for them.
		/// </summary>
		public W_LJV_META_LOJA_VENDEDORConfiguration()
		{
			//Campo com ELEMENT_TYPE = 'Oracle.ManagedDataAccess.Types.OracleDecimal' configurado para ser tratado pelo EF como decimal por numeric(5, 2)
			this
				.Property(p => p.PORC_PARTICIPACAO)
				.HasPrecision(5, 2);
	
			//Campo com ELEMENT_TYPE = 'Oracle.ManagedDataAccess.Types.OracleDecimal' configurado para ser tratado pelo EF como decimal por numeric(15, 5)
			this
				.Property(p => p.QTDE_ITEM_TICKET_VENDEDOR_META)
				.HasPrecision(15, 5);
	
			//Campo com ELEMENT_TYPE = 'Oracle.ManagedDataAccess.Types.OracleDecimal' configurado para ser tratado pelo EF como decimal por numeric(15, 2)
			this
				.Property(p => p.VALOR_MEDIO_TICKET_VENDEDOR_META)
				.HasPrecision(15, 2);
	
			//Campo com ELEMENT_TYPE = 'Oracle.ManagedDataAccess.Types.OracleDecimal' configurado para ser tratado pelo EF como decimal por numeric(5, 2)
			this
				.Property(p => p.PORC_RECEITA_FIDELIDADE_VENDEDOR_META)
				.HasPrecision(5, 2);
	
			//Campo com ELEMENT_TYPE = 'Oracle.ManagedDataAccess.Types.OracleDecimal' configurado para ser tratado pelo EF como decimal por numeric(5, 2)
			this
				.Property(p => p.PORC_RESGATE_FIDELIDADE_VENDEDOR_META)
				.HasPrecision(5, 2);
	
			//Campo com ELEMENT_TYPE = 'Oracle.ManagedDataAccess.Types.OracleDecimal' configurado para ser tratado pelo EF como decimal por numeric(19, 6)
			this
				.Property(p => p.VALOR_TOTAL_VENDEDOR_META )
				.HasPrecision(19, 6).IsOptional();
	
			//Campo com ELEMENT_TYPE = 'Oracle.ManagedDataAccess.Types.OracleDecimal' configurado para ser tratado pelo EF como decimal por numeric(19, 6)
			this
				.Property(p => p.VOLUME_VENDEDOR_META )
				.HasPrecision(19, 6).IsOptional();
	
			//Campo com ELEMENT_TYPE = 'Oracle.ManagedDataAccess.Types.OracleDecimal' configurado para ser tratado pelo EF como decimal por numeric(19, 6)
			this
				.Property(p => p.QTDE_TICKET_VENDEDOR_META )
				.HasPrecision(19, 6).IsOptional();
	
		}
	}
}
