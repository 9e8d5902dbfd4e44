/*
 * Builds the list of mappings that ties this entity's values to two entity sets, the STK_ROMANEIO
 * header set and its STK_ROMANEIO_NF list set, starting from whatever the base class returns. For
 * each set it looks up a metadata object by qualified name, and creates and appends one only when
 * none is found. It then appends one property map per column, pairing a Source name with a Target
 * column and flagging whether that column is a key or a foreign key. Each EdmKey is a dotted path
 * from STK_ROMANEIO through the relation to the column. All header maps must be added before the
 * local is repointed to the NF set, because one variable holds both objects in turn.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	public partial class StkRomaneio : Entity
	{
		/// <summary>
		/// Returns the base list with metadata for both sets present and their maps appended.
		/// Nothing here removes or replaces entries, so maps already on a found metadata object
		/// stay ahead of the ones added below.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			//CreateMetaDataMaps>>STK_ROMANEIO
			var metadatas = base.CreateMetaDataMaps();
			// Matches by exact, case-sensitive string equality on QualifiedEntitySetName.
			// FirstOrDefault gives null when the base list has no such set, and the first match
			// when it has several.
			var edmEntityMetaData = metadatas.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO").FirstOrDefault();
			// On null a new metadata object is built. On a hit the found object is reused as is,
			// and its CheckExistence and EdmEntityType are left untouched.
			if (edmEntityMetaData == null)
			{
				// CheckExistence is false here and for the NF set. The entity type is the
				// STK_ROMANEIO model class, and the qualified name repeats the lookup string, so a
				// later search of this list finds this same object.
				edmEntityMetaData = new EdmEntityMetaData
				{
					CheckExistence = false, 
					EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO),
					QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO"
				};
				// Appending before the maps are added is enough, since the list holds the
				// reference and every map below lands on that same object.
				metadatas.Add(edmEntityMetaData);
			}
			// Plain column maps carry the set's own qualified name and STK_ROMANEIO as relation
			// name, with IsKey and IsFK both false. NoUpdatable is false on every map in this
			// method.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.DATA_STK_MOV", Source="DataStkMov", Target="DATA_STK_MOV", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO", RelationPropertyName="STK_ROMANEIO"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.DATA_ROMANEIO", Source="DataRomaneio", Target="DATA_ROMANEIO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO", RelationPropertyName="STK_ROMANEIO"});
			// The header set's only IsKey entry maps IdStkRomaneio to ID_STK_ROMANEIO. Key and FK
			// entries set TargetKeyName, here empty, while plain column entries omit it.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.ID_STK_ROMANEIO", Source="IdStkRomaneio", Target="ID_STK_ROMANEIO", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO", RelationPropertyName="STK_ROMANEIO"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.NUMERO_ROMANEIO", Source="NumeroRomaneio", Target="NUMERO_ROMANEIO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO", RelationPropertyName="STK_ROMANEIO"});
			// Foreign-key maps switch QualifiedEntitySetName to the referenced set and
			// RelationPropertyName to the relation name. The EdmKey inserts that relation, so
			// STK_ROMANEIO + LJV_LOJA + ID_LOJA gives STK_ROMANEIO.LJV_LOJA.ID_LOJA.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.LJV_LOJA.ID_LOJA", Source="IdLoja", Target="ID_LOJA", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.LJV_LOJA", RelationPropertyName="LJV_LOJA"});
			// This entry has the same target set and the same ID_LOJA column as the one above.
			// Only relation LJV_LOJA1 and Source IdLojaDestino tell them apart, and the EdmKey
			// STK_ROMANEIO.LJV_LOJA1.ID_LOJA keeps the two keys distinct.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.LJV_LOJA1.ID_LOJA", Source="IdLojaDestino", Target="ID_LOJA", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.LJV_LOJA", RelationPropertyName="LJV_LOJA1"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.LX_STATUS_ROMANEIO", Source="LxStatusRomaneio", Target="LX_STATUS_ROMANEIO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO", RelationPropertyName="STK_ROMANEIO"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.LX_STATUS_DOCUMENTO", Source="LxStatusDocumento", Target="LX_STATUS_DOCUMENTO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO", RelationPropertyName="STK_ROMANEIO"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ", Source="IdFilialPfj", Target="ID_FILIAL_PFJ", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.TBC_FILIAL", RelationPropertyName="TBC_FILIAL"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.INDICA_ROMANEIO_SIMBOLICO", Source="IndicaRomaneioSimbolico", Target="INDICA_ROMANEIO_SIMBOLICO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO", RelationPropertyName="STK_ROMANEIO"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.LX_TABELA_VALORIZACAO_PADRAO", Source="LxTabelaValorizacaoPadrao", Target="LX_TABELA_VALORIZACAO_PADRAO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO", RelationPropertyName="STK_ROMANEIO"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON", Source="IdGpecon", Target="ID_GPECON", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName="TBC_GRUPO_ECONOMICO"});
			// This is a self-reference: IdStkRomaneioOrigem points back into STK_ROMANEIO through
			// relation STK_ROMANEIO1. Its Target equals the header's own key column, yet it is
			// flagged IsFK, not IsKey.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO1.ID_STK_ROMANEIO", Source="IdStkRomaneioOrigem", Target="ID_STK_ROMANEIO", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO", RelationPropertyName="STK_ROMANEIO1"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO", Source="IdTabPreco", Target="ID_TAB_PRECO", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.PRD_TABELA_PRECO", RelationPropertyName="PRD_TABELA_PRECO"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", Source="IdDocumentoTipo", Target="ID_DOCUMENTO_TIPO", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.MVD_DOCUMENTO_TIPO", RelationPropertyName="MVD_DOCUMENTO_TIPO"});
			// Links the header to its NF list, and is the only map in this method with a non-empty
			// TargetKeyName, ID_STK_ROMANEIO. Its Source IdStkRomaneioNF reappears as the key of
			// the NF set further down, which ties both halves of this method together.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO", Source="IdStkRomaneioNF", Target="ID_STK_ROMANEIO", TargetKeyName="ID_STK_ROMANEIO", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source="IdOperacaoFinalidade", Target="ID_OPERACAO_FINALIDADE", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.LCF_OPERACAO_FINALIDADE", RelationPropertyName="LCF_OPERACAO_FINALIDADE"});
			// Repoints the same local at the NF set metadata. From here on every Add goes to that
			// object, so any further header map must be placed above this line.
			edmEntityMetaData = metadatas.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_NF").FirstOrDefault();
			// Applies the same find-or-create rule as for the header, keyed on the STK_ROMANEIO_NF
			// name.
			if (edmEntityMetaData == null)
			{
				// Built like the header's object, but typed as the STK_ROMANEIO_NF model class.
				edmEntityMetaData = new EdmEntityMetaData
				{
					CheckExistence = false, 
					EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_NF),
					QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF"
				};
				metadatas.Add(edmEntityMetaData);
			}
			// EdmKeys in this set gain the STK_ROMANEIO_NF_LISTA segment, so STK_ROMANEIO +
			// STK_ROMANEIO_NF_LISTA + NF_SERIE gives the key here. Plain columns use
			// STK_ROMANEIO_NF_LISTA as relation name, while QualifiedEntitySetName is the NF set's
			// name.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE", Source="NfSerie", Target="NF_SERIE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO", Source="NfNumero", Target="NF_NUMERO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE", Source="ValorFrete", Target="VALOR_FRETE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			// Source DataEmissaoNF does not follow from Target DATA_EMISSAO by case conversion
			// alone. IndicaConsumoFinalNF and IdUfNF below carry the same NF suffix, so Source
			// names must be copied as written rather than derived from the column.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.DATA_EMISSAO", Source="DataEmissaoNF", Target="DATA_EMISSAO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES", Source="QtdeVolumes", Target="QTDE_VOLUMES", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO", Source="ValorSeguro", Target="VALOR_SEGURO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_STATUS_NFE", Source="LxStatusNfe", Target="LX_STATUS_NFE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.MARCA_VOLUMES", Source="MarcaVolumes", Target="MARCA_VOLUMES", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO", Source="PlacaVeiculo", Target="PLACA_VEICULO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA", Source="ValorDespesa", Target="VALOR_DESPESA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			// FK maps inside the NF set get a four-part EdmKey,
			// STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ, while their RelationPropertyName
			// holds only the last relation, TBC_PFJ, and QualifiedEntitySetName names the
			// referenced set.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ", Source="IdPfj", Target="ID_PFJ", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.TBC_PFJ", RelationPropertyName="TBC_PFJ"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LOCAL_DESPACHO", Source="LocalDespacho", Target="LOCAL_DESPACHO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LOCAL_EMBARQUE", Source="LocalEmbarque", Target="LOCAL_EMBARQUE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE", Source="NfDanfeChave", Target="NF_DANFE_CHAVE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES", Source="NumeroVolumes", Target="NUMERO_VOLUMES", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES", Source="EspecieVolumes", Target="ESPECIE_VOLUMES", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			// The NF set's only IsKey entry reuses Source IdStkRomaneioNF and column
			// ID_STK_ROMANEIO. Its EdmKey is the very same string as the header-side FK map, but
			// it sits in the NF set's PropertiesMap with an empty TargetKeyName and IsKey true
			// instead of IsFK.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO", Source="IdStkRomaneioNF", Target="ID_STK_ROMANEIO", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO", Source="LxTipoEmissao", Target="LX_TIPO_EMISSAO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL", Source="ObsNotaFiscal", Target="OBS_NOTA_FISCAL", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NR_AVISO_RECEBTO", Source="NrAvisoRecebto", Target="NR_AVISO_RECEBTO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO", Source="UfPlacaVeiculo", Target="UF_PLACA_VEICULO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.DATA_PREV_ENTREGA", Source="DataPrevEntrega", Target="DATA_PREV_ENTREGA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NATUREZA_OPERACAO", Source="NaturezaOperacao", Target="NATUREZA_OPERACAO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF", Source="ValorDescontoNf", Target="VALOR_DESCONTO_NF", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			// CRM_PFJ is a separate target set from TBC_PFJ above, with its own Source IdCrmPfj
			// and column ID_CRM_PFJ.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ", Source="IdCrmPfj", Target="ID_CRM_PFJ", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.CRM_PFJ", RelationPropertyName="CRM_PFJ"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_ACRESCIMO_NF", Source="ValorAcrescimoNf", Target="VALOR_ACRESCIMO_NF", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE", Source="LxModalidadeFrete", Target="LX_MODALIDADE_FRETE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.INDICA_CONSUMO_FINAL", Source="IndicaConsumoFinalNF", Target="INDICA_CONSUMO_FINAL", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_PRESENCA", Source="LxIndicadorPresenca", Target="LX_INDICADOR_PRESENCA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			// ExIdNotaFiscalSaida is named like an identifier, but it and the other Ex-prefixed
			// columns below are mapped as plain columns. They have IsFK false and no referenced
			// set of their own.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA", Source="ExIdNotaFiscalSaida", Target="EX_ID_NOTA_FISCAL_SAIDA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.INDICA_EMISSAO_AGRUPADA", Source="IndicaEmissaoAgrupada", Target="INDICA_EMISSAO_AGRUPADA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA", Source="ExIdNotaFiscalEntrada", Target="EX_ID_NOTA_FISCAL_ENTRADA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_INTERMEDIADOR", Source="LxIndicadorIntermediador", Target="LX_INDICADOR_INTERMEDIADOR", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			// IdUfNF links the NF row to GEO_UNIDADE_FEDERACAO through column ID_UF, again with a
			// four-part EdmKey and only the last relation as relation name.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.GEO_UNIDADE_FEDERACAO.ID_UF", Source="IdUfNF", Target="ID_UF", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.GEO_UNIDADE_FEDERACAO", RelationPropertyName="GEO_UNIDADE_FEDERACAO"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL", Source="ExIdMvdDocumentoSerieFilial", Target="EX_ID_MVD_DOCUMENTO_SERIE_FILIAL", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
			// The maps from here to the end are all foreign keys, each naming its referenced set
			// in QualifiedEntitySetName and carrying an empty TargetKeyName.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.ID_TRANSPORTADORA", Source="IdTransportadora", Target="ID_TRANSPORTADORA", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.TBC_TRANSPORTADORA", RelationPropertyName="TBC_TRANSPORTADORA"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", Source="IdCondicaoPagamento", Target="ID_CONDICAO_PAGAMENTO", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.LNF_CONDICAO_PAGAMENTO", RelationPropertyName="LNF_CONDICAO_PAGAMENTO"});
			// This is the last map added. After it the method returns the same list object the
			// base call produced, now holding both sets' metadata with their maps appended.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO", Source="IdIntermediadorTransacao", Target="ID_INTERMEDIADOR_TRANSACAO", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO", RelationPropertyName="TBC_INTERMEDIADOR_TRANSACAO"});
			//CreateMetaDataMaps<<STK_ROMANEIO_NF

			//CreateMetaDataMaps<<STK_ROMANEIO
			return metadatas;
		}
	}
}
