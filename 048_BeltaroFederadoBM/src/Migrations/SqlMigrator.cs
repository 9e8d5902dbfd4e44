/*
 * Rewrites the SQL Server migration script that Entity Framework produces so that it uses a fixed
 * set of index definitions, primary-key names, column defaults, nullability overrides and
 * foreign-key entries for the LX_* schemas. The constructor loads all of that into one
 * SqlTableMigrator. The public Generate flattens the operations nested in each
 * UpdateDatabaseOperation into one list. It then adjusts each CreateTableOperation from the
 * configuration and appends that table's indexes, and passes each AddForeignKeyOperation to the
 * table migrator. The base generator turns the adjusted list into statements, writing every index
 * through the CreateIndexOperation override here. The statements are then post-processed: a header
 * is prepended, one migration-history statement is dropped, and marked primary keys are switched
 * to NONCLUSTERED.
 */
namespace Beltaro.Federado.BM.Migrations
{
    using System.Data.Entity.Migrations.Model;
    using System.Data.Entity.Migrations.Sql;
    using System.Data.Entity.SqlServer;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Only the two Generate overrides change output. Any operation kind that is neither a table
    /// creation, a foreign key nor an index (drops, column alters, raw SQL) reaches the base class
    /// untouched and is written exactly as the base generator writes it.
    /// </summary>
    internal sealed class SqlMigrator : SqlServerMigrationSqlGenerator
    {
        /// <summary>
        /// Configuration store, filled once by the constructor and afterwards only read, by
        /// AdjustTable and through AdjustFK. Nothing shown here clears it, so calling Generate
        /// again on the same instance applies the same entries again.
        /// </summary>
        SqlTableMigrator _tableMigrator;

