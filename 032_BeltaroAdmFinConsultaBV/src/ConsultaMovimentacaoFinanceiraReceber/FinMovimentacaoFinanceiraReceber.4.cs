/*
 * Adds display logic to the partial class FinMovimentacaoFinanceiraReceber and two static hooks on
 * it. The class has three code properties: LxStatusDoc, LxTipo and LxTipoCartao. Each one's
 * ToString text is used as a key into its domain dictionary, and the matching label is exposed as
 * a read-only serialized Name property. The two static hooks change queries. One replaces the
 * search with an empty result. The other narrows a lookup of TbcFilialMatrizContabil rows.
 */
using System.Collections.Generic;
using Beltaro.Tools;
using Beltaro.Data;
using System.Linq;
using System.Data.Entity.Core.Objects;

namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber
{
    /// <summary>
    /// Ponto Funcional destinado a consulta da Movimentação Financeira de Recebimento.-->
    ///
    /// Tabela(s) relacionada(s): FIN_RECEBER_ANALITICO
    /// </summary>
    public partial class FinMovimentacaoFinanceiraReceber : Beltaro.Data.Entity
    {
        //Singular Values Properties
        #region Singular Values Properties

        #region Primitive Properties

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChangeState
        {
            get
            {
                // Plain pass-through to the backing field, with no validation or change tracking
                // here.
                return _changeState;
            }
            set
            {
                _changeState = value;
            }
        }
        /// <summary>
        /// A fresh call to the domain class on each invocation; the LxStatusDocName getter calls it
        /// on every read where the code is not null.
        /// </summary>
        public Dictionary<string,string> GetLxStatusDocValues()
        {
            return Beltaro.Adm.Fin.Consulta.BV.Domains.LX_STATUS_DOC.GetValues();
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false, Name = "LxStatusDocName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Situação Documento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion= false, LookUpInfo = "", EdmKey="")]
        public string LxStatusDocName
        {
    	    get
	        {
    	        // A null code yields an empty label rather than a lookup, so the dictionary is
    	        // never queried with a null key.
    	        if (LxStatusDoc.IsNull())
        	    {
            		_lxStatusDocName = string.Empty;
        	    }
        	    else
                {
                    // The dictionary is keyed by the code's ToString text, so a code maps to a
                    // label only if its string form matches a key exactly.
                    string newValue = LxStatusDoc.ToString();
        		    Dictionary<string, string> dominio  = GetLxStatusDocValues();
                    // An unknown code gives an empty string instead of throwing
                    // KeyNotFoundException. For example, if the code's text is not among the
                    // domain keys, the label is "".
                    newValue = dominio.ContainsKey(newValue) ? dominio[newValue] : string.Empty;
                    // Either branch leaves the field equal to the derived label, so the getter
                    // always returns the value computed from LxStatusDoc.
                    if(newValue != _lxStatusDocName)
                       	_lxStatusDocName = newValue;
                }
                return _lxStatusDocName;
            }
            set
            {
                // A value assigned here lasts only until the next get, which recomputes it from
                // LxStatusDoc. The setter mainly lets serializers fill the property.
                _lxStatusDocName = value;
            }
        }
        /// <summary>
        /// Supplies the code-to-label dictionary that LxTipoName reads.
        /// </summary>
        public Dictionary<string,string> GetLxTipoValues()
        {
            return Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO.GetValues();
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false, Name = "LxTipoName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tipo Documento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion= false, LookUpInfo = "", EdmKey="")]
        public string LxTipoName
        {
    	    get
	        {
    	        // Same rule as for the status label: a null LxTipo gives "" and skips the lookup.
    	        if (LxTipo.IsNull())
        	    {
            		_lxTipoName = string.Empty;
        	    }
        	    else
                {
                    string newValue = LxTipo.ToString();
        		    Dictionary<string, string> dominio  = GetLxTipoValues();
                    // A missing key gives an empty label. For example, an LxTipo whose text has no
                    // entry in LX_TIPO produces "".
                    newValue = dominio.ContainsKey(newValue) ? dominio[newValue] : string.Empty;
                    if(newValue != _lxTipoName)
                       	_lxTipoName = newValue;
                }
                return _lxTipoName;
            }
            set
            {
                // Any assigned value is replaced on the next read by the label derived from
                // LxTipo.
                _lxTipoName = value;
            }
        }
        /// <summary>
        /// Supplies the code-to-label dictionary that LxTipoCartaoName reads.
        /// </summary>
        public Dictionary<string,string> GetLxTipoCartaoValues()
        {
            return Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_CARTAO.GetValues();
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false, Name = "LxTipoCartaoName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tipo do Cartão", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion= false, LookUpInfo = "", EdmKey="")]
        public string LxTipoCartaoName
        {
    	    get
	        {
    	        // A null LxTipoCartao gives an empty label before any dictionary access.
    	        if (LxTipoCartao.IsNull())
        	    {
            		_lxTipoCartaoName = string.Empty;
        	    }
        	    else
                {
                    string newValue = LxTipoCartao.ToString();
        		    Dictionary<string, string> dominio  = GetLxTipoCartaoValues();
                    // An unmatched code gives "" instead of an exception.
                    newValue = dominio.ContainsKey(newValue) ? dominio[newValue] : string.Empty;
                    if(newValue != _lxTipoCartaoName)
                       	_lxTipoCartaoName = newValue;
                }
                return _lxTipoCartaoName;
            }
            set
            {
                // Overwritten on the next get, which always rebuilds the label from LxTipoCartao.
                _lxTipoCartaoName = value;
            }
        }
        

        #endregion

        #region Find Relationed Values One-To-Many

        #endregion

        #region Find Relationed Values Many-To-One

        #endregion

        #region Find Relationed Values One-To-One

        #endregion


        #endregion


        #region Collections Properties


        #endregion


        // New Methods Section
        
        public static global::System.Linq.IQueryable<FinMovimentacaoFinanceiraReceber> OnSearchingReplacement(Beltaro.Financeiro.View.BM.BeltaroFinanceiro context, string dynQuery, System.Collections.Generic.List<ObjectParameter> parameters, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList)
        {

            // The context, dynQuery, parameters and entitySearchList are not read. An empty list
            // is built no matter what the caller passes.
            System.Collections.Generic.List<FinMovimentacaoFinanceiraReceber> list = new System.Collections.Generic.List<FinMovimentacaoFinanceiraReceber>();

            // Wrapping the empty list with AsQueryable lets callers compose further LINQ
            // operators, which all produce zero rows.
            return list.AsQueryable();
        }
        /// <summary>
        /// The query is passed by ref, so the filtered query below replaces the caller's variable.
        /// The propertyName and entitySearch arguments are not used.
        /// </summary>
        public static void OnLookingUpLookUpTbcFilialMatrizContabil_CMFR( ref global::System.Linq.IQueryable<LookUpTbcFilialMatrizContabil_CMFR> searchDefinition, string propertyName, Beltaro.Tools.EntitySearch entitySearch)
        {
        	// The Where is added to whatever the query already holds. The result keeps only rows
        	// flagged as accounting head office (IndicaMatrizContabil true) and not inactive
        	// (Inativo false).
        	searchDefinition = searchDefinition.Where(w => w.IndicaMatrizContabil == true && w.Inativo == false);
        }
    }
}
