/*
 * Read model over dbo.LNF_OPERACAO_FILTRO_W that flattens fields from LNF_OPERACAO_FILTRO,
 * LCF_OPERACAO_FINALIDADE, LCF_OPERACAO, LCF_FINALIDADE and MVD_DOCUMENTO_TIPO into one row. Its
 * column names carry a dotted table prefix, such as LNF_OPERACAO_FILTRO.ID_GPECON, so the database
 * object must expose columns with exactly those names. GetQuery is the entry point for reading it
 * and hands the work to GetQueryByParam. Most fields also carry a BeltaroPublicationField
 * attribute with a LookUpInfo string alongside the mapping attributes.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Linq;

namespace Beltaro.Administrativo.BM
{
    [Audit]
    [Table("LNF_OPERACAO_FILTRO_W", Schema = "dbo")]
    public partial class LNF_OPERACAO_FILTRO_W : IGpecon
    {
        public void RefreshComposedKeys()
        {
        }
        /// <summary>
        /// Passes a fixed empty argument to GetQueryByParam and returns that IQueryable as is, so
        /// callers can add Where or Select before enumerating it.
        /// </summary>
        public static IQueryable<LNF_OPERACAO_FILTRO_W> GetQuery(DbContext ctx)
        {
            return GetQueryByParam(ctx, "");
        }
		#region Properties

        /// <summary>
        /// This field and ID_OPERACAO_FINALIDADE below come from LNF_OPERACAO_FILTRO itself, and
        /// they are the only two fields without a BeltaroPublicationField attribute. Every later
        /// field comes from one of the other tables.
        /// </summary>
        [Column("LNF_OPERACAO_FILTRO.ID_GPECON", TypeName="int", Order=0)]
        [Precision(10)]
        [Required]
        public int ID_GPECON { get; set; }

        [Column("LNF_OPERACAO_FILTRO.ID_OPERACAO_FINALIDADE", TypeName="int", Order=1)]
        [Required]
        public int ID_OPERACAO_FINALIDADE { get; set; }

        /// <summary>
        /// smallint columns map to short here and tinyint ones to byte. The CLR type has to stay
        /// compatible with the TypeName, or EF cannot read the column.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "short#ID_OPERACAO#false##0:0##Id Lcf Operacao#1#true#::LCF_OPERACAO_FINALIDADE##false#false##LCF_OPERACAO_FINALIDADE#Beltaro.Administrativo.BM#IQueryable#")]
        [Column("LCF_OPERACAO_FINALIDADE.ID_OPERACAO", TypeName="smallint", Order=2)]
        [Required]
        [Display(Name="Id Lcf Operacao")]
        public short ID_OPERACAO { get; set; }

        [BeltaroPublicationField(LookUpInfo = "short#ID_FINALIDADE#false##0:0##Id Lcf Finalidade#2#true#::LCF_OPERACAO_FINALIDADE##false#false##LCF_OPERACAO_FINALIDADE#Beltaro.Administrativo.BM#IQueryable#")]
        [Column("LCF_OPERACAO_FINALIDADE.ID_FINALIDADE", TypeName="smallint", Order=3)]
        [Required]
        [Display(Name="Id Lcf Finalidade")]
        public short ID_FINALIDADE { get; set; }

        [BeltaroPublicationField(LookUpInfo = "bool#INDICA_COMPLEMENTAR#false##1:0###3#true#::LCF_OPERACAO_FINALIDADE##false#false##LCF_OPERACAO_FINALIDADE#Beltaro.Administrativo.BM#IQueryable#")]
        [Column("LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR", TypeName="bit", Order=4)]
        [Precision(1)]
        [Required]
        public Boolean INDICA_COMPLEMENTAR { get; set; }

        /// <summary>
        /// LX_FATOR_STK_MOV_QTDE and LX_FATOR_STK_MOV_VALOR are separate columns, but both name the
        /// same LX_FATOR_STK_MOV domain in FunctionalPoint.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "short#LX_FATOR_STK_MOV_QTDE#false##0:0#LX_FATOR_STK_MOV##5#true#::LCF_OPERACAO_FINALIDADE##false#false##LCF_OPERACAO_FINALIDADE#Beltaro.Administrativo.BM#IQueryable#")]
        [Column("LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE", TypeName="smallint", Order=5)]
        [Required]
        [FunctionalPoint("DomainName[LX_FATOR_STK_MOV]")]
        public short LX_FATOR_STK_MOV_QTDE { get; set; }

        [BeltaroPublicationField(LookUpInfo = "short#LX_FATOR_STK_MOV_VALOR#false##0:0#LX_FATOR_STK_MOV##6#true#::LCF_OPERACAO_FINALIDADE##false#false##LCF_OPERACAO_FINALIDADE#Beltaro.Administrativo.BM#IQueryable#")]
        [Column("LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR", TypeName="smallint", Order=6)]
        [Required]
        [FunctionalPoint("DomainName[LX_FATOR_STK_MOV]")]
        public short LX_FATOR_STK_MOV_VALOR { get; set; }

        [BeltaroPublicationField(LookUpInfo = "bool#INDICA_FINANCEIRO#false##1:0###9#true#::LCF_OPERACAO_FINALIDADE##false#false##LCF_OPERACAO_FINALIDADE#Beltaro.Administrativo.BM#IQueryable#")]
        [Column("LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO", TypeName="bit", Order=7)]
        [Precision(1)]
        [Required]
        public Boolean INDICA_FINANCEIRO { get; set; }

        /// <summary>
        /// tinyint maps to byte, so values run from 0 to 255.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "byte#LX_TIPO_OPERACAO#false##3:0#LX_TIPO_OPERACAO##14#true#::LCF_OPERACAO_FINALIDADE##false#false##LCF_OPERACAO_FINALIDADE#Beltaro.Administrativo.BM#IQueryable#")]
        [Column("LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO", TypeName="tinyint", Order=8)]
        [Precision(3)]
        [Required]
        [FunctionalPoint("DomainName[LX_TIPO_OPERACAO]")]
        public byte LX_TIPO_OPERACAO { get; set; }

        /// <summary>
        /// Three source tables each have an INATIVO column, and one class cannot hold three
        /// properties of the same name. The LCF_OPERACAO and LCF_FINALIDADE versions are therefore
        /// exposed as INATIVO_OPERACAO and INATIVO_FINALIDADE, while this property keeps the plain
        /// name for LCF_OPERACAO_FINALIDADE.INATIVO.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "bool#INATIVO#false##1:0###18#true#::LCF_OPERACAO_FINALIDADE##false#false##LCF_OPERACAO_FINALIDADE#Beltaro.Administrativo.BM#IQueryable#")]
        [Column("LCF_OPERACAO_FINALIDADE.INATIVO", TypeName="bit", Order=9)]
        [Precision(1)]
        [Required]
        public Boolean INATIVO { get; set; }

        /// <summary>
        /// Optional: with no Required attribute, null passes validation, while MaxLength(400) makes
        /// a 401-character value fail validation before saving.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#UI_CLASSE_NOME#false##400:0###6#true#::LCF_OPERACAO##false#false##LCF_OPERACAO#Beltaro.Administrativo.BM#IQueryable#")]
        [Column("LCF_OPERACAO.UI_CLASSE_NOME", TypeName="varchar", Order=10)]
        [MaxLength(400)]
        public String UI_CLASSE_NOME { get; set; }

        /// <summary>
        /// Required(AllowEmptyStrings = true) rejects null but accepts an empty string, so a
        /// 61-character value fails MaxLength(60). DESC_OPERACAO and DESC_FINALIDADE follow the
        /// same rule with limits of 20 and 40.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#DESC_OPERACAO_FINALIDADE#false##60:0###4#true#::LCF_OPERACAO_FINALIDADE##false#false##LCF_OPERACAO_FINALIDADE#Beltaro.Administrativo.BM#IQueryable#")]
        [Column("LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE", TypeName="varchar", Order=11)]
        [MaxLength(60)]
        [Required(AllowEmptyStrings = true)]
        public String DESC_OPERACAO_FINALIDADE { get; set; }

        [BeltaroPublicationField(LookUpInfo = "string#DESC_OPERACAO#false##20:0###1#true#::LCF_OPERACAO##false#false##LCF_OPERACAO#Beltaro.Administrativo.BM#IQueryable#")]
        [Column("LCF_OPERACAO.DESC_OPERACAO", TypeName="varchar", Order=12)]
        [MaxLength(20)]
        [Required(AllowEmptyStrings = true)]
        public String DESC_OPERACAO { get; set; }

        [BeltaroPublicationField(LookUpInfo = "bool#INATIVO#false##1:0###3#true#::LCF_OPERACAO##false#false##LCF_OPERACAO#Beltaro.Administrativo.BM#IQueryable#")]
        [Column("LCF_OPERACAO.INATIVO", TypeName="bit", Order=13)]
        [Precision(1)]
        [Required]
        public Boolean INATIVO_OPERACAO { get; set; }

        [BeltaroPublicationField(LookUpInfo = "string#DESC_OPERACAO_DETALHADA#false##90:0###5#true#::LCF_OPERACAO##false#false##LCF_OPERACAO#Beltaro.Administrativo.BM#IQueryable#")]
        [Column("LCF_OPERACAO.DESC_OPERACAO_DETALHADA", TypeName="varchar", Order=14)]
        [MaxLength(90)]
        public String DESC_OPERACAO_DETALHADA { get; set; }

        [BeltaroPublicationField(LookUpInfo = "string#DESC_FINALIDADE#false##40:0###1#true#::LCF_FINALIDADE##false#false##LCF_FINALIDADE#Beltaro.Administrativo.BM#IQueryable#")]
        [Column("LCF_FINALIDADE.DESC_FINALIDADE", TypeName="varchar", Order=15)]
        [MaxLength(40)]
        [Required(AllowEmptyStrings = true)]
        public String DESC_FINALIDADE { get; set; }

        [BeltaroPublicationField(LookUpInfo = "bool#INATIVO#false##1:0###7#true#::LCF_FINALIDADE##false#false##LCF_FINALIDADE#Beltaro.Administrativo.BM#IQueryable#")]
        [Column("LCF_FINALIDADE.INATIVO", TypeName="bit", Order=16)]
        [Precision(1)]
        [Required]
        public Boolean INATIVO_FINALIDADE { get; set; }

        /// <summary>
        /// This is a nullable short, and DESC_DOCUMENTO_TIPO below has no Required attribute, so a
        /// row may carry null in both document type fields.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<short>#ID_DOCUMENTO_TIPO#true##0:0##Id Mvd Documento#0#true#::MVD_DOCUMENTO_TIPO##false#false##MVD_DOCUMENTO_TIPO#Beltaro.Administrativo.BM#IQueryable#")]
        [Column("MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", TypeName="smallint", Order=17)]
        [Display(Name="Id Mvd Documento")]
        public short? ID_DOCUMENTO_TIPO { get; set; }

        [BeltaroPublicationField(LookUpInfo = "string#DESC_DOCUMENTO_TIPO#false##40:0###2#true#::MVD_DOCUMENTO_TIPO##false#false##MVD_DOCUMENTO_TIPO#Beltaro.Administrativo.BM#IQueryable#")]
        [Column("MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO", TypeName="varchar", Order=18)]
        [MaxLength(40)]
        public String DESC_DOCUMENTO_TIPO { get; set; }

        /// <summary>
        /// A tinyint mapped to byte like LX_TIPO_OPERACAO, tagged with its own
        /// LX_FINALIDADE_EMISSAO_NF domain name.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "byte#LX_FINALIDADE_EMISSAO_NF#false##1:0#LX_FINALIDADE_EMISSAO_NF##17#true#::LCF_OPERACAO_FINALIDADE##false#false##LCF_OPERACAO_FINALIDADE#Beltaro.Administrativo.BM#IQueryable#")]
        [Column("LCF_OPERACAO_FINALIDADE.LX_FINALIDADE_EMISSAO_NF", TypeName="tinyint", Order=19)]
        [Precision(1)]
        [Required]
        [FunctionalPoint("DomainName[LX_FINALIDADE_EMISSAO_NF]")]
        public byte LX_FINALIDADE_EMISSAO_NF { get; set; }
        /// <summary>
        /// INDICA_PRODUTO and INDICA_ITEM_FISCAL come from LCF_FINALIDADE. As required bit columns
        /// mapped to non-nullable Boolean, they always read as true or false, never null.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "bool#INDICA_PRODUTO#false##1:0###2#true#::LCF_FINALIDADE##false#false##LCF_FINALIDADE#Beltaro.Administrativo.BM#IQueryable#")]
        [Column("LCF_FINALIDADE.INDICA_PRODUTO", TypeName="bit", Order=20)]
        [Precision(1)]
        [Required]
        public Boolean INDICA_PRODUTO { get; set; }

        [BeltaroPublicationField(LookUpInfo = "bool#INDICA_ITEM_FISCAL#false##1:0###3#true#::LCF_FINALIDADE##false#false##LCF_FINALIDADE#Beltaro.Administrativo.BM#IQueryable#")]
        [Column("LCF_FINALIDADE.INDICA_ITEM_FISCAL", TypeName="bit", Order=21)]
        [Precision(1)]
        [Required]
        public Boolean INDICA_ITEM_FISCAL { get; set; }
        #endregion
    }
}
