using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
	/// <summary>
	/// Tabela de Cliente Atacado
	/// </summary>
	[AuditAttribute(AuditType.Disable)]
	[Table("TBC_CLIENTE_ATACADO", Schema = "LX_TBC")]
	public class TBC_CLIENTE_ATACADO : IBeltaro
	{
		/// <summary>
		/// ID Beltaro
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
		[Required(AllowEmptyStrings = false)]
		public int ID_BELTARO {get; set;} 
		
		/// <summary>
		/// ID Cliente Atacado
		/// </summary>
		[Key]
		[Column("ID_CLIENTE_ATACADO", TypeName = "int", Order = 1)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required(AllowEmptyStrings = false)]
		[ForeignKey("TBC_PFJ")]
		[Precision(10)]
		public int ID_CLIENTE_ATACADO {get; set;} 
		
		/// <summary>
		/// ID Tabela de Preços
		/// </summary>
		[Column("ID_TAB_PRECO", TypeName = "int", Order = 2)]
		public int? ID_TAB_PRECO {get; set;} 
		
		/// <summary>
		/// ID Moeda Indicador
		/// </summary>
		[Column("ID_MOEDA_INDICADOR", TypeName = "smallint", Order = 3)]
		[ForeignKey("TCS_MOEDA_INDICADOR")]
		[Precision(5)]
		public short? ID_MOEDA_INDICADOR {get; set;} 
		
		/// <summary>
		/// Id Lcf Agrupador Regra
		/// </summary>
		[Column("ID_AGRUPADOR_REGRA", TypeName = "int", Order = 4)]
		[Display(Name = "Id Lcf Agrupador Regra")]
		[ForeignKey("LCF_AGRUPADOR_REGRA")]
		public int? ID_AGRUPADOR_REGRA {get; set;} 
		
		/// <summary>
		/// Id Condição de Pagamento
		/// </summary>
		[Column("ID_CONDICAO_PAGAMENTO", TypeName = "int", Order = 5)]
		[ForeignKey("LNF_CONDICAO_PAGAMENTO")]
		[Precision(10)]
		public int? ID_CONDICAO_PAGAMENTO {get; set;} 
		
		/// <summary>
		/// Prioridade
		/// </summary>
		[Column("PRIORIDADE", TypeName = "int", Order = 6)]
		[Precision(10)]
		public int? PRIORIDADE {get; set;} 
		
		/// <summary>
		/// Data de Bloqueio Expedicao
		/// </summary>
		[Column("DT_BLOQUEIO_EXPEDICAO", TypeName = "datetime", Order = 7)]
		[Precision(23), Scale(3)]
		public System.DateTime? DT_BLOQUEIO_EXPEDICAO {get; set;} 
		
		/// <summary>
		/// Data Bloqueio de Faturamento
		/// </summary>
		[Column("DT_BLOQUEIO_FATURAMENTO", TypeName = "datetime", Order = 8)]
		[Precision(23), Scale(3)]
		public System.DateTime? DT_BLOQUEIO_FATURAMENTO {get; set;} 
		
		/// <summary>
		/// Data Bloqueio de Pedidos
		/// </summary>
		[Column("DT_BLOQUEIO_PEDIDOS", TypeName = "datetime", Order = 9)]
		[Precision(23), Scale(3)]
		public System.DateTime? DT_BLOQUEIO_PEDIDOS {get; set;} 
		
		/// <summary>
		/// Indica Franquia
		/// </summary>
		[Column("INDICA_FRANQUIA", TypeName = "bit", Order = 10)]
		[Required(AllowEmptyStrings = false)]
		[Precision(1)]
		public bool INDICA_FRANQUIA {get; set;} 
		
		/// <summary>
		/// Tipo do frete
		/// </summary>
		[Column("LX_TIPO_FRETE", TypeName = "int", Order = 11)]
		[Required(AllowEmptyStrings = false)]
		[Precision(1)]
		public int LX_MODALIDADE_FRETE {get; set;} 
		
		/// <summary>
		/// Via Transporte
		/// </summary>
		[Column("LX_VIA_TRANSPORTE", TypeName = "tinyint", Order = 12)]
		[Required(AllowEmptyStrings = false)]
		[Precision(1)]
		public byte LX_VIA_TRANSPORTE {get; set;} 
		
		/// <summary>
		/// Observação Geral
		/// </summary>
		[Column("OBS_GERAL", TypeName = "varchar", Order = 13)]
		[MaxLength(250)]
		public string OBS_GERAL {get; set;} 
		
		/// <summary>
		/// Observação Faturamento
		/// </summary>
		[Column("OBS_FATURAMENTO", TypeName = "varchar", Order = 14)]
		[MaxLength(250)]
		public string OBS_FATURAMENTO {get; set;} 
		
		/// <summary>
		/// Senha Pedido Web
		/// </summary>
		[Column("SENHA_PEDIDO_WEB", TypeName = "varchar", Order = 15)]
		[MaxLength(25)]
		public string SENHA_PEDIDO_WEB {get; set;} 
		
		/// <summary>
		/// Data Vencimento da Senha no Site
		/// </summary>
		[Column("DT_VENCTO_SENHA_WEB", TypeName = "datetime", Order = 16)]
		[Required(AllowEmptyStrings = false)]
		[Precision(23), Scale(3)]
		public System.DateTime DT_VENCTO_SENHA_WEB {get; set;} 
		
		/// <summary>
		/// Indica se o registro está ativo ou não
		/// </summary>
		[Column("INATIVO", TypeName = "bit", Order = 17)]
		[Required(AllowEmptyStrings = false)]
		[Precision(1)]
		public bool INATIVO {get; set;} 
		
		/// <summary>
		/// Navigation for ID_AGRUPADOR_REGRA; it is null when that nullable key is null.
		/// </summary>
		public virtual LCF_AGRUPADOR_REGRA LCF_AGRUPADOR_REGRA {get; set;} 
		/// <summary>
		/// Navigation for ID_CONDICAO_PAGAMENTO; optional because that key is nullable.
		/// </summary>
		public virtual LNF_CONDICAO_PAGAMENTO LNF_CONDICAO_PAGAMENTO {get; set;} 
		/// <summary>
		/// Shares the primary key. ID_CLIENTE_ATACADO is both the key and the foreign key to
		/// TBC_PFJ, with DatabaseGeneratedOption.None, so a wholesale customer row exists only for
		/// an existing TBC_PFJ and must be given that record's id on insert. ID_TAB_PRECO has no
		/// navigation or ForeignKey attribute, so EF does not enforce it as a relationship.
		/// </summary>
		public virtual TBC_PFJ TBC_PFJ {get; set;} 
		/// <summary>
		/// Navigation for ID_MOEDA_INDICADOR; optional because that key is nullable. The property
		/// LX_MODALIDADE_FRETE is stored in column LX_TIPO_FRETE, so queries written directly in
		/// SQL must use the column name. DT_VENCTO_SENHA_WEB is non-nullable, so a new row needs an
		/// explicit date; otherwise DateTime.MinValue is sent, which falls outside the range of the
		/// SQL datetime type.
		/// </summary>
		public virtual TCS_MOEDA_INDICADOR TCS_MOEDA_INDICADOR {get; set;} 
	}
}
