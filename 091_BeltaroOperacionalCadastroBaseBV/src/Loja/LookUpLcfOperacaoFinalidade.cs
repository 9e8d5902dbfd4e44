/*
 * Holds one row of the LCF_OPERACAO_FINALIDADE lookup as a serializable data-contract object: an
 * int key, a description, a byte operation-type code and a boolean flag. Each value sits in a
 * private field behind a property whose setter writes only when the value changes.
 * LxTipoOperacaoName is not really stored: each read turns LxTipoOperacao into a string key, looks
 * it up in the dictionary from GetLxTipoOperacaoValues, and caches the result in
 * _lxTipoOperacaoName. The attributes feed data-contract and XML serialization, data-annotation
 * display and validation, and the FunctionalPoint metadata.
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
    /// Serializable and a data contract with IsReference false, so object identity is not preserved
    /// when serialized; the FunctionalPoint text ties the class to LCF_OPERACAO_FINALIDADE through
    /// IdOperacaoFinalidade.
    /// </summary>
    [System.Serializable]
    [FunctionalPoint("ClassDescription[];DisplayName[Operação Finalidade];Height[0];Width[0];Entities[LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    [DataContractAttribute(IsReference = false)]
    public class LookUpLcfOperacaoFinalidade
    {
        #region Private variables

        /// <summary>
        /// Backing fields hold their type defaults (0, null, 0, false) until a setter assigns them.
        /// </summary>
        private int _IdOperacaoFinalidade;
        private string _DescOperacaoFinalidade;
        private byte _LxTipoOperacao;
        private bool _IndicaOperacaoLoja;


        #endregion // Private variables

        #region Public properties


            /// <summary>
            /// The only [Key] member, so it identifies the row; it is written as an XML attribute
            /// like the other properties.
            /// </summary>
            [DataMember()]
            [Key()]
            [XmlAttribute()]
            [Display(Name = @"ID da Operação Finalidade", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
            [Editable(true)]
            [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
            public int IdOperacaoFinalidade
            {
                get
                {
                    return this._IdOperacaoFinalidade;
                }
                set
                {
                    // The value is stored only when it differs; an equal value is ignored and
                    // nothing else happens either way.
                    if (this._IdOperacaoFinalidade != value)
                    {
                        this._IdOperacaoFinalidade = value;
                    }
                }
            }

            /// <summary>
            /// StringLength(60) makes data-annotation validation reject descriptions longer than 60
            /// characters; a null description passes that check.
            /// </summary>
            [DataMember()]
            [XmlAttribute()]
            [Display(Name = @"Descrição da Operação Finalidade", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
            [Editable(true)]
            [StringLength(60)]
            [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
            public string DescOperacaoFinalidade
            {
                get
                {
                    return this._DescOperacaoFinalidade;
                }
                set
                {
                    if (this._DescOperacaoFinalidade != value)
                    {
                        this._DescOperacaoFinalidade = value;
                    }
                }
            }

            /// <summary>
            /// Raw operation-type code, hidden from generated fields by AutoGenerateField false;
            /// LxTipoOperacaoName supplies its readable name.
            /// </summary>
            [DataMember()]
            [XmlAttribute()]
            [Display(Name = @"Lx Tipo Operacao", Description = @"", Order = 2, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
            [Editable(true)]
            [FunctionalPoint(@"IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO]")]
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
			/// Gives the code-to-name map used by LxTipoOperacaoName; a lookup only hits when a key
			/// equals the code's decimal string form.
			/// </summary>
			public Dictionary<string, string> GetLxTipoOperacaoValues()
			{
				return Domains.LX_TIPO_OPERACAO.GetValues();
			} 

            /// <summary>
            /// Serialized under the name LxTipoOperacaoName and emitted even when it holds a
            /// default value; it is marked non-editable and recomputed from LxTipoOperacao on every
            /// read.
            /// </summary>
            [DataMember(IsRequired = false, Name = "LxTipoOperacaoName", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Display(Name = @"Lx Tipo Operacao", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[Editable(false)]
			[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
			public string LxTipoOperacaoName 
			{ 
				get 
				{
					// When the IsNull extension reports true, the cached name is cleared to an
					// empty string.
					if (this.LxTipoOperacao.IsNull())
					{ 
						this._lxTipoOperacaoName = string.Empty;
					}
					else
					{					
						// Example: LxTipoOperacao 2 gives key "2"; if the map holds "2" its value
						// is used, otherwise the name is an empty string, so an unknown code never
						// throws.
						var key = this.LxTipoOperacao.ToString();
						var domains = GetLxTipoOperacaoValues();
						var desc = domains.ContainsKey(key) ? domains[key] : string.Empty;
						// The cache is written only when the looked-up name differs, but the
						// returned value always matches the fresh lookup.
						if (desc != this._lxTipoOperacaoName)
						{
							this._lxTipoOperacaoName = desc;
						}
					}
					return this._lxTipoOperacaoName; 
				} 
				set
				{
					// A name stored here, for example by a deserializer, is replaced on the next
					// read by the one derived from LxTipoOperacao.
					this._lxTipoOperacaoName = value; 
				}
			} 
			string _lxTipoOperacaoName;
			
        #endregion // Public Properties


            [DataMember()]
            [XmlAttribute()]
            [Display(Name = @"IndicaOperacaoLoja", Description = @"", Order = 3, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
            [Editable(true)]
            [FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.INDICA_OPERACAO_LOJA]")]
            public bool IndicaOperacaoLoja
            {
                get
                {
                    return this._IndicaOperacaoLoja;
                }
                set
                {
                    if (this._IndicaOperacaoLoja != value)
                    {
                        this._IndicaOperacaoLoja = value;
                    }
                }
            }


    }
}
