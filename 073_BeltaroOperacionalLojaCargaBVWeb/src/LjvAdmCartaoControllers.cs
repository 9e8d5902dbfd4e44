/*
 * Maps card-administrator rows to table LJV_ADM_CARTAO and supplies the SQL Server query that
 * reads them. SetColumns declares the column list. SetParametersValue copies one
 * LjvAdmCartaoTarifa record into a command's parameters by position, in the same order. Both
 * methods add the extra columns only when the POS service version reaches the V1 or V2 thresholds,
 * so the column list and the parameter indices grow together. GetSqlCommand returns text whose
 * column aliases match the record's property names. It needs @ID_BELTARO, @ID_GPECON and @ID_LOJA
 * to be supplied.
 */
using Beltaro.Operacional.Loja.Carga.BV.AdmCartao;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers
{
    /// <summary>
    /// Entity description for LJV_ADM_CARTAO; the base class keeps the table name, column list and
    /// the commands passed in.
    /// </summary>
    public class LjvAdmCartaoControllers : EntityBase
    {
        /// <summary>
        /// Sets only the table identity; the base class receives no connection or commands.
        /// </summary>
        public LjvAdmCartaoControllers()
            : base()
        {
            this.DbName = "";
            this.TableName = "LJV_ADM_CARTAO";
        }

        /// <summary>
        /// Hands the controller, SQLite connection and the insert, update, delete and other
        /// commands to the base class, then sets the same table identity.
        /// </summary>
        public LjvAdmCartaoControllers(DatabaseWebAPIController databaseWebAPI, System.Data.SQLite.SQLiteConnection conn, System.Data.Common.DbCommand cmdInsert, System.Data.Common.DbCommand cmdUpdate, System.Data.Common.DbCommand cmdDelete, System.Data.Common.DbCommand cmdOther)
            : base(databaseWebAPI, conn, cmdInsert, cmdUpdate, cmdDelete, cmdOther)
        {
            this.DbName = "";
            this.TableName = "LJV_ADM_CARTAO";
        }

        /// <summary>
        /// Rebuilds the list from scratch on each call, so calling it twice does not duplicate
        /// columns.
        /// </summary>
        public override void SetColumns()
        {
            this.Columns = new List<ColumnBase>();

            // List position must match the parameter index in SetParametersValue: ID_ADM_CARTAO is
            // 0, INATIVO is 7, ID_CREDENCIADORA_CARTAO is 11.
            this.Columns.Add(new ColumnBase { ColumnName = "ID_ADM_CARTAO", IsPrimaryKey = true });
            this.Columns.Add(new ColumnBase { ColumnName = "ID_TARIFA", IsPrimaryKey = false });
            this.Columns.Add(new ColumnBase { ColumnName = "ID_COD_TEF_BANDEIRA", IsPrimaryKey = false });
            this.Columns.Add(new ColumnBase { ColumnName = "LX_COD_TEF_REDE", IsPrimaryKey = false });
            this.Columns.Add(new ColumnBase { ColumnName = "COD_ADM_CARTAO", IsPrimaryKey = false });
            this.Columns.Add(new ColumnBase { ColumnName = "DESC_ADM_CARTAO", IsPrimaryKey = false });
            this.Columns.Add(new ColumnBase { ColumnName = "LX_TIPO_CARTAO", IsPrimaryKey = false });
            this.Columns.Add(new ColumnBase { ColumnName = "INATIVO", IsPrimaryKey = false });
            this.Columns.Add(new ColumnBase { ColumnName = "PARCELAS_JUROS_LOJA", IsPrimaryKey = false });
            this.Columns.Add(new ColumnBase { ColumnName = "PARCELAS_JUROS_ADM_CARTAO", IsPrimaryKey = false });
            this.Columns.Add(new ColumnBase { ColumnName = "TAXA_JUROS_PARCELAMENTO", IsPrimaryKey = false });
            this.Columns.Add(new ColumnBase { ColumnName = "ID_CREDENCIADORA_CARTAO", IsPrimaryKey = false });

            // Columns 12 and 13 exist only when the POS service version compares at or above the
            // V1 threshold; an older version gets the base twelve columns.
            if (this.DatabaseWebAPI.DataBaseParameters.VersionPosService.CompareTo(DatabaseWebAPI.VersionPosServiceValidate("LJV_ADM_CARTAO_V1")) >= 0)
            {
                this.Columns.Add(new ColumnBase { ColumnName = "COD_CNPJ", IsPrimaryKey = false });
                this.Columns.Add(new ColumnBase { ColumnName = "DIAS_PRIMEIRA_PARCELA", IsPrimaryKey = false });
            }
            // INDICA_CARTEIRA_DIGITAL becomes position 14 only when the version also reaches the
            // V2 threshold.
            if (this.DatabaseWebAPI.DataBaseParameters.VersionPosService.CompareTo(DatabaseWebAPI.VersionPosServiceValidate("LJV_ADM_CARTAO_V2")) >= 0)
            {
                this.Columns.Add(new ColumnBase { ColumnName = "INDICA_CARTEIRA_DIGITAL", IsPrimaryKey = false });
            }

        }

        /// <summary>
        /// Fills parameters by index, so it must follow the column order and version checks of
        /// SetColumns exactly.
        /// </summary>
        public override void SetParametersValue(DbCommand cmd, object source)
        {
            // The 'as' cast yields null for any other source type, and the next line then throws
            // NullReferenceException.
            LjvAdmCartaoTarifa data = source as LjvAdmCartaoTarifa;

            cmd.Parameters[0].Value = data.IdAdmCartao;
            cmd.Parameters[1].Value = data.IdTarifa;
            cmd.Parameters[2].Value = DatabaseWebAPI.NullOrTrimEnd(data.IdCodTefBandeira);
            cmd.Parameters[3].Value = DatabaseWebAPI.NullOrTrimEnd(data.LxCodTefRede);
            cmd.Parameters[4].Value = data.CodAdmCartao;
            cmd.Parameters[5].Value = data.DescAdmCartao;
            cmd.Parameters[6].Value = data.LxTipoCartao;
            // The stored flag is inactive if either the card or its tariff is; Inativo false with
            // InativoTarifa true stores true.
            cmd.Parameters[7].Value = data.Inativo || data.InativoTarifa;
            cmd.Parameters[8].Value = data.ParcelasJurosLoja;
            cmd.Parameters[9].Value = data.ParcelasJurosAdmCartao;
            cmd.Parameters[10].Value = data.TaxaJurosParcelamento;
            cmd.Parameters[11].Value = data.IdCredenciadoraCartao;

            // Repeats the V1 check from SetColumns so parameters 12 and 13 are set only when those
            // columns were declared.
            if (this.DatabaseWebAPI.DataBaseParameters.VersionPosService.CompareTo(DatabaseWebAPI.VersionPosServiceValidate("LJV_ADM_CARTAO_V1")) >= 0)
            {
                cmd.Parameters[12].Value = data.CodCnpj;
                cmd.Parameters[13].Value = data.DiasPrimeiraParcela;
            }

            // Same rule for parameter 14 under the V2 threshold.
            if (this.DatabaseWebAPI.DataBaseParameters.VersionPosService.CompareTo(DatabaseWebAPI.VersionPosServiceValidate("LJV_ADM_CARTAO_V2")) >= 0)
            {
                cmd.Parameters[14].Value = data.IndicaCarteiraDigital;
            }
        }

        /// <summary>
        /// Uses T-SQL alias = expression syntax and TOP, so the text targets SQL Server, not the
        /// SQLite connection. The tariff table A drives the query, joined to card B and its lookup
        /// tables.
        /// </summary>
        public string GetSqlCommand()
        {
            StringBuilder sql = new StringBuilder();



            // DISTINCT removes duplicate rows that the joins can produce for the same card and
            // tariff.
            sql.AppendLine("SELECT\t  DISTINCT ");

            /*Campos utilizados em código que não fazem parte da entidade LjvAdmCartao*/
            sql.AppendLine("            CodAdmCartao = B.COD_ADM_CARTAO");

            sql.AppendLine("            , CodCnpj = E.COD_CNPJ");

            sql.AppendLine("            , DescAdmCartao = B.DESC_ADM_CARTAO");

            sql.AppendLine("            , IdAdmCartao = B.ID_ADM_CARTAO");

            sql.AppendLine("            , IdCodTefBandeira = E.ID_COD_TEF_BANDEIRA");

            sql.AppendLine("            , IdCredenciadoraCartao = C.ID_CREDENCIADORA_CARTAO");

            sql.AppendLine("            , IdGpecon = G.ID_GPECON");

            sql.AppendLine("            , IdLoja = H.ID_LOJA");

            sql.AppendLine("            , IdTarifa = A.ID_TARIFA");

            sql.AppendLine("            , Inativo = B.INATIVO");

            sql.AppendLine("            , InativoTarifa = A.INATIVO");

            /*Campos utilizados em código que não fazem parte da entidade LjvAdmCartao*/
            sql.AppendLine("            , LxCodTefRede = F.LX_COD_TEF_REDE");

            // The next column turns this code into a label: 1 gives the credit-card text, 2 the
            // debit-card text, any other value an empty string.
            sql.AppendLine("            , LxTipoCartao = B.LX_TIPO_CARTAO");

            /*Campos utilizados em código que não fazem parte da entidade LjvAdmCartao*/
            sql.AppendLine("            , LxTipoCartaoName = CASE WHEN B.LX_TIPO_CARTAO = 1 THEN 'Cartão de Crédito' ELSE CASE WHEN B.LX_TIPO_CARTAO = 2 THEN 'Cartão de Débito' ELSE '' END END");

            sql.AppendLine("            , ParcelasJurosAdmCartao = A.PARCELAS_JUROS_ADM_CARTAO");

            sql.AppendLine("            , ParcelasJurosLoja = A.PARCELAS_JUROS_LOJA");

            sql.AppendLine("            , TaxaJurosParcelamento = A.TAXA_JUROS_PARCELAMENTO");

            // Correlated subquery: takes the non-null DIAS_PRIMEIRA_PARCELA from the financial
            // card row with the highest ID_ADM_CARTAO, or NULL when there is none.
            sql.AppendLine("            , DiasPrimeiraParcela = (SELECT TOP 1 I.DIAS_PRIMEIRA_PARCELA FROM LX_FIN.FIN_ADM_CARTAO I WHERE I.EX_ID_BELTARO = A.ID_BELTARO AND I.EX_ID_ADM_CARTAO = A.ID_ADM_CARTAO AND I.DIAS_PRIMEIRA_PARCELA IS NOT NULL ORDER BY ID_ADM_CARTAO DESC)");

            sql.AppendLine("            , IndicaCarteiraDigital = B.INDICA_CARTEIRA_DIGITAL");

            sql.AppendLine("    FROM    LX_LJV.LJV_ADM_CARTAO_TARIFA A");

            sql.AppendLine("            INNER JOIN LX_LJV.LJV_ADM_CARTAO B ON");

            sql.AppendLine("                (");

            sql.AppendLine("                    B.ID_BELTARO = A.ID_BELTARO");

            sql.AppendLine("                    AND B.ID_ADM_CARTAO = A.ID_ADM_CARTAO");

            sql.AppendLine("                )");

            // These INNER JOINs drop any tariff whose card lacks a matching credential provider,
            // network-brand pair, brand, TEF network or economic group.
            sql.AppendLine("            INNER JOIN LX_FIN.FIN_CREDENCIADORA_CARTAO C ON");

            sql.AppendLine("                (");

            sql.AppendLine("                    C.ID_CREDENCIADORA_CARTAO = B.ID_CREDENCIADORA_CARTAO");

            sql.AppendLine("                )");

            sql.AppendLine("            INNER JOIN LX_FIN.FIN_TEF_REDE_BANDEIRA D ON");

            sql.AppendLine("                (");

            sql.AppendLine("                    D.ID_TEF_REDE_BANDEIRA = B.ID_TEF_REDE_BANDEIRA");

            sql.AppendLine("                )");

            sql.AppendLine("            INNER JOIN LX_FIN.FIN_TEF_BANDEIRA E ON");

            sql.AppendLine("                (");

            sql.AppendLine("                    E.ID_COD_TEF_BANDEIRA = D.ID_COD_TEF_BANDEIRA");

            sql.AppendLine("                )");

            sql.AppendLine("            INNER JOIN LX_LJV.LJV_TEF_REDE F ON");

            sql.AppendLine("                (");

            sql.AppendLine("                    F.LX_COD_TEF_REDE = D.LX_COD_TEF_REDE");

            sql.AppendLine("                )");

            sql.AppendLine("            INNER JOIN LX_TBC.TBC_GRUPO_ECONOMICO G ON");

            sql.AppendLine("                (");

            sql.AppendLine("                    G.ID_GPECON = A.ID_GPECON");

            sql.AppendLine("                )");

            // LEFT JOIN keeps tariffs that have no store; for those, IdLoja comes back NULL.
            sql.AppendLine("            LEFT JOIN LX_LJV.LJV_LOJA H ON");

            sql.AppendLine("                (");

            sql.AppendLine("                    H.ID_LOJA = A.ID_LOJA");

            sql.AppendLine("                )");

            sql.AppendLine("    WHERE   A.ID_BELTARO = @ID_BELTARO");

            // Only rows where both the tariff and the card are active are read.
            sql.AppendLine("            AND A.INATIVO = 0");

            sql.AppendLine("            AND B.INATIVO = 0");

            sql.AppendLine("            AND A.ID_GPECON = @ID_GPECON");

            // A tariff with a NULL store covers every store in the group; with @ID_LOJA = 5, rows
            // with ID_LOJA 5 or NULL match.
            sql.AppendLine("            AND (A.ID_LOJA IS NULL OR A.ID_LOJA = @ID_LOJA)");

            return sql.ToString();
        }
    }
}
