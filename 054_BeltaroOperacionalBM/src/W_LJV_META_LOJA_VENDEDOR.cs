using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Beltaro.Operacional.BM
{
	[AuditAttribute(AuditType.None)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
	[Table("W_LJV_META_LOJA_VENDEDOR", Schema = "dbo")]
	public  partial class W_LJV_META_LOJA_VENDEDOR : IBeltaro, IGpecon
	{
		/// <summary>
		/// The body is empty because this view's composed [Key] columns are all read from the view
		/// and are never generated here.
		/// </summary>
		public void RefreshComposedKeys()
		 {
		 }
	    /// <summary>
	    /// Builds the query with an empty filter and no parameters, so it returns the whole view
	    /// with no restriction by store, scenario or period.
	    /// </summary>
	    public static System.Linq.IQueryable<W_LJV_META_LOJA_VENDEDOR> GetQuery(System.Data.Entity.DbContext ctx)
	    {
	        // The empty ObjectParameter array means the empty filter string must not reference any
	        // parameter.
	        return GetQueryByParam(ctx, "", new System.Data.Entity.Core.Objects.ObjectParameter[0]);
	    }
    
		#region PrimaryKeys
		#endregion 

		/// <summary>
		///  <para>Tipo: int</para>
		///  <para>Nulo: auto</para>
		///  <para>Tamanho: 0 : 10</para> 
		///  <para>Apelido: ID_BELTARO</para> 
		///</summary>
		[Column("LJV_META_VENDEDOR.ID_BELTARO",Order = 0 , TypeName = "int"),Required()]   
		public Int32  ID_BELTARO {  get; set; }
	
		/// <summary>
		///  <para>Tipo: int</para>
		///  <para>Nulo: auto</para>
		///  <para>Tamanho: 0 : 10</para> 
		///  <para>Apelido: ID_GPECON</para> 
		///</summary>
		[PrecisionAttribute(10)]
		[BeltaroPublicationFieldAttribute(LookUpInfo = "int#ID_GPECON#false##10:0###1#true#::TBC_FILIAL##false#false##TBC_FILIAL#Beltaro.Operacional.BM#IQueryable#")]
		[Column("TBC_FILIAL.ID_GPECON",Order = 1 , TypeName = "int"),Required()]   
		public Int32  ID_GPECON {  get; set; }
	
		/// <summary>
		///  <para>Tipo: int</para>
		///  <para>Nulo: auto</para>
		///  <para>Tamanho: 0 : 10</para> 
		///  <para>Apelido: Id Ljv Meta Cenario</para> 
		///</summary>
		[Display(Name="Id Ljv Meta Cenario")]
		[BeltaroPublicationFieldAttribute(LookUpInfo = "int#ID_META_CENARIO#true##0:0##Id Ljv Meta Cenario#2#true#::LJV_META_CENARIO##false#false##LJV_META_CENARIO#Beltaro.Operacional.BM#IQueryable#")]
		[Key]
		[Column("LJV_META_CENARIO.ID_META_CENARIO",Order = 2 , TypeName = "int"),Required()]   
		public Int32  ID_META_CENARIO {  get; set; }
	
		/// <summary>
		///  <para>Tipo: string</para>
		///  <para>Nulo: true</para>
		///  <para>Tamanho: 0 : 60</para> 
		///  <para>Apelido: DESC_CENARIO</para> 
		///</summary>
		[BeltaroPublicationFieldAttribute(LookUpInfo = "string#DESC_CENARIO#false##60:0###3#true#::LJV_META_CENARIO##false#false##LJV_META_CENARIO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_META_CENARIO.DESC_CENARIO",Order = 3 , TypeName = "varchar"),Required(AllowEmptyStrings = true), MaxLength(60)]   
		public String  DESC_CENARIO {  get; set; }
	
		/// <summary>
		///  <para>Tipo: int</para>
		///  <para>Nulo: auto</para>
		///  <para>Tamanho: 0 : 10</para> 
		///  <para>Apelido: Id Ljv Meta Chave</para> 
		///</summary>
		[Display(Name="Id Ljv Meta Chave")]
		[BeltaroPublicationFieldAttribute(LookUpInfo = "int#ID_META_PERIODO#true##0:0##Id Ljv Meta Chave#1#true#::LJV_META_PERIODO##false#false##LJV_META_PERIODO#Beltaro.Operacional.BM#IQueryable#")]
		[Key]
		[Column("LJV_META_PERIODO.ID_META_PERIODO",Order = 4 , TypeName = "int"),Required()]   
		public Int32  ID_META_PERIODO {  get; set; }
	
		/// <summary>
		///  <para>Tipo: string</para>
		///  <para>Nulo: true</para>
		///  <para>Tamanho: 0 : 60</para> 
		///  <para>Apelido: DESC_META_PERIODO</para> 
		///</summary>
		[BeltaroPublicationFieldAttribute(LookUpInfo = "string#DESC_META_PERIODO#false##60:0###4#true#::LJV_META_PERIODO##false#false##LJV_META_PERIODO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_META_PERIODO.DESC_META_PERIODO",Order = 5 , TypeName = "varchar"),MaxLength(60)]   
		public String  DESC_META_PERIODO {  get; set; }
	
		/// <summary>
		///  <para>Tipo: int</para>
		///  <para>Nulo: auto</para>
		///  <para>Tamanho: 0 : 10</para> 
		///  <para>Apelido: ID_FILIAL_PFJ</para> 
		///</summary>
		[PrecisionAttribute(10)]
		[BeltaroPublicationFieldAttribute(LookUpInfo = "int#ID_FILIAL_PFJ#false##10:0###3#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_LOJA.ID_FILIAL_PFJ",Order = 6 , TypeName = "int"),Required()]   
		public Int32  ID_FILIAL_PFJ {  get; set; }
	
		/// <summary>
		///  <para>Tipo: string</para>
		///  <para>Nulo: auto</para>
		///  <para>Tamanho: 0 : 18</para> 
		///  <para>Apelido: CODIGO_FILIAL</para> 
		///</summary>
		[BeltaroPublicationFieldAttribute(LookUpInfo = "string#CODIGO_FILIAL#false##18:0###3#true#::TBC_FILIAL##false#false##TBC_FILIAL#Beltaro.Operacional.BM#IQueryable#")]
		[Column("TBC_FILIAL.CODIGO_FILIAL",Order = 7 , TypeName = "char"), MaxLength(18)]   
		public String  CODIGO_FILIAL {  get; set; }
	
		/// <summary>
		///  <para>Tipo: string</para>
		///  <para>Nulo: true</para>
		///  <para>Tamanho: 0 : 60</para> 
		///  <para>Apelido: NOME_FILIAL</para> 
		///</summary>
		[BeltaroPublicationFieldAttribute(LookUpInfo = "string#NOME_FILIAL#false##60:0###4#true#::TBC_FILIAL##false#false##TBC_FILIAL#Beltaro.Operacional.BM#IQueryable#")]
		[Column("TBC_FILIAL.NOME_FILIAL",Order = 8 , TypeName = "varchar"),MaxLength(60)]   
		public String  NOME_FILIAL {  get; set; }
	
		/// <summary>
		///  <para>Tipo: int</para>
		///  <para>Nulo: auto</para>
		///  <para>Tamanho: 0 : 10</para> 
		///  <para>Apelido: ID_LOJA</para> 
		///</summary>
		[BeltaroPublicationFieldAttribute(LookUpInfo = "int#ID_LOJA#false##0:0###3#true#::LJV_META_VALOR##false#false##LJV_META_VALOR#Beltaro.Operacional.BM#IQueryable#")]
		[Key]
		[Column("LJV_META_VALOR.ID_LOJA",Order = 9 , TypeName = "int"),Required()]   
		public Int32  ID_LOJA {  get; set; }
	
		/// <summary>
		///  <para>Tipo: string</para>
		///  <para>Nulo: false</para>
		///  <para>Tamanho: 0 : 20</para> 
		///  <para>Apelido: COD_LOJA</para> 
		///</summary>
		[BeltaroPublicationFieldAttribute(LookUpInfo = "string#COD_LOJA#false##20:0###4#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_LOJA.COD_LOJA",Order = 10 , TypeName = "char"),Required(AllowEmptyStrings = true), MaxLength(20)]   
		public String  COD_LOJA {  get; set; }
	
		/// <summary>
		///  <para>Tipo: string</para>
		///  <para>Nulo: false</para>
		///  <para>Tamanho: 0 : 60</para> 
		///  <para>Apelido: DESC_LOJA</para> 
		///</summary>
		[BeltaroPublicationFieldAttribute(LookUpInfo = "string#DESC_LOJA#false##60:0###5#true#::LJV_LOJA##false#false##LJV_LOJA#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_LOJA.DESC_LOJA",Order = 11 , TypeName = "varchar"),Required(AllowEmptyStrings = true), MaxLength(60)]   
		public String  DESC_LOJA {  get; set; }
	
		/// <summary>
		///  <para>Tipo: int</para>
		///  <para>Nulo: auto</para>
		///  <para>Tamanho: 0 : 10</para> 
		///  <para>Apelido: ID_VENDEDOR</para> 
		///</summary>
		[PrecisionAttribute(10)]
		[Key]
		[Column("LJV_META_VENDEDOR.ID_VENDEDOR",Order = 12 , TypeName = "int"),DatabaseGenerated(DatabaseGeneratedOption.None),Required()]   
		public Int32  ID_VENDEDOR {  get; set; }
	
		/// <summary>
 		///  <para>Tipo: string</para>
 		///  <para>Nulo: true</para>
 		///  <para>Tamanho: 0 : 20</para> 
 		///  <para>Apelido: COD_VENDEDOR</para> 
 		///</summary>
 		[BeltaroPublicationFieldAttribute(LookUpInfo = "string#COD_VENDEDOR#false##20:0###4#true#::LJV_VENDEDOR##false#false##LJV_VENDEDOR#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_VENDEDOR.COD_VENDEDOR",Order = 13 , TypeName = "varchar"), MaxLength(20)]   
		public String  COD_VENDEDOR {  get; set; }
	
		/// <summary>
		///  <para>Tipo: string</para>
		///  <para>Nulo: auto</para>
		///  <para>Tamanho: 0 : 20</para> 
		///  <para>Apelido: CPF</para> 
		///</summary>
		[BeltaroPublicationFieldAttribute(LookUpInfo = "string#CPF#false##20:0###5#true#::LJV_VENDEDOR##false#false##LJV_VENDEDOR#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_VENDEDOR.CPF",Order = 14 , TypeName = "varchar"), MaxLength(20)]   
		public String  CPF {  get; set; }
	
		/// <summary>
		///  <para>Tipo: string</para>
		///  <para>Nulo: auto</para>
		///  <para>Tamanho: 0 : 120</para> 
		///  <para>Apelido: NOME_VENDEDOR</para> 
		///</summary>
		[BeltaroPublicationFieldAttribute(LookUpInfo = "string#NOME_VENDEDOR#false##120:0###6#true#::LJV_VENDEDOR##false#false##LJV_VENDEDOR#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_VENDEDOR.NOME_VENDEDOR",Order = 15 , TypeName = "varchar"), MaxLength(120)]   
		public String  NOME_VENDEDOR {  get; set; }
	
		/// <summary>
		///  <para>Tipo: decimal</para>
		///  <para>Nulo: false</para>
		///  <para>Tamanho: 5 : 2</para> 
		///  <para>Apelido: PORC_PARTICIPACAO</para> 
		///</summary>
		[PrecisionAttribute(5)]
		[ScaleAttribute(2)]
		[Column("LJV_META_VENDEDOR.PORC_PARTICIPACAO",Order = 16 , TypeName = "numeric"),Required()]   
		public Decimal  PORC_PARTICIPACAO {  get; set; }
	
		/// <summary>
		///  <para>Tipo: DateTime</para>
		///  <para>Nulo: false</para>
		///  <para>Tamanho: 23 : 3</para> 
		///  <para>Apelido: DATA_META</para> 
		///</summary>
		[PrecisionAttribute(23)]
		[ScaleAttribute(3)]
		[BeltaroPublicationFieldAttribute(LookUpInfo = "DateTime#DATA_META#false##23:3###4#true#::LJV_META_VALOR##false#false##LJV_META_VALOR#Beltaro.Operacional.BM#IQueryable#")]
		[Key]
		[Column("LJV_META_VALOR.DATA_META",Order = 17 , TypeName = "date"),Required()]   
		public DateTime  DATA_META {  get; set; }
	
		/// <summary>
		///  <para>Tipo: decimal</para>
		///  <para>Nulo: false</para>
		///  <para>Tamanho: 15 : 5</para> 
		///  <para>Apelido: QTDE_ITEM_TICKET</para> 
		///</summary>
		[PrecisionAttribute(15)]
		[ScaleAttribute(5)]
		[BeltaroPublicationFieldAttribute(LookUpInfo = "decimal#QTDE_ITEM_TICKET#false##15:5###8#true#::LJV_META_VALOR##false#false##LJV_META_VALOR#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_META_VALOR.QTDE_ITEM_TICKET",Order = 18 , TypeName = "numeric"),Required()]   
		public Decimal  QTDE_ITEM_TICKET_VENDEDOR_META {  get; set; }
	
		/// <summary>
		///  <para>Tipo: decimal</para>
		///  <para>Nulo: false</para>
		///  <para>Tamanho: 15 : 2</para> 
		///  <para>Apelido: VALOR_MEDIO_TICKET</para> 
		///</summary>
		[PrecisionAttribute(15)]
		[ScaleAttribute(2)]
		[BeltaroPublicationFieldAttribute(LookUpInfo = "decimal#VALOR_MEDIO_TICKET#false##15:2###9#true#::LJV_META_VALOR##false#false##LJV_META_VALOR#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_META_VALOR.VALOR_MEDIO_TICKET",Order = 19 , TypeName = "numeric"),Required()]   
		public Decimal  VALOR_MEDIO_TICKET_VENDEDOR_META {  get; set; }
	
		/// <summary>
		///  <para>Tipo: decimal</para>
		///  <para>Nulo: false</para>
		///  <para>Tamanho: 5 : 2</para> 
		///  <para>Apelido: PORC_RECEITA_FIDELIDADE</para> 
		///</summary>
		[PrecisionAttribute(5)]
		[ScaleAttribute(2)]
		[BeltaroPublicationFieldAttribute(LookUpInfo = "decimal#PORC_RECEITA_FIDELIDADE#false##5:2###10#true#::LJV_META_VALOR##false#false##LJV_META_VALOR#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_META_VALOR.PORC_RECEITA_FIDELIDADE",Order = 20 , TypeName = "numeric"),Required()]   
		public Decimal  PORC_RECEITA_FIDELIDADE_VENDEDOR_META {  get; set; }
	
		/// <summary>
		///  <para>Tipo: decimal</para>
		///  <para>Nulo: false</para>
		///  <para>Tamanho: 5 : 2</para> 
		///  <para>Apelido: PORC_RESGATE_FIDELIDADE</para> 
		///</summary>
		[PrecisionAttribute(5)]
		[ScaleAttribute(2)]
		[BeltaroPublicationFieldAttribute(LookUpInfo = "decimal#PORC_RESGATE_FIDELIDADE#false##5:2###11#true#::LJV_META_VALOR##false#false##LJV_META_VALOR#Beltaro.Operacional.BM#IQueryable#")]
		[Column("LJV_META_VALOR.PORC_RESGATE_FIDELIDADE",Order = 21 , TypeName = "numeric"),Required()]   
		public Decimal  PORC_RESGATE_FIDELIDADE_VENDEDOR_META {  get; set; }
	
		/// <summary>
		///  <para>Tipo: decimal</para>
		///  <para>Nulo: true</para>
		///  <para>Tamanho: 19 : 6</para> 
		///  <para>Apelido: VALOR_TOTAL_VENDEDOR_META</para> 
		///</summary>
		[PrecisionAttribute(19)]
		[ScaleAttribute(6)]
		[Column("VALOR_TOTAL_VENDEDOR_META",Order = 22 , TypeName = "numeric")]   
		public Decimal?  VALOR_TOTAL_VENDEDOR_META {  get; set; }
	
		/// <summary>
		///  <para>Tipo: decimal</para>
		///  <para>Nulo: true</para>
		///  <para>Tamanho: 19 : 6</para> 
		///  <para>Apelido: VOLUME_VENDEDOR_META</para> 
		///</summary>
		[PrecisionAttribute(19)]
		[ScaleAttribute(6)]
		[Column("VOLUME_VENDEDOR_META",Order = 23 , TypeName = "numeric")]   
		public Decimal?  VOLUME_VENDEDOR_META {  get; set; }
	
		/// <summary>
		///  <para>Tipo: decimal</para>
		///  <para>Nulo: true</para>
		///  <para>Tamanho: 19 : 6</para> 
		///  <para>Apelido: QTDE_TICKET_VENDEDOR_META</para> 
		///</summary>
		[PrecisionAttribute(19)]
		[ScaleAttribute(6)]
		[Column("QTDE_TICKET_VENDEDOR_META",Order = 24 , TypeName = "numeric")]   
		public Decimal?  QTDE_TICKET_VENDEDOR_META {  get; set; }
	
	}
}
