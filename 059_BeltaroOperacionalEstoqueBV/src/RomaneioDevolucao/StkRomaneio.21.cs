/*
 * Adds two string properties to the partial StkRomaneio entity, the recipient's corporate or full
 * name and its two-letter state, and turns off every compiler warning until the restore at the end
 * of the file. Both properties use the same pattern. The getter returns a backing field, and the
 * setter acts only on a real change, in a fixed order: ValidateProperty, then the changing
 * notification, then the assignment, then the changed notification. Their attributes feed
 * DataContract and XML serialization, data annotations and the Beltaro metadata readers. Both
 * point at the same LookUpTbcPfj lookup over TBC_PFJ, so one selection there relates to both
 * recipient columns.
 */
#pragma warning disable

using System;
using System.ComponentModel;
using System.Linq;

namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    public partial class StkRomaneio : global::Beltaro.Data.Entity
    {    
    
    		/// <summary>
    		/// The FunctionalPoint string makes this an editable LookUpTextBox connected to
    		/// CodigoPfj. It opens LookUpTbcPfj through executeLookUpTbcPfj and closes it through
    		/// finalizeLookUpTbcPfj. LookUpDisplayColumns gives a caption for every column, while
    		/// LookUpColumns sets only CodigoPfj, this name and IndicaFilial to true. FilterDataKey
    		/// and EdmKey repeat one dotted path, so a column rename has to change both.
    		/// BeltaroStringLength(120) and Precision[120:0] state the same limit and must move
    		/// together. EmitDefaultValue true makes DataContractSerializer write the member even
    		/// when null, and XmlAttribute makes XmlSerializer emit it as an attribute rather than
    		/// an element.
    		/// </summary>
    		[global::System.Runtime.Serialization.DataMember(Name = "Destinatario_RazaoSocialNomeCompleto", EmitDefaultValue = true)]
    		[global::System.Xml.Serialization.XmlAttribute]
    		[global::System.ComponentModel.DataAnnotations.Editable(true)]
    		[global::System.ComponentModel.DataAnnotations.Display(Name = "Destinatário", Description = "", Order = 32, AutoGenerateField = true, GroupName = "")]
    		[global::Beltaro.Tools.BeltaroStringLength(120)]
    		[global::Beltaro.Tools.FunctionalPoint("Precision[120:0];" +
    					"IsEditable[true];" +
    					"CustomMediaTable[];" +
    					"IsAutomaticSequency[false];" +
    					"IsNull[true];DomainName[];" +
    					"KpiName[];" +
    					"KpiRelatedAttribute[];" +
    					"DefaultValue[];" +
    					"DataFormatString[];" +
    					"OrderByOrientation[Ascending];" +
    					"OrderBySequence[-1];" +
    					"AggregationFunction[None];" +
    					"ObjectClass[LookUpTextBox];" +
    					"ConnectedField[CodigoPfj];" +
    					"Mask[];" +
    					"MaskType[];" +
    					"ExcludedAsFilter[false];" +
    					"LookUpName[LookUpTbcPfj];" +
    					"LookUpTitle[Seleção de (Destinatário)];" +
    					"LookUpQuery[executeLookUpTbcPfj];" +
    					"LookUpFinalize[finalizeLookUpTbcPfj];" +
    					"LookUpDisplayColumns[" +
    							"{" +
    							"\"CodigoPfj\" : \"Cliente / Fornecedor\", " +
    							"\"Destinatario_Bairro\" : \"Bairro Destinatario\", " +
    							"\"Destinatario_Cep\" : \"Cep Destinatario\", " +
    							"\"Destinatario_CNPJ\" : \"CNPJ Destinatário\", " +
    							"\"Destinatario_Complemento\" : \"Complemento Destinatario\", " +
    							"\"Destinatario_DddFixo\" : \"Ddd Fixo Destinatario_\", " +
    							"\"Destinatario_Email\" : \"Email Destinatario\", " +
    							"\"Destinatario_FoneFixo\" : \"Fone Fixo Destinatario_\", " +
    							"\"Destinatario_IdCep\" : \"Id Cep Destinatario_\", " +
    							"\"Destinatario_IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj Destinatario_\", " +
    							"\"Destinatario_IdMunicipio\" : \"Id Municipio Destinatario\", " +
    							"\"Destinatario_IdPais\" : \"Id Pais Destinatario\", " +
    							"\"Destinatario_IdRegimeTributario\" : \"Id Regime Tributario Destinatario\", " +
    							"\"Destinatario_IdUf\" : \"Id Uf Destinatario_\", " +
    							"\"Destinatario_InscrEstadual\" : \"Inscr Estadual Destinatario\", " +
    							"\"Destinatario_InscrMunicipal\" : \"Inscr Municipal Destinatario\", " +
    							"\"Destinatario_Logradouro\" : \"Logradouro Destinatario_\", " +
    							"\"Destinatario_Municipio\" : \"Municipio Destinatario\", " +
    							"\"Destinatario_NomeFantasiaApelido\" : \"Nome Fantasia Apelido Destinatario\", " +
    							"\"Destinatario_Numero\" : \"Numero Destinatario\", " +
    							"\"Destinatario_UF\" : \"Uf Destinatario_\", " +
    							"\"IdPfj\" : \"Id Pfj\", " +
    							"\"Destinatario_RazaoSocialNomeCompleto\" : \"Razao Social / Nome Completo\", " +
    							"\"IndicaFilial\" : \"Indica Filial\", " +
    							"\"Destinatario_Pais\" : \"Pais Destinatario_\"" +
    					"}" +
    					"];" +
    					"LookUpColumns[{\"CodigoPfj\" : true, \"Destinatario_Bairro\" : false, \"Destinatario_Cep\" : false, \"Destinatario_CNPJ\" : false, \"Destinatario_Complemento\" : false, \"Destinatario_DddFixo\" : false, \"Destinatario_Email\" : false, \"Destinatario_FoneFixo\" : false, \"Destinatario_IdCep\" : false, \"Destinatario_IdIndicadorFiscalPfj\" : false, \"Destinatario_IdMunicipio\" : false, \"Destinatario_IdPais\" : false, \"Destinatario_IdRegimeTributario\" : false, \"Destinatario_IdUf\" : false, \"Destinatario_InscrEstadual\" : false, \"Destinatario_InscrMunicipal\" : false, \"Destinatario_Logradouro\" : false, \"Destinatario_Municipio\" : false, \"Destinatario_NomeFantasiaApelido\" : false, \"Destinatario_Numero\" : false, \"Destinatario_UF\" : false, \"IdPfj\" : false, \"Destinatario_RazaoSocialNomeCompleto\" : true, \"IndicaFilial\" : true, \"Destinatario_Pais\" : false}];" +
    					"FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];" +
    					"IsMeasure[false]")]
    		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Destinatario_RazaoSocialNomeCompleto#false##1200##Razao Social / Nome Completo#22#true##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#Destinatario_IdCep[Destinatario_IdCep]#CodigoPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Bairro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Cep[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_CNPJ[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Complemento[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_DddFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Email[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_FoneFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_InscrEstadual[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_InscrMunicipal[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Logradouro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Municipio[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_NomeFantasiaApelido[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Numero[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_UF[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IdPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_RazaoSocialNomeCompleto[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IndicaFilial[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Pais[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
    		public string Destinatario_RazaoSocialNomeCompleto
    		{
    			// Reading has no side effects: no validation, no notification and no conversion,
    			// so callers see exactly what was last stored.
    			get
    			{
    				// The backing field is returned as is, without trimming or case change. A name
    				// stored with trailing spaces therefore reads back with them, and a field
    				// never assigned reads back at whatever value it was initialized to.
    				return _Destinatario_RazaoSocialNomeCompleto;
    			}
    			// Every real change passes through validation and then a matched changing/changed
    			// pair of notifications. Listeners can read the old value in the first and the new
    			// value in the second, and a validation exception stops the sequence before the
    			// field is written.
    			set
    			{
    				// String inequality in C# compares values ordinally. Assigning an equal
    				// string, or null over null, returns at once with no validation and no
    				// notifications. For example, setting "ACME LTDA" twice in a row raises the
    				// pair only the first time. Case counts: going from "Acme Ltda" to "ACME LTDA"
    				// is a change and runs the full sequence.
    				if (_Destinatario_RazaoSocialNomeCompleto != value)
    				{
    					// Runs before any state is touched. If it throws, the exception leaves the
    					// setter with the old name still in the field and neither notification
    					// raised. The member name is passed as a literal, so renaming the property
    					// without editing this string would give validation a different name from
    					// the one the attributes describe.
    					ValidateProperty("Destinatario_RazaoSocialNomeCompleto", value);
    					// Raised while the field still holds the previous name, so a handler that
    					// reads the property here gets the value about to be replaced. The literal
    					// must stay identical to the one in the changed call, or listeners would
    					// see the two halves of one edit under different names.
    					RaiseDataMemberChanging("Destinatario_RazaoSocialNomeCompleto");
    					// The only write to the backing field in this setter. It sits between the
    					// two notifications so that the changing handlers see the old value and
    					// the changed handlers see the new one.
    					_Destinatario_RazaoSocialNomeCompleto = value;
    					// Raised after the assignment, so handlers that read the property now get
    					// the new name. It runs only when the comparison above found a difference
    					// and validation returned normally.
    					RaiseDataMemberChanged("Destinatario_RazaoSocialNomeCompleto");
    				}
    			}
    		}
    
    
    		/// <summary>
    		/// The state uses the same lookup wiring as the name: LookUpTbcPfj,
    		/// executeLookUpTbcPfj, finalizeLookUpTbcPfj and identical display and column sets. It
    		/// differs as a plain TextBox connected to Destinatario_Municipio, with caption
    		/// "Estado" at order 33, just after the name at 32. BeltaroStringLength(2) matches
    		/// Precision[2:0]. The Editable(true) data annotation and IsEditable[false] in the
    		/// FunctionalPoint string are separate settings, so a caller's view of editability
    		/// depends on which one it reads. FilterDataKey and EdmKey both end in TBC_PFJ.UF.
    		/// </summary>
    		[global::System.Runtime.Serialization.DataMember(Name = "Destinatario_UF", EmitDefaultValue = true)]
    		[global::System.Xml.Serialization.XmlAttribute]
    		[global::System.ComponentModel.DataAnnotations.Editable(true)]
    		[global::System.ComponentModel.DataAnnotations.Display(Name = "Estado", Description = "", Order = 33, AutoGenerateField = true, GroupName = "")]
    		[global::Beltaro.Tools.BeltaroStringLength(2)]
    		[global::Beltaro.Tools.FunctionalPoint("Precision[2:0];" +
    					"IsEditable[false];" +
    					"CustomMediaTable[];" +
    					"IsAutomaticSequency[false];" +
    					"IsNull[true];DomainName[];" +
    					"KpiName[];" +
    					"KpiRelatedAttribute[];" +
    					"DefaultValue[];" +
    					"DataFormatString[];" +
    					"OrderByOrientation[Ascending];" +
    					"OrderBySequence[-1];" +
    					"AggregationFunction[None];" +
    					"ObjectClass[TextBox];" +
    					"ConnectedField[Destinatario_Municipio];" +
    					"Mask[];" +
    					"MaskType[];" +
    					"ExcludedAsFilter[false];" +
    					"LookUpName[LookUpTbcPfj];" +
    					"LookUpTitle[Seleção de (Estado)];" +
    					"LookUpQuery[executeLookUpTbcPfj];" +
    					"LookUpFinalize[finalizeLookUpTbcPfj];" +
    					"LookUpDisplayColumns[" +
    							"{" +
    							"\"CodigoPfj\" : \"Cliente / Fornecedor\", " +
    							"\"Destinatario_Bairro\" : \"Bairro Destinatario\", " +
    							"\"Destinatario_Cep\" : \"Cep Destinatario\", " +
    							"\"Destinatario_CNPJ\" : \"CNPJ Destinatário\", " +
    							"\"Destinatario_Complemento\" : \"Complemento Destinatario\", " +
    							"\"Destinatario_DddFixo\" : \"Ddd Fixo Destinatario_\", " +
    							"\"Destinatario_Email\" : \"Email Destinatario\", " +
    							"\"Destinatario_FoneFixo\" : \"Fone Fixo Destinatario_\", " +
    							"\"Destinatario_IdCep\" : \"Id Cep Destinatario_\", " +
    							"\"Destinatario_IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj Destinatario_\", " +
    							"\"Destinatario_IdMunicipio\" : \"Id Municipio Destinatario\", " +
    							"\"Destinatario_IdPais\" : \"Id Pais Destinatario\", " +
    							"\"Destinatario_IdRegimeTributario\" : \"Id Regime Tributario Destinatario\", " +
    							"\"Destinatario_IdUf\" : \"Id Uf Destinatario_\", " +
    							"\"Destinatario_InscrEstadual\" : \"Inscr Estadual Destinatario\", " +
    							"\"Destinatario_InscrMunicipal\" : \"Inscr Municipal Destinatario\", " +
    							"\"Destinatario_Logradouro\" : \"Logradouro Destinatario_\", " +
    							"\"Destinatario_Municipio\" : \"Municipio Destinatario\", " +
    							"\"Destinatario_NomeFantasiaApelido\" : \"Nome Fantasia Apelido Destinatario\", " +
    							"\"Destinatario_Numero\" : \"Numero Destinatario\", " +
    							"\"Destinatario_UF\" : \"Uf Destinatario_\", " +
    							"\"IdPfj\" : \"Id Pfj\", " +
    							"\"Destinatario_RazaoSocialNomeCompleto\" : \"Razao Social / Nome Completo\", " +
    							"\"IndicaFilial\" : \"Indica Filial\", " +
    							"\"Destinatario_Pais\" : \"Pais Destinatario_\"" +
    					"}" +
    					"];" +
    					"LookUpColumns[{\"CodigoPfj\" : true, \"Destinatario_Bairro\" : false, \"Destinatario_Cep\" : false, \"Destinatario_CNPJ\" : false, \"Destinatario_Complemento\" : false, \"Destinatario_DddFixo\" : false, \"Destinatario_Email\" : false, \"Destinatario_FoneFixo\" : false, \"Destinatario_IdCep\" : false, \"Destinatario_IdIndicadorFiscalPfj\" : false, \"Destinatario_IdMunicipio\" : false, \"Destinatario_IdPais\" : false, \"Destinatario_IdRegimeTributario\" : false, \"Destinatario_IdUf\" : false, \"Destinatario_InscrEstadual\" : false, \"Destinatario_InscrMunicipal\" : false, \"Destinatario_Logradouro\" : false, \"Destinatario_Municipio\" : false, \"Destinatario_NomeFantasiaApelido\" : false, \"Destinatario_Numero\" : false, \"Destinatario_UF\" : false, \"IdPfj\" : false, \"Destinatario_RazaoSocialNomeCompleto\" : true, \"IndicaFilial\" : true, \"Destinatario_Pais\" : false}];" +
    					"FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF];" +
    					"IsMeasure[false]")]
    		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Destinatario_UF#false##40##Uf Destinatario_#20#false##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#Destinatario_IdCep[Destinatario_IdCep]#CodigoPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Bairro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Cep[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_CNPJ[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Complemento[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_DddFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Email[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_FoneFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_InscrEstadual[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_InscrMunicipal[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Logradouro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Municipio[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_NomeFantasiaApelido[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Numero[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_UF[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IdPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_RazaoSocialNomeCompleto[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IndicaFilial[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Pais[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.UF")]
    		public string Destinatario_UF
    		{
    			// Like the name getter, reading is free of side effects and performs no check on
    			// length, so the two-character size is expressed only in the attributes above.
    			get
    			{
    				// Returns the stored code unchanged. A lowercase "sp" stays lowercase, since
    				// nothing here normalizes case.
    				return _Destinatario_UF;
    			}
    			// The setter's own code checks neither length nor letter case. It follows the same
    			// four-step order as the name setter, and with the same property name string in
    			// every step.
    			set
    			{
    				// Worked cases, starting from a field holding "SP": assigning "SP" returns
    				// immediately and raises nothing. Assigning "sp" differs under ordinal
    				// comparison, so it is validated and notified. Going from null to "RJ" also
    				// counts as a change, while null to null does not.
    				if (_Destinatario_UF != value)
    				{
    					// Validation comes first so a value it rejects by throwing never reaches
    					// the field. In the example above, an exception for "sp" leaves "SP" in
    					// place with no notifications raised.
    					ValidateProperty("Destinatario_UF", value);
    					// Handlers run while the old code is still visible through the getter.
    					// This lets dependent logic compare the previous and the incoming state
    					// before the switch.
    					RaiseDataMemberChanging("Destinatario_UF");
    					// The single write to the state's backing field. Because it happens after
    					// validation and the changing notification, reordering these lines would
    					// let handlers observe the new code too early.
    					_Destinatario_UF = value;
    					// Completes the pair started above; handlers reading Destinatario_UF now
    					// get the new code. The literal is the same in all three calls, so a
    					// rename has to update each of them together with the attributes.
    					RaiseDataMemberChanged("Destinatario_UF");
    				}
    			}
    		}
    
                    
    }
}
#pragma warning restore
