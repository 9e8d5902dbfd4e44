/*
 * Part of a data entity that turns stored code fields into display descriptions. Each description
 * property works the same way: its getter reads the matching code field (LxGrupoCst, LxIncidencia,
 * LxIndicadorPresenca or LxTipoOperacao), turns it into a string key and looks it up in the
 * code-to-description dictionary from the paired Get...Values method. The result is written to a
 * private backing field and returned. Because every read recomputes and overwrites that backing
 * field, a value set through the setter is only kept until the next read.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Data.Entity;

using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Transactions;
using System.Xml.Serialization;

using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Adm.Regra.Federado.BV.Domains;


namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto {
    public partial class LcfImpostoRegraNcmParentComposition : Beltaro.Data.Entity {
        /// <summary>
        /// Every new instance starts with the change state "N".
        /// </summary>
        private string _changeState = "N";
        
        /// <summary>
        /// Property that represents the description of the field LxGrupoCst
        /// </summary>
        [DataMember(IsRequired=false, Name = "LxGrupoCstName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false, AllowInitialValue=false)]
        [Display(Name = @"Lx Grupo Cst", Description=@"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxGrupoCstName { 
            // The description is worked out again on every read, so it always follows the current
            // LxGrupoCst value rather than the last value set.
            get 
            {
                // A null code gives an empty description and also clears whatever the setter
                // stored before.
                if (LxGrupoCst.IsNull()) 
                {
                    _lxGrupoCstName = string.Empty;
                }
                else 
                {
                    // Dictionary keys are strings, so the code is matched through its ToString
                    // form; a code of 5 is looked up as "5".
                    string key = LxGrupoCst.ToString();
                    var extValues = GetLxGrupoCstValues();
                    // A code with no entry in the dictionary gives an empty string instead of
                    // throwing a KeyNotFoundException.
                    string tempField = extValues.ContainsKey(key) ?
                        extValues[key] : string.Empty;

                    // Either way, after this step the backing field holds the looked-up text, so
                    // the comparison only skips writing a value that is already there.
                    if(tempField != _lxGrupoCstName)
                        _lxGrupoCstName = tempField;
                }
                
                return _lxGrupoCstName;
            }
            // A set value is not checked against the code field, and the getter replaces it on the
            // next read.
            set
            {
                _lxGrupoCstName = value;
            }
        }
        
        /// <summary>
        /// Gets the code-to-description dictionary from the LX_INCIDENCIA domain; the
        /// LxIncidenciaName getter calls it on every read.
        /// </summary>
        public Dictionary<string,string> GetLxIncidenciaValues() {
            return LX_INCIDENCIA.GetValues();
        }
        /// <summary>
        /// Property that represents the description of the field LxIncidencia
        /// </summary>
        [DataMember(IsRequired=false, Name = "LxIncidenciaName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false, AllowInitialValue=false)]
        [Display(Name = @"Lx Incidencia", Description=@"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxIncidenciaName { 
            get 
            {
                // Same null rule as the other description properties: a null code gives an empty
                // string and clears any value stored by the setter.
                if (LxIncidencia.IsNull()) 
                {
                    _lxIncidenciaName = string.Empty;
                }
                else 
                {
                    // For example, if the dictionary maps "1" to a description and LxIncidencia is
                    // 1, the getter returns that description; if LxIncidencia is 2 and "2" is not
                    // a key, it returns an empty string.
                    string key = LxIncidencia.ToString();
                    var extValues = GetLxIncidenciaValues();
                    string tempField = extValues.ContainsKey(key) ?
                        extValues[key] : string.Empty;

                    if(tempField != _lxIncidenciaName)
                        _lxIncidenciaName = tempField;
                }
                
                return _lxIncidenciaName;
            }
            set
            {
                _lxIncidenciaName = value;
            }
        }
        
        /// <summary>
        /// Gets the code-to-description dictionary from the LX_INDICADOR_PRESENCA domain; the
        /// LxIndicadorPresencaName getter uses it as its lookup table.
        /// </summary>
        public Dictionary<string,string> GetLxIndicadorPresencaValues() {
            return LX_INDICADOR_PRESENCA.GetValues();
        }
        /// <summary>
        /// Property that represents the description of the field LxIndicadorPresenca
        /// </summary>
        [DataMember(IsRequired=false, Name = "LxIndicadorPresencaName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false, AllowInitialValue=false)]
        [Display(Name = @"Lx Indicador Presenca", Description=@"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxIndicadorPresencaName { 
            // The description comes from LxIndicadorPresenca on each read, so changing that code
            // changes what this property returns without any call to the setter.
            get 
            {
                if (LxIndicadorPresenca.IsNull()) 
                {
                    _lxIndicadorPresencaName = string.Empty;
                }
                else 
                {
                    string key = LxIndicadorPresenca.ToString();
                    var extValues = GetLxIndicadorPresencaValues();
                    string tempField = extValues.ContainsKey(key) ?
                        extValues[key] : string.Empty;

                    if(tempField != _lxIndicadorPresencaName)
                        _lxIndicadorPresencaName = tempField;
                }
                
                return _lxIndicadorPresencaName;
            }
            set
            {
                _lxIndicadorPresencaName = value;
            }
        }
        
        /// <summary>
        /// Gets the code-to-description dictionary from the LX_TIPO_OPERACAO domain; the
        /// LxTipoOperacaoName getter calls it every time it is read.
        /// </summary>
        public Dictionary<string,string> GetLxTipoOperacaoValues() {
            return LX_TIPO_OPERACAO.GetValues();
        }
        /// <summary>
        /// Property that represents the description of the field LxTipoOperacao
        /// </summary>
        [DataMember(IsRequired=false, Name = "LxTipoOperacaoName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false, AllowInitialValue=false)]
        [Display(Name = @"Operação da Regra de Imposto", Description=@"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoOperacaoName { 
            // Resolves LxTipoOperacao to its description with the same null check, ToString key
            // and empty-string fallback used by the other description properties.
            get 
            {
                if (LxTipoOperacao.IsNull()) 
                {
                    _lxTipoOperacaoName = string.Empty;
                }
                else 
                {
                    string key = LxTipoOperacao.ToString();
                    var extValues = GetLxTipoOperacaoValues();
                    string tempField = extValues.ContainsKey(key) ?
                        extValues[key] : string.Empty;

                    if(tempField != _lxTipoOperacaoName)
                        _lxTipoOperacaoName = tempField;
                }
                
                return _lxTipoOperacaoName;
            }
            // Setting this property only changes the backing field until the next read, when the
            // description is looked up again from LxTipoOperacao.
            set
            {
                _lxTipoOperacaoName = value;
            }
        }
    
    }
}
