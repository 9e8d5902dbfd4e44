/*
 * Describes one row of dbo.W_PRD_SKU_MERCADOLOGICO as an Entity Framework entity. Every property
 * is an auto-property whose Column attribute gives a source-table-prefixed name (PRD_SKU_PRODUTO,
 * PRD_ARTIGO, PRD_MERCADOLOGICO, TCS_ATRIBUTO, LJV_CANAL_VENDA and others), a SQL type and an
 * Order from 0 to 70. The only query path shown is GetQuery, which passes a DbContext to
 * GetQueryByParam and returns the resulting IQueryable. EF then fills these properties from the
 * rows it reads. DataAnnotations attributes (Required, MaxLength, Display) drive validation and
 * labels, while the Beltaro.Tools attributes attach metadata strings that nothing in this class
 * reads.
 */
namespace Beltaro.Operacional.BM {
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    [Beltaro.Tools.AuditAttribute(Beltaro.Tools.AuditType.Off)]
    [Table("W_PRD_SKU_MERCADOLOGICO", Schema="dbo")]
    public partial class W_PRD_SKU_MERCADOLOGICO : IBeltaro {
        #region Operações Save/Validade/ComponedKeys/ExtendProperties
        
        /// <summary>
        /// The body is empty, so calling this method changes no property; ID_SKU, the sole key,
        /// changes only through its own setter.
        /// </summary>
        public void RefreshComposedKeys() {
        }
        #endregion
    
