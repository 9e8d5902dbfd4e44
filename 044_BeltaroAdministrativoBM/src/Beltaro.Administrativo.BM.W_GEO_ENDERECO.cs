/*
 * Maps a flattened address record that combines country, state (UF), municipality and CEP columns
 * into one entity. Each Column name carries its source table as a prefix, such as GEO_PAIS.ID_PAIS
 * or GEO_CEP.LOGRADOURO. Only ID_PAIS carries Key, with no database generation, so Entity
 * Framework identifies each materialized row by its country id. The country columns marked
 * Required use non-nullable types, while every UF, municipality and CEP column is nullable, so a
 * row can carry a country with no state, city or postal data. The four INATIVO source columns are
 * exposed as INATIVO_PAIS, INATIVO_UF, INATIVO_MUNICIPIO and INATIVO_CEP so the same-named columns
 * do not clash as properties. GetQuery is the parameterless entry point for reading these rows,
 * and the configuration class adds no fluent rules.
 */
namespace Beltaro.Administrativo.BM {
    #region Using

    using System;
    using System.Data.Common;
    using System.Linq;
    using System.Data.Entity;
    using System.Data.SqlClient;

    #endregion
    [Beltaro.Tools.Audit(Beltaro.Tools.AuditType.Full)]
    [System.ComponentModel.DataAnnotations.Schema.Table("W_GEO_ENDERECO", Schema = "dbo")]
    public partial class W_GEO_ENDERECO
    {

        /// <summary>
        /// Reconstitui campos compostos para o W_GEO_ENDERECO
        /// </summary>
        public void RefreshComposedKeys()
        {
        }

        /// <summary>
        /// Builds the default query for this model. It passes the given DbContext unchanged to
        /// GetQueryByParam and returns that IQueryable as is, so any filtering, joining or
        /// projection comes from that method and not from here. Because the result is an
        /// IQueryable, callers can add Where or OrderBy before enumerating it.
        /// </summary>
        public static IQueryable<W_GEO_ENDERECO> GetQuery(System.Data.Entity.DbContext ctx)
        {
            // The second argument is the fixed parameter handed to GetQueryByParam. Changing it
            // here changes what every caller of GetQuery receives, while callers that need another
            // value call GetQueryByParam directly.
            return GetQueryByParam(ctx, "");
        }

        /// <summary>
        /// Código Alfa - PR01
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.Column("GEO_PAIS.ID_PAIS", TypeName = "smallint", Order = 0)]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        [System.ComponentModel.DataAnnotations.Required]
        [Beltaro.Tools.Precision(5)]
        public System.Int16 ID_PAIS { get; set; }

