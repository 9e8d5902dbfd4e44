/*
 * Maps catalogue article entities onto the CAT_ARTIGO table. SetColumns builds the ordered column
 * list, with ID_ARTIGO as the only key, and SetParametersValue fills a command's parameters by
 * position from one entity. The two methods must agree on order because values are written by
 * index, not by column name. Both make the same service-version test, so ID_GRADE appears as
 * column 12 and parameter 12 together or not at all.
 */
using System.Data.Common;
using System.Data.SQLite;
using System.Collections.Generic;
using Beltaro.Operacional.Loja.Carga.BV.MobileDatabase;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers
{
    public class CatArtigoControllers : EntityBase
    {
		public CatArtigoControllers()
		{
			DbName = "";
			TableName = "CAT_ARTIGO";
		}

		public CatArtigoControllers(DatabaseWebAPIController databaseWebAPI, SQLiteConnection conn, DbCommand cmdInsert, DbCommand cmdUpdate, DbCommand cmdDelete, DbCommand cmdOther)
			: base(databaseWebAPI, conn, cmdInsert, cmdUpdate, cmdDelete, cmdOther) 
		{
			DbName = "";
			TableName = "CAT_ARTIGO";
		}

		public override void SetColumns()
		{
		  	// The list is rebuilt from scratch on each call, so calling it again after the
		  	// reported service version changes gives the matching column set.
		  	Columns = new List<ColumnBase>();
			
			Columns.Add(new ColumnBase{ ColumnName = "ID_ARTIGO", IsPrimaryKey = true }); /*PK*/
			Columns.Add(new ColumnBase{ ColumnName = "ID_UNIDADE_MEDIDA", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "COD_ARTIGO", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "DESC_ARTIGO", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "LX_INDICADOR_MERCADORIA", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "NUMERO_DECIMAIS", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "CTRL_ESTOQUE", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "LX_INDICADOR_FISCAL_MERCADORIA", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "REF_MARCA_FABRICANTE", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "ID_CLASSE_VARIANTE", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "ID_MERCADOLOGICO", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "INATIVO", IsPrimaryKey = false });
			if (DatabaseWebAPI.DataBaseParameters.VersionPosService.CompareTo(DatabaseWebAPI.VersionPosServiceValidate("CAT_GRADE_V1")) >= 0)
				Columns.Add(new ColumnBase{ ColumnName = "ID_GRADE", IsPrimaryKey = false });	
		}

		public override void SetParametersValue(DbCommand cmd, object source)
		{
			// The as cast gives null for any other type, so a wrong source throws on the first
			// property read rather than here.
			var entity = source as Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigo;		

			// Inserir os valores na Coomand
			cmd.Parameters[0].Value = entity.IdArtigo;
			// A missing unit of measure is stored as 0, not as null.
			cmd.Parameters[1].Value = (entity.IdUnidadeMedida ?? 0);
			cmd.Parameters[2].Value = DatabaseWebAPI.NullOrTrimEnd(entity.CodArtigo);
			cmd.Parameters[3].Value = DatabaseWebAPI.NullOrTrimEnd(entity.DescArtigo);
			cmd.Parameters[4].Value = entity.LxIndicadorMercadoria;
			cmd.Parameters[5].Value = entity.NumeroDecimais;
			cmd.Parameters[6].Value = entity.CtrlEstoque;
			// The fiscal indicator is always the Revenda enum value, whatever the entity holds.
			cmd.Parameters[7].Value = Beltaro.Operacional.Loja.Carga.BV.Artigo.LxIndicadorFiscalMercadoriaEnum.Revenda;
			cmd.Parameters[8].Value = DatabaseWebAPI.NullOrTrimEnd(entity.RefMarcaFabricante);
			cmd.Parameters[9].Value = entity.IdClasseVariante;
			// The market group comes from the controller's current data filter, so every row
			// written with the same filter gets the same value.
			cmd.Parameters[10].Value = DatabaseWebAPI.DataFilter.IdPrdGrupoMercadologico;
			cmd.Parameters[11].Value = entity.Inativo;
			if (DatabaseWebAPI.DataBaseParameters.VersionPosService.CompareTo(DatabaseWebAPI.VersionPosServiceValidate("CAT_GRADE_V1")) >= 0)
				cmd.Parameters[12].Value = entity.IdGrade;
		}
    }
}
