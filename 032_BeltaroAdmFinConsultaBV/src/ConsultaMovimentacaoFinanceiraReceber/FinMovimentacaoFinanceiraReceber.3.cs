namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber
{
	using Beltaro.Data;
	using Beltaro.Tools;
	using System.Collections.Generic;
	using System.Linq;
	using System.ComponentModel.Composition;
	using System.Data;
	using System.Data.Common;
	using System.Data.EntityClient;
	using System.Diagnostics.CodeAnalysis;
	using System.Data.Objects;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.EntityFramework;
using System.ComponentModel.DataAnnotations;
    using System.Data.SqlClient;
using System.Transactions;
using Beltaro.Tools.ResponseObjects;

		/// <summary>
	/// FinMovimentacaoFinanceiraReceber
	/// </summary> 
	 	public partial class FinMovimentacaoFinanceiraReceber : Beltaro.Data.Entity
	{
 		/// <summary>
 		/// This override extends the base metadata with the column mapping for the analytical
 		/// receivables set. The base list is built first, and entries from it are reused rather
 		/// than replaced.
 		/// </summary>
 		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var entities = base.CreateMetaDataMaps();
			
			// The lookup matches on the exact set name "BeltaroFinanceiro.FIN_RECEBER_ANALITICO".
			// The same literal is repeated in the new entry and in every property map below, so
			// all copies must change together. If they differ, a second metadata entry is created
			// instead of extending the one the base may already supply.
			var FIN_RECEBER_ANALITICO = entities.Where(e => e.QualifiedEntitySetName == ("BeltaroFinanceiro.FIN_RECEBER_ANALITICO")).FirstOrDefault();
			// FirstOrDefault returns null when the base list has no entry for this set. Only in
			// that case is a fresh entry built and appended, so an existing entry from the base
			// keeps its own settings and just gains the property maps below.
			if (FIN_RECEBER_ANALITICO == null)
			{
				// CheckExistence is false for an entry created here. The entity type is the view
				// model class FIN_RECEBER_ANALITICO, whose properties are named by each map's
				// Source.
				FIN_RECEBER_ANALITICO = new EdmEntityMetaData
				{
					CheckExistence = false, EdmEntityType = typeof(Beltaro.Financeiro.View.BM.FIN_RECEBER_ANALITICO), QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO"
				 };
				// The entry is appended to the same list that is returned. The maps added below
				// therefore reach the caller whether the entry was found or created.
				entities.Add(FIN_RECEBER_ANALITICO);
			}
			
			// Each map pairs Source, a property name on the entity type, with Target, the column
			// name in the table. EdmKey is "<set>.<column>". Renaming a property or a column means
			// changing both the Source or Target and the EdmKey text. The same property map is
			// repeated for every field. Add appends without checking for an existing EdmKey, so a
			// base entry that already maps a column would end up with it twice.
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.CMC7", Source = "Cmc7", Target = "CMC7", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.SERIE", Source = "Serie", Target = "SERIE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.FATURA", Source = "Fatura", Target = "FATURA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.EMISSAO", Source = "Emissao", Target = "EMISSAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.LX_TIPO", Source = "LxTipo", Target = "LX_TIPO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.PARCELA", Source = "Parcela", Target = "PARCELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.CV_CARTAO", Source = "CvCartao", Target = "CV_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			// EMISSAO_DE and EMISSAO_ATE are mapped as separate columns from EMISSAO. The same
			// _DE/_ATE pattern repeats for VENCIMENTO, COMPETENCIA and RECEBIMENTO. Each side of
			// such a pair is an independent map, so adding or removing one side does not touch the
			// other.
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.EMISSAO_DE", Source = "EmissaoDe", Target = "EMISSAO_DE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.ID_CLIENTE", Source = "IdCliente", Target = "ID_CLIENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.VENCIMENTO", Source = "Vencimento", Target = "VENCIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.EMISSAO_ATE", Source = "EmissaoAte", Target = "EMISSAO_ATE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.NOME_FILIAL", Source = "NomeFilial", Target = "NOME_FILIAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			// The SALDO_ columns (JUROS, MULTA, DESCONTO, ACRESCIMO) are mapped separately from
			// the TOTAL_..._GERADO and TOTAL_..._EFETIVADO columns further down. No value is
			// derived here; each is read straight from its own column.
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.SALDO_JUROS", Source = "SaldoJuros", Target = "SALDO_JUROS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.SALDO_MULTA", Source = "SaldoMulta", Target = "SALDO_MULTA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.CHEQUE_BANCO", Source = "ChequeBanco", Target = "CHEQUE_BANCO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			// This is the only entry with IsKey set to true, so ID_DOCUMENTO is the sole key
			// column for this entity set. Row identity therefore rests on it alone. If the table
			// can return several rows for one document (for example one per instalment or per
			// movement), ID_DOCUMENTO_PARCELA and ID_MOVIMENTO are not part of the key.
			// TargetKeyName is set only here, to an empty string.
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.ID_DOCUMENTO", Source = "IdDocumento", Target = "ID_DOCUMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.ID_MOVIMENTO", Source = "IdMovimento", Target = "ID_MOVIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.NOME_CLIENTE", Source = "NomeCliente", Target = "NOME_CLIENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.NR_DOCUMENTO", Source = "NrDocumento", Target = "NR_DOCUMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.VISAO_RATEIO", Source = "VisaoRateio", Target = "VISAO_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.CODIGO_FILIAL", Source = "CodigoFilial", Target = "CODIGO_FILIAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.ID_ADM_CARTAO", Source = "IdAdmCartao", Target = "ID_ADM_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			// The INDICA_ flags (EM_DIA, BAIXADO, CANCELADO, DEVOLVIDO, EM_ABERTO, EM_ATRASO) are
			// each a plain column map. No relation between them is enforced in this code.
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.INDICA_EM_DIA", Source = "IndicaEmDia", Target = "INDICA_EM_DIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.LX_STATUS_DOC", Source = "LxStatusDoc", Target = "LX_STATUS_DOC", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.NR_DEVOLUCOES", Source = "NrDevolucoes", Target = "NR_DEVOLUCOES", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.VALOR_LIQUIDO", Source = "ValorLiquido", Target = "VALOR_LIQUIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.VENCIMENTO_DE", Source = "VencimentoDe", Target = "VENCIMENTO_DE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.CHEQUE_AGENCIA", Source = "ChequeAgencia", Target = "CHEQUE_AGENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.CODIGO_CLIENTE", Source = "CodigoCliente", Target = "CODIGO_CLIENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.COMPETENCIA_DE", Source = "CompetenciaDe", Target = "COMPETENCIA_DE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.INDICA_BAIXADO", Source = "IndicaBaixado", Target = "INDICA_BAIXADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.LX_TIPO_CARTAO", Source = "LxTipoCartao", Target = "LX_TIPO_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.RECEBIMENTO_DE", Source = "RecebimentoDe", Target = "RECEBIMENTO_DE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.SALDO_DESCONTO", Source = "SaldoDesconto", Target = "SALDO_DESCONTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.VALOR_ORIGINAL", Source = "ValorOriginal", Target = "VALOR_ORIGINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.VENCIMENTO_ATE", Source = "VencimentoAte", Target = "VENCIMENTO_ATE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.COMPETENCIA_ATE", Source = "CompetenciaAte", Target = "COMPETENCIA_ATE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.DATA_REFERENCIA", Source = "DataReferencia", Target = "DATA_REFERENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.DATA_RETROATIVA", Source = "DataRetroativa", Target = "DATA_RETROATIVA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.MATRIZ_CONTABIL", Source = "MatrizContabil", Target = "MATRIZ_CONTABIL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.RECEBIMENTO_ATE", Source = "RecebimentoAte", Target = "RECEBIMENTO_ATE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.SALDO_ACRESCIMO", Source = "SaldoAcrescimo", Target = "SALDO_ACRESCIMO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.TOTAL_VALOR_MOV", Source = "TotalValorMov", Target = "TOTAL_VALOR_MOV", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.VALOR_EM_ABERTO", Source = "ValorEmAberto", Target = "VALOR_EM_ABERTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.VENCIMENTO_REAL", Source = "VencimentoReal", Target = "VENCIMENTO_REAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.CENTRO_RESULTADO", Source = "CentroResultado", Target = "CENTRO_RESULTADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.DATA_COMPETENCIA", Source = "DataCompetencia", Target = "DATA_COMPETENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.DATA_RECEBIMENTO", Source = "DataRecebimento", Target = "DATA_RECEBIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.DIAS_PRORROGADOS", Source = "DiasProrrogados", Target = "DIAS_PRORROGADOS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.ID_CONTA_RECEITA", Source = "IdContaReceita", Target = "ID_CONTA_RECEITA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.INDICA_CANCELADO", Source = "IndicaCancelado", Target = "INDICA_CANCELADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.INDICA_DEVOLVIDO", Source = "IndicaDevolvido", Target = "INDICA_DEVOLVIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.INDICA_EM_ABERTO", Source = "IndicaEmAberto", Target = "INDICA_EM_ABERTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.INDICA_EM_ATRASO", Source = "IndicaEmAtraso", Target = "INDICA_EM_ATRASO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.DESC_ALINEA_CHEQUE", Source = "DescAlineaCheque", Target = "DESC_ALINEA_CHEQUE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.ID_MATRIZ_CONTABIL", Source = "IdMatrizContabil", Target = "ID_MATRIZ_CONTABIL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.ID_MOVIMENTO_BAIXA", Source = "IdMovimentoBaixa", Target = "ID_MOVIMENTO_BAIXA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.NUMERO_ATENDIMENTO", Source = "NumeroAtendimento", Target = "NUMERO_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.QTDE_TOTAL_PARCELA", Source = "QtdeTotalParcela", Target = "QTDE_TOTAL_PARCELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.TOTAL_JUROS_GERADO", Source = "TotalJurosGerado", Target = "TOTAL_JUROS_GERADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.TOTAL_MULTA_GERADA", Source = "TotalMultaGerada", Target = "TOTAL_MULTA_GERADA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.NR_APROVACAO_CARTAO", Source = "NrAprovacaoCartao", Target = "NR_APROVACAO_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.CODIGO_CONTA_RECEITA", Source = "CodigoContaReceita", Target = "CODIGO_CONTA_RECEITA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.ID_DOCUMENTO_PARCELA", Source = "IdDocumentoParcela", Target = "ID_DOCUMENTO_PARCELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.ID_FIN_ALINEA_CHEQUE", Source = "IdFinAlineaCheque", Target = "ID_FIN_ALINEA_CHEQUE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.CHEQUE_CONTA_CORRENTE", Source = "ChequeContaCorrente", Target = "CHEQUE_CONTA_CORRENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.TOTAL_DESCONTO_GERADO", Source = "TotalDescontoGerado", Target = "TOTAL_DESCONTO_GERADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.TOTAL_JUROS_EFETIVADO", Source = "TotalJurosEfetivado", Target = "TOTAL_JUROS_EFETIVADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.TOTAL_MULTA_EFETIVADA", Source = "TotalMultaEfetivada", Target = "TOTAL_MULTA_EFETIVADA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.CODIGO_MATRIZ_CONTABIL", Source = "CodigoMatrizContabil", Target = "CODIGO_MATRIZ_CONTABIL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.TOTAL_ACRESCIMO_GERADO", Source = "TotalAcrescimoGerado", Target = "TOTAL_ACRESCIMO_GERADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			// Source and Target are spelled "Receira" here, and this spelling must match both the
			// entity property and the column exactly. Changing only one side breaks the mapping
			// for this field.
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.DESCRICAO_CONTA_RECEIRA", Source = "DescricaoContaReceira", Target = "DESCRICAO_CONTA_RECEIRA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.ID_CONTA_CAIXA_CORRENTE", Source = "IdContaCaixaCorrente", Target = "ID_CONTA_CAIXA_CORRENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.DESC_OPERACAO_FINALIDADE", Source = "DescOperacaoFinalidade", Target = "DESC_OPERACAO_FINALIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.TOTAL_DESCONTO_EFETIVADO", Source = "TotalDescontoEfetivado", Target = "TOTAL_DESCONTO_EFETIVADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.TAXA_ADMINISTRACAO_CARTAO", Source = "TaxaAdministracaoCartao", Target = "TAXA_ADMINISTRACAO_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.TOTAL_ACRESCIMO_EFETIVADO", Source = "TotalAcrescimoEfetivado", Target = "TOTAL_ACRESCIMO_EFETIVADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.CODIGO_CONTA_CAIXA_CORRENTE", Source = "CodigoContaCaixaCorrente", Target = "CODIGO_CONTA_CAIXA_CORRENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.TAXA_ADMINISTRACAO_PERCENTUAL", Source = "TaxaAdministracaoPercentual", Target = "TAXA_ADMINISTRACAO_PERCENTUAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
			FIN_RECEBER_ANALITICO.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "FIN_RECEBER_ANALITICO.DESCRICAO_CONTA_CAIXA_CORRENTE", Source = "DescricaoContaCaixaCorrente", Target = "DESCRICAO_CONTA_CAIXA_CORRENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.FIN_RECEBER_ANALITICO", RelationPropertyName = "FIN_RECEBER_ANALITICO" });
 			// The list holds whatever the base produced plus this entity's entry. Nothing is
 			// removed or reordered, so maps for other entity sets pass through unchanged.
 			return entities;
		}
	}
}
