/*
 * Turns two coded values of the entity, LxStatusNfe and LxTipoNotaDebito, into display text by
 * looking up the code's string form in a string-to-string dictionary. Each name getter works the
 * name out again on every read and writes it into its backing field before returning it, so the
 * field always reflects the current code. The setters only write that field, and the next read
 * replaces whatever they stored.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using Beltaro.Data;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Nota Antecipação Pagamentos
    /// </summary>
    public partial class LnfRefPagamentoAntecipadoParentComposition : global::Beltaro.Data.Entity
    {
        public LnfRefPagamentoAntecipadoParentComposition()
            : base()
        {
        }

        #region LxStatusNfeName

        [System.Runtime.Serialization.DataMember(IsRequired=false, Name="LxStatusNfeName", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(false)]
        [Display(Name="Situação da Nota Fiscal", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(LookUpInfo="", EdmKey="", IsSuggestion=false)]
        public string LxStatusNfeName
        {
              get
            {        
                // A null code clears the name to empty, so text from an earlier code does not
                // linger.
                if (LxStatusNfe.IsNull())               
                {
                    _lxStatusNfeName = string.Empty;
                }
                else
                {
                    // The key is the code's ToString() form; for example, a code of 5 looks up the
                    // key "5".
                    var lxStatusNfeValue = LxStatusNfe.ToString();
                    var lxStatusNfeValues = GetLxStatusNfeValues();                    

                    // Checking ContainsKey first means an unknown code yields an empty string
                    // instead of throwing KeyNotFoundException.
                    var value = lxStatusNfeValues.ContainsKey(lxStatusNfeValue)
                                    ? lxStatusNfeValues[lxStatusNfeValue]
                                    : string.Empty;

                    // After this check the field equals value in every case, whether or not the
                    // assignment runs.
                    if (value != _lxStatusNfeName)
                        _lxStatusNfeName = value;
                }

                // A value assigned through the setter is only returned if no read has happened
                // since it was set, because each read overwrites it.
                return _lxStatusNfeName;
            }
            set
            {                
                // Stores the text as given, with no check against the dictionary, and leaves the
                // underlying code unchanged.
                _lxStatusNfeName = value;                
            }
        }

        #endregion

        #region LxTipoNotaDebitoName

        /// <summary>
        /// Supplies the code-to-text table for debit note types from the domain list;
        /// LxTipoNotaDebitoName calls it on every read.
        /// </summary>
        public Dictionary<string, string> GetLxTipoNotaDebitoValues()
        {
            return Domains.LX_TIPO_NOTA_DEBITO.GetValues();
        }

        [System.Runtime.Serialization.DataMember(IsRequired=false, Name="LxTipoNotaDebitoName", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(false)]
        [Display(Name="Tipo de Nota de Débito", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(LookUpInfo="", EdmKey="", IsSuggestion=false)]
        public string LxTipoNotaDebitoName
        {
              get
            {        
                // Uses the same steps as LxStatusNfeName: a null code gives an empty name.
                if (LxTipoNotaDebito.IsNull())               
                {
                    _lxTipoNotaDebitoName = string.Empty;
                }
                else
                {
                    var lxTipoNotaDebitoValue = LxTipoNotaDebito.ToString();
                    var lxTipoNotaDebitoValues = GetLxTipoNotaDebitoValues();                    

                    // A code with no entry in the debit note table also gives an empty name.
                    var value = lxTipoNotaDebitoValues.ContainsKey(lxTipoNotaDebitoValue)
                                    ? lxTipoNotaDebitoValues[lxTipoNotaDebitoValue]
                                    : string.Empty;

                    if (value != _lxTipoNotaDebitoName)
                        _lxTipoNotaDebitoName = value;
                }

                return _lxTipoNotaDebitoName;
            }
            set
            {                
                // Like the status setter, this holds only until the getter runs again and
                // recomputes the name.
                _lxTipoNotaDebitoName = value;                
            }
        }

        #endregion
    }
}
