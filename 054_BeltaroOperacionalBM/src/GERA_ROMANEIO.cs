/*
 * Models one GERA_ROMANEIO header as an Entity Framework code-first entity, with its item rows
 * reached through GERA_ROMANEIO_ITEM_LISTA. GERA_ROMANEIO_ROMANEIOConfiguration restates the
 * money-column mapping in fluent form. Errors gathered while the header is processed live only in
 * memory, in OBS_LOG_ERRO, and are appended through AdicionarErro. Most amount, volume and
 * fiscal-number fields are nullable, so "not informed" stays distinct from zero. Dates, type codes
 * and the store id are value types and always carry a value.
 */
using Beltaro.Tools;
using Newtonsoft.Json.Serialization;
using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.Data.Entity.Spatial;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
namespace Beltaro.Operacional.BM
{
    public class GERA_ROMANEIO : IBeltaro  {
         /// <summary>
         /// Identity column: the database assigns the value on insert, so a value set before saving
         /// is not the one stored.
         /// </summary>
         [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
         [Display(Name = "ID GeraRomaneio")]
         public int ID_GERA_ROMANEIO { get; set; }
         public int ID_BELTARO { get; set; }
         /// <summary>
         /// Both dates are non-nullable. Left unset, they are sent as the DateTime default value,
         /// not null.
         /// </summary>
         public DateTime DATA_ROMANEIO { get; set; }
         public DateTime DATA_STK_MOV { get; set; }
         /// <summary>
         /// byte fields hold 0 to 255 and default to 0 when never set.
         /// </summary>
         public byte LX_TIPO_EMISSAO { get; set; }
         public byte LX_MODALIDADE_FRETE { get; set; }
         /// <summary>
         /// Precision 15 with scale 2 leaves 13 integer digits. For example, 1234567890123.45 fits,
         /// and 9999999999999.99 is the largest magnitude.
         /// </summary>
         [Precision(15)]
         [Scale(2)]
         public decimal? VALOR_FRETE { get; set; }
         [Precision(15)]
         [Scale(2)]
         public decimal? VALOR_SEGURO { get; set; }
         [Precision(15)]
         [Scale(2)]
         public decimal? VALOR_DESPESA { get; set; }
         /// <summary>
         /// Nullable, so an unknown volume count is stored as null rather than 0.
         /// </summary>
         public Int32? QTDE_VOLUMES { get; set; }
         [MaxLength(60)]
         public string ESPECIE_VOLUMES { get; set; }
         [MaxLength(60)]
         public string NUMERO_VOLUMES { get; set; }
         [MaxLength(60)]
         public string MARCA_VOLUMES { get; set; }
         /// <summary>
         /// MaxLength limits the plate to 10 characters and its state code to 2. Longer strings
         /// become validation errors when EF validation runs.
         /// </summary>
         [MaxLength(10)]
         public string PLACA_VEICULO { get; set; }
         [MaxLength(2)]
         public string UF_PLACA_VEICULO { get; set; }
         /// <summary>
         /// Has no MaxLength, so the column takes the default unbounded string mapping.
         /// </summary>
         public string OBS_NOTA_FISCAL { get; set; }
         public short? LX_STATUS_NFE { get; set; }
         public long? NF_NUMERO { get; set; }
         [MaxLength(25)]
         public string NR_AVISO_RECEBTO { get; set; }
         [MaxLength(5)]
         public string NF_SERIE { get; set; }
         [MaxLength(50)]
         public string NF_DANFE_CHAVE { get; set; }
         public long? EX_ID_NOTA_FISCAL_SAIDA { get; set; }
         public long? EX_ID_NOTA_FISCAL_ENTRADA { get; set; }
         public Int16 ID_DOCUMENTO_TIPO { get; set; }
         public int ID_OPERACAO_FINALIDADE { get; set; }
         /// <summary>
         /// Fourteen characters fit an unformatted CNPJ. CPF_CNPJ_TERCEIRO allows 18, which fits a
         /// formatted one such as 12.345.678/0001-90.
         /// </summary>
         [MaxLength(14)]
         public string CNPJ_FILIAL_ROMANEIO { get; set; }
         [MaxLength(14)]
         public string CNPJ_TRANSPORTADORA { get; set; }
         public int ID_LOJA_ROMANEIO { get; set; }
         [MaxLength(18)]
         public string CPF_CNPJ_TERCEIRO { get; set; }
         public DateTime? DATA_EMISSAO_NF { get; set; }
         [MaxLength(2)]
         public string SIGLA_UF_EMBARQUE { get; set; }
         [MaxLength(60)]
         public string LOCAL_EMBARQUE { get; set; }
         [MaxLength(60)]
         public string LOCAL_DESPACHO { get; set; }
         public Int32? ID_CONDICAO_PAGAMENTO { get; set; }
         /// <summary>
         /// Non-nullable bool, so it defaults to false when never set.
         /// </summary>
         public bool INDICA_NF_GERA { get; set; }
         public Int32? ID_INTERMEDIADOR_TRANSACAO_OPL { get; set; }
         public Int16? LX_INDICADOR_INTERMEDIADOR { get; set; }
         /// <summary>
         /// InverseProperty pairs this collection with the GERA_ROMANEIO navigation on each item,
         /// so both ends describe a single relationship.
         /// </summary>
         [InverseProperty("GERA_ROMANEIO")]
         public virtual ICollection<GERA_ROMANEIO_ITEM> GERA_ROMANEIO_ITEM_LISTA { get; set; }

        /// <summary>
        /// Creates OBS_LOG_ERRO on the first call, then appends the message. Duplicates and null
        /// messages are added as given.
        /// </summary>
        public void AdicionarErro(string mensagem)
        {
            if (OBS_LOG_ERRO == null)
                OBS_LOG_ERRO = new List<string>();
            OBS_LOG_ERRO.Add(mensagem);
        }

        /// <summary>
        /// Stays null until AdicionarErro runs or a list is assigned, so readers must handle null
        /// when no error was recorded.
        /// </summary>
        public List<string> OBS_LOG_ERRO { get; set; }

        public Int32? ID_TAB_PRECO { get; set; }
        public DateTime? DATA_PREV_ENTREGA { get; set; }
    }

    /// <summary>
    /// Gives the three nullable money columns decimal(15,2) in fluent form, matching their
    /// attributes.
    /// </summary>
    public class GERA_ROMANEIOConfiguration : EntityTypeConfiguration<GERA_ROMANEIO>
    {
        public GERA_ROMANEIOConfiguration()
        {
            Property(p => p.VALOR_FRETE).HasPrecision(15, 2).IsOptional();
            Property(p => p.VALOR_SEGURO).HasPrecision(15, 2).IsOptional();
            Property(p => p.VALOR_DESPESA).HasPrecision(15, 2).IsOptional();
        }
    }
}
