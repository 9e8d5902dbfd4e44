/*
 * Carries one branch row, made of a code, a numeric id and a name, for a lookup that is serialized
 * by data contract and XML. The FunctionalPoint strings tie the class and each property to the
 * TBC_FILIAL entity and its columns. The Display and StringLength attributes drive generated UI
 * ordering and length validation. IdFilialPfj is the key.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja
{
    /// <summary>
    /// IsReference set to false serializes instances by value, so a shared instance is written once
    /// for each place it appears.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Filial];Height[0];Width[0];Entities[TBC_FILIAL:IdFilialPfj];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilial
    {
        private string _CodigoFilial;

        /// <summary>
        /// Limited to 18 characters and shown first (Order 0) in generated fields. XmlAttribute
        /// writes it as an attribute, not an element.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = @"Codigo da Filial", Order = 0)]
        [StringLength(18)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                // String inequality compares values, so assigning an equal string keeps the stored
                // reference.
                if ((this._CodigoFilial != value))
                {
                    this._CodigoFilial = value;
                }
            }
        }

        private int _IdFilialPfj;

        /// <summary>
        /// Key marks this as the entity identity. AutoGenerateField false hides it from generated
        /// forms, but it is still serialized.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [Display(AutoGenerateField = false, Description = "", GroupName = "", Name = @"Id Filial Pfj", Order = 1)]
        [XmlAttribute()]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                if ((this._IdFilialPfj != value))
                {
                    this._IdFilialPfj = value;
                }
            }
        }

        private string _NomeFilial;

        /// <summary>
        /// Branch name, limited to 60 characters and shown after the code (Order 2).
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = @"Nome Filial", Order = 2)]
        [StringLength(60)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial
        {
            get
            {
                return this._NomeFilial;
            }
            set
            {
                if ((this._NomeFilial != value))
                {
                    this._NomeFilial = value;
                }
            }
        }
    }
}
