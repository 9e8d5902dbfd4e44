/*
 * Turns coded fields of the stock romaneio entity into readable labels, and checks and numbers the
 * document when it is saved. Each *Name property converts its raw code to a string and looks it up
 * in the code-to-label dictionary from its matching Get...Values method. It then caches the label
 * in a backing field and returns it. OnSavingChanges runs once per change operation: it first
 * enforces required fields for the operation-purpose ids listed in parameters, then assigns the
 * sequential number on insert, and last checks the item count for every non-delete operation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Operacional.Estoque.BV.Rules;
using Beltaro.Operacional.Estoque.BV.Domains;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{

    // The attributes publish the entity as a non-updatable view keyed by
    // STK_ROMANEIO.ID_STK_ROMANEIO and export it through MEF under its full implementation name.
    // The composition hierarchy and entity relations in the FunctionalPoint string describe the
    // child lists and joined tables the framework reads.
    [System.Serializable]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Identificação do Documento];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkRomaneio,StkRomaneio.StkRomaneioItem,StkRomaneioItem.StkRomaneioItemRelacao,StkRomaneio.StkRomaneioNotasRelacionadas,StkRomaneio.StkRomaneioItemCriticas,StkRomaneio.StkRomaneioNotasRetornoDevolucao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[STK_ROMANEIO];EntityRelations[STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_ENTRADA(STK_ROMANEIO)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#CRM_PFJ(CRM_PFJ)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#STK_ROMANEIO_SAIDA(STK_ROMANEIO)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "StkRomaneio")]
    [Export(typeof(Object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio")]
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = @"STK_ROMANEIO.ID_STK_ROMANEIO", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [BeltaroPublicationLookUp(ClassName = @"LookupStkRomaneioEntrada", AllowsMaintenance = false, EntityName = "STK_ROMANEIO", NameSpace = "")]
    public partial class StkRomaneio : Entity
    {
        // Label for the quantity movement factor. It is marked non-editable, serialized as a data
        // member and as an XML attribute, and always derived from LxFatorStkMovQtde when read.
        [DataMember(IsRequired = false, Name = "LxFatorStkMovQtdeName", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Fator de Mov. de Qtde", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [EditableAttribute(false)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxFatorStkMovQtdeName
        {
            get
            {
                // When the raw code is null the label is reset to empty, so a label cached for an
                // earlier code is never returned after the code is cleared.
                if (!ObjectExtension.IsNull(LxFatorStkMovQtde))
                {
                    // The dictionary is keyed by strings, so the code is converted first; for
                    // example a code of 1 is looked up as "1".
                    var value = LxFatorStkMovQtde.ToString();
                    var valueList = GetLxFatorStkMovQtdeValues();
                    // A code missing from the dictionary yields an empty label instead of a
                    // KeyNotFoundException.
                    var newValue = valueList.ContainsKey(value) ? valueList[value] : String.Empty;
                    // The field ends up equal to newValue whether or not this assignment runs; the
                    // comparison only skips a redundant write.
                    if (newValue != _lxFatorStkMovQtdeName)
                        _lxFatorStkMovQtdeName = newValue;
                }
                else
                    _lxFatorStkMovQtdeName = string.Empty;

               // Both branches above assign the field, so what is returned is always the freshly
               // derived label and never a value stored through the setter.
               return _lxFatorStkMovQtdeName;
            }
            set
            {
                // A value written here is overwritten on the next read, because the getter
                // recomputes the field from LxFatorStkMovQtde on every call.
                _lxFatorStkMovQtdeName = value;
            }
        }

        // Supplies the code-to-label dictionary from the LX_FATOR_STK_MOV domain, which the
        // LxFatorStkMovValorName getter uses for each lookup.
        public Dictionary<string, string> GetLxFatorStkMovValorValues()
        {
            return LX_FATOR_STK_MOV.GetValues();
        }

        // Label for the value movement factor, built the same way from LxFatorStkMovValor and
        // GetLxFatorStkMovValorValues.
        [DataMember(IsRequired = false, Name = "LxFatorStkMovValorName", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Fator de Mov. de Valor", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [EditableAttribute(false)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxFatorStkMovValorName
        {
            get
            {
                // A null value-factor code clears the label to empty.
                if (!ObjectExtension.IsNull(LxFatorStkMovValor))
                {
                    var value = LxFatorStkMovValor.ToString();
                    var valueList = GetLxFatorStkMovValorValues();
                    // An unmapped value-factor code also gives an empty label.
                    var newValue = valueList.ContainsKey(value) ? valueList[value] : String.Empty;
                    if (newValue != _lxFatorStkMovValorName)
                        _lxFatorStkMovValorName = newValue;
                }
                else
                    _lxFatorStkMovValorName = string.Empty;

               // The returned label always reflects the current LxFatorStkMovValor, since both
               // branches set the field first.
               return _lxFatorStkMovValorName;
            }
            set
            {
                _lxFatorStkMovValorName = value;
            }
        }

        // Supplies the labels of the LX_INDICADOR_PRESENCA domain for LxIndicadorPresencaName.
        public Dictionary<string, string> GetLxIndicadorPresencaValues()
        {
            return LX_INDICADOR_PRESENCA.GetValues();
        }

        // Label for the presence indicator, derived on each read from LxIndicadorPresenca.
        [DataMember(IsRequired = false, Name = "LxIndicadorPresencaName", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Indicador de Presença", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [EditableAttribute(false)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxIndicadorPresencaName
        {
            get
            {
                // With no presence code the label is empty.
                if (!ObjectExtension.IsNull(LxIndicadorPresenca))
                {
                    var value = LxIndicadorPresenca.ToString();
                    var valueList = GetLxIndicadorPresencaValues();
                    // Codes not present in the presence domain map to an empty label.
                    var newValue = valueList.ContainsKey(value) ? valueList[value] : String.Empty;
                    if (newValue != _lxIndicadorPresencaName)
                        _lxIndicadorPresencaName = newValue;
                }
                else
                    _lxIndicadorPresencaName = string.Empty;

               return _lxIndicadorPresencaName;
            }
            set
            {
                _lxIndicadorPresencaName = value;
            }
        }

        // Supplies the labels of the LX_MODALIDADE_FRETE domain for LxModalidadeFreteName.
        public Dictionary<string, string> GetLxModalidadeFreteValues()
        {
            return LX_MODALIDADE_FRETE.GetValues();
        }

        // Label for the freight mode, derived on each read from LxModalidadeFrete.
        [DataMember(IsRequired = false, Name = "LxModalidadeFreteName", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Modalidade do Frete", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [EditableAttribute(false)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxModalidadeFreteName
        {
            get
            {
                // With no freight code the label is empty.
                if (!ObjectExtension.IsNull(LxModalidadeFrete))
                {
                    var value = LxModalidadeFrete.ToString();
                    var valueList = GetLxModalidadeFreteValues();
                    // Freight codes missing from the domain map to an empty label.
                    var newValue = valueList.ContainsKey(value) ? valueList[value] : String.Empty;
                    if (newValue != _lxModalidadeFreteName)
                        _lxModalidadeFreteName = newValue;
                }
                else
                    _lxModalidadeFreteName = string.Empty;

               return _lxModalidadeFreteName;
            }
            set
            {
                _lxModalidadeFreteName = value;
            }
        }

        // The document status labels come from the LX_STATUS_DOCUMENTO_ROMANEIO domain, whose name
        // differs from the property's.
        public Dictionary<string, string> GetLxStatusDocumentoValues()
        {
            return LX_STATUS_DOCUMENTO_ROMANEIO.GetValues();
        }

        // Label for the document status, derived on each read from LxStatusDocumento.
        [DataMember(IsRequired = false, Name = "LxStatusDocumentoName", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Situação do Documento", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [EditableAttribute(false)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxStatusDocumentoName
        {
            get
            {
                // With no document status the label is empty.
                if (!ObjectExtension.IsNull(LxStatusDocumento))
                {
                    var value = LxStatusDocumento.ToString();
                    var valueList = GetLxStatusDocumentoValues();
                    // An unmapped document status gives an empty label.
                    var newValue = valueList.ContainsKey(value) ? valueList[value] : String.Empty;
                    if (newValue != _lxStatusDocumentoName)
                        _lxStatusDocumentoName = newValue;
                }
                else
                    _lxStatusDocumentoName = string.Empty;

               return _lxStatusDocumentoName;
            }
            set
            {
                _lxStatusDocumentoName = value;
            }
        }

        // Supplies the labels of the LX_STATUS_NFE domain for LxStatusNfeName.
        public Dictionary<string, string> GetLxStatusNfeValues()
        {
            return LX_STATUS_NFE.GetValues();
        }

        // Label for the fiscal note status, derived on each read from LxStatusNfe.
        [DataMember(IsRequired = false, Name = "LxStatusNfeName", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Situação da Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [EditableAttribute(false)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxStatusNfeName
        {
            get
            {
                // With no fiscal note status the label is empty.
                if (!ObjectExtension.IsNull(LxStatusNfe))
                {
                    var value = LxStatusNfe.ToString();
                    var valueList = GetLxStatusNfeValues();
                    // An unmapped fiscal note status gives an empty label.
                    var newValue = valueList.ContainsKey(value) ? valueList[value] : String.Empty;
                    if (newValue != _lxStatusNfeName)
                        _lxStatusNfeName = newValue;
                }
                else
                    _lxStatusNfeName = string.Empty;

               return _lxStatusNfeName;
            }
            set
            {
                _lxStatusNfeName = value;
            }
        }

        // Supplies the labels of the LX_STATUS_ROMANEIO domain for LxStatusRomaneioName.
        public Dictionary<string, string> GetLxStatusRomaneioValues()
        {
            return LX_STATUS_ROMANEIO.GetValues();
        }

        // The display name says "Considera Estoque", but the text shown is the LX_STATUS_ROMANEIO
        // label for LxStatusRomaneio.
        [DataMember(IsRequired = false, Name = "LxStatusRomaneioName", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Considera Estoque", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [EditableAttribute(false)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxStatusRomaneioName
        {
            get
            {
                // With no romaneio status the label is empty.
                if (!ObjectExtension.IsNull(LxStatusRomaneio))
                {
                    var value = LxStatusRomaneio.ToString();
                    var valueList = GetLxStatusRomaneioValues();
                    // An unmapped romaneio status gives an empty label.
                    var newValue = valueList.ContainsKey(value) ? valueList[value] : String.Empty;
                    if (newValue != _lxStatusRomaneioName)
                        _lxStatusRomaneioName = newValue;
                }
                else
                    _lxStatusRomaneioName = string.Empty;

               return _lxStatusRomaneioName;
            }
            set
            {
                _lxStatusRomaneioName = value;
            }
        }

        // Supplies the labels of the LX_TIPO_EMISSAO domain for LxTipoEmissaoName.
        public Dictionary<string, string> GetLxTipoEmissaoValues()
        {
            return LX_TIPO_EMISSAO.GetValues();
        }

        // Label for the emission type, derived on each read from LxTipoEmissao.
        [DataMember(IsRequired = false, Name = "LxTipoEmissaoName", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Tipo de Emissão", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [EditableAttribute(false)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxTipoEmissaoName
        {
            get
            {
                // With no emission type the label is empty.
                if (!ObjectExtension.IsNull(LxTipoEmissao))
                {
                    var value = LxTipoEmissao.ToString();
                    var valueList = GetLxTipoEmissaoValues();
                    // An unmapped emission type gives an empty label.
                    var newValue = valueList.ContainsKey(value) ? valueList[value] : String.Empty;
                    if (newValue != _lxTipoEmissaoName)
                        _lxTipoEmissaoName = newValue;
                }
                else
                    _lxTipoEmissaoName = string.Empty;

               return _lxTipoEmissaoName;
            }
            set
            {
                _lxTipoEmissaoName = value;
            }
        }

        // Save hook run with the domain service and the kind of change. The order matters: any
        // failed required-field check throws before the insert number is drawn, so a rejected
        // insert never sets NumeroRomaneio. The item-count check runs after numbering, so an
        // insert rejected there has already called NumeroSequencial.Get.
        public void OnSavingChanges(RomaneioNfEntradaDomainService context, ChangeOperation changeOperation)
        {
            // The required-field checks run only for Insert and Update; a Delete skips them.
            if ((changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update))
            {
                // Each parameter holds operation-purpose ids separated by semicolons, such as
                // "10;25". The ids listed in the first parameter require a volume count, and those
                // in the second require fiscal note observations.
                var operacaoFinalidadeObrigaVolume = BeltaroParameters.GetParameter<string>("OPERACAO_FINALIDADE_OBRIGA_VOLUME");
                var operacaoFinalidadeObrigaObservacao = BeltaroParameters.GetParameter<string>("OPERACAO_FINALIDADE_OBRIGA_OBSERVACAO");

                // A null or empty parameter turns the volume rule off entirely.
                if (!operacaoFinalidadeObrigaVolume.IsNullOrEmpty())
                {
                    // Tokens that do not parse as integers are dropped silently. For example
                    // "10;abc;;25" gives [10, 25], and " 25" still parses because int.TryParse
                    // accepts surrounding whitespace.
                    int[] operacaoFinalidades = operacaoFinalidadeObrigaVolume.Split(';').Select(id => ((int.TryParse(id, out int value)) ? (int?)value : null)).Where(id => id.HasValue).Select(id => id.Value).ToArray();

                    // The rule applies only when the romaneio's IdOperacaoFinalidade is among the
                    // parsed ids.
                    if (operacaoFinalidades.Contains(this.IdOperacaoFinalidade))
                    {
                        // Only the presence of a value is checked, so a volume count of zero
                        // passes.
                        if (!this.QtdeVolumes.HasValue)
                            throw new Exception("É necessário preencher o campo \"Quantidade Volumes\".");
                    }
                }

                // A null or empty parameter turns the observation rule off.
                if (!operacaoFinalidadeObrigaObservacao.IsNullOrEmpty())
                {
                    // The ids are parsed the same way as for the volume rule, with invalid tokens
                    // skipped.
                    int[] operacaoFinalidades = operacaoFinalidadeObrigaObservacao.Split(';').Select(id => ((int.TryParse(id, out int value)) ? (int?)value : null)).Where(id => id.HasValue).Select(id => id.Value).ToArray();

                    if (operacaoFinalidades.Contains(this.IdOperacaoFinalidade))
                    {
                        // Null or empty observations fail, but whitespace-only text passes.
                        if (String.IsNullOrEmpty(this.ObsNotaFiscal))
                            throw new Exception("É necessário preencher o campo \"Observações da Nota Fiscal\".");
                    }
                }
            }

            // Only inserts get a number; updates keep the number they already hold. The number is
            // obtained from NumeroSequencial.Get using IdGpecon, IdDocumentoTipo and IdFilialPfj,
            // so it is drawn for that combination.
            if (changeOperation == ChangeOperation.Insert)
                this.NumeroRomaneio = NumeroSequencial.Get(this.IdGpecon, this.IdDocumentoTipo, this.IdFilialPfj);

            // The item-count check covers Insert, Update and any other operation except Delete.
            if (changeOperation != ChangeOperation.Delete)
            {
                // ValidaQtdItensRomaneioPorParametrizacao receives the current number of items in
                // StkRomaneioItemList and returns a message when that count breaks the
                // parameterized rule. A null or empty message means the count is accepted.
                var mensagem = new ItensRomaneioValidation().ValidaQtdItensRomaneioPorParametrizacao(StkRomaneioItemList.Count());
                if (!String.IsNullOrEmpty(mensagem))
                {
                    // This failure is raised as a DomainException carrying the validator's
                    // message, whereas the required-field checks above throw a plain Exception. A
                    // caller that catches only DomainException therefore sees the item-count
                    // failure but not the required-field ones.
                    throw new DomainException(mensagem);
                }
            }
        }
    }
}
