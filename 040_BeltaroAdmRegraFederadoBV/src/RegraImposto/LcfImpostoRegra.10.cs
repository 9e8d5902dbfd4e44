/*
 * Declares the tax rule entity's benefit code, a temporary key and two child collections for data
 * binding, serialization and generated forms. The benefit code setter validates and raises
 * changing and changed notifications around each real change. The temporary key falls back to the
 * rule's id when it has no value of its own. Both collections are created empty on first read, so
 * callers get a list instead of null, and replacing one raises a property change.
 */
namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;

	public partial class LcfImpostoRegra : Entity
	{   
		/// <summary>
		/// The publication and functional-point attributes bind this code to the
		/// LookUpLcfCodigoBeneficioFiscal lookup and limit it to 10 characters.
		/// </summary>
		[DataMember(Name = "CodBeneficioFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cod Beneficio Fiscal", Description = "" , Order = 1 , AutoGenerateField = true, GroupName = "" , ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false , LookUpInfo = "System.String#CodBeneficioFiscal#false##100##Código#0#true##::LookUpLcfCodigoBeneficioFiscal##false#false##LCF_CODIGO_BENEFICIO_FISCAL#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false" , EdmKey = "LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.COD_BENEFICIO_FISCAL")]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodigoBeneficioFiscal];LookUpTitle[Seleção de (Cod Beneficio Fiscal)];LookUpQuery[executeLookUpLcfCodigoBeneficioFiscal];LookUpFinalize[finalizeLookUpLcfCodigoBeneficioFiscal];LookUpDisplayColumns[{\"CodBeneficioFiscal\" : \"Código\", \"DescBeneficioFiscal\" : \"Benefício Fiscal\", \"IdCodigoBeneficioFiscal\" : \"Id Codigo Beneficio Fiscal\"}];LookUpColumns[{\"CodBeneficioFiscal\" : true, \"DescBeneficioFiscal\" : true, \"IdCodigoBeneficioFiscal\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.COD_BENEFICIO_FISCAL];IsMeasure[false]")]
		public string CodBeneficioFiscal
		{
			get { return this._CodBeneficioFiscal;}
			set	
			{
				// Assigning the value the property already holds does nothing, so no validation
				// runs and no notification is raised.
				if (this._CodBeneficioFiscal != value)
				{
					// Validation runs before the changing notification and before the field is
					// written, so the changing and changed pair wraps only the assignment.
					ValidateProperty("CodBeneficioFiscal", value);
					RaiseDataMemberChanging("CodBeneficioFiscal");
   					this._CodBeneficioFiscal = value;
   					RaiseDataMemberChanged("CodBeneficioFiscal");
				}
			}
		}

        [DataMember(Name = "TemporaryIdImpostoRegra", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Imposto Regra (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public long TemporaryIdImpostoRegra
        {
            get
            {
                // A read can write state: when IsNullOrEmpty reports the temporary key empty, the
                // current _IdImpostoRegra is copied in and returned from then on.
                if (_TemporaryIdImpostoRegra.IsNullOrEmpty())
                    _TemporaryIdImpostoRegra = this._IdImpostoRegra;

                return _TemporaryIdImpostoRegra; 
            }
            set
            {
                // Unlike the other setters here, this one raises no change notification, so bound
                // views are not told about a new temporary key.
                if (_TemporaryIdImpostoRegra != value)
                    _TemporaryIdImpostoRegra = value;
            }
        }

        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_LcfImpostoRegra_LcfImpostoRegraNcm" , "IdImpostoRegra" , "IdImpostoRegra" , IsForeignKey = false)]
		[DataMember(Name = "LcfImpostoRegraNcmList", EmitDefaultValue = true)]
        public IEnumerable<LcfImpostoRegraNcm> LcfImpostoRegraNcmList
        {
            get
            {
                // The list is created on the first read, so loops over the NCM children never see
                // null.
                if (_LcfImpostoRegraNcmList == null)
                    _LcfImpostoRegraNcmList = new List<LcfImpostoRegraNcm>();
                return _LcfImpostoRegraNcmList;
            }
            set
            {
                // This is a reference comparison. Assigning null raises the change and clears the
                // field, and the next read returns a new empty list.
                if (_LcfImpostoRegraNcmList != value)
                {
					_LcfImpostoRegraNcmList = value;
					RaisePropertyChanged("LcfImpostoRegraNcmList");
                }
            }
        }
   
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_LcfImpostoRegra_LcfImpostoRegraOperacao" , "IdImpostoRegra" , "IdImpostoRegra" , IsForeignKey = false)]
		[DataMember(Name = "LcfImpostoRegraOperacaoList", EmitDefaultValue = true)]
        public IEnumerable<LcfImpostoRegraOperacao> LcfImpostoRegraOperacaoList
        {
            get
            {
                // The list is created on the first read in the same way as the NCM list, so
                // operation children are never returned as null.
                if (_LcfImpostoRegraOperacaoList == null)
                    _LcfImpostoRegraOperacaoList = new List<LcfImpostoRegraOperacao>();
                return _LcfImpostoRegraOperacaoList;
            }
            set
            {
                // Assigning a different collection instance replaces the old one entirely, and
                // RaisePropertyChanged announces the swap.
                if (_LcfImpostoRegraOperacaoList != value)
                {
					_LcfImpostoRegraOperacaoList = value;
					RaisePropertyChanged("LcfImpostoRegraOperacaoList");
                }
            }
        }
	}
}
