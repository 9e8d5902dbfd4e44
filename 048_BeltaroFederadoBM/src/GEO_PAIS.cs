using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Federado.BM
{
	/// <summary>
	/// BM tipado para a tabela LX_GEO.GEO_PAIS
	/// </summary>
	[Audit]
	[Table("GEO_PAIS", Schema = "LX_GEO")]
	public class GEO_PAIS
	{
				/// <summary>
		/// Campo ID_PAIS
		/// </summary>
		[Key]
		[Column("ID_PAIS", TypeName ="smallint", Order =0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Precision(5)]
		public Int16  ID_PAIS {get; set;}

				/// <summary>
		/// Campo DESC_PAIS
		/// </summary>
		[Column("DESC_PAIS", TypeName = "varchar", Order = 1)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public String  DESC_PAIS {get; set;}

				/// <summary>
		/// Campo DESC_PAIS_ONU
		/// </summary>
		[Column("DESC_PAIS_ONU", TypeName = "varchar", Order = 2)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public String  DESC_PAIS_ONU {get; set;}

				/// <summary>
		/// Campo SIGLA_PAIS
		/// </summary>
		[Column("SIGLA_PAIS", TypeName = "char", Order = 3)]
		[MaxLength(5)]
		public String  SIGLA_PAIS {get; set;}

				/// <summary>
		/// Campo CODIGO_DE_AREA
		/// </summary>
		[Column("CODIGO_DE_AREA", TypeName = "smallint", Order = 4)]
		[Precision(5)]
		public Int16?  CODIGO_DE_AREA {get; set;}

				/// <summary>
		/// Campo LX_CODIGO_IDIOMA
		/// </summary>
		[Column("LX_CODIGO_IDIOMA", TypeName = "smallint", Order = 5)]
		[Precision(5)]
		[FunctionalPoint("DomainName[LX_CODIGO_IDIOMA]")]
		public Int16?  LX_CODIGO_IDIOMA {get; set;}

				/// <summary>
		/// Campo COD_PAIS_BC
		/// </summary>
		[Column("COD_PAIS_BC", TypeName = "varchar", Order = 6)]
		[MaxLength(5)]
		public String  COD_PAIS_BC {get; set;}

				/// <summary>
		/// Campo COD_PAIS_SISCOMEX
		/// </summary>
		[Column("COD_PAIS_SISCOMEX", TypeName = "varchar", Order = 7)]
		[MaxLength(5)]
		public String  COD_PAIS_SISCOMEX {get; set;}

				/// <summary>
		/// Campo INATIVO
		/// </summary>
		[Column("INATIVO", TypeName = "bit", Order = 8)]
		[Required]
		[Precision(1)]
		public Boolean  INATIVO {get; set;}

				/// <summary>
		/// Campo ID_MOEDA_INDICADOR
		/// </summary>
		[Column("ID_MOEDA_INDICADOR", TypeName = "smallint", Order = 9)]
		[Required]
		[ForeignKey("GEO_MOEDA_INDICADOR")]
		[Precision(5)]
		public Int16  ID_MOEDA_INDICADOR {get; set;}

						/// <summary>
		/// Referencia ao GEO_MOEDA_INDICADOR através da chave estrangeira fk_GEO_PAIS_LX_GEO_MOEDAS_INDICADORAS.
		/// </summary>
		       public virtual GEO_MOEDA_INDICADOR GEO_MOEDA_INDICADOR {get; set;}

				
		/// <summary>
		/// Referencia ao objeto FIN_FERIADO_LISTA através da chave estrangeira fk01_FIN_FERIADO_GEO_PAIS.
		/// </summary>
		[InverseProperty("GEO_PAIS")]
		public virtual ICollection<FIN_FERIADO> FIN_FERIADO_LISTA {get; set;}

				
		/// <summary>
		/// Referencia ao objeto GEO_REGIAO_MEMBRO_LISTA através da chave estrangeira fk01_GEO_REGIAO_MEMBRO_GEO_PAIS.
		/// </summary>
		[InverseProperty("GEO_PAIS")]
		public virtual ICollection<GEO_REGIAO_MEMBRO> GEO_REGIAO_MEMBRO_LISTA {get; set;}

				
		/// <summary>
		/// Referencia ao objeto GEO_UNIDADE_FEDERACAO_LISTA através da chave estrangeira fk01_GEO_UNIDADE_FEDERACAO_GEO_PAIS.
		/// </summary>
		[InverseProperty("GEO_PAIS")]
		public virtual ICollection<GEO_UNIDADE_FEDERACAO> GEO_UNIDADE_FEDERACAO_LISTA {get; set;}

				
		/// <summary>
		/// Referencia ao objeto LCF_AGRUPADOR_REGRA_LISTA através da chave estrangeira fk01_LCF_AGRUPADOR_REGRA_GEO_PAIS.
		/// </summary>
		[InverseProperty("GEO_PAIS")]
		public virtual ICollection<LCF_AGRUPADOR_REGRA> LCF_AGRUPADOR_REGRA_LISTA {get; set;}

				
		/// <summary>
		/// Referencia ao objeto LCF_CLASSIFICACAO_FISCAL_LISTA através da chave estrangeira fk01__LCF_CLASSIFICACAO_FISCAL_GEO_PAIS.
		/// </summary>
		[InverseProperty("GEO_PAIS")]
		public virtual ICollection<LCF_CLASSIFICACAO_FISCAL> LCF_CLASSIFICACAO_FISCAL_LISTA {get; set;}

				
		/// <summary>
		/// Referencia ao objeto LCF_CODIGO_FISCAL_OPERACAO_LISTA através da chave estrangeira fk01_LCF_CODIGO_FISCAL_OPERACAO_GEO_PAIS.
		/// </summary>
		[InverseProperty("GEO_PAIS")]
		public virtual ICollection<LCF_CODIGO_FISCAL_OPERACAO> LCF_CODIGO_FISCAL_OPERACAO_LISTA {get; set;}

				
		/// <summary>
		/// Referencia ao objeto LCF_IMPOSTO_LISTA através da chave estrangeira fk01_LCF_IMPOSTO_PAIS.
		/// </summary>
		[InverseProperty("GEO_PAIS")]
		public virtual ICollection<LCF_IMPOSTO> LCF_IMPOSTO_LISTA {get; set;}

				
		/// <summary>
		/// Referencia ao objeto LCF_IMPOSTO_REGRA_LISTA através da chave estrangeira fk01_LCF_IMPOSTO_REGRA_GEO_PAIS.
		/// </summary>
		[InverseProperty("GEO_PAIS")]
		public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA {get; set;}

				
		/// <summary>
		/// Referencia ao objeto LCF_IMPOSTO_REGRA_PAIS_CONSIG através da chave estrangeira fk02_LCF_IMPOSTO_REGRA_GEO_PAIS.
		/// </summary>
		[InverseProperty("GEO_PAIS1")]
		public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA1 {get; set;}

				
		/// <summary>
		/// Referencia ao objeto LCF_IMPOSTO_REGRA_PAIS_REM através da chave estrangeira fk01_LCF_IMPOSTO_REGRA_GEO_PAIS.
		/// </summary>
		[InverseProperty("GEO_PAIS2")]
		public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA2 {get; set;}

				
		/// <summary>
		/// Referencia ao objeto LCF_INDICADOR_FISCAL_PFJ_LISTA através da chave estrangeira LCF_INDICADOR_FISCAL_PFJ_FK1.
		/// </summary>
		[InverseProperty("GEO_PAIS")]
		public virtual ICollection<LCF_INDICADOR_FISCAL_PFJ> LCF_INDICADOR_FISCAL_PFJ_LISTA {get; set;}

				
		/// <summary>
		/// Referencia ao objeto LCF_MODELO_FISCAL_LISTA através da chave estrangeira fk01_LCF_MODELO_FISCAL_GEO_PAIS.
		/// </summary>
		[InverseProperty("GEO_PAIS")]
		public virtual ICollection<LCF_MODELO_FISCAL> LCF_MODELO_FISCAL_LISTA {get; set;}

				
		/// <summary>
		/// Referencia ao objeto LCF_ORIGEM_MERCADORIA_LISTA através da chave estrangeira fk01_LCF_ORIGAN_MERCADORIA_GEO_PAIS.
		/// </summary>
		[InverseProperty("GEO_PAIS")]
		public virtual ICollection<LCF_ORIGEM_MERCADORIA> LCF_ORIGEM_MERCADORIA_LISTA {get; set;}

				
		/// <summary>
		/// Referencia ao objeto LCF_REGIME_TRIBUTARIO_LISTA através da chave estrangeira fk01_LCF_REGIME_TRIBUTARIO_GEO_PAIS.
		/// </summary>
		[InverseProperty("GEO_PAIS")]
		public virtual ICollection<LCF_REGIME_TRIBUTARIO> LCF_REGIME_TRIBUTARIO_LISTA {get; set;}

				
		/// <summary>
		/// Referencia ao objeto LCF_REGRA_CFOP_LISTA através da chave estrangeira fk01_LCF_GEO_PAIS.
		/// </summary>
		[InverseProperty("GEO_PAIS")]
		public virtual ICollection<LCF_REGRA_CFOP> LCF_REGRA_CFOP_LISTA {get; set;}

	}
}
