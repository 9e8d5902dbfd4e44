/*
 * Maps ImpostoRegra tax rule entities onto CAT_REGRA_FISCAL_IMPOSTO, whose key is the pair
 * ID_REGRA_FISCAL_IMPOSTO and LX_TIPO_REGRA. Eleven base columns are always listed. Two more
 * follow when the service version reaches the CAT_REGRA_FISCAL_IMPOSTO_V1 level, and four more
 * when HabilitaFeature is on. SetParametersValue makes the same decisions to write values by
 * position and tracks where the feature block starts.
 */
using System.Data.Common;
using System.Data.SQLite;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers
{
    public class CatRegraFiscalImpostoControllers : EntityBase
    {
		public CatRegraFiscalImpostoControllers()
		{
			DbName = "";
			TableName = "CAT_REGRA_FISCAL_IMPOSTO";
		}

		public CatRegraFiscalImpostoControllers(DatabaseWebAPIController databaseWebAPI, SQLiteConnection conn, DbCommand cmdInsert, DbCommand cmdUpdate, DbCommand cmdDelete, DbCommand cmdOther)
			: base(databaseWebAPI, conn, cmdInsert, cmdUpdate, cmdDelete, cmdOther) 
		{
			DbName = "";
			TableName = "CAT_REGRA_FISCAL_IMPOSTO";
		}

		public override void SetColumns()
		{
		  	Columns = new List<ColumnBase>();
			
			Columns.Add(new ColumnBase{ ColumnName = "ID_REGRA_FISCAL_IMPOSTO", IsPrimaryKey = true }); /*PK*/
			// This is a second key column, so rows are identified by rule id and rule type
			// together.
			Columns.Add(new ColumnBase{ ColumnName = "LX_TIPO_REGRA", IsPrimaryKey = true }); /*PK*/
			Columns.Add(new ColumnBase{ ColumnName = "ID_IMPOSTO", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "COD_SITUACAO_TRIBUTARIA", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "COD_MODALIDADE_BASE", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "ALIQUOTA_IMPOSTO", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "PORC_REDUCAO_BASE", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "PORC_MARGEM_AGREGADA", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "TEXTO_LEGAL", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "ID_UNIDADE_TRIBUTAVEL", IsPrimaryKey = false });
			Columns.Add(new ColumnBase{ ColumnName = "FATOR_UNIDADE_TRIBUTAVEL", IsPrimaryKey = false });
			// If either the service version or the looked-up version is null, the versioned
			// columns are skipped and the comparison never runs.
			var version = DatabaseWebAPI.VersionPosServiceValidate("CAT_REGRA_FISCAL_IMPOSTO_V1");
			if (DatabaseWebAPI?.DataBaseParameters?.VersionPosService != null && version != null)
			{
				if (DatabaseWebAPI.DataBaseParameters.VersionPosService.CompareTo(version) >= 0)
				{
					Columns.Add(new ColumnBase{ ColumnName = "COD_BENEFICIO_FISCAL", IsPrimaryKey = false });	
					Columns.Add(new ColumnBase{ ColumnName = "ID_IMPOSTO_REGRA", IsPrimaryKey = false });	
				}
			}
			
			// The feature columns take indexes 13 to 16 when the two versioned columns were added,
			// and indexes 11 to 14 when they were not.
			if(DatabaseWebAPI.HabilitaFeature)
			{
				Columns.Add(new ColumnBase{ ColumnName = "COD_CLASS_TRIB", IsPrimaryKey = false });	
				Columns.Add(new ColumnBase{ ColumnName = "COD_CREDITO_PRESUMIDO", IsPrimaryKey = false });	
				Columns.Add(new ColumnBase{ ColumnName = "DESC_IMPOSTO", IsPrimaryKey = false });	
				Columns.Add(new ColumnBase{ ColumnName = "PORC_REDUCAO_ALIQUOTA", IsPrimaryKey = false });	
			}
		}

		public override void SetParametersValue(DbCommand cmd, object source)
		{
			// Other source types yield null and throw at the first property read.
			var entity = source as Beltaro.Administrativo.BM.ImpostoRegra;		

			// Inserir os valores na Coomand
			cmd.Parameters[0].Value = entity.UID_ImpostoRegra.ToString();
			cmd.Parameters[1].Value = entity.LxTipoRegra;
			cmd.Parameters[2].Value = entity.ID_Imposto;
			cmd.Parameters[3].Value = DatabaseWebAPI.NullOrTrimEnd(entity.Cod_Situacao_Tributaria);
			cmd.Parameters[4].Value = DatabaseWebAPI.NullOrTrimEnd(entity.Cod_Modalidade_Base);
			// Rate and percentage values are passed as the entity holds them, with no trimming or
			// conversion.
			cmd.Parameters[5].Value = entity.Aliquota_Imposto;
			cmd.Parameters[6].Value = entity.Porc_Reducao_Base;
			cmd.Parameters[7].Value = entity.Porc_Margem_Agregada;
			cmd.Parameters[8].Value = DatabaseWebAPI.NullOrTrimEnd(entity.Texto_Legal);
			cmd.Parameters[9].Value = entity.ID_Unidade_Tributavel;
			cmd.Parameters[10].Value = entity.Fator_Unidade_Tributavel;
			// This is the start of the feature block: 11 when the versioned pair is absent, moved
			// to 13 below when the pair is written.
			int feature = 11;
			var version = DatabaseWebAPI.VersionPosServiceValidate("CAT_REGRA_FISCAL_IMPOSTO_V1");
			// These are the same null and version checks as in SetColumns, so the two methods skip
			// or include parameters 11 and 12 together.
			if (DatabaseWebAPI?.DataBaseParameters?.VersionPosService != null && version != null)
			{
				if (DatabaseWebAPI.DataBaseParameters.VersionPosService.CompareTo(version) >= 0)
				{
					cmd.Parameters[11].Value = entity.Cod_Beneficio_Fiscal;
					cmd.Parameters[12].Value = entity.ID_ImpostoRegra;
					feature = 13;
				}
			}
			
			// HabilitaFeature is read again here and must give the same value as when the columns
			// were built, otherwise the feature indexes will not match.
			if(DatabaseWebAPI.HabilitaFeature)
			{
				// The four feature values go to consecutive indexes starting at feature, for
				// example 13, 14, 15 and 16 when the versioned pair was written.
				cmd.Parameters[feature].Value = entity.Cod_Class_Trib;
				cmd.Parameters[feature + 1].Value = entity.Cod_Credito_Presumido;
				cmd.Parameters[feature + 2].Value = entity.Desc_Imposto;
				cmd.Parameters[feature + 3].Value = entity.Porc_Reducao_Aliquota;
			}
		}
    }
}