        /// <summary>
        /// Loads the configuration in a fixed sequence: indexes, primary-key names, defaults,
        /// nullable columns, foreign keys. Every table key is a schema-qualified name such as
        /// "LX_LCF.LCF_IMPOSTO", and column keys append "." and the column. AdjustTable compares
        /// these with plain, case-sensitive string equality, so an entry that is spelled or cased
        /// differently from the migration's table or column name is never applied, and nothing
        /// reports it.
        /// </summary>
        public SqlMigrator()
        {
            this._tableMigrator = new SqlTableMigrator();

            // A single variable is reused for every definition. Each assignment creates a new
            // CreateIndexOperation, so the instance already added to Indexes keeps its table, flag
            // and columns when the variable moves on to the next one.
            CreateIndexOperation idx;
            
            // A unique composite key: the pair must be unique together, not each column alone. The
            // column order given here becomes the key order in the CREATE INDEX override. Name
            // splits the Table string into schema and table, so this index is written ON
            // [LX_LCF].[LCF_AGRUPADOR_REGRA]([ID_PAIS], [COD_AGRUPADOR_REGRA]).
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_AGRUPADOR_REGRA", IsUnique = true, Name = "XAK1_LCF_AGRUPADOR_REGRA" };
            idx.Columns.Add("ID_PAIS");
            idx.Columns.Add("COD_AGRUPADOR_REGRA");
            this._tableMigrator.Indexes.Add(idx);

            // Single-column unique index, written as CREATE UNIQUE NONCLUSTERED INDEX
            // [XAK1_GEO_PAIS] ON [LX_GEO].[GEO_PAIS]([SIGLA_PAIS]). A SQL Server unique index also
            // admits at most one NULL, so a second row with no SIGLA_PAIS would be rejected.
            idx = new CreateIndexOperation() { Table = "LX_GEO.GEO_PAIS", IsUnique = true, Name = "XAK1_GEO_PAIS" };
            idx.Columns.Add("SIGLA_PAIS");
            this._tableMigrator.Indexes.Add(idx);

            // LCF_CODIGO_FISCAL_OPERACAO has three entries. When that table is created, all three
            // are appended in the order listed here: the two single-column non-unique indexes
            // first, then the unique (ID_PAIS, COD_CFOP) key.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_CODIGO_FISCAL_OPERACAO", IsUnique = false, Name = "XIE_1_LCF_CODIGO_FISCAL_OPERACAO" };
            idx.Columns.Add("LX_TIPO_CFOP"); this._tableMigrator.Indexes.Add(idx);

            // ID_CFOP_SUPERIOR is also in Nullables and is the referencing column of a
            // self-reference foreign-key entry below, so this index covers lookups of the rows
            // that point to a given parent.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_CODIGO_FISCAL_OPERACAO", IsUnique = false, Name = "XIE_2_LCF_CODIGO_FISCAL_OPERACAO" };
            idx.Columns.Add("ID_CFOP_SUPERIOR"); 
            this._tableMigrator.Indexes.Add(idx);

            // Uniqueness covers the pair, so the same COD_CFOP may repeat under different ID_PAIS
            // values but not under the same one.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_CODIGO_FISCAL_OPERACAO", IsUnique = true, Name = "XAK1_LCF_CODIGO_FISCAL_OPERACAO" };
            idx.Columns.Add("ID_PAIS");
            idx.Columns.Add("COD_CFOP");
            this._tableMigrator.Indexes.Add(idx);

            // LCF_CLASSIFICACAO_FISCAL gets three indexes, appended in this order when the table
            // is created.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_CLASSIFICACAO_FISCAL", IsUnique = false, Name = "XIE_1_LCF_CLASSIFICACAO_FISCAL" };
            idx.Columns.Add("ID_PAIS"); 
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_CLASSIFICACAO_FISCAL", IsUnique = false, Name = "XIE_2_LCF_CLASSIFICACAO_FISCAL" };
            idx.Columns.Add("ID_CLASSIF_FISCAL_SUPERIOR"); 
            this._tableMigrator.Indexes.Add(idx);

            // Three-column unique key. For example, rows (1, "X", "A") and (1, "X", "B") are both
            // accepted because COD_EX_TIPI differs, but a second (1, "X", "A") is rejected.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_CLASSIFICACAO_FISCAL", IsUnique = true, Name = "XAK1_LCF_CLASSIFICACAO_FISCAL" };
            idx.Columns.Add("ID_PAIS");
            idx.Columns.Add("COD_CLASSIF_FISCAL");
            idx.Columns.Add("COD_EX_TIPI");
            this._tableMigrator.Indexes.Add(idx);

            // IsUnique is false, so the override writes CREATE NONCLUSTERED INDEX without UNIQUE
            // and duplicate pairs are accepted. The statement follows IsUnique, never the index
            // name.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_NVE_ATRIBUTO", IsUnique = false, Name = "XAK1_LCF_NVE_ATRIBUTO" };
            idx.Columns.Add("ID_CLASSIF_FISCAL");
            idx.Columns.Add("SIGLA_NVE_ATRIBUTO");
            this._tableMigrator.Indexes.Add(idx);

            // Column order is (ID_CLASSIF_FISCAL, ORDEM_NVE_ATRIBUTO, SIGLA_NVE_ATRIBUTO), which
            // differs from the entry above. The two indexes serve different left-prefix searches
            // and both are created.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_NVE_ATRIBUTO", IsUnique = false, Name = "XIE1_LCF_NVE_ATRIBUTO" };
            idx.Columns.Add("ID_CLASSIF_FISCAL");
            idx.Columns.Add("ORDEM_NVE_ATRIBUTO");
            idx.Columns.Add("SIGLA_NVE_ATRIBUTO");
            this._tableMigrator.Indexes.Add(idx);

            // Non-unique despite the name, for the same reason as the attribute index above.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_NVE_ESPECIFICACAO", IsUnique = false, Name = "XAK1_LCF_NVE_ESPECIFICACAO" };
            idx.Columns.Add("ID_NVE_ATRIBUTO");
            idx.Columns.Add("COD_NVE_ESPECIFICACAO");
            this._tableMigrator.Indexes.Add(idx);

            // Unique single-column index on COD_MUNICIPIO_IBGE. Two municipalities with the same
            // code cannot coexist, and at most one row may leave it NULL.
            idx = new CreateIndexOperation() { Table = "LX_GEO.GEO_MUNICIPIO", IsUnique = true, Name = "XAK1_GEO_MUNICIPIO" };
            idx.Columns.Add("COD_MUNICIPIO_IBGE");
            this._tableMigrator.Indexes.Add(idx);

            // The name is written exactly as given, so this index is created as
            // [AK1_LCF_CLASSIFICACAO_SERVICO] with no UNIQUE keyword.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_CLASSIFICACAO_SERVICO", IsUnique = false, Name = "AK1_LCF_CLASSIFICACAO_SERVICO" };
            idx.Columns.Add("ID_CLASSIF_FISCAL");
            idx.Columns.Add("ID_MUNICIPIO");
            this._tableMigrator.Indexes.Add(idx);

            // LCF_CODIGO_BENEFICIO_FISCAL gets only this non-unique index. Its ID_UF column is
            // made nullable further down.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_CODIGO_BENEFICIO_FISCAL", IsUnique = false, Name = "XAK1_LCF_CODIGO_BENEFICIO_FISCAL" };
            idx.Columns.Add("COD_BENEFICIO_FISCAL");
            this._tableMigrator.Indexes.Add(idx);

            // Unique per (ID_PAIS, SIGLA_UF), so the same SIGLA_UF may appear once for each
            // ID_PAIS.
            idx = new CreateIndexOperation() { Table = "LX_GEO.GEO_UNIDADE_FEDERACAO", IsUnique = true, Name = "XAK1_GEO_UNIDADE_FEDERACAO" };
            idx.Columns.Add("ID_PAIS");
            idx.Columns.Add("SIGLA_UF");
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_COD_ESPECIFICADOR_ST", IsUnique = false, Name = "XAK1_LCF_COD_ESPECIFICADOR_ST" };
            idx.Columns.Add("COD_CEST");
            this._tableMigrator.Indexes.Add(idx);

            // Unique pair, so each (ID_CEST, ID_CLASSIF_FISCAL) combination may exist only once.
            // Both columns also appear as referencing columns in foreign-key entries below.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_COD_ESPECIFICADOR_ST_CLASSIF", IsUnique = true, Name = "XAK1_LCF_COD_ESPECIFICADOR_ST_CLASSIF" };
            idx.Columns.Add("ID_CEST");
            idx.Columns.Add("ID_CLASSIF_FISCAL");
            this._tableMigrator.Indexes.Add(idx);

            // Non-unique two-column index. ID_DOCUMENTO_TIPO leads, so it also serves searches on
            // that column alone.
            idx = new CreateIndexOperation() { Table = "LX_MVD.MVD_DOCUMENTO_OBSERVACAO_SIGLA", IsUnique = false, Name = "XAK1_MVD_DOCUMENTO_OBSERVACAO_SIGLA" };
            idx.Columns.Add("ID_DOCUMENTO_TIPO");
            idx.Columns.Add("DESC_OBSERVACAO_SIGLA");
            this._tableMigrator.Indexes.Add(idx);

            // LCF_MODELO_FISCAL gets a unique (ID_PAIS, COD_MODELO_FISCAL) key and, next, a
            // separate single-column ID_PAIS index. Both are appended when the table is created.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_MODELO_FISCAL", IsUnique = true, Name = "XAK1_LCF_MODELO_FISCAL" };
            idx.Columns.Add("ID_PAIS");
            idx.Columns.Add("COD_MODELO_FISCAL");
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_MODELO_FISCAL", IsUnique = false, Name = "XIE_1_LCF_MODELO_FISCAL" };
            idx.Columns.Add("ID_PAIS");
            this._tableMigrator.Indexes.Add(idx);

            // The same pattern as the fiscal model: a unique (ID_PAIS, code) key followed by a
            // plain ID_PAIS index.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_ORIGEM_MERCADORIA", IsUnique = true, Name = "XAK1_LCF_ORIGEM_MERCADORIA" };
            idx.Columns.Add("ID_PAIS");
            idx.Columns.Add("COD_ORIGEM_MERCADORIA");
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_ORIGEM_MERCADORIA", IsUnique = false, Name = "XIE_1_LCF_ORIGEM_MERCADORIA" };
            idx.Columns.Add("ID_PAIS");
            this._tableMigrator.Indexes.Add(idx);

            // The only index for LCF_INDICADOR_FISCAL_PFJ. The table's primary-key name is set
            // further down.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_INDICADOR_FISCAL_PFJ", IsUnique = false, Name = "XIE_1_LCF_INDICADOR_FISCAL_PFJ" };
            idx.Columns.Add("ID_PAIS");
            this._tableMigrator.Indexes.Add(idx);

            // The key column is COD_REGIME_TRIBUTACAO while the table is LCF_REGIME_TRIBUTARIO.
            // Column names must match the migration's columns exactly, because they are only
            // quoted and written, not checked here.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_REGIME_TRIBUTARIO", IsUnique = true, Name = "XAK1_LCF_REGIME_TRIBUTARIO" };
            idx.Columns.Add("ID_PAIS");
            idx.Columns.Add("COD_REGIME_TRIBUTACAO");
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_REGIME_TRIBUTARIO", IsUnique = false, Name = "XIE_1_LCF_REGIME_TRIBUTARIO" };
            idx.Columns.Add("ID_PAIS");
            this._tableMigrator.Indexes.Add(idx);

            // LCF_IMPOSTO gets five indexes (XAK1 and XIE_1 to XIE_4), all appended in this order
            // after the rest of the batch once the table is created.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO", IsUnique = true, Name = "XAK1_LCF_IMPOSTO" };
            idx.Columns.Add("ID_PAIS");
            idx.Columns.Add("COD_IMPOSTO");
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO", IsUnique = false, Name = "XIE_1_LCF_IMPOSTO" };
            idx.Columns.Add("ID_PAIS");
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO", IsUnique = false, Name = "XIE_2_LCF_IMPOSTO" };
            idx.Columns.Add("COD_IMPOSTO");
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO", IsUnique = false, Name = "XIE_3_LCF_IMPOSTO" };
            idx.Columns.Add("COD_IMPOSTO_XML"); 
            this._tableMigrator.Indexes.Add(idx);

            // ID_IMPOSTO_APURAR is a self-reference column. It is listed in Nullables and in a
            // foreign-key entry that points back to LCF_IMPOSTO.ID_IMPOSTO.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO", IsUnique = false, Name = "XIE_4_LCF_IMPOSTO" };
            idx.Columns.Add("ID_IMPOSTO_APURAR");
            this._tableMigrator.Indexes.Add(idx);

            // Unique (ID_IMPOSTO, COD_SITUACAO_TRIBUTARIA), so one situation code can appear once
            // for each tax row.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_CST", IsUnique = true, Name = "XAK1_LCF_IMPOSTO_CST" };
            idx.Columns.Add("ID_IMPOSTO");
            idx.Columns.Add("COD_SITUACAO_TRIBUTARIA");
            this._tableMigrator.Indexes.Add(idx);

            // LCF_IMPOSTO_MODALIDADE_BASE gets a unique pair plus a single-column ID_IMPOSTO
            // index.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_MODALIDADE_BASE", IsUnique = true, Name = "XAK1_LCF_IMPOSTO_MODALIDADE_BASE" };
            idx.Columns.Add("ID_IMPOSTO");
            idx.Columns.Add("COD_MODALIDADE_BASE");
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_MODALIDADE_BASE", IsUnique = false, Name = "XIE_1_LCF_IMPOSTO_MODALIDADE_BASE" };
            idx.Columns.Add("ID_IMPOSTO");
            this._tableMigrator.Indexes.Add(idx);

            // Same shape for LCF_MOTIVO_DESONERACAO: a unique (ID_IMPOSTO, code) key, then a plain
            // ID_IMPOSTO index.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_MOTIVO_DESONERACAO", IsUnique = true, Name = "XAK1_LCF_MOTIVO_DESONERACAO" };
            idx.Columns.Add("ID_IMPOSTO");
            idx.Columns.Add("COD_MOTIVO_DESONERACAO");
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_MOTIVO_DESONERACAO", IsUnique = false, Name = "XIE1_LCF_MOTIVO_DESONERACAO" };
            idx.Columns.Add("ID_IMPOSTO");
            this._tableMigrator.Indexes.Add(idx);

            // ID_UF is listed in Nullables too. In a SQL Server unique index NULLs compare equal,
            // so two rows with the same ID_OPERACAO_FINALIDADE and no ID_UF collide.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_OPERACAO_PRAZO_RETORNO", IsUnique = true, Name = "XAK1_LCF_OPERACAO_PRAZO_RETORNO" };
            idx.Columns.Add("ID_OPERACAO_FINALIDADE");
            idx.Columns.Add("ID_UF");
            this._tableMigrator.Indexes.Add(idx);

            // This table's primary-key name set below contains a dot. Quote brackets the whole
            // string, so the dot stays part of the constraint name.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_UNIDADE_MEDIDA_EX", IsUnique = false, Name = "IX_SIMBOLO_UNIDADE" };
            idx.Columns.Add("SIMBOLO_UNIDADE");
            this._tableMigrator.Indexes.Add(idx);

            // Unique CEP. GEO_CEP.ID_MUNICIPIO is made nullable below, so rows without a
            // municipality still need distinct CEP values.
            idx = new CreateIndexOperation() { Table = "LX_GEO.GEO_CEP", IsUnique = true, Name = "XAK1_GEO_CEP" };
            idx.Columns.Add("CEP");
            this._tableMigrator.Indexes.Add(idx);

            // Unique COD_GEO_REGIAO on the region table, whose parent column is made nullable and
            // self-referenced below.
            idx = new CreateIndexOperation() { Table = "LX_GEO.GEO_REGIAO", IsUnique = true, Name = "XAK1_GEO_REGIAO" };
            idx.Columns.Add("COD_GEO_REGIAO");
            this._tableMigrator.Indexes.Add(idx);

            // Four-column unique key. ID_CLASSIF_FISCAL and ID_CLASSIF_FISCAL_SERVICO are in
            // Nullables. Because NULLs compare equal in a SQL Server unique index, rows with the
            // same ID_UF and DATA_INICIO_VIGENCIA and NULL in both classification columns count as
            // duplicates.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_EMBUTIDO", IsUnique = true, Name = "XAK1_LCF_IMPOSTO_EMBUTIDO" };
            idx.Columns.Add("ID_CLASSIF_FISCAL");
            idx.Columns.Add("ID_CLASSIF_FISCAL_SERVICO");
            idx.Columns.Add("ID_UF");
            idx.Columns.Add("DATA_INICIO_VIGENCIA");
            this._tableMigrator.Indexes.Add(idx);

            // Four-column unique key. The three ID_ columns are each referencing columns of
            // foreign-key entries below, and COD_NATUREZA_RECEITA completes the key.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_NATUREZA_RECEITA", IsUnique = true, Name = "XAK1_NATUREZA_RECEITA" };
            idx.Columns.Add("ID_IMPOSTO");
            idx.Columns.Add("ID_IMPOSTO_CST");
            idx.Columns.Add("ID_IMPOSTO_MODALIDADE_BASE");
            idx.Columns.Add("COD_NATUREZA_RECEITA");
            this._tableMigrator.Indexes.Add(idx);

            // LCF_IMPOSTO_TEXTO_LEGAL gets five non-unique indexes. Statements follow the list
            // order, so XIE_5 is created before XIE_4.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_TEXTO_LEGAL", IsUnique = false, Name = "XIE_1_LCF_IMPOSTO_TEXTO_LEGAL" };
            idx.Columns.Add("ID_IMPOSTO");
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_TEXTO_LEGAL", IsUnique = false, Name = "XIE_2_LCF_IMPOSTO_TEXTO_LEGAL" };
            idx.Columns.Add("ID_OPERACAO");
            idx.Columns.Add("ID_FINALIDADE");
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_TEXTO_LEGAL", IsUnique = false, Name = "XIE_3_LCF_IMPOSTO_TEXTO_LEGAL" };
            idx.Columns.Add("ID_IMPOSTO_MODALIDADE_BASE"); this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_TEXTO_LEGAL", IsUnique = false, Name = "XIE_5_LCF_IMPOSTO_TEXTO_LEGAL" };
            idx.Columns.Add("ID_UF"); 
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_TEXTO_LEGAL", IsUnique = false, Name = "XIE_4_LCF_IMPOSTO_TEXTO_LEGAL" };
            idx.Columns.Add("ID_IMPOSTO_CST");
            this._tableMigrator.Indexes.Add(idx);

            // Non-unique index on the payment-type description. It is the only index configured
            // for LJV_TIPO_PGTO.
            idx = new CreateIndexOperation() { Table = "LX_LJV.LJV_TIPO_PGTO", IsUnique = false, Name = "XIE_1_LJV_TIPO_PGTO" };
            idx.Columns.Add("DESC_TIPO_PGTO"); this._tableMigrator.Indexes.Add(idx);

            // Three-column unique key. The first two columns are referencing columns of
            // foreign-key entries to LJV_TEF_REDE and FIN_TEF_BANDEIRA below.
            idx = new CreateIndexOperation() { Table = "LX_FIN.FIN_TEF_REDE_BANDEIRA", IsUnique = true, Name = "XAK1_FIN_TEF_REDE_BANDEIRA" };
            idx.Columns.Add("LX_COD_TEF_REDE");
            idx.Columns.Add("ID_COD_TEF_BANDEIRA");
            idx.Columns.Add("LX_TIPO_CARTAO");
            this._tableMigrator.Indexes.Add(idx);

            // LCF_REGRA_CFOP gets eleven single-column non-unique indexes, XIE_1 to XIE_11, one
            // for each lookup column. Most of those columns are also made nullable below.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_REGRA_CFOP", IsUnique = false, Name = "XIE_1_LCF_REGRA_CFOP" };
            idx.Columns.Add("ID_PAIS");
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_REGRA_CFOP", IsUnique = false, Name = "XIE_2_LCF_REGRA_CFOP" };
            idx.Columns.Add("ID_OPERACAO");
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_REGRA_CFOP", IsUnique = false, Name = "XIE_3_LCF_REGRA_CFOP" };
            idx.Columns.Add("ID_FINALIDADE");
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_REGRA_CFOP", IsUnique = false, Name = "XIE_4_LCF_REGRA_CFOP" };
            idx.Columns.Add("ID_FINALIDADE_ITEM_FISCAL");
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_REGRA_CFOP", IsUnique = false, Name = "XIE_5_LCF_REGRA_CFOP" };
            idx.Columns.Add("ID_INDICADOR_FISCAL_PFJ"); 
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_REGRA_CFOP", IsUnique = false, Name = "XIE_6_LCF_REGRA_CFOP" };
            idx.Columns.Add("ID_INDICADOR_FISCAL_FILIAL");
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_REGRA_CFOP", IsUnique = false, Name = "XIE_7_LCF_REGRA_CFOP" };
            idx.Columns.Add("ID_REGIME_TRIBUTARIO_PFJ"); 
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_REGRA_CFOP", IsUnique = false, Name = "XIE_8_LCF_REGRA_CFOP" };
            idx.Columns.Add("ID_CFOP_UF_INTERNO"); 
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_REGRA_CFOP", IsUnique = false, Name = "XIE_9_LCF_REGRA_CFOP" };
            idx.Columns.Add("ID_CFOP_UF_INTERESTADUAL"); 
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_REGRA_CFOP", IsUnique = false, Name = "XIE_10_LCF_REGRA_CFOP" };
            idx.Columns.Add("ID_CFOP_UF_EXTERIOR"); 
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_REGRA_CFOP", IsUnique = false, Name = "XIE_11_LCF_REGRA_CFOP" };
            idx.Columns.Add("ID_REGIME_TRIBUTARIO_FILIAL");
            this._tableMigrator.Indexes.Add(idx);

            // LCF_IMPOSTO_REGRA gets 25 non-unique indexes. All are single-column except XIE_6,
            // and they are appended in this list order, not in the order of their numbers.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA", IsUnique = false, Name = "XIE_1_LCF_IMPOSTO_REGRA" };
            idx.Columns.Add("ID_OPERACAO");
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA", IsUnique = false, Name = "XIE_2_LCF_IMPOSTO_REGRA" };
            idx.Columns.Add("ID_FINALIDADE_OPERACAO"); 
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA", IsUnique = false, Name = "XIE_3_LCF_IMPOSTO_REGRA" };
            idx.Columns.Add("ID_INDICADOR_FISCAL_PFJ"); 
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA", IsUnique = false, Name = "XIE_5_LCF_IMPOSTO_REGRA" };
            idx.Columns.Add("ID_INDICADOR_FISCAL_FILIAL"); 
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA", IsUnique = false, Name = "XIE_9_LCF_IMPOSTO_REGRA" };
            idx.Columns.Add("ID_REGIME_TRIBUTARIO_PFJ"); 
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA", IsUnique = false, Name = "XIE_10_LCF_IMPOSTO_REGRA" };
            idx.Columns.Add("ID_REGIME_TRIBUTARIO_FILIAL"); 
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA", IsUnique = false, Name = "XIE_12_LCF_IMPOSTO_REGRA" };
            idx.Columns.Add("ID_FINALIDADE_ITEM_FISCAL"); 
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA", IsUnique = false, Name = "XIE_13_LCF_IMPOSTO_REGRA" };
            idx.Columns.Add("ID_FINALIDADE_STK_MOV"); 
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA", IsUnique = false, Name = "XIE_14_LCF_IMPOSTO_REGRA" };
            idx.Columns.Add("ID_CLASSIF_FISCAL_INICIAL"); 
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA", IsUnique = false, Name = "XIE_15_LCF_IMPOSTO_REGRA" };
            idx.Columns.Add("ID_CLASSIF_FISCAL_FINAL"); 
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA", IsUnique = false, Name = "XIE_18_LCF_IMPOSTO_REGRA" };
            idx.Columns.Add("ID_COD_ORIGEM_MERCADORIA"); 
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA", IsUnique = false, Name = "XIE_21_LCF_IMPOSTO_REGRA" };
            idx.Columns.Add("ID_MUNICIPIO_ORIGEM"); this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA", IsUnique = false, Name = "XIE_22_LCF_IMPOSTO_REGRA" };
            idx.Columns.Add("ID_MUNICIPIO_DESTINO"); this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA", IsUnique = false, Name = "XIE_23_LCF_IMPOSTO_REGRA" };
            idx.Columns.Add("ID_UF_ORIGEM"); this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA", IsUnique = false, Name = "XIE_24_LCF_IMPOSTO_REGRA" };
            idx.Columns.Add("ID_UF_DESTINO"); this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA", IsUnique = false, Name = "XIE_25_LCF_IMPOSTO_REGRA" };
            idx.Columns.Add("ID_PAIS_ORIGEM"); 
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA", IsUnique = false, Name = "XIE_26_LCF_IMPOSTO_REGRA" };
            idx.Columns.Add("ID_PAIS_DESTINO"); 
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA", IsUnique = false, Name = "XIE_27_LCF_IMPOSTO_REGRA" };
            idx.Columns.Add("ID_IMPOSTO");
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA", IsUnique = false, Name = "XIE_29_LCF_IMPOSTO_REGRA" };
            idx.Columns.Add("ID_IMPOSTO_MODALIDADE_BASE"); 
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA", IsUnique = false, Name = "XIE_32_LCF_IMPOSTO_REGRA" };
            idx.Columns.Add("ID_IMPOSTO_CST"); 
            this._tableMigrator.Indexes.Add(idx);

            // Although numbered 4, this index is added after XIE_32, so its CREATE INDEX statement
            // follows that one.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA", IsUnique = false, Name = "XIE_4_LCF_IMPOSTO_REGRA" };
            idx.Columns.Add("ID_PAIS"); 
            this._tableMigrator.Indexes.Add(idx);

            // The only composite index on LCF_IMPOSTO_REGRA. VIGENCIA_DE leads and VIGENCIA_ATE
            // follows, so searches filtered by VIGENCIA_DE alone can use it too.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA", IsUnique = false, Name = "XIE_6_LCF_IMPOSTO_REGRA" };
            idx.Columns.Add("VIGENCIA_DE");
            idx.Columns.Add("VIGENCIA_ATE");

            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA", IsUnique = false, Name = "XIE_34_LCF_IMPOSTO_REGRA" };
            idx.Columns.Add("ID_AGRUPADOR_REGRA_PRD"); 
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA", IsUnique = false, Name = "XIE_35_LCF_IMPOSTO_REGRA" };
            idx.Columns.Add("ID_AGRUPADOR_REGRA_FILIAL"); 
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA", IsUnique = false, Name = "XIE_36_LCF_IMPOSTO_REGRA" };
            idx.Columns.Add("ID_AGRUPADOR_REGRA_PFJ"); 
            this._tableMigrator.Indexes.Add(idx);

            // LCF_IMPOSTO_REGRA_NCM gets two single-column indexes, one per range bound column.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA_NCM", IsUnique = false, Name = "XIE1_LCF_IMPOSTO_REGRA_NCM" };
            idx.Columns.Add("COD_CLASSIF_FISCAL_INICIAL");
            this._tableMigrator.Indexes.Add(idx);

            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_IMPOSTO_REGRA_NCM", IsUnique = false, Name = "XIE2_LCF_IMPOSTO_REGRA_NCM" };
            idx.Columns.Add("COD_CLASSIF_FISCAL_FINAL"); 
            this._tableMigrator.Indexes.Add(idx);

            // Unique pair. LX_TIPO_ATENDIMENTO_INTEGRACAO also gets the default 3 below, so rows
            // that omit it still take part in the uniqueness check with that value.
            idx = new CreateIndexOperation() { Table = "LX_LCF.LCF_TIPO_PGTO_OPERACAO_FINALIDADE", IsUnique = true, Name = "XAK1_LCF_TIPO_PGTO_OPERACAO_FINALIDADE" };
            idx.Columns.Add("LX_ID_TIPO_PGTO");
            idx.Columns.Add("LX_TIPO_ATENDIMENTO_INTEGRACAO");
            this._tableMigrator.Indexes.Add(idx);

            // Maps a table name to the constraint name that AdjustTable assigns to
            // CreateTableOperation.PrimaryKey.Name. Tables not listed keep the primary-key name
            // the migration already carries.
            this._tableMigrator.PrimaryKeys["LX_GEO.GEO_PAIS"] = "XPK_GEO_PAIS";
            this._tableMigrator.PrimaryKeys["LX_LCF.LCF_CODIGO_FISCAL_OPERACAO"] = "XPK_LCF_CODIGO_FISCAL_OPERACAO";
            this._tableMigrator.PrimaryKeys["LX_LCF.LCF_FINALIDADE"] = "XPK_LCF_FINALIDADE";
            this._tableMigrator.PrimaryKeys["LX_LCF.LCF_CLASSIFICACAO_FISCAL"] = "XPK_LCF_CLASSIFICACAO_FISCAL";
            this._tableMigrator.PrimaryKeys["LX_GEO.GEO_MUNICIPIO"] = "XPK_GEO_MUNICIPIO";
            this._tableMigrator.PrimaryKeys["LX_GEO.GEO_UNIDADE_FEDERACAO"] = "XPK_GEO_UNIDADE_FEDERACAO";

            this._tableMigrator.PrimaryKeys["LX_LCF.LCF_ORIGEM_MERCADORIA"] = "XPK_LCF_CODIGO_FISCAL_ORIGEM_MERCADORIA";
            this._tableMigrator.PrimaryKeys["LX_LCF.LCF_INDICADOR_FISCAL_PFJ"] = "XPK_LCF_INDICADOR_FISCAL_PFJ";
            this._tableMigrator.PrimaryKeys["LX_LCF.LCF_REGIME_TRIBUTARIO"] = "XPK_LCF_REGIME_TRIBUTARIO";
            // A name ending in "__NC__" acts as a marker. The base generator first writes
            // "[XPK_LCF_IMPOSTO__NC__] PRIMARY KEY ", and Generate rewrites it to
            // "[XPK_LCF_IMPOSTO] PRIMARY KEY NONCLUSTERED ", so the marker never reaches the
            // database. Four entries here carry it: LCF_IMPOSTO, FIN_FERIADO, GEO_MOEDA_INDICADOR
            // and MVD_TIPO_VALOR.
            this._tableMigrator.PrimaryKeys["LX_LCF.LCF_IMPOSTO"] = "XPK_LCF_IMPOSTO__NC__";
            this._tableMigrator.PrimaryKeys["LX_LCF.LCF_IMPOSTO_CST"] = "XPK_LCF_IMPOSTO_CST";
            this._tableMigrator.PrimaryKeys["LX_LCF.LCF_IMPOSTO_MODALIDADE_BASE"] = "XPK_LCF_IMPOSTO_MODALIDADE_BASE";
            this._tableMigrator.PrimaryKeys["LX_LCF.LCF_ICMS_INTERESTADUAL"] = "XPK_LCF_ICMS_INTERESTADUAL";
            // Quote wraps the whole name in one pair of brackets, so the dot and the "LX_LCF"
            // inside it become part of the constraint name rather than a schema separator.
            this._tableMigrator.PrimaryKeys["LX_LCF.LCF_CLASSIFICACAO_UNIDADE_EX"] = "XPK_LX_LCF.LCF_CLASSIFICACAO_UNIDADE_EX";
            this._tableMigrator.PrimaryKeys["LX_LCF.LCF_UNIDADE_MEDIDA_EX"] = "XPK_LX_LCF.LCF_UNIDADE_MEDIDA_EX";
            this._tableMigrator.PrimaryKeys["LX_FIN.FIN_FERIADO"] = "XPKFIN_FERIADO__NC__";
            this._tableMigrator.PrimaryKeys["LX_GEO.GEO_CEP"] = "XPK_GEO_CEP";
            this._tableMigrator.PrimaryKeys["LX_GEO.GEO_REGIAO"] = "XPK_GEO_REGIAO";
            this._tableMigrator.PrimaryKeys["LX_GEO.GEO_REGIAO_MEMBRO"] = "XPK_GEO_REGIAO_MEMBRO";
            this._tableMigrator.PrimaryKeys["LX_GEO.GEO_MOEDA_INDICADOR"] = "XPK_GEO_MOEDA_INDICADOR__NC__";
            this._tableMigrator.PrimaryKeys["LX_LCF.LCF_IMPOSTO_TEXTO_LEGAL"] = "XPK_LCF_IMPOSTO_TEXTO_LEGAL";
            this._tableMigrator.PrimaryKeys["LX_LJV.LJV_TEF_REDE"] = "XPK_LJV_TEF_REDE";
            this._tableMigrator.PrimaryKeys["LX_FIN.FIN_TEF_BANDEIRA"] = "XPK_FIN_FIN_BANDEIRA";
            this._tableMigrator.PrimaryKeys["LX_LJV.LJV_TIPO_PGTO"] = "XPK_LJV_TIPO_PGTO";
            this._tableMigrator.PrimaryKeys["LX_MVD.MVD_TIPO_VALOR"] = "XPKMVD_TIPO_VALOR__NC__";
            this._tableMigrator.PrimaryKeys["LX_LCF.LCF_REGRA_CFOP"] = "XPK_LCF_REGRA_CFOP";
            this._tableMigrator.PrimaryKeys["LX_LCF.LCF_IMPOSTO_REGRA"] = "XPK_LCF_IMPOSTO_REGRA";

            // Maps "schema.table.column" to a raw SQL expression. AdjustTable copies it into
            // DefaultValueSql, and the base generator writes it after DEFAULT unchanged. The
            // doubled parentheses match the form SQL Server shows for default definitions in its
            // catalog.
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_AGRUPADOR_REGRA.INATIVO", "((0))");
            this._tableMigrator.Defauls.Add("LX_FIN.FIN_ALINEA_CHEQUE.INDICA_PROCESSO_FINALIZADO", "((0))");
            // One of the few defaults of 1. The others are
            // ORIGEM_MERCADORIA.INDICA_ORIGEM_NACIONAL, LCF_IMPOSTO.LX_INCIDENCIA and
            // LCF_IMPOSTO.LX_TIPO_APURACAO, and most other entries default to 0.
            this._tableMigrator.Defauls.Add("LX_FIN.FIN_ALINEA_CHEQUE.LX_SITUACAO_DEVOLUCAO", "((1))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_CODIGO_FISCAL_OPERACAO.INATIVO", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_OPERACAO.INATIVO", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_OPERACAO.LX_FINALIDADE_EMISSAO_NF", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_FINALIDADE.INDICA_PRODUTO", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_FINALIDADE.INDICA_ITEM_FISCAL", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_FINALIDADE.INDICA_NF_ENTRADA", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_FINALIDADE.INDICA_NF_SAIDA", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_FINALIDADE.INDICA_STK_MOV", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_OPERACAO_FINALIDADE.INDICA_COMPOE_CUSTO", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_OPERACAO_FINALIDADE.INDICA_TOTAL_NF", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_OPERACAO_FINALIDADE.INDICA_A_ORDEM", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_OPERACAO_FINALIDADE.INDICA_NF_VOLUME", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_OPERACAO_FINALIDADE.INDICA_ABATE_SALDO_RETORNAR", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_OPERACAO_FINALIDADE.LX_PROPRIEDADE_STK", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO", "((0))");

            // This key belongs to LCF_OPERACAO_FINALIDADE and differs from the LCF_OPERACAO key
            // with the same column name above, because the table part of the key differs.
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_OPERACAO_FINALIDADE.LX_FINALIDADE_EMISSAO_NF", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_OPERACAO_FINALIDADE.INDICA_MOV_AUTOMATICO", "((0))");

