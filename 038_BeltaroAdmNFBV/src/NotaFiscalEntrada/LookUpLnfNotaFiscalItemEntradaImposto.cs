/*
 * Flattens an LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO row into one serializable lookup object
 * together with values from related tables. The FunctionalPoint strings give each value's origin
 * as a dotted table path, reaching LNF_NOTA_FISCAL_ITEM_ENTRADA, LNF_NOTA_FISCAL_ENTRADA and
 * LCF_IMPOSTO. Every property only stores and returns its private field, and no property fills
 * another, so the caller must set related ids and descriptions consistently. Two members carry
 * [Key] and together form a composite identity.
 */
using System;
using System.Security.Cryptography;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.ComponentModel;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    /// <summary>
    /// Representa a entidade LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Look Up LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO];DisplayName[Look Up NOTA FISCAL ITEM ENTRADA IMPOSTO];Height[0];Width[0];EdmEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO]")]
    public class LookUpLnfNotaFiscalItemEntradaImposto
    {
        #region [ Codigo gerado pelo NectarTier ]

        /// <summary>
        /// Campo _IdNotaFiscalItemEntradaImposto. 
        /// </summary>
        private int _IdNotaFiscalItemEntradaImposto;
        /// <summary>
        /// Campo _IdNotaFiscalItemEntrada. 
        /// </summary>
        private long _IdNotaFiscalItemEntrada;
        /// <summary>
        /// Campo _IdNotaFiscalEntrada. 
        /// </summary>
        private long _IdNotaFiscalEntrada;
        /// <summary>
        /// Campo _DescImposto. 
        /// </summary>
        private string _DescImposto;
        /// <summary>
        /// Campo _IdImposto. 
        /// </summary>
        private short _IdImposto;
        /// <summary>
        /// Campo _CodItemFiscal. 
        /// </summary>
        private string _CodItemFiscal;
        /// <summary>
        /// Campo _DescItemFiscal. 
        /// </summary>
        private string _DescItemFiscal;
        /// <summary>
        /// Obtém ou define o valor de IdNotaFiscalItemEntradaImposto
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Item Entrada Imposto", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO]")]
        public int IdNotaFiscalItemEntradaImposto
        {
            // This is the first of the two [Key] members; KeyAttribute readers match two rows only
            // when both this value and IdNotaFiscalItemEntrada agree. As an int it holds
            // -2,147,483,648 to 2,147,483,647, while the related item and invoice ids are long.
            get { return _IdNotaFiscalItemEntradaImposto; }
            // An equal value is not rewritten; nothing else observes the assignment.
            set { if (_IdNotaFiscalItemEntradaImposto != value) _IdNotaFiscalItemEntradaImposto = value; }
        }

        /// <summary>
        /// Obtém ou define o valor de IdNotaFiscalItemEntrada
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Item Entrada", Description = "", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA]")]
        public long IdNotaFiscalItemEntrada
        {
            // This is the second [Key] member, a long whose path goes one table out to
            // LNF_NOTA_FISCAL_ITEM_ENTRADA.
            get { return _IdNotaFiscalItemEntrada; }
            // A new instance holds 0 here, so if only the first key is set, the identity pair
            // reads as (id, 0).
            set { if (_IdNotaFiscalItemEntrada != value) _IdNotaFiscalItemEntrada = value; }
        }

        /// <summary>
        /// Obtém ou define o valor de IdNotaFiscalEntrada
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Entrada", Description = "", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA]")]
        public long IdNotaFiscalEntrada
        {
            // This member is not a key; its path goes two tables out, through the item table to
            // LNF_NOTA_FISCAL_ENTRADA.
            get { return _IdNotaFiscalEntrada; }
            set { if (_IdNotaFiscalEntrada != value) _IdNotaFiscalEntrada = value; }
        }

        /// <summary>
        /// Obtém ou define o valor de DescImposto
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desc Imposto", Description = "", Order = 3, AutoGenerateField = true)]
        [StringLength(25)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO.DESC_IMPOSTO]")]
        public string DescImposto
        {
            // This value comes from LCF_IMPOSTO. StringLength(25) is a validator hint, and the
            // getter returns longer text unchanged.
            get { return _DescImposto; }
            // Content comparison skips an equal string, so assigning the same description is a
            // no-op.
            set { if (_DescImposto != value) _DescImposto = value; }
        }

        /// <summary>
        /// Obtém ou define o valor de IdImposto
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Imposto", Description = "", Order = 4, AutoGenerateField = true)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO.ID_IMPOSTO]")]
        public short IdImposto
        {
            // A short holds -32,768 to 32,767. It relates to LCF_IMPOSTO.ID_IMPOSTO only by its
            // attribute path, and nothing here checks it against DescImposto.
            get { return _IdImposto; }
            // Defaults to 0 until set.
            set { if (_IdImposto != value) _IdImposto = value; }
        }

        /// <summary>
        /// Obtém ou define o valor de CodItemFiscal
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cod Item Fiscal", Description = "", Order = 5, AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL]")]
        public string CodItemFiscal
        {
            // This value is read from the item table; StringLength(60) is not enforced by the
            // setter.
            get { return _CodItemFiscal; }
            set { if (_CodItemFiscal != value) _CodItemFiscal = value; }
        }

        /// <summary>
        /// Obtém ou define o valor de DescItemFiscal
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desc Item Fiscal", Description = "", Order = 6, AutoGenerateField = true)]
        [StringLength(120)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL]")]
        public string DescItemFiscal
        {
            // Order=6 places this member last in generated layouts. Its StringLength(120) is
            // likewise metadata only.
            get { return _DescItemFiscal; }
            // A null value assigns unless the field already holds null.
            set { if (_DescItemFiscal != value) _DescItemFiscal = value; }
        }

        #endregion
    }
}
