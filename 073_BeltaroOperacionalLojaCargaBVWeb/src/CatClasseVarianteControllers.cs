/*
 * Maps variant class entities onto CAT_CLASSE_VARIANTE. SetColumns lists the key and the
 * description and adds ID_ATRIBUTO_DEFINICAO_HORIZONTAL at the CAT_GRADE_V1 version level.
 * SetParametersValue fills the parameters in that same order from a PrdClasseVariante.
 */
using System.Data.Common;
using System.Data.SQLite;
using System.Collections.Generic;
using Beltaro.Operacional.Loja.Carga.BV.MobileDatabase;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers
{
    public class CatClasseVarianteControllers : EntityBase
    {
		public CatClasseVarianteControllers()
		{
			DbName = "";
			TableName = "CAT_CLASSE_VARIANTE";
		}

		public CatClasseVarianteControllers(DatabaseWebAPIController databaseWebAPI, SQLiteConnection conn, DbCommand cmdInsert, DbCommand cmdUpdate, DbCommand cmdDelete, DbCommand cmdOther)
			: base(databaseWebAPI, conn, cmdInsert, cmdUpdate, cmdDelete, cmdOther) 
		{
			DbName = "";
			TableName = "CAT_CLASSE_VARIANTE";
		}

		public override void SetColumns()
		{
		  	Columns = new List<ColumnBase>();
			
			Columns.Add(new ColumnBase{ ColumnName = "ID_CLASSE_VARIANTE", IsPrimaryKey = true }); /*PK*/
			Columns.Add(new ColumnBase{ ColumnName = "DESC_CLASSE_VARIANTE", IsPrimaryKey = false });
			// This test must give the same result as the one in SetParametersValue; otherwise the
			// column list and the parameters written would differ in length.
			if (DatabaseWebAPI.DataBaseParameters.VersionPosService.CompareTo(DatabaseWebAPI.VersionPosServiceValidate("CAT_GRADE_V1")) >= 0)
				Columns.Add(new ColumnBase{ ColumnName = "ID_ATRIBUTO_DEFINICAO_HORIZONTAL", IsPrimaryKey = false });	
		}

		public override void SetParametersValue(DbCommand cmd, object source)
		{
			// Other source types yield null here and throw on the next line.
			var entity = source as Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.PrdClasseVariante;		

			// Inserir os valores na Coomand
			cmd.Parameters[0].Value = entity.IdClasseVariante;
			cmd.Parameters[1].Value = DatabaseWebAPI.NullOrTrimEnd(entity.DescClasseVariante);
			if (DatabaseWebAPI.DataBaseParameters.VersionPosService.CompareTo(DatabaseWebAPI.VersionPosServiceValidate("CAT_GRADE_V1")) >= 0)
				cmd.Parameters[2].Value = entity.IdAtributoDefinicaoHorizontal;
		}
    }
}
