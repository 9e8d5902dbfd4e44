/*
 * Flattened row joining a country with one of its states, cities and postal codes. It is mapped by
 * column names that carry the source table as a prefix, such as GEO_PAIS.ID_PAIS or GEO_CEP.CEP.
 * GetQuery and GetQueryByParam in the partial class build these rows from the GEO_* sets of the
 * base-register context, and the first delegates to the second. Country fields are non-nullable
 * where required. Every state, city and postal-code field is nullable, since those levels come
 * from left joins.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Tools;

namespace Beltaro.CadastroBase.BM
{
    #region W_GEO_ENDERECO
    [Audit(AuditType.Basic)]
    [Table("W_GEO_ENDERECO", Schema = "dbo")]
    public partial class W_GEO_ENDERECO
    {


        #region RefreshComposedKeys
        /// <summary>
        /// Empty body: calling it has no effect.
        /// </summary>
        public void RefreshComposedKeys() { }
        #endregion

        #region GetQuery
        /// <summary>
        /// Delegates with an empty predicate and no parameters, so both entry points share one set
        /// of joins and one projection.
        /// </summary>
        public static IQueryable<Beltaro.CadastroBase.BM.W_GEO_ENDERECO> GetQuery(System.Data.Entity.DbContext ctx)
        {
            return GetQueryByParam(ctx, "");
        }
        #endregion


        /// <summary>
        /// The sole key column, supplied by the source row rather than generated. Every row carries
        /// it because the joins start from GEO_PAIS.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Column("GEO_PAIS.ID_PAIS", Order = 0, TypeName = "smallint"), Required, Precision(5)]
        public short ID_PAIS
        {
            get;
            set;
        }

        /// <summary>
        /// Validation rejects null but accepts an empty description.
        /// </summary>
        [Column("GEO_PAIS.DESC_PAIS", Order = 1, TypeName = "varchar"), Required(AllowEmptyStrings = true), MaxLength(60)]
        public string DESC_PAIS
        {
            get;
            set;
        }

        /// <summary>
        /// As char(5), shorter values are padded with spaces by SQL Server, so a two-letter code
        /// reads back with three trailing spaces.
        /// </summary>
        [Column("GEO_PAIS.SIGLA_PAIS", Order = 2, TypeName = "char"), MaxLength(5)]
        public string SIGLA_PAIS
        {
            get;
            set;
        }

        [Column("GEO_PAIS.COD_PAIS_BC", Order = 3, TypeName = "varchar"), MaxLength(5)]
        public string COD_PAIS_BC
        {
            get;
            set;
        }

        [Column("GEO_PAIS.COD_PAIS_SISCOMEX", Order = 4, TypeName = "varchar"), MaxLength(5)]
        public string COD_PAIS_SISCOMEX
        {
            get;
            set;
        }

        /// <summary>
        /// Required and non-nullable: the only flag here whose type cannot hold null.
        /// </summary>
        [Column("GEO_PAIS.INATIVO", Order = 5, TypeName = "bit"), Required, Precision(1)]
        public bool INATIVO_PAIS
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable to hold the null that the left join to GEO_UNIDADE_FEDERACAO produces.
        /// GetQueryByParam casts u.ID_UF to short? for the same reason, since a plain short could
        /// not take it.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<short>#ID_UF#true##5:0###0#true#::GEO_UNIDADE_FEDERACAO##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("GEO_UNIDADE_FEDERACAO.ID_UF", Order = 6, TypeName = "smallint"), Precision(5)]
        public Nullable<short> ID_UF
        {
            get;
            set;
        }

        /// <summary>
        /// Strings need no cast in the projection, because a missing state already yields null.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#DESC_UF#false##60:0###1#true#::GEO_UNIDADE_FEDERACAO##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("GEO_UNIDADE_FEDERACAO.DESC_UF", Order = 7, TypeName = "varchar"), MaxLength(60)]
        public string DESC_UF
        {
            get;
            set;
        }

        [BeltaroPublicationField(LookUpInfo = "string#SIGLA_UF#false##10:0###2#true#::GEO_UNIDADE_FEDERACAO##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("GEO_UNIDADE_FEDERACAO.SIGLA_UF", Order = 8, TypeName = "varchar"), MaxLength(10)]
        public string SIGLA_UF
        {
            get;
            set;
        }

        [BeltaroPublicationField(LookUpInfo = "string#COD_UF_IBGE#false##3:0###6#true#::GEO_UNIDADE_FEDERACAO##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("GEO_UNIDADE_FEDERACAO.COD_UF_IBGE", Order = 9, TypeName = "varchar"), MaxLength(3)]
        public string COD_UF_IBGE
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, unlike INATIVO_PAIS, since a row with no state has no flag to carry.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<bool>#INATIVO#false##1:0###5#true#::GEO_UNIDADE_FEDERACAO##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("GEO_UNIDADE_FEDERACAO.INATIVO", Order = 10, TypeName = "bit"), Precision(1)]
        public Nullable<bool> INATIVO_UF
        {
            get;
            set;
        }

        /// <summary>
        /// int? matches both the cast in GetQueryByParam and the postal-code join, which compares
        /// (int?)m.ID_MUNICIPIO with GEO_CEP.ID_MUNICIPIO so both sides have the same type.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_MUNICIPIO#true##0:0###0#true#::GEO_MUNICIPIO##false#false##GEO_MUNICIPIO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("GEO_MUNICIPIO.ID_MUNICIPIO", Order = 11, TypeName = "int")]
        public Nullable<int> ID_MUNICIPIO
        {
            get;
            set;
        }

        [BeltaroPublicationField(LookUpInfo = "string#DESC_MUNICIPIO#false##60:0###2#true#::GEO_MUNICIPIO##false#false##GEO_MUNICIPIO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("GEO_MUNICIPIO.DESC_MUNICIPIO", Order = 12, TypeName = "varchar"), MaxLength(60)]
        public string DESC_MUNICIPIO
        {
            get;
            set;
        }

        [BeltaroPublicationField(LookUpInfo = "string#SIGLA_MUNICIPIO#false##10:0###3#true#::GEO_MUNICIPIO##false#false##GEO_MUNICIPIO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("GEO_MUNICIPIO.SIGLA_MUNICIPIO", Order = 13, TypeName = "varchar"), MaxLength(10)]
        public string SIGLA_MUNICIPIO
        {
            get;
            set;
        }

        [BeltaroPublicationField(LookUpInfo = "string#COD_MUNICIPIO_IBGE#false##10:0###4#true#::GEO_MUNICIPIO##false#false##GEO_MUNICIPIO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("GEO_MUNICIPIO.COD_MUNICIPIO_IBGE", Order = 14, TypeName = "varchar"), MaxLength(10)]
        public string COD_MUNICIPIO_IBGE
        {
            get;
            set;
        }

        /// <summary>
        /// smallint with precision 5, so values up to 32767.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<short>#CODIGO_DE_AREA#false##5:0###5#true#::GEO_MUNICIPIO##false#false##GEO_MUNICIPIO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("GEO_MUNICIPIO.CODIGO_DE_AREA", Order = 15, TypeName = "smallint"), Precision(5)]
        public Nullable<short> CODIGO_DE_AREA
        {
            get;
            set;
        }

        [BeltaroPublicationField(LookUpInfo = "System.Nullable<bool>#INATIVO#false##1:0###6#true#::GEO_MUNICIPIO##false#false##GEO_MUNICIPIO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("GEO_MUNICIPIO.INATIVO", Order = 16, TypeName = "bit"), Precision(1)]
        public Nullable<bool> INATIVO_MUNICIPIO
        {
            get;
            set;
        }

        /// <summary>
        /// Null when the city has no GEO_CEP row or the row itself has no city; then every
        /// postal-code field below is null too.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_CEP#true##0:0###0#true#::GEO_CEP##false#false##GEO_CEP#Beltaro.Operacional.BM#IQueryable#")]
        [Column("GEO_CEP.ID_CEP", Order = 17, TypeName = "int")]
        public Nullable<int> ID_CEP
        {
            get;
            set;
        }

        /// <summary>
        /// Stored as tinyint (0 to 255). The query casts the source value to byte? so a missing
        /// postal code gives null.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<byte>#LX_TIPO_LOGRADOURO#false##3:0#LxTipoLogradouro##1#true#::GEO_CEP##false#false##GEO_CEP#Beltaro.Operacional.BM#IQueryable#")]
        [Column("GEO_CEP.LX_TIPO_LOGRADOURO", Order = 18, TypeName = "tinyint"), Precision(3), FunctionalPoint("DomainName[LxTipoLogradouro]")]
        public Nullable<byte> LX_TIPO_LOGRADOURO
        {
            get;
            set;
        }

        /// <summary>
        /// LOGRADOURO, BAIRRO, CEP and OBS come straight from the joined GEO_CEP row and are null
        /// when there is none.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#LOGRADOURO#false##60:0###2#true#::GEO_CEP##false#false##GEO_CEP#Beltaro.Operacional.BM#IQueryable#")]
        [Column("GEO_CEP.LOGRADOURO", Order = 19, TypeName = "varchar"), MaxLength(60)]
        public string LOGRADOURO
        {
            get;
            set;
        }

        [BeltaroPublicationField(LookUpInfo = "string#BAIRRO#false##40:0###3#true#::GEO_CEP##false#false##GEO_CEP#Beltaro.Operacional.BM#IQueryable#")]
        [Column("GEO_CEP.BAIRRO", Order = 20, TypeName = "varchar"), MaxLength(40)]
        public string BAIRRO
        {
            get;
            set;
        }

        /// <summary>
        /// Nine characters fit a postal code written with its hyphen, such as 12345-678.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#CEP#false##9:0###4#true#::GEO_CEP##false#false##GEO_CEP#Beltaro.Operacional.BM#IQueryable#")]
        [Column("GEO_CEP.CEP", Order = 21, TypeName = "varchar"), MaxLength(9)]
        public string CEP
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable because it is the postal code's flag. Null means no postal code row was joined,
        /// not that one is active.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<bool>#INATIVO#false##1:0###9#true#::GEO_CEP##false#false##GEO_CEP#Beltaro.Operacional.BM#IQueryable#")]
        [Column("GEO_CEP.INATIVO", Order = 22, TypeName = "bit"), Precision(1)]
        public Nullable<bool> INATIVO_CEP
        {
            get;
            set;
        }

        [BeltaroPublicationField(LookUpInfo = "string#OBS#false##150:0###8#true#::GEO_CEP##false#false##GEO_CEP#Beltaro.Operacional.BM#IQueryable#")]
        [Column("GEO_CEP.OBS", Order = 23, TypeName = "varchar"), MaxLength(150)]
        public string OBS
        {
            get;
            set;
        }

    }
    #endregion


    #region Configuration
    /// <summary>
    /// Adds no fluent rules, so the entity's mapping comes only from its attributes and EF
    /// conventions.
    /// </summary>
    public class W_GEO_ENDERECOConfiguration : EntityTypeConfiguration<Beltaro.CadastroBase.BM.W_GEO_ENDERECO>
    {
        public W_GEO_ENDERECOConfiguration()
        {
        }
    }
    #endregion
}
