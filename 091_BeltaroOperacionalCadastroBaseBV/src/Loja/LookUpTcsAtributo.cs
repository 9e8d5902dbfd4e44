/*
 * Carries one TCS_ATRIBUTO lookup row: code, short description, attribute id, definition id and a
 * short table code, kept in private fields behind setters that write only on change. IdAtributo
 * and IdAtributoDefinicao both carry [Key], so in data-annotation terms the row is identified by
 * the pair. LxTabelaAtributoName is computed on every read by turning LxTabelaAtributo into a
 * string and looking it up in the dictionary from GetLxTabelaAtributoValues, with an empty string
 * as fallback.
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
    /// Serialized as a data contract with IsReference false; the FunctionalPoint text gives the EDM
    /// entity name TCS_ATRIBUTO and lists no Entities key mapping.
    /// </summary>
    [System.Serializable]
    [FunctionalPoint("ClassDescription[Look Up TCS_ATRIBUTO];DisplayName[Atributo];Height[0];Width[0];EdmEntityName[TCS_ATRIBUTO]")]
    [DataContractAttribute(IsReference = false)]
    public class LookUpTcsAtributo
    {
        #region Private variables

        /// <summary>
        /// All fields start at their defaults, null strings and zero numbers, until their setters
        /// assign them.
        /// </summary>
        private string _CodAtributo;
        private string _DescAtributoResumido;
        private int _IdAtributo;
        private int _IdAtributoDefinicao;
        private short _LxTabelaAtributo;


        #endregion // Private variables

        #region Public properties


            /// <summary>
            /// The code is limited to 10 characters for validation and is the first field shown
            /// (Order 0).
            /// </summary>
            [DataMember()]
            [XmlAttribute()]
            [Display(Name = @"Código do Atributo", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
            [Editable(true)]
            [StringLength(10)]
            [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.COD_ATRIBUTO]")]
            public string CodAtributo
            {
                get
                {
                    return this._CodAtributo;
                }
                set
                {
                    if (this._CodAtributo != value)
                    {
                        this._CodAtributo = value;
                    }
                }
            }

            /// <summary>
            /// The short description is limited to 60 characters; null passes the length check.
            /// </summary>
            [DataMember()]
            [XmlAttribute()]
            [Display(Name = @"Atributo", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
            [Editable(true)]
            [StringLength(60)]
            [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO]")]
            public string DescAtributoResumido
            {
                get
                {
                    return this._DescAtributoResumido;
                }
                set
                {
                    if (this._DescAtributoResumido != value)
                    {
                        this._DescAtributoResumido = value;
                    }
                }
            }

            /// <summary>
            /// First part of the composite key, hidden from generated fields.
            /// </summary>
            [DataMember()]
            [Key()]
            [XmlAttribute()]
            [Display(Name = @"Id", Description = @"", Order = 2, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
            [Editable(true)]
            [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.ID_ATRIBUTO]")]
            public int IdAtributo
            {
                get
                {
                    return this._IdAtributo;
                }
                set
                {
                    if (this._IdAtributo != value)
                    {
                        this._IdAtributo = value;
                    }
                }
            }

            /// <summary>
            /// Second key part; its filter key path runs through TCS_ATRIBUTO_DEFINICAO, linking
            /// this row to its definition.
            /// </summary>
            [DataMember()]
            [Key()]
            [XmlAttribute()]
            [Display(Name = @"Id Atributo Definição", Description = @"", Order = 3, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
            [Editable(true)]
            [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO]")]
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
            /// Raw table code taken from the definition path; the readable name comes from
            /// LxTabelaAtributoName.
            /// </summary>
            [DataMember()]
            [XmlAttribute()]
            [Display(Name = @"Tabela de Atributo", Description = @"", Order = 4, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
            [Editable(true)]
            [FunctionalPoint(@"IsEditable[false];ObjectClass[ComboBox];FilterDataKey[TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.LX_TABELA_ATRIBUTO]")]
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
			/// Returns the code-to-name map read on every access to LxTabelaAtributoName; a key
			/// only matches when it equals the short value's ToString output.
			/// </summary>
			public Dictionary<string, string> GetLxTabelaAtributoValues()
			{
				return Domains.LX_TABELA_ATRIBUTO.GetValues();
			} 

            /// <summary>
            /// Always emitted, not editable, and recalculated from LxTabelaAtributo whenever it is
            /// read.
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
					// When the IsNull extension reports true, the name becomes an empty string.
					if (this.LxTabelaAtributo.IsNull())
					{ 
						this._lxTabelaAtributoName = string.Empty;
					}
					else
					{					
						// Example: LxTabelaAtributo 5 becomes key "5"; a map holding "5" yields
						// its value, and a map without it yields an empty string instead of a
						// KeyNotFoundException.
						var key = this.LxTabelaAtributo.ToString();
						var domains = GetLxTabelaAtributoValues();
						var desc = domains.ContainsKey(key) ? domains[key] : string.Empty;
						// The new name is stored only if it differs; either way the returned name
						// matches the current code.
						if (desc != this._lxTabelaAtributoName)
						{
							this._lxTabelaAtributoName = desc;
						}
					}
					return this._lxTabelaAtributoName; 
				} 
				set
				{
					// The assigned name is overwritten by the next read, and assigning it does not
					// change LxTabelaAtributo.
					this._lxTabelaAtributoName = value; 
				}
			} 
			/// <summary>
			/// Cache for the derived name; it stays null until the first read or assignment.
			/// </summary>
			string _lxTabelaAtributoName;
			
        #endregion // Public Properties


    }
}
