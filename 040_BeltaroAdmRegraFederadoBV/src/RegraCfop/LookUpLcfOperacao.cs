/*
 * Describes one operation row from LCF_OPERACAO for lookup use: a short key, a description, an
 * inactive flag and a type byte. The type byte gets a readable label through LxTipoOperacaoName.
 * That property calls GetLxTipoOperacaoValues for the LX_TIPO_OPERACAO dictionary and looks up the
 * byte's decimal text. The label is rebuilt on each read, so it reflects the LxTipoOperacao
 * current at that moment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using System.Xml.Serialization;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Adm.Regra.Federado.BV.Domains;

namespace Beltaro.Adm.Regra.Federado.BV.RegraCfop
{
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Operações];Height[0];Width[0];EdmEntityName[LCF_OPERACAO]")]
	[Serializable]
    public class LookUpLcfOperacao
    {
        #region Campos
         
         
          	
         
        private short _IdOperacao;
            
         
          	
         
        private string _DescOperacao;
            
         
          	
         
        private bool _Inativo;
            
         
          	
         
        private byte _LxTipoOperacao;
        #endregion 

		

		#region Construtores

		public LookUpLcfOperacao()
		{
        }

		#endregion

        #region Propriedades da Tabela

        
          

		/// <summary>
		/// The single Key member. Display Order 0 puts it first among generated columns.
		/// </summary>
		[DataMember]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Código da Operação", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO.ID_OPERACAO]")]
		public short IdOperacao 
        { 
            get
            {
                return this._IdOperacao;
            }
            set
            { 
                if (this._IdOperacao != value)
                {
					this._IdOperacao = value;
                    
                }
            }
        }        
          
         
          

		/// <summary>
		/// Description limited to 20 characters by StringLength, enforced only when DataAnnotations
		/// validation runs.
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[StringLength(20)]
		[Display(Name="Operação", Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO.DESC_OPERACAO]")]
		public string DescOperacao 
        { 
            get
            {
                return this._DescOperacao;
            }
            set
            { 
                if (this._DescOperacao != value)
                {
					this._DescOperacao = value;
                    
                }
            }
        }        
          
         
          

		/// <summary>
		/// Inativo and LxTipoOperacao both have AutoGenerateField false, so they travel in the data
		/// contract but are not shown as generated columns. For the type, the label property below
		/// is shown instead.
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Inativo", Description="", Order=2, AutoGenerateField=false, GroupName="")]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO.INATIVO]")]
		public bool Inativo 
        { 
            get
            {
                return this._Inativo;
            }
            set
            { 
                if (this._Inativo != value)
                {
					this._Inativo = value;
                    
                }
            }
        }        
          
         
          

		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Lx Tipo Operacao", Description="", Order=3, AutoGenerateField=false, GroupName="")]
		[FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO.LX_TIPO_OPERACAO]")]
		public byte LxTipoOperacao 
        { 
            get
            {
                return this._LxTipoOperacao;
            }
            set
            { 
                if (this._LxTipoOperacao != value)
                {
					this._LxTipoOperacao = value;
                    
                }
            }
        }        
          
        /// <summary>
        /// Returns the LX_TIPO_OPERACAO dictionary, keyed by the domain value as text with the
        /// label as value. The lookup below depends on that key form.
        /// </summary>
        public Dictionary<string, string> GetLxTipoOperacaoValues()
        {
            return LX_TIPO_OPERACAO.GetValues();
        }
          
        #endregion
     
		#region Propriedade para a Descrição dos Dominios

		/// <summary>
		/// Holds the last computed label. Every get overwrites it, so it carries no state of its
		/// own between reads.
		/// </summary>
		private string _lxTipoOperacaoName;
        [DataMember(IsRequired = false, Name="LxTipoOperacaoName", EmitDefaultValue = true)]
     	[XmlAttribute]
		[Editable(false)]
		[Display(Name="Lx Tipo Operacao", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxTipoOperacaoName
		{
			get
			{
				if(LxTipoOperacao.IsNull())
				{
					_lxTipoOperacaoName = string.Empty;
				}
				else
				{
                                         // Decimal text of the byte, for example 1 becomes "1",
                                         // used as the dictionary key.
                                         var value = LxTipoOperacao.ToString();
					var itens = GetLxTipoOperacaoValues();
					// Unknown values map to an empty string rather than throwing. For example, 7
					// with no "7" key yields "".
					var description = itens.ContainsKey(value) ? itens[value] : string.Empty;

					if (description != _lxTipoOperacaoName)
						_lxTipoOperacaoName = description;
				}
				// The result matches LxTipoOperacao at the time of the read, even if the setter
				// stored something else before.
				return _lxTipoOperacaoName;
			}
			set
			{
				// A value assigned here survives only until the next get, which replaces it with
				// the looked-up label.
				_lxTipoOperacaoName = value;
			}
		}
        #endregion
    }
}
