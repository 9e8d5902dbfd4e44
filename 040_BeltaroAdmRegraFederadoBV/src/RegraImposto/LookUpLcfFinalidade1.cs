using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Federado.BM;
using Beltaro.Tools;
using Beltaro.Adm.Regra.Federado.BV;
using Beltaro.Adm.Regra.Federado.BV.Domains;
using Beltaro.Adm.Regra.Federado.BV.RegraImposto;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    /// <summary>
    /// Representa a tabela trabalho LOOK UP LCF_FINALIDADE
    /// </summary>
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_FINALIDADE];DisplayName[Look Up FINALIDADE];Height[0];Width[0];EdmEntityName[LCF_FINALIDADE]")]
    [Serializable]
    public class LookUpLcfFinalidade1
    {
        ///<summary>
        /// ID da Finalidade
        /// Identificador para Finalidade do Item Fiscal
        ///</summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id ", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.ID_FINALIDADE]")]
        public Int16 IdFinalidadeItemFiscal
        {
            // Maps to LCF_FINALIDADE.ID_FINALIDADE; the ItemFiscal suffix in the name is not part
            // of the column.
            get { return _IdFinalidadeItemFiscal; }
            set
            {
                // Int16 comparison: assigning the current id is a no-op.
                if (_IdFinalidadeItemFiscal != value)
                {

                    _IdFinalidadeItemFiscal = value;

                }
            }
        }
        ///<summary>
        /// Descrição
        /// Descrição da Finalidade.
        ///</summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(40)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.DESC_FINALIDADE]")]
        public string DescFinalidadeItemFiscal
        {
            get { return _DescFinalidadeItemFiscal; }
            set
            {
                // Strings compare by value, so equal text is not rewritten; the 40-character limit
                // is enforced only by validation that reads StringLength.
                if (_DescFinalidadeItemFiscal != value)
                {

                    _DescFinalidadeItemFiscal = value;

                }
            }
        }
        ///<summary>
        /// Indica Item Fiscal
        /// Identifica se a Finalidade pode ser selecionada para Item Fiscal
        ///</summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Item Fiscal", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_FINALIDADE.INDICA_ITEM_FISCAL]")]
        public Boolean IndicaItemFiscal
        {
            get { return _IndicaItemFiscal; }
            set
            {
                if (_IndicaItemFiscal != value)
                {

                    _IndicaItemFiscal = value;

                }
            }
        }

        /// <summary>
        /// A new instance holds id 0, a null description and false until set.
        /// </summary>
        private Int16 _IdFinalidadeItemFiscal;
        private String _DescFinalidadeItemFiscal;
        private Boolean _IndicaItemFiscal;
    }
}
