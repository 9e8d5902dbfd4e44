/*
 * Holds one row of a TBC_PFJ lookup: an id, a CNPJ/CPF and a trade name or nickname, each kept as
 * a plain field behind a property. The attributes carry the data-contract, XML and display
 * metadata. Only IdPfj is marked as the key and serialized as an XML element, while the other two
 * values become XML attributes with length limits.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business.Common;
    using Beltaro.Business.Tools;
    using Beltaro.Framework.BV;



    /// <summary>
    /// LookUpTbcPfj
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Look Up TBC_PFJ];DisplayName[Look Up TBC_PFJ];Height[0];Width[0];EdmEntityName[TBC_PFJ]")]
    public class LookUpTbcPfjPagamentoAntecipado
    {
        #region Attributes


            private Nullable<int> _IdPfj;

            private string _CnpjCpf;

            private string _NomeFantasiaApelido;


        /// <summary>
        /// The key is nullable, so a new or empty lookup row can have no id. AutoGenerateField is
        /// false, so generated forms leave it out while the two text fields appear.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlElement()]
        [EditableAttribute(true)]
        [Display(Name = @"Id Pfj", Description = @"", Order = 0, AutoGenerateField = false, GroupName = @"")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
        public Nullable<int> IdPfj
        {
            get
            {
                return _IdPfj;
            }
            set
            {
                // Assigns only when the value differs, and nothing else happens on change, so no
                // change notification is raised.
                if ((this._IdPfj != value))
                {
                    this._IdPfj = value;
                }
            }
        }

        /// <summary>
        /// StringLength(20) limits CNPJ CPF to 20 characters when validated; the value is not
        /// trimmed or formatted here.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"CNPJ CPF", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
        [StringLength(20)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CNPJ_CPF]")]
        public string CnpjCpf
        {
            get
            {
                return _CnpjCpf;
            }
            set
            {
                if ((this._CnpjCpf != value))
                {
                    this._CnpjCpf = value;
                }
            }
        }

        /// <summary>
        /// Display order 2 places it after CnpjCpf, and StringLength(60) caps it at 60 characters.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = @"Nome Fantasia Apelido", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"")]
        [StringLength(60)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        public string NomeFantasiaApelido
        {
            get
            {
                return _NomeFantasiaApelido;
            }
            set
            {
                if ((this._NomeFantasiaApelido != value))
                {
                    this._NomeFantasiaApelido = value;
                }
            }
        }

        #endregion



    }

}
