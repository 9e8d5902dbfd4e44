using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Federado.BM
{
	/// <summary>
	/// BM tipado para a tabela LX_GEO.GEO_MOEDA_INDICADOR
	/// </summary>
	[Audit]
	[Table("GEO_MOEDA_INDICADOR", Schema = "LX_GEO")]
	public class GEO_MOEDA_INDICADOR
	{
				/// <summary>
		/// Campo ID_MOEDA_INDICADOR
		/// </summary>
		[Key]
		[Column("ID_MOEDA_INDICADOR", TypeName ="smallint", Order =0)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Precision(5)]
		public Int16  ID_MOEDA_INDICADOR {get; set;}

				/// <summary>
		/// Campo SIGLA_MOEDA_INDICADOR
		/// </summary>
		[Column("SIGLA_MOEDA_INDICADOR", TypeName = "char", Order = 1)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(8)]
		public String  SIGLA_MOEDA_INDICADOR {get; set;}

				/// <summary>
		/// Campo NOME_MOEDA
		/// </summary>
		[Column("NOME_MOEDA", TypeName = "varchar", Order = 2)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(25)]
		public String  NOME_MOEDA {get; set;}

				/// <summary>
		/// Campo NOME_FRACAO_MOEDA
		/// </summary>
		[Column("NOME_FRACAO_MOEDA", TypeName = "varchar", Order = 3)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(25)]
		public String  NOME_FRACAO_MOEDA {get; set;}

				/// <summary>
		/// Campo NOME_MOEDA_PLURAL
		/// </summary>
		[Column("NOME_MOEDA_PLURAL", TypeName = "varchar", Order = 4)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(25)]
		public String  NOME_MOEDA_PLURAL {get; set;}

				/// <summary>
		/// Campo NOME_FRACAO_MOEDA_PLURAL
		/// </summary>
		[Column("NOME_FRACAO_MOEDA_PLURAL", TypeName = "varchar", Order = 5)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(25)]
		public String  NOME_FRACAO_MOEDA_PLURAL {get; set;}

				/// <summary>
		/// Campo INDICA_INDICE
		/// </summary>
		[Column("INDICA_INDICE", TypeName = "bit", Order = 6)]
		[Required]
		[Precision(1)]
		public Boolean  INDICA_INDICE {get; set;}

				
		/// <summary>
		/// Referencia ao objeto GEO_PAIS_LISTA através da chave estrangeira fk_GEO_PAIS_LX_GEO_MOEDAS_INDICADORAS.
		/// </summary>
		[InverseProperty("GEO_MOEDA_INDICADOR")]
		public virtual ICollection<GEO_PAIS> GEO_PAIS_LISTA {get; set;}

	}
}