            this._tableMigrator.Defauls.Add("LX_LCF.LCF_CLASSIFICACAO_FISCAL.INDICA_SUPERIOR", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_CLASSIFICACAO_FISCAL.INATIVO", "((0))");

            this._tableMigrator.Defauls.Add("LX_LCF.LCF_COD_ESPECIFICADOR_ST.INDICA_SUPERIOR", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_COD_ESPECIFICADOR_ST.INATIVO", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_COD_ESPECIFICADOR_ST_CLASSIF.INATIVO", "((0))");

            this._tableMigrator.Defauls.Add("LX_LCF.LCF_ORIGEM_MERCADORIA.INDICA_ORIGEM_NACIONAL", "((1))");

            this._tableMigrator.Defauls.Add("LX_LCF.LCF_INDICADOR_FISCAL_PFJ.INATIVO", "((0))");

            this._tableMigrator.Defauls.Add("LX_LCF.LCF_REGIME_TRIBUTARIO.INATIVO", "((0))");

            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO.LX_INCIDENCIA", "((1))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO.ALIQUOTA_FIXA", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO.ALIQUOTA", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO.INCIDE_APOS_DESCONTO", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO.INCIDE_APOS_ACRESCIMO", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO.CALCULO_DECIMAL", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO.VALOR_MIN_ARRECADACAO", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO.NRO_CASAS_DECIMAIS", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO.LX_TIPO_APURACAO", "((1))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO.INATIVO", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO.VALIDA_VALOR_PARCELA", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO.LX_FORMULA_IMPOSTO", "((0))");

            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO_MODALIDADE_BASE.LX_MODALIDADE_BASE", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_ICMS_INTERESTADUAL.ALIQUOTA_ICMS_INTERESTADUAL", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_ICMS_INTERESTADUAL.ALIQUOTA_DICMS", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_ICMS_INTERESTADUAL.ALIQUOTA_ICMS_INTERESTADUAL_IMP", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_ICMS_INTERESTADUAL.ALIQUOTA_DICMS_IMP", "((0))");
            // getdate() is evaluated by SQL Server at insert time, so each row gets the moment it
            // was inserted, not the moment the script was produced.
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_ICMS_INTERESTADUAL.VIGENCIA_DE", "(getdate())");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_ICMS_INTERESTADUAL.INATIVO", "((0))");

