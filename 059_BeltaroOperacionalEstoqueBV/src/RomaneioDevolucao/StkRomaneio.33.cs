/*
 * Registers how the romaneio entity and its nota fiscal records map to database columns, and adds
 * a few hand-written properties to StkRomaneio. CreateMetaDataMaps takes the base class's metadata
 * list, finds or creates one entry for the STK_ROMANEIO entity set and one for STK_ROMANEIO_NF,
 * and appends a property map for each mapped column, keyed by a dotted EdmKey path. ValorSeguro
 * reports changes through validation and changing/changed notifications, while
 * TemporaryIdStkRomaneio falls back to the real key and raises no notifications.
 * StkRomaneioItemList is created lazily so readers never see null. LxModalidadeFreteName is
 * recomputed on every read by looking up LxModalidadeFrete in the dictionary from
 * GetLxModalidadeFreteValues.
 */
#pragma warning disable 1591
namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Operacional.Estoque.BV;
    using Beltaro.Operacional.Estoque.BV.Domains;
    using System.ComponentModel.Composition;
	using Beltaro.Tools;
	using System.Security;
    using Beltaro.Data;
    using Beltaro.Business.Tools;

    /// <summary>
    /// INTERFACE VISUALIZAÇÃO DO ROMANEIO DE DEVOLUÇÃO.
    /// </summary>
    public partial class StkRomaneio : Entity
    {
        #region CREATE META DATA MAPS METHOD

        /// <summary>
        /// Extends the base metadata rather than replacing it: entries already built by the base
        /// class are reused when their set name matches, and this method only appends entries and
        /// property maps. Within each entity, own columns use the EdmKey form "STK_ROMANEIO.COLUMN"
        /// and foreign keys use "STK_ROMANEIO.RELATION.COLUMN". Source is the property name on the
        /// entity and Target is the database column.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base call must come first, because the lookups below search its result to decide
			// whether a new entity entry is needed.
			var edmEntityMetaDataList = base.CreateMetaDataMaps();

			#region STK_ROMANEIO ENTITY
			
			// Only the first entry with this set name is used, so if the list holds several, the
			// others receive no property maps from this method.
			var edmEntityMetaData_1 = edmEntityMetaDataList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO").FirstOrDefault();
			if (edmEntityMetaData_1 == null)
			{
				// Built only when the base list has no STK_ROMANEIO entry, bound to the
				// STK_ROMANEIO type from the BM namespace.
				edmEntityMetaData_1 = new EdmEntityMetaData
				{
					CheckExistence = false, 
					EdmEntityType = typeof (Beltaro.Operacional.BM.STK_ROMANEIO),
					QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO"
				};
				
				// Adding the new entry to the shared list lets the caller receive it in the
				// returned list. Without this step, the property maps below would go to an object
				// that nothing else holds.
				edmEntityMetaDataList.Add(edmEntityMetaData_1);
			}
			
			#region Properties Map
			
			#region STK_ROMANEIO Properties Map
			
			#region DataStkMov Map
			
			// Plain column map: with IsKey and IsFK both false, DataStkMov is read from and
			// written to DATA_STK_MOV on the romaneio's own set.
			edmEntityMetaData_1.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.DATA_STK_MOV",
														  Source = "DataStkMov",
														  Target = "DATA_STK_MOV",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = false,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",
														  RelationPropertyName = "STK_ROMANEIO"
													  });
			
			#endregion
			#region DataRomaneio Map
			
			edmEntityMetaData_1.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.DATA_ROMANEIO",
														  Source = "DataRomaneio",
														  Target = "DATA_ROMANEIO",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = false,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",
														  RelationPropertyName = "STK_ROMANEIO"
													  });
			
			#endregion
			#region IdStkRomaneio Map
			
			// The only map in this entity with IsKey true, so IdStkRomaneio and ID_STK_ROMANEIO
			// identify the romaneio record.
			edmEntityMetaData_1.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.ID_STK_ROMANEIO",
														  Source = "IdStkRomaneio",
														  Target = "ID_STK_ROMANEIO",
														  TargetKeyName = "",
														  NoUpdatable = false,
														  IsKey = true,
														  IsFK = false,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",
														  RelationPropertyName = "STK_ROMANEIO"
													  });
			
			#endregion
			#region NumeroRomaneio Map
			
			edmEntityMetaData_1.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.NUMERO_ROMANEIO",
														  Source = "NumeroRomaneio",
														  Target = "NUMERO_ROMANEIO",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = false,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",
														  RelationPropertyName = "STK_ROMANEIO"
													  });
			
			#endregion
			#region IdLoja_LJV_LOJA Map
			
			// IdLoja and IdLojaDestino (next map) both target the ID_LOJA column of LJV_LOJA. The
			// two are kept apart only by their EdmKey paths and their relation names, LJV_LOJA and
			// LJV_LOJA1.
			edmEntityMetaData_1.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.LJV_LOJA.ID_LOJA",
														  Source = "IdLoja",
														  Target = "ID_LOJA",
														  TargetKeyName = "",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = true,
														  QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
														  RelationPropertyName = "LJV_LOJA"
													  });
			
			#endregion
			#region IdLojaDestino_LJV_LOJA1 Map
			
			// Second link to LJV_LOJA, reached through LJV_LOJA1. Changing either relation name or
			// EdmKey to match the other would make the two maps indistinguishable by those fields.
			edmEntityMetaData_1.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.LJV_LOJA1.ID_LOJA",
														  Source = "IdLojaDestino",
														  Target = "ID_LOJA",
														  TargetKeyName = "",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = true,
														  QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
														  RelationPropertyName = "LJV_LOJA1"
													  });
			
			#endregion
			#region LxStatusRomaneio Map
			
			// LxStatusRomaneio is stored as a plain column. Nothing in this method attaches a
			// domain lookup to it.
			edmEntityMetaData_1.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.LX_STATUS_ROMANEIO",
														  Source = "LxStatusRomaneio",
														  Target = "LX_STATUS_ROMANEIO",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = false,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",
														  RelationPropertyName = "STK_ROMANEIO"
													  });
			
			#endregion
			#region IdFilialPfj_TBC_FILIAL Map
			
			// Foreign key to TBC_FILIAL. Like the other foreign key maps here, it sets
			// TargetKeyName to an empty string and names the target entity set in
			// QualifiedEntitySetName.
			edmEntityMetaData_1.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ",
														  Source = "IdFilialPfj",
														  Target = "ID_FILIAL_PFJ",
														  TargetKeyName = "",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = true,
														  QualifiedEntitySetName = "BeltaroOperacional.TBC_FILIAL",
														  RelationPropertyName = "TBC_FILIAL"
													  });
			
			#endregion
			#region IdGpecon_TBC_GRUPO_ECONOMICO Map
			
			edmEntityMetaData_1.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON",
														  Source = "IdGpecon",
														  Target = "ID_GPECON",
														  TargetKeyName = "",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = true,
														  QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO",
														  RelationPropertyName = "TBC_GRUPO_ECONOMICO"
													  });
			
			#endregion
			#region IdStkRomaneioOrigem_STK_ROMANEIO1 Map
			
			// Self-reference: IdStkRomaneioOrigem points at ID_STK_ROMANEIO of another
			// STK_ROMANEIO row through the STK_ROMANEIO1 relation, separate from the key map above
			// that uses the plain STK_ROMANEIO relation.
			edmEntityMetaData_1.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.STK_ROMANEIO1.ID_STK_ROMANEIO",
														  Source = "IdStkRomaneioOrigem",
														  Target = "ID_STK_ROMANEIO",
														  TargetKeyName = "",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = true,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",
														  RelationPropertyName = "STK_ROMANEIO1"
													  });
			
			#endregion
			#region IdTabPreco_PRD_TABELA_PRECO Map
			
			edmEntityMetaData_1.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO",
														  Source = "IdTabPreco",
														  Target = "ID_TAB_PRECO",
														  TargetKeyName = "",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = true,
														  QualifiedEntitySetName = "BeltaroOperacional.PRD_TABELA_PRECO",
														  RelationPropertyName = "PRD_TABELA_PRECO"
													  });
			
			#endregion
			#region IdDocumentoTipo_MVD_DOCUMENTO_TIPO Map
			
			edmEntityMetaData_1.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO",
														  Source = "IdDocumentoTipo",
														  Target = "ID_DOCUMENTO_TIPO",
														  TargetKeyName = "",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = true,
														  QualifiedEntitySetName = "BeltaroOperacional.MVD_DOCUMENTO_TIPO",
														  RelationPropertyName = "MVD_DOCUMENTO_TIPO"
													  });
			
			#endregion
			#region [FK] IdStkRomaneioNF_STK_ROMANEIO_NF_LISTA Map
			
			// The only map in this method with a non-empty TargetKeyName. It links the romaneio to
			// the STK_ROMANEIO_NF set through STK_ROMANEIO_NF_LISTA, using IdStkRomaneioNF as the
			// source and ID_STK_ROMANEIO on both ends.
			edmEntityMetaData_1.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO",
														  Source = "IdStkRomaneioNF",
														  Target = "ID_STK_ROMANEIO",
														  TargetKeyName = "ID_STK_ROMANEIO",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = true,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
														  RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
													  });
			
			#endregion
			#region [EFK] IdOperacaoFinalidade_LCF_OPERACAO_FINALIDADE Map
			
			// Although its region is marked differently from the other foreign keys, the map is
			// built with the same field values as them: IsFK true, empty TargetKeyName, and the
			// target set LCF_OPERACAO_FINALIDADE.
			edmEntityMetaData_1.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE",
														  Source = "IdOperacaoFinalidade",
														  Target = "ID_OPERACAO_FINALIDADE",
														  TargetKeyName = "",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = true,
														  QualifiedEntitySetName = "BeltaroOperacional.LCF_OPERACAO_FINALIDADE",
														  RelationPropertyName = "LCF_OPERACAO_FINALIDADE"
													  });
			
			#endregion
			
			#endregion
			
			#endregion
			
			#endregion
			
			#region STK_ROMANEIO_NF ENTITY
			
			// Same find-or-create step as for STK_ROMANEIO, here for the nota fiscal set, so
			// base-supplied entries are extended instead of duplicated.
			var edmEntityMetaData_2 = edmEntityMetaDataList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_NF").FirstOrDefault();
			if (edmEntityMetaData_2 == null)
			{
				edmEntityMetaData_2 = new EdmEntityMetaData
				{
					CheckExistence = false, 
					EdmEntityType = typeof (Beltaro.Operacional.BM.STK_ROMANEIO_NF),
					QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF"
				};
				
				// Must be added before the maps below are attached, or the STK_ROMANEIO_NF maps
				// would not reach the returned list.
				edmEntityMetaDataList.Add(edmEntityMetaData_2);
			}
			
			#region Properties Map
			
			#region STK_ROMANEIO_NF Properties Map
			
			#region NfSerie Map
			
			// Maps for the nota fiscal set use EdmKeys prefixed with
			// "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.", so each path runs from the romaneio through
			// the list relation. Each map also names STK_ROMANEIO_NF_LISTA as its relation.
			edmEntityMetaData_2.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE",
														  Source = "NfSerie",
														  Target = "NF_SERIE",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = false,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
														  RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
													  });
			
			#endregion
			#region NfNumero Map
			
			edmEntityMetaData_2.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO",
														  Source = "NfNumero",
														  Target = "NF_NUMERO",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = false,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
														  RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
													  });
			
			#endregion
			#region ValorFrete Map
			
			edmEntityMetaData_2.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE",
														  Source = "ValorFrete",
														  Target = "VALOR_FRETE",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = false,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
														  RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
													  });
			
			#endregion
			#region QtdeVolumes Map
			
			edmEntityMetaData_2.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES",
														  Source = "QtdeVolumes",
														  Target = "QTDE_VOLUMES",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = false,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
														  RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
													  });
			
			#endregion
			#region ValorSeguro Map
			
			// This EdmKey is the same string used as FilterDataKey and in BeltaroPublicationField
			// on the ValorSeguro property further down, tying that property to this column.
			edmEntityMetaData_2.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO",
														  Source = "ValorSeguro",
														  Target = "VALOR_SEGURO",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = false,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
														  RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
													  });
			
			#endregion
			#region LxStatusNfe Map
			
			// LxStatusNfe is mapped as a plain column. Its domain values are exposed separately
			// through GetLxStatusNfeValues.
			edmEntityMetaData_2.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_STATUS_NFE",
														  Source = "LxStatusNfe",
														  Target = "LX_STATUS_NFE",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = false,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
														  RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
													  });
			
			#endregion
			#region MarcaVolumes Map
			
			edmEntityMetaData_2.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.MARCA_VOLUMES",
														  Source = "MarcaVolumes",
														  Target = "MARCA_VOLUMES",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = false,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
														  RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
													  });
			
			#endregion
			#region PlacaVeiculo Map
			
			edmEntityMetaData_2.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO",
														  Source = "PlacaVeiculo",
														  Target = "PLACA_VEICULO",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = false,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
														  RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
													  });
			
			#endregion
			#region ValorDespesa Map
			
			edmEntityMetaData_2.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA",
														  Source = "ValorDespesa",
														  Target = "VALOR_DESPESA",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = false,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
														  RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
													  });
			
			#endregion
			#region IdPfj_TBC_PFJ Map
			
			// A foreign key reached two relations deep, through STK_ROMANEIO_NF_LISTA and then
			// TBC_PFJ. The EdmKey therefore has four dotted segments, and the map's
			// QualifiedEntitySetName names TBC_PFJ.
			edmEntityMetaData_2.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ",
														  Source = "IdPfj",
														  Target = "ID_PFJ",
														  TargetKeyName = "",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = true,
														  QualifiedEntitySetName = "BeltaroOperacional.TBC_PFJ",
														  RelationPropertyName = "TBC_PFJ"
													  });
			
			#endregion
			#region NfDanfeChave Map
			
			edmEntityMetaData_2.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE",
														  Source = "NfDanfeChave",
														  Target = "NF_DANFE_CHAVE",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = false,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
														  RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
													  });
			
			#endregion
			#region NumeroVolumes Map
			
			edmEntityMetaData_2.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES",
														  Source = "NumeroVolumes",
														  Target = "NUMERO_VOLUMES",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = false,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
														  RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
													  });
			
			#endregion
			#region EspecieVolumes Map
			
			edmEntityMetaData_2.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES",
														  Source = "EspecieVolumes",
														  Target = "ESPECIE_VOLUMES",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = false,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
														  RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
													  });
			
			#endregion
			#region IdStkRomaneioNF Map
			
			// Key of the nota fiscal set. It shares Source IdStkRomaneioNF and Target
			// ID_STK_ROMANEIO with the foreign key map in the first entity, so the nota fiscal
			// row's key column is the same column that links it back to the romaneio.
			edmEntityMetaData_2.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO",
														  Source = "IdStkRomaneioNF",
														  Target = "ID_STK_ROMANEIO",
														  TargetKeyName = "",
														  NoUpdatable = false,
														  IsKey = true,
														  IsFK = false,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
														  RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
													  });
			
			#endregion
			#region LxTipoEmissao Map
			
			edmEntityMetaData_2.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO",
														  Source = "LxTipoEmissao",
														  Target = "LX_TIPO_EMISSAO",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = false,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
														  RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
													  });
			
			#endregion
			#region ObsNotaFiscal Map
			
			edmEntityMetaData_2.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL",
														  Source = "ObsNotaFiscal",
														  Target = "OBS_NOTA_FISCAL",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = false,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
														  RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
													  });
			
			#endregion
			#region NrAvisoRecebto Map
			
			edmEntityMetaData_2.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NR_AVISO_RECEBTO",
														  Source = "NrAvisoRecebto",
														  Target = "NR_AVISO_RECEBTO",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = false,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
														  RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
													  });
			
			#endregion
			#region UfPlacaVeiculo Map
			
			edmEntityMetaData_2.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO",
														  Source = "UfPlacaVeiculo",
														  Target = "UF_PLACA_VEICULO",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = false,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
														  RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
													  });
			
			#endregion
			#region LxModalidadeFrete Map
			
			// LxModalidadeFrete is the column whose value LxModalidadeFreteName later uses as its
			// lookup key.
			edmEntityMetaData_2.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE",
														  Source = "LxModalidadeFrete",
														  Target = "LX_MODALIDADE_FRETE",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = false,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
														  RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
													  });
			
			#endregion
			#region ExIdNotaFiscalSaida Map
			
			edmEntityMetaData_2.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA",
														  Source = "ExIdNotaFiscalSaida",
														  Target = "EX_ID_NOTA_FISCAL_SAIDA",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = false,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
														  RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
													  });
			
			#endregion
			#region ExIdNotaFiscalEntrada Map
			
			edmEntityMetaData_2.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA",
														  Source = "ExIdNotaFiscalEntrada",
														  Target = "EX_ID_NOTA_FISCAL_ENTRADA",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = false,
														  QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
														  RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
													  });
			
			#endregion
			#region IdTransportadora_TBC_TRANSPORTADORA Map
			
			// Last map, a foreign key to TBC_TRANSPORTADORA through the nota fiscal list, with the
			// same three-level EdmKey shape as the TBC_PFJ map.
			edmEntityMetaData_2.PropertiesMap.Add(new EdmEntityPropertydMap
													  {
														  EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.ID_TRANSPORTADORA",
														  Source = "IdTransportadora",
														  Target = "ID_TRANSPORTADORA",
														  TargetKeyName = "",
														  NoUpdatable = false,
														  IsKey = false,
														  IsFK = true,
														  QualifiedEntitySetName = "BeltaroOperacional.TBC_TRANSPORTADORA",
														  RelationPropertyName = "TBC_TRANSPORTADORA"
													  });
			
			#endregion
			
			#endregion
			
			#endregion
			
			#endregion

            // Returns the same list the base call produced, now holding any new entity entries and
            // every appended property map.
            return edmEntityMetaDataList;
        }

        #endregion

        /// <summary>
        /// Precision 15:2 with format N2 shows two decimals, and IsNull true matches the nullable
        /// decimal type. FilterDataKey repeats the STK_ROMANEIO_NF_LISTA.VALOR_SEGURO EdmKey
        /// registered in CreateMetaDataMaps.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO];IsMeasure[false]")]
        [Display(Name = @"Valor Seguro", Description = @"", Order = 20, GroupName = @"", AutoGenerateField = true)]
        [DataMember(IsRequired = false, Name = @"ValorSeguro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO")]
	    public System.Nullable<decimal> ValorSeguro
	    {
			get
			{
				return this._ValorSeguro;
			}
			set
			{
			    // Lifted nullable comparison: null to 5 or 5 to 7 counts as a change, while null
			    // to null or 5 to 5 does not, so an unchanged assignment skips validation and both
			    // notifications.
			    if(this._ValorSeguro != value)
			    {
					// Validation sees the incoming value before the notifications fire and before
					// the field is overwritten.
					this.ValidateProperty("ValorSeguro", value);
	
					// Changing is raised while the old value is still stored and Changed after the
					// new one is in place. Listeners depend on this order to see before and after
					// states.
					this.RaiseDataMemberChanging("ValorSeguro");
	                this._ValorSeguro = value;
	                this.RaiseDataMemberChanged("ValorSeguro");
	            }
			}
	    }
        
        /// <summary>
        /// Hidden from generated UI (AutoGenerateField false) and described as a temporary key.
        /// Unlike ValorSeguro, it has no validation or change notifications.
        /// </summary>
        [Display(Name = @"Id Stk Romaneio (Tmp)", Description = @"Temporary Key", Order = 3, AutoGenerateField = false, GroupName = @"")]
        [DataMember(IsRequired = false, Name = @"TemporaryIdStkRomaneio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
	    public long TemporaryIdStkRomaneio
	    {
			get
			{
                // Reading has a side effect: when the helper reports the field as empty, the
                // getter copies _IdStkRomaneio into it. For example, with the field empty and
                // _IdStkRomaneio at 42, the first read stores and returns 42.
                if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdStkRomaneio))
                {
                    this._TemporaryIdStkRomaneio = this._IdStkRomaneio;
                }

				return this._TemporaryIdStkRomaneio;
			}
			set
			{
			    // Only a different value is stored, and nothing is raised, so bound listeners are
			    // not told about changes to this key.
			    if(this._TemporaryIdStkRomaneio != value)
			    {
	                this._TemporaryIdStkRomaneio = value;
	            }
			}
	    }

        /// <summary>
        /// RIA Services attributes: Include sends the items with the romaneio, Composition treats
        /// them as part of it, and Association pairs IdStkRomaneio on this entity with
        /// IdStkRomaneio on StkRomaneioItem. XmlIgnore and SoapIgnore keep the list out of XML and
        /// SOAP serialization.
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
		[SoapIgnore]
        [Include]
        [Composition]
        [Association(@"FK_StkRomaneio_StkRomaneioItem", "IdStkRomaneio", "IdStkRomaneio")]
        [Display(AutoGenerateField = false)]
        [DataMember(IsRequired = false, Name = @"StkRomaneioItemList", EmitDefaultValue = true)]
        public IEnumerable<StkRomaneioItem> StkRomaneioItemList
        {
            get
            {
                // Lazy creation means the getter never returns null. Even after null is assigned
                // through the setter, the next read replaces it with a new empty list without
                // raising a notification.
                if(this._StkRomaneioItemList == null)
                {
                    this._StkRomaneioItemList = new List<StkRomaneioItem>();
                }

                return this._StkRomaneioItemList;
            }
            set
            {
                // Reference comparison: assigning the current list instance does nothing, while a
                // different list with identical items still replaces the field and raises
                // PropertyChanged.
                if(!ReferenceEquals(this._StkRomaneioItemList, value))
                {
                    this._StkRomaneioItemList = value;
                    // Uses RaisePropertyChanged rather than the data-member changing/changed pair
                    // used by ValorSeguro, and runs no validation.
                    this.RaisePropertyChanged("StkRomaneioItemList");
                }
            }
        }

        /// <summary>
        /// Nome do domínio LX_MODALIDADE_FRETE.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Display(Name = @"Modalidade do Frete", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        [DataMember(IsRequired = false, Name = @"LxModalidadeFreteName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"")]
		public String LxModalidadeFreteName
		{
			// Derived on every read from LxModalidadeFrete, so a value written through the setter
			// lasts only until the next read.
			get
			{
				// When the helper reports no freight modality, the name is reset to an empty
				// string instead of keeping a stale value.
				if(this.LxModalidadeFrete.IsNull())
				{
					 _lxModalidadeFreteName = string.Empty;
				}
				else
				{
					// The lookup key is the value's ToString() text, so the domain dictionary's
					// keys must be written in that same text form.
					string modalidadeFreteKey = this.LxModalidadeFrete.ToString();
					// The domain dictionary is fetched again on each read. Nothing is cached in
					// this property.
					Dictionary<string, string> _modalidadeFreteValues = this.GetLxModalidadeFreteValues();
					// A value missing from the domain gives an empty string rather than an
					// exception from the indexer.
					string modalidadeFreteValue = _modalidadeFreteValues.ContainsKey(modalidadeFreteKey) ? _modalidadeFreteValues[modalidadeFreteKey] : string.Empty;

					// The guarded assignment gives the same result as an unconditional one: after
					// this step the field always equals the looked-up value.
					if (modalidadeFreteValue != this._lxModalidadeFreteName)
						_lxModalidadeFreteName = modalidadeFreteValue;
				}
				
				return _lxModalidadeFreteName;
			}
			set
			{
				// Stores the value without validation or notification. The next get overwrites it
				// from LxModalidadeFrete, as described above.
				this._lxModalidadeFreteName = value;
			}
		}
		/// <summary>
		/// Obter valores do domínio LX_MODALIDADE_FRETE
		/// </summary>
		/// <returns>Dicionários de valores do domínio LX_MODALIDADE_FRETE</returns>
		public Dictionary<string, string> GetLxModalidadeFreteValues()
		{
			// LxModalidadeFreteName reads this dictionary on every access and matches its keys
			// against LxModalidadeFrete.ToString().
			return LX_MODALIDADE_FRETE.GetValues();
		}
		
		/// <summary>
		/// Obter valores do domínio LX_STATUS_NFE
		/// </summary>
		/// <returns>Dicionários de valores do domínio LX_STATUS_NFE</returns>
		public Dictionary<string, string> GetLxStatusNfeValues()
		{
			// Exposes the value dictionary for the LxStatusNfe column mapped in the nota fiscal
			// set, mirroring GetLxModalidadeFreteValues.
			return LX_STATUS_NFE.GetValues();
		}
    }
}
#pragma warning restore 1591
