/*
 * Maps posting type entities onto LJV_LANCAMENTO_TIPO and also supplies the source query that
 * picks which posting types apply to one store. SetColumns and SetParametersValue share a fixed
 * five-column order with no versioned columns. GetSqlCommand returns T-SQL text that needs
 * @ID_BELTARO, @ID_LOJA and @ID_GPECON_FILTRO bound by the caller; its result aliases match the
 * entity property names read in SetParametersValue.
 */
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers
{
    public class LjvLancamentoTipoControllers : EntityBase
    {
		public LjvLancamentoTipoControllers()
		{
			DbName = "";
			TableName = "LJV_LANCAMENTO_TIPO";
		}

		public LjvLancamentoTipoControllers(DatabaseWebAPIController databaseWebAPI, SQLiteConnection conn, DbCommand cmdInsert, DbCommand cmdUpdate, DbCommand cmdDelete, DbCommand cmdOther)
			: base(databaseWebAPI, conn, cmdInsert, cmdUpdate, cmdDelete, cmdOther) 
		{
			DbName = "";
			TableName = "LJV_LANCAMENTO_TIPO";
		}

		public override void SetColumns()
		{
		  	Columns = new List<ColumnBase>();
			
			Columns.Add(new ColumnBase{ ColumnName = "ID_LANCAMENTO_TIPO", IsPrimaryKey = true }); /*PK*/
			Columns.Add(new ColumnBase{ ColumnName = "DESC_LANCAMENTO", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "INDICA_SAIDA", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "DESC_NAO_FISCAL", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "INATIVO", IsPrimaryKey = false });	
		}

		public override void SetParametersValue(DbCommand cmd, object source)
		{
			// A source of another type becomes null and fails on the next line.
			var entity = source as Beltaro.Operacional.Loja.Carga.BV.LancamentoTipo.LjvLancamentoTipo;		

			// Inserir os valores na Coomand
			cmd.Parameters[0].Value = entity.IdLancamentoTipo;
			cmd.Parameters[1].Value = DatabaseWebAPI.NullOrTrimEnd(entity.DescLancamento);
			cmd.Parameters[2].Value = entity.IndicaSaida;
			cmd.Parameters[3].Value = DatabaseWebAPI.NullOrTrimEnd(entity.DescNaoFiscal);
			cmd.Parameters[4].Value = entity.Inativo;
		}
        
        public string GetSqlCommand()
        {
            // NOLOCK reads the tables without taking shared locks, so rows still being changed by
            // other transactions can appear.
            var sb = new StringBuilder();

			// A type active for @ID_BELTARO passes if a link row in B fits one of three cases. The
			// first is an active store row whose store equals C's. The second is an active group
			// row for C's group with no inactive row for that store overriding it. The third is a
			// row with neither store nor group. A type with no link rows also passes, because the
			// LEFT JOIN leaves B's columns null and the third case matches.
			sb.Append(@"
                                    SELECT
                                           A.ID_LANCAMENTO_TIPO AS IdLancamentoTipo,
                                           A.DESC_LANCAMENTO AS DescLancamento,
                                           A.INDICA_SAIDA AS IndicaSaida,
                                           A.DESC_NAO_FISCAL AS DescNaoFiscal,
                                           A.INATIVO AS Inativo
                                    FROM   LX_LJV.LJV_LANCAMENTO_TIPO A (NOLOCK)
                                           LEFT JOIN LX_LJV.LJV_LANCAMENTO_TIPO_LOJA B (NOLOCK)
                                                  ON  B.ID_LANCAMENTO_TIPO = A.ID_LANCAMENTO_TIPO
                                                  AND B.ID_BELTARO = A.ID_BELTARO
                                           LEFT JOIN LX_LJV.LJV_LOJA C (NOLOCK)
                                                  ON  C.ID_BELTARO = A.ID_BELTARO
                                                  AND C.ID_GPECON = B.ID_GPECON
                                                  AND C.INATIVO = 0
                                                  AND C.ID_LOJA = @ID_LOJA
                                                  AND C.ID_GPECON = @ID_GPECON_FILTRO
                                    WHERE  A.ID_BELTARO = @ID_BELTARO
                                      AND  A.INATIVO = 0
                                      AND (
                                            (B.ID_LOJA IS NOT NULL AND C.ID_LOJA = B.ID_LOJA AND B.INATIVO = 0)
                                            OR
                                            (
                                                (B.ID_LOJA IS NULL AND B.ID_GPECON IS NOT NULL AND C.ID_GPECON = B.ID_GPECON AND B.INATIVO = 0)
                                                AND NOT EXISTS (
                                                    SELECT 1
                                                    FROM LX_LJV.LJV_LANCAMENTO_TIPO_LOJA BSub (NOLOCK)
                                                    WHERE BSub.ID_LANCAMENTO_TIPO = A.ID_LANCAMENTO_TIPO
                                                      AND BSub.ID_BELTARO = A.ID_BELTARO
                                                      AND BSub.ID_LOJA = C.ID_LOJA
                                                      AND BSub.INATIVO = 1
                                                )
                                            )
                                            OR
                                            (B.ID_LOJA IS NULL AND B.ID_GPECON IS NULL)
                                          )
                                    GROUP BY
	                                    A.ID_LANCAMENTO_TIPO,
	                                    A.DESC_LANCAMENTO,
	                                    A.INDICA_SAIDA,
	                                    A.DESC_NAO_FISCAL,
	                                    A.INATIVO
                                 ");

            // The query yields one row per type even when several link rows qualify, since GROUP
            // BY covers every selected column; for example, a group row and a store row both
            // matching store 10 give a single row.
            return sb.ToString();
        }
    }
}
