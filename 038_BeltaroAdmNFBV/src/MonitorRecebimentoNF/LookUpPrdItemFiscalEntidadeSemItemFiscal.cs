/*
 * A serializable lookup row for PRD_ITEM_FISCAL with six values: the fiscal item's id, code and
 * description, an optional origin id, a SKU code and a GTIN barcode. Each value lives in a private
 * field behind a property whose setter stores only a changed value. Display attributes set labels
 * and column order 0 to 5. AutoGenerateField is false on the id and ExIdSkuOrigem, which leaves
 * them out of generated columns. Each property's FunctionalPoint string names the PRD_ITEM_FISCAL
 * column it filters on.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    #region Metadados

    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_ITEM_FISCAL];DisplayName[Look Up PRD_ITEM_FISCAL];Height[0];Width[0];EdmEntityName[PRD_ITEM_FISCAL]")]
    public class LookUpPrdItemFiscalEntidadeSemItemFiscal
    {
       
        int _IdItemFiscal;
        string _CodItemFiscal;
        string _DescItemFiscal;
        /// <summary>
        /// A nullable int, so a row may carry no origin id. Its property is written as an XML
        /// element, because XmlSerializer cannot place a Nullable&lt;int&gt; in an attribute.
        /// </summary>
        Nullable<int> _ExIdSkuOrigem;
        string _CodSku;
        string _CodigoBarraGtin;

        /// <summary>
        /// IdItemFiscal is the key but is hidden from generated columns, so it identifies the row
        /// without being shown.
        /// </summary>
        [DataMember, Key, XmlAttribute, Editable(true)]
        [Display(Name = "Id Item Fiscal", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.ID_ITEM_FISCAL]")]
        public int IdItemFiscal
        {
            get { return _IdItemFiscal; }
            set
            {
                if (_IdItemFiscal != value)
                {
                    _IdItemFiscal = value;
                }
            }
        }

        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Cod Item Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.COD_ITEM_FISCAL]")]
        public string CodItemFiscal
        {
            get { return _CodItemFiscal; }
            set
            {
                if (_CodItemFiscal != value)
                {
                    _CodItemFiscal = value;
                }
            }
        }

        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Desc Item Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.DESC_ITEM_FISCAL]")]
        public string DescItemFiscal
        {
            get { return _DescItemFiscal; }
            set
            {
                if (_DescItemFiscal != value)
                {
                    _DescItemFiscal = value;
                }
            }
        }

        /// <summary>
        /// Hidden from generated columns like the id. It filters on EX_ID_BELTARO_ORIGEM, not on a
        /// column named after the property.
        /// </summary>
        [DataMember, XmlElement, Editable(true)]
        [Display(Name = "ExIdSkuOrigem", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.EX_ID_BELTARO_ORIGEM]")]
        public Nullable<int> ExIdSkuOrigem
        {
            get { return _ExIdSkuOrigem; }
            set
            {
                // The lifted != treats null and any number as different and two nulls as equal, so
                // setting null over null changes nothing.
                if (_ExIdSkuOrigem != value)
                {
                    _ExIdSkuOrigem = value;
                }
            }
        }

        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Código do SKU", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.COD_ITEM_FISCAL]")]
        public string CodSku
        {
            get { return _CodSku; }
            set
            {
                if (_CodSku != value)
                {
                    _CodSku = value;
                }
            }
        }

        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Codigo Barra Gtin", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.CODIGO_BARRA_GTIN]")]
        public string CodigoBarraGtin
        {
            get { return _CodigoBarraGtin; }
            set
            {
                if (_CodigoBarraGtin != value)
                {
                    _CodigoBarraGtin = value;
                }
            }
        }
    }
    #endregion

}
