/*
 * Holds one row of three values as a serializable data object: CodigoFilial and NomeFilial as text
 * and IdFilialPfj as a nullable integer. Only IdFilialPfj carries Key, so it alone identifies an
 * instance, and the two strings are plain data beside it. In XML the two strings are written as
 * attributes and the integer as an element. Display orders 0, 1 and 2 set the order in which the
 * members are listed, and StringLength gives the text limits that validators check.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices;
using Beltaro.Tools;
using Domains = Beltaro.CadastroBase.BV.Domains;

namespace Beltaro.CadastroBase.BV.CadastroClienteAtacado
{
    [Serializable()]
	[DataContract(IsReference = false)] 
	[FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[Look Up TBC_FILIAL];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilialLista   
    {
		#region Atributos
	
		/// <summary>
		/// All three fields start at their defaults: both strings null and the identifier null.
		/// </summary>
		private string _CodigoFilial;
		private Nullable<int> _IdFilialPfj;
		private string _NomeFilial;
		
        #endregion
        
        #region Campos
        
        /// <summary>
        /// StringLength(18) is enforced only by a validator that reads the attribute. The setter
        /// stores a string of any length, so a 25-character code is kept as it is until validation
        /// runs.
        /// </summary>
        [DataMember()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Código Filial", Description="", Order=0, AutoGenerateField=true)]
		[StringLength(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                if (this._CodigoFilial != value)
                {
                    this._CodigoFilial = value;
                }
            }
        }
        
        
        /// <summary>
        /// This is the only key member, even though it sits second in display order, after
        /// CodigoFilial.
        /// </summary>
        [Key()]
        [DataMember()]
        [XmlElement]
        [Editable(true)]
        [Display(Name="Id Filial Pfj", Description="", Order=1, AutoGenerateField=true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public Nullable<int> IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                // Null compared with a number counts as different, so clearing the identifier is
                // stored.
                if (this._IdFilialPfj != value)
                {
                    this._IdFilialPfj = value;
                }
            }
        }
        
        /// <summary>
        /// The 60-character limit works like the one on CodigoFilial: it is checked only by
        /// validators, never by the setter.
        /// </summary>
        [DataMember()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Filial", Description="", Order=2, AutoGenerateField=true)]
		[StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial
        {
            get
            {
                return this._NomeFilial;
            }
            set
            {
                if (this._NomeFilial != value)
                {
                    this._NomeFilial = value;
                }
            }
        }
        
		#endregion

        #region Construtor

        public LookUpTbcFilialLista()
        {
        }

        #endregion
	}
}
