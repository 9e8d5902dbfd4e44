/*
 * Lists carriers, the rows of LX_TBC.TBC_PFJ with INDICA_TRANSPORTADORA set, one page at a time,
 * using plain ADO.NET rather than the Entity Framework set. ListarTransportadora opens a
 * connection on the operational connection string and binds the filter and paging values to the
 * SQL text from QueryTransportadora. MapearTransportadora then turns each row into a
 * Transportadora. The SELECT column names and the names read in the mapper must stay in step,
 * since each column is looked up by name.
 */
namespace Beltaro.CadastroBase.BV.Repository
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using DomainApp = Beltaro.CadastroBase.BV.DomainApp;
    using Model = Beltaro.CadastroBase.BV;


    public class TransportadoraRepository : Repository<DomainApp.Transportadora>, Interfaces.ITransportadoraRepository
    {
        /// <summary>
        /// pagina is 1-based, and tamanhoPagina is the row count per page; both go unchanged to
        /// OFFSET and FETCH. Text filters match substrings. A null or empty filter is sent as
        /// DBNull, so the query skips that condition. Example: pagina 3 with tamanhoPagina 10
        /// returns rows 21 to 30 of the ordered result.
        /// </summary>
        public List<DomainApp.Transportadora> ListarTransportadora(string CpfCnpj, string nomeFantasia, string razaoSocial, int pagina, int tamanhoPagina, int? idBeltaro, int? idGpcon)
        {
            List<DomainApp.Transportadora> listaOpConfigClienteVarejo = new List<DomainApp.Transportadora>();

            // The SQL text carries no values; every filter travels as a typed parameter.
            var query = QueryTransportadora();
            using (var con = new SqlConnection(GetSqlConnectionOperacional()))
            {
                // The reader is consumed to the end inside the using block, so the connection
                // closes only after every row is mapped.
                var cmd = new SqlCommand(query, con);
                try
                {
                    // idBeltaro is sent but the filter that uses it is commented out in the query,
                    // so it does not limit the result.
                    cmd.Parameters.Add("@IdBeltaro", SqlDbType.Int).Value = idBeltaro != null ? idBeltaro : (object)DBNull.Value;
                    // A null idGpcon becomes DBNull, and then only rows whose ID_GPECON_FILTRO is
                    // NULL pass the Gpecon condition in the query.
                    cmd.Parameters.Add("@IdGpcon", SqlDbType.Int).Value = idGpcon != null ? idGpcon : (object)DBNull.Value;
                    // The NVarChar parameters are added without a size, so their length follows
                    // the value supplied.
                    cmd.Parameters.Add("@CpfCnpj", SqlDbType.NVarChar).Value = string.IsNullOrEmpty(CpfCnpj) ? (object)DBNull.Value : CpfCnpj;
                    cmd.Parameters.Add("@NomeFantasia", SqlDbType.NVarChar).Value = string.IsNullOrEmpty(nomeFantasia) ? (object)DBNull.Value : nomeFantasia;
                    cmd.Parameters.Add("@RazaoSocial", SqlDbType.NVarChar).Value = string.IsNullOrEmpty(razaoSocial) ? (object)DBNull.Value : razaoSocial;
                    // SQL Server rejects a negative OFFSET and a FETCH count below one. So pagina
                    // 0 or tamanhoPagina 0 makes the command fail, and the exception reaches the
                    // caller.
                    cmd.Parameters.Add("@Pagina", SqlDbType.Int).Value = pagina;
                    cmd.Parameters.Add("@TamanhoPagina", SqlDbType.Int).Value = tamanhoPagina;

                    con.Open();
                    SqlDataReader reader = cmd.ExecuteReader();
                    // With no rows the method returns an empty list, not null.
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            DomainApp.Transportadora opcoes = MapearTransportadora(reader);
                            listaOpConfigClienteVarejo.Add(opcoes);
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    // The SqlConnection above is separate from the Entity Framework context.
                    // Clearing the property drops any cached context, so the next use of this
                    // repository builds a new one and recomputes HasGpeconControl.
                    DbContextOperacional = null;
                }
            }
            return listaOpConfigClienteVarejo;
        }

        /// <summary>
        /// Each column is located with GetOrdinal by name, so the column order in the SELECT does
        /// not matter, but a renamed or missing column makes GetOrdinal throw.
        /// </summary>
        DomainApp.Transportadora MapearTransportadora(SqlDataReader reader)
        {
            // Nullable columns are checked with IsDBNull first, while the others are read
            // directly, so a NULL in, for example, CODIGO_PFJ or DATA_CADASTRO throws. The typed
            // getters must match the SQL types: GetByte for tinyint, GetInt16 for smallint and
            // GetInt64 for bigint. A mismatch raises InvalidCastException.
            DomainApp.Transportadora tbcPfj = new DomainApp.Transportadora()
            {
                IdBeltaro = reader.GetInt32(reader.GetOrdinal("ID_BELTARO")),
                IdPfj = reader.GetInt32(reader.GetOrdinal("ID_PFJ")),
                CodigoPfj = reader.GetString(reader.GetOrdinal("CODIGO_PFJ")),
                RazaoSocialNomeCompleto = reader.GetString(reader.GetOrdinal("RAZAO_SOCIAL_NOME_COMPLETO")),
                NomeFantasiaApelido = reader.GetString(reader.GetOrdinal("NOME_FANTASIA_APELIDO")),
                LxPfjFisicaJuridica = !reader.IsDBNull(reader.GetOrdinal("LX_PFJ_FISICA_JURIDICA")) ? reader.GetByte(reader.GetOrdinal("LX_PFJ_FISICA_JURIDICA")) : (byte?)null,
                CnpjCpf = reader.GetString(reader.GetOrdinal("CNPJ_CPF")),
                InscrEstadual = reader.IsDBNull(reader.GetOrdinal("INSCR_ESTADUAL")) ? null : reader.GetString(reader.GetOrdinal("INSCR_ESTADUAL")),
                InscrMunicipal = reader.IsDBNull(reader.GetOrdinal("INSCR_MUNICIPAL")) ? null : reader.GetString(reader.GetOrdinal("INSCR_MUNICIPAL")),
                InscricaoSuframa = reader.IsDBNull(reader.GetOrdinal("INSCRICAO_SUFRAMA")) ? null : reader.GetString(reader.GetOrdinal("INSCRICAO_SUFRAMA")),
                IdIndicadorFiscalPfj = !reader.IsDBNull(reader.GetOrdinal("ID_INDICADOR_FISCAL_PFJ")) ? reader.GetInt16(reader.GetOrdinal("ID_INDICADOR_FISCAL_PFJ")) : (short?)null,
                IdRegimeTributario = !reader.IsDBNull(reader.GetOrdinal("ID_REGIME_TRIBUTARIO")) ? reader.GetInt16(reader.GetOrdinal("ID_REGIME_TRIBUTARIO")) : (short?)null,
                IdAgrupadorRegraPfj = !reader.IsDBNull(reader.GetOrdinal("ID_AGRUPADOR_REGRA_PFJ")) ? reader.GetInt32(reader.GetOrdinal("ID_AGRUPADOR_REGRA_PFJ")) : (int?)null,
                DataCadastro = reader.GetDateTime(reader.GetOrdinal("DATA_CADASTRO")),
                DataAlteracao = reader.GetDateTime(reader.GetOrdinal("DATA_ALTERACAO")),
                IndicaClienteLoja = reader.GetBoolean(reader.GetOrdinal("INDICA_CLIENTE_LOJA")),
                IndicaFornecedor = reader.GetBoolean(reader.GetOrdinal("INDICA_FORNECEDOR")),
                IndicaTransportadora = reader.GetBoolean(reader.GetOrdinal("INDICA_TRANSPORTADORA")),
                IndicaFilial = reader.GetBoolean(reader.GetOrdinal("INDICA_FILIAL")),
                LxTipoLogradouro = !reader.IsDBNull(reader.GetOrdinal("LX_TIPO_LOGRADOURO")) ? reader.GetByte(reader.GetOrdinal("LX_TIPO_LOGRADOURO")) : (byte?)null,
                Logradouro = reader.IsDBNull(reader.GetOrdinal("LOGRADOURO")) ? null : reader.GetString(reader.GetOrdinal("LOGRADOURO")),
                Numero = reader.IsDBNull(reader.GetOrdinal("NUMERO")) ? null : reader.GetString(reader.GetOrdinal("NUMERO")),
                Complemento = reader.IsDBNull(reader.GetOrdinal("COMPLEMENTO")) ? null : reader.GetString(reader.GetOrdinal("COMPLEMENTO")),
                Bairro = reader.IsDBNull(reader.GetOrdinal("BAIRRO")) ? null : reader.GetString(reader.GetOrdinal("BAIRRO")),
                IdMunicipio = !reader.IsDBNull(reader.GetOrdinal("ID_MUNICIPIO")) ? reader.GetInt32(reader.GetOrdinal("ID_MUNICIPIO")) : (int?)null,
                Municipio = reader.IsDBNull(reader.GetOrdinal("MUNICIPIO")) ? null : reader.GetString(reader.GetOrdinal("MUNICIPIO")),
                IdUf = !reader.IsDBNull(reader.GetOrdinal("ID_UF")) ? reader.GetInt16(reader.GetOrdinal("ID_UF")) : (short?)null,
                Uf = reader.IsDBNull(reader.GetOrdinal("UF")) ? null : reader.GetString(reader.GetOrdinal("UF")),
                IdCep = !reader.IsDBNull(reader.GetOrdinal("ID_CEP")) ? reader.GetInt32(reader.GetOrdinal("ID_CEP")) : (int?)null,
                Cep = reader.IsDBNull(reader.GetOrdinal("CEP")) ? null : reader.GetString(reader.GetOrdinal("CEP")),
                IdPais = !reader.IsDBNull(reader.GetOrdinal("ID_PAIS")) ? reader.GetInt16(reader.GetOrdinal("ID_PAIS")) : (short?)null,
                Pais = reader.IsDBNull(reader.GetOrdinal("PAIS")) ? null : reader.GetString(reader.GetOrdinal("PAIS")),
                ObsEndereco = reader.IsDBNull(reader.GetOrdinal("OBS_ENDERECO")) ? null : reader.GetString(reader.GetOrdinal("OBS_ENDERECO")),
                DdiCelular = reader.IsDBNull(reader.GetOrdinal("DDI_CELULAR")) ? null : reader.GetString(reader.GetOrdinal("DDI_CELULAR")),
                DddCelular = reader.IsDBNull(reader.GetOrdinal("DDD_CELULAR")) ? null : reader.GetString(reader.GetOrdinal("DDD_CELULAR")),
                FoneCelular = reader.IsDBNull(reader.GetOrdinal("FONE_CELULAR")) ? null : reader.GetString(reader.GetOrdinal("FONE_CELULAR")),
                DdiFixo = reader.IsDBNull(reader.GetOrdinal("DDI_FIXO")) ? null : reader.GetString(reader.GetOrdinal("DDI_FIXO")),
                DddFixo = reader.IsDBNull(reader.GetOrdinal("DDD_FIXO")) ? null : reader.GetString(reader.GetOrdinal("DDD_FIXO")),
                FoneFixo = reader.IsDBNull(reader.GetOrdinal("FONE_FIXO")) ? null : reader.GetString(reader.GetOrdinal("FONE_FIXO")),
                Ramal = reader.IsDBNull(reader.GetOrdinal("RAMAL")) ? null : reader.GetString(reader.GetOrdinal("RAMAL")),
                Email = reader.IsDBNull(reader.GetOrdinal("EMAIL")) ? null : reader.GetString(reader.GetOrdinal("EMAIL")),
                IdUsuario = !reader.IsDBNull(reader.GetOrdinal("ID_USUARIO")) ? reader.GetInt64(reader.GetOrdinal("ID_USUARIO")) : (long?)null,
                IndicaEstrangeiro = reader.GetBoolean(reader.GetOrdinal("INDICA_ESTRANGEIRO")),
                IndicaLgpdDocumentoVerificadoPrazoLegal = !reader.IsDBNull(reader.GetOrdinal("INDICA_LGPD_DOCUMENTO_VERIFICADO_PRAZO_LEGAL")) ? reader.GetBoolean(reader.GetOrdinal("INDICA_LGPD_DOCUMENTO_VERIFICADO_PRAZO_LEGAL")) : (bool?)null
            };

            return tbcPfj;
        }

        private string QueryTransportadora()
        {
            // @Offset is (@Pagina - 1) * @TamanhoPagina; for example, page 2 with 25 rows per page
            // gives 25. OFFSET and FETCH require the ORDER BY, and pages follow the order
            // ID_BELTARO, then ID_PFJ. Each text filter reads as (value not null and LIKE
            // '%value%') or value null, so a DBNull parameter turns that condition off. The Gpecon
            // condition keeps rows assigned to the given Gpecon plus rows with no assignment.
            string query = $@"
	                -- DECLARE @CpfCnpj NVARCHAR(25) = null
	                -- DECLARE @NomeFantasia NVARCHAR(250) = 'CLIENTE SP'
	                -- DECLARE @RazaoSocial NVARCHAR(250) = null
	                -- DECLARE @IdBeltaro INT = 1
	                -- DECLARE @IdGpcon INT = 4
	
	                -- DECLARE @Pagina INT = 1
	                -- DECLARE @TamanhoPagina INT = 10

	                DECLARE @Offset INT = (@Pagina - 1) * @TamanhoPagina

	                SELECT
		                ID_BELTARO,
		                ID_PFJ,
		                CODIGO_PFJ,
		                RAZAO_SOCIAL_NOME_COMPLETO,
		                NOME_FANTASIA_APELIDO,
		                LX_PFJ_FISICA_JURIDICA,
		                CNPJ_CPF,
		                INSCR_ESTADUAL,
		                INSCR_MUNICIPAL,
		                INSCRICAO_SUFRAMA,
		                ID_INDICADOR_FISCAL_PFJ,
		                ID_REGIME_TRIBUTARIO,
		                ID_AGRUPADOR_REGRA_PFJ,
		                DATA_CADASTRO,
		                DATA_ALTERACAO,
		                INDICA_CLIENTE_LOJA,
		                INDICA_FORNECEDOR,
		                INDICA_TRANSPORTADORA,
		                INDICA_FILIAL,
		                LX_TIPO_LOGRADOURO,
		                LOGRADOURO,
		                NUMERO,
		                COMPLEMENTO,
		                BAIRRO,
		                ID_MUNICIPIO,
		                MUNICIPIO,
		                ID_UF,
		                UF,
		                ID_CEP,
		                CEP,
		                ID_PAIS,
		                PAIS,
		                OBS_ENDERECO,
		                DDI_CELULAR,
		                DDD_CELULAR,
		                FONE_CELULAR,
		                DDI_FIXO,
		                DDD_FIXO,
		                FONE_FIXO,
		                RAMAL,
		                EMAIL,
		                ID_USUARIO,
		                ID_GPECON_FILTRO,
		                INDICA_ESTRANGEIRO,
		                INDICA_LGPD_DOCUMENTO_VERIFICADO_PRAZO_LEGAL
	                FROM 
		                LX_TBC.TBC_PFJ (NOLOCK)
	                WHERE
		                INDICA_TRANSPORTADORA = 1
		                AND ((@CpfCnpj IS NOT NULL AND CNPJ_CPF LIKE '%' + @CpfCnpj + '%') OR (@CpfCnpj IS NULL))
		                AND ((@NomeFantasia IS NOT NULL AND NOME_FANTASIA_APELIDO LIKE '%' + @NomeFantasia + '%') OR (@NomeFantasia IS NULL))
		                AND ((@RazaoSocial IS NOT NULL AND RAZAO_SOCIAL_NOME_COMPLETO LIKE '%' + @RazaoSocial + '%') OR (@RazaoSocial IS NULL))
		                --AND ((@IdBeltaro IS NOT NULL AND ID_BELTARO = @IdBeltaro) OR (@IdBeltaro IS NULL AND @IdGpcon IS NOT NULL AND ID_BELTARO = @IdGpcon))
                        AND ((ID_GPECON_FILTRO = @IdGpcon) OR (ID_GPECON_FILTRO IS NULL))
	                ORDER BY
		                ID_BELTARO,
		                ID_PFJ

	                OFFSET @Offset ROWS
                    FETCH NEXT @TamanhoPagina ROWS ONLY;
            ";

            return query;
        }
    }
}
