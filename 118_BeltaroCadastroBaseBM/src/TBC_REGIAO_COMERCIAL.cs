/*
 * Entity Framework mapping of one commercial region row in LX_TBC.TBC_REGIAO_COMERCIAL, owned by a
 * tenant (ID_BELTARO) and a company group (ID_GPECON). Regions nest: ID_REGIAO_SUPERIOR points
 * through REGIAO_SUPERIOR to a parent row of the same table, and TBC_REGIAO_COMERCIAL_LISTA
 * gathers that row's children. Stores reach their region through LJV_LOJA_LISTA.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
    [Audit(AuditType.CreateAndDelete)]
    [Table("TBC_REGIAO_COMERCIAL", Schema = "LX_TBC")]
    public class TBC_REGIAO_COMERCIAL : Beltaro.Tools.IBeltaro, Beltaro.Tools.IGpecon
    {


        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// ForeignKey names the navigation TBC_GRUPO_ECONOMICO that this column loads, and Required
        /// makes the group mandatory for every region.
        /// </summary>
        [Column("ID_GPECON", Order = 1, TypeName = "int")]
        [Required]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Precision(10)]
        public int ID_GPECON { get; set; }

        /// <summary>
        /// Identity key: the database assigns it on insert, so a value set on a new row is not
        /// written.
        /// </summary>
        [Column("ID_REGIAO_COMERCIAL", Order = 2, TypeName = "int")]
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Precision(10)]
        public int ID_REGIAO_COMERCIAL { get; set; }

        [Column("DESC_REGIAO_COMERCIAL", Order = 3, TypeName = "varchar")]
        [MaxLength(60)]
        public string DESC_REGIAO_COMERCIAL { get; set; }

        [Column("NIVEL_REGIAO", Order = 4, TypeName = "tinyint")]
        [Precision(3)]
        public byte? NIVEL_REGIAO { get; set; }

        /// <summary>
        /// Null marks a region with no parent. ForeignKey ties the column to the REGIAO_SUPERIOR
        /// navigation.
        /// </summary>
        [Column("ID_REGIAO_SUPERIOR", Order = 5, TypeName = "int")]
        [ForeignKey("REGIAO_SUPERIOR")]
        [Precision(10)]
        public int? ID_REGIAO_SUPERIOR { get; set; }

        /// <summary>
        /// Validation rejects null but accepts an empty string. Because the column is char(6),
        /// shorter codes come back padded with spaces.
        /// </summary>
        [Column("COD_REGIAO_COMERCIAL", Order = 6, TypeName = "char")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(6)]
        public string COD_REGIAO_COMERCIAL { get; set; }

        [Column("ID_PFJ_SUPERVISOR", Order = 7, TypeName = "int")]
        [ForeignKey("TBC_PFJ")]
        [Precision(10)]
        public int? ID_PFJ_SUPERVISOR { get; set; }

        [Column("INATIVO", Order = 8, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        //Chave Estrangeira

        public virtual TBC_REGIAO_COMERCIAL REGIAO_SUPERIOR { get; set; }

        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }

        public virtual TBC_PFJ TBC_PFJ { get; set; }

        //Chave Primária

        [InverseProperty("TBC_REGIAO_COMERCIAL")]
        public virtual ICollection<LJV_LOJA> LJV_LOJA_LISTA { get; set; }



        /// <summary>
        /// Pairs this collection with REGIAO_SUPERIOR, so EF builds one parent-to-children relation
        /// instead of guessing between two self references.
        /// </summary>
        [InverseProperty("REGIAO_SUPERIOR")]
        public virtual ICollection<TBC_REGIAO_COMERCIAL> TBC_REGIAO_COMERCIAL_LISTA { get; set; }

    }
}
