using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Federado.BM
{
	/// <summary>
	/// BM tipado para a tabela LX_GEO.GEO_UNIDADE_FEDERACAO
	/// </summary>
	[Audit]
	[Table("GEO_UNIDADE_FEDERACAO", Schema = "LX_GEO")]
	public class GEO_UNIDADE_FEDERACAO
	{
				/// <summary>
		/// Campo ID_UF
		/// </summary>
		[Key]
		[Column("ID_UF", TypeName ="smallint", Order =0)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Precision(5)]
		public Int16  ID_UF {get; set;}

				/// <summary>
		/// Campo DESC_UF
		/// </summary>
		[Column("DESC_UF", TypeName = "varchar", Order = 1)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public String  DESC_UF {get; set;}

				/// <summary>
		/// Campo SIGLA_UF
		/// </summary>
		[Column("SIGLA_UF", TypeName = "varchar", Order = 2)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(10)]
		public String  SIGLA_UF {get; set;}

				/// <summary>
		/// Campo ID_PAIS
		/// </summary>
		[Column("ID_PAIS", TypeName = "smallint", Order = 3)]
		[Required]
		[ForeignKey("GEO_PAIS")]
		[Precision(5)]
		public Int16  ID_PAIS {get; set;}

				/// <summary>
		/// Campo LX_CODIGO_IDIOMA
		/// </summary>
		[Column("LX_CODIGO_IDIOMA", TypeName = "smallint", Order = 4)]
		[Precision(5)]
		public Int16?  LX_CODIGO_IDIOMA {get; set;}

				/// <summary>
		/// Campo INATIVO
		/// </summary>
		[Column("INATIVO", TypeName = "bit", Order = 5)]
		[Required]
		[Precision(1)]
		public Boolean  INATIVO {get; set;}

				/// <summary>
		/// Campo COD_UF_IBGE
		/// </summary>
		[Column("COD_UF_IBGE", TypeName = "varchar", Order = 6)]
		[MaxLength(3)]
		public String  COD_UF_IBGE {get; set;}

						/// <summary>
		/// Referencia ao GEO_PAIS através da chave estrangeira fk01_GEO_UNIDADE_FEDERACAO_GEO_PAIS.
		/// </summary>
		public virtual GEO_PAIS GEO_PAIS {get; set;}

				
		/// <summary>
		/// Referencia ao objeto FIN_FERIADO_LISTA através da chave estrangeira fk02_FIN_FERIADO_GEO_UNIDADE_FEDERACAO.
		/// </summary>
		[InverseProperty("GEO_UNIDADE_FEDERACAO")]
		public virtual ICollection<FIN_FERIADO> FIN_FERIADO_LISTA {get; set;}

				
		/// <summary>
		/// Referencia ao objeto GEO_MUNICIPIO_LISTA através da chave estrangeira fk01_GEO_MUNICIPIO_GEO_UNIDADE_FEDERACAO.
		/// </summary>
		[InverseProperty("GEO_UNIDADE_FEDERACAO")]
		public virtual ICollection<GEO_MUNICIPIO> GEO_MUNICIPIO_LISTA {get; set;}

				
		/// <summary>
		/// Referencia ao objeto GEO_REGIAO_MEMBRO_LISTA através da chave estrangeira fk02_GEO_REGIAO_MEMBRO_GEO_UNIDADE_FEDERACAO.
		/// </summary>
		[InverseProperty("GEO_UNIDADE_FEDERACAO")]
		public virtual ICollection<GEO_REGIAO_MEMBRO> GEO_REGIAO_MEMBRO_LISTA {get; set;}

				
		/// <summary>
		/// Referencia ao objeto LCF_CODIGO_BENEFICIO_FISCAL_LISTA através da chave estrangeira fk01_LCF_CODIGO_BENEFICIO_FISCAL_GEO_UNIDADE_FEDERACAO.
		/// </summary>
		[InverseProperty("GEO_UNIDADE_FEDERACAO")]
		public virtual ICollection<LCF_CODIGO_BENEFICIO_FISCAL> LCF_CODIGO_BENEFICIO_FISCAL_LISTA {get; set;}

				
		/// <summary>
		/// Referencia ao objeto LCF_CREDENCIAMENTO_SISTEMA_UF_LISTA através da chave estrangeira fk02_LCF_CREDENCIAMENTO_SISTEMA_UF_GEO_UNIDADE_FEDERACAO.
		/// </summary>
		[InverseProperty("GEO_UNIDADE_FEDERACAO")]
		public virtual ICollection<LCF_CREDENCIAMENTO_SISTEMA_UF> LCF_CREDENCIAMENTO_SISTEMA_UF_LISTA {get; set;}

				
		/// <summary>
		/// Referencia ao objeto ID_UF_DESTINO_T através da chave estrangeira fk02_LCF_ICMS_INTERESTADUAL_GEO_UNIDADE_FEDERACAO.
		/// </summary>
		[InverseProperty("ID_UF_DESTINO_S")]
		public virtual ICollection<LCF_ICMS_INTERESTADUAL> ID_UF_DESTINO_T {get; set;}

				
		/// <summary>
		/// Referencia ao objeto ID_UF_ORIGEM_T através da chave estrangeira fk01_LCF_ICMS_INTERESTADUAL_GEO_UNIDADE_FEDERACAO.
		/// </summary>
		[InverseProperty("ID_UF_ORIGEM_S")]
		public virtual ICollection<LCF_ICMS_INTERESTADUAL> ID_UF_ORIGEM_T {get; set;}

				
		/// <summary>
		/// Referencia ao objeto LCF_IMPOSTO_EMBUTIDO através da chave estrangeira fk01_LCF_IMPOSTO_EMBUTIDO_GEO_UNIDADE_FEDERACAO.
		/// </summary>
		[InverseProperty("GEO_UNIDADE_FEDERACAO")]
		public virtual ICollection<LCF_IMPOSTO_EMBUTIDO> LCF_IMPOSTO_EMBUTIDO_LISTA {get; set;}

				
		/// <summary>
		/// Referencia ao objeto LCF_IMPOSTO_REGRA_LISTA através da chave estrangeira fk01_LCF_IMPOSTO_REGRA_GEO_UNIDADE_FEDERACAO.
		/// </summary>
		[InverseProperty("GEO_UNIDADE_FEDERACAO")]
		public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA {get; set;}

				
		/// <summary>
		/// Referencia ao objeto LCF_IMPOSTO_REGRA_UF_CONSIG através da chave estrangeira fk02_LCF_UF_CONSIG_LCF_IMPOSTO_REGRA_GEO_UNIDADE_FEDERAC.
		/// </summary>
		[InverseProperty("GEO_UNIDADE_FEDERACAO1")]
		public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA1 {get; set;}

				
		/// <summary>
		/// Referencia ao objeto LCF_IMPOSTO_TEXTO_LEGAL através da chave estrangeira fk01_LCF_IMPOSTO_TEXTO_LEGAL_GEO_UNIDADE_FEDERACAO.
		/// </summary>
		[InverseProperty("GEO_UNIDADE_FEDERACAO")]
		public virtual ICollection<LCF_IMPOSTO_TEXTO_LEGAL> LCF_IMPOSTO_TEXTO_LEGAL_LISTA {get; set;}

				
		/// <summary>
		/// Referencia ao objeto LCF_OPERACAO_PRAZO_RETORNO através da chave estrangeira fk01_LCF_OPERACAO_GEO_UNIDADE_FEDERACAO.
		/// </summary>
		[InverseProperty("GEO_UNIDADE_FEDERACAO")]
		public virtual ICollection<LCF_OPERACAO_PRAZO_RETORNO> LCF_OPERACAO_PRAZO_RETORNO_LISTA {get; set;}

				
		/// <summary>
		/// Referencia ao objeto LCF_RT_ALIQ_UF através da chave estrangeira fk01_LCF_RT_ALIQ_UF_GEO_UNIDADE_FEDERACAO.
		/// </summary>
		[InverseProperty("GEO_UNIDADE_FEDERACAO")]
		public virtual ICollection<LCF_RT_ALIQ_UF> LCF_RT_ALIQ_UF_LISTA {get; set;}

				
		/// <summary>
		/// Referencia ao objeto LCF_RT_ALIQ_UF_DEST através da chave estrangeira fk02_LCF_RT_ALIQ_UF_GEO_UNIDADE_FEDERACAO.
		/// </summary>
		[InverseProperty("GEO_UNIDADE_FEDERACAO1")]
		public virtual ICollection<LCF_RT_ALIQ_UF> LCF_RT_ALIQ_UF_LISTA1 {get; set;}

	}
}
