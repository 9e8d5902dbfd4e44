/*
 * Maps the table LX_LNF.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO as an EF6 entity whose key is also its
 * foreign key to LNF_NOTA_FISCAL_ITEM_SAIDA, so each item has at most one such row. Every column
 * except the key and ID_BELTARO is optional. Most of them are short varchar codes whose length
 * limits EF checks on save. There is also one nullable int and two nullable decimals, and
 * LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULOConfiguration repeats the precision of those two decimals.
 */
using System;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


using Beltaro.Tools;




namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Esse objeto representa a tabela LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO que pertence ao modulo LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.
    /// </summary>
    [Beltaro.Tools.Audit()]
    [Table("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO", Schema = "LX_LNF")]
    public class LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO : Beltaro.Tools.IBeltaro
    {
        #region Propriedades

            #region ID_BELTARO

            /// <summary>
            /// Required has no effect on a value type, so a value that is never set is saved as 0.
            /// </summary>
            [Column("ID_BELTARO", TypeName = "int", Order = 0)]
            [Required]
            public int ID_BELTARO { get; set; }

            #endregion


            #region ID_NOTA_FISCAL_ITEM_SAIDA

            /// <summary>
            /// The value is not generated. Copy it from the owning item, or let EF fill it in when
            /// the row is attached through LNF_NOTA_FISCAL_ITEM_SAIDA. It is a bigint mapped to
            /// Int64, the same type as the tax entity's foreign key to the same item.
            /// </summary>
            [Key]
            [Column("ID_NOTA_FISCAL_ITEM_SAIDA", TypeName = "bigint", Order = 1)]
            [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
            [Required]
            [Display(Name = "Id Lnf Item Fiscal")]
            [ForeignKey("LNF_NOTA_FISCAL_ITEM_SAIDA")]
            public Int64 ID_NOTA_FISCAL_ITEM_SAIDA { get; set; }


            #endregion


            #region ANO_FABRICACAO

            /// <summary>
            /// The year is kept as four characters of text, not as a number, so any range check
            /// must parse it first, and five-character input fails validation on save.
            /// </summary>
            [Column("ANO_FABRICACAO", TypeName = "varchar", Order = 2)]
            [Display(Name = "Ano de Fabricação")]
            [MaxLength(4)]
            public string ANO_FABRICACAO { get; set; }


            #endregion


            #region ANO_MODELO

            [Column("ANO_MODELO", TypeName = "varchar", Order = 3)]
            [Display(Name = "Ano do Modelo")]
            [MaxLength(4)]
            public string ANO_MODELO { get; set; }


            #endregion


            #region CAPACIDADE_LOTACAO

            /// <summary>
            /// This is the only nullable int column here, and null, meaning no value was given, is
            /// distinct from 0.
            /// </summary>
            [Column("CAPACIDADE_LOTACAO", TypeName = "int", Order = 4)]
            [Display(Name = "Capacidade Máx. de Lotação")]
            public int? CAPACIDADE_LOTACAO { get; set; }


            #endregion


            #region CAPACIDADE_TRACAO

            /// <summary>
            /// The value is stored as text, so comparisons and sorting go by characters, and "10"
            /// sorts before "9".
            /// </summary>
            [Column("CAPACIDADE_TRACAO", TypeName = "varchar", Order = 5)]
            [Display(Name = "Capacidade Máx. de Tração")]
            [MaxLength(9)]
            public string CAPACIDADE_TRACAO { get; set; }


            #endregion


            #region CHASSI

            /// <summary>
            /// Input longer than seventeen characters fails EF validation on SaveChanges instead of
            /// being truncated.
            /// </summary>
            [Column("CHASSI", TypeName = "varchar", Order = 6)]
            [Display(Name = "Chassi")]
            [MaxLength(17)]
            public string CHASSI { get; set; }


            #endregion


            #region CILINDRADAS

            [Column("CILINDRADAS", TypeName = "varchar", Order = 7)]
            [Display(Name = "Cilindradas")]
            [MaxLength(4)]
            public string CILINDRADAS { get; set; }


            #endregion


            #region COD_COR_DENATRAN

            /// <summary>
            /// This two-character code, the four-character COR and the forty-character DESC_COR are
            /// independent columns, and nothing in this class keeps them consistent.
            /// </summary>
            [Column("COD_COR_DENATRAN", TypeName = "varchar", Order = 8)]
            [Display(Name = "Cód. Cor DENATRAN")]
            [MaxLength(2)]
            public string COD_COR_DENATRAN { get; set; }


            #endregion


            #region COD_MARCA_MODELO

            [Column("COD_MARCA_MODELO", TypeName = "varchar", Order = 9)]
            [Display(Name = "Cód. Marca Modelo")]
            [MaxLength(6)]
            public string COD_MARCA_MODELO { get; set; }


            #endregion


            #region CONDICAO_CHASSI

            /// <summary>
            /// This is a single-character code, as are CONDICAO_VEICULO, ESPECIE_VEICULO,
            /// TIPO_OPERACAO, TIPO_PINTURA and TIPO_RESTRICAO. This class does not restrict their
            /// values beyond that length.
            /// </summary>
            [Column("CONDICAO_CHASSI", TypeName = "varchar", Order = 10)]
            [Display(Name = "Condição do Chassi")]
            [MaxLength(1)]
            public string CONDICAO_CHASSI { get; set; }


            #endregion


            #region CONDICAO_VEICULO

            [Column("CONDICAO_VEICULO", TypeName = "varchar", Order = 11)]
            [Display(Name = "Condição do Veículo")]
            [MaxLength(1)]
            public string CONDICAO_VEICULO { get; set; }


            #endregion


            #region COR

            [Column("COR", TypeName = "varchar", Order = 12)]
            [Display(Name = "Código da Cor")]
            [MaxLength(4)]
            public string COR { get; set; }


            #endregion


            #region DESC_COR

            [Column("DESC_COR", TypeName = "varchar", Order = 13)]
            [Display(Name = "Cor")]
            [MaxLength(40)]
            public string DESC_COR { get; set; }


            #endregion


            #region DISTANCIA_EIXOS

            /// <summary>
            /// Values that look numeric are kept as four-character text, the same as CILINDRADAS
            /// and POTENCIA.
            /// </summary>
            [Column("DISTANCIA_EIXOS", TypeName = "varchar", Order = 14)]
            [Display(Name = "Distância Entre Eixos")]
            [MaxLength(4)]
            public string DISTANCIA_EIXOS { get; set; }


            #endregion


            #region ESPECIE_VEICULO

            [Column("ESPECIE_VEICULO", TypeName = "varchar", Order = 15)]
            [Display(Name = "Espécie de Veículo")]
            [MaxLength(1)]
            public string ESPECIE_VEICULO { get; set; }


            #endregion


            #region NUMERO_MOTOR

            /// <summary>
            /// At 21 characters this is the longest limit in the class after DESC_COR.
            /// </summary>
            [Column("NUMERO_MOTOR", TypeName = "varchar", Order = 16)]
            [Display(Name = "Número do Motor")]
            [MaxLength(21)]
            public string NUMERO_MOTOR { get; set; }


            #endregion


            #region PESO_BRUTO_TON

            /// <summary>
            /// The numeric(9,4) type gives five integer digits and four decimals, so the largest
            /// value is 99999.9999. The configuration class sets this same (9,4) width in EF.
            /// </summary>
            [Column("PESO_BRUTO_TON", TypeName = "numeric", Order = 17)]
            [Display(Name = "Peso Bruto Tonelada")]
            [Precision(9)]
            [Scale(4)]
            public decimal? PESO_BRUTO_TON { get; set; }


            #endregion


            #region PESO_LIQUIDO_TON

            /// <summary>
            /// Same width and nullability as PESO_BRUTO_TON, and the configuration class sets them
            /// again.
            /// </summary>
            [Column("PESO_LIQUIDO_TON", TypeName = "numeric", Order = 18)]
            [Display(Name = "Peso Líquido Tonelada")]
            [Precision(9)]
            [Scale(4)]
            public decimal? PESO_LIQUIDO_TON { get; set; }


            #endregion


            #region POTENCIA

            [Column("POTENCIA", TypeName = "varchar", Order = 19)]
            [Display(Name = "Potência do Motor")]
            [MaxLength(4)]
            public string POTENCIA { get; set; }


            #endregion


            #region TIPO_COMBUSTIVEL

            /// <summary>
            /// This two-character code has the same limit as TIPO_VEICULO and COD_COR_DENATRAN.
            /// </summary>
            [Column("TIPO_COMBUSTIVEL", TypeName = "varchar", Order = 20)]
            [Display(Name = "Tipo de Combustível")]
            [MaxLength(2)]
            public string TIPO_COMBUSTIVEL { get; set; }


            #endregion


            #region TIPO_OPERACAO

            [Column("TIPO_OPERACAO", TypeName = "varchar", Order = 21)]
            [Display(Name = "Tipo da Operação")]
            [MaxLength(1)]
            public string TIPO_OPERACAO { get; set; }


            #endregion


            #region TIPO_PINTURA

            [Column("TIPO_PINTURA", TypeName = "varchar", Order = 22)]
            [Display(Name = "Tipo de Pintura")]
            [MaxLength(1)]
            public string TIPO_PINTURA { get; set; }


            #endregion


            #region TIPO_RESTRICAO

            [Column("TIPO_RESTRICAO", TypeName = "varchar", Order = 23)]
            [Display(Name = "Tipo de Restrição")]
            [MaxLength(1)]
            public string TIPO_RESTRICAO { get; set; }


            #endregion


            #region TIPO_VEICULO

            [Column("TIPO_VEICULO", TypeName = "varchar", Order = 24)]
            [Display(Name = "Tipo de Veículo")]
            [MaxLength(2)]
            public string TIPO_VEICULO { get; set; }


            #endregion


            #region NUMERO_SERIE_CHASSI

            /// <summary>
            /// This nine-character column is separate from the seventeen-character CHASSI column,
            /// and nothing in this class ties the two together.
            /// </summary>
            [Column("NUMERO_SERIE_CHASSI", TypeName = "varchar", Order = 25)]
            [Display(Name = "Número de Série")]
            [MaxLength(9)]
            public string NUMERO_SERIE_CHASSI { get; set; }


            #endregion

        #endregion
        #region Navegações

            /// <summary>
            /// Principal named by the ForeignKey attribute on ID_NOTA_FISCAL_ITEM_SAIDA. It is
            /// virtual so EF6 can lazy-load it when proxies are enabled, and this class declares no
            /// inverse for it.
            /// </summary>
            public virtual LNF_NOTA_FISCAL_ITEM_SAIDA LNF_NOTA_FISCAL_ITEM_SAIDA { get; set; }
            

        #endregion

    }// Fim da classe LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.cs
}// Fim do namespace Beltaro.Administrativo.BM
