/*
 * Turns six coded columns of this entity into the text shown to users. Each Name property reads
 * the raw column property, converts it to a string key with ToString, and looks that key up in the
 * string-to-string dictionary returned by the matching Get...Values method. The Get...Values
 * methods defined here each forward to GetValues on the type with the column's name. Every getter
 * stores its result in a backing field before returning it. The data-contract, XML, Display and
 * EditableAttribute(false) attributes expose the names as serialized, displayed fields that
 * generated forms do not edit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Adm.NF.BV.Domains;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {
    /// <summary>
    /// Classe de manipulação de dados para colunas de LNF_NOTA_FISCAL_ITEM_ENTRADA
    /// </summary>
    public partial class LnfNotaFiscalItemEntradaParentComposition : Entity{ // LnfNotaFiscalItemEntradaParentComposition

        /// <summary>
        /// LX_INDICADOR_PRESENCA com o nome visível para a pessoa usuária.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxIndicadorPresencaName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [EditableAttribute(false)]
        [Display(Name = "Indicador de Presença", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxIndicadorPresencaName {
            // The name is recomputed on every read rather than taken from the backing field, so it
            // follows any later change to LxIndicadorPresenca.
            get{
                // A null code has no key to look up, so the name becomes the empty string and the
                // dictionary is never fetched.
                if(ObjectExtension.IsNull(this.LxIndicadorPresenca)){
                    _lxIndicadorPresencaName = string.Empty;
                    return _lxIndicadorPresencaName;
                }
                // The key is the code's ToString form, so dictionary keys must match that text
                // exactly; for example, a code of 2 looks up "2".
                var key = this.LxIndicadorPresenca.ToString();
                // The dictionary is fetched anew on each read; nothing here caches it.
                var values = this.GetLxIndicadorPresencaValues();
                // A code with no entry gives the empty string instead of a KeyNotFoundException;
                // for example, code 9 against keys "1" and "2" yields "".
                var value = values.ContainsKey(key) ? values[key] : string.Empty;
                // The field ends up equal to the looked-up value whether or not this branch runs,
                // so the backing field always mirrors the last read.
                if (!value.Equals(_lxIndicadorPresencaName))
                    _lxIndicadorPresencaName = value;
                return _lxIndicadorPresencaName;
            }
            // An assigned name lasts only until the next read, because every path through the
            // getter overwrites the backing field; a name set during deserialization is replaced
            // by the lookup result.
            set {_lxIndicadorPresencaName = value;}
        }

        /// <summary>
        /// Estrutura de metodos que retornam dicionario de valores da coluna LX_MODALIDADE_FRETE
        /// </summary>
        public Dictionary<string, string> GetLxModalidadeFreteValues(){
            // Supplies the code-to-name map read by LxModalidadeFreteName; its keys are compared
            // against that code's ToString form.
            return LX_MODALIDADE_FRETE.GetValues();
        }

        /// <summary>
        /// LX_MODALIDADE_FRETE com o nome visível para a pessoa usuária.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxModalidadeFreteName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [EditableAttribute(false)]
        [Display(Name = "Modalidade de Frete", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxModalidadeFreteName {
            // Same lookup as LxIndicadorPresencaName, keyed by LxModalidadeFrete.
            get{
                // A null freight code short-circuits to the empty string without calling
                // GetLxModalidadeFreteValues.
                if(ObjectExtension.IsNull(this.LxModalidadeFrete)){
                    _lxModalidadeFreteName = string.Empty;
                    return _lxModalidadeFreteName;
                }
                var key = this.LxModalidadeFrete.ToString();
                var values = this.GetLxModalidadeFreteValues();
                // For example, code 0 becomes key "0"; if the map has "0", its label is returned,
                // otherwise "".
                var value = values.ContainsKey(key) ? values[key] : string.Empty;
                if (!value.Equals(_lxModalidadeFreteName))
                    _lxModalidadeFreteName = value;
                return _lxModalidadeFreteName;
            }
            // Overwritten by the next read of the getter.
            set {_lxModalidadeFreteName = value;}
        }

        /// <summary>
        /// Estrutura de metodos que retornam dicionario de valores da coluna LX_ORIGEM_NF
        /// </summary>
        public Dictionary<string, string> GetLxOrigemNfValues(){
            // Supplies the code-to-name map read by LxOrigemNfName.
            return LX_ORIGEM_NF.GetValues();
        }

        /// <summary>
        /// LX_ORIGEM_NF com o nome visível para a pessoa usuária.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxOrigemNfName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [EditableAttribute(false)]
        [Display(Name = "Origem Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxOrigemNfName {
            // Recomputed on every read from LxOrigemNf and the map from GetLxOrigemNfValues.
            get{
                // A null origin code gives the empty string.
                if(ObjectExtension.IsNull(this.LxOrigemNf)){
                    _lxOrigemNfName = string.Empty;
                    return _lxOrigemNfName;
                }
                var key = this.LxOrigemNf.ToString();
                var values = this.GetLxOrigemNfValues();
                // An unknown origin code yields "" rather than an exception.
                var value = values.ContainsKey(key) ? values[key] : string.Empty;
                if (!value.Equals(_lxOrigemNfName))
                    _lxOrigemNfName = value;
                return _lxOrigemNfName;
            }
            // Kept only until the next read.
            set {_lxOrigemNfName = value;}
        }

        /// <summary>
        /// Estrutura de metodos que retornam dicionario de valores da coluna LX_STATUS_NFE
        /// </summary>
        public Dictionary<string, string> GetLxStatusNfeValues(){
            // Supplies the code-to-name map read by LxStatusNfeName.
            return LX_STATUS_NFE.GetValues();
        }

        /// <summary>
        /// LX_STATUS_NFE com o nome visível para a pessoa usuária.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxStatusNfeName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [EditableAttribute(false)]
        [Display(Name = "Situação da Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusNfeName {
            // Same lookup pattern, keyed by the string form of LxStatusNfe.
            get{
                // A null status gives the empty string without fetching the map.
                if(ObjectExtension.IsNull(this.LxStatusNfe)){
                    _lxStatusNfeName = string.Empty;
                    return _lxStatusNfeName;
                }
                var key = this.LxStatusNfe.ToString();
                var values = this.GetLxStatusNfeValues();
                // Missing keys give "", so a status code added without a map entry shows as blank.
                var value = values.ContainsKey(key) ? values[key] : string.Empty;
                if (!value.Equals(_lxStatusNfeName))
                    _lxStatusNfeName = value;
                return _lxStatusNfeName;
            }
            // Overwritten by the next read.
            set {_lxStatusNfeName = value;}
        }

        /// <summary>
        /// Estrutura de metodos que retornam dicionario de valores da coluna LX_STATUS_RECEBIMENTO
        /// </summary>
        public Dictionary<string, string> GetLxStatusRecebimentoValues(){
            // Supplies the code-to-name map read by LxStatusRecebimentoName.
            return LX_STATUS_RECEBIMENTO.GetValues();
        }

        /// <summary>
        /// LX_STATUS_RECEBIMENTO com o nome visível para a pessoa usuária.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxStatusRecebimentoName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [EditableAttribute(false)]
        [Display(Name = "Status de Recebimento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusRecebimentoName {
            // Recomputed on each read from LxStatusRecebimento.
            get{
                // A null receipt status gives the empty string.
                if(ObjectExtension.IsNull(this.LxStatusRecebimento)){
                    _lxStatusRecebimentoName = string.Empty;
                    return _lxStatusRecebimentoName;
                }
                var key = this.LxStatusRecebimento.ToString();
                var values = this.GetLxStatusRecebimentoValues();
                // For example, if the code's ToString is "1" and the map holds "1", that label is
                // returned; any other code gives "".
                var value = values.ContainsKey(key) ? values[key] : string.Empty;
                if (!value.Equals(_lxStatusRecebimentoName))
                    _lxStatusRecebimentoName = value;
                return _lxStatusRecebimentoName;
            }
            // Overwritten by the next read.
            set {_lxStatusRecebimentoName = value;}
        }

        /// <summary>
        /// Estrutura de metodos que retornam dicionario de valores da coluna LX_TIPO_NOTA_CREDITO
        /// </summary>
        public Dictionary<string, string> GetLxTipoNotaCreditoValues(){
            // Supplies the code-to-name map read by LxTipoNotaCreditoName.
            return LX_TIPO_NOTA_CREDITO.GetValues();
        }

        /// <summary>
        /// LX_TIPO_NOTA_CREDITO com o nome visível para a pessoa usuária.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxTipoNotaCreditoName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [EditableAttribute(false)]
        [Display(Name = "Tipo de Nota de Crédito", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoNotaCreditoName {
            // Same lookup pattern, keyed by LxTipoNotaCredito.
            get{
                // A null credit-note type gives the empty string.
                if(ObjectExtension.IsNull(this.LxTipoNotaCredito)){
                    _lxTipoNotaCreditoName = string.Empty;
                    return _lxTipoNotaCreditoName;
                }
                var key = this.LxTipoNotaCredito.ToString();
                var values = this.GetLxTipoNotaCreditoValues();
                // Missing keys give "" instead of throwing.
                var value = values.ContainsKey(key) ? values[key] : string.Empty;
                if (!value.Equals(_lxTipoNotaCreditoName))
                    _lxTipoNotaCreditoName = value;
                return _lxTipoNotaCreditoName;
            }
            // Overwritten by the next read of the getter.
            set {_lxTipoNotaCreditoName = value;}
        }
    } // LnfNotaFiscalItemEntradaParentComposition
} // Beltaro.Adm.NF.BV.NotaFiscalEntrada
