/*
 * Builds the entity-metadata list that links properties of this partial entity class to fields of
 * the BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA entity set and to the related sets it points
 * at. It also returns the value map for LX_FINALIDADE_EMISSAO_NF. CreateMetaDataMaps starts from
 * the base class's list, finds or adds one entry for this entity set, and appends a property map
 * for each mapped field. Plain fields point back at this set. Foreign keys name the related set
 * and a relation property. The list itself is the only state shared, so the entry must be in it
 * before its PropertiesMap is filled.
 */
using Beltaro.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Beltaro.Operacional.BM;
using System.ComponentModel.Composition;
using Beltaro.Tools;
using Beltaro.Adm.Proxy.Entidades;
using Newtonsoft.Json;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.CadastroBase.BV;
using Beltaro.Financeiro.BM;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Adm.NF.BV.Domains;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    public partial class LnfNotaFiscalEntrada : Entity
    {
        /// <summary>
        /// Extends the inherited metadata instead of replacing it: whatever the base returns is
        /// kept, and only this entity's entry is found or created and then given its property maps.
        /// Each map pairs a Source property of this class with a Target field. For an ordinary
        /// field the EdmKey is "LNF_NOTA_FISCAL_ENTRADA.&lt;Target&gt;", for example
        /// "LNF_NOTA_FISCAL_ENTRADA.VALOR_FRETE". For a foreign key the relation name sits in the
        /// middle, for example "LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.ID_TRANSPORTADORA". Only
        /// IdNotaFiscalEntrada has IsKey set. IsFK is set on nine entries, each pointing at its own
        /// QualifiedEntitySetName, and every entry leaves NoUpdatable false.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Calling the base first keeps the entries it already supplies. The entry found or
            // added below, and all property maps added after it, end up inside this same list
            // object, so the caller gets one combined list rather than a separate one for this
            // class.
            var MetaDataMaps = base.CreateMetaDataMaps();
            // The match is an exact, case-sensitive string comparison on QualifiedEntitySetName,
            // and FirstOrDefault takes only the first hit. If the base list held two entries with
            // this name, only the first would receive the property maps below. A name that differs
            // only in case, such as "beltaroadministrativo.lnf_nota_fiscal_entrada", would not
            // match, and a second entry would be created. The literal must stay identical to the
            // one used for the new entry and in the property maps.
            var entityMap = MetaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA").FirstOrDefault();
            // A null result means the base list has no entry for this entity set. A new one is
            // then built and added so that the property maps below always have an entry to attach
            // to. When the base does supply the entry, that existing object is reused as is, and
            // the new maps are appended to whatever it already holds.
            if (entityMap == null)
            {
                // EdmEntityType ties the entry to the LNF_NOTA_FISCAL_ENTRADA type, and the set
                // name repeats the literal searched for above, so a later lookup with the same
                // Where clause finds this entry. CheckExistence is set to false only on this newly
                // created path. An entry that came from the base keeps whatever value it already
                // had. The Add calls below rely on PropertiesMap already being a usable collection
                // on a freshly constructed entry, because nothing here creates it.
                entityMap = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(LNF_NOTA_FISCAL_ENTRADA),
                    QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA"
                };
                // The entry is added to the list before any property map is attached. Because
                // entityMap is the same object the list now holds, every later PropertiesMap.Add
                // shows up in the returned list too. Nothing here checks for an existing map with
                // the same EdmKey, so maps are appended even if the entry already holds them.
                MetaDataMaps.Add(entityMap);
            }

            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.NF_SERIE"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.NF_SERIE",
                Source = "CodSerie",
                Target = "NF_SERIE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });
            // This is the second map under the EdmKey "LNF_NOTA_FISCAL_ENTRADA.NF_SERIE". The
            // first takes its value from CodSerie and this one from NfSerie, and both point at the
            // NF_SERIE target. Any code that looks maps up by EdmKey or by Target will therefore
            // find two entries for this field, in the order they were added. Renaming or removing
            // either property means this pair has to be checked together.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.NF_SERIE",
                Source = "NfSerie",
                Target = "NF_SERIE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });
            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO",
                Source = "NfNumero",
                Target = "NF_NUMERO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });

            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.DATA_FISCAL"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DATA_FISCAL",
                Source = "DataFiscal",
                Target = "DATA_FISCAL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });
            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.OBS_SISTEMA"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.OBS_SISTEMA",
                Source = "ObsSistema",
                Target = "OBS_SISTEMA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            }); 

            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.VALOR_FRETE"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_FRETE",
                Source = "ValorFrete",
                Target = "VALOR_FRETE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });
            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.CNPJ_EMISSOR"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.CNPJ_EMISSOR",
                Source = "CnpjEmissor",
                Target = "CNPJ_EMISSOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });

            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO",
                Source = "DataEmissao",
                Target = "DATA_EMISSAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });
            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.LX_ORIGEM_NF"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_ORIGEM_NF",
                Source = "LxOrigemNf",
                Target = "LX_ORIGEM_NF",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });

            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.VALOR_SEGURO"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_SEGURO",
                Source = "ValorSeguro",
                Target = "VALOR_SEGURO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });
            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE",
                Source = "LxStatusNfe",
                Target = "LX_STATUS_NFE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            }); 

            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.VALOR_DESPESA"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_DESPESA",
                Source = "ValorDespesa",
                Target = "VALOR_DESPESA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });
            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.ID_PFJ"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_PFJ",
                Source = "IdPfjEmiss",
                Target = "ID_PFJ",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroAdministrativo.TBC_PFJ",
                RelationPropertyName = "EMISSOR",
            });

            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE",
                Source = "NfDanfeChave",
                Target = "NF_DANFE_CHAVE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });
            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF",
                Source = "ValorTotalNf",
                Target = "VALOR_TOTAL_NF",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });

            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL",
                Source = "ObsNotaFiscal",
                Target = "OBS_NOTA_FISCAL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });
            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.NR_AVISO_RECEBTO"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.NR_AVISO_RECEBTO",
                Source = "NrAvisoRecebto",
                Target = "NR_AVISO_RECEBTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            }); 

            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.CNPJ_DESTINATARIO"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.CNPJ_DESTINATARIO",
                Source = "CnpjDestinatario",
                Target = "CNPJ_DESTINATARIO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });

            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.DATA_PREV_ENTREGA"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DATA_PREV_ENTREGA",
                Source = "DataPrevEntrega",
                Target = "DATA_PREV_ENTREGA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });
            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA",
                Source = "IndicaNfPropria",
                Target = "INDICA_NF_PROPRIA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });

            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.NATUREZA_OPERACAO"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.NATUREZA_OPERACAO",
                Source = "NaturezaOperacao",
                Target = "NATUREZA_OPERACAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });
            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_NF"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_NF",
                Source = "ValorDescontoNf",
                Target = "VALOR_DESCONTO_NF",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            }); 

            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.DATA_ENTRADA_SAIDA"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DATA_ENTRADA_SAIDA",
                Source = "DataEntradaSaida",
                Target = "DATA_ENTRADA_SAIDA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });
            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_NF"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_NF",
                Source = "ValorAcrescimoNf",
                Target = "VALOR_ACRESCIMO_NF",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });


            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.ID_PFJ"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.ID_PFJ",
                Source = "IdPfjDest",
                Target = "ID_PFJ",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroAdministrativo.TBC_PFJ",
                RelationPropertyName = "DESTINATARIO",
            });
            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_INTEGRADA"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_INTEGRADA",
                Source = "IndicaNfIntegrada",
                Target = "INDICA_NF_INTEGRADA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });
            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.LX_MODALIDADE_FRETE"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_MODALIDADE_FRETE",
                Source = "LxModalidadeFrete",
                Target = "LX_MODALIDADE_FRETE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });

            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_ITEM"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_ITEM",
                Source = "ValorDescontoItem",
                Target = "VALOR_DESCONTO_ITEM",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });
            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_ITEM"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_ITEM",
                Source = "ValorAcrescimoItem",
                Target = "VALOR_ACRESCIMO_ITEM",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });
            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO",
                Source = "LxTipoNotaCredito",
                Target = "LX_TIPO_NOTA_CREDITO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });

            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.LX_INDICADOR_PRESENCA"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_INDICADOR_PRESENCA",
                Source = "LxIndicadorPresenca",
                Target = "LX_INDICADOR_PRESENCA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });
            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO",
                Source = "LxStatusRecebimento",
                Target = "LX_STATUS_RECEBIMENTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });
            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL_FISCO"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL_FISCO",
                Source = "ObsNotaFiscalFisco",
                Target = "OBS_NOTA_FISCAL_FISCO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });
            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA",
                Source = "IdNotaFiscalEntrada",
                Target = "ID_NOTA_FISCAL_ENTRADA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });

            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.VALOR_IMPOSTO_AGREGADO"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_IMPOSTO_AGREGADO",
                Source = "ValorImpostoAgregado",
                Target = "VALOR_IMPOSTO_AGREGADO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            }); 

            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.LX_INDICADOR_FORMA_PGTO"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_INDICADOR_FORMA_PGTO",
                Source = "LxIndicadorFormaPgto",
                Target = "LX_INDICADOR_FORMA_PGTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });

            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.ID_FILIAL_PFJ"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.ID_FILIAL_PFJ",
                Source = "IdFilialPfj",
                Target = "ID_FILIAL_PFJ",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroAdministrativo.TBC_FILIAL",
                RelationPropertyName = "TBC_FILIAL",
            });

            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.LX_FINALIDADE_EMISSAO_NF"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_FINALIDADE_EMISSAO_NF",
                Source = "LxFinalidadeEmissaoNf",
                Target = "LX_FINALIDADE_EMISSAO_NF",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });
            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.DATA_HORA_AUTORIZACAO_NFE"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DATA_HORA_AUTORIZACAO_NFE",
                Source = "DataHoraAutorizacaoNfe",
                Target = "DATA_HORA_AUTORIZACAO_NFE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });   

            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL_FISCO_SISTEMA"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL_FISCO_SISTEMA",
                Source = "ObsNotaFiscalFiscoSistema",
                Target = "OBS_NOTA_FISCAL_FISCO_SISTEMA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA",
            });
            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.ID_DOC_SERIE"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE",
                Source = "IdDocSerie",
                Target = "ID_DOC_SERIE",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE",
                RelationPropertyName = "MVD_DOCUMENTO_SERIE",
            });
            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.ID_TRANSPORTADORA"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.ID_TRANSPORTADORA",
                Source = "IdTransportadora",
                Target = "ID_TRANSPORTADORA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroAdministrativo.TBC_TRANSPORTADORA",
                RelationPropertyName = "TRANSPORTADORA",
            });
            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.ID_MODELO_FISCAL"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_MODELO_FISCAL.ID_MODELO_FISCAL",
                Source = "IdModeloFiscal",
                Target = "ID_MODELO_FISCAL",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroAdministrativo.LCF_MODELO_FISCAL",
                RelationPropertyName = "LCF_MODELO_FISCAL",
            });  

            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.ID_DOCUMENTO_TIPO"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO",
                Source = "IdDocumentoTipo",
                Target = "ID_DOCUMENTO_TIPO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_TIPO",
                RelationPropertyName = "MVD_DOCUMENTO_TIPO",
            });
            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.ID_CONDICAO_PAGAMENTO"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO",
                Source = "IdCondicaoPagamento",
                Target = "ID_CONDICAO_PAGAMENTO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_CONDICAO_PAGAMENTO",
                RelationPropertyName = "LNF_CONDICAO_PAGAMENTO",
            });
            
            //Mapeamento referente a chave "LNF_NOTA_FISCAL_ENTRADA.ID_OPERACAO_FINALIDADE"
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE",
                Source = "IdOperacaoFinalidade",
                Target = "ID_OPERACAO_FINALIDADE",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroAdministrativo.LCF_OPERACAO_FINALIDADE",
                RelationPropertyName = "LCF_OPERACAO_FINALIDADE",
            });

            // The list returned is the one obtained from the base, with this entity's entry and
            // its property maps now included. No copy is made, so callers holding the list see the
            // entries added here.
            return MetaDataMaps;
        }

        /// <summary>
        /// Retorna mapa com descrição dos domínios de LX_FINALIDADE_EMISSAO_NF
        /// </summary>
        /// <returns>Mapa com descrição dos domínios de LX_FINALIDADE_EMISSAO_NF</returns>
        public Dictionary<String, String> GetLxFinalidadeEmissaoNfValues()
        {
            // This delegates entirely to the static GetValues of LX_FINALIDADE_EMISSAO_NF and
            // returns its dictionary unchanged: there is no caching, filtering or copying here.
            // The contents and the key and value format are decided there, so any change to the
            // values belongs in that type. The same name is used for the field that the map above
            // links to the LxFinalidadeEmissaoNf property.
            return LX_FINALIDADE_EMISSAO_NF.GetValues();
        }
    }
}