            this._tableMigrator.Defauls.Add("LX_CTB.CTB_CONTA_REFERENCIAL.INDICA_ANALITICA", "((0))");
            // Both validity columns default to the insert time, so a row that omits both starts
            // and ends its validity at the same instant.
            this._tableMigrator.Defauls.Add("LX_CTB.CTB_CONTA_REFERENCIAL.DATA_INICIO_VALIDADE", "(getdate())");
            this._tableMigrator.Defauls.Add("LX_CTB.CTB_CONTA_REFERENCIAL.DATA_FINAL_VALIDADE", "(getdate())");

            this._tableMigrator.Defauls.Add("LX_CTB.CTB_PLANO_REFERENCIAL.DATA_INICIO_VALIDADE", "(getdate())");

            this._tableMigrator.Defauls.Add("LX_FIN.FIN_FERIADO.INDICA_TODO_ANO", "((0))");

            this._tableMigrator.Defauls.Add("LX_GEO.GEO_MOEDA_INDICADOR.INDICA_INDICE", "((0))");

            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO_EMBUTIDO.ALIQUOTA_ORIGEM_NACIONAL", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO_EMBUTIDO.ALIQUOTA_ORIGEM_IMPORTADO", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO_EMBUTIDO.ALIQUOTA_ESTADUAL", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO_EMBUTIDO.ALIQUOTA_MUNICIPAL", "((0))");

            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO_TEXTO_LEGAL.INDICA_TEXTO_ITEM", "((0))");

            this._tableMigrator.Defauls.Add("LX_MVD.MVD_TIPO_VALOR.INDICA_VALOR_PRINCIPAL", "((0))");
            this._tableMigrator.Defauls.Add("LX_MVD.MVD_TIPO_VALOR.INDICA_VALOR_INFORMATIVO", "((0))");

            this._tableMigrator.Defauls.Add("LX_LCF.LCF_REGRA_CFOP.INATIVO", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_FORMULA.INATIVO", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_FORMULA_ITEM.INCIDE_APOS_BASE", "((0))");


            // newid() yields a new GUID for every inserted row that omits UID_IMPOSTO_REGRA.
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO_REGRA.UID_IMPOSTO_REGRA", "(newid())");
            // A default applies only to columns that appear in the CreateTableOperation.
            // AdjustTable looks up each column it finds and never adds columns.
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_OPERACAO", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO_REGRA.INDICA_CONSUMO_FINAL", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO_REGRA.INDICA_OPERACAO_INTERESTADUAL", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO_REGRA.VIGENCIA_DE", "(getdate())");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO_REGRA.VALOR_ALIQUOTA", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO_REGRA.PORC_REDUCAO_BASE", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO_REGRA.PORC_DIFERIMENTO", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO_REGRA.PORC_PAGAMENTO", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO_REGRA.PORC_RETENCAO", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO_REGRA.INATIVO", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO_REGRA.INDICA_LISTA_NCM", "((0))");
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_IMPOSTO_REGRA.INDICA_COMPARTILHAR", "((0))");


            // A default of 3 is used here, unlike the 0 and 1 values elsewhere. The column is part
            // of the unique key defined for this table among the indexes.
            this._tableMigrator.Defauls.Add("LX_LCF.LCF_TIPO_PGTO_OPERACAO_FINALIDADE.LX_TIPO_ATENDIMENTO_INTEGRACAO", "((3))");

            //tables that now accept null fields
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP_SUPERIOR");
            // Entries use the same "schema.table.column" form as the defaults. AdjustTable changes
            // a column only when its IsNullable is explicitly false; a column whose nullability is
            // unset is left for the base generator to decide.
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL_SUPERIOR");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_CODIGO_BENEFICIO_FISCAL.ID_UF");
            this._tableMigrator.Nullables.Add("LX_MVD.MVD_DOCUMENTO_TIPO.ID_MODELO_FISCAL");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO.ID_IMPOSTO_APURAR");
            this._tableMigrator.Nullables.Add("LX_CTB.CTB_CONTA_REFERENCIAL.ID_CONTA_SINTETICA_SUPERIOR");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_OPERACAO_PRAZO_RETORNO.ID_UF");
            this._tableMigrator.Nullables.Add("LX_FIN.FIN_FERIADO.ID_UF");
            this._tableMigrator.Nullables.Add("LX_FIN.FIN_FERIADO.ID_MUNICIPIO");
            this._tableMigrator.Nullables.Add("LX_GEO.GEO_CEP.ID_MUNICIPIO");
            // GEO_REGIAO references itself through this column, per a foreign-key entry below. If
            // the column were NOT NULL, every row would need an existing parent and the first row
            // could not be inserted without pointing at itself.
            this._tableMigrator.Nullables.Add("LX_GEO.GEO_REGIAO.ID_GEO_REGIAO_SUPERIOR");
            // All five GEO_REGIAO_MEMBRO references are made nullable, so a member row can point
            // at a country, state, municipality or CEP range without filling the others.
            this._tableMigrator.Nullables.Add("LX_GEO.GEO_REGIAO_MEMBRO.ID_PAIS");
            this._tableMigrator.Nullables.Add("LX_GEO.GEO_REGIAO_MEMBRO.ID_UF");
            this._tableMigrator.Nullables.Add("LX_GEO.GEO_REGIAO_MEMBRO.ID_MUNICIPIO");
            this._tableMigrator.Nullables.Add("LX_GEO.GEO_REGIAO_MEMBRO.ID_CEP_INICIAL");
            this._tableMigrator.Nullables.Add("LX_GEO.GEO_REGIAO_MEMBRO.ID_CEP_FINAL");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_EMBUTIDO.ID_CLASSIF_FISCAL");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_EMBUTIDO.ID_CLASSIF_FISCAL_SERVICO");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_TEXTO_LEGAL.ID_FINALIDADE");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_TEXTO_LEGAL.ID_UF");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_TEXTO_LEGAL.ID_IMPOSTO_CST");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_TEXTO_LEGAL.ID_IMPOSTO_MODALIDADE_BASE");
            this._tableMigrator.Nullables.Add("LX_FIN.FIN_CC_TIPO_AJUSTE.ID_OPERACAO_FINALIDADE");
            this._tableMigrator.Nullables.Add("LX_MVD.MVD_TIPO_VALOR.ID_TIPO_VALOR_PRINCIPAL");
            // The nine LCF_REGRA_CFOP columns listed here each also have an index above and a
            // foreign-key entry below.
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_REGRA_CFOP.ID_FINALIDADE");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_REGRA_CFOP.ID_FINALIDADE_ITEM_FISCAL");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_REGRA_CFOP.ID_INDICADOR_FISCAL_PFJ");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_REGRA_CFOP.ID_INDICADOR_FISCAL_FILIAL");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_REGRA_CFOP.ID_REGIME_TRIBUTARIO_PFJ");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_REGRA_CFOP.ID_REGIME_TRIBUTARIO_FILIAL");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_REGRA_CFOP.ID_CFOP_UF_INTERNO");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_REGRA_CFOP.ID_CFOP_UF_INTERESTADUAL");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_REGRA_CFOP.ID_CFOP_UF_EXTERIOR");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_FORMULA_ITEM.ID_IMPOSTO");
            // LCF_IMPOSTO_REGRA has 28 nullable reference columns. Each entry only relaxes NOT
            // NULL at table creation and has no effect on an existing table.
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_FINALIDADE_OPERACAO");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_FINALIDADE_ITEM_FISCAL");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_FINALIDADE_STK_MOV");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_INDICADOR_FISCAL_PFJ");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_INDICADOR_FISCAL_FILIAL");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_REGIME_TRIBUTARIO_PFJ");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_REGIME_TRIBUTARIO_FILIAL");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_CLASSIF_FISCAL_INICIAL");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_CLASSIF_FISCAL_FINAL");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_COD_ORIGEM_MERCADORIA");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_MUNICIPIO_ORIGEM");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_MUNICIPIO_DESTINO");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_UF_ORIGEM");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_UF_DESTINO");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_PAIS_ORIGEM");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_PAIS_DESTINO");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_AGRUPADOR_REGRA_PFJ");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_AGRUPADOR_REGRA_FILIAL");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_AGRUPADOR_REGRA_PRD");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_NATUREZA_RECEITA");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_CFOP_OBRIGATORIO");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_CFOP_INTERESTADUAL");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_CFOP_EXTERIOR");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_MOTIVO_DESONERACAO");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_ENQUADRAMENTO_LEGAL");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_FORMULA");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_CODIGO_BENEFICIO_FISCAL");
            this._tableMigrator.Nullables.Add("LX_LCF.LCF_IMPOSTO_REGRA_OPERACAO.ID_FINALIDADE");

            // Each key joins four parts with dots: a table and column, then a second table and
            // column. Because table names already contain a schema dot, the first key splits into
            // LX_GEO.GEO_PAIS, ID_PAIS, LX_LCF.LCF_AGRUPADOR_REGRA and ID_PAIS. The value holds a
            // constraint name, a comma and "true" or "false", and these entries are held by the
            // table migrator that AdjustForeignKey calls.
            this._tableMigrator.Fks.Add("LX_GEO.GEO_PAIS.ID_PAIS.LX_LCF.LCF_AGRUPADOR_REGRA.ID_PAIS", "FK_LCF_AGRUPADOR_REGR_DF32054B,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP.LX_LCF.LCF_CFOP_OPERACAO_ENTRADA.ID_CFOP", "FK_LCF_CFOP_OPERACAO__514B1DE7,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE.LX_LCF.LCF_CFOP_OPERACAO_ENTRADA.ID_OPERACAO_FINALIDADE", "FK_LCF_CFOP_OPERACAO__E9363350,false");
            // A self-reference: the same table appears on both sides, pairing ID_CFOP with the
            // nullable ID_CFOP_SUPERIOR.
            this._tableMigrator.Fks.Add("LX_LCF.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP.LX_LCF.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP_SUPERIOR", "FK_LCF_CODIGO_FISCAL__8FB1863F,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_OPERACAO.ID_OPERACAO.LX_LCF.LCF_OPERACAO_FINALIDADE.ID_OPERACAO", "FK_LCF_OPERACAO_FINAL_DC65399E,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_FINALIDADE.ID_FINALIDADE.LX_LCF.LCF_OPERACAO_FINALIDADE.ID_FINALIDADE", "FK_LCF_OPERACAO_FINAL_A881D679,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL.LX_LCF.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL_SUPERIOR", "FK_LCF_CLASSIFICACAO__32D08EEA,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_PAIS.ID_PAIS.LX_LCF.LCF_CLASSIFICACAO_FISCAL.ID_PAIS", "FK_LCF_CLASSIFICACAO__A2517335,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL.LX_LCF.LCF_NVE_ATRIBUTO.ID_CLASSIF_FISCAL", "FK_LCF_NVE_ATRIBUTO_CF3C18DB,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_NVE_ATRIBUTO.ID_NVE_ATRIBUTO.LX_LCF.LCF_NVE_ESPECIFICACAO.ID_NVE_ATRIBUTO", "FK_LCF_NVE_ESPECIFICA_8B13444F,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_MUNICIPIO.ID_MUNICIPIO.LX_LCF.LCF_CLASSIFICACAO_SERVICO.ID_MUNICIPIO", "FK_LCF_CLASSIFICACAO__F14E2243,false");
            // One of seven entries whose value ends in "true". The others are the two
            // COD_ESPECIFICADOR_ST_CLASSIF keys, the two MVD_OPERACAO_TIPO_VALOR keys,
            // LCF_IMPOSTO_REGRA_NCM.ID_IMPOSTO_REGRA and
            // LCF_IMPOSTO_REGRA_OPERACAO.ID_IMPOSTO_REGRA.
            this._tableMigrator.Fks.Add("LX_LCF.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL.LX_LCF.LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL", "FK_LCF_CLASSIFICACAO__62784F71,true");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_UNIDADE_FEDERACAO.ID_UF.LX_LCF.LCF_CODIGO_BENEFICIO_FISCAL.ID_UF", "FK_LCF_CODIGO_BENEFIC_8F62D64D,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_COD_ESPECIFICADOR_ST.ID_CEST.LX_LCF.LCF_COD_ESPECIFICADOR_ST_CLASSIF.ID_CEST", "FK_LCF_COD_ESPECIFICA_0C592877,true");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL.LX_LCF.LCF_COD_ESPECIFICADOR_ST_CLASSIF.ID_CLASSIF_FISCAL", "FK_LCF_COD_ESPECIFICA_6B3E21E2,true");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_PAIS.ID_PAIS.LX_LCF.LCF_CODIGO_FISCAL_OPERACAO.ID_PAIS", "FK_LCF_CODIGO_FISCAL__A8D039D3,false");
            this._tableMigrator.Fks.Add("LX_MVD.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO.LX_MVD.MVD_DOCUMENTO_OBSERVACAO_SIGLA.ID_DOCUMENTO_TIPO", "FK_MVD_DOCUMENTO_OBSE_3E48239C,false");
            this._tableMigrator.Fks.Add("LX_MVD.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO.LX_MVD.MVD_DOC_TIPO_OPERACAO.ID_DOCUMENTO_TIPO", "FK_MVD_DOC_TIPO_OPERA_883970E4,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_OPERACAO.ID_OPERACAO.LX_MVD.MVD_DOC_TIPO_OPERACAO.ID_OPERACAO", "FK_MVD_DOC_TIPO_OPERA_EF51E929,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_MODELO_FISCAL.ID_MODELO_FISCAL.LX_MVD.MVD_DOCUMENTO_TIPO.ID_MODELO_FISCAL", "FK_MVD_DOCUMENTO_TIPO_9D8B4401,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_UNIDADE_FEDERACAO.ID_UF.LX_GEO.GEO_MUNICIPIO.ID_UF", "FK_GEO_MUNICIPIO_6BB74045,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_PAIS.ID_PAIS.LX_GEO.GEO_UNIDADE_FEDERACAO.ID_PAIS", "FK_GEO_UNIDADE_FEDERA_77CE2F76,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_PAIS.ID_PAIS.LX_LCF.LCF_ORIGEM_MERCADORIA.ID_PAIS", "FK_LCF_ORIGEM_MERCADO_DB806380,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_PAIS.ID_PAIS.LX_LCF.LCF_INDICADOR_FISCAL_PFJ.ID_PAIS", "FK_LCF_INDICADOR_FISC_6F9171FC,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_PAIS.ID_PAIS.LX_LCF.LCF_REGIME_TRIBUTARIO.ID_PAIS", "FK_LCF_REGIME_TRIBUTA_C68EA9F1,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_PAIS.ID_PAIS.LX_LCF.LCF_IMPOSTO.ID_PAIS", "FK_LCF_IMPOSTO_AB99D923,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_IMPOSTO.ID_IMPOSTO.LX_LCF.LCF_IMPOSTO.ID_IMPOSTO_APURAR", "FK_LCF_IMPOSTO_35E4269B,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_IMPOSTO.ID_IMPOSTO.LX_LCF.LCF_IMPOSTO_CST.ID_IMPOSTO", "FK_LCF_IMPOSTO_CST_00BB7FD0,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_IMPOSTO.ID_IMPOSTO.LX_LCF.LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO", "FK_LCF_IMPOSTO_MODALI_CFFB5975,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_IMPOSTO.ID_IMPOSTO.LX_LCF.LCF_MOTIVO_DESONERACAO.ID_IMPOSTO", "FK_LCF_MOTIVO_DESONER_2BF55B0A,false");
            // Two entries pair the same GEO_UNIDADE_FEDERACAO.ID_UF with different columns of
            // LCF_ICMS_INTERESTADUAL. The full key includes the second column, so they stay
            // distinct.
            this._tableMigrator.Fks.Add("LX_GEO.GEO_UNIDADE_FEDERACAO.ID_UF.LX_LCF.LCF_ICMS_INTERESTADUAL.ID_UF_ORIGEM", "FK_LCF_ICMS_INTERESTA_D3320E68,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_UNIDADE_FEDERACAO.ID_UF.LX_LCF.LCF_ICMS_INTERESTADUAL.ID_UF_DESTINO", "FK_LCF_ICMS_INTERESTA_69EEB9B7,false");
            this._tableMigrator.Fks.Add("LX_CTB.CTB_CONTA_REFERENCIAL.ID_CONTA_REFERENCIAL.LX_CTB.CTB_CONTA_REFERENCIAL.ID_CONTA_SINTETICA_SUPERIOR", "FK_CTB_CONTA_REFERENC_AD39AA86,false");
            this._tableMigrator.Fks.Add("LX_CTB.CTB_PLANO_REFERENCIAL.ID_PLANO_REFERENCIAL.LX_CTB.CTB_CONTA_REFERENCIAL.ID_PLANO_REFERENCIAL", "FK_CTB_CONTA_REFERENC_FF7022D6,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL.LX_LCF.LCF_CLASSIFICACAO_UNIDADE_EX.ID_CLASSIF_FISCAL", "FK_LCF_CLASSIFICACAO__DA3542FD,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_UNIDADE_MEDIDA_EX.ID_UNIDADE_MEDIDA_EX.LX_LCF.LCF_CLASSIFICACAO_UNIDADE_EX.ID_UNIDADE_MEDIDA_EX", "FK_LCF_CLASSIFICACAO__5F0583B1,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_MUNICIPIO.ID_MUNICIPIO.LX_FIN.FIN_FERIADO.ID_MUNICIPIO", "FK_FIN_FERIADO_D628A5B5,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_PAIS.ID_PAIS.LX_FIN.FIN_FERIADO.ID_PAIS", "FK_FIN_FERIADO_943FE232,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_UNIDADE_FEDERACAO.ID_UF.LX_FIN.FIN_FERIADO.ID_UF", "FK_FIN_FERIADO_BD3951AD,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_MUNICIPIO.ID_MUNICIPIO.LX_GEO.GEO_CEP.ID_MUNICIPIO", "FK_GEO_CEP_8A34F6DD,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_MOEDA_INDICADOR.ID_MOEDA_INDICADOR.LX_GEO.GEO_PAIS.ID_MOEDA_INDICADOR", "FK_GEO_PAIS_DE88D369,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_REGIAO.ID_GEO_REGIAO.LX_GEO.GEO_REGIAO.ID_GEO_REGIAO_SUPERIOR", "FK_GEO_REGIAO_A388E8A1,false");
            // The two CEP references of GEO_REGIAO_MEMBRO are separate entries with their own
            // constraint names. Both referencing columns are in Nullables.
            this._tableMigrator.Fks.Add("LX_GEO.GEO_CEP.ID_CEP.LX_GEO.GEO_REGIAO_MEMBRO.ID_CEP_FINAL", "FK_GEO_REGIAO_MEMBRO_DFCBECEE,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_CEP.ID_CEP.LX_GEO.GEO_REGIAO_MEMBRO.ID_CEP_INICIAL", "FK_GEO_REGIAO_MEMBRO_6014E997,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_MUNICIPIO.ID_MUNICIPIO.LX_GEO.GEO_REGIAO_MEMBRO.ID_MUNICIPIO", "FK_GEO_REGIAO_MEMBRO_7F2929C1,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_PAIS.ID_PAIS.LX_GEO.GEO_REGIAO_MEMBRO.ID_PAIS", "FK_GEO_REGIAO_MEMBRO_27C23862,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_REGIAO.ID_GEO_REGIAO.LX_GEO.GEO_REGIAO_MEMBRO.ID_GEO_REGIAO", "FK_GEO_REGIAO_MEMBRO_B554BE40,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_UNIDADE_FEDERACAO.ID_UF.LX_GEO.GEO_REGIAO_MEMBRO.ID_UF", "FK_GEO_REGIAO_MEMBRO_6142EEAC,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL.LX_LCF.LCF_IMPOSTO_EMBUTIDO.ID_CLASSIF_FISCAL", "FK_LCF_IMPOSTO_EMBUTI_65B9F017,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL.LX_LCF.LCF_IMPOSTO_EMBUTIDO.ID_CLASSIF_FISCAL_SERVICO", "FK_LCF_IMPOSTO_EMBUTI_ED6764AB,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_UNIDADE_FEDERACAO.ID_UF.LX_LCF.LCF_IMPOSTO_EMBUTIDO.ID_UF", "FK_LCF_IMPOSTO_EMBUTI_ADFA4E60,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_IMPOSTO.ID_IMPOSTO.LX_LCF.LCF_ENQUADRAMENTO_LEGAL.ID_IMPOSTO", "FK_LCF_ENQUADRAMENTO__841FBFFA,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_IMPOSTO_CST.ID_IMPOSTO_CST.LX_LCF.LCF_NATUREZA_RECEITA.ID_IMPOSTO_CST", "FK_LCF_NATUREZA_RECEI_4958F709,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_IMPOSTO.ID_IMPOSTO.LX_LCF.LCF_NATUREZA_RECEITA.ID_IMPOSTO", "FK_LCF_NATUREZA_RECEI_1C7E1B4D,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE.LX_LCF.LCF_NATUREZA_RECEITA.ID_IMPOSTO_MODALIDADE_BASE", "FK_LCF_NATUREZA_RECEI_A9E4EDB8,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_IMPOSTO.ID_IMPOSTO.LX_LCF.LCF_IMPOSTO_TEXTO_LEGAL.ID_IMPOSTO", "FK_LCF_IMPOSTO_TEXTO__C3D30889,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_UNIDADE_FEDERACAO.ID_UF.LX_LCF.LCF_IMPOSTO_TEXTO_LEGAL.ID_UF", "FK_LCF_IMPOSTO_TEXTO__F32B9212,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_IMPOSTO_CST.ID_IMPOSTO_CST.LX_LCF.LCF_IMPOSTO_TEXTO_LEGAL.ID_IMPOSTO_CST", "FK_LCF_IMPOSTO_TEXTO__702F5AB5,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE.LX_LCF.LCF_IMPOSTO_TEXTO_LEGAL.ID_IMPOSTO_MODALIDADE_BASE", "FK_LCF_IMPOSTO_TEXTO__E18EB3CC,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_OPERACAO.ID_OPERACAO.LX_LCF.LCF_IMPOSTO_TEXTO_LEGAL.ID_OPERACAO", "FK_LCF_IMPOSTO_TEXTO__6674D5B5,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_FINALIDADE.ID_FINALIDADE.LX_LCF.LCF_IMPOSTO_TEXTO_LEGAL.ID_FINALIDADE", "FK_LCF_IMPOSTO_TEXTO__18C2D2DC,false");
            this._tableMigrator.Fks.Add("LX_LJV.LJV_TEF_REDE.LX_COD_TEF_REDE.LX_FIN.FIN_TEF_REDE_BANDEIRA.LX_COD_TEF_REDE", "FK_FIN_TEF_REDE_BANDE_43C96AD3,false");
            this._tableMigrator.Fks.Add("LX_FIN.FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA.LX_FIN.FIN_TEF_REDE_BANDEIRA.ID_COD_TEF_BANDEIRA", "FK_FIN_TEF_REDE_BANDE_F768A69C,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE.LX_FIN.FIN_CC_TIPO_AJUSTE.ID_OPERACAO_FINALIDADE", "FK_FIN_CC_TIPO_AJUSTE_14A940C8,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_PAIS.ID_PAIS.LX_LCF.LCF_MODELO_FISCAL.ID_PAIS", "FK_LCF_MODELO_FISCAL_1B519671,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE.LX_LCF.LCF_OPERACAO_PRAZO_RETORNO.ID_OPERACAO_FINALIDADE", "FK_LCF_OPERACAO_PRAZO_3E8B3721,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_UNIDADE_FEDERACAO.ID_UF.LX_LCF.LCF_OPERACAO_PRAZO_RETORNO.ID_UF", "FK_LCF_OPERACAO_PRAZO_C750C71B,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE.LX_LCF.LCF_OPERACAO_RELACIONADA.ID_OPERACAO_FINALIDADE", "FK_LCF_OPERACAO_RELAC_45167E57,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE.LX_LCF.LCF_OPERACAO_RELACIONADA.ID_OPERACAO_FINALIDADE_RELACIONADA", "FK_LCF_OPERACAO_RELAC_81754BB7,false");
            this._tableMigrator.Fks.Add("LX_MVD.MVD_TIPO_VALOR.ID_TIPO_VALOR.LX_MVD.MVD_OPERACAO_TIPO_VALOR.ID_TIPO_VALOR", "FK_MVD_OPERACAO_TIPO__B5365FF2,true");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_OPERACAO.ID_OPERACAO.LX_MVD.MVD_OPERACAO_TIPO_VALOR.ID_OPERACAO", "FK_MVD_OPERACAO_TIPO__EBCD5CB8,true");
            // Self-reference on MVD_TIPO_VALOR. ID_TIPO_VALOR_PRINCIPAL is made nullable above,
            // which lets a row have no principal.
            this._tableMigrator.Fks.Add("LX_MVD.MVD_TIPO_VALOR.ID_TIPO_VALOR.LX_MVD.MVD_TIPO_VALOR.ID_TIPO_VALOR_PRINCIPAL", "FK_MVD_TIPO_VALOR_F0199A4D,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_PAIS.ID_PAIS.LX_LCF.LCF_REGRA_CFOP.ID_PAIS", "FK_LCF_REGRA_CFOP_FCABFA8B,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_FINALIDADE.ID_FINALIDADE.LX_LCF.LCF_REGRA_CFOP.ID_FINALIDADE", "FK_LCF_REGRA_CFOP_6A9B767F,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_FINALIDADE.ID_FINALIDADE.LX_LCF.LCF_REGRA_CFOP.ID_FINALIDADE_ITEM_FISCAL", "FK_LCF_REGRA_CFOP_62857F0C,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ.LX_LCF.LCF_REGRA_CFOP.ID_INDICADOR_FISCAL_PFJ", "FK_LCF_REGRA_CFOP_CF68174A,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ.LX_LCF.LCF_REGRA_CFOP.ID_INDICADOR_FISCAL_FILIAL", "FK_LCF_REGRA_CFOP_52A1EBCF,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_OPERACAO.ID_OPERACAO.LX_LCF.LCF_REGRA_CFOP.ID_OPERACAO", "FK_LCF_REGRA_CFOP_65DCB1E7,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO.LX_LCF.LCF_REGRA_CFOP.ID_REGIME_TRIBUTARIO_PFJ", "FK_LCF_REGRA_CFOP_9AB63135,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO.LX_LCF.LCF_REGRA_CFOP.ID_REGIME_TRIBUTARIO_FILIAL", "FK_LCF_REGRA_CFOP_C940AF24,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP.LX_LCF.LCF_REGRA_CFOP.ID_CFOP_UF_INTERNO", "FK_LCF_REGRA_CFOP_A43D78C8,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP.LX_LCF.LCF_REGRA_CFOP.ID_CFOP_UF_INTERESTADUAL", "FK_LCF_REGRA_CFOP_DDD02EF8,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP.LX_LCF.LCF_REGRA_CFOP.ID_CFOP_UF_EXTERIOR", "FK_LCF_REGRA_CFOP_DE04BEB9,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_FORMULA.ID_FORMULA.LX_LCF.LCF_FORMULA_ITEM.ID_FORMULA", "FK_LCF_FORMULA_ITEM_CB06FD02,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_IMPOSTO.ID_IMPOSTO.LX_LCF.LCF_FORMULA_ITEM.ID_IMPOSTO", "FK_LCF_FORMULA_ITEM_A7AFD670,false");
            // The LCF_IMPOSTO_REGRA entries from here on cover each reference column of that
            // table. Most of their referencing columns are in Nullables and have a matching index
            // above.
            this._tableMigrator.Fks.Add("LX_GEO.GEO_MUNICIPIO.ID_MUNICIPIO.LX_LCF.LCF_IMPOSTO_REGRA.ID_MUNICIPIO_ORIGEM", "FK_LCF_IMPOSTO_REGRA_C44BF615,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_MUNICIPIO.ID_MUNICIPIO.LX_LCF.LCF_IMPOSTO_REGRA.ID_MUNICIPIO_DESTINO", "FK_LCF_IMPOSTO_REGRA_D3FEEAD7,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_PAIS.ID_PAIS.LX_LCF.LCF_IMPOSTO_REGRA.ID_PAIS", "FK_LCF_IMPOSTO_REGRA_7938D984,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_PAIS.ID_PAIS.LX_LCF.LCF_IMPOSTO_REGRA.ID_PAIS_ORIGEM", "FK_LCF_IMPOSTO_REGRA_06298976,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_PAIS.ID_PAIS.LX_LCF.LCF_IMPOSTO_REGRA.ID_PAIS_DESTINO", "FK_LCF_IMPOSTO_REGRA_AD16D75C,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_FINALIDADE.ID_FINALIDADE.LX_LCF.LCF_IMPOSTO_REGRA.ID_FINALIDADE_OPERACAO", "FK_LCF_IMPOSTO_REGRA_480FCBE2,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_FINALIDADE.ID_FINALIDADE.LX_LCF.LCF_IMPOSTO_REGRA.ID_FINALIDADE_ITEM_FISCAL", "FK_LCF_IMPOSTO_REGRA_81C2742E,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_FINALIDADE.ID_FINALIDADE.LX_LCF.LCF_IMPOSTO_REGRA.ID_FINALIDADE_STK_MOV", "FK_LCF_IMPOSTO_REGRA_39555719,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ.LX_LCF.LCF_IMPOSTO_REGRA.ID_INDICADOR_FISCAL_PFJ", "FK_LCF_IMPOSTO_REGRA_99CAD58B,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ.LX_LCF.LCF_IMPOSTO_REGRA.ID_INDICADOR_FISCAL_FILIAL", "FK_LCF_IMPOSTO_REGRA_6D27045E,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_OPERACAO.ID_OPERACAO.LX_LCF.LCF_IMPOSTO_REGRA.ID_OPERACAO", "FK_LCF_IMPOSTO_REGRA_B18222F3,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA.LX_LCF.LCF_IMPOSTO_REGRA.ID_COD_ORIGEM_MERCADORIA", "FK_LCF_IMPOSTO_REGRA_993E3953,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO.LX_LCF.LCF_IMPOSTO_REGRA.ID_REGIME_TRIBUTARIO_PFJ", "FK_LCF_IMPOSTO_REGRA_3EB700D9,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO.LX_LCF.LCF_IMPOSTO_REGRA.ID_REGIME_TRIBUTARIO_FILIAL", "FK_LCF_IMPOSTO_REGRA_0D9D7123,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_UNIDADE_FEDERACAO.ID_UF.LX_LCF.LCF_IMPOSTO_REGRA.ID_UF_ORIGEM", "FK_LCF_IMPOSTO_REGRA_A5B941FE,false");
            this._tableMigrator.Fks.Add("LX_GEO.GEO_UNIDADE_FEDERACAO.ID_UF.LX_LCF.LCF_IMPOSTO_REGRA.ID_UF_DESTINO", "FK_LCF_IMPOSTO_REGRA_88F6ABEC,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_IMPOSTO.ID_IMPOSTO.LX_LCF.LCF_IMPOSTO_REGRA.ID_IMPOSTO", "FK_LCF_IMPOSTO_REGRA_890F0758,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_IMPOSTO_CST.ID_IMPOSTO_CST.LX_LCF.LCF_IMPOSTO_REGRA.ID_IMPOSTO_CST", "FK_LCF_IMPOSTO_REGRA_9A45734D,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE.LX_LCF.LCF_IMPOSTO_REGRA.ID_IMPOSTO_MODALIDADE_BASE", "FK_LCF_IMPOSTO_REGRA_9F6BBAB8,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_AGRUPADOR_REGRA.ID_AGRUPADOR_REGRA.LX_LCF.LCF_IMPOSTO_REGRA.ID_AGRUPADOR_REGRA_PFJ", "FK_LCF_IMPOSTO_REGRA_DA80F5FA,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_AGRUPADOR_REGRA.ID_AGRUPADOR_REGRA.LX_LCF.LCF_IMPOSTO_REGRA.ID_AGRUPADOR_REGRA_FILIAL", "FK_LCF_IMPOSTO_REGRA_F4ADC512,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_AGRUPADOR_REGRA.ID_AGRUPADOR_REGRA.LX_LCF.LCF_IMPOSTO_REGRA.ID_AGRUPADOR_REGRA_PRD", "FK_LCF_IMPOSTO_REGRA_FFFD8BCF,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_MOTIVO_DESONERACAO.ID_MOTIVO_DESONERACAO.LX_LCF.LCF_IMPOSTO_REGRA.ID_MOTIVO_DESONERACAO", "FK_LCF_IMPOSTO_REGRA_D65699E3,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_FORMULA.ID_FORMULA.LX_LCF.LCF_IMPOSTO_REGRA.ID_FORMULA", "FK_LCF_IMPOSTO_REGRA_5A563E23,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL.LX_LCF.LCF_IMPOSTO_REGRA.ID_CLASSIF_FISCAL_INICIAL", "FK_LCF_IMPOSTO_REGRA_FE0DCCAE,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL.LX_LCF.LCF_IMPOSTO_REGRA.ID_CLASSIF_FISCAL_FINAL", "FK_LCF_IMPOSTO_REGRA_3FEF9EE2,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP.LX_LCF.LCF_IMPOSTO_REGRA.ID_CFOP_OBRIGATORIO", "FK_LCF_IMPOSTO_REGRA_9F36087A,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP.LX_LCF.LCF_IMPOSTO_REGRA.ID_CFOP_INTERESTADUAL", "FK_LCF_IMPOSTO_REGRA_6FCBD8F8,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP.LX_LCF.LCF_IMPOSTO_REGRA.ID_CFOP_EXTERIOR", "FK_LCF_IMPOSTO_REGRA_DF4B60F5,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_NATUREZA_RECEITA.ID_NATUREZA_RECEITA.LX_LCF.LCF_IMPOSTO_REGRA.ID_NATUREZA_RECEITA", "FK_LCF_IMPOSTO_REGRA_D44E84BB,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_ENQUADRAMENTO_LEGAL.ID_ENQUADRAMENTO_LEGAL.LX_LCF.LCF_IMPOSTO_REGRA.ID_ENQUADRAMENTO_LEGAL", "FK_LCF_IMPOSTO_REGRA_6CFDBE1F,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_CODIGO_BENEFICIO_FISCAL.ID_CODIGO_BENEFICIO_FISCAL.LX_LCF.LCF_IMPOSTO_REGRA.ID_CODIGO_BENEFICIO_FISCAL", "FK_LCF_IMPOSTO_REGRA_89DA6F83,false");
            // The child rule tables LCF_IMPOSTO_REGRA_NCM and LCF_IMPOSTO_REGRA_OPERACAO reference
            // LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA, and both of these entries carry "true".
            this._tableMigrator.Fks.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA.LX_LCF.LCF_IMPOSTO_REGRA_NCM.ID_IMPOSTO_REGRA", "FK_LCF_IMPOSTO_REGRA__6A9EE0C9,true");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL.LX_LCF.LCF_IMPOSTO_REGRA_NCM.ID_CLASSIF_FISCAL_INICIAL", "FK_LCF_IMPOSTO_REGRA__F97BB0EA,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL.LX_LCF.LCF_IMPOSTO_REGRA_NCM.ID_CLASSIF_FISCAL_FINAL", "FK_LCF_IMPOSTO_REGRA__62DCBA5C,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA.LX_LCF.LCF_IMPOSTO_REGRA_OPERACAO.ID_IMPOSTO_REGRA", "FK_LCF_IMPOSTO_REGRA__BA3FB75A,true");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_FINALIDADE.ID_FINALIDADE.LX_LCF.LCF_IMPOSTO_REGRA_OPERACAO.ID_FINALIDADE", "FK_LCF_IMPOSTO_REGRA__FA52C773,false");
            this._tableMigrator.Fks.Add("LX_LCF.LCF_OPERACAO.ID_OPERACAO.LX_LCF.LCF_IMPOSTO_REGRA_OPERACAO.ID_OPERACAO", "FK_LCF_IMPOSTO_REGRA__58F58A02,false");
            // The last two entries link LCF_TIPO_PGTO_OPERACAO_FINALIDADE to its two parents,
            // matching the columns of that table's unique index above.
            this._tableMigrator.Fks.Add("LX_LCF.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE.LX_LCF.LCF_TIPO_PGTO_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", "FK_LCF_TIPO_PGTO_OPER_CF342A15,false");
            this._tableMigrator.Fks.Add("LX_LJV.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO.LX_LCF.LCF_TIPO_PGTO_OPERACAO_FINALIDADE.LX_ID_TIPO_PGTO", "FK_LCF_TIPO_PGTO_OPER_C0DB761E,false");
        }

        /// <summary>
        /// Builds the CREATE INDEX text itself: the UNIQUE keyword only when IsUnique is set, then
        /// CLUSTERED or NONCLUSTERED, the quoted name, the schema-qualified table and the column
        /// list. For XAK1_GEO_PAIS the result is "CREATE UNIQUE NONCLUSTERED INDEX [XAK1_GEO_PAIS]
        /// ON [LX_GEO].[GEO_PAIS]([SIGLA_PAIS])". The base Generate dispatches every
        /// CreateIndexOperation here, including the ones AdjustTable appends.
        /// </summary>
        protected override void Generate(CreateIndexOperation createIndexOperation)
        {
            // Writer() returns a fresh writer for this one statement, and the using block disposes
            // it after Statement has taken its text.
            using (var writer = Writer())
            {
                writer.Write("CREATE ");

                if (createIndexOperation.IsUnique)
                {
                    writer.Write("UNIQUE ");
                }

                // If "IsClustered" is absent, TryGetValue leaves this null. The "is bool" test
                // then fails, so an absent key, a false value or a non-boolean value such as the
                // string "true" all produce NONCLUSTERED.
                object clustered;

                createIndexOperation.AnonymousArguments.TryGetValue("IsClustered", out clustered);

                if ((clustered is bool) && ((bool)clustered))
                {
                    writer.Write("CLUSTERED ");
                }
                else
                    writer.Write("NONCLUSTERED ");

                writer.Write("INDEX ");
                writer.Write(Quote(createIndexOperation.Name));
                writer.Write(" ON ");
                // Name splits "LX_GEO.GEO_PAIS" into schema and table and brackets each part,
                // giving [LX_GEO].[GEO_PAIS].
                writer.Write(Name(createIndexOperation.Table));

                writer.Write("(");
                // A column entry whose last five characters, upper-cased, read " DESC" is written
                // as the quoted name without that suffix plus " DESC". For example, "COD desc"
                // becomes [COD] DESC. Any other entry is quoted whole, so an ASC suffix would end
                // up inside the brackets.
                writer.Write(string.Join(", ", createIndexOperation.Columns.Select(c =>
                        c.Right(5).ToUpper() == " DESC" 
                            ? Quote(c.Left(c.Length - 5)) + " DESC" 
                            : Quote(c))));
                writer.Write(")");

                // Statement turns the text gathered in the writer into a MigrationStatement added
                // to the generator's output. Without this call the index would not appear in the
                // script.
                Statement(writer);
            }
        }

        /// <summary>
        /// Entry point for script generation. It collects the operations, adjusts tables and
        /// foreign keys in place, lets the base class generate SQL and then edits the resulting
        /// statements. Only operations nested inside an UpdateDatabaseOperation are collected, so a
        /// call whose list holds none of those yields no statements and no header.
        /// </summary>
        public override IEnumerable<MigrationStatement> Generate(IEnumerable<System.Data.Entity.Migrations.Model.MigrationOperation> migrationOperations, string providerManifestToken)
        {
            var operations = new List<System.Data.Entity.Migrations.Model.MigrationOperation>();

            foreach (var op in migrationOperations)
            {
                if (op is System.Data.Entity.Migrations.Model.UpdateDatabaseOperation)
                {
                    foreach (System.Data.Entity.Migrations.Model.UpdateDatabaseOperation.Migration mig in
                        ((System.Data.Entity.Migrations.Model.UpdateDatabaseOperation)op).Migrations)
                    {
                        // Operations are appended migration by migration in the order given, so
                        // the base generator receives one flat sequence rather than the
                        // per-migration wrapper.
                        operations.AddRange(mig.Operations);
                    }
                }
            }

            // A snapshot is taken because AdjustTable removes and adds entries in operations.
            // Enumerating that list while it changes would throw InvalidOperationException.
            var ops = operations.ToArray();

            foreach (var op in ops)
            {
                // Foreign keys are adjusted on the operation object itself, and that same instance
                // remains in operations for the base generator to write.
                if (op is System.Data.Entity.Migrations.Model.AddForeignKeyOperation)
                {
                    AdjustForeignKey((System.Data.Entity.Migrations.Model.AddForeignKeyOperation)op);
                }

                if (op is System.Data.Entity.Migrations.Model.CreateTableOperation)
                {
                    // The live list is passed so that AdjustTable can drop the table operation or
                    // append its indexes. Additions land after every snapshotted operation, so
                    // they are written last.
                    AdjustTable((System.Data.Entity.Migrations.Model.CreateTableOperation)op, operations);
                }
            }

            // The base class walks the adjusted list and calls the matching protected Generate
            // overload for each operation. That is how the appended CreateIndexOperation entries
            // reach the override above.
            var result = base.Generate(operations, providerManifestToken).ToList();

            // When no statements were produced, the header and all later edits are skipped and the
            // empty list is returned.
            if (result.Count > 0)
            {
                // Two comment lines and a timestamp line, each ending in CRLF. The timestamp uses
                // the local clock in day/month/year order with unpadded day and month and a
                // 24-hour time.
                var cabec = "-- Script SQLServer was generated by Beltaro Systems\r\n" +
                    "-- Company home page: http://www.beltaro.example\r\n" +
                    string.Format("-- Script date {0:d/M/yyyy HH:mm:ss}", DateTime.Now) + "\r\n";

                // The header is prepended to the first statement only, so it appears once at the
                // top of the script.
                var ins = result.First();
                ins.Sql = cabec + ins.Sql;

                //Remove do script SQL os comandos que criam a tabela __MigrationHistory
                var mh = result.FirstOrDefault(e => e.Sql.Contains("__MigrationHistory"));
                // Only the first statement whose text contains "__MigrationHistory" is removed,
                // and any later ones stay. AdjustTable has already dropped the CREATE TABLE for
                // dbo.__MigrationHistory, so what this matches is some other statement that names
                // that table.
                if (mh != null)
                    result.Remove(mh);

                //Ao criar uma tabela, foi criado CONSTRAINTS sem o direcionamento do HINT NONCLUSTERED para que não seja sempre
                // CLUSTERED. Este foi um bug da versão EF6. Assim, toda vez que gerar migração de criação de tabela, além de alterar 
                // manualmente essas CONSTRAINTS, tem que ajustar para ter o HINT NONCLUSTERED.
                var erros = result.Where(e => e.Sql.Contains("__NC__] PRIMARY KEY "));
                // The match needs the marker directly before "] PRIMARY KEY " with exactly one
                // trailing space, as the base generator writes it for a primary key it has not
                // marked NONCLUSTERED. A marker placed elsewhere in a name is left untouched.
                foreach (var e in erros)
                {
                    // Sql is changed on the same MigrationStatement objects held in result, so the
                    // returned list carries the edit. For example, "[XPKFIN_FERIADO__NC__] PRIMARY
                    // KEY (" becomes "[XPKFIN_FERIADO] PRIMARY KEY NONCLUSTERED (".
                    e.Sql = e.Sql.Replace("__NC__] PRIMARY KEY ", "] PRIMARY KEY NONCLUSTERED ");
                }
            }

            return result;
        }

        /// <summary>
        /// Applies the configuration to one table creation. It drops view entries and the
        /// migration-history table, renames the primary key, sets defaults and nullability per
        /// column, and appends the table's configured indexes to the shared operation list.
        /// </summary>
        private void AdjustTable(
            System.Data.Entity.Migrations.Model.CreateTableOperation createTableOperation,
            List<System.Data.Entity.Migrations.Model.MigrationOperation> migrationOperations)
        {
            // A table name listed in Views is not created. The operation is removed and replaced
            // by a SQL comment so that the script shows it was skipped.
            if (this._tableMigrator.Views.Contains(createTableOperation.Name))
            {
                migrationOperations.Remove(createTableOperation);
                // The comment operation is added at the end of the list, not at the removed
                // operation's position, so it appears after the other statements.
                migrationOperations.Add(new System.Data.Entity.Migrations.Model.SqlOperation("/*SQL View " + createTableOperation.Name + " was ignored.*/"));
                return;
            }

            // Only "dbo.__MigrationHistory" is treated this way, and the comparison is exact. The
            // else branch removes that table's creation so it never reaches the script.
            if (createTableOperation.Name != "dbo.__MigrationHistory")
            {
                // Renaming happens before the base generator runs, so a configured name with the
                // "__NC__" marker flows into the statement that Generate later rewrites.
                if (this._tableMigrator.PrimaryKeys.ContainsKey(createTableOperation.Name))
                    createTableOperation.PrimaryKey.Name = this._tableMigrator.PrimaryKeys[createTableOperation.Name];

                foreach (var cm in createTableOperation.Columns)
                {
                    // A configured default replaces any DefaultValueSql the migration already had
                    // for that column. The lookup key is the table name plus "." plus the column
                    // name, for example "LX_LCF.LCF_IMPOSTO.ALIQUOTA".
                    if (this._tableMigrator.Defauls.ContainsKey(createTableOperation.Name + "." + cm.Name))
                        cm.DefaultValueSql = this._tableMigrator.Defauls[createTableOperation.Name + "." + cm.Name];

                    // The column changes only when it is explicitly NOT NULL and listed. A column
                    // that is already nullable or has unset nullability stays as it is.
                    if (cm.IsNullable != null && (cm.IsNullable.Value == false)
                        && this._tableMigrator.Nullables.Contains(createTableOperation.Name + "." + cm.Name))
                        cm.IsNullable = true;
                }


                // Every index whose Table equals this table's name is appended to the end of the
                // operation list. Indexes are therefore created after all tables and foreign keys
                // in the batch, and only for tables created in it. The same index instances are
                // appended again on each Generate call for that table.
                foreach (var idx in (from e in this._tableMigrator.Indexes where e.Table == createTableOperation.Name select e))
                {
                    migrationOperations.Add(idx);
                }
            }
            else
                migrationOperations.Remove(createTableOperation);
        }

        /// <summary>
        /// Delegates to the table migrator. Whatever AdjustFK changes on the operation is what the
        /// base generator later writes, because the same instance stays in the operation list.
        /// </summary>
        private void AdjustForeignKey(System.Data.Entity.Migrations.Model.AddForeignKeyOperation addForeignKeyOperation)
        {
            this._tableMigrator.AdjustFK(addForeignKeyOperation);
        }
    }
}
