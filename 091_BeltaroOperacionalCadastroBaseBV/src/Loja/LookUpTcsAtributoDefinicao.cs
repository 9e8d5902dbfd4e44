/*
 * Holds one TCS_ATRIBUTO_DEFINICAO lookup row: a short description, the IdAtributoDefinicao key
 * and a short table code, each in a private field whose setter writes only on change.
 * LxTabelaAtributoName turns the code into its display name on every read. It uses the same
 * Domains.LX_TABELA_ATRIBUTO map as LookUpTcsAtributo, so both classes give equal names for equal
 * codes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.LinqExtensions;
using System;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base;
using Beltaro.Operacional.CadastroBase.BV.Helpers;
using Beltaro.Operacional.CadastroBase.BV.Domains;

namespace Beltaro.Operacional.CadastroBase.BV.Loja
{
    /// <summary>
    /// Data contract without reference tracking, tied by its FunctionalPoint text to
    /// TCS_ATRIBUTO_DEFINICAO keyed by IdAtributoDefinicao.
    /// </summary>
    [System.Serializable]
    [FunctionalPoint("ClassDescription[Look Up TCS_ATRIBUTO_DEFINICAO];DisplayName[Atributo Definição];Height[0];Width[0];Entities[TCS_ATRIBUTO_DEFINICAO:IdAtributoDefinicao];EdmEntityName[TCS_ATRIBUTO_DEFINICAO]")]
    [DataContractAttribute(IsReference = false)]
    public class LookUpTcsAtributoDefinicao
    {
        #region Private variables

        private string _DescResumidaAtributoDefinicao;
        private int _IdAtributoDefinicao;
        private short _LxTabelaAtributo;


        #endregion // Private variables

        #region Public properties


            /// <summary>
            /// The description is limited to 60 characters; its filter key names the column
            /// DESC_RESUMIDA_ATRIBUTO, which differs from the property name.
            /// </summary>
            [DataMember()]
            [XmlAttribute()]
            [Display(Name = @"Atributo de Definição Resumido", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
            [Editable(true)]
            [StringLength(60)]
            [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO]")]
            public string DescResumidaAtributoDefinicao
            {
                get
                {
                    return this._DescResumidaAtributoDefinicao;
                }
                set
                {
                    if (this._DescResumidaAtributoDefinicao != value)
                    {
                        this._DescResumidaAtributoDefinicao = value;
                    }
                }
            }

            /// <summary>
            /// Sole [Key] member, hidden from generated fields.
            /// </summary>
            [DataMember()]
            [Key()]
            [XmlAttribute()]
            [Display(Name = @"Código do Atributo de Definição", Description = @"", Order = 1, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
            [Editable(true)]
            [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO]")]
            public int IdAtributoDefinicao
            {
                get
                {
                    return this._IdAtributoDefinicao;
                }
                set
                {
                    if (this._IdAtributoDefinicao != value)
                    {
                        this._IdAtributoDefinicao = value;
                    }
                }
            }

            /// <summary>
            /// Raw table code; AutoGenerateField false leaves its display to LxTabelaAtributoName.
            /// </summary>
            [DataMember()]
            [XmlAttribute()]
            [Display(Name = @"Tabela de Atributo", Description = @"", Order = 2, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
            [Editable(true)]
            [FunctionalPoint(@"IsEditable[false];ObjectClass[ComboBox];FilterDataKey[TCS_ATRIBUTO_DEFINICAO.LX_TABELA_ATRIBUTO]")]
            public short LxTabelaAtributo
            {
                get
                {
                    return this._LxTabelaAtributo;
                }
                set
                {
                    if (this._LxTabelaAtributo != value)
                    {
                        this._LxTabelaAtributo = value;
                    }
                }
            }

			/// <summary>
			/// Map from code string to name; a code whose string form is missing from it leads to
			/// an empty name.
			/// </summary>
			public Dictionary<string, string> GetLxTabelaAtributoValues()
			{
				return Domains.LX_TABELA_ATRIBUTO.GetValues();
			} 

            /// <summary>
            /// Non-editable, always emitted, and derived from LxTabelaAtributo on every read.
            /// </summary>
            [DataMember(IsRequired = false, Name = "LxTabelaAtributoName", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Display(Name = @"Tabela de Atributo", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[Editable(false)]
			[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
			public string LxTabelaAtributoName 
			{ 
				get 
				{
					// When IsNull reports true, the name is cleared to an empty string.
					if (this.LxTabelaAtributo.IsNull())
					{ 
						this._lxTabelaAtributoName = string.Empty;
					}
					else
					{					
						// Example: code 12 gives key "12"; a present key returns its value and an
						// absent key returns an empty string.
						var key = this.LxTabelaAtributo.ToString();
						var domains = GetLxTabelaAtributoValues();
						var desc = domains.ContainsKey(key) ? domains[key] : string.Empty;
						// The cache is updated only on change, and the returned value always
						// reflects the current code.
						if (desc != this._lxTabelaAtributoName)
						{
							this._lxTabelaAtributoName = desc;
						}
					}
					return this._lxTabelaAtributoName; 
				} 
				set
				{
					// The assigned name is kept only until the next read recomputes it.
					this._lxTabelaAtributoName = value; 
				}
			} 
			/// <summary>
			/// Backing cache for the derived name; null before its first access.
			/// </summary>
			string _lxTabelaAtributoName;
			
        #endregion // Public Properties


    }
}
