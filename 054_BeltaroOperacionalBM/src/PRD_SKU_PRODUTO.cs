/*
 * Maps one product SKU row of the LX_PRD.PRD_SKU_PRODUTO table for Entity Framework and provides
 * static lookups that load SKUs by id, SKU code, supplier reference or barcode. The scalar
 * properties carry the column layout. Each ForeignKey attribute pairs an id with the navigation
 * property it names, and each InverseProperty attribute ties a collection to a named navigation on
 * the dependent entity. Every lookup opens its own BeltaroOperacional context, eager-loads a fixed
 * set of related rows through Include paths and returns entities from that context, so calls share
 * no state. Lookups given null or empty input skip the query and return an empty list or, in one
 * overload, a blank instance.
 */
namespace Beltaro.Operacional.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using Beltaro.Tools;
    using System.Data.Entity;

    /// <summary>
    /// Each Column attribute fixes the store name, position and type. Property names match column
    /// names except for ID_ORIGEM_MERCADORIA.
    /// </summary>
    [Table("PRD_SKU_PRODUTO", Schema = "LX_PRD")]
    [Audit]
    public class PRD_SKU_PRODUTO : IBeltaro
    {
        /// <summary>
        /// Required adds no check to a non-nullable int, and this is neither the key nor generated,
        /// so the value stays 0 unless the caller sets it before saving.
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// ID_SKU, not ID_BELTARO, is the only property marked Key. It is generated by the database
        /// on insert, so a new instance holds 0 until it is saved.
        /// </summary>
        [Column("ID_SKU", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Key]
        [Precision(10)]
        public int ID_SKU { get; set; }

        /// <summary>
        /// AllowEmptyStrings lets an empty code pass validation while null still fails, and
        /// MaxLength(25) rejects longer codes. ValidaSku(string) matches this column by plain
        /// equality.
        /// </summary>
        [Column("COD_SKU", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string COD_SKU { get; set; }

        /// <summary>
        /// Same rule as COD_SKU: an empty description passes, null fails, and at most 120
        /// characters are accepted.
        /// </summary>
        [Column("DESC_SKU", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(120)]
        public string DESC_SKU { get; set; }
        
        /// <summary>
        /// Stored in a fixed-width char column, so a value shorter than the column comes back
        /// padded with trailing spaces and should be trimmed before comparing.
        /// </summary>
        [Column("REF_MARCA_FABRICANTE", Order = 4, TypeName = "char")]
        [MaxLength(25)]
        public string REF_MARCA_FABRICANTE { get; set; }

        /// <summary>
        /// Required link to the article. ForeignKey names the PRD_ARTIGO navigation, which every
        /// lookup except ValidaSku(List&lt;int&gt;) eager-loads together with the article's
        /// TBC_UNIDADE_MEDIDA.
        /// </summary>
        [Column("ID_ARTIGO", Order = 5, TypeName = "int")]
        [ForeignKey("PRD_ARTIGO")]
        [Required]
        [Precision(10)]
        public int ID_ARTIGO { get; set; }

        [Column("MULTIPLO_UNIDADE", Order = 6, TypeName = "numeric")]
        [Precision(9)]
        [Scale(3)]
        public decimal? MULTIPLO_UNIDADE { get; set; }

        /// <summary>
        /// Mapped to tinyint through a byte, so only 0 to 255 fits. Required cannot fail on a
        /// non-nullable byte.
        /// </summary>
        [Column("LX_EMBALAGEM", Order = 7, TypeName = "tinyint")]
        [Required]
        [Precision(3)]
        public byte LX_EMBALAGEM { get; set; }

        [Column("ORDEM_VISUALIZACAO", Order = 8, TypeName = "smallint")]
        [Precision(5)]
        public short? ORDEM_VISUALIZACAO { get; set; }

        /// <summary>
        /// This and the other bit flags below are non-nullable bools, so Required never rejects
        /// them and an unset flag is saved as false.
        /// </summary>
        [Column("DESMEMBRA_ITEM_VENDA", Order = 9, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool DESMEMBRA_ITEM_VENDA { get; set; }

        [Column("DESMEMBRA_ITEM_FISCAL", Order = 10, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool DESMEMBRA_ITEM_FISCAL { get; set; }

        [Column("DESMEMBRA_ITEM_ESTOQUE", Order = 11, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool DESMEMBRA_ITEM_ESTOQUE { get; set; }

        [Column("INDICA_SKU_VENDA", Order = 12, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_SKU_VENDA { get; set; }

        [Column("INDICA_SKU_COMPRA", Order = 13, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_SKU_COMPRA { get; set; }

        [Column("INDICA_NUMERO_SERIE", Order = 14, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_NUMERO_SERIE { get; set; }

        [Column("PESO_BRUTO", Order = 16, TypeName = "numeric")]
        [Precision(7)]
        [Scale(3)]
        public decimal? PESO_BRUTO { get; set; }

        [Column("PESO_LIQUIDO", Order = 17, TypeName = "numeric")]
        [Precision(7)]
        [Scale(3)]
        public decimal? PESO_LIQUIDO { get; set; }

        /// <summary>
        /// varchar(max) with no MaxLength, so validation puts no length limit on the observation
        /// text.
        /// </summary>
        [Column("OBS_SKU", Order = 18, TypeName = "varchar(max)")]
        public string OBS_SKU { get; set; }

        [Column("INATIVO", Order = 19, TypeName = "bit")]
        [Required]
        [Precision(1)]  
        public bool INATIVO { get; set; }

        /// <summary>
        /// The property name ID_ORIGEM_MERCADORIA differs from its column ID_COD_ORIGEM_MERCADORIA.
        /// LINQ queries must use the property name, while raw SQL sees the column name. Null leaves
        /// LCF_ORIGEM_MERCADORIA unlinked.
        /// </summary>
        [Column("ID_COD_ORIGEM_MERCADORIA", Order = 20, TypeName = "tinyint")]
        [ForeignKey("LCF_ORIGEM_MERCADORIA")]
        [Precision(10)]
        public byte? ID_ORIGEM_MERCADORIA { get; set; }
        
        /// <summary>
        /// Display only sets the label shown for the property, for example in validation messages.
        /// It does not change the mapping, which comes from Column and ForeignKey.
        /// </summary>
        [Column("ID_AGRUPADOR_REGRA_PRD", Order = 21, TypeName = "int")]
        [Display(Name = "Id Lcf Agrupador Regra")]
        [ForeignKey("LCF_AGRUPADOR_REGRA_PRODUTO")]
        public int? ID_AGRUPADOR_REGRA_PRD { get; set; }

        [Column("ID_FINALIDADE", Order = 22, TypeName = "smallint")]
        [Display(Name = "Id Lcf Finalidade")]
        [ForeignKey("LCF_FINALIDADE")]
        public short? ID_FINALIDADE { get; set; }

        [Column("ID_CLASSIF_FISCAL", Order = 23, TypeName = "smallint")]
        [ForeignKey("LCF_CLASSIFICACAO_FISCAL")]
        [Precision(5)]
        public short? ID_CLASSIF_FISCAL { get; set; }

        [Column("ID_CEST", Order = 24, TypeName = "int")]
        [Display(Name = "Id Lcf Cod Especificador St")]
        [ForeignKey("LCF_COD_ESPECIFICADOR_ST")]
        public int? ID_CEST { get; set; }

        [Column("QTDE_MIN_COMPRA", Order = 25, TypeName = "numeric")]
        [Precision(15)]
        [Scale(5)]
        public decimal? QTDE_MIN_COMPRA { get; set; }

        [Column("QTDE_MULTIPLO_COMPRA", Order = 26, TypeName = "numeric")]
        [Precision(15)]
        [Scale(5)]
        public decimal? QTDE_MULTIPLO_COMPRA { get; set; }

        [Column("QTDE_LOTE_ECONOMICO_COMPRA", Order = 27, TypeName = "numeric")]
        [Precision(15)]
        [Scale(5)]
        public decimal? QTDE_LOTE_ECONOMICO_COMPRA { get; set; }

        [Column("COD_ITEM_FISCAL", Order = 28, TypeName = "varchar")]
        [MaxLength(60)]
        public string COD_ITEM_FISCAL { get; set; }

        [Column("DESC_ITEM_FISCAL", Order = 29, TypeName = "varchar")]
        [MaxLength(120)]
        public string DESC_ITEM_FISCAL { get; set; }
        
        /// <summary>
        /// Plain int with no ForeignKey, so Entity Framework does not treat it as a relationship
        /// and no navigation property is filled from it.
        /// </summary>
        [Column("EX_ID_ITEM_FISCAL", Order = 30, TypeName = "int")]
        public int? EX_ID_ITEM_FISCAL { get; set; }

        /// <summary>
        /// All five variant ids point at PRD_ARTIGO_VARIANTE_VALOR. Each ForeignKey names a
        /// different navigation (PRD_ARTIGO_VARIANTE_VALOR, then the suffixes 1 to 4), so five
        /// separate relationships are built instead of one ambiguous one.
        /// </summary>
        [Column("ID_PRD_VARIANTE_VALOR_HORIZONTAL", Order = 31, TypeName = "int")]
        [ForeignKey("PRD_ARTIGO_VARIANTE_VALOR")]
        [Precision(10)]
        public int? ID_PRD_VARIANTE_VALOR_HORIZONTAL { get; set; }

        [Column("ID_PRD_VARIANTE_VALOR_01", Order = 32, TypeName = "int")]
        [ForeignKey("PRD_ARTIGO_VARIANTE_VALOR1")]
        [Precision(10)]
        public int? ID_PRD_VARIANTE_VALOR_01 { get; set; }

        [Column("ID_PRD_VARIANTE_VALOR_02", Order = 33, TypeName = "int")]
        [ForeignKey("PRD_ARTIGO_VARIANTE_VALOR2")]
        [Precision(10)]
        public int? ID_PRD_VARIANTE_VALOR_02 { get; set; }

        [Column("ID_PRD_VARIANTE_VALOR_03", Order = 34, TypeName = "int")]
        [ForeignKey("PRD_ARTIGO_VARIANTE_VALOR3")]
        [Precision(10)]
        public int? ID_PRD_VARIANTE_VALOR_03 { get; set; }

        [Column("ID_PRD_VARIANTE_VALOR_04", Order = 35, TypeName = "int")]
        [ForeignKey("PRD_ARTIGO_VARIANTE_VALOR4")]
        [Precision(10)]
        public int? ID_PRD_VARIANTE_VALOR_04 { get; set; }

        /// <summary>
        /// The four dimension columns are nullable, so a SKU without measurements stores null
        /// rather than zero.
        /// </summary>
        [Column("COMPRIMENTO", Order = 36, TypeName = "numeric")]
        [Precision(14)]
        [Scale(3)]
        public decimal? COMPRIMENTO { get; set; }

        [Column("ALTURA", Order = 37, TypeName = "numeric")]
        [Precision(14)]
        [Scale(3)]
        public decimal? ALTURA { get; set; }

        [Column("LARGURA", Order = 38, TypeName = "numeric")]
        [Precision(10)]
        [Scale(3)]
        public decimal? LARGURA { get; set; }

        [Column("ESPESSURA", Order = 39, TypeName = "numeric")]
        [Precision(14)]
        [Scale(3)]
        public decimal? ESPESSURA { get; set; }

        /// <summary>
        /// Like EX_ID_ITEM_FISCAL, a plain int with no relationship mapped.
        /// </summary>
        [Column("ID_SKU_EX", Order = 40, TypeName = "int")]
        public int? ID_SKU_EX { get; set; }
         

        //CHAVE ESTRANGEIRA
        public virtual PRD_ARTIGO PRD_ARTIGO { get; set; }

        /// <summary>
        /// Filled through ID_PRD_VARIANTE_VALOR_HORIZONTAL. The navigations suffixed 1 to 4 follow
        /// ID_PRD_VARIANTE_VALOR_01 to _04 in the same order, so renaming any of them means
        /// changing the matching ForeignKey string.
        /// </summary>
        public virtual PRD_ARTIGO_VARIANTE_VALOR PRD_ARTIGO_VARIANTE_VALOR { get; set; }

        public virtual PRD_ARTIGO_VARIANTE_VALOR PRD_ARTIGO_VARIANTE_VALOR1 { get; set; }

        public virtual PRD_ARTIGO_VARIANTE_VALOR PRD_ARTIGO_VARIANTE_VALOR2 { get; set; }

        public virtual PRD_ARTIGO_VARIANTE_VALOR PRD_ARTIGO_VARIANTE_VALOR3 { get; set; }

        public virtual PRD_ARTIGO_VARIANTE_VALOR PRD_ARTIGO_VARIANTE_VALOR4 { get; set; }

        /// <summary>
        /// Navigations are virtual so Entity Framework can override them in proxies. With lazy
        /// loading on they load on first access; otherwise only the paths passed to Include are
        /// filled.
        /// </summary>
        public virtual LCF_ORIGEM_MERCADORIA LCF_ORIGEM_MERCADORIA { get; set; }

        public virtual LCF_AGRUPADOR_REGRA_PRODUTO LCF_AGRUPADOR_REGRA_PRODUTO { get; set; }

        public virtual LCF_FINALIDADE LCF_FINALIDADE { get; set; }

        public virtual LCF_CLASSIFICACAO_FISCAL LCF_CLASSIFICACAO_FISCAL { get; set; }

        public virtual LCF_COD_ESPECIFICADOR_ST LCF_COD_ESPECIFICADOR_ST { get; set; }

        /// <summary>
        /// InverseProperty names the navigation on the dependent type that points back to this SKU.
        /// Most collections below use PRD_SKU_PRODUTO; the others name a second role.
        /// </summary>
        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<CRM_CARGA_LOJA_VENDA_ITEM> CRM_CARGA_LOJA_VENDA_ITEM_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<LCF_AGRUPADOR_REGRA_LOCAL_PRD> LCF_AGRUPADOR_REGRA_LOCAL_PRD_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<GALRALIO_PEDIDO_CONFERENCIA> GALRALIO_PEDIDO_CONFERENCIA_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<GALRALIO_PEDIDO_ITEM> GALRALIO_PEDIDO_ITEM_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<GALRALIO_PEDIDO_LOTE_ITEM> GALRALIO_PEDIDO_LOTE_ITEM_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<GALRALIO_REQUISICAO_ITEM> GALRALIO_REQUISICAO_ITEM_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<LJV_ATENDIMENTO_ITEM> LJV_ATENDIMENTO_ITEM_LISTA { get; set; }

        /// <summary>
        /// LJV_ATENDIMENTO_ITEM references a SKU twice. This collection holds items whose
        /// NS_SKU_SOLICITADO is this SKU, while LJV_ATENDIMENTO_ITEM_LISTA holds items whose
        /// PRD_SKU_PRODUTO is. Without the attribute the two relationships could not be told apart.
        /// </summary>
        [InverseProperty("NS_SKU_SOLICITADO")]
        public virtual ICollection<LJV_ATENDIMENTO_ITEM> NT_SKU_SOLICITADO { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<LJV_COMISSAO_REGRA_PRODUTO> LJV_COMISSAO_REGRA_PRODUTO_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<LJV_INTEGRACAO_FISCAL> LJV_INTEGRACAO_FISCAL_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<LJV_PEDIDO_ITEM> LJV_PEDIDO_ITEM_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<LJV_REGRA_FISCAL_SKU> LJV_REGRA_FISCAL_SKU_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<LNF_CONDICAO_PAGAMENTO_FILTRO> LNF_CONDICAO_PAGAMENTO_FILTRO_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<PRD_SKU_CEST> PRD_SKU_CEST_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<PRD_SKU_CODIGO_BARRA> PRD_SKU_CODIGO_BARRA_LISTA { get; set; }

        /// <summary>
        /// A single reference, not a collection despite its name, so each SKU holds at most one
        /// related PRD_SKU_CONVERSAO.
        /// </summary>
        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual PRD_SKU_CONVERSAO PRD_SKU_CONVERSAO_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<PRD_SKU_COORDENADO> PRD_SKU_COORDENADO_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<PRD_SKU_EMBALAGEM> PRD_SKU_EMBALAGEM_LISTA { get; set; }

        /// <summary>
        /// PRD_SKU_EMBALAGEM also refers to a SKU in two roles. This side collects packagings where
        /// this SKU is SKU_UNIDADE_MENOR, and PRD_SKU_EMBALAGEM_LISTA collects those where it is
        /// PRD_SKU_PRODUTO.
        /// </summary>
        [InverseProperty("SKU_UNIDADE_MENOR")]
        public virtual ICollection<PRD_SKU_EMBALAGEM> SKU_EMBALAGEM_MENOR_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<PRD_SKU_FILIAL> PRD_SKU_FILIAL_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<PRD_SKU_FORNECEDOR> PRD_SKU_FORNECEDOR_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<PRD_SKU_LIMITE_DESCONTO> PRD_SKU_LIMITE_DESCONTO_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<PRD_SKU_LOJA> PRD_SKU_LOJA_LISTA { get; set; }

        /// <summary>
        /// Also a single reference. The lookups Include it by this name, which fills one object
        /// rather than a list.
        /// </summary>
        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual PRD_SKU_NVE PRD_SKU_NVE_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<PRD_SKU_PRECO_HISTORICO> PRD_SKU_PRECO_HISTORICO_LISTA { get; set; }

        /// <summary>
        /// The entries suffixed 1 split the second role on the price history and price tables
        /// (SKU_MENOR_S and SKU_MENOR) from the PRD_SKU_PRODUTO role.
        /// </summary>
        [InverseProperty("SKU_MENOR_S")]
        public virtual ICollection<PRD_SKU_PRECO_HISTORICO> PRD_SKU_PRECO_HISTORICO_LISTA1 { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<PRD_SKU_PRECO> PRD_SKU_PRECO_LISTA { get; set; }

        [InverseProperty("SKU_MENOR")]
        public virtual ICollection<PRD_SKU_PRECO> PRD_SKU_PRECO_LISTA1 { get; set; }

        /// <summary>
        /// Here the suffixes are reversed: the unsuffixed remarcação collection follows SKU_MENOR
        /// and the one suffixed 1 follows PRD_SKU_PRODUTO.
        /// </summary>
        [InverseProperty("SKU_MENOR")]
        public virtual ICollection<PRD_SKU_REMARCACAO> PRD_SKU_REMARCACAO_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<PRD_SKU_REMARCACAO> PRD_SKU_REMARCACAO_LISTA1 { get; set; }

        /// <summary>
        /// A sale suggestion links two SKUs. This collection holds rows where this SKU is the
        /// suggested one, and the list suffixed 1 holds rows where it is the SKU being sold.
        /// </summary>
        [InverseProperty("SKU_SUGERIDO")]
        public virtual ICollection<PRD_SKU_VENDA_SUGESTAO> PRD_SKU_VENDA_SUGESTAO_LISTA { get; set; }

        [InverseProperty("SKU_VENDA")]
        public virtual ICollection<PRD_SKU_VENDA_SUGESTAO> PRD_SKU_VENDA_SUGESTAO_LISTA1 { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<PRM_PROMOCAO_ARTIGO_BRINDE> PRM_PROMOCAO_ARTIGO_BRINDE_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<PRM_PROMOCAO_FILTRO_PRODUTO> PRM_PROMOCAO_FILTRO_PRODUTO_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<STK_COLETA_ITEM> STK_COLETA_ITEM_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<STK_CUSTO> STK_CUSTO_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<STK_INVENTARIO_DOME_ITEM> STK_INVENTARIO_DOME_ITEM_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<STK_LOJA_SORTIMENTO_FILTRO_SKU> STK_LOJA_SORTIMENTO_FILTRO_SKU_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<STK_LOJA_SORTIMENTO_SKU> STK_LOJA_SORTIMENTO_SKU_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<STK_MOV_SKU_INTEGRACAO_LOG> STK_MOV_SKU_INTEGRACAO_LOG_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<STK_MOV_SKU_INTEGRACAO> STK_MOV_SKU_INTEGRACAO_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<STK_NUMERO_SERIE> STK_NUMERO_SERIE_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<STK_REQUISICAO_CONSIGNACAO_PDV> STK_REQUISICAO_CONSIGNACAO_PDV_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM> STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<STK_ROMANEIO_AJUSTE_ITEM> STK_ROMANEIO_AJUSTE_ITEM_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<STK_ROMANEIO_CONFERENCIA> STK_ROMANEIO_CONFERENCIA_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<STK_ROMANEIO_ITEM> STK_ROMANEIO_ITEM_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<STK_SALDO_LOTE_ITEM_EXTERNO> STK_SALDO_LOTE_ITEM_EXTERNO_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<STK_SALDO_SKU> STK_SALDO_SKU_LISTA { get; set; }

        [InverseProperty("PRD_SKU_PRODUTO")]
        public virtual ICollection<TBC_UNIDADE_MEDIDA_CONVERSAO> TBC_UNIDADE_MEDIDA_CONVERSAO_LISTA { get; set; }
        //END CHAVE ESTRANGEIRA

        public static PRD_SKU_PRODUTO ValidaSku(int idSku)
        {
            // Loads the SKU with this ID_SKU together with its article, the article's unit of
            // measure, its barcodes and its NVE. FirstOrDefault returns null when no row matches.
            BeltaroOperacional contexto = new BeltaroOperacional();

            PRD_SKU_PRODUTO itemRetorno = contexto.PRD_SKU_PRODUTO
                                             .Include("PRD_ARTIGO")
                                             .Include("PRD_ARTIGO.TBC_UNIDADE_MEDIDA")
                                             .Include("PRD_SKU_CODIGO_BARRA_LISTA")
                                             .Include("PRD_SKU_NVE_LISTA")
                                             .Where(r => r.ID_SKU == idSku)
                                             .FirstOrDefault();
            return itemRetorno;
        }

        /// <summary>
        /// Valida o sku, busca na base a partir do cod_sku
        /// </summary>
        /// <param name="codSku"></param>
        public static PRD_SKU_PRODUTO ValidaSku(string codSku)
        {
            BeltaroOperacional contexto = new BeltaroOperacional();

            // Starts from a blank instance, so a null or empty code returns an object with ID_SKU
            // 0 and runs no query. A non-empty code that matches nothing yields null from
            // FirstOrDefault, so callers must handle both outcomes.
            PRD_SKU_PRODUTO itemRetorno = new PRD_SKU_PRODUTO();

            // codSku is compared as given, with no trimming, against COD_SKU.
            if (!codSku.IsNullOrEmpty())
                itemRetorno = contexto.PRD_SKU_PRODUTO
                                             .Include("PRD_ARTIGO")
                                             .Include("PRD_ARTIGO.TBC_UNIDADE_MEDIDA")
                                             .Include("PRD_SKU_CODIGO_BARRA_LISTA")
                                             .Include("PRD_SKU_NVE_LISTA")
                                             .Where(r => r.COD_SKU == codSku)
                                             .FirstOrDefault();

            return itemRetorno;
        }

        /// <summary>
        /// Valida o sku, busca na base a partir do ref_fonecedor
        /// </summary>
        /// <param name="refFornecedor"></param> 
        public static List<PRD_SKU_PRODUTO> ValidaSku(string cnpj, string refFornecedor)
        {
            BeltaroOperacional contexto = new BeltaroOperacional();

            // Stays empty, with no query run, when either argument is null or empty.
            List<PRD_SKU_PRODUTO> itemRetorno = new List<PRD_SKU_PRODUTO>();

            // A SKU qualifies when at least one of its supplier links has a non-null
            // REF_FORNECEDOR equal to refFornecedor (both sides trimmed) and a supplier whose
            // TBC_PFJ.CNPJ_CPF equals cnpj exactly, untrimmed. For example, " AB12 " finds a
            // stored "AB12". Count() > 0 acts as an existence test, so a SKU with two matching
            // links is returned once.
            if (!cnpj.IsNullOrEmpty() && !refFornecedor.IsNullOrEmpty())
                itemRetorno = contexto.PRD_SKU_PRODUTO
                                            .Include("PRD_ARTIGO")
                                            .Include("PRD_ARTIGO.TBC_UNIDADE_MEDIDA")
                                            .Include("PRD_SKU_CODIGO_BARRA_LISTA")
                                            .Include("PRD_SKU_NVE_LISTA")
                                            .Include("PRD_SKU_FORNECEDOR_LISTA")
                                            .Include("PRD_SKU_FORNECEDOR_LISTA.TBC_FORNECEDOR")
                                            .Include("PRD_SKU_FORNECEDOR_LISTA.TBC_FORNECEDOR.TBC_PFJ")
                                            .Where(r => r.PRD_SKU_FORNECEDOR_LISTA
                                            .Where(f => f.REF_FORNECEDOR != null && f.REF_FORNECEDOR.Trim() == refFornecedor.Trim()
                                                            && f.TBC_FORNECEDOR.TBC_PFJ.CNPJ_CPF == cnpj).Count() > 0)
                                             .ToList();
            return itemRetorno;
        }

        /// <summary>
        /// Valida o sku, busca na base a partir do ref_fonecedor
        /// </summary>
        /// <param name="lrefFornecedor"></param> 
        public static List<PRD_SKU_PRODUTO> ValidaSku(List<KeyValuePair<string, string>> lrefFornecedor)
        {
            BeltaroOperacional contexto = new BeltaroOperacional();

            // Stays empty when the list is null or has no pairs.
            List<PRD_SKU_PRODUTO> itemRetorno = new List<PRD_SKU_PRODUTO>();
            if (lrefFornecedor != null && lrefFornecedor.Count() > 0)
            {
                // Keys are treated as CNPJs and Values as supplier references. They are gathered
                // into two separate lists, and duplicate CNPJs are removed.
                var lCodigosFornecedor = lrefFornecedor.Select(s => s.Value).ToList();
                var lCnpjFornecedor = lrefFornecedor.Select(s => s.Key).Distinct().ToList();

                // Each side is checked only for membership in its own list, not as a pair. For
                // input pairs (C1, R1) and (C2, R2), a link with CNPJ C1 and reference R2 also
                // qualifies. Only the stored reference is trimmed, so an input value "R1 " matches
                // nothing. Links with no supplier or no TBC_PFJ are excluded.
                itemRetorno = contexto.PRD_SKU_PRODUTO
                                            .Include("PRD_ARTIGO")
                                            .Include("PRD_ARTIGO.TBC_UNIDADE_MEDIDA")
                                            .Include("PRD_SKU_CODIGO_BARRA_LISTA")
                                            .Include("PRD_SKU_NVE_LISTA")
                                            .Include("PRD_SKU_FORNECEDOR_LISTA")
                                            .Include("PRD_SKU_FORNECEDOR_LISTA.TBC_FORNECEDOR")
                                            .Include("PRD_SKU_FORNECEDOR_LISTA.TBC_FORNECEDOR.TBC_PFJ")
                                            .Where(r => r.PRD_SKU_FORNECEDOR_LISTA
                                            .Where(f => f.REF_FORNECEDOR != null && lCodigosFornecedor.Contains(f.REF_FORNECEDOR.Trim())
                                                            && f.TBC_FORNECEDOR != null && f.TBC_FORNECEDOR.TBC_PFJ != null 
                                                            && lCnpjFornecedor.Contains(f.TBC_FORNECEDOR.TBC_PFJ.CNPJ_CPF)).Count() > 0)
                                             .ToList();
            }

            return itemRetorno;
        }

        /// <summary>
        /// Valida o sku, busca na base a partir do ref_fonecedor
        /// </summary>
        /// <param name="lrefFornecedor"></param> 
        public static List<PRD_SKU_PRODUTO> ValidaSkuSemObrigarExistenciaSkuFornecedor(List<KeyValuePair<string, string>> lrefFornecedor)
        {
            BeltaroOperacional contexto = new BeltaroOperacional();

            List<PRD_SKU_PRODUTO> skuValida = new List<PRD_SKU_PRODUTO>();
            // Unlike ValidaSku with the same argument, only the Values are used. The CNPJ keys are
            // ignored and no supplier join is made.
            if (lrefFornecedor != null && lrefFornecedor.Count() > 0)
            {
                var lCodigosFornecedor = lrefFornecedor.Select(s => s.Value).ToList();

                // Queries the supplier links directly. Any link whose trimmed REF_FORNECEDOR is in
                // the list matches, whoever the supplier is, so one reference shared by two
                // suppliers gives two results.
                var skusEncontrados = contexto.PRD_SKU_FORNECEDOR
                    .Where(f => lCodigosFornecedor.Contains(f.REF_FORNECEDOR.Trim()))
                    .ToList();

                if (skusEncontrados != null) {
                    // Builds new shells instead of loading SKUs, and these are not tracked by the
                    // context. COD_ITEM_FISCAL carries the stored, untrimmed REF_FORNECEDOR and
                    // ID_SKU the linked SKU; every other property keeps its default, so INATIVO is
                    // false and COD_SKU is null. A SKU linked to two matching references appears
                    // twice.
                    skusEncontrados.ForEach(x => skuValida.Add(new PRD_SKU_PRODUTO { COD_ITEM_FISCAL = x.REF_FORNECEDOR, ID_SKU = x.ID_SKU }));                    
                }                         
            }

            return skuValida;
        }

        /// <summary>
        /// Valida o sku, busca na base a partir do codigo de barra
        /// </summary>
        /// <param name="codigoBarra"></param>
        public static List<PRD_SKU_PRODUTO> ValidaSkuCodigoBarra(string codigoBarra)
        {
            BeltaroOperacional contexto = new BeltaroOperacional();

            List<PRD_SKU_PRODUTO> itemRetorno = new List<PRD_SKU_PRODUTO>();

            // Matches CODIGO_BARRA by exact equality. Several SKUs sharing a barcode are all
            // returned, and a SKU with several matching barcodes appears once. Include loads all
            // barcodes of each matched SKU, not only the one searched for.
            if (!codigoBarra.IsNullOrEmpty())
                itemRetorno = contexto.PRD_SKU_PRODUTO
                                            .Include("PRD_ARTIGO")
                                            .Include("PRD_ARTIGO.TBC_UNIDADE_MEDIDA")
                                            .Include("PRD_SKU_CODIGO_BARRA_LISTA")
                                            .Include("PRD_SKU_NVE_LISTA")
                                            .Where(r => r.PRD_SKU_CODIGO_BARRA_LISTA
                                            .Where(f => f.CODIGO_BARRA == codigoBarra).Count() > 0)
                                             .ToList();

            return itemRetorno;
        }

        /// <summary>
        /// Valida o sku, busca na base a partir do codigo de barra
        /// </summary>
        /// <param name="lCodigoBarra"></param>
        public static List<PRD_SKU_PRODUTO> ValidaSkuCodigoBarra(List<string> lCodigoBarra)
        {
            BeltaroOperacional contexto = new BeltaroOperacional();

            List<PRD_SKU_PRODUTO> itemRetorno = new List<PRD_SKU_PRODUTO>();

            // Same as the single-barcode lookup, but a SKU qualifies when any of its barcodes is
            // in the list. A null or empty list returns an empty list without querying.
            if (lCodigoBarra != null && lCodigoBarra.Count() > 0)
                itemRetorno = contexto.PRD_SKU_PRODUTO
                                            .Include("PRD_ARTIGO")
                                            .Include("PRD_ARTIGO.TBC_UNIDADE_MEDIDA")
                                            .Include("PRD_SKU_CODIGO_BARRA_LISTA")
                                            .Include("PRD_SKU_NVE_LISTA")
                                            .Where(r => r.PRD_SKU_CODIGO_BARRA_LISTA
                                            .Where(f => lCodigoBarra.Contains(f.CODIGO_BARRA)).Count() > 0)
                                             .ToList();

            return itemRetorno;
        }

        /// <summary>
        /// Valida o sku, busca na base a partir do id_sku
        /// </summary>
        /// <param name="listaIdSku"></param>
        public static List<PRD_SKU_PRODUTO> ValidaSku(List<int> listaIdSku)
        {
            BeltaroOperacional contexto = new BeltaroOperacional();

            List<PRD_SKU_PRODUTO> listaRetorno = new List<PRD_SKU_PRODUTO>();

            // Eager-loads only LCF_CLASSIFICACAO_FISCAL, not the article, barcode and NVE data the
            // other lookups include. Ids not found are simply absent, a repeated id still yields
            // one row, and with no OrderBy the result order is not tied to the input order.
            if (listaIdSku != null && listaIdSku.Count() > 0)
                listaRetorno = contexto.PRD_SKU_PRODUTO.Include("LCF_CLASSIFICACAO_FISCAL").Where(r => listaIdSku.Contains(r.ID_SKU)).ToList();

            return listaRetorno;
        }
    }
}
