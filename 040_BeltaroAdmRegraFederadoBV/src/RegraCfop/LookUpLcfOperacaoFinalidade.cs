/*
 * Describes one row of LCF_OPERACAO_FINALIDADE joined with its finalidade and its operation. It
 * holds the finalidade key and description, then the operation's key, description, inactive flag
 * and type byte. Both IdFinalidade and IdOperacao carry Key, so a row is identified by the pair
 * rather than by either id. The FilterDataKey paths run through the association table to
 * LCF_FINALIDADE and LCF_OPERACAO columns. The operation members repeat LookUpLcfOperacao, and the
 * LxTipoOperacaoName label is recomputed from LxTipoOperacao through GetLxTipoOperacaoValues on
 * each read.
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
    [FunctionalPoint("ClassDescription[];DisplayName[Finalidades de Operações];Height[0];Width[0];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
	[Serializable]
    public class LookUpLcfOperacaoFinalidade
    {
        #region Campos
         
         
          	
         
        private short _IdFinalidade;
            
         
          	
         
        private string _DescFinalidade;
            
         
          	
         
        private short _IdOperacao;
            
         
          	
         
        private string _DescOperacao;
            
         
          	
         
        private bool _Inativo;
            
         
          	
         
        private byte _LxTipoOperacao;
        #endregion 

		

		#region Construtores

		public LookUpLcfOperacaoFinalidade()
		{
        }

		#endregion

        #region Propriedades da Tabela

        
          

		/// <summary>
		/// First part of the composite key; its FilterDataKey reaches the finalidade table through
		/// the association table.
		/// </summary>
		[DataMember]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE]")]
		public short IdFinalidade 
        { 
            get
            {
                return this._IdFinalidade;
            }
            set
            { 
                if (this._IdFinalidade != value)
                {
					this._IdFinalidade = value;
                    
                }
            }
        }        
          
         
          

		/// <summary>
		/// Description limited to 40 characters, checked only when DataAnnotations validation runs.
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[StringLength(40)]
		[Display(Name="Descrição", Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE]")]
		public string DescFinalidade 
        { 
            get
            {
                return this._DescFinalidade;
            }
            set
            { 
                if (this._DescFinalidade != value)
                {
					this._DescFinalidade = value;
                    
                }
            }
        }        
          
         
          

		/// <summary>
		/// Second Key member: two instances with the same IdFinalidade but different IdOperacao
		/// count as distinct rows. AutoGenerateField false keeps it out of generated columns.
		/// </summary>
		[DataMember]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Código da Operação", Description="", Order=2, AutoGenerateField=false, GroupName="")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO]")]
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
		/// Operation description, 20 characters as in LookUpLcfOperacao, and hidden from generated
		/// columns.
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[StringLength(20)]
		[Display(Name="Operação", Description="", Order=3, AutoGenerateField=false, GroupName="")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO]")]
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
		/// The operation's inactive flag, stored as given; nothing here filters out inactive
		/// operations.
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Inativo", Description="", Order=4, AutoGenerateField=false, GroupName="")]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.INATIVO]")]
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
          
         
          

		/// <summary>
		/// Raw type byte; its readable form is LxTipoOperacaoName.
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Lx Tipo Operacao", Description="", Order=5, AutoGenerateField=false, GroupName="")]
		[FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.LX_TIPO_OPERACAO]")]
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
        /// Same LX_TIPO_OPERACAO dictionary that LookUpLcfOperacao uses, so both types produce the
        /// same label for the same byte.
        /// </summary>
        public Dictionary<string, string> GetLxTipoOperacaoValues()
        {
            return LX_TIPO_OPERACAO.GetValues();
        }
          
        #endregion
     
		#region Propriedade para a Descrição dos Dominios

		/// <summary>
		/// Last computed label, overwritten on every read.
		/// </summary>
		private string _lxTipoOperacaoName;
        /// <summary>
        /// EmitDefaultValue true writes the label out even when it is empty, and Editable false
        /// marks it as not editable.
        /// </summary>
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
                                         // The key text is the byte in decimal, for example 3
                                         // becomes "3". A dictionary with any other key form would
                                         // find nothing.
                                         var value = LxTipoOperacao.ToString();
					var itens = GetLxTipoOperacaoValues();
					// A value missing from the dictionary gives an empty label rather than an
					// exception.
					var description = itens.ContainsKey(value) ? itens[value] : string.Empty;

					// Assigning only when different ends in the same state as always assigning:
					// the field equals description.
					if (description != _lxTipoOperacaoName)
						_lxTipoOperacaoName = description;
				}
				return _lxTipoOperacaoName;
			}
			set
			{
				// The stored value lasts only until the next get replaces it, so setting a label
				// by hand does not change what readers see.
				_lxTipoOperacaoName = value;
			}
		}
        #endregion
    }
}
