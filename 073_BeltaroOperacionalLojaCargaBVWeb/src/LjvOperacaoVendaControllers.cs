/*
 * Maps sale operation entities onto LJV_OPERACAO_VENDA. SetColumns lists thirteen fixed columns
 * keyed by ID_OPERACAO_VENDA and adds COD_TABELA_PRECO at the LJV_OPERACAO_VENDA_V1 version level.
 * SetParametersValue writes one entity into the parameters in the same order. Positions, not
 * names, tie each value to its column, so inserting a column means shifting every later index in
 * both methods.
 */
using System.Data.Common;
using System.Data.SQLite;
using System.Collections.Generic;
using Beltaro.Operacional.Loja.Carga.BV.MobileDatabase;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers
{
    public class LjvOperacaoVendaControllers : EntityBase
    {
		public LjvOperacaoVendaControllers()
		{
			DbName = "";
			TableName = "LJV_OPERACAO_VENDA";
		}

		public LjvOperacaoVendaControllers(DatabaseWebAPIController databaseWebAPI, SQLiteConnection conn, DbCommand cmdInsert, DbCommand cmdUpdate, DbCommand cmdDelete, DbCommand cmdOther)
			: base(databaseWebAPI, conn, cmdInsert, cmdUpdate, cmdDelete, cmdOther) 
		{
			DbName = "";
			TableName = "LJV_OPERACAO_VENDA";
		}

		public override void SetColumns()
		{
		  	Columns = new List<ColumnBase>();
			
			Columns.Add(new ColumnBase{ ColumnName = "ID_OPERACAO_VENDA", IsPrimaryKey = true }); /*PK*/
			Columns.Add(new ColumnBase{ ColumnName = "COD_OPERACAO", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "DESC_OPERACAO", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "DESC_NATUREZA_OPERACAO", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "DATA_ATIVAR", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "DATA_DESATIVAR", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "ID_TAB_PRECO", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "DESC_TABELA_PRECO", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "DESCONTO_OPERACAO", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "CLIENTE_OBRIGATORIO", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "LIMITE_DESCONTO", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "LIMITE_DESCONTO_GERENTE", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "PGTO_PERSONALIZADO", IsPrimaryKey = false });
			// This depends only on the LJV_OPERACAO_VENDA_V1 key; the same comparison is repeated
			// before parameter 13 is written.
			if (DatabaseWebAPI.DataBaseParameters.VersionPosService.CompareTo(DatabaseWebAPI.VersionPosServiceValidate("LJV_OPERACAO_VENDA_V1")) >= 0)
				Columns.Add(new ColumnBase{ ColumnName = "COD_TABELA_PRECO", IsPrimaryKey = false });	
		}

		public override void SetParametersValue(DbCommand cmd, object source)
		{
			// Other source types become null here and throw on the first property read.
			var entity = source as Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVenda;		

			// Inserir os valores na Coomand
			cmd.Parameters[0].Value = entity.IdOperacaoVenda;
			cmd.Parameters[1].Value = DatabaseWebAPI.NullOrTrimEnd(entity.CodOperacao);
			cmd.Parameters[2].Value = DatabaseWebAPI.NullOrTrimEnd(entity.DescOperacao);
			cmd.Parameters[3].Value = DatabaseWebAPI.NullOrTrimEnd(entity.DescNaturezaOperacao);
			// The activation and deactivation dates go in untouched, with no trimming or
			// defaulting.
			cmd.Parameters[4].Value = entity.DataAtivar;
			cmd.Parameters[5].Value = entity.DataDesativar;
			cmd.Parameters[6].Value = entity.IdTabPreco;
			cmd.Parameters[7].Value = DatabaseWebAPI.NullOrTrimEnd(entity.DescTabelaPreco);
			// The discount and limit values, and the customer-required and custom-payment flags,
			// are passed as the entity holds them.
			cmd.Parameters[8].Value = entity.DescontoOperacao;
			cmd.Parameters[9].Value = entity.ClienteObrigatorio;
			cmd.Parameters[10].Value = entity.LimiteDesconto;
			cmd.Parameters[11].Value = entity.LimiteDescontoGerente;
			cmd.Parameters[12].Value = entity.PgtoPersonalizado;
			if (DatabaseWebAPI.DataBaseParameters.VersionPosService.CompareTo(DatabaseWebAPI.VersionPosServiceValidate("LJV_OPERACAO_VENDA_V1")) >= 0)
				cmd.Parameters[13].Value = entity.CodTabelaPreco;
		}
    }
}
