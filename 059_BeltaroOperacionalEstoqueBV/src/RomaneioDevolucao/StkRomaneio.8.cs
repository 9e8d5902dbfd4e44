/*
 * Adds two recipient address text properties, the neighbourhood and the postal code, to the
 * StkRomaneio entity. Each property keeps its value in a private backing field and is marked for
 * data-contract serialization and for XML serialization as an attribute. Both setters follow the
 * same sequence: ignore a value equal to the stored one; otherwise validate it, raise a changing
 * notification, store it, and raise a changed notification, all through members inherited from
 * Entity. Attribute strings tie each property to the STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ
 * path and to the LookUpTbcPfj lookup. The compiler does not check these strings, so renaming a
 * property or a lookup handler silently breaks the link.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    //---------------------------------------------------------------------
    // <generated>
    //     Código gerado por uma ferramenta.
    //
    //     As alterações efetuadas neste ficheiro podem provocar resultados incorrectos e serão perdidas, se o código 
    //     for regenerada.
    // </generated>
    //---------------------------------------------------------------------
    
    using Beltaro.Tools;
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
    
    
    /// <summary>
    /// Totalizações de referência à romaneio.
    /// </summary>
    /// <remarks>
    /// Totalizações de referência à romaneio.
    /// </remarks>
    public partial class StkRomaneio : Entity
    {
        /// <summary>
        /// domínio string(60).<para/>
        /// Descrição: Bairro<para/>
        /// Inicializado: N<para/>
        /// Autoincremento: N
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Destinatario_Bairro", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Bairro", Order=1, AutoGenerateField=true, Description="", GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLengthAttribute(60)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo="System.String#Destinatario_Bairro#false##600##Bairro Destinatario#1#false##::LookUpTbcPfj##false#" +
            "false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#Desti" +
            "natario_IdCep[Destinatario_IdCep]#CodigoPfj[Destinatario_IdCep=Destinatario_IdCep," +
            "Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_" +
            "IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Desti" +
            "natario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Desti" +
            "natario_IdUf];Destinatario_Bairro[Destinatario_IdCep=Destinatario_IdCep,Destinatar" +
            "io_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio" +
            "=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdR" +
            "egimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdU" +
            "f];Destinatario_Cep[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicador" +
            "FiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_" +
            "IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributari" +
            "o=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatari" +
            "o_CNPJ[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Dest" +
            "inatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,De" +
            "stinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario" +
            "_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Complemento" +
            "[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatar" +
            "io_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinat" +
            "ario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdReg" +
            "imeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_DddFixo[Destinatar" +
            "io_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndica" +
            "dorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=" +
            "Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributari" +
            "o,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Email[Destinatario_IdCep=Desti" +
            "natario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj," +
            "Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario" +
            "_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatar" +
            "io_IdUf=Destinatario_IdUf];Destinatario_FoneFixo[Destinatario_IdCep=Destinatario_Id" +
            "Cep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatari" +
            "o_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Dest" +
            "inatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Desti" +
            "natario_IdUf];Destinatario_InscrEstadual[Destinatario_IdCep=Destinatario_IdCep,Dest" +
            "inatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunic" +
            "ipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_" +
            "IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_I" +
            "dUf];Destinatario_InscrMunicipal[Destinatario_IdCep=Destinatario_IdCep,Destinatario" +
            "_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Des" +
            "tinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeT" +
            "ributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Desti" +
            "natario_Logradouro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFisca" +
            "lPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicip" +
            "io,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatar" +
            "io_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Municipio[De" +
            "stinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_Id" +
            "IndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdP" +
            "ais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributar" +
            "io,Destinatario_IdUf=Destinatario_IdUf];Destinatario_NomeFantasiaApelido[Destinatario_" +
            "IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFis" +
            "calPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinata" +
            "rio_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatar" +
            "io_IdUf=Destinatario_IdUf];Destinatario_Numero[Destinatario_IdCep=Destinatario_IdCep,D" +
            "estinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMun" +
            "icipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_" +
            "IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf" +
            "];Destinatario_UF[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalP" +
            "fj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio" +
            ",Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario" +
            "_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IdPfj[Destinatario_IdCep=Des" +
            "tinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,D" +
            "estinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPa" +
            "is,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=D" +
            "estinatario_IdUf];Destinatario_RazaoSocialNomeCompleto[Destinatario_IdCep=Destinatario" +
            "_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatari" +
            "o_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destina" +
            "tario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario" +
            "_IdUf];IndicaFilial[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFisca" +
            "lPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicip" +
            "io,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatar" +
            "io_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Pais[Destinatario_IdCep=De" +
            "stinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,D" +
            "estinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPa" +
            "is,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=D" +
            "estinatario_IdUf]#true#false", 
            EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.BAIRRO")]
        [global::Beltaro.Tools.FunctionalPointAttribute("Precision[60:0];IsEditable[false];CustomMediaTable" +
            "[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttri" +
            "bute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequ" +
            "ence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];Ma" +
            "skType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de " +
            "(Bairro)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];Lo" +
            "okUpDisplayColumns[{\"CodigoPfj\" : \"Cliente / Fornecedor\", \"Destinatario_Bairro" +
            "\" : \"Bairro Destinatario\", \"Destinatario_Cep\" : \"Cep Destinatario\", \"Destina" +
            "tario_CNPJ\" : \"CNPJ Destinatário\", \"Destinatario_Complemento\" : \"Complemento " +
            "Destinatario\", \"Destinatario_DddFixo\" : \"Ddd Fixo Destinatario_\", \"Destinatari" +
            "o_Email\" : \"Email Destinatario\", \"Destinatario_FoneFixo\" : \"Fone Fixo Destinat" +
            "ario_\", \"Destinatario_IdCep\" : \"Id Cep Destinatario_\", \"Destinatario_IdIndicad" +
            "orFiscalPfj\" : \"Id Indicador Fiscal Pfj Destinatario_\", \"Destinatario_IdMunicip" +
            "io\" : \"Id Municipio Destinatario\", \"Destinatario_IdPais\" : \"Id Pais Destinatar" +
            "io\", \"Destinatario_IdRegimeTributario\" : \"Id Regime Tributario Destinatario\", \"" +
            "Destinatario_IdUf\" : \"Id Uf Destinatario_\", \"Destinatario_InscrEstadual\" : \"Ins" +
            "cr Estadual Destinatario\", \"Destinatario_InscrMunicipal\" : \"Inscr Municipal Dest" +
            "inatario\", \"Destinatario_Logradouro\" : \"Logradouro Destinatario_\", \"Destinatari" +
            "o_Municipio\" : \"Municipio Destinatario\", \"Destinatario_NomeFantasiaApelido\" : \"" +
            "Nome Fantasia Apelido Destinatario\", \"Destinatario_Numero\" : \"Numero Destinatario" +
            "\", \"Destinatario_UF\" : \"Uf Destinatario_\", \"IdPfj\" : \"Id Pfj\", \"Destinatario" +
            "_RazaoSocialNomeCompleto\" : \"Razao Social / Nome Completo\", \"IndicaFilial\" : \"" +
            "Indica Filial\", \"Destinatario_Pais\" : \"Pais Destinatario_\"}];LookUpColumns[{\"C" +
            "odigoPfj\" : true, \"Destinatario_Bairro\" : false, \"Destinatario_Cep\" : false, \"" +
            "Destinatario_CNPJ\" : false, \"Destinatario_Complemento\" : false, \"Destinatario_Dd" +
            "dFixo\" : false, \"Destinatario_Email\" : false, \"Destinatario_FoneFixo\" : false, " +
            "\"Destinatario_IdCep\" : false, \"Destinatario_IdIndicadorFiscalPfj\" : false, \"Dest" +
            "inatario_IdMunicipio\" : false, \"Destinatario_IdPais\" : false, \"Destinatario_IdRegi" +
            "meTributario\" : false, \"Destinatario_IdUf\" : false, \"Destinatario_InscrEstadual\" :" +
            " false, \"Destinatario_InscrMunicipal\" : false, \"Destinatario_Logradouro\" : false, " +
            "\"Destinatario_Municipio\" : false, \"Destinatario_NomeFantasiaApelido\" : false, \"Dest" +
            "inatario_Numero\" : false, \"Destinatario_UF\" : false, \"IdPfj\" : false, \"Destinatar" +
            "io_RazaoSocialNomeCompleto\" : true, \"IndicaFilial\" : true, \"Destinatario_Pais\" : fa" +
            "lse}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.BAIRRO];" +
            "IsMeasure[false]")]
        public global::System.String Destinatario_Bairro
        {
            // Returns the stored neighbourhood text unchanged. The getter does no trimming,
            // substitution or notification, so a null stays null; the FunctionalPoint metadata
            // marks the column as nullable.
            get
            {
                // Reading has no side effects, so change handlers can call this getter safely.
                // During the changing notification it still yields the old value, and during the
                // changed notification it yields the new one.
                return _Destinatario_Bairro;
            }
            // Setter guarded by an equality check. Assignments that would not alter the value are
            // dropped before validation or notification, so bindings that write back the same text
            // on every refresh cause no events.
            set
            {
                // For System.String, != compares content ordinally and case-sensitively. So
                // "Centro" versus "centro" counts as a change, and so does null versus "" in
                // either direction. Identical text, or two nulls, skips the whole block, and no
                // validation runs for that value.
                if ((_Destinatario_Bairro != value))
                {
                    // Validation sees the incoming value while the old value is still stored. If
                    // it throws, execution stops here, so the field keeps its old value and
                    // neither notification fires. The literal must stay equal to the property
                    // name, since a string is the only link between this call and the property.
                    ValidateProperty("Destinatario_Bairro", value);
                    // Raised before the store so listeners can still read the old value. For
                    // example, replacing "Centro" with "Jardim", a handler reading
                    // Destinatario_Bairro here gets "Centro". Moving this line after the
                    // assignment would hide the old value from those handlers.
                    this.RaiseDataMemberChanging("Destinatario_Bairro");
                    // Strings are immutable, so keeping the reference is enough and later changes
                    // by the caller cannot alter it. Everything else that reads the neighbourhood,
                    // including serialization, gets this value through the getter.
                    _Destinatario_Bairro = value;
                    // Raised only after the store, so handlers read the new value, "Jardim" in the
                    // example above. If a handler writes the same value back, the equality guard
                    // ends the chain. A different value starts the full sequence again, nested
                    // inside this call.
                    this.RaiseDataMemberChanged("Destinatario_Bairro");
                }
            }
        }

        /// <summary>
        /// domínio string(10).<para/>
        /// Descrição: CEP<para/>
        /// Inicializado: N<para/>
        /// Autoincremento: N
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Destinatario_Cep", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="CEP", Order=2, AutoGenerateField=true, Description="", GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLengthAttribute(10)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion= false, LookUpInfo="System.String#Destinatario_Cep#false##100##Cep Destinatario#2#false##::LookUpTbcPfj##false#f" +
            "alse#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#Destin" +
            "atario_IdCep[Destinatario_IdCep]#CodigoPfj[Destinatario_IdCep=Destinatario_IdCep,Des" +
            "tinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMun" +
            "icipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatari" +
            "o_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario" +
            "_IdUf];Destinatario_Bairro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdInd" +
            "icadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinat" +
            "ario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTribu" +
            "tario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destina" +
            "tario_Cep[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=D" +
            "estinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,D" +
            "estinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_" +
            "IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_CNPJ[Destinatar" +
            "io_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicad" +
            "orFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Dest" +
            "inatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Desti" +
            "natario_IdUf=Destinatario_IdUf];Destinatario_Complemento[Destinatario_IdCep=Destinatar" +
            "io_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinata" +
            "rio_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Desti" +
            "natario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinata" +
            "rio_IdUf];Destinatario_DddFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIn" +
            "dicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatar" +
            "io_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario" +
            "=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Ema" +
            "il[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatari" +
            "o_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_" +
            "IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTribut" +
            "ario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_FoneFixo[Destinatario_IdCep=Des" +
            "tinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,De" +
            "stinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPai" +
            "s,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=De" +
            "stinatario_IdUf];Destinatario_InscrEstadual[Destinatario_IdCep=Destinatario_IdCep,Desti" +
            "natario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipi" +
            "o=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegim" +
            "eTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destin" +
            "atario_InscrMunicipal[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFisc" +
            "alPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipi" +
            "o,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_Id" +
            "RegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Logradouro[Destinatari" +
            "o_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFisc" +
            "alPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_" +
            "IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=" +
            "Destinatario_IdUf];Destinatario_Municipio[Destinatario_IdCep=Destinatario_IdCep,Destinatar" +
            "io_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destina" +
            "tario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario" +
            "=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_NomeFa" +
            "ntasiaApelido[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Dest" +
            "inatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatar" +
            "io_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributa" +
            "rio,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Numero[Destinatario_IdCep=Destinatari" +
            "o_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_I" +
            "dMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_Id" +
            "RegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Desti" +
            "natario_UF[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinat" +
            "ario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_Id" +
            "Pais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,De" +
            "stinatario_IdUf=Destinatario_IdUf];IdPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_I" +
            "dIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_I" +
            "dMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario" +
            "_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_RazaoSocialNomeComple" +
            "to[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIn" +
            "dicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Desti" +
            "natario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario" +
            "_IdUf=Destinatario_IdUf];IndicaFilial[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIn" +
            "dicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMu" +
            "nicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario" +
            "_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Pais[Destinatario_IdCep=Destinatari" +
            "o_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdM" +
            "unicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdReg" +
            "imeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf]#true#fal" +
            "se", 
            EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP")]
        [global::Beltaro.Tools.FunctionalPointAttribute("Precision[10:0];IsEditable[false];CustomMediaTable" +
            "[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttri" +
            "bute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequ" +
            "ence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];Ma" +
            "skType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de " +
            "(CEP)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookU" +
            "pDisplayColumns[{\"CodigoPfj\" : \"Cliente / Fornecedor\", \"Destinatario_Bairro\" : \"" +
            "Bairro Destinatario\", \"Destinatario_Cep\" : \"Cep Destinatario\", \"Destinatario_CN" +
            "PJ\" : \"CNPJ Destinatário\", \"Destinatario_Complemento\" : \"Complemento Destinatario\"" +
            ", \"Destinatario_DddFixo\" : \"Ddd Fixo Destinatario_\", \"Destinatario_Email\" : \"Emai" +
            "l Destinatario\", \"Destinatario_FoneFixo\" : \"Fone Fixo Destinatario_\", \"Destinata" +
            "rio_IdCep\" : \"Id Cep Destinatario_\", \"Destinatario_IdIndicadorFiscalPfj\" : \"Id In" +
            "dicador Fiscal Pfj Destinatario_\", \"Destinatario_IdMunicipio\" : \"Id Municipio Dest" +
            "inatario\", \"Destinatario_IdPais\" : \"Id Pais Destinatario\", \"Destinatario_IdRegime" +
            "Tributario\" : \"Id Regime Tributario Destinatario\", \"Destinatario_IdUf\" : \"Id Uf D" +
            "estinatario_\", \"Destinatario_InscrEstadual\" : \"Inscr Estadual Destinatario\", \"Dest" +
            "inatario_InscrMunicipal\" : \"Inscr Municipal Destinatario\", \"Destinatario_Logradouro" +
            "\" : \"Logradouro Destinatario_\", \"Destinatario_Municipio\" : \"Municipio Destinatario" +
            "\", \"Destinatario_NomeFantasiaApelido\" : \"Nome Fantasia Apelido Destinatario\", \"De" +
            "stinatario_Numero\" : \"Numero Destinatario\", \"Destinatario_UF\" : \"Uf Destinatario_\"" +
            ", \"IdPfj\" : \"Id Pfj\", \"Destinatario_RazaoSocialNomeCompleto\" : \"Razao Social / No" +
            "me Completo\", \"IndicaFilial\" : \"Indica Filial\", \"Destinatario_Pais\" : \"Pais Desti" +
            "natario_\"}];LookUpColumns[{\"CodigoPfj\" : true, \"Destinatario_Bairro\" : false, \"De" +
            "stinatario_Cep\" : false, \"Destinatario_CNPJ\" : false, \"Destinatario_Complemento\" :" +
            " false, \"Destinatario_DddFixo\" : false, \"Destinatario_Email\" : false, \"Destinatar" +
            "io_FoneFixo\" : false, \"Destinatario_IdCep\" : false, \"Destinatario_IdIndicadorFisca" +
            "lPfj\" : false, \"Destinatario_IdMunicipio\" : false, \"Destinatario_IdPais\" : false, " +
            "\"Destinatario_IdRegimeTributario\" : false, \"Destinatario_IdUf\" : false, \"Destinatar" +
            "io_InscrEstadual\" : false, \"Destinatario_InscrMunicipal\" : false, \"Destinatario_Log" +
            "radouro\" : false, \"Destinatario_Municipio\" : false, \"Destinatario_NomeFantasiaApelid" +
            "o\" : false, \"Destinatario_Numero\" : false, \"Destinatario_UF\" : false, \"IdPfj\" : f" +
            "alse, \"Destinatario_RazaoSocialNomeCompleto\" : true, \"IndicaFilial\" : true, \"Destin" +
            "atario_Pais\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP];" +
            "IsMeasure[false]")]
        public global::System.String Destinatario_Cep
        {
            // Returns the stored postal-code text as it is, with no formatting or default. An
            // unset or cleared value comes back as null, which the nullable column metadata
            // allows.
            get
            {
                // The getter never touches validation or notifications. Code that checks the
                // postal code inside a change handler sees the pre-assignment value during the
                // changing event and the assigned value during the changed event.
                return _Destinatario_Cep;
            }
            // Same guarded sequence as the neighbourhood setter, applied to the postal code. Its
            // metadata declares a maximum of 10 characters and display order 2, against 60 and
            // order 1 for the neighbourhood.
            set
            {
                // The comparison is on exact text, so a reformatted code counts as a change even
                // when its digits match. A nine-character value with a hyphen and the same eight
                // digits without it differ here, so they trigger validation and both
                // notifications.
                if ((_Destinatario_Cep != value))
                {
                    // Validation runs once per real change, with the property name as a literal
                    // and the new value. An exception leaves _Destinatario_Cep and all listeners
                    // untouched, because nothing after this call has run yet.
                    ValidateProperty("Destinatario_Cep", value);
                    // Listeners are told before the field changes, so they can compare the value
                    // still stored with what is about to replace it. This call must stay between
                    // validation and the store.
                    this.RaiseDataMemberChanging("Destinatario_Cep");
                    // The only place the postal code's backing field changes in these members. Any
                    // code that writes the field directly bypasses validation and both
                    // notifications.
                    _Destinatario_Cep = value;
                    // Raised after the store so listeners see the final value. A handler that
                    // assigns a different postal code here re-enters this setter, nested inside
                    // this notification. A handler that writes the same text back is stopped by
                    // the guard.
                    this.RaiseDataMemberChanged("Destinatario_Cep");
                }
            }
        }
    }
}
