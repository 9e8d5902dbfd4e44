/*
 * Carries one integer key for a lookup over LNF_CONDICAO_PAGAMENTO. It is marked for
 * data-contract, binary and XML serialization, and its attributes give display text, ordering and
 * filter columns to whatever reads DataAnnotations and FunctionalPoint metadata.
 */
using Beltaro.Tools;
using System;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm
{
	#region LookUpLnfCondicaoPagamento class.
	/// <summary>
    /// LookUpLnfCondicaoPagamento class.
    /// </summary>
    /// <remarks>Beltaro Framework Table.</remarks>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LNF_CONDICAO_PAGAMENTO];DisplayName[Condição de Pagamento];Height[0];Width[0];Entities[LNF_CONDICAO_PAGAMENTO:IdCondicaoPagamento];EdmEntityName[LNF_CONDICAO_PAGAMENTO]")]
    public class LookUpLnfCondicaoPagamento
    {
        
        #region Attributes.
        /// <summary>
        /// Backing store for the key; it defaults to 0 until set.
        /// </summary>
        private int _IdCondicaoPagamento;
        #endregion
    	
    	#region IdCondicaoPagamento.
    	/// <summary>
		/// Gets or sets the IdCondicaoPagamento value.
		/// </summary>
    	[Key()]
    	[DataMember()]
		[XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Condicao Pagamento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO]")]
		public int IdCondicaoPagamento
        {
            get
            {
                return this._IdCondicaoPagamento;
            }
            set
            {
                // The comparison guards only the assignment, and nothing else runs on change, so
                // setting the same value has no further effect.
                if (this._IdCondicaoPagamento != value)
                {
                    this._IdCondicaoPagamento = value;
                }
            }
        }
        #endregion
    }
	#endregion
}
