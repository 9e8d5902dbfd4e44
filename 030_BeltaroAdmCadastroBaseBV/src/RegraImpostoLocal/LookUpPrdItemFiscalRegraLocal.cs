using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    /// <summary>
    /// Item Fiscal
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Item Fiscal];DisplayName[Item Fiscal Não Produtivo];Height[0];Width[0];Entities[PRD_ITEM_FISCAL:IdItemFiscalRegraLocal];EdmEntityName[PRD_ITEM_FISCAL]")]


    public class LookUpPrdItemFiscalRegraLocal
    {
        /// <summary>
        /// Key backing field; as a non-nullable int, it reads 0 until set, so an unset record
        /// cannot be told apart from id 0.
        /// </summary>
        private int _IdItemFiscalRegraLocal;
        /// <summary>
        /// StringLength(60) on the code and StringLength(120) on the description apply only when
        /// DataAnnotations validation runs; the setters accept longer strings.
        /// </summary>
        private string _CodItemFiscalRegraLocal;
        private string _DescItemFiscalRegraLocal;
        /// <summary>
        /// Nullable, so null means no origin id is set; it uses XmlElement because XmlSerializer
        /// cannot write a nullable value type as an attribute.
        /// </summary>
        private int? _ExIdBeltaroOrigem;
        /// <summary>
        /// Stored as a raw byte code with no companion name property in this class, so callers get
        /// only the number.
        /// </summary>
        private byte _LxTipoItemFiscal;

        /// <summary>
        ///Código do Item Fiscal
        /// </summary>
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Item Fiscal", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [DataMember]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.ID_ITEM_FISCAL]")]
        public int IdItemFiscalRegraLocal
        {
            get
            {
                return this._IdItemFiscalRegraLocal;
            }
            set
            {
                // Value comparison before the write; storing the same id again changes nothing.
                if ((this._IdItemFiscalRegraLocal != value))
                {
                    this._IdItemFiscalRegraLocal = value;
                }
            }
        }

        /// <summary>
        ///Código do Item Fiscal Não Prod.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Item Fiscal Não Prod.", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [DataMember]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.COD_ITEM_FISCAL]")]
        public string CodItemFiscalRegraLocal
        {
            get
            {
                return this._CodItemFiscalRegraLocal;
            }
            set
            {
                if ((this._CodItemFiscalRegraLocal != value))
                {
                    this._CodItemFiscalRegraLocal = value;
                }
            }
        }

        /// <summary>
        ///Item Fiscal Não Produtivo
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Item Fiscal Não Produtivo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(120)]
        [DataMember]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.DESC_ITEM_FISCAL]")]
        public string DescItemFiscalRegraLocal
        {
            get
            {
                return this._DescItemFiscalRegraLocal;
            }
            set
            {
                if ((this._DescItemFiscalRegraLocal != value))
                {
                    this._DescItemFiscalRegraLocal = value;
                }
            }
        }

        /// <summary>
        ///Ex Id Beltaro Origem
        /// </summary>
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Ex Id Beltaro Origem", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [DataMember]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.EX_ID_BELTARO_ORIGEM]")]
        public int? ExIdBeltaroOrigem
        {
            get
            {
                return this._ExIdBeltaroOrigem;
            }
            set
            {
                // With int?, replacing 5 by null counts as a change and stores null, while null
                // over null skips the write.
                if ((this._ExIdBeltaroOrigem != value))
                {
                    this._ExIdBeltaroOrigem = value;
                }
            }
        }

        /// <summary>
        ///Lx Tipo Item Fiscal
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Tipo Item Fiscal", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [DataMember]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.LX_TIPO_ITEM_FISCAL]")]
        public byte LxTipoItemFiscal
        {
            get
            {
                return this._LxTipoItemFiscal;
            }
            set
            {
                // Any byte from 0 to 255 is accepted; no check against a list of valid item types
                // happens here.
                if ((this._LxTipoItemFiscal != value))
                {
                    this._LxTipoItemFiscal = value;
                }
            }
        }
    }
}
