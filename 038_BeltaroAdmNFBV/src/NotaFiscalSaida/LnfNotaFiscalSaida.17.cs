/*
 * Builds the view-to-Entity Framework mapping for the outgoing invoice view by extending the
 * metadata list that the base Entity class returns. CreateMetaDataMaps looks for the entity-set
 * entry named "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA" in that list and creates and appends
 * it if it is absent. It then appends 55 property maps to that entry, each pairing a view property
 * (Source) with a column (Target). One of them is marked as the key and thirteen as foreign keys
 * that point at related entity sets. The same list instance, now holding the added entry and maps,
 * is returned to the caller.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	#region [ Definição da Classe de Visão ] 

	/// <summary />
	public partial class LnfNotaFiscalSaida : Entity
	{
		/// <summary>
		/// Cria os mapeamentos de Visão => Entity Framework
		/// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base implementation supplies the starting list, and every later step mutates it
			// in place rather than building a new one. Whatever entries the base class already
			// registered therefore stay in the result, and this override only adds to them.
			List<EdmEntityMetaData> PropertiesMap = base.CreateMetaDataMaps();
			EdmEntityMetaData EdmEntityMap = null;

			// FirstOrDefault yields the first entry whose QualifiedEntitySetName matches exactly
			// (ordinal string equality), or null when the base list holds none. If several entries
			// carried this name, only the first would receive the maps added below.
			EdmEntityMap = PropertiesMap.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA").FirstOrDefault();

			// This branch runs only when the base list has no entry for this set, so the property
			// maps below always have a target entry to go into.
			if (EdmEntityMap == null)
			{
				// The new entry ties the set name to the LNF_NOTA_FISCAL_SAIDA type with
				// CheckExistence set to false. Its PropertiesMap collection is used immediately
				// afterwards, so the chain of Add calls depends on EdmEntityMetaData creating that
				// collection itself.
				EdmEntityMap = new EdmEntityMetaData() {
					CheckExistence = false,
					EdmEntityType = typeof(LNF_NOTA_FISCAL_SAIDA),
					QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA"
				};
				// Appending the new entry is what makes it part of the returned list. Without this
				// step, the maps added below would be attached to an object that the caller never
				// sees.
				PropertiesMap.Add(EdmEntityMap);
			}

			// Plain column maps follow one pattern. EdmKey is "LNF_NOTA_FISCAL_SAIDA." plus the
			// column name, e.g. "LNF_NOTA_FISCAL_SAIDA.NF_SERIE". QualifiedEntitySetName and
			// RelationPropertyName point back at this same entity, and IsKey and IsFK are both
			// false. Each Add appends without checking for an existing entry with the same EdmKey.
			// If the method runs again over a list that already holds these maps, they are added a
			// second time.
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.NF_SERIE", Source = "NfSerie", Target = "NF_SERIE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.NF_NUMERO", Source = "NfNumero", Target = "NF_NUMERO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			// Source need not mirror the column name: the property PesoBrutoNota feeds the column
			// PESO_BRUTO. When renaming a view property, change Source here, and keep Target equal
			// to the database column.
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.PESO_BRUTO", Source = "PesoBrutoNota", Target = "PESO_BRUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.DATA_FISCAL", Source = "DataFiscal", Target = "DATA_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.OBS_SISTEMA", Source = "ObsSistema", Target = "OBS_SISTEMA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_FRETE", Source = "ValorFrete", Target = "VALOR_FRETE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO", Source = "DataEmissao", Target = "DATA_EMISSAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.LX_ORIGEM_NF", Source = "LxOrigemNf", Target = "LX_ORIGEM_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.QTDE_VOLUMES", Source = "QtdeVolumes", Target = "QTDE_VOLUMES", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_SEGURO", Source = "ValorSeguro", Target = "VALOR_SEGURO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			// Columns whose names start with LX_ are mapped exactly like the other scalar columns:
			// no conversion or lookup is declared in the map itself.
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE", Source = "LxStatusNfe", Target = "LX_STATUS_NFE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.MARCA_VOLUMES", Source = "MarcaVolumes", Target = "MARCA_VOLUMES", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.PLACA_VEICULO", Source = "PlacaVeiculo", Target = "PLACA_VEICULO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_DESPESA", Source = "ValorDespesa", Target = "VALOR_DESPESA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			// Foreign-key maps use a different pattern. IsFK is true, QualifiedEntitySetName names
			// the related set (here TBC_PFJ), and RelationPropertyName names the navigation.
			// EdmKey becomes entity, relation and column joined by dots, e.g.
			// "LNF_NOTA_FISCAL_SAIDA.EMISSOR.ID_PFJ". TargetKeyName is set on these maps and on
			// the key map, but not on the plain column maps.
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.EMISSOR.ID_PFJ", Source = "IdPfjEmiss", Target = "ID_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_PFJ", RelationPropertyName = "EMISSOR" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.LOCAL_DESPACHO", Source = "LocalDespacho", Target = "LOCAL_DESPACHO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.LOCAL_EMBARQUE", Source = "LocalEmbarque", Target = "LOCAL_EMBARQUE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE", Source = "NfDanfeChave", Target = "NF_DANFE_CHAVE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.NUMERO_VOLUMES", Source = "NumeroVolumes", Target = "NUMERO_VOLUMES", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			// Money columns such as VALOR_TOTAL_NF, VALOR_FRETE and VALOR_DESCONTO_NF are each
			// mapped on their own. Nothing in this map relates them to one another or computes one
			// from the others.
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF", Source = "ValorTotalNf", Target = "VALOR_TOTAL_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.ESPECIE_VOLUMES", Source = "EspecieVolumes", Target = "ESPECIE_VOLUMES", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL", Source = "ObsNotaFiscal", Target = "OBS_NOTA_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.UF_PLACA_VEICULO", Source = "UfPlacaVeiculo", Target = "UF_PLACA_VEICULO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.DATA_PREV_ENTREGA", Source = "DataPrevEntrega", Target = "DATA_PREV_ENTREGA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.NATUREZA_OPERACAO", Source = "NaturezaOperacao", Target = "NATUREZA_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_NF", Source = "ValorDescontoNf", Target = "VALOR_DESCONTO_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.DATA_ENTRADA_SAIDA", Source = "DataEntradaSaida", Target = "DATA_ENTRADA_SAIDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_NF", Source = "ValorAcrescimoNf", Target = "VALOR_ACRESCIMO_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			// This is a second link to TBC_PFJ, beside the EMISSOR map, and it also targets
			// ID_PFJ. The two stay apart only through RelationPropertyName and the EdmKey it
			// produces ("…EMISSOR.ID_PFJ" versus "…DESTINATARIO.ID_PFJ"). Giving both the same
			// relation name would make their EdmKey values collide.
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.ID_PFJ", Source = "IdPfjDest", Target = "ID_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_PFJ", RelationPropertyName = "DESTINATARIO" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.INDICA_NF_INTEGRADA", Source = "IndicaNfIntegrada", Target = "INDICA_NF_INTEGRADA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.LX_MODALIDADE_FRETE", Source = "LxModalidadeFrete", Target = "LX_MODALIDADE_FRETE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.LX_TIPO_NOTA_DEBITO", Source = "LxTipoNotaDebito", Target = "LX_TIPO_NOTA_DEBITO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_ITEM", Source = "ValorDescontoItem", Target = "VALOR_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			// This is the only map in the list with IsKey true, so IdNotaFiscalSaida /
			// ID_NOTA_FISCAL_SAIDA is the sole key column declared for this entity. Its EdmKey
			// follows the plain-column pattern, because it belongs to this entity and not to a
			// relation.
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA", Source = "IdNotaFiscalSaida", Target = "ID_NOTA_FISCAL_SAIDA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.INDICA_CONSUMO_FINAL", Source = "IndicaConsumoFinal", Target = "INDICA_CONSUMO_FINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_ITEM", Source = "ValorAcrescimoItem", Target = "VALOR_ACRESCIMO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.LX_INDICADOR_PRESENCA", Source = "LxIndicadorPresenca", Target = "LX_INDICADOR_PRESENCA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO", Source = "ObsNotaFiscalFisco", Target = "OBS_NOTA_FISCAL_FISCO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_IMPOSTO_AGREGADO", Source = "ValorImpostoAgregado", Target = "VALOR_IMPOSTO_AGREGADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.LX_INDICADOR_FORMA_PGTO", Source = "LxIndicadorFormaPgto", Target = "LX_INDICADOR_FORMA_PGTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			// The branch link uses relation and set name TBC_FILIAL, and its column is
			// ID_FILIAL_PFJ. This differs from the ID_PFJ column used by the two TBC_PFJ links,
			// even though the names look alike.
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_FILIAL", RelationPropertyName = "TBC_FILIAL" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.LX_FINALIDADE_EMISSAO_NF", Source = "LxFinalidadeEmissaoNf", Target = "LX_FINALIDADE_EMISSAO_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.DATA_HORA_AUTORIZACAO_NFE", Source = "DataHoraAutorizacaoNfe", Target = "DATA_HORA_AUTORIZACAO_NFE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.LX_INDICADOR_INTERMEDIADOR", Source = "LxIndicadorIntermediador", Target = "LX_INDICADOR_INTERMEDIADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			// The view property IdUfEmbarque points at GEO_UNIDADE_FEDERACAO through its ID_UF
			// column. The relation is named after the target set, so the EdmKey is
			// "LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.ID_UF".
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.ID_UF", Source = "IdUfEmbarque", Target = "ID_UF", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.GEO_UNIDADE_FEDERACAO", RelationPropertyName = "GEO_UNIDADE_FEDERACAO" });
			// REDESPACHO is one of two links to TBC_TRANSPORTADORA; the TRANSPORTADORA map further
			// down is the other. Both target ID_TRANSPORTADORA, and they are kept apart by their
			// relation names and their Source properties (IdTransportadoraRedesp versus
			// IdTransportadora).
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.REDESPACHO.ID_TRANSPORTADORA", Source = "IdTransportadoraRedesp", Target = "ID_TRANSPORTADORA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_TRANSPORTADORA", RelationPropertyName = "REDESPACHO" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA", Source = "ObsNotaFiscalFiscoSistema", Target = "OBS_NOTA_FISCAL_FISCO_SISTEMA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			// The document series link (MVD_DOCUMENTO_SERIE) and the document type link
			// (MVD_DOCUMENTO_TIPO, further down) are separate foreign keys to separate sets.
			// Nothing in the map ties a series to a type.
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE", Source = "IdDocSerie", Target = "ID_DOC_SERIE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE", RelationPropertyName = "MVD_DOCUMENTO_SERIE" });
			// TBC_PFJ_ENDERECO is referenced twice. This map uses the relation name equal to the
			// set name, and a later map uses TBC_PFJ_ENDERECO1. Both target ID_PFJ_ENDERECO, and
			// the trailing 1 in the relation name and in the Source IdPfjEndereco1 is what
			// separates the two links.
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_PFJ_ENDERECO.ID_PFJ_ENDERECO", Source = "IdPfjEndereco", Target = "ID_PFJ_ENDERECO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_PFJ_ENDERECO", RelationPropertyName = "TBC_PFJ_ENDERECO" });
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.ID_TRANSPORTADORA", Source = "IdTransportadora", Target = "ID_TRANSPORTADORA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_TRANSPORTADORA", RelationPropertyName = "TRANSPORTADORA" });
			// The second address link shares set and column with the map for IdPfjEndereco. Only
			// RelationPropertyName TBC_PFJ_ENDERECO1 keeps its EdmKey,
			// "LNF_NOTA_FISCAL_SAIDA.TBC_PFJ_ENDERECO1.ID_PFJ_ENDERECO", distinct from the first.
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_PFJ_ENDERECO1.ID_PFJ_ENDERECO", Source = "IdPfjEndereco1", Target = "ID_PFJ_ENDERECO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_PFJ_ENDERECO", RelationPropertyName = "TBC_PFJ_ENDERECO1" });
			// The link to MVD_DOCUMENTO_TIPO follows the same foreign-key pattern, with the
			// relation named after the set and the column ID_DOCUMENTO_TIPO.
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", Source = "IdDocumentoTipo", Target = "ID_DOCUMENTO_TIPO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_TIPO", RelationPropertyName = "MVD_DOCUMENTO_TIPO" });
			// The link to LNF_CONDICAO_PAGAMENTO follows the same foreign-key pattern, with the
			// relation named after the set and the column ID_CONDICAO_PAGAMENTO.
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", Source = "IdCondicaoPagamento", Target = "ID_CONDICAO_PAGAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO", RelationPropertyName = "LNF_CONDICAO_PAGAMENTO" });
			// The link to LCF_OPERACAO_FINALIDADE follows the same foreign-key pattern, with the
			// relation named after the set and the column ID_OPERACAO_FINALIDADE.
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
			// This is the last of the thirteen foreign-key maps. A new relation would follow the
			// same shape: IsFK true, the related set in QualifiedEntitySetName, and an EdmKey
			// built from this entity, the relation name and the target column.
			EdmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO", Source = "IdIntermediadorTransacao", Target = "ID_INTERMEDIADOR_TRANSACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_INTERMEDIADOR_TRANSACAO", RelationPropertyName = "TBC_INTERMEDIADOR_TRANSACAO" });

			// The caller receives the base list with this entity's entry present and its 55 maps
			// appended. The order of the maps matches the order of the Add calls above.
			return PropertiesMap;
		}
	}
	#endregion

}
