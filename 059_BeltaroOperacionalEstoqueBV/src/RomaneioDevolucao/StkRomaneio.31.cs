/*
 * Holds the carrier fields of one StkRomaneio entity: codes, ids, names, address parts, tax
 * registrations, phone and e-mail, all nullable. Every member except Transportadora_Email is an
 * automatic property that stores whatever is assigned, with no check, conversion or notice, and no
 * other member reads or updates it. Transportadora_Email is the exception. Its setter ignores a
 * repeat of the current value, validates the new one, announces the coming change, stores it in a
 * backing field and then announces the completed change, in that order. No member here keeps the
 * paired fields consistent, such as Transportadora_CEP with Transportadora_IdCep or
 * Transportadora_UF with Transportadora_IdUf.
 */
using Beltaro.Business.Tools;
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    public partial class StkRomaneio : Entity
    {


        /// <summary>
        /// Gets or sets the value for field CodigoTransportadora from Database
        /// </summary>
        public string CodigoTransportadora
        {
            // The getter returns exactly what was last assigned, and null on a new instance
            // because string defaults to null. Unlike Transportadora_Email, nothing here limits
            // length or raises a change notice. In the lookup text on Transportadora_Email,
            // CodigoTransportadora heads a bracketed list that pairs every Transportadora_* name
            // with itself, and it is one of only two names marked true in LookUpColumns.
            get;
            // Any string is accepted, including null, empty and whitespace, and it is stored
            // unchanged. Assigning the same value twice has no side effect, because no comparison
            // or event exists here.
            set;
        }


        /// <summary>
        /// Gets or sets the value for field IdTransportadora from Database
        /// </summary>
        public Nullable<int> IdTransportadora
        {
            // Null and 0 are separate states. HasValue is false only for null, and reading .Value
            // while it is null throws InvalidOperationException, so callers should test HasValue
            // or use GetValueOrDefault(), which gives 0 for null.
            get;
            // Storing a long here needs an explicit cast. In an unchecked context a value past
            // int.MaxValue wraps, so (int)2147483648L is stored as -2147483648 and is not
            // rejected.
            set;
        }

        /// <summary>
        /// Gets or sets the value for field Inativo from Database
        /// </summary>
        public Nullable<bool> Inativo
        {
            // There are three states: null, true and false. The expression if (Inativo) does not
            // compile on bool?, so tests take the form Inativo == true, which treats null like
            // false, or Inativo != false, which treats null like true. The two forms disagree only
            // when the value is null.
            get;
            // No default is applied, so a new instance reads null here and not false until
            // something assigns a value.
            set;
        }

        /// <summary>
        /// Gets or sets the value for field NomeTransportadora from Database
        /// </summary>
        public string NomeTransportadora
        {
            // This is the second of the two names marked true in the LookUpColumns part of the
            // Transportadora_Email metadata. In the lookup text, like CodigoTransportadora, its
            // bracket pairs every Transportadora_* name with itself.
            get;
            set;
        }


        /// <summary>
        /// Gets or sets the value for field Transportadora_Bairro from Database
        /// </summary>
        public string Transportadora_Bairro
        {
            // The text is stored as given, with no trimming or case change, so " Centro " and
            // "Centro" count as different values for any later equality test.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value for field Transportadora_CEP from Database
        /// </summary>
        public string Transportadora_CEP
        {
            // A string keeps leading zeros and punctuation. "01310-100" stays as typed, whereas as
            // an int the digits 01310100 would become 1310100. Nothing here checks the format or
            // keeps this value in step with Transportadora_IdCep.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value for field Transportadora_CNPJ from Database
        /// </summary>
        public string Transportadora_CNPJ
        {
            // There is no digit or check-digit test here. A formatted value and a digits-only
            // value are both accepted and are not equal to each other, so comparisons elsewhere
            // must normalise first if they need to match.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value for field Transportadora_Complemento from Database
        /// </summary>
        public string Transportadora_Complemento
        {
            // Null and an empty string are kept apart here. Code that concatenates address parts
            // should treat both as absent.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value for field Transportadora_DddFixo from Database
        /// </summary>
        public string Transportadora_DddFixo
        {
            // This is held as text, so a leading zero in an area code survives.
            // Transportadora_FoneFixo is a separate property, and nothing in this class joins the
            // two.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value for field Transportadora_FoneFixo from Database
        /// </summary>
        public string Transportadora_FoneFixo
        {
            // Only the number is stored here. Any display that prefixes Transportadora_DddFixo
            // must combine the two itself and handle either one being null.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value for field Transportadora_IdCep from Database
        /// </summary>
        public Nullable<int> Transportadora_IdCep
        {
            // This is independent of Transportadora_CEP. Setting one leaves the other as it was,
            // so a record can hold an id and a postal code that no longer match unless callers set
            // both together.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value for field Transportadora_IdIndicadorFiscalPfj from Database
        /// </summary>
        public Nullable<short> Transportadora_IdIndicadorFiscalPfj
        {
            // The range is limited to short, -32768 to 32767. An int such as 40000 cast with
            // (short) in an unchecked context is stored as -25536 without error, so callers must
            // range-check before narrowing.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value for field Transportadora_IdMunicipio from Database
        /// </summary>
        public Nullable<int> Transportadora_IdMunicipio
        {
            // This is not tied to Transportadora_Municipio. Changing the text leaves this id
            // unchanged, and the reverse is also true.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value for field Transportadora_IdPais from Database
        /// </summary>
        public Nullable<short> Transportadora_IdPais
        {
            // Like the other short ids here, it accepts only -32768 to 32767 after a cast. Null
            // means no value was assigned, not 0.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value for field Transportadora_IdRegimeTributario from Database
        /// </summary>
        public Nullable<short> Transportadora_IdRegimeTributario
        {
            // This is nullable, so code choosing tax rules from it must decide what null means.
            // GetValueOrDefault() would quietly map null to 0.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value for field Transportadora_IdUf from Database
        /// </summary>
        public Nullable<short> Transportadora_IdUf
        {
            // This is separate from Transportadora_UF. The numeric id and the text abbreviation
            // can disagree, because no setter here updates one from the other.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value for field Transportadora_InscrEstadual from Database
        /// </summary>
        public string Transportadora_InscrEstadual
        {
            // This is stored as free text with no format check. An empty string and null both pass
            // and are not equal to each other.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value for field Transportadora_InscrMunicipal from Database
        /// </summary>
        public string Transportadora_InscrMunicipal
        {
            // Like Transportadora_InscrEstadual, this is plain text with no length or format limit
            // enforced in this class.
            get;
            set;
        }


        /// <summary>
        /// Gets or sets the value for field Transportadora_Municipio from Database
        /// </summary>
        public string Transportadora_Municipio
        {
            // This holds the name as text. Transportadora_IdMunicipio carries the id, and the two
            // are set independently.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value for field Transportadora_NomeFantasia from Database
        /// </summary>
        public string Transportadora_NomeFantasia
        {
            // Null until assigned. No fallback to Transportadora_RazaoSocial or NomeTransportadora
            // happens on read.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value for field Transportadora_Numero from Database
        /// </summary>
        public string Transportadora_Numero
        {
            // This is a string, not a number, so values with letters or a "no number" marker fit.
            // Sorting it as text puts "10" before "9".
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value for field Transportadora_RazaoSocial from Database
        /// </summary>
        public string Transportadora_RazaoSocial
        {
            // No length cap exists here, unlike the 250 enforced on Transportadora_Email, so
            // limits from the storage column only show up when the value is saved elsewhere.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value for field Transportadora_Rntc from Database
        /// </summary>
        public string Transportadora_Rntc
        {
            // In the lookup text, the bracket for Transportadora_Rntc pairs the full set of
            // Transportadora_* names. Most other Transportadora_* entries list only the six Id
            // fields.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value for field Transportadora_UF from Database
        /// </summary>
        public string Transportadora_UF
        {
            // This is a text abbreviation with no case normalisation, so "sp" and "SP" are stored
            // as different values.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value for field Transportadora_Email from Database
        /// </summary>
        [DataMember(Name = "Transportadora_Email", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#Transportadora_Email#false##250:0##Email Transportadora#9#false##::LookUpTbcTransportadora##false" +
            "#false#TBC_TRANSPORTADORA#TBC_TRANSPORTADORA#Beltaro.Operacional.Estoque.BV.Ro" +
            "maneioDevolucao#IQueryable#Transportadora_Bairro,Transportadora_CEP,Transportad" +
            "ora_CNPJ,Transportadora_Complemento,Transportadora_DddFixo,Transportadora_Email" +
            ",Transportadora_FoneFixo,Transportadora_InscrEstadual,Transportadora_InscrMunici" +
            "pal,Transportadora_Logradouro,Transportadora_Municipio,Transportadora_NomeFantas" +
            "ia,Transportadora_Numero,Transportadora_RazaoSocial,Transportadora_UF[CodigoTran" +
            "sportadora,NomeTransportadora,IdTransportadora,Inativo,Transportadora_Bairro,Tra" +
            "nsportadora_CEP,Transportadora_CNPJ,Transportadora_Complemento,Transportadora_Dd" +
            "dFixo,Transportadora_Email,Transportadora_FoneFixo,Transportadora_IdCep,Transpor" +
            "tadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio,Transportadora_IdPais,Tran" +
            "sportadora_IdRegimeTributario,Transportadora_IdUf,Transportadora_InscrEstadual,Tra" +
            "nsportadora_InscrMunicipal,Transportadora_Logradouro,Transportadora_Municipio,Tran" +
            "sportadora_NomeFantasia,Transportadora_Numero,Transportadora_RazaoSocial,Transport" +
            "adora_Rntc,Transportadora_UF];Transportadora_IdCep[Transportadora_IdCep]#CodigoTran" +
            "sportadora[Transportadora_Bairro=Transportadora_Bairro,Transportadora_CEP=Transport" +
            "adora_CEP,Transportadora_CNPJ=Transportadora_CNPJ,Transportadora_Complemento=Transp" +
            "ortadora_Complemento,Transportadora_DddFixo=Transportadora_DddFixo,Transportadora_E" +
            "mail=Transportadora_Email,Transportadora_FoneFixo=Transportadora_FoneFixo,Transport" +
            "adora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_" +
            "IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transport" +
            "adora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_I" +
            "dRegimeTributario,Transportadora_IdUf=Transportadora_IdUf,Transportadora_InscrEstadu" +
            "al=Transportadora_InscrEstadual,Transportadora_InscrMunicipal=Transportadora_InscrMu" +
            "nicipal,Transportadora_Logradouro=Transportadora_Logradouro,Transportadora_Municipio=" +
            "Transportadora_Municipio,Transportadora_NomeFantasia=Transportadora_NomeFantasia,Tra" +
            "nsportadora_Numero=Transportadora_Numero,Transportadora_RazaoSocial=Transportadora_Raz" +
            "aoSocial,Transportadora_UF=Transportadora_UF];NomeTransportadora[Transportadora_Bairr" +
            "o=Transportadora_Bairro,Transportadora_CEP=Transportadora_CEP,Transportadora_CNPJ=Trans" +
            "portadora_CNPJ,Transportadora_Complemento=Transportadora_Complemento,Transportadora_Ddd" +
            "Fixo=Transportadora_DddFixo,Transportadora_Email=Transportadora_Email,Transportadora_Fo" +
            "neFixo=Transportadora_FoneFixo,Transportadora_IdCep=Transportadora_IdCep,Transportadora_" +
            "IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Trans" +
            "portadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegime" +
            "Tributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf,Transp" +
            "ortadora_InscrEstadual=Transportadora_InscrEstadual,Transportadora_InscrMunicipal=Transpor" +
            "tadora_InscrMunicipal,Transportadora_Logradouro=Transportadora_Logradouro,Transportadora_M" +
            "unicipio=Transportadora_Municipio,Transportadora_NomeFantasia=Transportadora_NomeFantasia,T" +
            "ransportadora_Numero=Transportadora_Numero,Transportadora_RazaoSocial=Transportadora_RazaoSo" +
            "cial,Transportadora_UF=Transportadora_UF];IdTransportadora[Transportadora_Bairro=Transportadora_" +
            "Bairro,Transportadora_CEP=Transportadora_CEP,Transportadora_CNPJ=Transportadora_CNPJ,Transportador" +
            "a_Complemento=Transportadora_Complemento,Transportadora_DddFixo=Transportadora_DddFixo,Transporta" +
            "dora_Email=Transportadora_Email,Transportadora_FoneFixo=Transportadora_FoneFixo,Transportadora_Id" +
            "Cep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transport" +
            "adora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_Id" +
            "RegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf,Transportadora_I" +
            "nscrEstadual=Transportadora_InscrEstadual,Transportadora_InscrMunicipal=Transportadora_InscrMunicipal,Transp" +
            "ortadora_Logradouro=Transportadora_Logradouro,Transportadora_Municipio=Transportadora_Municipio,Transportado" +
            "ra_NomeFantasia=Transportadora_NomeFantasia,Transportadora_Numero=Transportadora_Numero,Transportadora_Razao" +
            "Social=Transportadora_RazaoSocial,Transportadora_UF=Transportadora_UF];Inativo[Transportadora_Bairro=Transpor" +
            "tadora_Bairro,Transportadora_CEP=Transportadora_CEP,Transportadora_CNPJ=Transportadora_CNPJ,Transportadora_Comp" +
            "lemento=Transportadora_Complemento,Transportadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transport" +
            "adora_Email,Transportadora_FoneFixo=Transportadora_FoneFixo,Transportadora_IdCep=Transportadora_IdCep,Transport" +
            "adora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunic" +
            "ipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributar" +
            "io,Transportadora_IdUf=Transportadora_IdUf,Transportadora_InscrEstadual=Transportadora_InscrEstadual,Transportadora" +
            "_InscrMunicipal=Transportadora_InscrMunicipal,Transportadora_Logradouro=Transportadora_Logradouro,Transportadora_Mun" +
            "icipio=Transportadora_Municipio,Transportadora_NomeFantasia=Transportadora_NomeFantasia,Transportadora_Numero=Transpo" +
            "rtadora_Numero,Transportadora_RazaoSocial=Transportadora_RazaoSocial,Transportadora_UF=Transportadora_UF];Transportado" +
            "ra_Bairro[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj," +
            "Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTrib" +
            "utario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_CEP[Transportadora_IdCep=Tran" +
            "sportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportado" +
            "ra_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Tr" +
            "ansportadora_IdUf=Transportadora_IdUf];Transportadora_CNPJ[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFi" +
            "scalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transport" +
            "adora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transpor" +
            "tadora_Complemento[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalP" +
            "fj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTribut" +
            "ario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_DddFixo[Transportadora_IdCep=Trans" +
            "portadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_" +
            "IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transport" +
            "adora_IdUf=Transportadora_IdUf];Transportadora_Email[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transp" +
            "ortadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportad" +
            "ora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_FoneFixo[Transportadora_Id" +
            "Cep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_" +
            "IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_I" +
            "dUf=Transportadora_IdUf];Transportadora_InscrEstadual[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transpor" +
            "tadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportado" +
            "ra_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_InscrMunicipal[Transportado" +
            "ra_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transporta" +
            "dora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transporta" +
            "dora_IdUf=Transportadora_IdUf];Transportadora_Logradouro[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transp" +
            "ortadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportad" +
            "ora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_Municipio[Transportadora_I" +
            "dCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora" +
            "_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_" +
            "IdUf=Transportadora_IdUf];Transportadora_NomeFantasia[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transpor" +
            "tadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportado" +
            "ra_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_Numero[Transportadora_IdCep" +
            "=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_I" +
            "dMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora" +
            "_IdUf=Transportadora_IdUf];Transportadora_RazaoSocial[Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Trans" +
            "portadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transp" +
            "ortadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf];Transportadora_Rntc[Transportado" +
            "ra_Bairro=Transportadora_Bairro,Transportadora_CEP=Transportadora_CEP,Transportadora_CNPJ=Transportadora_CNPJ,Transportadora_Complemento" +
            "=Transportadora_Complemento,Transportadora_DddFixo=Transportadora_DddFixo,Transportadora_Email=Transportadora_Email,Transportadora_Fone" +
            "Fixo=Transportadora_FoneFixo,Transportadora_IdCep=Transportadora_IdCep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFis" +
            "calPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transportadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributa" +
            "rio=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportadora_IdUf,Transportadora_InscrEstadual=Transportadora_InscrEstadual," +
            "Transportadora_InscrMunicipal=Transportadora_InscrMunicipal,Transportadora_Logradouro=Transportadora_Logradouro,Transportadora_Municipi" +
            "o=Transportadora_Municipio,Transportadora_NomeFantasia=Transportadora_NomeFantasia,Transportadora_Numero=Transportadora_Numero,Transport" +
            "adora_RazaoSocial=Transportadora_RazaoSocial,Transportadora_UF=Transportadora_UF];Transportadora_UF[Transportadora_IdCep=Transportadora_Id" +
            "Cep,Transportadora_IdIndicadorFiscalPfj=Transportadora_IdIndicadorFiscalPfj,Transportadora_IdMunicipio=Transportadora_IdMunicipio,Transpor" +
            "tadora_IdPais=Transportadora_IdPais,Transportadora_IdRegimeTributario=Transportadora_IdRegimeTributario,Transportadora_IdUf=Transportador" +
            "a_IdUf]#true#false", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.EMAIL")]
        [Editable(true)]
        [Display(Name = "Email Transportadora", Description = "", GroupName = "", ResourceType = null, Order = 12, AutoGenerateField = false)]
        [XmlAttribute()]
        [BeltaroStringLength(250)]
        [FunctionalPoint("Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainNa" + 
          "me[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrie" + 
          "ntation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[Text" + 
          "Box];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUp" + 
          "TbcTransportadora];LookUpTitle[Seleção de (Email Transportadora)];LookUpQuery[exe" + 
          "cuteLookUpTbcTransportadora];LookUpFinalize[finalizeLookUpTbcTransportadora];LookUp" + 
          "DisplayColumns[{\"CodigoTransportadora\" : \"Código da Transportadora\", \"NomeTransportadora\" : \"Trasnportadora\", \"IdTransp" + 
          "ortadora\" : \"Id Transportadora\", \"Inativo\" : \"Inativo\", \"Transportadora_Bairro\" : \"BairroTransportadora\", \"Transportad" + 
          "ora_CEP\" : \"CEP Transportadora\", \"Transportadora_CNPJ\" : \"CNPJ Transportadora\", \"Transportadora_Complemento\" : \"Complemento" + 
          "Transportadora\", \"Transportadora_DddFixo\" : \"Ddd Fixo Transportadora\", \"Transportadora_Email\" : \"Email Transportadora" + 
          "\", \"Transportadora_FoneFixo\" : \"Fone Fixo Transportadora\", \"Transportadora_IdCep\" : \"Id Cep Transportadora\", \"Transport" + 
          "adora_IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj\", \"Transportadora_IdMunicipio\" : \"Id Municipio Transportadora\", \"Tr" + 
          "ansportadora_IdPais\" : \"Id Pais Transportadora\", \"Transportadora_IdRegimeTributario\" : \"Id Regime Tributario\", \"Transportado" + 
          "ra_IdUf\" : \"Id Uf Transportadora\", \"Transportadora_InscrEstadual\" : \"Inscr Estadual Transportadora\", \"Transportadora_Ins" + 
          "crMunicipal\" : \"Inscr Municipal Transportadora\", \"Transportadora_Logradouro\" : \"LogradouroTransportadora\", \"Transportadora_" + 
          "Municipio\" : \"Município Transportadora\", \"Transportadora_NomeFantasia\" : \"Nome Fantasia Transportadora\", \"Transportadora_Nume" + 
          "ro\" : \"Número Transportadora\", \"Transportadora_RazaoSocial\" : \"Razao Social Nome Completo Transportadora\", \"Transportadora" + 
          "_Rntc\" : \"Rntc Transportadora\", \"Transportadora_UF\" : \"Uf Transportadora\"}];LookUpColumns[{\"CodigoTransportadora\" : true, \"Nome" + 
          "Transportadora\" : true, \"IdTransportadora\" : false, \"Inativo\" : false, \"Transportadora_Bairro\" : false, \"Transportadora_CEP" + 
          "\" : false, \"Transportadora_CNPJ\" : false, \"Transportadora_Complemento\" : false, \"Transportadora_DddFixo\" : false, \"Transportad" + 
          "ora_Email\" : false, \"Transportadora_FoneFixo\" : false, \"Transportadora_IdCep\" : false, \"Transportadora_IdIndicadorFiscalPfj\" : false, " + 
          "\"Transportadora_IdMunicipio\" : false, \"Transportadora_IdPais\" : false, \"Transportadora_IdRegimeTributario\" : false, \"Transportadora_" + 
          "IdUf\" : false, \"Transportadora_InscrEstadual\" : false, \"Transportadora_InscrMunicipal\" : false, \"Transportadora_Logradouro\" : false" + 
          ", \"Transportadora_Municipio\" : false, \"Transportadora_NomeFantasia\" : false, \"Transportadora_Numero\" : false, \"Transportadora_Razao" + 
          "Social\" : false, \"Transportadora_Rntc\" : false, \"Transportadora_UF\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TB" + 
          "C_TRANSPORTADORA.TBC_PFJ.EMAIL];IsMeasure[false]")]
        public string Transportadora_Email
        {
            // The getter returns the backing field directly, with no lazy load or fallback, so it
            // reads null until the setter has stored a value.
            get
            {
                // The stored value is always the last one that passed ValidateProperty in the
                // setter, since the field is assigned only after that call returns.
                return _Transportadora_Email;
            }
            // The setter runs in a fixed order: compare, validate, announce the change, store,
            // then announce completion. Reordering breaks the guarantee that a rejected value
            // never reaches the field or any listener.
            set
            {
                if ((_Transportadora_Email != value))
                {
                    // Validation runs on the incoming value before any event fires or the field
                    // changes. An exception raised here leaves the stored value and listeners
                    // untouched. The 250 limit comes from BeltaroStringLength(250), which agrees
                    // with Precision[250:0] in FunctionalPoint and 250:0 in the lookup info. Any
                    // change to the length has to be made in all three.
                    this.ValidateProperty("Transportadora_Email", value);
                    // This is raised before the assignment, so anything reacting to it still reads
                    // the old e-mail from the getter. Moving it below the assignment would hand
                    // those listeners the new value instead.
                    this.RaiseDataMemberChanging("Transportadora_Email");
                    // This is the only write to the backing field in this file, so every stored
                    // value has passed through the comparison and validation above.
                    _Transportadora_Email = value;
                    // This is raised after the store, so listeners now read the new value. The
                    // literal "Transportadora_Email" is repeated in ValidateProperty, both Raise
                    // calls and DataMember, and renaming the property requires updating all four
                    // to the same text.
                    this.RaiseDataMemberChanged("Transportadora_Email");
                }
            }
        }
    }
}
