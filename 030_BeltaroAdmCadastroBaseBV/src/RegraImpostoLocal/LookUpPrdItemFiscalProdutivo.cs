/*
 * Holds one PRD_ITEM_FISCAL row (productive fiscal item) for lookup lists: a code of at most 60
 * characters, a description of at most 120 characters, a nullable origin id, an int key, and a
 * byte type code. The non-null values are serialized as XML attributes. The nullable origin id is
 * written as an XML element. The type code is stored and shown as a raw number with no domain
 * lookup.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.CadastroBase.BV.Domains;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    /// <summary>
    /// The Entities entry names IdItemFiscal, which is also the member marked [Key], as the
    /// identifier for PRD_ITEM_FISCAL.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Item Fiscal Produtivo];Height[0];Width[0];Entities[PRD_ITEM_FISCAL:IdItemFiscal];EdmEntityName[PRD_ITEM_FISCAL]")]
    public class LookUpPrdItemFiscalProdutivo 
    {
        #region Fields

        #region Private Fields
        
		private string _CodItemFiscal;
		private string _DescItemFiscal;
		/// <summary>
		/// Nullable, so it may stay null when a row has no origin value.
		/// </summary>
		private int? _ExIdBeltaroOrigem;
		/// <summary>
		/// Non-nullable key, 0 until assigned.
		/// </summary>
		private int _IdItemFiscal;
		/// <summary>
		/// Raw type code. No description property exists for it in this class.
		/// </summary>
		private byte _LxTipoItemFiscal;

        #endregion //Private Fields
        #endregion //Fields

        #region Properties

        #region Public Properties

        /// <summary>
        /// The code users see, validated to at most 60 characters.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Código do Item Fiscal Prod.", Order = 0)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.COD_ITEM_FISCAL]")]
        public string CodItemFiscal 
        {
            get 
            { 
                return _CodItemFiscal; 
            } 
            set 
            { 
                if (_CodItemFiscal != value)
                {
                    _CodItemFiscal = value;
                }
            }

		}

        /// <summary>
        /// Description, validated to at most 120 characters. The setter does not enforce the limit.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Item Fiscal Produtivo", Order = 1)]
		[StringLength(120)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.DESC_ITEM_FISCAL]")]
        public string DescItemFiscal 
        {
            get 
            { 
                return _DescItemFiscal; 
            } 
            set 
            { 
                if (_DescItemFiscal != value)
                {
                    _DescItemFiscal = value;
                }
            }

		}

        /// <summary>
        /// Uses XmlElement because XmlSerializer cannot place a nullable int in an XML attribute.
        /// </summary>
        [DataMember]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = @"Ex Id Beltaro Origem", Order = 2, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.EX_ID_BELTARO_ORIGEM]")]
        public int? ExIdBeltaroOrigem 
        {
            get 
            { 
                return _ExIdBeltaroOrigem; 
            } 
            set 
            { 
                // Null-to-null and equal numbers both skip the write. Any other change stores the
                // new value.
                if (!(_ExIdBeltaroOrigem == value))
                {
                    _ExIdBeltaroOrigem = value;
                }
            }

		}

        /// <summary>
        /// The [Key] here sits at Order 3, after the visible code and description, and is hidden
        /// from generated forms.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Key()]
        [Editable(true)]
        [Display(Name = @"Id Item Fiscal", Order = 3, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.ID_ITEM_FISCAL]")]
        public int IdItemFiscal 
        {
            get 
            { 
                return _IdItemFiscal; 
            } 
            set 
            { 
                if (!(_IdItemFiscal == value))
                {
                    _IdItemFiscal = value;
                }
            }

		}

        /// <summary>
        /// The ObjectClass is TextBox rather than ComboBox, matching the absence of any domain
        /// lookup for this code.
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Lx Tipo Item Fiscal", Order = 4, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.LX_TIPO_ITEM_FISCAL]")]
        public byte LxTipoItemFiscal 
        {
            get 
            { 
                return _LxTipoItemFiscal; 
            } 
            set 
            { 
                if (!(_LxTipoItemFiscal == value))
                {
                    _LxTipoItemFiscal = value;
                }
            }
        }

    #endregion //Public Properties
    #endregion //Properties
	}
}
