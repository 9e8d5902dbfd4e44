using Beltaro.Administrativo.BM;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
	/// <summary>
	/// This is the header of a request to void a range of numbers, from NF_INICIAL to NF_FINAL, for
	/// one branch (ID_FILIAL_PFJ) and one document series (ID_DOC_SERIE). Both links are required.
	/// The individual numbers live in LNF_INUTILIZACAO_NF_LISTA. DATA_ENVIO, DATA_RETORNO,
	/// DATA_HORA_INUTILIZACAO and PROTOCOLO_INUTILIZACAO are nullable, so they can stay empty until
	/// those steps occur. JUSTIFICATIVA is required but accepts an empty string, up to 250
	/// characters. ERRO is unbounded varchar(max). INDICA_CERTIFICADO_A3 is a required bit and
	/// defaults to false when not set.
	/// </summary>
	[Table("LNF_INUTILIZACAO", Schema = "LX_LNF")]
	[Audit]
	
	public class LNF_INUTILIZACAO : IBeltaro
	{
		
		// SPECIFIC AUDIT RULES: PADRAO_PDV

		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		[Required]
		public int ID_BELTARO { get; set; }
		
		// SPECIFIC AUDIT RULES: PADRAO_PDV

		[Key]
		[Column("ID_INUTILIZACAO", Order = 1, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Display(Name="Id Lnf Inutilizacao Nf")]
		
		public int ID_INUTILIZACAO { get; set; }
		
		// SPECIFIC AUDIT RULES: RELATIONSHIP

		[Column("ID_FILIAL_PFJ", Order = 2, TypeName = "int")]
		[Required]
		[ForeignKey("TBC_FILIAL")]
		[Precision(10)]
		
		public int ID_FILIAL_PFJ { get; set; }
		
		// SPECIFIC AUDIT RULES: RELATIONSHIP

		[Column("ID_DOC_SERIE", Order = 3, TypeName = "int")]
		[Required]
		[Display(Name="Id Mvd Documento Serie")]
		[ForeignKey("MVD_DOCUMENTO_SERIE")]
		
		public int ID_DOC_SERIE { get; set; }
		
		// SPECIFIC AUDIT RULES: PADRAO_PDV

		[Column("NF_INICIAL", Order = 4, TypeName = "int")]
		[Required]
		public int NF_INICIAL { get; set; }
		
		// SPECIFIC AUDIT RULES: PADRAO_PDV

		[Column("NF_FINAL", Order = 5, TypeName = "int")]
		[Required]
		public int NF_FINAL { get; set; }
		
		// SPECIFIC AUDIT RULES: PADRAO_PDV

		[Column("DATA_EMISSAO", Order = 6, TypeName = "datetime")]
		[Required]
		public DateTime DATA_EMISSAO { get; set; }
		
		// SPECIFIC AUDIT RULES: DOMAIN

		[Column("LX_STATUS_INUTILIZACAO", Order = 7, TypeName = "tinyint")]
		[Required]
		public byte LX_STATUS_INUTILIZACAO { get; set; }
		
		// SPECIFIC AUDIT RULES: PADRAO_PDV

		[Column("DATA_ENVIO", Order = 8, TypeName = "datetime")]
		
		public DateTime? DATA_ENVIO { get; set; }
		
		// SPECIFIC AUDIT RULES: PADRAO_PDV

		[Column("DATA_RETORNO", Order = 9, TypeName = "datetime")]
		
		public DateTime? DATA_RETORNO { get; set; }
		
		// SPECIFIC AUDIT RULES: PADRAO_PDV

		[Column("DATA_HORA_INUTILIZACAO", Order = 10, TypeName = "datetime")]
		
		public DateTime? DATA_HORA_INUTILIZACAO { get; set; }
		
		// SPECIFIC AUDIT RULES: PADRAO_PDV

		[Column("PROTOCOLO_INUTILIZACAO", Order = 11, TypeName = "varchar")]
		[MaxLength(100)]
		public String PROTOCOLO_INUTILIZACAO { get; set; }
		
		// SPECIFIC AUDIT RULES: PADRAO_PDV

		[Column("JUSTIFICATIVA", Order = 12, TypeName = "varchar")]
		[Required(AllowEmptyStrings=true)]
		[MaxLength(250)]
		public String JUSTIFICATIVA { get; set; }
		
		// SPECIFIC AUDIT RULES: PADRAO_PDV

		[Column("ERRO", Order = 13, TypeName = "varchar(max)")]
		public string ERRO { get; set; }
		
		// SPECIFIC AUDIT RULES: NOT

		[Column("INDICA_CERTIFICADO_A3", Order = 14, TypeName = "bit")]
		[Required]
		public bool INDICA_CERTIFICADO_A3 { get; set; }
		
		// SPECIFIC AUDIT RULES: REFERENCES

		public virtual MVD_DOCUMENTO_SERIE MVD_DOCUMENTO_SERIE { get; set; }
		
		// SPECIFIC AUDIT RULES: REFERENCES

		public virtual TBC_FILIAL TBC_FILIAL { get; set; }
		
		// SPECIFIC AUDIT RULES: BACK REFERENCES

		[InverseProperty("LNF_INUTILIZACAO")]
		
		
		public virtual ICollection<LNF_INUTILIZACAO_NF> LNF_INUTILIZACAO_NF_LISTA { get; set; }

	}
}
