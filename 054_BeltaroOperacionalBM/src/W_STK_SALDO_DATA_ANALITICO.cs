/*
 * Maps one wide record onto the dbo.W_STK_SALDO_DATA_ANALITICO table through Entity Framework data
 * annotations. Each property is bound to a column whose name keeps a dotted prefix, such as
 * STK_ROMANEIO or TCS_ATRIBUTO. The Column Order values run from 0 to 52 without gaps across the
 * 53 properties. GetQuery is the only method that reads data: it hands the caller's DbContext to
 * GetQueryByParam and returns the resulting IQueryable, so callers add their own filters and
 * ordering before enumerating. Required and MaxLength set the validation rules, and nullability
 * follows the CLR types, so int? and decimal? columns may come back null.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Migrations;
using System.Data.Entity.Infrastructure;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM.Contracts;
using Beltaro.Administrativo.BM.Contracts;

namespace Beltaro.Operacional.BM
{
    [Audit(Tools.AuditType.None)]
    [Table("W_STK_SALDO_DATA_ANALITICO", Schema = "dbo")]
    public partial class W_STK_SALDO_DATA_ANALITICO : IBeltaro, IGpecon
    {
        
        #region Composite Key Auto-Refresh
        
        /// <summary>
        /// The body is empty, so a call changes no property. None of the properties below carries a
        /// Key attribute.
        /// </summary>
        public void RefreshComposedKeys()
        {

        }
        
        #endregion
        
        #region Expose IQueryable

        /// <summary>
        /// Callers compose Where, OrderBy and paging on the returned IQueryable instead of on a
        /// materialized list. The context is not checked for null here and reaches GetQueryByParam
        /// as given.
        /// </summary>
        public static IQueryable<W_STK_SALDO_DATA_ANALITICO> GetQuery(DbContext ctx)
        {
            // The empty string and the zero-length ObjectParameter array mean this overload adds
            // no parameter values of its own. Both arguments are created fresh on every call, so
            // nothing is shared between queries.
            return GetQueryByParam(ctx, "", new ObjectParameter[0]);
        }
        #endregion
        #region Scalar Property (Fields U)
        /// <summary>
        /// TBC_DATA_VIEW.DATA DESDE [20/03/2014]
        /// </summary>

        [Column("TBC_DATA_VIEW.DATA", Order = 0, TypeName = "datetime")]
        [Display(Name = "Data Saldo")]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_SALDO
        {
            // This is nullable and has no Required attribute, so a row may lack the value and
            // readers must handle null before doing date arithmetic. Precision 23 and scale 3
            // match the SQL Server datetime type named in the column, which keeps three fractional
            // digits, e.g. 10:15:30.123. The Display attribute supplies the label "Data Saldo".
            get;
            set;
        }
        /// <summary>
        /// STK_ROMANEIO.ID_BELTARO DESDE [20/12/2004]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "int#ID_BELTARO#false##0:0###0#true#::STK_ROMANEIO##false#false##STK_ROMANEIO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("STK_ROMANEIO.ID_BELTARO", Order = 1, TypeName = "int")]
        [Required]
        public int ID_BELTARO
        {
            // Required on a non-nullable int can never fail validation, because the value always
            // exists and 0 counts as present. An instance built in code without setting this
            // property therefore passes validation with 0.
            get;
            set;
        }
        /// <summary>
        /// STK_ROMANEIO.ID_GPECON DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "int#ID_GPECON#false##10:0###1#true#::STK_ROMANEIO##false#false##STK_ROMANEIO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("STK_ROMANEIO.ID_GPECON", Order = 2, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int ID_GPECON
        {
            // Required and carried with precision 10, so any int value fits. This property belongs
            // to the IGpecon side of the class, next to ID_BELTARO for IBeltaro.
            get;
            set;
        }
        /// <summary>
        /// STK_ROMANEIO.DATA_STK_MOV DESDE [20/12/2004]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "DateTime#DATA_STK_MOV#false##0:0###10#true#::STK_ROMANEIO##false#false##STK_ROMANEIO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("STK_ROMANEIO.DATA_STK_MOV", Order = 3, TypeName = "datetime")]
        [Required]
        public DateTime DATA_STK_MOV
        {
            // Unlike DATA_SALDO, this is a non-nullable DateTime. A new instance holds
            // DateTime.MinValue until it is assigned, and that value lies below the earliest value
            // SQL Server datetime accepts, so it must be set before the instance is saved.
            get;
            set;
        }
        /// <summary>
        /// STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE DESDE [26/06/2016]
        /// </summary>
        /// <summary>
        /// 
        /// Dominio:LX_FATOR_STK_MOV
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "int#LX_FATOR_STK_MOV_QTDE#false##0:0#LX_FATOR_STK_MOV##5#true#::STK_ROMANEIO_ITEM##false#false##STK_ROMANEIO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE", Order = 4, TypeName = "int")]
        [Required]
        [FunctionalPoint("DomainName[LX_FATOR_STK_MOV]")]
        public int LX_FATOR_STK_MOV_QTDE
        {
            // This is a plain int tagged with the LX_FATOR_STK_MOV domain through FunctionalPoint.
            // The annotations here put no range on it, so every int value passes validation.
            get;
            set;
        }
        /// <summary>
        /// STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM DESDE [20/12/2004]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "decimal#QTDE_ROMANEIO_ITEM#false##15:5###7#true#::STK_ROMANEIO_ITEM##false#false##STK_ROMANEIO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM", Order = 5, TypeName = "numeric")]
        [Required]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_ROMANEIO_ITEM
        {
            // Stored as numeric with precision 15 and scale 5, so the column holds up to 10 digits
            // before the decimal point and 5 after, e.g. 1234567890.12345. The property is
            // non-nullable, so an unset instance carries 0.
            get;
            set;
        }
        /// <summary>
        /// STK_CUSTO.CUSTO_ULTIMA_ENTRADA DESDE [20/12/2004]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#CUSTO_ULTIMA_ENTRADA#false##15:2###7#true#::STK_CUSTO##false#false##STK_CUSTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("STK_CUSTO.CUSTO_ULTIMA_ENTRADA", Order = 6, TypeName = "numeric")]
        [Precision(15)]
        [Scale(2)]
        public decimal? CUSTO_ULTIMA_ENTRADA
        {
            // This nullable decimal has scale 2, so unlike the five-decimal quantity it keeps two
            // decimal places, e.g. 19.99. Null means the row has no value, and C# arithmetic on it
            // yields null rather than 0: QTDE_ROMANEIO_ITEM * CUSTO_ULTIMA_ENTRADA is null
            // whenever the cost is null.
            get;
            set;
        }
        /// <summary>
        /// PRD_SKU_PRODUTO.ID_SKU DESDE [17/09/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "int#ID_SKU#true##10:0###1#true#::PRD_SKU_PRODUTO##false#false##PRD_SKU_PRODUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_SKU_PRODUTO.ID_SKU", Order = 7, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int ID_SKU
        {
            // This is a required int, so a default of 0 passes validation. It sits with COD_SKU
            // and DESC_SKU, which share the PRD_SKU_PRODUTO column prefix.
            get;
            set;
        }

        /// <summary>
        /// PRD_SKU_PRODUTO.COD_SKU DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#COD_SKU#false##25:0###2#true#::PRD_SKU_PRODUTO##false#false##PRD_SKU_PRODUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_SKU_PRODUTO.COD_SKU", Order = 8, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string COD_SKU
        {
            // Because Required sets AllowEmptyStrings, null fails validation while "" and
            // whitespace-only text pass. MaxLength 25 rejects a 26-character code during Entity
            // Framework validation on save, before any SQL is sent.
            get;
            set;
        }
        /// <summary>
        /// PRD_SKU_PRODUTO.DESC_SKU DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#DESC_SKU#false##120:0###3#true#::PRD_SKU_PRODUTO##false#false##PRD_SKU_PRODUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_SKU_PRODUTO.DESC_SKU", Order = 9, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(120)]
        public string DESC_SKU
        {
            // This follows the same null and empty rules as COD_SKU, with a limit of 120
            // characters. The column type is varchar, a non-Unicode SQL type, so characters
            // outside the column's code page cannot be stored as written.
            get;
            set;
        }
        /// <summary>
        /// STK_DEPOSITO.ID_STK_DEPOSITO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "int#ID_STK_DEPOSITO#true##10:0###1#true#::STK_DEPOSITO##false#false##STK_DEPOSITO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("STK_DEPOSITO.ID_STK_DEPOSITO", Order = 10, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int ID_STK_DEPOSITO
        {
            // A required int with precision 10; together with COD_DEPOSITO and DESC_DEPOSITO it
            // fills Orders 10 to 12.
            get;
            set;
        }
        /// <summary>
        /// STK_DEPOSITO.COD_DEPOSITO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#COD_DEPOSITO#false##6:0###4#true#::STK_DEPOSITO##false#false##STK_DEPOSITO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("STK_DEPOSITO.COD_DEPOSITO", Order = 11, TypeName = "char")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(6)]
        public string COD_DEPOSITO
        {
            // As a SQL char column this is fixed-width, so a code shorter than 6 characters is
            // stored padded with trailing spaces. Comparisons and trims in C# must allow for that
            // padding. Null fails validation, but "" passes.
            get;
            set;
        }
        /// <summary>
        /// STK_DEPOSITO.DESC_DEPOSITO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#DESC_DEPOSITO#false##60:0###5#true#::STK_DEPOSITO##false#false##STK_DEPOSITO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("STK_DEPOSITO.DESC_DEPOSITO", Order = 12, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_DEPOSITO
        {
            // Null is rejected, empty text is accepted, and values over 60 characters fail
            // MaxLength validation.
            get;
            set;
        }

        /// <summary>
        /// LCF_OPERACAO.ID_OPERACAO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "short#ID_OPERACAO#true##0:0##Id Lcf Operacao#0#true#::LCF_OPERACAO##false#false##LCF_OPERACAO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LCF_OPERACAO.ID_OPERACAO", Order = 13, TypeName = "smallint")]
        [Required]
        [Display(Name = "Id Lcf Operacao")]
        public short ID_OPERACAO
        {
            // Declared as short to match smallint, so values run from -32768 to 32767. Assigning a
            // larger int needs an explicit cast, and in an unchecked context 40000 wraps to 40000
            // - 65536 = -25536. The Display attribute supplies the label "Id Lcf Operacao".
            get;
            set;
        }
        /// <summary>
        /// TBC_FILIAL.ID_FILIAL_PFJ DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "int#ID_FILIAL_PFJ#true##10:0###2#true#::TBC_FILIAL##false#false##TBC_FILIAL#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TBC_FILIAL.ID_FILIAL_PFJ", Order = 14, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int ID_FILIAL_PFJ
        {
            // A required int with precision 10. It precedes CODIGO_FILIAL and NOME_FILIAL, which,
            // unlike the strings before them, carry no Required attribute.
            get;
            set;
        }
        /// <summary>
        /// TBC_FILIAL.CODIGO_FILIAL DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#CODIGO_FILIAL#false##18:0###3#true#::TBC_FILIAL##false#false##TBC_FILIAL#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TBC_FILIAL.CODIGO_FILIAL", Order = 15, TypeName = "char")]
        [MaxLength(18)]
        public string CODIGO_FILIAL
        {
            // With no Required attribute, null passes validation here. MaxLength 18 applies only
            // to non-null values, because MaxLength treats null as valid. Being a char column,
            // shorter values are stored padded with spaces.
            get;
            set;
        }
        /// <summary>
        /// TBC_FILIAL.NOME_FILIAL DESDE [05/11/2012]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#NOME_FILIAL#false##60:0###4#true#::TBC_FILIAL##false#false##TBC_FILIAL#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TBC_FILIAL.NOME_FILIAL", Order = 16, TypeName = "varchar")]
        [MaxLength(60)]
        public string NOME_FILIAL
        {
            // Like CODIGO_FILIAL, this may be null. A non-null name longer than 60 characters
            // fails MaxLength validation.
            get;
            set;
        }
        /// <summary>
        /// LJV_LOJA.COD_LOJA DESDE [02/07/2012]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#COD_LOJA#false##20:0###4#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_LOJA.COD_LOJA", Order = 17, TypeName = "char")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(20)]
        public string COD_LOJA
        {
            // Required with AllowEmptyStrings, so null fails and "" passes. As a char column of up
            // to 20 characters, shorter codes are stored padded with trailing spaces.
            get;
            set;
        }

        /// <summary>
        /// LJV_LOJA.DESC_LOJA DESDE [02/07/2012]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#DESC_LOJA#false##60:0###5#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_LOJA.DESC_LOJA", Order = 18, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_LOJA
        {
            // Null is rejected, empty text is accepted, and the limit is 60 characters of varchar.
            get;
            set;
        }
        /// <summary>
        /// LJV_LOJA.ID_BANDEIRA_REDE DESDE [08/01/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_BANDEIRA_REDE#false##10:0###6#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_LOJA.ID_BANDEIRA_REDE", Order = 19, TypeName = "int")]
        [Precision(10)]
        public int? ID_BANDEIRA_REDE
        {
            // This nullable int has no Required attribute, so rows without a value read back as
            // null. Code that needs a number should use GetValueOrDefault or an explicit null
            // check instead of .Value, which throws on null.
            get;
            set;
        }

        /// <summary>
        /// LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "int#ID_LJV_CANAL_VENDA#true##0:0##Id Ljv Canal Venda#1#true#::LJV_CANAL_VENDA##false#false##LJV_CANAL_VENDA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA", Order = 20, TypeName = "int")]
        [Required]
        [Display(Name = "Id Ljv Canal Venda")]
        public int ID_LJV_CANAL_VENDA
        {
            // A required int whose Display attribute supplies the label "Id Ljv Canal Venda". It
            // opens the three sales-channel columns at Orders 20 to 22.
            get;
            set;
        }
        /// <summary>
        /// LJV_CANAL_VENDA.COD_CANAL_VENDA DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#COD_CANAL_VENDA#false##6:0###2#true#::LJV_CANAL_VENDA##false#false##LJV_CANAL_VENDA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_CANAL_VENDA.COD_CANAL_VENDA", Order = 21, TypeName = "char")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(6)]
        public string COD_CANAL_VENDA
        {
            // A char column of up to 6 characters, so shorter codes are stored padded with spaces.
            // Null fails validation, and "" passes.
            get;
            set;
        }
        /// <summary>
        /// LJV_CANAL_VENDA.DESC_CANAL_VENDA DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#DESC_CANAL_VENDA#false##60:0###3#true#::LJV_CANAL_VENDA##false#false##LJV_CANAL_VENDA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_CANAL_VENDA.DESC_CANAL_VENDA", Order = 22, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_CANAL_VENDA
        {
            // Null is rejected, empty text is accepted, and values over 60 characters fail
            // validation.
            get;
            set;
        }
        /// <summary>
        /// LJV_LOJA.ID_LOJA DESDE [02/07/2012]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "int#ID_LOJA#true##0:0###1#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_LOJA.ID_LOJA", Order = 23, TypeName = "int")]
        [Required]
        public int ID_LOJA
        {
            // Its Order of 23 places it after the sales-channel columns and apart from COD_LOJA
            // and DESC_LOJA at 17 and 18. Code that reads columns by position must therefore
            // follow the Order values rather than group properties by prefix.
            get;
            set;
        }
        /// <summary>
        /// STK_ROMANEIO.LX_STATUS_ROMANEIO DESDE [03/09/2015]
        /// </summary>
        /// <summary>
        /// 
        /// Dominio:LX_STATUS_ROMANEIO
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "int#LX_STATUS_ROMANEIO#false##0:0#LX_STATUS_ROMANEIO##11#true#::STK_ROMANEIO##false#false##STK_ROMANEIO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("STK_ROMANEIO.LX_STATUS_ROMANEIO", Order = 24, TypeName = "int")]
        [Required]
        [FunctionalPoint("DomainName[LX_STATUS_ROMANEIO]")]
        public int LX_STATUS_ROMANEIO
        {
            // This is a plain int tagged with the LX_STATUS_ROMANEIO domain through
            // FunctionalPoint. The annotations put no range on it, so any int, including 0 on an
            // unset instance, passes validation.
            get;
            set;
        }
        /// <summary>
        /// This property has no summary block, unlike its neighbours. It is a required int with
        /// precision 10, the last column before the nine attribute slots.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "int#ID_ARTIGO#true##10:0###2#true#::PRD_ARTIGO##false#false##PRD_ARTIGO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_ARTIGO.ID_ARTIGO", Order = 25, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int ID_ARTIGO
        {
            get;
            set;
        }

        /// <summary>
        /// TCS_ATRIBUTO.ID_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "int#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", Order = 26, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int ID_ATRIBUTO01
        {
            // Slot 01 is the only required attribute slot. Its id is a non-nullable int, and its
            // code and description reject null. Slots 02 to 09 use int? and strings without
            // Required, so any of them may be entirely absent on a row.
            get;
            set;
        }
        /// <summary>
        /// TCS_ATRIBUTO.COD_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", Order = 27, TypeName = "char")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(10)]
        public string COD_ATRIBUTO01
        {
            // This is a char column of up to 10 characters, so shorter codes are stored padded
            // with spaces. Null fails validation for slot 01 only.
            get;
            set;
        }
        /// <summary>
        /// TCS_ATRIBUTO.DESC_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", Order = 28, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO01
        {
            // A varchar of up to 60 characters. Null is rejected and empty text is accepted.
            get;
            set;
        }
        /// <summary>
        /// TCS_ATRIBUTO.ID_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", Order = 29, TypeName = "int")]
        [Precision(10)]
        public int? ID_ATRIBUTO02
        {
            // Slots 02 to 09 repeat the same id, code and description pattern, with Order
            // advancing by three per slot. Slot n therefore has its id at 26 + 3 * (n - 1), its
            // code one Order later and its description two later. For slot 02 that gives Orders
            // 29, 30 and 31.
            get;
            set;
        }
        /// <summary>
        /// TCS_ATRIBUTO.COD_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", Order = 30, TypeName = "char")]
        [MaxLength(10)]
        public string COD_ATRIBUTO02
        {
            // No Required attribute, so null passes. A non-null value longer than 10 characters
            // fails MaxLength.
            get;
            set;
        }
        /// <summary>
        /// TCS_ATRIBUTO.DESC_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", Order = 31, TypeName = "varchar")]
        [MaxLength(60)]
        public string DESC_ATRIBUTO02
        {
            // Null passes validation here. Non-null text is limited to 60 characters.
            get;
            set;
        }
        /// <summary>
        /// TCS_ATRIBUTO.ID_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", Order = 32, TypeName = "int")]
        [Precision(10)]
        public int? ID_ATRIBUTO03
        {
            // Slot 03 starts at Order 26 + 3 * 2 = 32. A null id means the slot is empty on that
            // row.
            get;
            set;
        }

        /// <summary>
        /// TCS_ATRIBUTO.COD_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", Order = 33, TypeName = "char")]
        [MaxLength(10)]
        public string COD_ATRIBUTO03
        {
            // A char column of up to 10 characters. Null passes, and shorter codes are stored
            // padded with spaces.
            get;
            set;
        }

        /// <summary>
        /// TCS_ATRIBUTO.DESC_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", Order = 34, TypeName = "varchar")]
        [MaxLength(60)]
        public string DESC_ATRIBUTO03
        {
            // Null is allowed, and non-null text is limited to 60 characters.
            get;
            set;
        }
        /// <summary>
        /// TCS_ATRIBUTO.ID_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", Order = 35, TypeName = "int")]
        [Precision(10)]
        public int? ID_ATRIBUTO04
        {
            // Slot 04 starts at Order 26 + 3 * 3 = 35. Callers reading the id must handle null.
            get;
            set;
        }

        /// <summary>
        /// TCS_ATRIBUTO.COD_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", Order = 36, TypeName = "char")]
        [MaxLength(10)]
        public string COD_ATRIBUTO04
        {
            // Null passes validation, and values over 10 characters fail MaxLength.
            get;
            set;
        }
        /// <summary>
        /// TCS_ATRIBUTO.DESC_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", Order = 37, TypeName = "varchar")]
        [MaxLength(60)]
        public string DESC_ATRIBUTO04
        {
            // Null is allowed, and non-null text is limited to 60 characters.
            get;
            set;
        }
        /// <summary>
        /// TCS_ATRIBUTO.ID_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", Order = 38, TypeName = "int")]
        [Precision(10)]
        public int? ID_ATRIBUTO05
        {
            // Slot 05 starts at Order 26 + 3 * 4 = 38, which matches the Column attribute above.
            get;
            set;
        }
        /// <summary>
        /// TCS_ATRIBUTO.COD_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", Order = 39, TypeName = "char")]
        [MaxLength(10)]
        public string COD_ATRIBUTO05
        {
            // A char column of up to 10 characters. Null passes, and shorter codes are stored
            // padded with spaces.
            get;
            set;
        }
        /// <summary>
        /// TCS_ATRIBUTO.DESC_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", Order = 40, TypeName = "varchar")]
        [MaxLength(60)]
        public string DESC_ATRIBUTO05
        {
            // Null is allowed, and non-null text is limited to 60 characters.
            get;
            set;
        }
        /// <summary>
        /// TCS_ATRIBUTO.ID_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", Order = 41, TypeName = "int")]
        [Precision(10)]
        public int? ID_ATRIBUTO06
        {
            // Slot 06 starts at Order 26 + 3 * 5 = 41. A null id leaves the slot empty.
            get;
            set;
        }

        /// <summary>
        /// TCS_ATRIBUTO.COD_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", Order = 42, TypeName = "char")]
        [MaxLength(10)]
        public string COD_ATRIBUTO06
        {
            // Null passes validation, and values over 10 characters fail MaxLength.
            get;
            set;
        }

        /// <summary>
        /// TCS_ATRIBUTO.DESC_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", Order = 43, TypeName = "varchar")]
        [MaxLength(60)]
        public string DESC_ATRIBUTO06
        {
            // Null is allowed, and non-null text is limited to 60 characters.
            get;
            set;
        }
        /// <summary>
        /// TCS_ATRIBUTO.ID_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", Order = 44, TypeName = "int")]
        [Precision(10)]
        public int? ID_ATRIBUTO07
        {
            // Slot 07 starts at Order 26 + 3 * 6 = 44. Callers must check the id for null before
            // using it.
            get;
            set;
        }

        /// <summary>
        /// TCS_ATRIBUTO.COD_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", Order = 45, TypeName = "char")]
        [MaxLength(10)]
        public string COD_ATRIBUTO07
        {
            // A char column of up to 10 characters. Null passes, and shorter codes are stored
            // padded with spaces.
            get;
            set;
        }
        /// <summary>
        /// TCS_ATRIBUTO.DESC_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", Order = 46, TypeName = "varchar")]
        [MaxLength(60)]
        public string DESC_ATRIBUTO07
        {
            // Null is allowed, and non-null text is limited to 60 characters.
            get;
            set;
        }
        /// <summary>
        /// TCS_ATRIBUTO.ID_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", Order = 47, TypeName = "int")]
        [Precision(10)]
        public int? ID_ATRIBUTO08
        {
            // Slot 08 starts at Order 26 + 3 * 7 = 47.
            get;
            set;
        }

        /// <summary>
        /// TCS_ATRIBUTO.COD_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", Order = 48, TypeName = "char")]
        [MaxLength(10)]
        public string COD_ATRIBUTO08
        {
            // Null passes validation, and values over 10 characters fail MaxLength.
            get;
            set;
        }
        /// <summary>
        /// TCS_ATRIBUTO.DESC_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", Order = 49, TypeName = "varchar")]
        [MaxLength(60)]
        public string DESC_ATRIBUTO08
        {
            // Null is allowed, and non-null text is limited to 60 characters.
            get;
            set;
        }
        /// <summary>
        /// TCS_ATRIBUTO.ID_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO#true##10:0###1#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.ID_ATRIBUTO", Order = 50, TypeName = "int")]
        [Precision(10)]
        public int? ID_ATRIBUTO09
        {
            // Slot 09 is the last slot and starts at Order 26 + 3 * 8 = 50. Its description at
            // Order 52 closes the gap-free sequence of column orders.
            get;
            set;
        }
        /// <summary>
        /// TCS_ATRIBUTO.COD_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", Order = 51, TypeName = "char")]
        [MaxLength(10)]
        public string COD_ATRIBUTO09
        {
            // A char column of up to 10 characters. Null passes, and shorter codes are stored
            // padded with spaces.
            get;
            set;
        }
        /// <summary>
        /// TCS_ATRIBUTO.DESC_ATRIBUTO DESDE [20/03/2014]
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", Order = 52, TypeName = "varchar")]
        [MaxLength(60)]
        public string DESC_ATRIBUTO09
        {
            // This is the highest-ordered column, at Order 52. Null is allowed, and non-null text
            // is limited to 60 characters.
            get;
            set;
        }
        #endregion
    }
}
