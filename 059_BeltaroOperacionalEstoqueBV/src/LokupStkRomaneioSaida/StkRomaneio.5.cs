/*
 * Builds the column-mapping metadata for a view over stock romaneio records and their attached
 * invoice list, extending the list produced by the base Entity class. For each of the two entity
 * sets (STK_ROMANEIO, then STK_ROMANEIO_NF) it looks up an existing metadata entry by qualified
 * set name, creates and registers one if none exists, and then appends one property map per mapped
 * column. The single entityMap variable is reused for both sets, so the header mappings must all
 * be added before it is reassigned to the invoice entry. The same list, now extended, is returned
 * to the caller.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;

namespace Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida
{
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using Beltaro.Data;
    
    
    /// <summary>
    /// Publication View for Beltaro.Operacional.BM.STK_ROMANEIO
    /// </summary>
    public partial class StkRomaneio : Beltaro.Data.Entity
    {
        /// <summary>
        /// Returns the base class's metadata list with this view's mappings appended. It does not
        /// check for duplicates, so each call appends a full set of property maps to whatever
        /// entries the base list supplies. If the base returns an entry it already holds, calling
        /// this method twice adds every mapping twice.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData entityMap;
            // The base list is the starting point, and entries are added to it in place. Nothing
            // here copies or clears it, so any entries the base already produced remain in the
            // result alongside the ones added below.
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // FirstOrDefault yields the first entry whose QualifiedEntitySetName matches exactly,
            // or null when none does. If the base list already describes STK_ROMANEIO, the
            // mappings below are appended to that existing entry rather than to a new one.
            entityMap = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO").FirstOrDefault();
            // This branch runs only when the base list has no entry for the romaneio set. The new
            // entry is added to the list before any property maps are attached, and later
            // additions go through the same reference, so they still reach the list.
            if ((entityMap == null))
            {
                entityMap = new EdmEntityMetaData();
                // Entries created here start with CheckExistence false. An entry reused from the
                // base list keeps whatever CheckExistence value it already had.
                entityMap.CheckExistence = false;
                // Ties the metadata entry to the BM entity type STK_ROMANEIO, which pairs with the
                // qualified set name assigned on the next line.
                entityMap.EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO);
                entityMap.QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO";
                maps.Add(entityMap);
            }
            // Each map pairs Source, the property name on this view, with Target, the column name
            // in the set named by QualifiedEntitySetName. EdmKey is a dotted path that starts at
            // STK_ROMANEIO and ends at the column, for example "STK_ROMANEIO.DATA_STK_MOV". Every
            // map in this method sets NoUpdatable to false.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.DATA_STK_MOV", Source = "DataStkMov", Target = "DATA_STK_MOV", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.DATA_ROMANEIO", Source = "DataRomaneio", Target = "DATA_ROMANEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
            // This is one of only two maps in the method with IsKey true. IdStkRomaneio maps to
            // ID_STK_ROMANEIO as the key of the romaneio set, and the empty TargetKeyName matches
            // the form used by most of the foreign-key maps below.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.NUMERO_ROMANEIO", Source = "NumeroRomaneio", Target = "NUMERO_ROMANEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
            // For foreign keys, QualifiedEntitySetName names the related set (LJV_LOJA), not
            // STK_ROMANEIO, and RelationPropertyName names the navigation. The EdmKey path
            // therefore has three parts: "STK_ROMANEIO" + "LJV_LOJA" + "ID_LOJA".
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
            // IdLojaDestino maps to the same Target column ID_LOJA in the same LJV_LOJA set as
            // IdLoja above. Only the relation name LJV_LOJA1, which also appears in the EdmKey
            // path, tells the two store links apart, so both names have to stay distinct.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.LJV_LOJA1.ID_LOJA", Source = "IdLojaDestino", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA1" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.LX_STATUS_ROMANEIO", Source = "LxStatusRomaneio", Target = "LX_STATUS_ROMANEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.LX_STATUS_DOCUMENTO", Source = "LxStatusDocumento", Target = "LX_STATUS_DOCUMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_FILIAL", RelationPropertyName = "TBC_FILIAL" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.LX_TABELA_VALORIZACAO_PADRAO", Source = "LxTabelaValorizacaoPadrao", Target = "LX_TABELA_VALORIZACAO_PADRAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
            // This is a self-reference. IdStkRomaneioOrigem points back into STK_ROMANEIO through
            // the relation STK_ROMANEIO1, so its Target is the same ID_STK_ROMANEIO column as the
            // key. The relation name and EdmKey keep it separate from the key map.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO1.ID_STK_ROMANEIO", Source = "IdStkRomaneioOrigem", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO1" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO", Source = "IdTabPreco", Target = "ID_TAB_PRECO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_TABELA_PRECO", RelationPropertyName = "PRD_TABELA_PRECO" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", Source = "IdDocumentoTipo", Target = "ID_DOCUMENTO_TIPO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.MVD_DOCUMENTO_TIPO", RelationPropertyName = "MVD_DOCUMENTO_TIPO" });
            // This links the header to its invoice list, STK_ROMANEIO_NF_LISTA. It is the only
            // foreign-key map here with a non-empty TargetKeyName, ID_STK_ROMANEIO. The same
            // Source, IdStkRomaneioNF, reappears below as the key of the invoice set.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO", Source = "IdStkRomaneioNF", Target = "ID_STK_ROMANEIO", TargetKeyName = "ID_STK_ROMANEIO", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
            // From here on, entityMap points at the invoice entry, so any STK_ROMANEIO mapping
            // added after this line would land on the wrong set. The find-or-create logic is the
            // same as for the header: an entry for the set that the base list already holds is
            // reused.
            entityMap = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_NF").FirstOrDefault();
            // This branch creates the STK_ROMANEIO_NF entry only when the base list has none. Like
            // the header entry, it starts with CheckExistence false and is typed to the BM
            // STK_ROMANEIO_NF class.
            if ((entityMap == null))
            {
                entityMap = new EdmEntityMetaData();
                entityMap.CheckExistence = false;
                entityMap.EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_NF);
                entityMap.QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF";
                maps.Add(entityMap);
            }
            // Invoice columns use a three-part EdmKey, starting at the root, then the relation
            // STK_ROMANEIO_NF_LISTA, then the column. For example, NfSerie becomes
            // "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE", stored under the STK_ROMANEIO_NF set.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE", Source = "NfSerie", Target = "NF_SERIE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO", Source = "NfNumero", Target = "NF_NUMERO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE", Source = "ValorFrete", Target = "VALOR_FRETE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            // The view property is named DataEmissaoNF, while the column is plain DATA_EMISSAO.
            // Because Source and Target are matched by these strings, renaming either side means
            // editing this map.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.DATA_EMISSAO", Source = "DataEmissaoNF", Target = "DATA_EMISSAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES", Source = "QtdeVolumes", Target = "QTDE_VOLUMES", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO", Source = "ValorSeguro", Target = "VALOR_SEGURO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_STATUS_NFE", Source = "LxStatusNfe", Target = "LX_STATUS_NFE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.MARCA_VOLUMES", Source = "MarcaVolumes", Target = "MARCA_VOLUMES", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO", Source = "PlacaVeiculo", Target = "PLACA_VEICULO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA", Source = "ValorDespesa", Target = "VALOR_DESPESA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            // Foreign keys hanging off the invoice add a fourth segment to the path. For example,
            // "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ" is filed under the TBC_PFJ set,
            // with relation name TBC_PFJ instead of STK_ROMANEIO_NF_LISTA.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ", Source = "IdPfj", Target = "ID_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_PFJ", RelationPropertyName = "TBC_PFJ" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LOCAL_DESPACHO", Source = "LocalDespacho", Target = "LOCAL_DESPACHO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LOCAL_EMBARQUE", Source = "LocalEmbarque", Target = "LOCAL_EMBARQUE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE", Source = "NfDanfeChave", Target = "NF_DANFE_CHAVE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES", Source = "NumeroVolumes", Target = "NUMERO_VOLUMES", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES", Source = "EspecieVolumes", Target = "ESPECIE_VOLUMES", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            // This is the second and last IsKey map. IdStkRomaneioNF keys the invoice set on
            // ID_STK_ROMANEIO, the same column name the header uses as its key, which ties each
            // invoice row to its romaneio.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO", Source = "IdStkRomaneioNF", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO", Source = "LxTipoEmissao", Target = "LX_TIPO_EMISSAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL", Source = "ObsNotaFiscal", Target = "OBS_NOTA_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NR_AVISO_RECEBTO", Source = "NrAvisoRecebto", Target = "NR_AVISO_RECEBTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO", Source = "UfPlacaVeiculo", Target = "UF_PLACA_VEICULO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NATUREZA_OPERACAO", Source = "NaturezaOperacao", Target = "NATUREZA_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF", Source = "ValorDescontoNf", Target = "VALOR_DESCONTO_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            // Like TBC_PFJ above, this maps a separate party set, CRM_PFJ, through its own
            // relation name. The two maps use different Source properties and different Target
            // columns, so neither overwrites the other.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ", Source = "IdCrmPfj", Target = "ID_CRM_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.CRM_PFJ", RelationPropertyName = "CRM_PFJ" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_ACRESCIMO_NF", Source = "ValorAcrescimoNf", Target = "VALOR_ACRESCIMO_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE", Source = "LxModalidadeFrete", Target = "LX_MODALIDADE_FRETE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            // The suffix NF on the Source IndicaConsumoFinalNF does not appear in the column
            // INDICA_CONSUMO_FINAL. Any code that looks the property up by Source has to use the
            // suffixed name.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.INDICA_CONSUMO_FINAL", Source = "IndicaConsumoFinalNF", Target = "INDICA_CONSUMO_FINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_PRESENCA", Source = "LxIndicadorPresenca", Target = "LX_INDICADOR_PRESENCA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA", Source = "ExIdNotaFiscalSaida", Target = "EX_ID_NOTA_FISCAL_SAIDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.INDICA_EMISSAO_AGRUPADA", Source = "IndicaEmissaoAgrupada", Target = "INDICA_EMISSAO_AGRUPADA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA", Source = "ExIdNotaFiscalEntrada", Target = "EX_ID_NOTA_FISCAL_ENTRADA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_INTERMEDIADOR", Source = "LxIndicadorIntermediador", Target = "LX_INDICADOR_INTERMEDIADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            // The Source IdUfNF maps to the column ID_UF in GEO_UNIDADE_FEDERACAO, reached from
            // the invoice. The four-part EdmKey places this relation under STK_ROMANEIO_NF_LISTA,
            // not under the header.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.GEO_UNIDADE_FEDERACAO.ID_UF", Source = "IdUfNF", Target = "ID_UF", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.GEO_UNIDADE_FEDERACAO", RelationPropertyName = "GEO_UNIDADE_FEDERACAO" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL", Source = "ExIdMvdDocumentoSerieFilial", Target = "EX_ID_MVD_DOCUMENTO_SERIE_FILIAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF", RelationPropertyName = "STK_ROMANEIO_NF_LISTA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.ID_TRANSPORTADORA", Source = "IdTransportadora", Target = "ID_TRANSPORTADORA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_TRANSPORTADORA", RelationPropertyName = "TBC_TRANSPORTADORA" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", Source = "IdCondicaoPagamento", Target = "ID_CONDICAO_PAGAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
            // This is the last invoice mapping. Any further column for either set has to be added
            // before the return below, and header columns have to go before the invoice lookup.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO", Source = "IdIntermediadorTransacao", Target = "ID_INTERMEDIADOR_TRANSACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_INTERMEDIADOR_TRANSACAO", RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO" });
            // Returns the list received from the base, extended in place. Both entries found or
            // created above are in it, each with its property maps in the order they were added.
            return maps;
        }
    }
}
