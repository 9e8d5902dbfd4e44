/*
 * Maps article variant values onto CAT_ARTIGO_VARIANTE_VALOR. SetColumns lists the columns, and
 * SetParametersValue writes one entity's values into command parameters at the same positions.
 * LABEL is added as the eighth column and written as parameter 7 only when the service version
 * reaches the CAT_GRADE_V1 level.
 */
using System.Data.Common;
using System.Data.SQLite;
using System.Collections.Generic;
using Beltaro.Operacional.Loja.Carga.BV.MobileDatabase;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers
{
    public class CatArtigoVarianteValorControllers : EntityBase
    {
		public CatArtigoVarianteValorControllers()
		{
			DbName = "";
			TableName = "CAT_ARTIGO_VARIANTE_VALOR";
		}

		public CatArtigoVarianteValorControllers(DatabaseWebAPIController databaseWebAPI, SQLiteConnection conn, DbCommand cmdInsert, DbCommand cmdUpdate, DbCommand cmdDelete, DbCommand cmdOther)
			: base(databaseWebAPI, conn, cmdInsert, cmdUpdate, cmdDelete, cmdOther) 
		{
			DbName = "";
			TableName = "CAT_ARTIGO_VARIANTE_VALOR";
		}

		public override void SetColumns()
		{
		  	Columns = new List<ColumnBase>();
			
			Columns.Add(new ColumnBase{ ColumnName = "ID_ARTIGO_VARIANTE_VALOR", IsPrimaryKey = true }); /*PK*/
			Columns.Add(new ColumnBase{ ColumnName = "ID_ARTIGO", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "ID_ATRIBUTO", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "COD_ATRIBUTO", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "DESC_ATRIBUTO", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "DESC_ATRIBUTO_RESUMIDO", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "ID_ATRIBUTO_DEFINICAO", IsPrimaryKey = false });
			if (DatabaseWebAPI.DataBaseParameters.VersionPosService.CompareTo(DatabaseWebAPI.VersionPosServiceValidate("CAT_GRADE_V1")) >= 0)
				Columns.Add(new ColumnBase{ ColumnName = "LABEL", IsPrimaryKey = false });	
		}

		public override void SetParametersValue(DbCommand cmd, object source)
		{
			// A source of another type becomes null and fails on the first property access.
			var entity = source as Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoVarianteValor;		

			// Inserir os valores na Coomand
			cmd.Parameters[0].Value = entity.IdPrdVarianteValor;
			cmd.Parameters[1].Value = entity.IdArtigo;
			cmd.Parameters[2].Value = entity.IdAtributo;
			cmd.Parameters[3].Value = entity.CodAtributo;
			// When Label is set, it replaces both descriptions untrimmed, even on versions without
			// a LABEL column; for example, Label "P" with DescAtributo "Pequeno" stores "P" in
			// DESC_ATRIBUTO. Only a null Label lets the trimmed description through.
			cmd.Parameters[4].Value = entity.Label ?? DatabaseWebAPI.NullOrTrimEnd(entity.DescAtributo);
			cmd.Parameters[5].Value = entity.Label ?? DatabaseWebAPI.NullOrTrimEnd(entity.DescAtributoResumido);
			cmd.Parameters[6].Value = entity.IdAtributoDefinicao;
			if (DatabaseWebAPI.DataBaseParameters.VersionPosService.CompareTo(DatabaseWebAPI.VersionPosServiceValidate("CAT_GRADE_V1")) >= 0)
				cmd.Parameters[7].Value = DatabaseWebAPI.NullOrTrimEnd(entity.Label);
		}
    }
}