        /// <summary>
        /// Descrição Alfa - PR01
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("GEO_PAIS.DESC_PAIS", TypeName = "varchar", Order = 1)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.MaxLength(60)]
        public System.String DESC_PAIS { get; set; }

        /// <summary>
        /// SIGLA_PAIS - PR01
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("GEO_PAIS.SIGLA_PAIS", TypeName = "char", Order = 2)]
        [System.ComponentModel.DataAnnotations.MaxLength(5)]
        public System.String SIGLA_PAIS { get; set; }

        /// <summary>
        /// Código ISO3166-1-A3 do País - PR01
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("GEO_PAIS.COD_PAIS_BC", TypeName = "varchar", Order = 3)]
        [System.ComponentModel.DataAnnotations.MaxLength(5)]
        public System.String COD_PAIS_BC { get; set; }

        /// <summary>
        /// Código do País tabela Siscomex - PR01
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("GEO_PAIS.COD_PAIS_SISCOMEX", TypeName = "varchar", Order = 4)]
        [System.ComponentModel.DataAnnotations.MaxLength(5)]
        public System.String COD_PAIS_SISCOMEX { get; set; }

        /// <summary>
        /// Inativo - PR20
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("GEO_PAIS.INATIVO", TypeName = "bit", Order = 5)]
        [System.ComponentModel.DataAnnotations.Required]
        [Beltaro.Tools.Precision(1)]
        public System.Boolean INATIVO_PAIS { get; set; }

        /// <summary>
        /// Código UF - PR01
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<short>#ID_UF#true##5:0###0#true#::GEO_UNIDADE_FEDERACAO##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.Administrativo.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("GEO_UNIDADE_FEDERACAO.ID_UF", TypeName = "smallint", Order = 6)]
        [Beltaro.Tools.Precision(5)]
        public Nullable<System.Int16> ID_UF { get; set; }

        /// <summary>
        /// Descrição UF - PR01
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "string#DESC_UF#false##60:0###1#true#::GEO_UNIDADE_FEDERACAO##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.Administrativo.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("GEO_UNIDADE_FEDERACAO.DESC_UF", TypeName = "varchar", Order = 7)]
        [System.ComponentModel.DataAnnotations.MaxLength(60)]
        public System.String DESC_UF { get; set; }

        /// <summary>
        /// Sigla UF - PR01
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "string#SIGLA_UF#false##10:0###2#true#::GEO_UNIDADE_FEDERACAO##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.Administrativo.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("GEO_UNIDADE_FEDERACAO.SIGLA_UF", TypeName = "varchar", Order = 8)]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        public System.String SIGLA_UF { get; set; }

        /// <summary>
        /// Cod UF IBGE - PR01
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "string#COD_UF_IBGE#false##3:0###6#true#::GEO_UNIDADE_FEDERACAO##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.Administrativo.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("GEO_UNIDADE_FEDERACAO.COD_UF_IBGE", TypeName = "varchar", Order = 9)]
        [System.ComponentModel.DataAnnotations.MaxLength(3)]
        public System.String COD_UF_IBGE { get; set; }

        /// <summary>
        /// Inativo - PR20
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<bool>#INATIVO#false##1:0###5#true#::GEO_UNIDADE_FEDERACAO##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.Administrativo.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("GEO_UNIDADE_FEDERACAO.INATIVO", TypeName = "bit", Order = 10)]
        [Beltaro.Tools.Precision(1)]
        public Nullable<System.Boolean> INATIVO_UF { get; set; }

        /// <summary>
        /// Código Alfa - PR01
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_MUNICIPIO#true##0:0###0#true#::GEO_MUNICIPIO##false#false##GEO_MUNICIPIO#Beltaro.Administrativo.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("GEO_MUNICIPIO.ID_MUNICIPIO", TypeName = "int", Order = 11)]
        public Nullable<System.Int32> ID_MUNICIPIO { get; set; }

        /// <summary>
        /// Descrição Alfa - PR01
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "string#DESC_MUNICIPIO#false##60:0###2#true#::GEO_MUNICIPIO##false#false##GEO_MUNICIPIO#Beltaro.Administrativo.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("GEO_MUNICIPIO.DESC_MUNICIPIO", TypeName = "varchar", Order = 12)]
        [System.ComponentModel.DataAnnotations.MaxLength(60)]
        public System.String DESC_MUNICIPIO { get; set; }

        /// <summary>
        /// Sigla Municipio - PR01
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "string#SIGLA_MUNICIPIO#false##10:0###3#true#::GEO_MUNICIPIO##false#false##GEO_MUNICIPIO#Beltaro.Administrativo.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("GEO_MUNICIPIO.SIGLA_MUNICIPIO", TypeName = "varchar", Order = 13)]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        public System.String SIGLA_MUNICIPIO { get; set; }

        /// <summary>
        /// Código IBGE do Município - PR01
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "string#COD_MUNICIPIO_IBGE#false##10:0###4#true#::GEO_MUNICIPIO##false#false##GEO_MUNICIPIO#Beltaro.Administrativo.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("GEO_MUNICIPIO.COD_MUNICIPIO_IBGE", TypeName = "varchar", Order = 14)]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        public System.String COD_MUNICIPIO_IBGE { get; set; }

        /// <summary>
        /// Código de Área - PR01
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<short>#CODIGO_DE_AREA#false##5:0###5#true#::GEO_MUNICIPIO##false#false##GEO_MUNICIPIO#Beltaro.Administrativo.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("GEO_MUNICIPIO.CODIGO_DE_AREA", TypeName = "smallint", Order = 15)]
        [Beltaro.Tools.Precision(5)]
        public Nullable<System.Int16> CODIGO_DE_AREA { get; set; }

        /// <summary>
        /// Inativo - PR20
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<bool>#INATIVO#false##1:0###6#true#::GEO_MUNICIPIO##false#false##GEO_MUNICIPIO#Beltaro.Administrativo.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("GEO_MUNICIPIO.INATIVO", TypeName = "bit", Order = 16)]
        [Beltaro.Tools.Precision(1)]
        public Nullable<System.Boolean> INATIVO_MUNICIPIO { get; set; }

        /// <summary>
        /// Id CEP - PR01
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_CEP#true##0:0###0#true#::GEO_CEP##false#false##GEO_CEP#Beltaro.Administrativo.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("GEO_CEP.ID_CEP", TypeName = "int", Order = 17)]
        public Nullable<System.Int32> ID_CEP { get; set; }

        /// <summary>
        /// Tipo Logradouro - PR01
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<byte>#LX_TIPO_LOGRADOURO#false##3:0#LxTipoLogradouro##1#true#::GEO_CEP##false#false##GEO_CEP#Beltaro.Administrativo.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("GEO_CEP.LX_TIPO_LOGRADOURO", TypeName = "tinyint", Order = 18)]
        [Beltaro.Tools.Precision(3)]
        [Beltaro.Tools.FunctionalPoint("DomainName[LxTipoLogradouro]")]
        public Nullable<System.Byte> LX_TIPO_LOGRADOURO { get; set; }

        /// <summary>
        /// Logradouro - PR01
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "string#LOGRADOURO#false##60:0###2#true#::GEO_CEP##false#false##GEO_CEP#Beltaro.Administrativo.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("GEO_CEP.LOGRADOURO", TypeName = "varchar", Order = 19)]
        [System.ComponentModel.DataAnnotations.MaxLength(60)]
        public System.String LOGRADOURO { get; set; }

        /// <summary>
        /// BAIRRO - PR01
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "string#BAIRRO#false##40:0###3#true#::GEO_CEP##false#false##GEO_CEP#Beltaro.Administrativo.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("GEO_CEP.BAIRRO", TypeName = "varchar", Order = 20)]
        [System.ComponentModel.DataAnnotations.MaxLength(40)]
        public System.String BAIRRO { get; set; }

        /// <summary>
        /// Cep - PR01
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "string#CEP#false##9:0###4#true#::GEO_CEP##false#false##GEO_CEP#Beltaro.Administrativo.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("GEO_CEP.CEP", TypeName = "varchar", Order = 21)]
        [System.ComponentModel.DataAnnotations.MaxLength(9)]
        public System.String CEP { get; set; }

        /// <summary>
        /// Inativo - PR20
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<bool>#INATIVO#false##1:0###9#true#::GEO_CEP##false#false##GEO_CEP#Beltaro.Administrativo.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("GEO_CEP.INATIVO", TypeName = "bit", Order = 22)]
        [Beltaro.Tools.Precision(1)]
        public Nullable<System.Boolean> INATIVO_CEP { get; set; }

        /// <summary>
        /// Observação - PR01
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "string#OBS#false##150:0###8#true#::GEO_CEP##false#false##GEO_CEP#Beltaro.Administrativo.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("GEO_CEP.OBS", TypeName = "varchar", Order = 23)]
        [System.ComponentModel.DataAnnotations.MaxLength(150)]
        public System.String OBS { get; set; }
    }
}
namespace Beltaro.Administrativo.BM {
    #region Using

    using System;
    using System.Data.Common;
    using System.Linq;
    using System.Data.Entity;
    using System.Data.SqlClient;

    #endregion

    ///<summary>
    ///Mapeamento de Relacionamentos da tabela W_GEO_ENDERECO
    ///</summary>    
    public class W_GEO_ENDERECOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Beltaro.Administrativo.BM.W_GEO_ENDERECO>
    {
    }
}
