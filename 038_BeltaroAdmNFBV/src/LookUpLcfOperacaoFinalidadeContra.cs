/*
 * Holds one operation-purpose record from LCF_OPERACAO_FINALIDADE for lookup lists: a key, a
 * description, an inactive flag and a one-byte operation type code. Four properties just store
 * their fields. LxTipoOperacaoName is derived: it turns the byte code into display text through
 * the dictionary that GetLxTipoOperacaoValues gets from the LX_TIPO_OPERACAO domain. The name is
 * rebuilt on every read, so LxTipoOperacao must be set first for the text to match the code.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV
{
	/// <summary>
    /// Entidade de Look Up do(a) LCF_OPERACAO_FINALIDADE 
	/// </summary>
    [Serializable]
    [DataContractAttribute(IsReference = false)]    
    [FunctionalPoint
    ( 
    ClassDescription = "",
    DisplayName = "",
    Entities = "LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade", 
    EdmEntityName = "LCF_OPERACAO_FINALIDADE"
    )]
    public class LookUpLcfOperacaoFinalidadeContra
	{    
        #region Atributos

        private int _IdOperacaoFinalidade;		
        private string _DescOperacaoFinalidade;		
        private bool _Inativo;		
        /// <summary>
        /// The raw type code, from 0 to 255. Its display text is rebuilt from this value each time
        /// LxTipoOperacaoName is read.
        /// </summary>
        private byte _LxTipoOperacao;		
        /// <summary>
        /// Holds the last name the getter computed. Every read overwrites it.
        /// </summary>
        private string _lxTipoOperacaoName;		
        #endregion
        	
        #region Propriedades
        
		/// <summary>
        /// Código
		/// </summary>
		[DataMemberAttribute()]
        [KeyAttribute()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código",GroupName = "",Description = "",Order = 0,AutoGenerateField = true)]
		[FunctionalPoint(IsEditable = false,ObjectClass = "TextBox",FilterDataKey = "LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
		public int IdOperacaoFinalidade
        {
            get
            {
                return this._IdOperacaoFinalidade;
            }
			set
            {          
                if (this._IdOperacaoFinalidade != value)
                   this._IdOperacaoFinalidade = value;
            }
        }
		
		/// <summary>
        /// Descrição Operação Finalidade
		/// </summary>
		[DataMemberAttribute()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Descrição Operação Finalidade",GroupName = "",Description = "",Order = 1,AutoGenerateField = true)]
		[StringLengthAttribute(60)]
		[FunctionalPoint(IsEditable = false,ObjectClass = "TextBox",FilterDataKey = "LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
		public string DescOperacaoFinalidade
        {
            get
            {
                return this._DescOperacaoFinalidade;
            }
			set
            {          
                if (this._DescOperacaoFinalidade != value)
                   this._DescOperacaoFinalidade = value;
            }
        }
		
		/// <summary>
        /// Inativo
		/// </summary>
		[DataMemberAttribute()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Inativo",GroupName = "",Description = "",Order = 2,AutoGenerateField = false)]
		[FunctionalPoint(IsEditable = false,ObjectClass = "CheckBox",FilterDataKey = "LCF_OPERACAO_FINALIDADE.INATIVO")]
		public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
			set
            {          
                // Inactive defaults to false. AutoGenerateField = false keeps the flag out of
                // generated columns, although it is still serialized.
                if (this._Inativo != value)
                   this._Inativo = value;
            }
        }
		
		/// <summary>
        /// Lx Tipo Operacao
		/// </summary>
		[DataMemberAttribute()]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Lx Tipo Operacao",GroupName = "",Description = "",Order = 3,AutoGenerateField = false)]
		[FunctionalPoint(IsEditable = false,ObjectClass = "ComboBox",FilterDataKey = "LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO")]
		public byte LxTipoOperacao
        {
            get
            {
                return this._LxTipoOperacao;
            }
			set
            {          
                if (this._LxTipoOperacao != value)
                   this._LxTipoOperacao = value;
            }
        }
		
		
		/// <summary>
		/// This is a read-only display value (Editable false) that is left out of filters.
		/// EmitDefaultValue = true makes the data contract serializer write it even when it is
		/// null.
		/// </summary>
		[DataMemberAttribute(IsRequired = false, Name = "LxTipoOperacaoName", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(false)]
		[Display(Name = "Lx Tipo Operacao", GroupName = "", Description = "", Order = 0, AutoGenerateField = true)]
		[FunctionalPoint(Precision = 0, IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = BeltaroOrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = BeltaroAggregateFunction.None, ObjectClass = BeltaroObjectClass.ComboBox, ConnectedField = "", Mask = "", ExcludedAsFilter = true, FilterDataKey = "1")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxTipoOperacaoName
		{
			get
			{

				// IsNull comes from Beltaro.Tools. When it reports the code as null, the name is
				// set to empty text and no lookup is done.
				if (this.LxTipoOperacao.IsNull())
				{

					_lxTipoOperacaoName = string.Empty;

				}

				else
				{
					// Codes are matched as decimal text: byte 3 becomes "3", so only a dictionary
					// key spelled "3" matches it.
					string code = this.LxTipoOperacao.ToString();
					Dictionary<string, string> values = this.GetLxTipoOperacaoValues();
					// An unknown code gives an empty string instead of an exception, because
					// ContainsKey guards the indexer.
					string name = values.ContainsKey(code) ? values[code] : string.Empty;

					if (name != _lxTipoOperacaoName)

						_lxTipoOperacaoName = name;

				}

				return _lxTipoOperacaoName;

			}

			set
			{
				// Text set here lasts only until the next read, because both branches of the
				// getter overwrite the field.
				_lxTipoOperacaoName = value;

			}

		}

		public Dictionary<string, string> GetLxTipoOperacaoValues()
		{
			// This runs on every read of LxTipoOperacaoName. It returns the dictionary from the
			// domain's GetValues, keyed by code text.
			return global::Beltaro.Adm.NF.BV.Domains.LX_TIPO_OPERACAO.GetValues();

		}

        #endregion  
	}
}
