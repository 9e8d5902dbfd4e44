using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Opl.Estoque.Inventario.BV.Domains;

namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{
    /// <summary>
    /// Classe de dados de Ajuste do Inventário.
    /// </summary>
    public partial class StkRomaneioAjuste : Entity
    {
        /// <summary>
        /// Substituindo método da classe Entity responsável por retornar todo o mapeamento de propriedades da classe atual para as entidade 
        /// em banco de dados. A estratégia de mapeamento consiste em adicionar as propriedades não mapeadas automaticamente. 
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // One variable is reused for both entity sets. After the switch to STK_ROMANEIO, every
            // later PropertiesMap.Add goes to that entry, not the adjustment entry, so new
            // adjustment fields must be added before that point.
            EdmEntityMetaData metaData;

            // The base map is taken first and only extended. Properties the base already maps
            // automatically must not be added again here, and the extra entries below are appended
            // to whatever the base returned.
            var result = base.CreateMetaDataMaps();

            //Adiciona objeto para mapeamento de propriedades LINXOPERACIONAL.STK_ROMANEIO_AJUSTE
            metaData = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_AJUSTE").FirstOrDefault();
            // The entity set may or may not already be in the base list. The entry is reused when
            // present, so the properties below go into the existing entry. Otherwise a second
            // entry for the same set name would be created.
            if (metaData == null)
            {
                // CheckExistence is false, so this entry is added without requiring the base to
                // have described STK_ROMANEIO_AJUSTE.
                metaData = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_AJUSTE),
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE"
                };
                // The new entry joins the returned list here, before any property is added. Later
                // additions to metaData.PropertiesMap then change the same object that result
                // holds.
                result.Add(metaData);
            }
            // Mapeia a propriedade LxTipoAjuste na EDM
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE.LX_TIPO_AJUSTE",
                Source = "LxTipoAjuste",
                Target = "LX_TIPO_AJUSTE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE",
                RelationPropertyName = "STK_ROMANEIO_AJUSTE"
            });
            // Mapeia a propriedade ObsInventario na EDM
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE.OBS_INVENTARIO",
                Source = "ObsInventario",
                Target = "OBS_INVENTARIO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE",
                RelationPropertyName = "STK_ROMANEIO_AJUSTE"
            });
            // Mapeia a propriedade DescInventario na EDM
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE.DESC_INVENTARIO",
                Source = "DescInventario",
                Target = "DESC_INVENTARIO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE",
                RelationPropertyName = "STK_ROMANEIO_AJUSTE"
            });
            // Mapeia a propriedade IndicaAjustado na EDM
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE.INDICA_AJUSTADO",
                Source = "IndicaAjustado",
                Target = "INDICA_AJUSTADO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE",
                RelationPropertyName = "STK_ROMANEIO_AJUSTE"
            });
            // Mapeia a propriedade NomeResponsavel na EDM
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE.NOME_RESPONSAVEL",
                Source = "NomeResponsavel",
                Target = "NOME_RESPONSAVEL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE",
                RelationPropertyName = "STK_ROMANEIO_AJUSTE"
            });
            // Mapeia a propriedade NumeroContagens na EDM
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE.NUMERO_CONTAGENS",
                Source = "NumeroContagens",
                Target = "NUMERO_CONTAGENS",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE",
                RelationPropertyName = "STK_ROMANEIO_AJUSTE"
            });
            // Mapeia a propriedade ResponsavelAjuste na EDM
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE.RESPONSAVEL_AJUSTE",
                Source = "ResponsavelAjuste",
                Target = "RESPONSAVEL_AJUSTE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE",
                RelationPropertyName = "STK_ROMANEIO_AJUSTE"
            });
            // Mapeia a propriedade LxMetodoRecontagem na EDM
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE.LX_METODO_RECONTAGEM",
                Source = "LxMetodoRecontagem",
                Target = "LX_METODO_RECONTAGEM",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE",
                RelationPropertyName = "STK_ROMANEIO_AJUSTE"
            });
            // Mapeia a propriedade LxStatusInventarioDefinicao na EDM
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE.LX_STATUS_INVENTARIO",
                Source = "LxStatusInventarioDefinicao",
                Target = "LX_STATUS_INVENTARIO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE",
                RelationPropertyName = "STK_ROMANEIO_AJUSTE"
            });
            // Mapeia a propriedade IndicaInventarioInicial na EDM
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE.INDICA_INVENTARIO_INICIAL",
                Source = "IndicaInventarioInicial",
                Target = "INDICA_INVENTARIO_INICIAL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE",
                RelationPropertyName = "STK_ROMANEIO_AJUSTE"
            });
            // Mapeia a propriedade IdStkDeposito na EDM
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE.STK_DEPOSITO.ID_STK_DEPOSITO",
                Source = "IdStkDeposito",
                Target = "ID_STK_DEPOSITO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO",
                RelationPropertyName = "STK_DEPOSITO"
            });
            // Mapeia a propriedade IdStkRomaneioAjuste na EDM
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.ID_STK_ROMANEIO",
                Source = "IdStkRomaneioAjuste",
                Target = "ID_STK_ROMANEIO",
                TargetKeyName = "ID_STK_ROMANEIO",
                NoUpdatable = false,
                IsKey = true,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",
                RelationPropertyName = "STK_ROMANEIO"
            });
            // Mapeia a propriedade IdStkRomaneioSaida na EDM
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO_SAIDA.ID_STK_ROMANEIO",
                Source = "IdStkRomaneioSaida",
                Target = "ID_STK_ROMANEIO",
                TargetKeyName = "ID_STK_ROMANEIO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_SAIDA",
                RelationPropertyName = "STK_ROMANEIO_SAIDA"
            });
            // Mapeia a propriedade IdStkRomaneioEntrada na EDM
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO_ENTRADA.ID_STK_ROMANEIO",
                Source = "IdStkRomaneioEntrada",
                Target = "ID_STK_ROMANEIO",
                TargetKeyName = "ID_STK_ROMANEIO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ENTRADA",
                RelationPropertyName = "STK_ROMANEIO_ENTRADA"
            });

            //Adiciona objeto para mapeamento de propriedades LINXOPERACIONAL.STK_ROMANEIO
            metaData = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO").FirstOrDefault();
            // The same find-or-create step is repeated for the parent slip table STK_ROMANEIO.
            // Fields such as dates, number, store and status live on STK_ROMANEIO, not on the
            // adjustment table. IdStkRomaneioAjuste is mapped in both entries: as key and foreign
            // key towards STK_ROMANEIO in the adjustment entry, and as key (not foreign key) in
            // the STK_ROMANEIO entry. This is what ties one adjustment row to its slip row.
            if (metaData == null)
            {
                // This is built like the adjustment entry, with existence not checked and the
                // typed model class taken from Beltaro.Operacional.BM.
                metaData = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO),
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO"
                };
                // As above, the entry is added to result before its properties are filled in, so
                // the later additions are seen through result.
                result.Add(metaData);
            }
            // Mapeia a propriedade DataStkMov na EDM
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.DATA_STK_MOV",
                Source = "DataStkMov",
                Target = "DATA_STK_MOV",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",
                RelationPropertyName = "STK_ROMANEIO"
            });
            // Mapeia a propriedade DataRomaneio na EDM
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.DATA_ROMANEIO",
                Source = "DataRomaneio",
                Target = "DATA_ROMANEIO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",
                RelationPropertyName = "STK_ROMANEIO"
            });
            // Mapeia a propriedade IdStkRomaneioAjuste na EDM
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.ID_STK_ROMANEIO",
                Source = "IdStkRomaneioAjuste",
                Target = "ID_STK_ROMANEIO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",
                RelationPropertyName = "STK_ROMANEIO"
            });
            // Mapeia a propriedade NumeroRomaneio na EDM
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.NUMERO_ROMANEIO",
                Source = "NumeroRomaneio",
                Target = "NUMERO_ROMANEIO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",
                RelationPropertyName = "STK_ROMANEIO"
            });
            // Mapeia a propriedade IdLoja na EDM
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.ID_LOJA",
                Source = "IdLoja",
                Target = "ID_LOJA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
                RelationPropertyName = "LJV_LOJA"
            });
            // Mapeia a propriedade LxStatusRomaneio na EDM
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LX_STATUS_ROMANEIO",
                Source = "LxStatusRomaneio",
                Target = "LX_STATUS_ROMANEIO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",
                RelationPropertyName = "STK_ROMANEIO"
            });
            // Mapeia a propriedade IdFilialPfj na EDM
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ",
                Source = "IdFilialPfj",
                Target = "ID_FILIAL_PFJ",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.TBC_FILIAL",
                RelationPropertyName = "TBC_FILIAL"
            });
            // Mapeia a propriedade IdGpecon na EDM
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON",
                Source = "IdGpecon",
                Target = "ID_GPECON",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO",
                RelationPropertyName = "TBC_GRUPO_ECONOMICO"
            });
            // Mapeia a propriedade IdTabPreco na EDM
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO",
                Source = "IdTabPreco",
                Target = "ID_TAB_PRECO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.PRD_TABELA_PRECO",
                RelationPropertyName = "PRD_TABELA_PRECO"
            });
            // Mapeia a propriedade IdDocumentoTipo na EDM
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO",
                Source = "IdDocumentoTipo",
                Target = "ID_DOCUMENTO_TIPO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.MVD_DOCUMENTO_TIPO",
                RelationPropertyName = "MVD_DOCUMENTO_TIPO"
            });
            // Mapeia a propriedade IdOperacaoFinalidade na EDM
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE",
                Source = "IdOperacaoFinalidade",
                Target = "ID_OPERACAO_FINALIDADE",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.LCF_OPERACAO_FINALIDADE",
                RelationPropertyName = "LCF_OPERACAO_FINALIDADE"
            });

            // The result holds the base maps plus at most two entries touched here. Each call adds
            // the property maps again to any entry it found, so calling this more than once on the
            // same list would duplicate them.
            return result;
        }

        /// <summary>
        /// Retorna os valores do campo LxFatorStkMovQtde no formato de string
        /// Campo de origem das informações: FATOR_STK_MOV_QTDE de STK_ROMANEIO_AJUSTE.
        /// Descrição do atributo no banco: Fator de movimentação da quantidade de estoque
        /// </summary>
        public Dictionary<String,String> GetLxFatorStkMovQtdeValues()
        {
            // Both stock movement factor fields, quantity and value, share the LX_FATOR_STK_MOV
            // domain, so they accept and describe the same set of codes.
            return LX_FATOR_STK_MOV.GetValues();
        }

        /// <summary>
        /// Retorna descrição do campo LxFatorStkMovQtde
        /// Campo de origem das informações: LX_FATOR_STK_MOV_QTDE de STK_ROMANEIO_AJUSTE.
        /// Descrição do atributo no banco: Fator de movimentação da quantidade de estoque
        /// Domínio: LX_FATOR_STK_MOV
        /// </summary>
        [DataMember(IsRequired = false, Name="LxFatorStkMovQtdeName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Lx Fator Stk Mov Qtde", Description = "", Order = 0, AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public String LxFatorStkMovQtdeName
        {
            get
            {
                // With no value, the description is forced to empty. This also overwrites anything
                // put there earlier through the setter.
                if (LxFatorStkMovQtde.IsNull())
                    _lxFatorStkMovQtdeName = string.Empty;
                else
                {
                    // The domain dictionary is keyed by string, so the coded value is turned into
                    // its string form before the lookup. For example, a stored factor of 1 is
                    // looked up under the key "1".
                    var value = LxFatorStkMovQtde.ToString();
                    var values = GetLxFatorStkMovQtdeValues();
                    // A code that is not among the domain keys gives an empty string instead of
                    // throwing. An unknown or obsolete value stored in the table therefore shows
                    // as blank rather than breaking serialization of the record.
                    var domainDescription = values.ContainsKey(value) ? values[value] : string.Empty;
                    // The cached description is replaced whenever it differs from the lookup
                    // result. The getter therefore always returns the description for the current
                    // code, even after LxFatorStkMovQtde changes. Any text assigned through the
                    // setter lasts only until the next read.
                    if (domainDescription != _lxFatorStkMovQtdeName)
                        _lxFatorStkMovQtdeName = domainDescription;
                }
                return _lxFatorStkMovQtdeName;
            }
            set
            {
                // Only the backing field is stored here. Because the getter recomputes it from
                // LxFatorStkMovQtde, a value set here is not kept. The setter appears to exist
                // only so the DataMember/XmlAttribute serializers can write the property back on
                // deserialization.
                _lxFatorStkMovQtdeName = value;
            }
        }

        /// <summary>
        /// Retorna os valores do campo LxFatorStkMovValor no formato de string
        /// Campo de origem das informações: FATOR_STK_MOV_VALOR de STK_ROMANEIO_AJUSTE.
        /// Descrição do atributo no banco: Fator de movimentação do valor de estoque
        /// </summary>
        public Dictionary<String,String> GetLxFatorStkMovValorValues()
        {
            // This uses the same domain as the quantity factor. A code means the same thing
            // whether it moves quantity or value.
            return LX_FATOR_STK_MOV.GetValues();
        }

        /// <summary>
        /// Retorna descrição do campo LxFatorStkMovValor
        /// Campo de origem das informações: LX_FATOR_STK_MOV_VALOR de STK_ROMANEIO_AJUSTE.
        /// Descrição do atributo no banco: Fator de movimentação do valor de estoque
        /// Domínio: LX_FATOR_STK_MOV
        /// </summary>
        [DataMember(IsRequired = false, Name="LxFatorStkMovValorName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Lx Fator Stk Mov Valor", Description = "", Order = 0, AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public String LxFatorStkMovValorName
        {
            get
            {
                if (LxFatorStkMovValor.IsNull())
                    _lxFatorStkMovValorName = string.Empty;
                else
                {
                    // As with the quantity factor, the code becomes a string key for the
                    // dictionary lookup.
                    var value = LxFatorStkMovValor.ToString();
                    var values = GetLxFatorStkMovValorValues();
                    // An unknown value factor code gives an empty description instead of an
                    // exception.
                    var domainDescription = values.ContainsKey(value) ? values[value] : string.Empty;
                    // The cached description is refreshed on every read, so it follows
                    // LxFatorStkMovValor.
                    if (domainDescription != _lxFatorStkMovValorName)
                        _lxFatorStkMovValorName = domainDescription;
                }
                return _lxFatorStkMovValorName;
            }
            set
            {
                // The stored text is replaced by the next read of the getter.
                _lxFatorStkMovValorName = value;
            }
        }

        /// <summary>
        /// Retorna os valores do campo LxMetodoRecontagem no formato de string
        /// Campo de origem das informações: LX_METODO_RECONTAGEM de STK_ROMANEIO_AJUSTE.
        /// Descrição do atributo no banco: Método de recontagem
        /// </summary>
        public Dictionary<String,String> GetLxMetodoRecontagemValues()
        {
            return LX_METODO_RECONTAGEM.GetValues();
        }

        /// <summary>
        /// Retorna descrição do campo LxMetodoRecontagem
        /// Campo de origem das informações: LX_METODO_RECONTAGEM de STK_ROMANEIO_AJUSTE.
        /// Descrição do atributo no banco: Método de recontagem
        /// Domínio: LX_TIPO_AJUSTE
        /// </summary>
        [DataMember(IsRequired = false, Name="LxMetodoRecontagemName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Método de Recontagem", Description = "", Order = 0, AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public String LxMetodoRecontagemName
        {
            get
            {
                // A recount method that is not set always shows as an empty description.
                if (LxMetodoRecontagem.IsNull())
                    _lxMetodoRecontagemName = string.Empty;
                else
                {
                    var value = LxMetodoRecontagem.ToString();
                    var values = GetLxMetodoRecontagemValues();
                    // Codes missing from the domain give an empty string instead of throwing.
                    var domainDescription = values.ContainsKey(value) ? values[value] : string.Empty;
                    // The cache is kept in step with LxMetodoRecontagem on every read.
                    if (domainDescription != _lxMetodoRecontagemName)
                        _lxMetodoRecontagemName = domainDescription;
                }
                return _lxMetodoRecontagemName;
            }
            set
            {
                _lxMetodoRecontagemName = value;
            }
        }

        /// <summary>
        /// Retorna os valores do campo LxStatusInventarioDefinicao no formato de string
        /// Campo de origem das informações: LX_STATUS_INVENTARIO de STK_ROMANEIO_AJUSTE.
        /// Descrição do atributo no banco: Status do Inventário
        /// </summary>
        public Dictionary<String,String> GetLxStatusInventarioDefinicaoValues()
        {
            // The status codes come from LX_STATUS_INVENTARIO. LxStatusInventarioDefinicaoName
            // shows blank for any code outside that domain.
            return LX_STATUS_INVENTARIO.GetValues();
        }

        /// <summary>
        /// Retorna descrição do campo LxStatusInventarioDefinicao
        /// Campo de origem das informações: LX_STATUS_INVENTARIO de STK_ROMANEIO_AJUSTE.
        /// Descrição do atributo no banco: Status do Inventário
        /// Domínio: LX_STATUS_INVENTARIO
        /// </summary>
        [DataMember(IsRequired = false, Name="LxStatusInventarioDefinicaoName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Status do Inventário", Description = "", Order = 0, AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public String LxStatusInventarioDefinicaoName
        {
            get
            {
                // An inventory status that is not set always shows as an empty description.
                if (LxStatusInventarioDefinicao.IsNull())
                    _lxStatusInventarioDefinicaoName = string.Empty;
                else
                {
                    var value = LxStatusInventarioDefinicao.ToString();
                    var values = GetLxStatusInventarioDefinicaoValues();
                    // Unknown status codes show as blank instead of throwing.
                    var domainDescription = values.ContainsKey(value) ? values[value] : string.Empty;
                    if (domainDescription != _lxStatusInventarioDefinicaoName)
                        _lxStatusInventarioDefinicaoName = domainDescription;
                }
                return _lxStatusInventarioDefinicaoName;
            }
            set
            {
                _lxStatusInventarioDefinicaoName = value;
            }
        }

        /// <summary>
        /// Retorna os valores do campo LxStatusRomaneio no formato de string
        /// Campo de origem das informações: LX_STATUS_ROMANEIO de STK_ROMANEIO_AJUSTE.
        /// Descrição do atributo no banco: Status do Romaneio
        /// </summary>
        public Dictionary<String,String> GetLxStatusRomaneioValues()
        {
            // The slip status is read from STK_ROMANEIO through the second mapping entry. Its
            // codes are described by the LX_STATUS_ROMANEIO domain.
            return LX_STATUS_ROMANEIO.GetValues();
        }

        /// <summary>
        /// Retorna descrição do campo LxStatusRomaneio
        /// Campo de origem das informações: LX_STATUS_ROMANEIO de STK_ROMANEIO_AJUSTE.
        /// Descrição do atributo no banco: Status do Romaneio
        /// Domínio: LX_STATUS_ROMANEIO
        /// </summary>
        [DataMember(IsRequired = false, Name="LxStatusRomaneioName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Lx Status Romaneio", Description = "", Order = 0, AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public String LxStatusRomaneioName
        {
            get
            {
                // A slip status that is not set gives an empty description.
                if (LxStatusRomaneio.IsNull())
                    _lxStatusRomaneioName = string.Empty;
                else
                {
                    var value = LxStatusRomaneio.ToString();
                    var values = GetLxStatusRomaneioValues();
                    // Slip status codes outside the domain show as blank.
                    var domainDescription = values.ContainsKey(value) ? values[value] : string.Empty;
                    if (domainDescription != _lxStatusRomaneioName)
                        _lxStatusRomaneioName = domainDescription;
                }
                return _lxStatusRomaneioName;
            }
            set
            {
                _lxStatusRomaneioName = value;
            }
        }

        /// <summary>
        /// Retorna os valores do campo LxTipoAjuste no formato de string
        /// Campo de origem das informações: LX_TIPO_AJUSTE de STK_ROMANEIO_AJUSTE.
        /// Descrição do atributo no banco: Tipo de Ajuste
        /// </summary>
        public Dictionary<String,String> GetLxTipoAjusteValues()
        {
            // The lookup for the adjustment type, the same domain as the recount method.
            return LX_TIPO_AJUSTE.GetValues();
        }

        /// <summary>
        /// Retorna descrição do campo LxTipoAjuste
        /// Campo de origem das informações: LX_TIPO_AJUSTE de STK_ROMANEIO_AJUSTE.
        /// Descrição do atributo no banco: Tipo de Ajuste
        /// Domínio: LX_TIPO_AJUSTE
        /// </summary>
        [DataMember(IsRequired = false, Name="LxTipoAjusteName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Tipo de Ajuste", Description = "", Order = 0, AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public String LxTipoAjusteName
        {
            get
            {
                // An adjustment type that is not set gives an empty description.
                if (LxTipoAjuste.IsNull())
                    _lxTipoAjusteName = string.Empty;
                else
                {
                    var value = LxTipoAjuste.ToString();
                    var values = GetLxTipoAjusteValues();
                    // Unknown adjustment type codes show as blank instead of throwing.
                    var domainDescription = values.ContainsKey(value) ? values[value] : string.Empty;
                    if (domainDescription != _lxTipoAjusteName)
                        _lxTipoAjusteName = domainDescription;
                }
                return _lxTipoAjusteName;
            }
            set
            {
                // This value is kept only until the next read, which recomputes it from
                // LxTipoAjuste.
                _lxTipoAjusteName = value;
            }
        }

        /// <summary>
        /// Retorna os valores do campo LxTipoOperacao no formato de string
        /// </summary>
        public Dictionary<String,String> GetLxTipoOperacaoValues()
        {
            // This returns the LX_TIPO_OPERACAO domain. No description property in this class
            // depends on it; it only supplies the list of operation type codes and texts.
            return LX_TIPO_OPERACAO.GetValues();
        }
    }
}