        #region Consultas
        /// <summary>
        /// Builds no filter of its own. It forwards the context to GetQueryByParam with an empty
        /// first argument and a zero-length ObjectParameter array, and returns that IQueryable
        /// unchanged. Callers can keep composing it with LINQ operators.
        /// </summary>
        public static System.Linq.IQueryable<W_PRD_SKU_MERCADOLOGICO> GetQuery(System.Data.Entity.DbContext ctx) {
            // A zero-length array rather than null means any code that loops over the parameters
            // sees no items instead of hitting a null reference.
            return GetQueryByParam(ctx, "", new ObjectParameter[0]);
        }
        #endregion
        /// <summary>
        /// Required on a non-nullable int adds nothing beyond the type itself. An int is never
        /// null, so an unset value stays 0 and still passes validation. The same holds for every
        /// Required bool, byte and short in this class.
        /// </summary>
        [Column("PRD_SKU_PRODUTO.ID_BELTARO", TypeName="int", Order=0)]
        [Required()]
        public int ID_BELTARO {
            get;
            set;
        }
        #region Campos
        /// <summary>
        /// ID_SKU alone is the entity key, and ID_BELTARO above is not part of it. Within one
        /// tracking context, EF returns a single instance per key value. If the view ever yields
        /// two rows with the same ID_SKU, both materialize as the first row's object.
        /// </summary>
        [Key()]
        [Column("PRD_SKU_PRODUTO.ID_SKU", TypeName="int", Order=1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required()]
        [Precision(10)]
        public int ID_SKU {
            // DatabaseGeneratedOption.None tells EF not to expect a store-generated value. On
            // insert it sends whatever this property holds, so the caller must assign it; an
            // unassigned key goes out as 0.
            get;
            set;
        }
        /// <summary>
        /// AllowEmptyStrings=true makes Required reject only null, so an empty string passes.
        /// MaxLength(25) then caps the length: a 26-character code fails validation, while a
        /// 25-character one passes.
        /// </summary>
        [Column("PRD_SKU_PRODUTO.COD_SKU", TypeName="varchar", Order=2)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(25)]
        public string COD_SKU {
            get;
            set;
        }
        /// <summary>
        /// Follows the same null-versus-empty rule as COD_SKU, with a 120-character ceiling. Being
        /// varchar, the stored value keeps the length it was given and is not padded.
        /// </summary>
        [Column("PRD_SKU_PRODUTO.DESC_SKU", TypeName="varchar", Order=3)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(120)]
        public string DESC_SKU {
            get;
            set;
        }
        /// <summary>
        /// Has no Required, so null is valid. As a SQL Server char column it is fixed width and
        /// padded with trailing spaces: "ABC" can come back as "ABC" plus 22 spaces. Trim before
        /// comparing, and note that REF_MARCA_FABRICANTE_ARTIGO allows only 15.
        /// </summary>
        [Column("PRD_SKU_PRODUTO.REF_MARCA_FABRICANTE", TypeName="char", Order=4)]
        [MaxLength(25)]
        public string REF_MARCA_FABRICANTE {
            get;
            set;
        }
        /// <summary>
        /// The column prefix places this value in PRD_ARTIGO rather than PRD_SKU_PRODUTO. The
        /// LookUpInfo text is handed verbatim to BeltaroPublicationFieldAttribute; nothing in this
        /// class parses or checks it.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "int#ID_ARTIGO#true##10:0###2#true#::PRD_ARTIGO##false#false##PRD_ARTIGO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_ARTIGO.ID_ARTIGO", TypeName="int", Order=5)]
        [Required()]
        [Precision(10)]
        public int ID_ARTIGO {
            get;
            set;
        }
        /// <summary>
        /// Precision 9 with scale 3, as in SQL numeric(9,3), leaves six digits before the point. So
        /// 123456.789 fits and 1234567 does not. Null is allowed because there is no Required.
        /// </summary>
        [Column("PRD_SKU_PRODUTO.MULTIPLO_UNIDADE", TypeName="numeric", Order=6)]
        [Precision(9)]
        [Scale(3)]
        public Nullable<decimal> MULTIPLO_UNIDADE {
            get;
            set;
        }
        /// <summary>
        /// tinyint maps to byte, range 0 to 255. A wider integer needs an explicit cast, and in an
        /// unchecked context (byte)256 silently becomes 0.
        /// </summary>
        [Column("PRD_SKU_PRODUTO.LX_EMBALAGEM", TypeName="tinyint", Order=7)]
        [Required()]
        [Precision(3)]
        public byte LX_EMBALAGEM {
            get;
            set;
        }
        /// <summary>
        /// smallint maps to short, range -32768 to 32767. Being nullable, rows may lack a value. In
        /// a SQL Server ascending sort, those nulls come before every number.
        /// </summary>
        [Column("PRD_SKU_PRODUTO.ORDEM_VISUALIZACAO", TypeName="smallint", Order=8)]
        [Precision(5)]
        public Nullable<short> ORDEM_VISUALIZACAO {
            get;
            set;
        }
        /// <summary>
        /// The three DESMEMBRA_ flags are independent bit columns. Each defaults to false on a new
        /// instance, and Required can never fail for them.
        /// </summary>
        [Column("PRD_SKU_PRODUTO.DESMEMBRA_ITEM_VENDA", TypeName="bit", Order=9)]
        [Required()]
        [Precision(1)]
        public bool DESMEMBRA_ITEM_VENDA {
            get;
            set;
        }
        [Column("PRD_SKU_PRODUTO.DESMEMBRA_ITEM_FISCAL", TypeName="bit", Order=10)]
        [Required()]
        [Precision(1)]
        public bool DESMEMBRA_ITEM_FISCAL {
            get;
            set;
        }
        [Column("PRD_SKU_PRODUTO.DESMEMBRA_ITEM_ESTOQUE", TypeName="bit", Order=11)]
        [Required()]
        [Precision(1)]
        public bool DESMEMBRA_ITEM_ESTOQUE {
            get;
            set;
        }
        /// <summary>
        /// INDICA_SKU_VENDA and INDICA_SKU_COMPRA are separate flags. This class enforces no
        /// relation between them, so both, one or neither may be true.
        /// </summary>
        [Column("PRD_SKU_PRODUTO.INDICA_SKU_VENDA", TypeName="bit", Order=12)]
        [Required()]
        [Precision(1)]
        public bool INDICA_SKU_VENDA {
            get;
            set;
        }
        [Column("PRD_SKU_PRODUTO.INDICA_SKU_COMPRA", TypeName="bit", Order=13)]
        [Required()]
        [Precision(1)]
        public bool INDICA_SKU_COMPRA {
            get;
            set;
        }
        [Column("PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE", TypeName="bit", Order=14)]
        [Required()]
        [Precision(1)]
        public bool INDICA_NUMERO_SERIE {
            get;
            set;
        }
        /// <summary>
        /// numeric(7,3) holds at most four digits before the point, so the largest value is
        /// 9999.999. The same bound applies to PESO_LIQUIDO.
        /// </summary>
        [Column("PRD_SKU_PRODUTO.PESO_BRUTO", TypeName="numeric", Order=15)]
        [Precision(7)]
        [Scale(3)]
        public Nullable<decimal> PESO_BRUTO {
            get;
            set;
        }
        /// <summary>
        /// Nothing here compares this weight with PESO_BRUTO; either may be null independently of
        /// the other.
        /// </summary>
        [Column("PRD_SKU_PRODUTO.PESO_LIQUIDO", TypeName="numeric", Order=16)]
        [Precision(7)]
        [Scale(3)]
        public Nullable<decimal> PESO_LIQUIDO {
            get;
            set;
        }
        /// <summary>
        /// varchar(max) with no MaxLength attribute, so validation puts no cap on length. Without
        /// Required, null is accepted as well.
        /// </summary>
        [Column("PRD_SKU_PRODUTO.OBS_SKU", TypeName="varchar(max)", Order=17)]
        public string OBS_SKU {
            get;
            set;
        }
        /// <summary>
        /// This is the SKU's own flag from PRD_SKU_PRODUTO. INATIVO_ARTIGO at Order 66 comes from
        /// PRD_ARTIGO, and the two can differ for the same row.
        /// </summary>
        [Column("PRD_SKU_PRODUTO.INATIVO", TypeName="bit", Order=18)]
        [Required()]
        [Precision(1)]
        public bool INATIVO {
            get;
            set;
        }
        [Column("PRD_SKU_PRODUTO.ID_ORIGEM_MERCADORIA", TypeName="tinyint", Order=19)]
        [Precision(10)]
        public Nullable<byte> ID_ORIGEM_MERCADORIA {
            get;
            set;
        }
        /// <summary>
        /// The Display name, not the property name, becomes the label in generated UI and in
        /// DataAnnotations validation messages. Renaming the property leaves that text unchanged.
        /// </summary>
        [Column("PRD_SKU_PRODUTO.ID_AGRUPADOR_REGRA_PRD", TypeName="int", Order=20)]
        [Display(Name="Id Lcf Agrupador Regra")]
        public Nullable<int> ID_AGRUPADOR_REGRA_PRD {
            get;
            set;
        }
        [Column("PRD_SKU_PRODUTO.ID_FINALIDADE", TypeName="smallint", Order=21)]
        [Display(Name="Id Lcf Finalidade")]
        public Nullable<short> ID_FINALIDADE {
            get;
            set;
        }
        [Column("PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL", TypeName="smallint", Order=22)]
        [Precision(5)]
        public Nullable<short> ID_CLASSIF_FISCAL {
            get;
            set;
        }
        /// <summary>
        /// numeric(15,5) allows ten digits before the point and five after, e.g. 1234567890.12345.
        /// QTDE_MULTIPLO_COMPRA and QTDE_LOTE_ECONOMICO_COMPRA share this shape.
        /// </summary>
        [Column("PRD_SKU_PRODUTO.QTDE_MIN_COMPRA", TypeName="numeric", Order=23)]
        [Precision(15)]
        [Scale(5)]
        public Nullable<decimal> QTDE_MIN_COMPRA {
            get;
            set;
        }
        /// <summary>
        /// No rule links this multiple to QTDE_MIN_COMPRA here. A minimum of 10 with a multiple of
        /// 3 is accepted as is.
        /// </summary>
        [Column("PRD_SKU_PRODUTO.QTDE_MULTIPLO_COMPRA", TypeName="numeric", Order=24)]
        [Precision(15)]
        [Scale(5)]
        public Nullable<decimal> QTDE_MULTIPLO_COMPRA {
            get;
            set;
        }
        [Column("PRD_SKU_PRODUTO.QTDE_LOTE_ECONOMICO_COMPRA", TypeName="numeric", Order=25)]
        [Precision(15)]
        [Scale(5)]
        public Nullable<decimal> QTDE_LOTE_ECONOMICO_COMPRA {
            get;
            set;
        }
        /// <summary>
        /// Nullable int from PRD_ARTIGO. Unlike ID_ARTIGO it has no Required, so rows may carry
        /// null.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<int>#ID_GPECON_FILTRO#false##10:0###1#true#::PRD_ARTIGO##false#false##PRD_ARTIGO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_ARTIGO.ID_GPECON_FILTRO", TypeName="int", Order=26)]
        [Precision(10)]
        public Nullable<int> ID_GPECON_FILTRO {
            get;
            set;
        }
        /// <summary>
        /// Required short from PRD_ARTIGO. The matching DESC_STATUS and LX_STATUS at Orders 67 and
        /// 68 come from PRD_STATUS.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "short#ID_STATUS#false##5:0###4#true#::PRD_ARTIGO##false#false##PRD_ARTIGO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_ARTIGO.ID_STATUS", TypeName="smallint", Order=27)]
        [Required()]
        [Precision(5)]
        public short ID_STATUS {
            get;
            set;
        }
        /// <summary>
        /// char(15) is fixed width, so shorter codes may come back space-padded. Compare trimmed
        /// values, e.g. "A1" may read as "A1" followed by 13 spaces.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#COD_ARTIGO#false##15:0###5#true#::PRD_ARTIGO##false#false##PRD_ARTIGO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_ARTIGO.COD_ARTIGO", TypeName="char", Order=28)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(15)]
        public string COD_ARTIGO {
            get;
            set;
        }
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#DESC_ARTIGO#false##60:0###6#true#::PRD_ARTIGO##false#false##PRD_ARTIGO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_ARTIGO.DESC_ARTIGO", TypeName="varchar", Order=29)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string DESC_ARTIGO {
            get;
            set;
        }
        /// <summary>
        /// MaxLength(1) with AllowEmptyStrings admits either an empty string or a single character.
        /// "AB" fails validation, and null fails Required.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#LX_INDICADOR_MERCADORIA#false##1:0###8#true#::PRD_ARTIGO##false#false##PRD_ARTIGO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_ARTIGO.LX_INDICADOR_MERCADORIA", TypeName="char", Order=30)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(1)]
        public string LX_INDICADOR_MERCADORIA {
            get;
            set;
        }
        /// <summary>
        /// Nullable tinyint, so values run 0 to 255 or null.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<byte>#NUMERO_DECIMAIS#false##3:0###11#true#::PRD_ARTIGO##false#false##PRD_ARTIGO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_ARTIGO.NUMERO_DECIMAIS", TypeName="tinyint", Order=31)]
        [Precision(3)]
        public Nullable<byte> NUMERO_DECIMAIS {
            get;
            set;
        }
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "short#ID_CLASSE#false##5:0###15#true#::PRD_ARTIGO##false#false##PRD_ARTIGO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_ARTIGO.ID_CLASSE", TypeName="smallint", Order=32)]
        [Required()]
        [Precision(5)]
        public short ID_CLASSE {
            get;
            set;
        }
        /// <summary>
        /// Paired with DESC_PRD_GRUPO_MERCADOLOGICO at Order 65, which comes from
        /// PRD_MERCADOLOGICO_GRUPO.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<int>#ID_PRD_GRUPO_MERCADOLOGICO#false##10:0###4#true#::PRD_MERCADOLOGICO##false#false##PRD_MERCADOLOGICO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_MERCADOLOGICO.ID_PRD_GRUPO_MERCADOLOGICO", TypeName="int", Order=33)]
        [Precision(10)]
        public Nullable<int> ID_PRD_GRUPO_MERCADOLOGICO {
            get;
            set;
        }
        /// <summary>
        /// Each of the six attribute slots is an ID from PRD_MERCADOLOGICO followed by a COD and a
        /// DESC from TCS_ATRIBUTO. Slot n's ID sits at Order 34 + 3(n-1), so slot 4 is at 43, with
        /// its COD at 44 and DESC at 45.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO_01#false##10:0###5#true#::PRD_MERCADOLOGICO##false#false##PRD_MERCADOLOGICO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_MERCADOLOGICO.ID_ATRIBUTO_01", TypeName="int", Order=34)]
        [Precision(10)]
        public Nullable<int> ID_ATRIBUTO_01 {
            get;
            set;
        }
        /// <summary>
        /// The Column name TCS_ATRIBUTO.COD_ATRIBUTO, and an identical LookUpInfo string, repeat on
        /// seven properties: COD_ATRIBUTO_01 through _06 and COD_MARCA_FABRICANTE. Only the
        /// property name and Order tell them apart, so keep both unique when editing.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", TypeName="char", Order=35)]
        [MaxLength(10)]
        public string COD_ATRIBUTO_01 {
            get;
            set;
        }
        /// <summary>
        /// Same sharing as the COD slot: TCS_ATRIBUTO.DESC_ATRIBUTO is reused by DESC_ATRIBUTO_01
        /// through _06 and DESC_MARCA_FABRICANTE, each at its own Order.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", TypeName="varchar", Order=36)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_01 {
            get;
            set;
        }
        /// <summary>
        /// Slot 2 starts here, at Orders 37 to 39, laid out exactly like slot 1.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO_02#false##10:0###6#true#::PRD_MERCADOLOGICO##false#false##PRD_MERCADOLOGICO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_MERCADOLOGICO.ID_ATRIBUTO_02", TypeName="int", Order=37)]
        [Precision(10)]
        public Nullable<int> ID_ATRIBUTO_02 {
            get;
            set;
        }
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", TypeName="char", Order=38)]
        [MaxLength(10)]
        public string COD_ATRIBUTO_02 {
            get;
            set;
        }
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", TypeName="varchar", Order=39)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_02 {
            get;
            set;
        }
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO_03#false##10:0###7#true#::PRD_MERCADOLOGICO##false#false##PRD_MERCADOLOGICO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_MERCADOLOGICO.ID_ATRIBUTO_03", TypeName="int", Order=40)]
        [Precision(10)]
        public Nullable<int> ID_ATRIBUTO_03 {
            get;
            set;
        }
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", TypeName="char", Order=41)]
        [MaxLength(10)]
        public string COD_ATRIBUTO_03 {
            get;
            set;
        }
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", TypeName="varchar", Order=42)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_03 {
            get;
            set;
        }
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO_04#false##10:0###8#true#::PRD_MERCADOLOGICO##false#false##PRD_MERCADOLOGICO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_MERCADOLOGICO.ID_ATRIBUTO_04", TypeName="int", Order=43)]
        [Precision(10)]
        public Nullable<int> ID_ATRIBUTO_04 {
            get;
            set;
        }
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", TypeName="char", Order=44)]
        [MaxLength(10)]
        public string COD_ATRIBUTO_04 {
            get;
            set;
        }
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", TypeName="varchar", Order=45)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_04 {
            get;
            set;
        }
        /// <summary>
        /// Slot 5 takes Orders 46 to 48, matching 34 + 3 × 4 = 46 for its ID.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO_05#false##10:0###9#true#::PRD_MERCADOLOGICO##false#false##PRD_MERCADOLOGICO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_MERCADOLOGICO.ID_ATRIBUTO_05", TypeName="int", Order=46)]
        [Precision(10)]
        public Nullable<int> ID_ATRIBUTO_05 {
            get;
            set;
        }
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", TypeName="char", Order=47)]
        [MaxLength(10)]
        public string COD_ATRIBUTO_05 {
            get;
            set;
        }
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", TypeName="varchar", Order=48)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_05 {
            get;
            set;
        }
        /// <summary>
        /// Slot 6 at Orders 49 to 51 is the last. The properties that follow, from 52 on, leave the
        /// slot pattern.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO_06#false##10:0###10#true#::PRD_MERCADOLOGICO##false#false##PRD_MERCADOLOGICO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_MERCADOLOGICO.ID_ATRIBUTO_06", TypeName="int", Order=49)]
        [Precision(10)]
        public Nullable<int> ID_ATRIBUTO_06 {
            get;
            set;
        }
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", TypeName="char", Order=50)]
        [MaxLength(10)]
        public string COD_ATRIBUTO_06 {
            get;
            set;
        }
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", TypeName="varchar", Order=51)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_06 {
            get;
            set;
        }
        /// <summary>
        /// Nullable short from PRD_ARTIGO. Its symbol and name, SIMBOLO_UNIDADE at 64 and
        /// NOME_UNIDADE at 69, come from TBC_UNIDADE_MEDIDA.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<short>#ID_UNIDADE_MEDIDA#false##5:0###3#true#::PRD_ARTIGO##false#false##PRD_ARTIGO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_ARTIGO.ID_UNIDADE_MEDIDA", TypeName="smallint", Order=52)]
        [Precision(5)]
        public Nullable<short> ID_UNIDADE_MEDIDA {
            get;
            set;
        }
        /// <summary>
        /// The Display name replaces the property name in labels and messages, as for
        /// ID_AGRUPADOR_REGRA_PRD.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<int>#ID_LJV_CANAL_VENDA#true##0:0##Id Ljv Canal Venda#1#true#::LJV_CANAL_VENDA##false#false##LJV_CANAL_VENDA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA", TypeName="int", Order=53)]
        [Display(Name="Id Ljv Canal Venda")]
        public Nullable<int> ID_LJV_CANAL_VENDA {
            get;
            set;
        }
        /// <summary>
        /// This is the PRD_ARTIGO reference, capped at 15, while the SKU-level REF_MARCA_FABRICANTE
        /// allows 25. A 20-character value valid there fails validation here.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#REF_MARCA_FABRICANTE#false##15:0###7#true#::PRD_ARTIGO##false#false##PRD_ARTIGO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_ARTIGO.REF_MARCA_FABRICANTE", TypeName="char", Order=54)]
        [MaxLength(15)]
        public string REF_MARCA_FABRICANTE_ARTIGO {
            get;
            set;
        }
        /// <summary>
        /// char(6), so a short code such as "WEB" may return padded to six characters.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#COD_CANAL_VENDA#false##6:0###2#true#::LJV_CANAL_VENDA##false#false##LJV_CANAL_VENDA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_CANAL_VENDA.COD_CANAL_VENDA", TypeName="char", Order=55)]
        [MaxLength(6)]
        public string COD_CANAL_VENDA {
            get;
            set;
        }
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#DESC_CANAL_VENDA#false##60:0###3#true#::LJV_CANAL_VENDA##false#false##LJV_CANAL_VENDA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_CANAL_VENDA.DESC_CANAL_VENDA", TypeName="varchar", Order=56)]
        [MaxLength(60)]
        public string DESC_CANAL_VENDA {
            get;
            set;
        }
        /// <summary>
        /// Nullable int from TBC_BANDEIRA_REDE. COD_BANDEIRA_REDE and DESC_BANDEIRA_REDE at Orders
        /// 58 and 59 come from the same source.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<int>#ID_BANDEIRA_REDE#true##10:0###1#true#::TBC_BANDEIRA_REDE##false#false##TBC_BANDEIRA_REDE#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE", TypeName="int", Order=57)]
        [Precision(10)]
        public Nullable<int> ID_BANDEIRA_REDE {
            get;
            set;
        }
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#COD_BANDEIRA_REDE#false##25:0###2#true#::TBC_BANDEIRA_REDE##false#false##TBC_BANDEIRA_REDE#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE", TypeName="varchar", Order=58)]
        [MaxLength(25)]
        public string COD_BANDEIRA_REDE {
            get;
            set;
        }
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#DESC_BANDEIRA_REDE#false##60:0###3#true#::TBC_BANDEIRA_REDE##false#false##TBC_BANDEIRA_REDE#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE", TypeName="varchar", Order=59)]
        [MaxLength(60)]
        public string DESC_BANDEIRA_REDE {
            get;
            set;
        }
        /// <summary>
        /// Nullable int from PRD_ARTIGO. The brand code and description at Orders 62 and 63 come
        /// from TCS_ATRIBUTO, and INDICA_MARCA_PROPRIA comes from PRD_MARCA_FABRICANTE.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<int>#ID_MARCA_FABRICANTE_ATRIBUTO#false##10:0###23#true#::PRD_ARTIGO##false#false##PRD_ARTIGO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_ARTIGO.ID_MARCA_FABRICANTE_ATRIBUTO", TypeName="int", Order=60)]
        [Precision(10)]
        public Nullable<int> ID_MARCA_FABRICANTE_ATRIBUTO {
            get;
            set;
        }
        /// <summary>
        /// Nullable&lt;bool&gt; has three states: true, false and null. Test it with == true,
        /// because a direct cast to bool throws when the value is null.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<bool>#INDICA_MARCA_PROPRIA#false##1:0###2#true#::PRD_MARCA_FABRICANTE##false#false##PRD_MARCA_FABRICANTE#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_MARCA_FABRICANTE.INDICA_MARCA_PROPRIA", TypeName="bit", Order=61)]
        [Precision(1)]
        public Nullable<bool> INDICA_MARCA_PROPRIA {
            get;
            set;
        }
        /// <summary>
        /// Reuses the TCS_ATRIBUTO.COD_ATRIBUTO column name with the attribute slots. Order 62 is
        /// what separates it from them.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.COD_ATRIBUTO", TypeName="char", Order=62)]
        [MaxLength(10)]
        public string COD_MARCA_FABRICANTE {
            get;
            set;
        }
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TCS_ATRIBUTO.DESC_ATRIBUTO", TypeName="varchar", Order=63)]
        [MaxLength(60)]
        public string DESC_MARCA_FABRICANTE {
            get;
            set;
        }
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#SIMBOLO_UNIDADE#false##6:0###5#true#::TBC_UNIDADE_MEDIDA##false#false##TBC_UNIDADE_MEDIDA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE", TypeName="char", Order=64)]
        [MaxLength(6)]
        public string SIMBOLO_UNIDADE {
            get;
            set;
        }
        /// <summary>
        /// Pairs with ID_PRD_GRUPO_MERCADOLOGICO at Order 33 and may be null, since there is no
        /// Required.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#DESC_PRD_GRUPO_MERCADOLOGICO#false##60:0###2#true#::PRD_MERCADOLOGICO_GRUPO##false#false##PRD_MERCADOLOGICO_GRUPO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_MERCADOLOGICO_GRUPO.DESC_PRD_GRUPO_MERCADOLOGICO", TypeName="varchar", Order=65)]
        [MaxLength(60)]
        public string DESC_PRD_GRUPO_MERCADOLOGICO {
            get;
            set;
        }
        /// <summary>
        /// The PRD_ARTIGO flag, read independently of the SKU's INATIVO at Order 18. Both default
        /// to false on a new instance.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "bool#INATIVO#false##1:0###21#true#::PRD_ARTIGO##false#false##PRD_ARTIGO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_ARTIGO.INATIVO", TypeName="bit", Order=66)]
        [Required()]
        [Precision(1)]
        public bool INATIVO_ARTIGO {
            get;
            set;
        }
        /// <summary>
        /// Required with empty strings allowed, so only null fails; MaxLength(60) bounds the text.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#DESC_STATUS#false##60:0###2#true#::PRD_STATUS##false#false##PRD_STATUS#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_STATUS.DESC_STATUS", TypeName="varchar", Order=67)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string DESC_STATUS {
            get;
            set;
        }
        /// <summary>
        /// Both the LookUpInfo string and the FunctionalPoint attribute contain LX_STATUS_ARTIGO,
        /// so a rename must touch both. As a tinyint it ranges from 0 to 255.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "byte#LX_STATUS#false##3:0#LX_STATUS_ARTIGO##3#true#::PRD_STATUS##false#false##PRD_STATUS#Beltaro.Operacional.BM#IQueryable#")]
        [Column("PRD_STATUS.LX_STATUS", TypeName="tinyint", Order=68)]
        [Required()]
        [Precision(3)]
        [Beltaro.Tools.FunctionalPoint("DomainName[LX_STATUS_ARTIGO]")]
        public byte LX_STATUS {
            get;
            set;
        }
        /// <summary>
        /// Unlike SIMBOLO_UNIDADE, this name is Required: null fails validation, while an empty
        /// string passes.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#NOME_UNIDADE#false##60:0###3#true#::TBC_UNIDADE_MEDIDA##false#false##TBC_UNIDADE_MEDIDA#Beltaro.Operacional.BM#IQueryable#")]
        [Column("TBC_UNIDADE_MEDIDA.NOME_UNIDADE", TypeName="varchar", Order=69)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string NOME_UNIDADE {
            get;
            set;
        }
        /// <summary>
        /// Pairs with ID_CLASSIF_FISCAL at Order 22 and is not Required. Its Order 70 is the
        /// highest in the class, so a new property would take 71.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo = "string#COD_CLASSIF_FISCAL#false##20:0###2#true#::LCF_CLASSIFICACAO_FISCAL##false#false##LCF_CLASSIFICACAO_FISCAL#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL", TypeName="varchar", Order=70)]
        [MaxLength(20)]
        public string COD_CLASSIF_FISCAL {
            get;
            set;
        }
        #endregion
    }
}
