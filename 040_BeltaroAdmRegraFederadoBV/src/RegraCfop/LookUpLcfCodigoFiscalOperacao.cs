/*
 * Describes one CFOP row from LCF_CODIGO_FISCAL_OPERACAO for lookup use: a code, a description, a
 * short key, a type byte and a level byte, each a field behind an attributed property. The type
 * byte is also turned into readable text. LxTipoCfopName calls GetLxTipoCfopValues, which returns
 * the LX_TIPO_CFOP dictionary, and looks up the byte's decimal text there. That name is recomputed
 * on every read, so it follows LxTipoCfop without any call order to keep.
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
    [FunctionalPoint("ClassDescription[Look Up LCF_CODIGO_FISCAL_OPERACAO];DisplayName[Internos];Height[0];Width[0];EdmEntityName[LCF_CODIGO_FISCAL_OPERACAO]")]
	[Serializable]
    public class LookUpLcfCodigoFiscalOperacao
    {
        #region Campos
         
         
          	
         
        private string _CodCfop;
            
         
          	
         
        private string _DescCfop;
            
         
          	
         
        private short _IdCfop;
            
         
          	
         
        private byte _LxTipoCfop;
            
         
          	
         
        private byte _NivelCfop;
        #endregion 

		

		#region Construtores

		public LookUpLcfCodigoFiscalOperacao()
		{
        }

		#endregion

        #region Propriedades da Tabela

        
          

		/// <summary>
		/// CodCfop is text limited to 10 characters by StringLength. IdCfop below is the Key, so
		/// the code string plays no part in the row's identity.
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[StringLength(10)]
		[Display(Name="Código CFOP Estadual", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP]")]
		public string CodCfop 
        { 
            get
            {
                return this._CodCfop;
            }
            set
            { 
                if (this._CodCfop != value)
                {
					this._CodCfop = value;
                    
                }
            }
        }        
          
         
          

		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[StringLength(250)]
		[Display(Name="CFOP Estadual", Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP]")]
		public string DescCfop 
        { 
            get
            {
                return this._DescCfop;
            }
            set
            { 
                if (this._DescCfop != value)
                {
					this._DescCfop = value;
                    
                }
            }
        }        
          
         
          

		/// <summary>
		/// IdCfop is the Key yet has AutoGenerateField false, so it identifies the row without
		/// being shown as a generated column.
		/// </summary>
		[DataMember]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id", Description="", Order=2, AutoGenerateField=false, GroupName="")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP]")]
		public short IdCfop 
        { 
            get
            {
                return this._IdCfop;
            }
            set
            { 
                if (this._IdCfop != value)
                {
					this._IdCfop = value;
                    
                }
            }
        }        
          
         
          

		/// <summary>
		/// Raw domain value; its text label comes from LxTipoCfopName further down.
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name=" Tipo CFOP", Description="", Order=3, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.LX_TIPO_CFOP]")]
		public byte LxTipoCfop 
        { 
            get
            {
                return this._LxTipoCfop;
            }
            set
            { 
                if (this._LxTipoCfop != value)
                {
					this._LxTipoCfop = value;
                    
                }
            }
        }        
          
        /// <summary>
        /// Returns whatever LX_TIPO_CFOP.GetValues yields, keyed by the domain value as a string
        /// with the label as value. LxTipoCfopName relies on this key form.
        /// </summary>
        public Dictionary<string, string> GetLxTipoCfopValues()
        {
            return LX_TIPO_CFOP.GetValues();
        }
          
         
          

		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Nível", Description="", Order=4, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.NIVEL_CFOP]")]
		public byte NivelCfop 
        { 
            get
            {
                return this._NivelCfop;
            }
            set
            { 
                if (this._NivelCfop != value)
                {
					this._NivelCfop = value;
                    
                }
            }
        }        
          
        #endregion
     
		#region Propriedade para a Descrição dos Dominios

		/// <summary>
		/// Backing store for the label. It is overwritten on every get, so it acts as a cache of
		/// the last lookup rather than as independent state.
		/// </summary>
		private string _lxTipoCfopName;
        /// <summary>
        /// Exposed as a data member with EmitDefaultValue true, so the computed label is written
        /// out even when empty. Editable false marks it as not editable.
        /// </summary>
        [DataMember(IsRequired = false, Name="LxTipoCfopName", EmitDefaultValue = true)]
     	[XmlAttribute]
		[Editable(false)]
		[Display(Name=" Tipo CFOP", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxTipoCfopName
		{
			get
			{
				if(LxTipoCfop.IsNull())
				{
					_lxTipoCfopName = string.Empty;
				}
				else
				{
                                         // The byte becomes its decimal text, for example 2
                                         // becomes "2". This must match the dictionary's key
                                         // format exactly for a label to be found.
                                         var value = LxTipoCfop.ToString();
					var itens = GetLxTipoCfopValues();
					// A missing key yields an empty string instead of an exception. For example, a
					// value of 9 with no "9" entry reads as "".
					var description = itens.ContainsKey(value) ? itens[value] : string.Empty;

					// Assigning only on change has the same effect as always assigning: either way
					// the field ends up equal to description.
					if (description != _lxTipoCfopName)
						_lxTipoCfopName = description;
				}
				return _lxTipoCfopName;
			}
			// Lets a serializer or caller assign the member. The stored value lasts only until the
			// next read replaces it with the looked-up label.
			set
			{
				_lxTipoCfopName = value;
			}
		}
        #endregion
    }
}
